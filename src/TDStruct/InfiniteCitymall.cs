/*
 * Reads one row: beizhu1 as a string and beizhu2 as an int, then NumberMin, NumberMax, Probability
 * and NeedIntegral as ints, with the range bounds stored as read.
 */
using Tuner.Data;

namespace TDStruct
{
	//无限随机表（打折表） 
	public class InfiniteCitymall : ITDStruct
	{
		public int ID;
		public string beizhu1 = string.Empty;
		public int beizhu2;
		public int NumberMin;
		public int NumberMax;
		public int Probability;
		public int NeedIntegral;

		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			beizhu1 = row.GetField(1).GetString();
			beizhu2 = row.GetField(2).GetInt();
			NumberMin = row.GetField(3).GetInt();
			NumberMax = row.GetField(4).GetInt();
			Probability = row.GetField(5).GetInt();
			NeedIntegral = row.GetField(6).GetInt();
		}
	}
}
