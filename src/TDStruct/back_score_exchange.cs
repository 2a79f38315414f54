/*
 * Fills one record from a Row, including a description stored in four language columns. Init reads
 * only the description column for the language in CommonUseConfig.m_Language at load time. The
 * descripe property chooses which language field to return from the same setting each time it is
 * read.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class back_score_exchange : ITDStruct
	{
		public int sore_type;

		public int expend;

		public int sore_get;

		public int type1;

		public int diao1;

		public string icon = string.Empty;

		public string descripe_cn = string.Empty;

		public string descripe_tw = string.Empty;

		public string descripe_jp = string.Empty;

		public string descripe_en = string.Empty;

		/// <summary>
		/// Reads m_Language on every call, not once at load. An unlisted language falls back to
		/// descripe_cn. A field is filled only if its language matched when Init ran, so any other
		/// field stays string.Empty.
		/// </summary>
		public string descripe
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.descripe_cn;
				case ELanguage.enZh_TW:
					return this.descripe_tw;
				case ELanguage.enEn:
					return this.descripe_en;
				case ELanguage.enJa_JP:
					return this.descripe_jp;
				default:
					return this.descripe_cn;
				}
			}
		}

		public override void Init(Row row)
		{
			this.sore_type = row.GetField(0).GetInt();
			this.expend = row.GetField(1).GetInt();
			this.sore_get = row.GetField(2).GetInt();
			this.type1 = row.GetField(3).GetInt();
			this.diao1 = row.GetField(4).GetInt();
			this.icon = row.GetField(5).GetString();
			// Only one of columns 6 to 9 is read per load. Under enJa_JP, for example, column 8
			// fills descripe_jp, and columns 6, 7 and 9 are never touched.
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.descripe_cn = row.GetField(6).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.descripe_tw = row.GetField(7).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.descripe_jp = row.GetField(8).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				this.descripe_en = row.GetField(9).GetString();
			}
		}
	}
}
