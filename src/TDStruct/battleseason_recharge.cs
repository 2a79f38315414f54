/*
 * Fills a record of three leading ints and six item slots from a Row. Each slot is an int item, a
 * name string and an int count. The 21 columns are read in order with no conditions. Adding a
 * seventh slot would need new fields and three more column reads after column 20.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class battleseason_recharge : ITDStruct
	{
		public int id;

		public int season;

		public int recharge_num;

		/// <summary>
		/// For slot n, the item is in column 3n, the name in 3n+1 and the count in 3n+2. Slot 4,
		/// for example, uses columns 12, 13 and 14.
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

		public int Items_4;

		public string Items_name_4 = string.Empty;

		public int Counts_4;

		public int Items_5;

		public string Items_name_5 = string.Empty;

		public int Counts_5;

		public int Items_6;

		public string Items_name_6 = string.Empty;

		public int Counts_6;

		/// <summary>
		/// Columns 3 to 20 follow the slot layout without gaps. Removing a slot from the table
		/// means renumbering every later index here.
		/// </summary>
		public override void Init(Row row)
		{
			this.id = row.GetField(0).GetInt();
			this.season = row.GetField(1).GetInt();
			this.recharge_num = row.GetField(2).GetInt();
			this.Items_1 = row.GetField(3).GetInt();
			this.Items_name_1 = row.GetField(4).GetString();
			this.Counts_1 = row.GetField(5).GetInt();
			this.Items_2 = row.GetField(6).GetInt();
			this.Items_name_2 = row.GetField(7).GetString();
			this.Counts_2 = row.GetField(8).GetInt();
			this.Items_3 = row.GetField(9).GetInt();
			this.Items_name_3 = row.GetField(10).GetString();
			this.Counts_3 = row.GetField(11).GetInt();
			this.Items_4 = row.GetField(12).GetInt();
			this.Items_name_4 = row.GetField(13).GetString();
			this.Counts_4 = row.GetField(14).GetInt();
			this.Items_5 = row.GetField(15).GetInt();
			this.Items_name_5 = row.GetField(16).GetString();
			this.Counts_5 = row.GetField(17).GetInt();
			this.Items_6 = row.GetField(18).GetInt();
			this.Items_name_6 = row.GetField(19).GetString();
			this.Counts_6 = row.GetField(20).GetInt();
		}
	}
}
