/*
 * Fills one record from a Row, with four int columns followed by one int-list column.
 */
using System.Collections.Generic;
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class back_hero_reward : ITDStruct
	{
		public int ID;

		public int type;

		public int value1;

		public int reward_type;

		public List<int> reward = new List<int>();

		public override void Init(Row row)
		{
			this.ID = row.GetField(0).GetInt();
			this.type = row.GetField(1).GetInt();
			this.value1 = row.GetField(2).GetInt();
			this.reward_type = row.GetField(3).GetInt();
			// Swaps the empty list set at declaration for the list that GetIntList returns.
			this.reward = row.GetField(4).GetIntList();
		}
	}
}
