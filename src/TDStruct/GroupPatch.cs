/*
 * Holds one entry with an ID, a People count, and a name and description in four languages. Init
 * loads name columns 1–4 and description columns 6–9 only for the language set at load, with
 * People at column 5 between them. Name and description choose a variant each time they are read.
 */
using Tuner.Data;

namespace TDStruct
{
	//团队补偿
	public class GroupPatch : ITDStruct
	{
		public int ID;
		public string Name_cn = string.Empty;
		public string Name_tw = string.Empty;
		public string Name_jp = string.Empty;
		public string Name_en = string.Empty;
		public int People;
		public string description_cn = string.Empty;
		public string description_tw = string.Empty;
		public string description_jp = string.Empty;
		public string description_en = string.Empty;

		/// <summary>
		/// Reading after a language change returns string.Empty, because only the load-time
		/// language column was filled; unlisted languages fall back to Name_cn.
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

		public string description
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return description_cn;
				case ELanguage.enZh_TW:
					return description_tw;
				case ELanguage.enEn:
					return description_en;
				case ELanguage.enJa_JP:
					return description_jp;
				default:
					return description_cn;
				}
			}
		}

		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				Name_cn = row.GetField(1).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				Name_tw = row.GetField(2).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				Name_jp = row.GetField(3).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				Name_en = row.GetField(4).GetString();
			}
			// People is read whatever the language, so the table must keep it at column 5, between
			// the two localized groups.
			People = row.GetField(5).GetInt();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				description_cn = row.GetField(6).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				description_tw = row.GetField(7).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				description_jp = row.GetField(8).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				description_en = row.GetField(9).GetString();
			}
		}
	}
}
