/*
 * Holds one guide entry with a type, a title and a description in four languages, and a note. Init
 * reads only the title column (2–5) and the description column (6–9) for the language active at
 * load, and leaves the rest empty. Title and Des check the language again on each read.
 */
using System;
using Tuner.Data;

namespace TDStruct
{
	//全球首领玩法说明
	public class GlobalWarGuide : ITDStruct
	{
		public int ID;
		public int Type;
		public string Title_cn = string.Empty;
		public string Title_tw = string.Empty;
		public string Title_jp = string.Empty;
		public string Title_en = string.Empty;
		public string Des_cn = string.Empty;
		public string Des_tw = string.Empty;
		public string Des_jp = string.Empty;
		public string Des_en = string.Empty;
		public string note = string.Empty;

		/// <summary>
		/// Falls back to Title_cn for unlisted languages, which is empty unless loading ran under
		/// enZh_cn; after a language switch without a reload, the newly chosen field is
		/// string.Empty.
		/// </summary>
		public string Title
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return Title_cn;
				case ELanguage.enZh_TW:
					return Title_tw;
				case ELanguage.enEn:
					return Title_en;
				case ELanguage.enJa_JP:
					return Title_jp;
				default:
					return Title_cn;
				}
			}
		}

		public string Des
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return Des_cn;
				case ELanguage.enZh_TW:
					return Des_tw;
				case ELanguage.enEn:
					return Des_en;
				case ELanguage.enJa_JP:
					return Des_jp;
				default:
					return Des_cn;
				}
			}
		}

		/// <summary>
		/// Column indices are fixed per language, so adding a language column to the table would
		/// shift every later index, note at column 10 included.
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			Type = row.GetField(1).GetInt();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				Title_cn = row.GetField(2).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				Title_tw = row.GetField(3).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				Title_jp = row.GetField(4).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				Title_en = row.GetField(5).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				Des_cn = row.GetField(6).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				Des_tw = row.GetField(7).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				Des_jp = row.GetField(8).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				Des_en = row.GetField(9).GetString();
			}
			note = row.GetField(10).GetString();
		}
	}
}
