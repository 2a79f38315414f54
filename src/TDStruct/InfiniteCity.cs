/*
 * Reads one level row of ints and strings in column order 0–10. TalentSkills, RandomRange and
 * talentskill stay raw strings with no splitting or parsing here. The two skill fields differ only
 * by case and read columns 8 and 10.
 */
using System;
using Tuner.Data;

namespace TDStruct
{
	//无限之城基础数据表
	public class InfiniteCity : ITDStruct
	{
		public int ID;
		public int LevelId;
		public string Name = string.Empty;
		public int Cost_Physical;
		public int Type;
		public int Item;
		public int RewardID;
		public int ExtendRewardID;
		public string TalentSkills = string.Empty;
		public string RandomRange = string.Empty;
		public string talentskill = string.Empty;

		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			LevelId = row.GetField(1).GetInt();
			Name = row.GetField(2).GetString();
			Cost_Physical = row.GetField(3).GetInt();
			Type = row.GetField(4).GetInt();
			Item = row.GetField(5).GetInt();
			RewardID = row.GetField(6).GetInt();
			ExtendRewardID = row.GetField(7).GetInt();
			TalentSkills = row.GetField(8).GetString();
			RandomRange = row.GetField(9).GetString();
			talentskill = row.GetField(10).GetString();
		}
	}
}
