/*
 * Holds one row with slot, type, quality, flat stats, a passive skill id, an icon, a float growth
 * list and localized name, description and activation text. Init reads columns in table order,
 * which differs from the order the fields are declared in: position, declared second, is column
 * 10. For each localized group it reads only the column for the load-time language. The three
 * string properties choose among the four variants by the language at read time.
 */
using System.Collections.Generic;
using Tuner.Data;

namespace TDStruct
{
	public class GodSoul : ITDStruct
	{
		public int id;
		public int position;
		public int equipType;
		public int quality;
		public int Hp;
		public int ATK;
		public int Spell;
		public int Defense;
		public int SpellDefense;
		public int passiveSkill1;
		public string name_cn = string.Empty;
		public string name_tw = string.Empty;
		public string name_jp = string.Empty;
		public string name_en = string.Empty;
		public string description_cn = string.Empty;
		public string description_tw = string.Empty;
		public string description_jp = string.Empty;
		public string description_en = string.Empty;
		public string icon = string.Empty;
		public List<float> growth = new List<float>();
		public string activeCondition_cn = string.Empty;
		public string activeCondition_tw = string.Empty;
		public string activeCondition_jp = string.Empty;
		public string activeCondition_en = string.Empty;

		/// <summary>
		/// Fields for languages other than the load-time one stay empty because Init skipped them;
		/// unlisted languages get name_cn. The same holds for description and activeCondition.
		/// </summary>
		public string name
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return name_cn;
				case ELanguage.enZh_TW:
					return name_tw;
				case ELanguage.enEn:
					return name_en;
				case ELanguage.enJa_JP:
					return name_jp;
				default:
					return name_cn;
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

		public string activeCondition
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return activeCondition_cn;
				case ELanguage.enZh_TW:
					return activeCondition_tw;
				case ELanguage.enEn:
					return activeCondition_en;
				case ELanguage.enJa_JP:
					return activeCondition_jp;
				default:
					return activeCondition_cn;
				}
			}
		}

		/// <summary>
		/// Column map: 0 id, 1–4 names, 5–8 descriptions, 9 icon, 10–12 position, equipType and
		/// quality, 13 growth, 14–18 stats, 19 passive skill, 20–23 activation text. Any index
		/// change must match the table layout exactly.
		/// </summary>
		public override void Init(Row row)
		{
			id = row.GetField(0).GetInt();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				name_cn = row.GetField(1).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				name_tw = row.GetField(2).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				name_jp = row.GetField(3).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				name_en = row.GetField(4).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				description_cn = row.GetField(5).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				description_tw = row.GetField(6).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				description_jp = row.GetField(7).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				description_en = row.GetField(8).GetString();
			}
			icon = row.GetField(9).GetString();
			position = row.GetField(10).GetInt();
			equipType = row.GetField(11).GetInt();
			quality = row.GetField(12).GetInt();
			// growth is read as a float list, unlike the int stat columns that follow; its length
			// is whatever the cell holds, with no count fixed here.
			growth = row.GetField(13).GetFloatList();
			Hp = row.GetField(14).GetInt();
			ATK = row.GetField(15).GetInt();
			Spell = row.GetField(16).GetInt();
			Defense = row.GetField(17).GetInt();
			SpellDefense = row.GetField(18).GetInt();
			passiveSkill1 = row.GetField(19).GetInt();
			// Example: with m_Language set to enEn, only column 23 is read in this group, so
			// activeCondition_cn stays string.Empty and activeCondition returns the English text.
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				activeCondition_cn = row.GetField(20).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				activeCondition_tw = row.GetField(21).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				activeCondition_jp = row.GetField(22).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				activeCondition_en = row.GetField(23).GetString();
			}
		}
	}
}
