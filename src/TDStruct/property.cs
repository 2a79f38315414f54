/*
 * Holds one property row. Init reads Id from column 0, only the Des column of the current language
 * from columns 1 to 4 (cn, tw, jp, en), and talent_skill from column 5 for every language. The Des
 * getter then returns the copy for CommonUseConfig.m_Language, defaulting to Des_cn.
 */
using UnityEngine;
using Tuner.Data;
using System.Text;

namespace TDStruct
{
	public class property:ITDStruct
	{
		public property()
		{}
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
		public  int Id;
		public string Des_cn = string.Empty;
		public string Des_tw = string.Empty;
		public string Des_jp = string.Empty;
		public string Des_en = string.Empty;
		public string talent_skill = string.Empty;

		public override void Init(Row row)
		{
			Id = row.GetField(0).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				Des_cn = row.GetField(1).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				Des_tw = row.GetField(2).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				Des_jp = row.GetField(3).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				Des_en = row.GetField(4).GetString();
			}
			this.talent_skill = row.GetField(5).GetString();
		}
	}
}
