/*
 * Holds one sdkSpecial row. Init copies columns 0 to 4 into id, sdk, mapRechargeTableShow,
 * mapRechargeTablePrice and transfer for every language, keeping the strings unparsed.
 */
using UnityEngine;
using Tuner.Data;
using System.Text;

namespace TDStruct
{
	public class sdkSpecial:ITDStruct
	{
		public sdkSpecial()
		{}
		public  int id;
		public string sdk = string.Empty;
		public string mapRechargeTableShow = string.Empty;
		public string mapRechargeTablePrice = string.Empty;
		public string transfer = string.Empty;

		public override void Init(Row row)
		{
			id = row.GetField(0).GetInt();
			sdk = row.GetField(1).GetString();
			mapRechargeTableShow = row.GetField(2).GetString();
			mapRechargeTablePrice = row.GetField(3).GetString();
			transfer = row.GetField(4).GetString();
		}
	}
}
