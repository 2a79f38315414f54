/*
 * Fills one record of ten fields from a Row by column position. The three formation strings and
 * the three death-list strings are stored as they arrive, with no parsing here. Parsing, if any,
 * happens in whatever code reads the fields.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class armyFormation : ITDStruct
	{
		public int ID;

		public int MemberId;

		public int Modeltype;

		public string RunFormation = string.Empty;

		public string AttackFormation = string.Empty;

		public string IdleFormation = string.Empty;

		public int MemberNum;

		public string MoveDeathList = string.Empty;

		public string AttackDeathList = string.Empty;

		public string IdleDeathList = string.Empty;

		/// <summary>
		/// Columns 0 to 9 map in declaration order. Columns 3 to 5 and 7 to 9 are strings, and 0 to
		/// 2 and 6 are ints.
		/// </summary>
		public override void Init(Row row)
		{
			this.ID = row.GetField(0).GetInt();
			this.MemberId = row.GetField(1).GetInt();
			this.Modeltype = row.GetField(2).GetInt();
			this.RunFormation = row.GetField(3).GetString();
			this.AttackFormation = row.GetField(4).GetString();
			this.IdleFormation = row.GetField(5).GetString();
			this.MemberNum = row.GetField(6).GetInt();
			this.MoveDeathList = row.GetField(7).GetString();
			this.AttackDeathList = row.GetField(8).GetString();
			this.IdleDeathList = row.GetField(9).GetString();
		}
	}
}
