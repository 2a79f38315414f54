/*
 * Loads one star row from columns 0–7 in declaration order: quality and star level, then coin,
 * item id and count, part count and unlock level, all read as ints.
 */
using Tuner.Data;

namespace TDStruct
{
	public class GhostMonsterStar : ITDStruct
	{
		public int Id;
		public int Quanlity;
		public int Star;
		public int NeedCoin;
		public int NeedItemID;
		public int NeedItemNum;
		public int NeedPartNum;
		public int UnlockLevel;

		public override void Init(Row row)
		{
			Id = row.GetField(0).GetInt();
			Quanlity = row.GetField(1).GetInt();
			Star = row.GetField(2).GetInt();
			NeedCoin = row.GetField(3).GetInt();
			NeedItemID = row.GetField(4).GetInt();
			NeedItemNum = row.GetField(5).GetInt();
			NeedPartNum = row.GetField(6).GetInt();
			UnlockLevel = row.GetField(7).GetInt();
		}
	}
}
