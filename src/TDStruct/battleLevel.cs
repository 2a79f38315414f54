/*
 * Fills one level record from a Row with 34 columns. The name, description, win condition and
 * General text each have four language columns. LevelNums has only three, with no _tw column, so
 * the language groups do not all have the same width. Init reads only the columns for
 * CommonUseConfig.m_Language at load time, and the localized properties choose a field by the same
 * setting when they are read. All int columns and note1111 are read regardless of language.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class battleLevel : ITDStruct
	{
		public int LevelId;

		public int ForeLevel;

		public int Levelmap;

		public string LevelName_cn = string.Empty;

		public string LevelName_tw = string.Empty;

		public string LevelName_jp = string.Empty;

		public string LevelName_en = string.Empty;

		/// <summary>
		/// Column 7, read for every language. It lies between the name group and the LevelNums
		/// group.
		/// </summary>
		public string note1111 = string.Empty;

		/// <summary>
		/// LevelNums has cn, jp and en fields only, in columns 8, 9 and 10. As a result, the
		/// description group starts at column 11, not 12.
		/// </summary>
		public string LevelNums_cn = string.Empty;

		public string LevelNums_jp = string.Empty;

		public string LevelNums_en = string.Empty;

		public string LevelDes_cn = string.Empty;

		public string LevelDes_tw = string.Empty;

		public string LevelDes_jp = string.Empty;

		public string LevelDes_en = string.Empty;

		public string WinCondition_cn = string.Empty;

		public string WinCondition_tw = string.Empty;

		public string WinCondition_jp = string.Empty;

		public string WinCondition_en = string.Empty;

		public int WinCondition_id;

		public int WinCondition_value;

		public int LastLevel;

		public string General_cn = string.Empty;

		public string General_tw = string.Empty;

		public string General_jp = string.Empty;

		public string General_en = string.Empty;

		public int General_id;

		public int DialogId;

		public int EndDialogId;

		public int DialogOver;

		public int ChapterId;

		public int Cost_Physical;

		public int Limit_times;

		public int Reward_id;

		/// <summary>
		/// Chooses a name field by the current m_Language, with the _cn field as the fallback.
		/// Fields for languages that did not match at load time hold string.Empty.
		/// </summary>
		public string LevelName
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.LevelName_cn;
				case ELanguage.enZh_TW:
					return this.LevelName_tw;
				case ELanguage.enEn:
					return this.LevelName_en;
				case ELanguage.enJa_JP:
					return this.LevelName_jp;
				default:
					return this.LevelName_cn;
				}
			}
		}

		/// <summary>
		/// This getter has no enZh_TW case, so that language reaches the default and reads
		/// LevelNums_cn. Init does not fill LevelNums_cn under enZh_TW, because none of columns 8
		/// to 10 is read for that language.
		/// </summary>
		public string LevelNums
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.LevelNums_cn;
				case ELanguage.enEn:
					return this.LevelNums_en;
				case ELanguage.enJa_JP:
					return this.LevelNums_jp;
				default:
					return this.LevelNums_cn;
				}
			}
		}

		public string LevelDes
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.LevelDes_cn;
				case ELanguage.enZh_TW:
					return this.LevelDes_tw;
				case ELanguage.enEn:
					return this.LevelDes_en;
				case ELanguage.enJa_JP:
					return this.LevelDes_jp;
				default:
					return this.LevelDes_cn;
				}
			}
		}

		public string WinCondition
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.WinCondition_cn;
				case ELanguage.enZh_TW:
					return this.WinCondition_tw;
				case ELanguage.enEn:
					return this.WinCondition_en;
				case ELanguage.enJa_JP:
					return this.WinCondition_jp;
				default:
					return this.WinCondition_cn;
				}
			}
		}

		public string General
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.General_cn;
				case ELanguage.enZh_TW:
					return this.General_tw;
				case ELanguage.enEn:
					return this.General_en;
				case ELanguage.enJa_JP:
					return this.General_jp;
				default:
					return this.General_cn;
				}
			}
		}

		/// <summary>
		/// Each group reads one column for the active language. Under enJa_JP, for example, the
		/// columns read are 0 to 2, 5, 7, 9, 13, 17, 19 to 21, 24 and 26 to 33.
		/// </summary>
		public override void Init(Row row)
		{
			this.LevelId = row.GetField(0).GetInt();
			this.ForeLevel = row.GetField(1).GetInt();
			this.Levelmap = row.GetField(2).GetInt();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.LevelName_cn = row.GetField(3).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.LevelName_tw = row.GetField(4).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.LevelName_jp = row.GetField(5).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				this.LevelName_en = row.GetField(6).GetString();
			}
			// Read unconditionally, so this column keeps its index whatever the language.
			this.note1111 = row.GetField(7).GetString();
			// Only three checks appear here, matching the three LevelNums columns. Under enZh_TW
			// none of columns 8 to 10 is read.
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.LevelNums_cn = row.GetField(8).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.LevelNums_jp = row.GetField(9).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				this.LevelNums_en = row.GetField(10).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.LevelDes_cn = row.GetField(11).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.LevelDes_tw = row.GetField(12).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.LevelDes_jp = row.GetField(13).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				this.LevelDes_en = row.GetField(14).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.WinCondition_cn = row.GetField(15).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.WinCondition_tw = row.GetField(16).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.WinCondition_jp = row.GetField(17).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				this.WinCondition_en = row.GetField(18).GetString();
			}
			// Columns 19 to 21 are ints read for every language, between the win-condition group
			// and the General group.
			this.WinCondition_id = row.GetField(19).GetInt();
			this.WinCondition_value = row.GetField(20).GetInt();
			this.LastLevel = row.GetField(21).GetInt();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.General_cn = row.GetField(22).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.General_tw = row.GetField(23).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.General_jp = row.GetField(24).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				this.General_en = row.GetField(25).GetString();
			}
			// Columns 26 to 33 are all ints read in order. Column 33 is the final index this
			// record reads.
			this.General_id = row.GetField(26).GetInt();
			this.DialogId = row.GetField(27).GetInt();
			this.EndDialogId = row.GetField(28).GetInt();
			this.DialogOver = row.GetField(29).GetInt();
			this.ChapterId = row.GetField(30).GetInt();
			this.Cost_Physical = row.GetField(31).GetInt();
			this.Limit_times = row.GetField(32).GetInt();
			this.Reward_id = row.GetField(33).GetInt();
		}
	}
}
