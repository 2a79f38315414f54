/*
 * Fills a record of four leading ints and three item slots from a Row. Each slot holds an int
 * item, a name string and an int count.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class battlepasss_reward : ITDStruct
	{
		public int id;

		public int season;

		public int activity;

		public int limit;

		/// <summary>
		/// For slot n, the item is in column 3n+1, the name in 3n+2 and the count in 3n+3. Slot 3,
		/// for example, uses columns 10, 11 and 12.
		/// </summary>
		public int Items_1;

		public string Items_name_1 = string.Empty;

		public int Counts_1;

		public int Items_2;

		public string Items_name_2 = string.Empty;

		public int Counts_2;

		public int Items_3;

		public string Items_name_3 = string.Empty;

		public int Counts_3;

		public int showItem;

		/// <summary>
		/// Column 13, after the three slots, is read last into showItem.
		/// </summary>
		public override void Init(Row row)
		{
			this.id = row.GetField(0).GetInt();
			this.season = row.GetField(1).GetInt();
			this.activity = row.GetField(2).GetInt();
			this.limit = row.GetField(3).GetInt();
			this.Items_1 = row.GetField(4).GetInt();
			this.Items_name_1 = row.GetField(5).GetString();
			this.Counts_1 = row.GetField(6).GetInt();
			this.Items_2 = row.GetField(7).GetInt();
			this.Items_name_2 = row.GetField(8).GetString();
			this.Counts_2 = row.GetField(9).GetInt();
			this.Items_3 = row.GetField(10).GetInt();
			this.Items_name_3 = row.GetField(11).GetString();
			this.Counts_3 = row.GetField(12).GetInt();
			this.showItem = row.GetField(13).GetInt();
		}
	}
}
