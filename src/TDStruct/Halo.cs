/*
 * Reads one halo row: id and target as ints, a buff type string, three float buff values and a
 * float radius, then the effect and beizhu strings. Halo_BuffType stays text, and nothing here
 * maps it to another value.
 */
using Tuner.Data;

namespace TDStruct
{
	public class Halo : ITDStruct
	{
		public int Halo_Id;
		public int Target;
		public string Halo_BuffType = string.Empty;
		public float Halo_BuffValue1;
		public float Halo_BuffValue2;
		public float Halo_BuffValue3;
		public float Halo_Radius;
		public string Halo_Effect = string.Empty;
		public string beizhu = string.Empty;

		public override void Init(Row row)
		{
			Halo_Id = row.GetField(0).GetInt();
			Target = row.GetField(1).GetInt();
			Halo_BuffType = row.GetField(2).GetString();
			Halo_BuffValue1 = row.GetField(3).GetFloat();
			Halo_BuffValue2 = row.GetField(4).GetFloat();
			Halo_BuffValue3 = row.GetField(5).GetFloat();
			Halo_Radius = row.GetField(6).GetFloat();
			Halo_Effect = row.GetField(7).GetString();
			beizhu = row.GetField(8).GetString();
		}
	}
}
