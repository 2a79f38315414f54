/*
 * Reads one level row of int columns: experience needed for the blue, purple and golden tiers in
 * columns 1–3, experience provided in columns 4–6, and cardcost in column 7.
 */
using Tuner.Data;

namespace TDStruct
{
	public class GodSoul_exp : ITDStruct
	{
		public int level;
		public int needblueExp;
		public int needpurpleExp;
		public int needgoldenExp;
		public int provideblueExp;
		public int providepurpleExp;
		public int providegoldenExp;
		public int cardcost;

		public override void Init(Row row)
		{
			level = row.GetField(0).GetInt();
			needblueExp = row.GetField(1).GetInt();
			needpurpleExp = row.GetField(2).GetInt();
			needgoldenExp = row.GetField(3).GetInt();
			provideblueExp = row.GetField(4).GetInt();
			providepurpleExp = row.GetField(5).GetInt();
			providegoldenExp = row.GetField(6).GetInt();
			cardcost = row.GetField(7).GetInt();
		}
	}
}
