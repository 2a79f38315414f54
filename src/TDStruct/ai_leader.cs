/*
 * Fills one record of 22 public fields from a Tuner.Data Row. Each field is copied from a fixed
 * column position, with no checking or conversion beyond the typed getter. The columns hold ints,
 * four floats and four strings. Callers create the object and then call Init once, before reading
 * any field.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class ai_leader : ITDStruct
	{
		public int Id;

		public int LeaderId;

		public string leadername = string.Empty;

		public string note3 = string.Empty;

		public string note1 = string.Empty;

		public int LeaderLevel;

		public int note2;

		public int HP;

		public int ATK;

		public int Defense;

		public int SpellATK;

		public int SpellDefense;

		public int ATKSpeed;

		public float Crit;

		public float Miss;

		public float Hit;

		public float GrowCurve;

		public int Capability;

		public int AI;

		public int star;

		public int period;

		public string NOTE2 = string.Empty;

		/// <summary>
		/// Overrides ITDStruct.Init by mapping columns 0 to 21 in order, one field per column. If
		/// the table gains, loses or reorders a column, every later index here must shift with it,
		/// or values land in the wrong fields.
		/// </summary>
		public override void Init(Row row)
		{
			this.Id = row.GetField(0).GetInt();
			this.LeaderId = row.GetField(1).GetInt();
			this.leadername = row.GetField(2).GetString();
			this.note3 = row.GetField(3).GetString();
			this.note1 = row.GetField(4).GetString();
			this.LeaderLevel = row.GetField(5).GetInt();
			this.note2 = row.GetField(6).GetInt();
			this.HP = row.GetField(7).GetInt();
			this.ATK = row.GetField(8).GetInt();
			this.Defense = row.GetField(9).GetInt();
			this.SpellATK = row.GetField(10).GetInt();
			this.SpellDefense = row.GetField(11).GetInt();
			this.ATKSpeed = row.GetField(12).GetInt();
			// Columns 13 to 16 are read with GetFloat, not GetInt. Changing one of these fields to
			// int also means changing its getter call.
			this.Crit = row.GetField(13).GetFloat();
			this.Miss = row.GetField(14).GetFloat();
			this.Hit = row.GetField(15).GetFloat();
			this.GrowCurve = row.GetField(16).GetFloat();
			this.Capability = row.GetField(17).GetInt();
			this.AI = row.GetField(18).GetInt();
			this.star = row.GetField(19).GetInt();
			this.period = row.GetField(20).GetInt();
			this.NOTE2 = row.GetField(21).GetString();
		}
	}
}
