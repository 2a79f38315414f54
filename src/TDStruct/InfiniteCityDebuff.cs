/*
 * Reads one rule row: Id, Times, Month, member and property limit ids and an enemy buff id, all
 * ints from columns 0–5.
 */
using Tuner.Data;

namespace TDStruct
{
	//无限之城debuff
	public class InfiniteCityDebuff : ITDStruct
	{
		public int Id;
		public int Times;
		public int Month;
		public int LimitMemberId;
		public int LimitPropertyId;
		public int EnemyBuff;

		public override void Init(Row row)
		{
			Id = row.GetField(0).GetInt();
			Times = row.GetField(1).GetInt();
			Month = row.GetField(2).GetInt();
			LimitMemberId = row.GetField(3).GetInt();
			LimitPropertyId = row.GetField(4).GetInt();
			EnemyBuff = row.GetField(5).GetInt();
		}
	}
}
