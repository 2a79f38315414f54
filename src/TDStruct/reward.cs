/*
 * Holds one reward row with fixed amounts and six item slots, filled by Init from columns 0 to 38
 * by fixed index. Nothing here depends on language, so every column is always read.
 */
using UnityEngine;
using Tuner.Data;
using System.Text;

namespace TDStruct
{
	public class reward:ITDStruct
	{
		public reward()
		{}
		public int Reward_id;
		public string beizhu = string.Empty;
		public int seed_id;
		public int Reward_exp;
		public int Reward_coin;
		public int Reward_food;
		public int Reward_hummer;
		public int Reward_gold;
		public int Reward_power;
		/// <summary>
		/// Item slots 1 to 6 each take five fields in the order Items, Items_name, Counts, Odds,
		/// Adds.
		/// </summary>
		public int Items_1;
		public string Items_name_1 = string.Empty;
		public int Counts_1;
		public int Odds_1;
		public int Adds_1;
		public int Items_2;
		public string Items_name_2 = string.Empty;
		public int Counts_2;
		public int Odds_2;
		public int Adds_2;
		public int Items_3;
		public string Items_name_3 = string.Empty;
		public int Counts_3;
		public int Odds_3;
		public int Adds_3;
		public int Items_4;
		public string Items_name_4 = string.Empty;
		public int Counts_4;
		public int Odds_4;
		public int Adds_4;
		public int Items_5;
		public string Items_name_5 = string.Empty;
		public int Counts_5;
		public int Odds_5;
		public int Adds_5;
		public int Items_6;
		public string Items_name_6 = string.Empty;
		public int Counts_6;
		public int Odds_6;
		public int Adds_6;

		public override void Init(Row row)
		{
			// Columns 0 to 8 hold Reward_id, beizhu, seed_id and the six Reward_ amounts.
			Reward_id = row.GetField(0).GetInt();
			beizhu = row.GetField(1).GetString();
			seed_id = row.GetField(2).GetInt();
			Reward_exp = row.GetField(3).GetInt();
			Reward_coin = row.GetField(4).GetInt();
			Reward_food = row.GetField(5).GetInt();
			Reward_hummer = row.GetField(6).GetInt();
			Reward_gold = row.GetField(7).GetInt();
			Reward_power = row.GetField(8).GetInt();
			// Slot n starts at column 9 + 5 × (n − 1): slot 1 covers 9 to 13, slot 3 starts at 9 +
			// 10 = 19, and slot 6 covers 34 to 38, the last column read. Adding a slot or a field
			// means shifting every later index.
			Items_1 = row.GetField(9).GetInt();
			// Each Items_name_ string is stored as read, next to the numeric Items_ value taken
			// from the column before it.
			Items_name_1 = row.GetField(10).GetString();
			Counts_1 = row.GetField(11).GetInt();
			Odds_1 = row.GetField(12).GetInt();
			Adds_1 = row.GetField(13).GetInt();
			Items_2 = row.GetField(14).GetInt();
			Items_name_2 = row.GetField(15).GetString();
			Counts_2 = row.GetField(16).GetInt();
			Odds_2 = row.GetField(17).GetInt();
			Adds_2 = row.GetField(18).GetInt();
			Items_3 = row.GetField(19).GetInt();
			Items_name_3 = row.GetField(20).GetString();
			Counts_3 = row.GetField(21).GetInt();
			Odds_3 = row.GetField(22).GetInt();
			Adds_3 = row.GetField(23).GetInt();
			Items_4 = row.GetField(24).GetInt();
			Items_name_4 = row.GetField(25).GetString();
			Counts_4 = row.GetField(26).GetInt();
			Odds_4 = row.GetField(27).GetInt();
			Adds_4 = row.GetField(28).GetInt();
			Items_5 = row.GetField(29).GetInt();
			Items_name_5 = row.GetField(30).GetString();
			Counts_5 = row.GetField(31).GetInt();
			Odds_5 = row.GetField(32).GetInt();
			Adds_5 = row.GetField(33).GetInt();
			Items_6 = row.GetField(34).GetInt();
			Items_name_6 = row.GetField(35).GetString();
			Counts_6 = row.GetField(36).GetInt();
			Odds_6 = row.GetField(37).GetInt();
			Adds_6 = row.GetField(38).GetInt();
		}
	}
}
