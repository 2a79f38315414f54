/*
 * Fills a record of four ints and two strings from a Row. Columns 0 to 5 are read in declaration
 * order.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class buff : ITDStruct
	{
		public int Id;

		public int BuffResultType;

		public string buff_icon = string.Empty;

		public int immuneType;

		public int buffType;

		public string Des = string.Empty;

		/// <summary>
		/// Column 2 holds a string between two ints, so each getter must match its column's type.
		/// </summary>
		public override void Init(Row row)
		{
			this.Id = row.GetField(0).GetInt();
			this.BuffResultType = row.GetField(1).GetInt();
			this.buff_icon = row.GetField(2).GetString();
			this.immuneType = row.GetField(3).GetInt();
			this.buffType = row.GetField(4).GetInt();
			this.Des = row.GetField(5).GetString();
		}
	}
}
