/*
 * Fills a record of an int id and a words string from columns 0 and 1 of a Row.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class blackword : ITDStruct
	{
		public int ID;

		public string words = string.Empty;

		public override void Init(Row row)
		{
			this.ID = row.GetField(0).GetInt();
			this.words = row.GetField(1).GetString();
		}
	}
}
