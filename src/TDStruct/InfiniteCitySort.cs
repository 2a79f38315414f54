/*
 * Maps a SortID from column 0 to a RewardId from column 1.
 */
using Tuner.Data;

namespace TDStruct
{
	//无限之城排行奖励
	public class InfiniteCitySort : ITDStruct
	{
		public int SortID;
		public int RewardId;

		public override void Init(Row row)
		{
			SortID = row.GetField(0).GetInt();
			RewardId = row.GetField(1).GetInt();
		}
	}
}
