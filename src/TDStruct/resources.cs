/*
 * Holds one resources row. Init reads ID and resourcename from columns 0 and 1 for every language,
 * and only the current language's text from columns 2 to 5 (cn, tw, jp, en). The resource getter
 * returns the copy for CommonUseConfig.m_Language, so a language switch after Init yields
 * string.Empty.
 */
using UnityEngine;
using Tuner.Data;
using System.Text;

namespace TDStruct
{
	public class resources:ITDStruct
	{
		public resources()
		{}
		public string resource
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return resource_cn;
				case ELanguage.enZh_TW:
					return resource_tw;
				case ELanguage.enEn:
					return resource_en;
				case ELanguage.enJa_JP:
					return resource_jp;
				}
				return resource_cn;
			}
		}
		public  int ID;
		public string resourcename = string.Empty;
		public string resource_cn = string.Empty;
		public string resource_tw = string.Empty;
		public string resource_jp = string.Empty;
		public string resource_en = string.Empty;

		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			resourcename = row.GetField(1).GetString();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				resource_cn = row.GetField(2).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				resource_tw = row.GetField(3).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				resource_jp = row.GetField(4).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				resource_en = row.GetField(5).GetString();
			}
		}
	}
}
