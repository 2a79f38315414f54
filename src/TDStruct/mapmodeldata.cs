using System;
using Tuner.Data;

namespace TDStruct
{
	//地图模型数据，鲜花争夺的粮仓按模型id取这一行
	public class mapmodeldata : ITDStruct
	{
		public int ID;
		public int Hp;

		/// <summary>
		/// Column 0 is the model id that Arraywar.HomeModel lists, column 1 the barn's Hp.
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			Hp = row.GetField(1).GetInt();
		}
	}
}
