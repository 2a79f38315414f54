/*
 * Holds one row of a localized table. Init copies the columns of a Row into public fields by fixed
 * index, and the Name, name1 and name2 getters pick the copy for CommonUseConfig.m_Language. Init
 * loads only the localized column of the current language, so the other three copies keep
 * string.Empty. The language must therefore be set before Init and left unchanged, or the getters
 * return empty text. Each localized group spans four columns in the order cn, tw, jp, en, which
 * differs from the order the getters test.
 */
using UnityEngine;
using Tuner.Data;
using System.Text;

namespace TDStruct
{
	public class precious:ITDStruct
	{
		public precious()
		{}
		public string Name
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return Name_cn;
				case ELanguage.enZh_TW:
					return Name_tw;
				case ELanguage.enEn:
					return Name_en;
				case ELanguage.enJa_JP:
					return Name_jp;
				}
				// Any language value without its own case falls back to Name_cn, which Init fills
				// only under enZh_cn.
				return Name_cn;
			}
		}
		public string name1
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return name1_cn;
				case ELanguage.enZh_TW:
					return name1_tw;
				case ELanguage.enEn:
					return name1_en;
				case ELanguage.enJa_JP:
					return name1_jp;
				}
				return name1_cn;
			}
		}
		public string name2
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return name2_cn;
				case ELanguage.enZh_TW:
					return name2_tw;
				case ELanguage.enEn:
					return name2_en;
				case ELanguage.enJa_JP:
					return name2_jp;
				}
				return name2_cn;
			}
		}
		public  int ID;
		public string Name_cn = string.Empty;
		public string Name_tw = string.Empty;
		public string Name_jp = string.Empty;
		public string Name_en = string.Empty;
		public int quality;
		public string iconaddress = string.Empty;
		public int Type1;
		public string name1_cn = string.Empty;
		public string name1_tw = string.Empty;
		public string name1_jp = string.Empty;
		public string name1_en = string.Empty;
		public int effectType1;
		public float Value1;
		public int Type2;
		public string name2_cn = string.Empty;
		public string name2_tw = string.Empty;
		public string name2_jp = string.Empty;
		public string name2_en = string.Empty;
		public int effectType2;
		public float Value2;

		/// <summary>
		/// Reads columns 0 to 20. The two effect blocks mirror each other seven columns apart:
		/// Type1 at 7 pairs with Type2 at 14, and Value1 at 13 with Value2 at 20.
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			// At most one of these four checks matches, so no more than one of columns 1 to 4 is
			// read and the rest are skipped.
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				Name_cn = row.GetField(1).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				Name_tw = row.GetField(2).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				Name_jp = row.GetField(3).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				Name_en = row.GetField(4).GetString();
			}
			quality = row.GetField(5).GetInt();
			iconaddress = row.GetField(6).GetString();
			Type1 = row.GetField(7).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				name1_cn = row.GetField(8).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				name1_tw = row.GetField(9).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				name1_jp = row.GetField(10).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				name1_en = row.GetField(11).GetString();
			}
			effectType1 = row.GetField(12).GetInt();
			Value1 = row.GetField(13).GetFloat();
			Type2 = row.GetField(14).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				name2_cn = row.GetField(15).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				name2_tw = row.GetField(16).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				name2_jp = row.GetField(17).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				name2_en = row.GetField(18).GetString();
			}
			effectType2 = row.GetField(19).GetInt();
			Value2 = row.GetField(20).GetFloat();
		}
	}
}
