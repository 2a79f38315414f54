/*
 * Loads one roulette row by column position: price, lucky increment and material id as ints, two
 * int lists from columns 4 and 5, and two description strings from columns 6 and 7.
 */
using System.Collections.Generic;
using Tuner.Data;

namespace TDStruct
{
	//鬼物转盘
	public class GhostMonsterRoulette : ITDStruct
	{
		public int id;
		public int price;
		public int AddLucky;
		public int MaterialId;
		public List<int> LuckyScore = new List<int>();
		public List<int> LuckyScoreStorage = new List<int>();
		public string DouWeekDes_2017 = string.Empty;
		public string DouWeekDes_2018 = string.Empty;

		public override void Init(Row row)
		{
			id = row.GetField(0).GetInt();
			price = row.GetField(1).GetInt();
			AddLucky = row.GetField(2).GetInt();
			MaterialId = row.GetField(3).GetInt();
			LuckyScore = row.GetField(4).GetIntList();
			LuckyScoreStorage = row.GetField(5).GetIntList();
			DouWeekDes_2017 = row.GetField(6).GetString();
			DouWeekDes_2018 = row.GetField(7).GetString();
		}
	}
}
