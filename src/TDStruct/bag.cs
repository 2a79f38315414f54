/*
 * Fills a record holding an int, a name and a list of ints from a Row.
 */
using System.Collections.Generic;
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class bag : ITDStruct
	{
		public int TypeID;

		public string Name = string.Empty;

		public List<int> itemsTypeID = new List<int>();

		public override void Init(Row row)
		{
			this.TypeID = row.GetField(0).GetInt();
			this.Name = row.GetField(1).GetString();
			// Replaces the declared empty list with the list that GetIntList returns for column 2.
			this.itemsTypeID = row.GetField(2).GetIntList();
		}
	}
}
