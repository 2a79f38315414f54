using System;
using Tuner.Data;

namespace TDStruct
{
	//鲜花争夺关卡：地图和粮仓布置
	public class Arraywar : ITDStruct
	{
		public int ID;
		public int MapId;
		public string HomeXy = string.Empty;
		public string HomeAttribute = string.Empty;
		public string HomeModel = string.Empty;

		/// <summary>
		/// Columns 0 ID, 1 MapId (the LevelmapData row), then three comma-separated id strings:
		/// 2 HomeXy (LevelmapXY ids), 3 HomeAttribute, 4 HomeModel (mapmodeldata ids).
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			MapId = row.GetField(1).GetInt();
			HomeXy = row.GetField(2).GetString();
			HomeAttribute = row.GetField(3).GetString();
			HomeModel = row.GetField(4).GetString();
		}
	}
}
