/*
 * Maps one row to an Id, two integer-list columns read with GetIntList and a note string; the
 * lists replace the empty lists made by the field initializers.
 */
using System.Collections.Generic;
using Tuner.Data;

namespace TDStruct
{
	//鬼物共鸣表
	public class GhostMonsterResonance : ITDStruct
	{
		public int Id;
		public List<int> GhostMonster_Id = new List<int>();
		public List<int> Talentskill_Id = new List<int>();
		public string note = string.Empty;

		public override void Init(Row row)
		{
			Id = row.GetField(0).GetInt();
			GhostMonster_Id = row.GetField(1).GetIntList();
			Talentskill_Id = row.GetField(2).GetIntList();
			note = row.GetField(3).GetString();
		}
	}
}
