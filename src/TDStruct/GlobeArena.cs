/*
 * Reads one row: an ID, an int list MaxAndMin from column 1, an int InterValnum from column 2, and
 * an int list Robrt from column 3.
 */
using System.Collections.Generic;
using Tuner.Data;

namespace TDStruct
{
	public class GlobeArena : ITDStruct
	{
		public int ID;
		public List<int> MaxAndMin = new List<int>();
		public int InterValnum;
		public List<int> Robrt = new List<int>();

		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			MaxAndMin = row.GetField(1).GetIntList();
			InterValnum = row.GetField(2).GetInt();
			Robrt = row.GetField(3).GetIntList();
		}
	}
}
