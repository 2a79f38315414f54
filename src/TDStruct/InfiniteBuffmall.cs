/*
 * Holds one buff entry keyed by TalentSkills, with a localized name and description, an icon and
 * two values. Init reads only the load-time language column of each localized group (1–4 and 6–9),
 * with BuffIcon at column 5 between them. Value1 is read as a float and Value2 as an int at the
 * end. BuffName and Describe choose a variant by the language at read time.
 */
using Tuner.Data;

namespace TDStruct
{
	//无限打折表
	public class InfiniteBuffmall : ITDStruct
	{
		public int TalentSkills;
		public string BuffName_cn = string.Empty;
		public string BuffName_tw = string.Empty;
		public string BuffName_jp = string.Empty;
		public string BuffName_en = string.Empty;
		public string BuffIcon = string.Empty;
		public string Describe_cn = string.Empty;
		public string Describe_tw = string.Empty;
		public string Describe_jp = string.Empty;
		public string Describe_en = string.Empty;
		public float Value1;
		public int Value2;

		/// <summary>
		/// Unlisted languages return BuffName_cn; any variant other than the one for the load-time
		/// language is string.Empty.
		/// </summary>
		public string BuffName
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return BuffName_cn;
				case ELanguage.enZh_TW:
					return BuffName_tw;
				case ELanguage.enEn:
					return BuffName_en;
				case ELanguage.enJa_JP:
					return BuffName_jp;
				default:
					return BuffName_cn;
				}
			}
		}

		public string Describe
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return Describe_cn;
				case ELanguage.enZh_TW:
					return Describe_tw;
				case ELanguage.enEn:
					return Describe_en;
				case ELanguage.enJa_JP:
					return Describe_jp;
				default:
					return Describe_cn;
				}
			}
		}

		public override void Init(Row row)
		{
			TalentSkills = row.GetField(0).GetInt();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				BuffName_cn = row.GetField(1).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				BuffName_tw = row.GetField(2).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				BuffName_jp = row.GetField(3).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				BuffName_en = row.GetField(4).GetString();
			}
			BuffIcon = row.GetField(5).GetString();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				Describe_cn = row.GetField(6).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				Describe_tw = row.GetField(7).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				Describe_jp = row.GetField(8).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				Describe_en = row.GetField(9).GetString();
			}
			// Value1 and Value2 have different numeric types, so swapping their columns in the
			// table would require swapping GetFloat and GetInt as well.
			Value1 = row.GetField(10).GetFloat();
			Value2 = row.GetField(11).GetInt();
		}
	}
}
