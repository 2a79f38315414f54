using System;
using Tuner.Data;

namespace TDStruct
{
	//天守（城堡）等级：城门的属性
	public class buildTianshou : ITDStruct
	{
		public int ID;
		public int BigGateHp;
		public int SmallGateHp;

		/// <summary>
		/// Columns 0 ID (the donjon level), 1 BigGateHp, 2 SmallGateHp.
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			BigGateHp = row.GetField(1).GetInt();
			SmallGateHp = row.GetField(2).GetInt();
		}
	}
}
