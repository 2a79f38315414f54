using System;
using System.Collections.Generic;
using Tuner.Data;

namespace TDStruct
{
	//关卡：地图和双方建筑的布置
	public class Levelmap : ITDStruct
	{
		public int ID;
		public int MapId;
		public string HomeXy = string.Empty;
		public string HomeAttribute = string.Empty;
		public string TowerArrow = string.Empty;
		public string TowerArrowAttribute = string.Empty;
		public List<int> BuildingXY = new List<int>();
		public List<int> BuildingID = new List<int>();
		public string Rune = string.Empty;
		public int RuneAttribute;
		public int RuneEffectId;
		public int DoorAttribute;

		/// <summary>
		/// Columns 0 ID, 1 MapId (the LevelmapData row), 2 HomeXy and 3 HomeAttribute, 4 TowerArrow
		/// and 5 TowerArrowAttribute (comma-separated LevelmapXY and monster ids), 6 BuildingXY and
		/// 7 BuildingID (int lists of LevelmapXY and battle_building ids), 8 Rune (LevelmapXY ids),
		/// 9 RuneAttribute, 10 RuneEffectId, 11 DoorAttribute (the buildTianshou row of the gates).
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			MapId = row.GetField(1).GetInt();
			HomeXy = row.GetField(2).GetString();
			HomeAttribute = row.GetField(3).GetString();
			TowerArrow = row.GetField(4).GetString();
			TowerArrowAttribute = row.GetField(5).GetString();
			BuildingXY = row.GetField(6).GetIntList();
			BuildingID = row.GetField(7).GetIntList();
			Rune = row.GetField(8).GetString();
			RuneAttribute = row.GetField(9).GetInt();
			RuneEffectId = row.GetField(10).GetInt();
			DoorAttribute = row.GetField(11).GetInt();
		}
	}
}
