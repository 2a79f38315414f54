using System;
using Tuner.Data;

namespace TDStruct
{
	//建筑列表
	public class buildList : ITDStruct
	{
		public int ID;
		public string TowerNumber = string.Empty;

		/// <summary>
		/// Column 0 ID, column 1 TowerNumber: a raw string of the tower count then the monster id.
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			TowerNumber = row.GetField(1).GetString();
		}
	}
}
