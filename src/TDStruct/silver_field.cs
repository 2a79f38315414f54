/*
 * Holds one silver_field row. Init reads floor_num and field_num from columns 0 and 1, the reward
 * and weight int lists from columns 2 and 3, then special_reward, background and stone from
 * columns 4 to 6, all for every language. Only the current language's title is read from columns 7
 * to 10 (cn, tw, jp, en), and the title getter returns that copy, defaulting to title_cn.
 */
using UnityEngine;
using System.Collections.Generic;
using Tuner.Data;
using System.Text;

namespace TDStruct
{
	public class silver_field:ITDStruct
	{
		public silver_field()
		{}
		public string title
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return title_cn;
				case ELanguage.enZh_TW:
					return title_tw;
				case ELanguage.enEn:
					return title_en;
				case ELanguage.enJa_JP:
					return title_jp;
				}
				return title_cn;
			}
		}
		public  int floor_num;
		public  int field_num;
		public List<int>  reward = new List<int>();
		public List<int>  weight = new List<int>();
		public  int special_reward;
		public string background = string.Empty;
		public string stone = string.Empty;
		public string title_cn = string.Empty;
		public string title_tw = string.Empty;
		public string title_jp = string.Empty;
		public string title_en = string.Empty;

		public override void Init(Row row)
		{
			floor_num = row.GetField(0).GetInt();
			field_num = row.GetField(1).GetInt();
			// reward and weight are parsed independently; nothing here compares the lengths of the
			// two lists.
			reward = row.GetField(2).GetIntList();
			weight = row.GetField(3).GetIntList();
			special_reward = row.GetField(4).GetInt();
			background = row.GetField(5).GetString();
			stone = row.GetField(6).GetString();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				title_cn = row.GetField(7).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				title_tw = row.GetField(8).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				title_jp = row.GetField(9).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				title_en = row.GetField(10).GetString();
			}
		}
	}
}
