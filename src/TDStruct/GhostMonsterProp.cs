/*
 * Holds one row of stats and localized text, filled by Init from fixed column positions of a Row.
 * Init always reads the numeric columns 0–15, note at 16 and note2 at 21, but reads only the one
 * description column that matches CommonUseConfig.m_Language at load time. The Des property then
 * picks a field by the language that is current when it is read.
 */
using System;
using Tuner.Data;

namespace TDStruct
{
	//鬼物属性
	public class GhostMonsterProp : ITDStruct
	{
		public int ID;
		public int PropExchangeID;
		public int Type;
		public int PropID;
		public float HP;
		public float ATK;
		public float Defense;
		public float SpellATK;
		public float SpellDefense;
		public float Crit;
		public float Miss;
		public float Hit;
		public float SpellCrit;
		public float SpellResist;
		public float SpellPenetration;
		public float CritHurtValue;
		public string note = string.Empty;
		public string Des_cn = string.Empty;
		public string Des_tw = string.Empty;
		public string Des_jp = string.Empty;
		public string Des_en = string.Empty;
		public string note2 = string.Empty;

		/// <summary>
		/// The language is checked on each read, not at load, and unlisted languages fall back to
		/// Des_cn, which holds text only if loading ran under enZh_cn.
		/// </summary>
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

		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			PropExchangeID = row.GetField(1).GetInt();
			Type = row.GetField(2).GetInt();
			PropID = row.GetField(3).GetInt();
			HP = row.GetField(4).GetFloat();
			ATK = row.GetField(5).GetFloat();
			Defense = row.GetField(6).GetFloat();
			SpellATK = row.GetField(7).GetFloat();
			SpellDefense = row.GetField(8).GetFloat();
			Crit = row.GetField(9).GetFloat();
			Miss = row.GetField(10).GetFloat();
			Hit = row.GetField(11).GetFloat();
			SpellCrit = row.GetField(12).GetFloat();
			SpellResist = row.GetField(13).GetFloat();
			SpellPenetration = row.GetField(14).GetFloat();
			CritHurtValue = row.GetField(15).GetFloat();
			note = row.GetField(16).GetString();
			// Columns 17–20 are one per language, and the unmatched ones are skipped, so only one
			// of the four Des_ fields gets text per load. The others keep string.Empty, so Des
			// returns an empty string after a language change unless the rows are loaded again.
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				Des_cn = row.GetField(17).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				Des_tw = row.GetField(18).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				Des_jp = row.GetField(19).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				Des_en = row.GetField(20).GetString();
			}
			note2 = row.GetField(21).GetString();
		}
	}
}
