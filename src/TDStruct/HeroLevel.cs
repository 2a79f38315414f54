/*
 * Holds one rank row: two localized titles, an int force, a required item id and count, a reward
 * id, and stat values. Init reads columns 1–4 and 5–8 only for the language active at load, then
 * always reads columns 9–17. titleLv and otherTitleLv check the language again each time they are
 * read.
 */
using Tuner.Data;

namespace TDStruct
{
	//封地爵位等级表
	public class HeroLevel : ITDStruct
	{
		public int ID;
		public string titleLv_cn = string.Empty;
		public string titleLv_tw = string.Empty;
		public string titleLv_jp = string.Empty;
		public string titleLv_en = string.Empty;
		public string otherTitleLv_cn = string.Empty;
		public string otherTitleLv_tw = string.Empty;
		public string otherTitleLv_jp = string.Empty;
		public string otherTitleLv_en = string.Empty;
		public int force;
		public int needItems;
		public int needItemsNum;
		public int reward;
		public int Hp;
		public float Miss;
		public float SpellResist;
		public int BuildingAttack;
		public int rebel;

		/// <summary>
		/// Default returns titleLv_cn, which holds text only if loading ran under enZh_cn; every
		/// variant that was not loaded is string.Empty.
		/// </summary>
		public string titleLv
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return titleLv_cn;
				case ELanguage.enZh_TW:
					return titleLv_tw;
				case ELanguage.enEn:
					return titleLv_en;
				case ELanguage.enJa_JP:
					return titleLv_jp;
				default:
					return titleLv_cn;
				}
			}
		}

		public string otherTitleLv
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return otherTitleLv_cn;
				case ELanguage.enZh_TW:
					return otherTitleLv_tw;
				case ELanguage.enEn:
					return otherTitleLv_en;
				case ELanguage.enJa_JP:
					return otherTitleLv_jp;
				default:
					return otherTitleLv_cn;
				}
			}
		}

		/// <summary>
		/// Example: with enZh_TW at load, columns 2 and 6 are read into titleLv_tw and
		/// otherTitleLv_tw, and the other six title fields stay empty.
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				titleLv_cn = row.GetField(1).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				titleLv_tw = row.GetField(2).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				titleLv_jp = row.GetField(3).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				titleLv_en = row.GetField(4).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				otherTitleLv_cn = row.GetField(5).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				otherTitleLv_tw = row.GetField(6).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				otherTitleLv_jp = row.GetField(7).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				otherTitleLv_en = row.GetField(8).GetString();
			}
			force = row.GetField(9).GetInt();
			needItems = row.GetField(10).GetInt();
			needItemsNum = row.GetField(11).GetInt();
			reward = row.GetField(12).GetInt();
			Hp = row.GetField(13).GetInt();
			// Miss and SpellResist are floats while the stats next to them are ints, so changing
			// either field's type also changes which Get call must read the cell.
			Miss = row.GetField(14).GetFloat();
			SpellResist = row.GetField(15).GetFloat();
			BuildingAttack = row.GetField(16).GetInt();
			rebel = row.GetField(17).GetInt();
		}
	}
}
