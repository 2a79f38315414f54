/*
 * Holds one shop row. Init reads ten scalar columns, 0 to 9, and reads column 10 as a float list
 * into Price.
 */
using UnityEngine;
using System.Collections.Generic;
using Tuner.Data;

namespace TDStruct
{
	public class shop:ITDStruct
	{
		public shop()
		{}
		public  int ID;
		public  int ItemId;
		public  int ShopType;
		public  int InShop;
		public  int Sort;
		public  int Ratio;
		public  int BuyType;
		public  int ShopNum;
		public  float Discount;
		public  int SingleNum;
		public List<float>  Price = new List<float>();

		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			ItemId = row.GetField(1).GetInt();
			ShopType = row.GetField(2).GetInt();
			InShop = row.GetField(3).GetInt();
			Sort = row.GetField(4).GetInt();
			Ratio = row.GetField(5).GetInt();
			BuyType = row.GetField(6).GetInt();
			ShopNum = row.GetField(7).GetInt();
			Discount = row.GetField(8).GetFloat();
			SingleNum = row.GetField(9).GetInt();
			// Init replaces the Price list with the one GetFloatList returns, so the empty list
			// from the field initializer remains only if Init is never called.
			Price = row.GetField(10).GetFloatList();
		}
	}
}
