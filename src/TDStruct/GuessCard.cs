/*
 * Reads one prize entry: ids, item count, an int Weight and a display name from columns 0–5 in
 * field order, with Weight stored as given.
 */
using Tuner.Data;

namespace TDStruct
{
	public class GuessCard : ITDStruct
	{
		public int Id;
		public int GroupId;
		public int ItemId;
		public int ItemNum;
		public int Weight;
		public string ItemName = string.Empty;

		public override void Init(Row row)
		{
			Id = row.GetField(0).GetInt();
			GroupId = row.GetField(1).GetInt();
			ItemId = row.GetField(2).GetInt();
			ItemNum = row.GetField(3).GetInt();
			Weight = row.GetField(4).GetInt();
			ItemName = row.GetField(5).GetString();
		}
	}
}
