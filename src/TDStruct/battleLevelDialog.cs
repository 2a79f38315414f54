/*
 * Fills one dialog-line record from a Row. The speaker name has three language columns, while the
 * content and the female content have four each. Init reads only the columns for
 * CommonUseConfig.m_Language at load time, and the properties choose a field by the same setting
 * when they are read. Fields for languages that were not loaded keep string.Empty.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class battleLevelDialog : ITDStruct
	{
		public int Id;

		public int DialogId;

		public int SeedId;

		public int Location;

		/// <summary>
		/// LeaderName has cn, tw and jp fields, in columns 4 to 6, and no _en field.
		/// </summary>
		public string LeaderName_cn = string.Empty;

		public string LeaderName_tw = string.Empty;

		public string LeaderName_jp = string.Empty;

		public int LeaderId;

		public string Content_cn = string.Empty;

		public string Content_tw = string.Empty;

		public string Content_jp = string.Empty;

		public string Content_en = string.Empty;

		/// <summary>
		/// These are a second set of content strings in columns 12 to 15. They use the same
		/// four-language layout as Content.
		/// </summary>
		public string Content_Female_cn = string.Empty;

		public string Content_Female_tw = string.Empty;

		public string Content_Female_jp = string.Empty;

		public string Content_Female_en = string.Empty;

		public int Dialogue_speed;

		/// <summary>
		/// The getter has no enEn case, so enEn falls through to LeaderName_cn. Init does not read
		/// any of columns 4 to 6 under enEn.
		/// </summary>
		public string LeaderName
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.LeaderName_cn;
				case ELanguage.enZh_TW:
					return this.LeaderName_tw;
				case ELanguage.enJa_JP:
					return this.LeaderName_jp;
				default:
					return this.LeaderName_cn;
				}
			}
		}

		public string Content
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.Content_cn;
				case ELanguage.enZh_TW:
					return this.Content_tw;
				case ELanguage.enEn:
					return this.Content_en;
				case ELanguage.enJa_JP:
					return this.Content_jp;
				default:
					return this.Content_cn;
				}
			}
		}

		public string Content_Female
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.Content_Female_cn;
				case ELanguage.enZh_TW:
					return this.Content_Female_tw;
				case ELanguage.enEn:
					return this.Content_Female_en;
				case ELanguage.enJa_JP:
					return this.Content_Female_jp;
				default:
					return this.Content_Female_cn;
				}
			}
		}

		/// <summary>
		/// Under enEn, for example, the columns read are 0 to 3, 7, 11, 15 and 16. Every language
		/// reads columns 0 to 3, 7 and 16.
		/// </summary>
		public override void Init(Row row)
		{
			this.Id = row.GetField(0).GetInt();
			this.DialogId = row.GetField(1).GetInt();
			this.SeedId = row.GetField(2).GetInt();
			this.Location = row.GetField(3).GetInt();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.LeaderName_cn = row.GetField(4).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.LeaderName_tw = row.GetField(5).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.LeaderName_jp = row.GetField(6).GetString();
			}
			// Read unconditionally, between the three-column name group and the content group.
			this.LeaderId = row.GetField(7).GetInt();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.Content_cn = row.GetField(8).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.Content_tw = row.GetField(9).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.Content_jp = row.GetField(10).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				this.Content_en = row.GetField(11).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.Content_Female_cn = row.GetField(12).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.Content_Female_tw = row.GetField(13).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.Content_Female_jp = row.GetField(14).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				this.Content_Female_en = row.GetField(15).GetString();
			}
			this.Dialogue_speed = row.GetField(16).GetInt();
		}
	}
}
