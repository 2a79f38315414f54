/*
 * Fills one record from a Row. It has a three-language description and reads only the column for
 * CommonUseConfig.m_Language at load time.
 */
using Tuner.Data;
using UnityEngine;

namespace TDStruct
{
	public class battlepass_task : ITDStruct
	{
		public int id;

		public int task_condition;

		public int task_num;

		public string des_cn = string.Empty;

		public string des_tw = string.Empty;

		public string des_jp = string.Empty;

		public int active_point;

		public string icon = string.Empty;

		/// <summary>
		/// Has cases for cn, tw and jp only. Any other language returns des_cn.
		/// </summary>
		public string des
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return this.des_cn;
				case ELanguage.enZh_TW:
					return this.des_tw;
				case ELanguage.enJa_JP:
					return this.des_jp;
				default:
					return this.des_cn;
				}
			}
		}

		public override void Init(Row row)
		{
			this.id = row.GetField(0).GetInt();
			this.task_condition = row.GetField(1).GetInt();
			this.task_num = row.GetField(2).GetInt();
			// Under enEn none of columns 3 to 5 is read, so every des field stays string.Empty.
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				this.des_cn = row.GetField(3).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				this.des_tw = row.GetField(4).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				this.des_jp = row.GetField(5).GetString();
			}
			this.active_point = row.GetField(6).GetInt();
			this.icon = row.GetField(7).GetString();
		}
	}
}
