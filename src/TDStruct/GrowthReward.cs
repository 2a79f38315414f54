/*
 * Pairs a Level from column 0 with a rewardID from column 1.
 */
using Tuner.Data;

namespace TDStruct
{
	public class GrowthReward : ITDStruct
	{
		public int Level;
		public int rewardID;

		public override void Init(Row row)
		{
			Level = row.GetField(0).GetInt();
			rewardID = row.GetField(1).GetInt();
		}
	}
}
