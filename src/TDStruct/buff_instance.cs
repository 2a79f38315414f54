/*
 * Fills a record from a Row, reading an int id, an int BuffID, a float, an int and two strings by
 * column.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class buff_instance : ITDStruct
	{
		public int ID;

		public int BuffID;

		public float Time;

		public int Is_SpellTime;

		public string value = string.Empty;

		public string BUFFjiance = string.Empty;

		public override void Init(Row row)
		{
			this.ID = row.GetField(0).GetInt();
			this.BuffID = row.GetField(1).GetInt();
			// Column 2 is read with GetFloat. Every other numeric column here is read with GetInt.
			this.Time = row.GetField(2).GetFloat();
			this.Is_SpellTime = row.GetField(3).GetInt();
			this.value = row.GetField(4).GetString();
			this.BUFFjiance = row.GetField(5).GetString();
		}
	}
}
