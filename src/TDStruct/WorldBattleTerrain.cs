using System;
using System.Collections.Generic;
using Tuner.Data;

namespace TDStruct
{
	//全球争霸战斗地形：箭塔位置
	public class WorldBattleTerrain : ITDStruct
	{
		public int ID;
		public List<float> TowerCoordinate = new List<float>();

		/// <summary>
		/// Column 0 ID, column 1 TowerCoordinate: a float list of X,Z pairs, one pair a tower spot.
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			TowerCoordinate = row.GetField(1).GetFloatList();
		}
	}
}
