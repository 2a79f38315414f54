/*
 * Maps one server entry: an ID, SDK_id, a localized area label, an icon and an if_default int.
 * Init reads only the area column (2–5) for the language active at load, and SDK_area chooses a
 * variant each time it is read.
 */
using Tuner.Data;

namespace TDStruct
{
	//国际服对应表
	public class InternationalServer : ITDStruct
	{
		public int ID;
		public int SDK_id;
		public string SDK_area_cn = string.Empty;
		public string SDK_area_tw = string.Empty;
		public string SDK_area_jp = string.Empty;
		public string SDK_area_en = string.Empty;
		public string area_icon = string.Empty;
		public int if_default;

		/// <summary>
		/// Returns string.Empty for any listed language other than the one loaded, and SDK_area_cn
		/// for unlisted languages; that field is filled only when loading ran under enZh_cn.
		/// </summary>
		public string SDK_area
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
				case ELanguage.enZh_cn:
					return SDK_area_cn;
				case ELanguage.enZh_TW:
					return SDK_area_tw;
				case ELanguage.enEn:
					return SDK_area_en;
				case ELanguage.enJa_JP:
					return SDK_area_jp;
				default:
					return SDK_area_cn;
				}
			}
		}

		public override void Init(Row row)
		{
			ID = row.GetField(0).GetInt();
			SDK_id = row.GetField(1).GetInt();
			if (CommonUseConfig.m_Language == ELanguage.enZh_cn)
			{
				SDK_area_cn = row.GetField(2).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enZh_TW)
			{
				SDK_area_tw = row.GetField(3).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enJa_JP)
			{
				SDK_area_jp = row.GetField(4).GetString();
			}
			if (CommonUseConfig.m_Language == ELanguage.enEn)
			{
				SDK_area_en = row.GetField(5).GetString();
			}
			area_icon = row.GetField(6).GetString();
			if_default = row.GetField(7).GetInt();
		}
	}
}
