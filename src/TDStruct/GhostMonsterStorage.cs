/*
 * Reads one chest entry row into ints and a name string, columns 0–6 in field order; weight is a
 * per-entry int kept as read, with no scaling or summing here.
 */
using Tuner.Data;

namespace TDStruct
{
	//宝箱配置
	public class GhostMonsterStorage : ITDStruct
	{
		public int id;
		public int storageID;
		public int show_order;
		public int item_id;
		public int weight;
		public string item_name = string.Empty;
		public int item_num;

		public override void Init(Row row)
		{
			id = row.GetField(0).GetInt();
			storageID = row.GetField(1).GetInt();
			show_order = row.GetField(2).GetInt();
			item_id = row.GetField(3).GetInt();
			weight = row.GetField(4).GetInt();
			item_name = row.GetField(5).GetString();
			item_num = row.GetField(6).GetInt();
		}
	}
}
