using System;
using Tuner.Data;

namespace TDStruct
{
	//关卡里的一个位置
	public class LevelmapXY : ITDStruct
	{
		public int ID;
		public float XLocation;
		public float YLocation;
		public float ZLocation;

		/// <summary>
		/// Columns 0 ID, then the position: 1 XLocation, 2 YLocation, 3 ZLocation.
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			XLocation = row.GetField(1).GetFloat();
			YLocation = row.GetField(2).GetFloat();
			ZLocation = row.GetField(3).GetFloat();
		}
	}
}
