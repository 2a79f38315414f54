/*
 * Describes one phase entry: ids, a picture, a localized name and description, two type values,
 * and begin and end times kept as raw strings. Init fills only the name (columns 2–5) and
 * description (columns 7–10) fields for the language set at load, and Picture sits at column 6
 * between the two groups. Name and Descripe choose a variant by the language at read time.
 */
using System.Collections.Generic;
using Tuner.Data;

namespace TDStruct
{
	public class GlobleArenaOpen : ITDStruct
	{
		public int ID;
		public int PhaseID;
		public string Name_cn = string.Empty;
		public string Name_tw = string.Empty;
		public string Name_jp = string.Empty;
		public string Name_en = string.Empty;
		public string Picture = string.Empty;
		public string Descripe_cn = string.Empty;
		public string Descripe_tw = string.Empty;
		public string Descripe_jp = string.Empty;
		public string Descripe_en = string.Empty;
		public int Type1;
		public List<int> Type2 = new List<int>();
		public string BeginTime = string.Empty;
		public string EndTime = string.Empty;

		/// <summary>
		/// Any language outside the four cases returns Name_cn. After a language switch without a
		/// reload, the newly chosen field is still string.Empty.
		/// </summary>
		public string Name
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return Name_cn;
				case ELanguage.enZh_TW:
					return Name_tw;
				case ELanguage.enEn:
					return Name_en;
				case ELanguage.enJa_JP:
					return Name_jp;
				default:
					return Name_cn;
				}
			}
		}

		public string Descripe
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return Descripe_cn;
				case ELanguage.enZh_TW:
					return Descripe_tw;
				case ELanguage.enEn:
					return Descripe_en;
				case ELanguage.enJa_JP:
					return Descripe_jp;
				default:
					return Descripe_cn;
				}
			}
		}

		/// <summary>
		/// Type2 comes from GetIntList and replaces the initializer's empty list. BeginTime and
		/// EndTime are stored exactly as read, and this class does no format check or parsing on
		/// them.
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			PhaseID = row.GetField(1).GetInt();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				Name_cn = row.GetField(2).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				Name_tw = row.GetField(3).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				Name_jp = row.GetField(4).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				Name_en = row.GetField(5).GetString();
			}
			Picture = row.GetField(6).GetString();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				Descripe_cn = row.GetField(7).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				Descripe_tw = row.GetField(8).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				Descripe_jp = row.GetField(9).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				Descripe_en = row.GetField(10).GetString();
			}
			Type1 = row.GetField(11).GetInt();
			Type2 = row.GetField(12).GetIntList();
			BeginTime = row.GetField(13).GetString();
			EndTime = row.GetField(14).GetString();
		}
	}
}
