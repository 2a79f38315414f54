/*
 * Fills one chapter record from a Row. Name, story, voice and description each have four language
 * columns. Init loads only the columns that match CommonUseConfig.m_Language at that moment, and
 * the unmatched fields keep their string.Empty initial value. Four properties choose between the
 * language fields at read time, again by m_Language. A record therefore returns text only for the
 * language that was active when it was loaded.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class battleChapter : ITDStruct
	{
		public int ChapterId;

		public int Limit_level;

		public int Unlock_leaderlv;

		public int Book;

		public string ChapterlName_cn = string.Empty;

		public string ChapterlName_tw = string.Empty;

		public string ChapterlName_jp = string.Empty;

		public string ChapterlName_en = string.Empty;

		public string ChapterStory_cn = string.Empty;

		public string ChapterStory_tw = string.Empty;

		public string ChapterStory_jp = string.Empty;

		public string ChapterStory_en = string.Empty;

		public int Preface_speed;

		public float Preface_time;

		public string ChapterStoryVoice_cn = string.Empty;

		public string ChapterStoryVoice_tw = string.Empty;

		public string ChapterStoryVoice_jp = string.Empty;

		public string ChapterStoryVoice_en = string.Empty;

		public string ChapterDes_cn = string.Empty;

		public string ChapterDes_tw = string.Empty;

		public string ChapterDes_jp = string.Empty;

		public string ChapterDes_en = string.Empty;

		public int Difficulty;

		public int StarNum;

		public int OpenChapter;

		/// <summary>
		/// Chooses a name field by the current m_Language, with the _cn field as the fallback for
		/// unlisted languages. The other three getters follow the same pattern.
		/// </summary>
		public string ChapterlName
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.ChapterlName_cn;
				case ELanguage.enZh_TW:
					return this.ChapterlName_tw;
				case ELanguage.enEn:
					return this.ChapterlName_en;
				case ELanguage.enJa_JP:
					return this.ChapterlName_jp;
				default:
					return this.ChapterlName_cn;
				}
			}
		}

		public string ChapterStory
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.ChapterStory_cn;
				case ELanguage.enZh_TW:
					return this.ChapterStory_tw;
				case ELanguage.enEn:
					return this.ChapterStory_en;
				case ELanguage.enJa_JP:
					return this.ChapterStory_jp;
				default:
					return this.ChapterStory_cn;
				}
			}
		}

		/// <summary>
		/// Holds per-language strings from columns 14 to 17. They are returned without any lookup
		/// or loading of an asset here.
		/// </summary>
		public string ChapterStoryVoice
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.ChapterStoryVoice_cn;
				case ELanguage.enZh_TW:
					return this.ChapterStoryVoice_tw;
				case ELanguage.enEn:
					return this.ChapterStoryVoice_en;
				case ELanguage.enJa_JP:
					return this.ChapterStoryVoice_jp;
				default:
					return this.ChapterStoryVoice_cn;
				}
			}
		}

		public string ChapterDes
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.ChapterDes_cn;
				case ELanguage.enZh_TW:
					return this.ChapterDes_tw;
				case ELanguage.enEn:
					return this.ChapterDes_en;
				case ELanguage.enJa_JP:
					return this.ChapterDes_jp;
				default:
					return this.ChapterDes_cn;
				}
			}
		}

		/// <summary>
		/// Columns 0 to 3, 12 and 13, and 22 to 24 are read for every language. Of each four-column
		/// language group, only one column is read. Under enZh_TW, for example, the columns read
		/// are 0 to 3, 5, 9, 12, 13, 15, 19 and 22 to 24.
		/// </summary>
		public override void Init(Row row)
		{
			this.ChapterId = row.GetField(0).GetInt();
			this.Limit_level = row.GetField(1).GetInt();
			this.Unlock_leaderlv = row.GetField(2).GetInt();
			this.Book = row.GetField(3).GetInt();
			// The four checks in each group are exclusive, because m_Language holds one value.
			// Each group starts at a fixed column, so the offset order is cn, tw, jp, en.
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.ChapterlName_cn = row.GetField(4).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.ChapterlName_tw = row.GetField(5).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.ChapterlName_jp = row.GetField(6).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				this.ChapterlName_en = row.GetField(7).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.ChapterStory_cn = row.GetField(8).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.ChapterStory_tw = row.GetField(9).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.ChapterStory_jp = row.GetField(10).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				this.ChapterStory_en = row.GetField(11).GetString();
			}
			// These non-localized columns sit between the story group and the voice group. They
			// are read unconditionally, so their indices do not depend on the language.
			this.Preface_speed = row.GetField(12).GetInt();
			this.Preface_time = row.GetField(13).GetFloat();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.ChapterStoryVoice_cn = row.GetField(14).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.ChapterStoryVoice_tw = row.GetField(15).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.ChapterStoryVoice_jp = row.GetField(16).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				this.ChapterStoryVoice_en = row.GetField(17).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.ChapterDes_cn = row.GetField(18).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.ChapterDes_tw = row.GetField(19).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.ChapterDes_jp = row.GetField(20).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				this.ChapterDes_en = row.GetField(21).GetString();
			}
			// The last three columns are ints. Column 24 is the final index this record reads.
			this.Difficulty = row.GetField(22).GetInt();
			this.StarNum = row.GetField(23).GetInt();
			this.OpenChapter = row.GetField(24).GetInt();
		}
	}
}
