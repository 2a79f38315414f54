/*
 * Holds one prompt row. Init reads id and type from columns 0 and 1, only the current language's
 * text from columns 2 to 5 (cn, tw, jp, en), and JUMP and backup from columns 6 and 7 for every
 * language. The prompt_content getter returns the field that matches CommonUseConfig.m_Language,
 * so the language has to be the same at Init and at read time.
 */
using UnityEngine;
using Tuner.Data;
using System.Text;

namespace TDStruct
{
	public class prompt:ITDStruct
	{
		public prompt()
		{}
		public string prompt_content
		{
			get
			{
				switch(CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return prompt_content_cn;
				case ELanguage.enZh_TW:
					return prompt_content_tw;
				case ELanguage.enEn:
					return prompt_content_en;
				case ELanguage.enJa_JP:
					return prompt_content_jp;
				}
				return prompt_content_cn;
			}
		}
		public  int id;
		public  int type;
		public string prompt_content_cn = string.Empty;
		public string prompt_content_tw = string.Empty;
		public string prompt_content_jp = string.Empty;
		public string prompt_content_en = string.Empty;
		public string JUMP = string.Empty;
		public string backup = string.Empty;

		public override void Init(Row row)
		{
			id = row.GetField(0).GetInt();
			type = row.GetField(1).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				prompt_content_cn = row.GetField(2).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				prompt_content_tw = row.GetField(3).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				prompt_content_jp = row.GetField(4).GetString();
			}
			if(CommonUseConfig.m_Language == ELanguage.enEn)
			{
				prompt_content_en = row.GetField(5).GetString();
			}
			JUMP = row.GetField(6).GetString();
			backup = row.GetField(7).GetString();
		}
	}
}
