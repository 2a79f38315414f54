/*
 * Fills a record with a three-language name from a Row. Init reads only the column for
 * CommonUseConfig.m_Language, and season_name chooses the field by the same setting when read.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class battleseason_times : ITDStruct
	{
		public int id;

		public int season;

		public string season_name_cn = string.Empty;

		public string season_name_tw = string.Empty;

		public string season_name_jp = string.Empty;

		public int limit_num;

		/// <summary>
		/// Has cases for cn, tw and jp. Any other language returns season_name_cn.
		/// </summary>
		public string season_name
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.season_name_cn;
				case ELanguage.enZh_TW:
					return this.season_name_tw;
				case ELanguage.enJa_JP:
					return this.season_name_jp;
				default:
					return this.season_name_cn;
				}
			}
		}

		public override void Init(Row row)
		{
			this.id = row.GetField(0).GetInt();
			this.season = row.GetField(1).GetInt();
			// Only one of columns 2 to 4 is read. Column 5 is always read, so its index does not
			// depend on the language.
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.season_name_cn = row.GetField(2).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.season_name_tw = row.GetField(3).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.season_name_jp = row.GetField(4).GetString();
			}
			this.limit_num = row.GetField(5).GetInt();
		}
	}
}
