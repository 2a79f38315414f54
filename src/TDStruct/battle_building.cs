/*
 * Fills a record from a Row that holds an int id, an int type, lists of ints, floats and strings,
 * and a note string.
 */
using System;
using System.Collections.Generic;
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class battle_building : ITDStruct
	{
		public int ID;

		public int Type;

		public List<int> param1 = new List<int>();

		public List<float> param2 = new List<float>();

		public List<string> param3 = new List<string>();

		public string note = string.Empty;

		public override void Init(Row row)
		{
			this.ID = row.GetField(0).GetInt();
			this.Type = row.GetField(1).GetInt();
			// Each list field is replaced by the list its typed getter returns. The declared empty
			// lists matter only before Init runs.
			this.param1 = row.GetField(2).GetIntList();
			this.param2 = row.GetField(3).GetFloatList();
			this.param3 = row.GetField(4).GetStrList();
			this.note = row.GetField(5).GetString();
		}
	}
}
