/*
 * Holds one row of the recharge table with product ids, prices and localized texts. Init reads 52
 * columns, 0 to 51, by fixed index. Language-independent values are always read, while localized
 * texts are read only for CommonUseConfig.m_Language and the others stay string.Empty. The five
 * getters then pick the copy for that language, so the language has to be fixed before Init and
 * kept afterwards.
 */
using UnityEngine;
using Tuner.Data;
using System.Text;

namespace TDStruct
{
	public class recharge:ITDStruct
	{
		public recharge()
		{}
		/// <summary>
		/// Only enZh_cn and enJa_JP have their own cases; every other language, including enZh_TW
		/// and enEn, returns Sellers_Des_cn.
		/// </summary>
		public string Sellers_Des
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return Sellers_Des_cn;
				case ELanguage.enJa_JP:
					return Sellers_Des_jp;
				}
				return Sellers_Des_cn;
			}
		}
		public string name
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return name_cn;
				case ELanguage.enZh_TW:
					return name_tw;
				case ELanguage.enEn:
					return name_en;
				case ELanguage.enJa_JP:
					return name_jp;
				}
				// Falls back to name_cn for any language value outside the four cases; item_des,
				// cost_des and recharge_des do the same.
				return name_cn;
			}
		}
		public string item_des
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return item_des_cn;
				case ELanguage.enZh_TW:
					return item_des_tw;
				case ELanguage.enEn:
					return item_des_en;
				case ELanguage.enJa_JP:
					return item_des_jp;
				}
				return item_des_cn;
			}
		}
		public string cost_des
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return cost_des_cn;
				case ELanguage.enZh_TW:
					return cost_des_tw;
				case ELanguage.enEn:
					return cost_des_en;
				case ELanguage.enJa_JP:
					return cost_des_jp;
				}
				return cost_des_cn;
			}
		}
		public string recharge_des
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return recharge_des_cn;
				case ELanguage.enZh_TW:
					return recharge_des_tw;
				case ELanguage.enEn:
					return recharge_des_en;
				case ELanguage.enJa_JP:
					return recharge_des_jp;
				}
				return recharge_des_cn;
			}
		}
		public  int id;
		public string Sellers_Des_cn = string.Empty;
		/// <summary>
		/// Sellers_Destw is filled from column 2 whatever the language, unlike the _cn and _jp
		/// copies at columns 1 and 3, which are read only under their own language.
		/// </summary>
		public string Sellers_Destw = string.Empty;
		public string Sellers_Des_jp = string.Empty;
		/// <summary>
		/// Three id groups of three columns each follow in Init: GoogleProductID_* at 4 to 6,
		/// productID* at 7 to 9 and productAppleId* at 10 to 12, each read for every language.
		/// </summary>
		public string GoogleProductID_jp_6w = string.Empty;
		public string GoogleProductID_tw_6w = string.Empty;
		public string GoogleProductID_tw_qoo = string.Empty;
		public string productID = string.Empty;
		public string productID_jp_6w = string.Empty;
		public string productID_tw_6w = string.Empty;
		public string productAppleId = string.Empty;
		public string productAppleId_jp_6w = string.Empty;
		public string productAppleId_tw_6w = string.Empty;
		/// <summary>
		/// The seven int prices in columns 13 to 19 line up with the seven _show strings in columns
		/// 20 to 26, seven columns apart. For example, googlePrice at 14 pairs with
		/// googlePrice_show at 21, and iosPrice_tw_6w at 19 with iosPrice_tw_6w_show at 26.
		/// </summary>
		public int price;
		public int googlePrice;
		public int googlePrice_tw_qoo;
		public int googlePrice_tw_6w;
		public int googlePrice_jp_6w;
		public int iosPrice_jp_6w;
		public int iosPrice_tw_6w;
		public string price_show = string.Empty;
		public string googlePrice_show = string.Empty;
		public string googlePrice_tw_qoo_show = string.Empty;
		public string googlePrice_tw_6w_show = string.Empty;
		public string googlePrice_jp_6w_show = string.Empty;
		public string iosPrice_jp_6w_show = string.Empty;
		public string iosPrice_tw_6w_show = string.Empty;
		public string Channel = string.Empty;
		public string Except = string.Empty;
		public int itemid;
		public string name_cn = string.Empty;
		public string name_tw = string.Empty;
		public string name_jp = string.Empty;
		public string name_en = string.Empty;
		public int num;
		public int exp;
		public int FirstRechargeReward;
		public string icon = string.Empty;
		public string item_des_cn = string.Empty;
		public string item_des_tw = string.Empty;
		public string item_des_jp = string.Empty;
		public string item_des_en = string.Empty;
		public string cost_des_cn = string.Empty;
		public string cost_des_tw = string.Empty;
		public string cost_des_jp = string.Empty;
		public string cost_des_en = string.Empty;
		public string recharge_des_cn = string.Empty;
		public string recharge_des_tw = string.Empty;
		public string recharge_des_jp = string.Empty;
		public string recharge_des_en = string.Empty;
		public string item_purchase_jp = string.Empty;
		public string item_purchase_tw = string.Empty;

		public override void Init(Row row)
		{
			// Column order must match the table exactly. Inserting a column shifts every later
			// index; for instance, itemid would no longer come from column 29.
			id = row.GetField(0).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				Sellers_Des_cn = row.GetField(1).GetString();
			}
			// Read for every language, not only under enZh_TW.
			Sellers_Destw = row.GetField(2).GetString();
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				Sellers_Des_jp = row.GetField(3).GetString();
			}
			GoogleProductID_jp_6w = row.GetField(4).GetString();
			GoogleProductID_tw_6w = row.GetField(5).GetString();
			GoogleProductID_tw_qoo = row.GetField(6).GetString();
			productID = row.GetField(7).GetString();
			productID_jp_6w = row.GetField(8).GetString();
			productID_tw_6w = row.GetField(9).GetString();
			productAppleId = row.GetField(10).GetString();
			productAppleId_jp_6w = row.GetField(11).GetString();
			productAppleId_tw_6w = row.GetField(12).GetString();
			price = row.GetField(13).GetInt();
			googlePrice = row.GetField(14).GetInt();
			googlePrice_tw_qoo = row.GetField(15).GetInt();
			googlePrice_tw_6w = row.GetField(16).GetInt();
			googlePrice_jp_6w = row.GetField(17).GetInt();
			iosPrice_jp_6w = row.GetField(18).GetInt();
			iosPrice_tw_6w = row.GetField(19).GetInt();
			price_show = row.GetField(20).GetString();
			googlePrice_show = row.GetField(21).GetString();
			googlePrice_tw_qoo_show = row.GetField(22).GetString();
			googlePrice_tw_6w_show = row.GetField(23).GetString();
			googlePrice_jp_6w_show = row.GetField(24).GetString();
			iosPrice_jp_6w_show = row.GetField(25).GetString();
			iosPrice_tw_6w_show = row.GetField(26).GetString();
			// Channel and Except are kept as raw strings; nothing here splits or parses them.
			Channel = row.GetField(27).GetString();
			Except = row.GetField(28).GetString();
			itemid = row.GetField(29).GetInt();
			// Each localized group occupies four columns in the order cn, tw, jp, en: name at 30
			// to 33, item_des at 38 to 41, cost_des at 42 to 45 and recharge_des at 46 to 49.
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				name_cn = row.GetField(30).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				name_tw = row.GetField(31).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				name_jp = row.GetField(32).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				name_en = row.GetField(33).GetString();
			}
			// num, exp and FirstRechargeReward at 34 to 36, and icon at 37, are read for every
			// language.
			num = row.GetField(34).GetInt();
			exp = row.GetField(35).GetInt();
			FirstRechargeReward = row.GetField(36).GetInt();
			icon = row.GetField(37).GetString();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				item_des_cn = row.GetField(38).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				item_des_tw = row.GetField(39).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				item_des_jp = row.GetField(40).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				item_des_en = row.GetField(41).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				cost_des_cn = row.GetField(42).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				cost_des_tw = row.GetField(43).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				cost_des_jp = row.GetField(44).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				cost_des_en = row.GetField(45).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				recharge_des_cn = row.GetField(46).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				recharge_des_tw = row.GetField(47).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				recharge_des_jp = row.GetField(48).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				recharge_des_en = row.GetField(49).GetString();
			}
			// The two item_purchase columns are read only for Japanese and Traditional Chinese:
			// column 50 under enJa_JP and column 51 under enZh_TW. Neither has a getter, so
			// callers read the fields directly; under other languages both stay string.Empty.
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				item_purchase_jp = row.GetField(50).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				item_purchase_tw = row.GetField(51).GetString();
			}
		}
	}
}
