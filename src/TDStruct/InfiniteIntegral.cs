/*
 * Pairs an int Time from column 0 with a float Ratio from column 1.
 */
using Tuner.Data;

namespace TDStruct
{
	//无限积分表
	public class InfiniteIntegral : ITDStruct
	{
		public int Time;
		public float Ratio;

		public override void Init(Row row)
		{
			Time = row.GetField(0).GetInt();
			Ratio = row.GetField(1).GetFloat();
		}
	}
}
