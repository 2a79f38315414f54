using System;
using Tuner.Data;

namespace TDStruct
{
	//地图上的攻击建筑模型
	public class MapAtkModel : ITDStruct
	{
		public int ID;
		public int buildType;

		/// <summary>
		/// Columns 0 ID, 1 buildType (a BattleBuildingType: Catapult 7, Cannon 8, SnowBall 9,
		/// Firework 10).
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			buildType = row.GetField(1).GetInt();
		}
	}
}
