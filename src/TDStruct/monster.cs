using System;
using Tuner.Data;

namespace TDStruct
{
	//怪物：关卡里的大本营、塔和攻城器械
	public class monster : ITDStruct
	{
		public int ID;
		public int Type;
		public int SideId;
		public int Leaderid;
		public int Hp;

		/// <summary>
		/// Columns 0 ID, 1 Type (a BattleUnitType), 2 SideId, 3 Leaderid (for a building, its
		/// MapAtkModel row), 4 Hp.
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			Type = row.GetField(1).GetInt();
			SideId = row.GetField(2).GetInt();
			Leaderid = row.GetField(3).GetInt();
			Hp = row.GetField(4).GetInt();
		}
	}
}
