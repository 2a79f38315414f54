using System;
using Tuner.Data;

namespace TDStruct
{
	//地图模型数据，鲜花争夺的粮仓按模型id取这一行
	public class mapmodeldata : ITDStruct
	{
		public int ID;

		/// <summary>
		/// Column 0 is the model id that Arraywar.HomeModel lists.
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
		}
	}
}
