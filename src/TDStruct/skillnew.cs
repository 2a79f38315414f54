/*
 * Holds one skill row at one level, keyed by ID with SkillId and level beside it. Init reads
 * columns 0 to 48 by fixed index. The four localized groups, SkillName, Des, NextDes and PopLabel,
 * are read only for CommonUseConfig.m_Language. Everything else, including the numeric tuning
 * values and effect strings, is read for every language. The four getters return the copy for the
 * current language, so that language must be set before Init and stay the same.
 */
using UnityEngine;
using System.Collections.Generic;
using Tuner.Data;
using System.Text;

namespace TDStruct
{
	public class skillnew:ITDStruct
	{
		public skillnew()
		{}
		public string SkillName
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return SkillName_cn;
				case ELanguage.enZh_TW:
					return SkillName_tw;
				case ELanguage.enEn:
					return SkillName_en;
				case ELanguage.enJa_JP:
					return SkillName_jp;
				}
				// Any other language value falls back to SkillName_cn, and the Des, NextDes and
				// PopLabel getters fall back to their _cn fields the same way.
				return SkillName_cn;
			}
		}
		public string Des
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return Des_cn;
				case ELanguage.enZh_TW:
					return Des_tw;
				case ELanguage.enEn:
					return Des_en;
				case ELanguage.enJa_JP:
					return Des_jp;
				}
				return Des_cn;
			}
		}
		public string NextDes
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return NextDes_cn;
				case ELanguage.enZh_TW:
					return NextDes_tw;
				case ELanguage.enEn:
					return NextDes_en;
				case ELanguage.enJa_JP:
					return NextDes_jp;
				}
				return NextDes_cn;
			}
		}
		public string PopLabel
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return PopLabel_cn;
				case ELanguage.enZh_TW:
					return PopLabel_tw;
				case ELanguage.enEn:
					return PopLabel_en;
				case ELanguage.enJa_JP:
					return PopLabel_jp;
				}
				return PopLabel_cn;
			}
		}
		public  int ID;
		public  int SkillId;
		public  int level;
		public string leader = string.Empty;
		public string SkillName_cn = string.Empty;
		public string SkillName_tw = string.Empty;
		public string SkillName_jp = string.Empty;
		public string SkillName_en = string.Empty;
		/// <summary>
		/// Auto_Type_Des, Auto_Type_note and Auto_Des come from columns 8 to 10, between the
		/// SkillName and Des groups; Auto_Des is parsed as an int list.
		/// </summary>
		public int Auto_Type_Des;
		public string Auto_Type_note = string.Empty;
		public List<int>  Auto_Des = new List<int>();
		public string Des_cn = string.Empty;
		public string Des_tw = string.Empty;
		public string Des_jp = string.Empty;
		public string Des_en = string.Empty;
		public string NextDes_cn = string.Empty;
		public string NextDes_tw = string.Empty;
		public string NextDes_jp = string.Empty;
		public string NextDes_en = string.Empty;
		public int Anger;
		public int IsCostSun;
		public float Cdtime;
		public int ToAreaOrTeam;
		public int Target;
		public int TargetFilter;
		public int Area;
		public float Radius;
		public float Ratio1;
		public float Ratio2;
		public string BuffTypeSet = string.Empty;
		public string SelfBuff = string.Empty;
		public int SkillType;
		public int Time;
		public int Is_SpellTime;
		public float Value1;
		public float Value2;
		public float Value3;
		public float SelfBuffValue;
		public string TargetEffect = string.Empty;
		public string OtherTargetEffect = string.Empty;
		public int EffectType;
		public int EffectId;
		public int ConEffTarget;
		public float Delay;
		public int IsPopLabel;
		public string PopLabel_cn = string.Empty;
		public string PopLabel_tw = string.Empty;
		public string PopLabel_jp = string.Empty;
		public string PopLabel_en = string.Empty;

		/// <summary>
		/// Adding or removing any column before 48 shifts every later index, so the table layout
		/// and these indices have to change together.
		/// </summary>
		public override void Init(Row row)
		{
			// Column map: SkillName at 4 to 7, Des at 11 to 14, NextDes at 15 to 18 and PopLabel
			// at 45 to 48. Each group runs in the order cn, tw, jp, en, which differs from the cn,
			// TW, en, jp order the getters test.
			ID = row.GetField(0).GetInt();
			SkillId = row.GetField(1).GetInt();
			level = row.GetField(2).GetInt();
			// leader is read as a plain string for every language.
			this.leader = row.GetField(3).GetString();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				SkillName_cn = row.GetField(4).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				SkillName_tw = row.GetField(5).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				SkillName_jp = row.GetField(6).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				SkillName_en = row.GetField(7).GetString();
			}
			Auto_Type_Des = row.GetField(8).GetInt();
			Auto_Type_note = row.GetField(9).GetString();
			Auto_Des = row.GetField(10).GetIntList();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				Des_cn = row.GetField(11).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				Des_tw = row.GetField(12).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				Des_jp = row.GetField(13).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				Des_en = row.GetField(14).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				NextDes_cn = row.GetField(15).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				NextDes_tw = row.GetField(16).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				NextDes_jp = row.GetField(17).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				NextDes_en = row.GetField(18).GetString();
			}
			// Columns 19 to 44 are read unconditionally. Cdtime at 21, Radius, Ratio1 and Ratio2
			// at 26 to 28, Value1 to Value3 and SelfBuffValue at 34 to 37, and Delay at 43 are
			// read as floats; the rest are read as ints or strings.
			Anger = row.GetField(19).GetInt();
			IsCostSun = row.GetField(20).GetInt();
			Cdtime = row.GetField(21).GetFloat();
			ToAreaOrTeam = row.GetField(22).GetInt();
			Target = row.GetField(23).GetInt();
			TargetFilter = row.GetField(24).GetInt();
			Area = row.GetField(25).GetInt();
			Radius = row.GetField(26).GetFloat();
			Ratio1 = row.GetField(27).GetFloat();
			Ratio2 = row.GetField(28).GetFloat();
			// BuffTypeSet and SelfBuff at 29 and 30, and TargetEffect and OtherTargetEffect at 38
			// and 39, are kept as raw strings; nothing here parses them.
			BuffTypeSet = row.GetField(29).GetString();
			SelfBuff = row.GetField(30).GetString();
			SkillType = row.GetField(31).GetInt();
			Time = row.GetField(32).GetInt();
			Is_SpellTime = row.GetField(33).GetInt();
			Value1 = row.GetField(34).GetFloat();
			Value2 = row.GetField(35).GetFloat();
			Value3 = row.GetField(36).GetFloat();
			SelfBuffValue = row.GetField(37).GetFloat();
			TargetEffect = row.GetField(38).GetString();
			OtherTargetEffect = row.GetField(39).GetString();
			EffectType = row.GetField(40).GetInt();
			EffectId = row.GetField(41).GetInt();
			ConEffTarget = row.GetField(42).GetInt();
			Delay = row.GetField(43).GetFloat();
			// IsPopLabel at 44 is read for every language. The PopLabel texts at 45 to 48 follow
			// it and end the row.
			IsPopLabel = row.GetField(44).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				PopLabel_cn = row.GetField(45).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				PopLabel_tw = row.GetField(46).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				PopLabel_jp = row.GetField(47).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				PopLabel_en = row.GetField(48).GetString();
			}
		}
	}
}
