/*
 * Fills a record of four int columns from a Row, with columns 0 to 3 in declaration order.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class battleChapterReward : ITDStruct
	{
		public int Id;

		public int ChapterId;

		public int StarNum;

		public int Reward_id;

		public override void Init(Row row)
		{
			this.Id = row.GetField(0).GetInt();
			this.ChapterId = row.GetField(1).GetInt();
			this.StarNum = row.GetField(2).GetInt();
			this.Reward_id = row.GetField(3).GetInt();
		}
	}
}
