using System;
using Tuner.Data;

namespace TDStruct
{
	//联盟讨伐：据点
	public class LeagueCrusade : ITDStruct
	{
		public int ID;
		public int Type;
		public int ColNum;
		public int NeedBossPoint;
		public string Name_cn = string.Empty;
		public string Name_tw = string.Empty;
		public string Name_jp = string.Empty;
		public string Name_en = string.Empty;
		public string FamilyIcon = string.Empty;
		public string HaveNotOpenTip_cn = string.Empty;
		public string HaveNotOpenTip_tw = string.Empty;
		public string HaveNotOpenTip_jp = string.Empty;
		public string HaveNotOpenTip_en = string.Empty;

		public string Name
		{
			// Only the language active at Init has text; unlisted languages fall back to Name_cn.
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

		public string HaveNotOpenTip
		{
			// Same rule as Name.
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return HaveNotOpenTip_cn;
				case ELanguage.enZh_TW:
					return HaveNotOpenTip_tw;
				case ELanguage.enEn:
					return HaveNotOpenTip_en;
				case ELanguage.enJa_JP:
					return HaveNotOpenTip_jp;
				default:
					return HaveNotOpenTip_cn;
				}
			}
		}

		/// <summary>
		/// Columns 0 ID, 1 Type, 2 ColNum, 3 NeedBossPoint, names 4 to 7 (cn, tw, jp, en),
		/// 8 FamilyIcon, not-open tips 9 to 12 (cn, tw, jp, en). Only the current language's name
		/// and tip are read.
		/// </summary>
		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			Type = row.GetField(1).GetInt();
			ColNum = row.GetField(2).GetInt();
			NeedBossPoint = row.GetField(3).GetInt();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				Name_cn = row.GetField(4).GetString();
				HaveNotOpenTip_cn = row.GetField(9).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				Name_tw = row.GetField(5).GetString();
				HaveNotOpenTip_tw = row.GetField(10).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				Name_jp = row.GetField(6).GetString();
				HaveNotOpenTip_jp = row.GetField(11).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				Name_en = row.GetField(7).GetString();
				HaveNotOpenTip_en = row.GetField(12).GetString();
			}
			FamilyIcon = row.GetField(8).GetString();
		}
	}
}
