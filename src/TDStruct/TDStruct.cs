/*
 * Defines record types that each hold one row of a game data table, filled by an Init override
 * that copies a Tuner.Data.Row into public fields by fixed column index. Localized text is kept as
 * one field per language, but Init reads only the column matching CommonUseConfig.m_Language at
 * load time and leaves the other language fields as string.Empty. A getter property then picks the
 * field for whatever language is current when it is read. Init must therefore run after the
 * language is set, and a getter returns loaded text only while the language still matches the one
 * used at load time.
 */
namespace TDStruct
{
	using Tuner.Data;

	/// <summary>
	/// Maps a three-column row; the Init below reads Picture from column 1 and DialogId from column
	/// 2, so the column order is not the field declaration order.
	/// </summary>
	public class first_guide : ITDStruct
	{
		public int Id;
		public int DialogId;
		public string Picture = string.Empty;


		public first_guide() {}
		/// <summary>
		/// Indices are positional: inserting a column in the table shifts every later index here,
		/// and each GetField call must be renumbered to match.
		/// </summary>
		public override void Init(Tuner.Data.Row row)
		{
			this.Id = row.GetField(0).GetInt();
			this.Picture = row.GetField(1).GetString();
			this.DialogId = row.GetField(2).GetInt();
		}
	}

	/// <summary>
	/// Shop entry row with localized names in columns 2 to 5 and numeric settings in columns 6 to
	/// 9.
	/// </summary>
	public class friendshipmall : ITDStruct
	{
		public int MainID;
		public int id;
		public string name_cn = string.Empty;
		public string name_Tw = string.Empty;
		public string name_jp = string.Empty;
		public string name_en = string.Empty;
		public int Price;
		public int Num;
		public int limit_type;
		public int BuyTimes;


		public friendshipmall() {}
		/// <summary>
		/// Picks the name field by the language current at read time, not at load time; if
		/// m_Language changed after Init, the field for the new language was never loaded and this
		/// returns string.Empty.
		/// </summary>
		public string name
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return name_cn;
					case ELanguage.enZh_TW:
						return name_Tw;
					case ELanguage.enEn:
						return name_en;
					case ELanguage.enJa_JP:
						return name_jp;
					// For a language outside the four cases this falls back to name_cn, but Init
					// fills name_cn only when the language is enZh_cn, so that fallback yields
					// string.Empty.
					default:
						return name_cn;
				}
			}
		}

		/// <summary>
		/// Reads ten columns by position; for example, with m_Language = enJa_JP, columns 2 and 5
		/// are skipped, column 4 goes into name_jp, and column 3 is read into name_Tw regardless.
		/// </summary>
		public override void Init(Tuner.Data.Row row)
		{
			this.MainID = row.GetField(0).GetInt();
			this.id = row.GetField(1).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.name_cn = row.GetField(2).GetString();
			
			 // Unlike the other three language columns, this one is loaded under every language,
			 // so name_Tw always holds column 3 after Init.
			 this.name_Tw = row.GetField(3).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.name_jp = row.GetField(4).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.name_en = row.GetField(5).GetString();
			
			 // The numeric columns after the language block are read whatever the language, so
			 // their indices stay fixed at 6 to 9 even though some language columns were skipped.
			 this.Price = row.GetField(6).GetInt();
			 this.Num = row.GetField(7).GetInt();
			 this.limit_type = row.GetField(8).GetInt();
			 this.BuyTimes = row.GetField(9).GetInt();
		}
	}

	/// <summary>
	/// Row with a numeric key in column 0, four language variants of a name in columns 1 to 4 and
	/// level in column 5.
	/// </summary>
	public class functionjump : ITDStruct
	{
		public int enBase;
		public string functionname_cn = string.Empty;
		public string functionname_tw = string.Empty;
		public string functionname_jp = string.Empty;
		public string functionname_en = string.Empty;
		public int level;


		public functionjump() {}
		/// <summary>
		/// Returns the variant for the current language; only the one loaded under the language
		/// active during Init holds text.
		/// </summary>
		public string functionname
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return functionname_cn;
					case ELanguage.enZh_TW:
						return functionname_tw;
					case ELanguage.enEn:
						return functionname_en;
					case ELanguage.enJa_JP:
						return functionname_jp;
					default:
						return functionname_cn;
				}
			}
		}

		/// <summary>
		/// Each language column index is tied to one language; with m_Language = enEn only column 4
		/// is read and the other three name fields stay string.Empty.
		/// </summary>
		public override void Init(Tuner.Data.Row row)
		{
			this.enBase = row.GetField(0).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.functionname_cn = row.GetField(1).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.functionname_tw = row.GetField(2).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.functionname_jp = row.GetField(3).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.functionname_en = row.GetField(4).GetString();
			
			 // level sits after all four language columns, so it keeps index 5 even though at most
			 // one language column was actually read.
			 this.level = row.GetField(5).GetInt();
		}
	}

	/// <summary>
	/// Row with no per-language fields: every column is read unconditionally, including Name, name1
	/// and name2.
	/// </summary>
	public class gemstones : ITDStruct
	{
		public int ID;
		public int ItemID;
		public string Name = string.Empty;
		public int StarLevel;
		public int StoneType;
		public int SuitID;
		public int NeedCoin;
		public int EffectType1;
		public float Value1;
		public string name1 = string.Empty;
		public int EffectType2;
		public string name2 = string.Empty;
		public float Value2;


		public gemstones() {}
		/// <summary>
		/// Reads thirteen columns; the two effect groups are laid out as type, text, value in the
		/// row, which is not the order the fields are declared in.
		/// </summary>
		public override void Init(Tuner.Data.Row row)
		{
			this.ID = row.GetField(0).GetInt();
			this.ItemID = row.GetField(1).GetInt();
			this.Name = row.GetField(2).GetString();
			this.StarLevel = row.GetField(3).GetInt();
			this.StoneType = row.GetField(4).GetInt();
			this.SuitID = row.GetField(5).GetInt();
			this.NeedCoin = row.GetField(6).GetInt();
			this.EffectType1 = row.GetField(7).GetInt();
			// name1 is column 8 and Value1 column 9, although Value1 is declared first; swapping
			// these indices would read the wrong type from each column.
			this.name1 = row.GetField(8).GetString();
			// Value1 and Value2 are read with GetFloat, while every other numeric column in this
			// class uses GetInt.
			this.Value1 = row.GetField(9).GetFloat();
			this.EffectType2 = row.GetField(10).GetInt();
			this.name2 = row.GetField(11).GetString();
			this.Value2 = row.GetField(12).GetFloat();
		}
	}

	/// <summary>
	/// Row holding two localized text groups, Name in columns 1 to 4 and Des in columns 8 to 11,
	/// with shared numeric and text columns between and after them.
	/// </summary>
	public class gemsuit : ITDStruct
	{
		public int ID;
		public string Name_cn = string.Empty;
		public string Name_tw = string.Empty;
		public string Name_jp = string.Empty;
		public string Name_en = string.Empty;
		public int SuitStarOpen;
		public int ActivateNum;
		public int TalentSkill;
		public string Des_cn = string.Empty;
		public string Des_tw = string.Empty;
		public string Des_jp = string.Empty;
		public string Des_en = string.Empty;
		public string effect = string.Empty;
		public string note = string.Empty;


		public gemsuit() {}
		/// <summary>
		/// Chooses among Name_cn, Name_tw, Name_en and Name_jp by current language; default falls
		/// back to Name_cn.
		/// </summary>
		public string Name
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return Name_cn;
					case ELanguage.enZh_TW:
						return Name_tw;
					case ELanguage.enEn:
						return Name_en;
					case ELanguage.enJa_JP:
						return Name_jp;
					default:
						return Name_cn;
				}
			}
		}

		/// <summary>
		/// Same selection as Name but over the Des fields; both getters read the same global
		/// language value, so they always agree on which variant to return.
		/// </summary>
		public string Des
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return Des_cn;
					case ELanguage.enZh_TW:
						return Des_tw;
					case ELanguage.enEn:
						return Des_en;
					case ELanguage.enJa_JP:
						return Des_jp;
					default:
						return Des_cn;
				}
			}
		}

		/// <summary>
		/// Loads fourteen columns; for each of the two language groups only one column is read, the
		/// one matching m_Language, so under enZh_TW columns 2 and 9 are the only localized ones
		/// loaded.
		/// </summary>
		public override void Init(Tuner.Data.Row row)
		{
			this.ID = row.GetField(0).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.Name_cn = row.GetField(1).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.Name_tw = row.GetField(2).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.Name_jp = row.GetField(3).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.Name_en = row.GetField(4).GetString();
			
			 // These three numeric columns lie between the Name group and the Des group and are
			 // read under every language.
			 this.SuitStarOpen = row.GetField(5).GetInt();
			 this.ActivateNum = row.GetField(6).GetInt();
			 this.TalentSkill = row.GetField(7).GetInt();
			// The second language group starts at column 8; its per-language order matches the
			// first group: cn, tw, jp, en.
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.Des_cn = row.GetField(8).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.Des_tw = row.GetField(9).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.Des_jp = row.GetField(10).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.Des_en = row.GetField(11).GetString();
			
			 // effect and note are plain strings with no language variants and are read for every
			 // language.
			 this.effect = row.GetField(12).GetString();
			 this.note = row.GetField(13).GetString();
		}
	}

	/// <summary>
	/// Row describing one item entry of a bag, with localized description in columns 2 to 5 and
	/// item settings in columns 6 to 11.
	/// </summary>
	public class giftbag : ITDStruct
	{
		public int Id;
		public int BagId;
		public string des_cn = string.Empty;
		public string des_tw = string.Empty;
		public string des_jp = string.Empty;
		public string des_en = string.Empty;
		public int Position;
		public int ItemId;
		public string beizhu = string.Empty;
		public int ItemNum;
		public int ItemOdds;
		public int FixedDrop;


		public giftbag() {}
		/// <summary>
		/// Returns the description variant for the current language; empty unless it matches the
		/// language that was active during Init.
		/// </summary>
		public string des
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return des_cn;
					case ELanguage.enZh_TW:
						return des_tw;
					case ELanguage.enEn:
						return des_en;
					case ELanguage.enJa_JP:
						return des_jp;
					default:
						return des_cn;
				}
			}
		}

		/// <summary>
		/// Reads twelve columns: two ids, one language column chosen by m_Language, then six
		/// columns read unconditionally.
		/// </summary>
		public override void Init(Tuner.Data.Row row)
		{
			this.Id = row.GetField(0).GetInt();
			this.BagId = row.GetField(1).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.des_cn = row.GetField(2).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.des_tw = row.GetField(3).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.des_jp = row.GetField(4).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.des_en = row.GetField(5).GetString();
			
			 // From here every column is read regardless of language; beizhu at column 8 is a
			 // string between integer columns, so its GetString must stay at that index.
			 this.Position = row.GetField(6).GetInt();
			 this.ItemId = row.GetField(7).GetInt();
			 this.beizhu = row.GetField(8).GetString();
			 this.ItemNum = row.GetField(9).GetInt();
			 this.ItemOdds = row.GetField(10).GetInt();
			 this.FixedDrop = row.GetField(11).GetInt();
		}
	}

	/// <summary>
	/// Row describing one step of a guided sequence, with two localized text groups and panel, area
	/// and arrow placement values.
	/// </summary>
	public class guide : ITDStruct
	{
		public int id;
		public int GuideType;
		public int DirectionalType;
		public int ParentPoint;
		public string ShowTextVoice = string.Empty;
		public int CheckPoint;
		public int BeforeDialogue;
		public int ShowPanel;
		public string ShowText_cn = string.Empty;
		public string ShowText_tw = string.Empty;
		public string ShowText_jp = string.Empty;
		public string ShowText_en = string.Empty;
		public string Conversation = string.Empty;
		public string TextColor_cn = string.Empty;
		public string TextColor_tw = string.Empty;
		public string TextColor_jp = string.Empty;
		public string TextColor_en = string.Empty;
		public int ShowVisible;
		public int ShowPanelX;
		public int ShowPanelY;
		public int ShowAreaWeight;
		public int ShowAreaHeight;
		public int ArrowDirection;
		public int ArrowX;
		public int ArrowY;


		public guide() {}
		/// <summary>
		/// Selects ShowText by the language current at read time, falling back to ShowText_cn for
		/// other languages.
		/// </summary>
		public string ShowText
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return ShowText_cn;
					case ELanguage.enZh_TW:
						return ShowText_tw;
					case ELanguage.enEn:
						return ShowText_en;
					case ELanguage.enJa_JP:
						return ShowText_jp;
					default:
						return ShowText_cn;
				}
			}
		}

		/// <summary>
		/// Selects TextColor the same way as ShowText; both were filled for the same language
		/// during Init.
		/// </summary>
		public string TextColor
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return TextColor_cn;
					case ELanguage.enZh_TW:
						return TextColor_tw;
					case ELanguage.enEn:
						return TextColor_en;
					case ELanguage.enJa_JP:
						return TextColor_jp;
					default:
						return TextColor_cn;
				}
			}
		}

		/// <summary>
		/// Reads twenty-five columns; the positions do not follow declaration order, since
		/// ShowTextVoice is declared before CheckPoint yet read at column 7 after ShowPanel.
		/// </summary>
		public override void Init(Tuner.Data.Row row)
		{
			this.id = row.GetField(0).GetInt();
			this.GuideType = row.GetField(1).GetInt();
			this.DirectionalType = row.GetField(2).GetInt();
			this.ParentPoint = row.GetField(3).GetInt();
			this.CheckPoint = row.GetField(4).GetInt();
			this.BeforeDialogue = row.GetField(5).GetInt();
			this.ShowPanel = row.GetField(6).GetInt();
			// ShowTextVoice has no language variants and is loaded under every language.
			this.ShowTextVoice = row.GetField(7).GetString();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.ShowText_cn = row.GetField(8).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.ShowText_tw = row.GetField(9).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.ShowText_jp = row.GetField(10).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.ShowText_en = row.GetField(11).GetString();
			
			 // Conversation sits between the two language groups at column 12 and is read
			 // unconditionally, so the TextColor group starts at 13.
			 this.Conversation = row.GetField(12).GetString();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.TextColor_cn = row.GetField(13).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.TextColor_tw = row.GetField(14).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.TextColor_jp = row.GetField(15).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.TextColor_en = row.GetField(16).GetString();
			
			 // The layout values in columns 17 to 24 are read for every language.
			 this.ShowVisible = row.GetField(17).GetInt();
			 this.ShowPanelX = row.GetField(18).GetInt();
			 this.ShowPanelY = row.GetField(19).GetInt();
			 this.ShowAreaWeight = row.GetField(20).GetInt();
			 this.ShowAreaHeight = row.GetField(21).GetInt();
			 this.ArrowDirection = row.GetField(22).GetInt();
			 this.ArrowX = row.GetField(23).GetInt();
			 this.ArrowY = row.GetField(24).GetInt();
		}
	}

	/// <summary>
	/// Row with an id, a type string, a level value and a picture path per language in columns 3 to
	/// 6.
	/// </summary>
	public class guide_picture : ITDStruct
	{
		public int ID;
		public string type = string.Empty;
		public int Levelmap;
		public string picture_cn = string.Empty;
		public string picture_tw = string.Empty;
		public string picture_jp = string.Empty;
		public string picture_en = string.Empty;


		public guide_picture() {}
		public string picture
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return picture_cn;
					case ELanguage.enZh_TW:
						return picture_tw;
					case ELanguage.enEn:
						return picture_en;
					case ELanguage.enJa_JP:
						return picture_jp;
					default:
						return picture_cn;
				}
			}
		}

		/// <summary>
		/// Reads the three shared columns and then exactly one of columns 3 to 6 for the current
		/// language; the row ends after the language group.
		/// </summary>
		public override void Init(Tuner.Data.Row row)
		{
			this.ID = row.GetField(0).GetInt();
			this.type = row.GetField(1).GetString();
			this.Levelmap = row.GetField(2).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.picture_cn = row.GetField(3).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.picture_tw = row.GetField(4).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.picture_jp = row.GetField(5).GetString();
			
			// No column follows the English one, so under enEn the last column read is 6.
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.picture_en = row.GetField(6).GetString();
		}
	}

	/// <summary>
	/// Guide step row like guide but with JumpID at column 2, an area position and two level
	/// values, which shifts every later column by one or more.
	/// </summary>
	public class guide_second : ITDStruct
	{
		public int id;
		public int GuideType;
		public int JumpID;
		public int DirectionalType;
		public int ParentPoint;
		public int CheckPoint;
		public int BeforeDialogue;
		public int ShowPanel;
		public string ShowTextVoice = string.Empty;
		public string ShowText_cn = string.Empty;
		public string ShowText_tw = string.Empty;
		public string ShowText_jp = string.Empty;
		public string ShowText_en = string.Empty;
		public string Conversation = string.Empty;
		public string TextColor_cn = string.Empty;
		public string TextColor_tw = string.Empty;
		public string TextColor_jp = string.Empty;
		public string TextColor_en = string.Empty;
		public int ShowVisible;
		public int ShowPanelX;
		public int ShowPanelY;
		public int ShowAreaX;
		public int ShowAreaY;
		public int ShowAreaWeight;
		public int ShowAreaHeight;
		public int ArrowDirection;
		public int ArrowX;
		public int ArrowY;
		public int PlayerLv;
		public int BuildLevel;


		public guide_second() {}
		public string ShowText
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return ShowText_cn;
					case ELanguage.enZh_TW:
						return ShowText_tw;
					case ELanguage.enEn:
						return ShowText_en;
					case ELanguage.enJa_JP:
						return ShowText_jp;
					default:
						return ShowText_cn;
				}
			}
		}

		public string TextColor
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return TextColor_cn;
					case ELanguage.enZh_TW:
						return TextColor_tw;
					case ELanguage.enEn:
						return TextColor_en;
					case ELanguage.enJa_JP:
						return TextColor_jp;
					default:
						return TextColor_cn;
				}
			}
		}

		/// <summary>
		/// Reads thirty columns; with JumpID at column 2, ShowTextVoice moves to column 8 and the
		/// ShowText group to 9 to 12, compared with guide.
		/// </summary>
		public override void Init(Tuner.Data.Row row)
		{
			this.id = row.GetField(0).GetInt();
			this.GuideType = row.GetField(1).GetInt();
			// JumpID at column 2 pushes DirectionalType and all later columns one index higher
			// than in guide.
			this.JumpID = row.GetField(2).GetInt();
			this.DirectionalType = row.GetField(3).GetInt();
			this.ParentPoint = row.GetField(4).GetInt();
			this.CheckPoint = row.GetField(5).GetInt();
			this.BeforeDialogue = row.GetField(6).GetInt();
			this.ShowPanel = row.GetField(7).GetInt();
			this.ShowTextVoice = row.GetField(8).GetString();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.ShowText_cn = row.GetField(9).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.ShowText_tw = row.GetField(10).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.ShowText_jp = row.GetField(11).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.ShowText_en = row.GetField(12).GetString();
			
			 this.Conversation = row.GetField(13).GetString();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.TextColor_cn = row.GetField(14).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.TextColor_tw = row.GetField(15).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.TextColor_jp = row.GetField(16).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.TextColor_en = row.GetField(17).GetString();
			
			 this.ShowVisible = row.GetField(18).GetInt();
			 this.ShowPanelX = row.GetField(19).GetInt();
			 this.ShowPanelY = row.GetField(20).GetInt();
			 // ShowAreaX and ShowAreaY occupy columns 21 and 22, so the size, arrow and level
			 // columns run from 23 to 29.
			 this.ShowAreaX = row.GetField(21).GetInt();
			 this.ShowAreaY = row.GetField(22).GetInt();
			 this.ShowAreaWeight = row.GetField(23).GetInt();
			 this.ShowAreaHeight = row.GetField(24).GetInt();
			 this.ArrowDirection = row.GetField(25).GetInt();
			 this.ArrowX = row.GetField(26).GetInt();
			 this.ArrowY = row.GetField(27).GetInt();
			 this.PlayerLv = row.GetField(28).GetInt();
			 this.BuildLevel = row.GetField(29).GetInt();
		}
	}

	/// <summary>
	/// Guide row keyed by id and GuideParentId, with two localized text groups followed by
	/// placement, level and id columns.
	/// </summary>
	public class guide_slick : ITDStruct
	{
		public int id;
		public int GuideParentId;
		public int DirectionalType;
		public int ShowPanel;
		public string ShowText_cn = string.Empty;
		public string ShowText_tw = string.Empty;
		public string ShowText_jp = string.Empty;
		public string ShowText_en = string.Empty;
		public string TextColor_cn = string.Empty;
		public string TextColor_tw = string.Empty;
		public string TextColor_jp = string.Empty;
		public string TextColor_en = string.Empty;
		public string beizhu = string.Empty;
		public int ShowInCity;
		public int Is_intro;
		public int ShowPanelX;
		public int ShowPanelY;
		public int ShowAreaWeight;
		public int ShowAreaHeight;
		public int ArrowDirection;
		public int ArrowX;
		public int ArrowY;
		public int PlayerLevel;
		public int Forceid;


		public guide_slick() {}
		public string ShowText
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return ShowText_cn;
					case ELanguage.enZh_TW:
						return ShowText_tw;
					case ELanguage.enEn:
						return ShowText_en;
					case ELanguage.enJa_JP:
						return ShowText_jp;
					default:
						return ShowText_cn;
				}
			}
		}

		public string TextColor
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return TextColor_cn;
					case ELanguage.enZh_TW:
						return TextColor_tw;
					case ELanguage.enEn:
						return TextColor_en;
					case ELanguage.enJa_JP:
						return TextColor_jp;
					default:
						return TextColor_cn;
				}
			}
		}

		/// <summary>
		/// Reads twenty-four columns; the two language groups are adjacent here, ShowText in 4 to 7
		/// and TextColor in 8 to 11, with no shared column between them.
		/// </summary>
		public override void Init(Tuner.Data.Row row)
		{
			this.id = row.GetField(0).GetInt();
			this.GuideParentId = row.GetField(1).GetInt();
			this.DirectionalType = row.GetField(2).GetInt();
			this.ShowPanel = row.GetField(3).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.ShowText_cn = row.GetField(4).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.ShowText_tw = row.GetField(5).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.ShowText_jp = row.GetField(6).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.ShowText_en = row.GetField(7).GetString();
			
			// TextColor follows directly at column 8; only the column for the current language is
			// read, as in the ShowText group.
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.TextColor_cn = row.GetField(8).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.TextColor_tw = row.GetField(9).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.TextColor_jp = row.GetField(10).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.TextColor_en = row.GetField(11).GetString();
			
			 // beizhu and all later columns are read for every language.
			 this.beizhu = row.GetField(12).GetString();
			 this.ShowInCity = row.GetField(13).GetInt();
			 this.Is_intro = row.GetField(14).GetInt();
			 this.ShowPanelX = row.GetField(15).GetInt();
			 this.ShowPanelY = row.GetField(16).GetInt();
			 this.ShowAreaWeight = row.GetField(17).GetInt();
			 this.ShowAreaHeight = row.GetField(18).GetInt();
			 this.ArrowDirection = row.GetField(19).GetInt();
			 this.ArrowX = row.GetField(20).GetInt();
			 this.ArrowY = row.GetField(21).GetInt();
			 this.PlayerLevel = row.GetField(22).GetInt();
			 this.Forceid = row.GetField(23).GetInt();
		}
	}

	/// <summary>
	/// Dialog line row with four localized groups: LeaderName, LeaderId, Content and
	/// Content_Female, each with four language columns.
	/// </summary>
	public class guidedialog : ITDStruct
	{
		public int Id;
		public int DialogId;
		public int SeedId;
		public int Location;
		public string LeaderName_cn = string.Empty;
		public string LeaderName_tw = string.Empty;
		public string LeaderName_jp = string.Empty;
		public string LeaderName_en = string.Empty;
		public string LeaderId_cn = string.Empty;
		public string LeaderId_tw = string.Empty;
		public string LeaderId_jp = string.Empty;
		public string LeaderId_en = string.Empty;
		public string Content_cn = string.Empty;
		public string Content_tw = string.Empty;
		public string Content_jp = string.Empty;
		public string Content_en = string.Empty;
		public string Content_Female_cn = string.Empty;
		public string Content_Female_tw = string.Empty;
		public string Content_Female_jp = string.Empty;
		public string Content_Female_en = string.Empty;


		public guidedialog() {}
		public string LeaderName
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return LeaderName_cn;
					case ELanguage.enZh_TW:
						return LeaderName_tw;
					case ELanguage.enEn:
						return LeaderName_en;
					case ELanguage.enJa_JP:
						return LeaderName_jp;
					default:
						return LeaderName_cn;
				}
			}
		}

		public string LeaderId
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return LeaderId_cn;
					case ELanguage.enZh_TW:
						return LeaderId_tw;
					case ELanguage.enEn:
						return LeaderId_en;
					case ELanguage.enJa_JP:
						return LeaderId_jp;
					default:
						return LeaderId_cn;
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
						return Content_cn;
					case ELanguage.enZh_TW:
						return Content_tw;
					case ELanguage.enEn:
						return Content_en;
					case ELanguage.enJa_JP:
						return Content_jp;
					default:
						return Content_cn;
				}
			}
		}

		/// <summary>
		/// Same selection rule as Content, over the Content_Female fields; which of Content and
		/// Content_Female a caller uses is decided outside this class.
		/// </summary>
		public string Content_Female
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return Content_Female_cn;
					case ELanguage.enZh_TW:
						return Content_Female_tw;
					case ELanguage.enEn:
						return Content_Female_en;
					case ELanguage.enJa_JP:
						return Content_Female_jp;
					default:
						return Content_Female_cn;
				}
			}
		}

		/// <summary>
		/// Reads four numeric columns and then four language groups of four columns each, taking
		/// one column per group; under enZh_TW that is columns 5, 9, 13 and 17.
		/// </summary>
		public override void Init(Tuner.Data.Row row)
		{
			this.Id = row.GetField(0).GetInt();
			this.DialogId = row.GetField(1).GetInt();
			this.SeedId = row.GetField(2).GetInt();
			this.Location = row.GetField(3).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.LeaderName_cn = row.GetField(4).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.LeaderName_tw = row.GetField(5).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.LeaderName_jp = row.GetField(6).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.LeaderName_en = row.GetField(7).GetString();
			
			// LeaderId is read with GetString, so it is held as text per language rather than as a
			// number.
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.LeaderId_cn = row.GetField(8).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.LeaderId_tw = row.GetField(9).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.LeaderId_jp = row.GetField(10).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.LeaderId_en = row.GetField(11).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.Content_cn = row.GetField(12).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.Content_tw = row.GetField(13).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.Content_jp = row.GetField(14).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.Content_en = row.GetField(15).GetString();
			
			// The last group spans columns 16 to 19 and ends the row, so no column is read after
			// it.
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.Content_Female_cn = row.GetField(16).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.Content_Female_tw = row.GetField(17).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.Content_Female_jp = row.GetField(18).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enEn)
				 this.Content_Female_en = row.GetField(19).GetString();
		}
	}

	/// <summary>
	/// Row with no language variants: all five columns are read unconditionally, mixing strings and
	/// integers.
	/// </summary>
	public class houseList : ITDStruct
	{
		public int HouseId;
		public string beizhu = string.Empty;
		public string Prefab = string.Empty;
		public int IsMainHouse;
		public string PrefabForNight = string.Empty;


		public houseList() {}
		/// <summary>
		/// IsMainHouse at column 3 sits between the two prefab strings, so the string and integer
		/// reads must keep these exact indices.
		/// </summary>
		public override void Init(Tuner.Data.Row row)
		{
			this.HouseId = row.GetField(0).GetInt();
			this.beizhu = row.GetField(1).GetString();
			this.Prefab = row.GetField(2).GetString();
			this.IsMainHouse = row.GetField(3).GetInt();
			this.PrefabForNight = row.GetField(4).GetString();
		}
	}

	/// <summary>
	/// Row with three language columns only, cn, tw and jp, and no English field.
	/// </summary>
	public class invite : ITDStruct
	{
		public int Id;
		public int PlayerNum;
		public int PlayerLevel;
		public int Reward_id;
		public string Des_cn = string.Empty;
		public string Des_tw = string.Empty;
		public string Des_jp = string.Empty;


		public invite() {}
		/// <summary>
		/// This switch has no enEn case, so under English it falls to the default and returns
		/// Des_cn, which Init fills only when the language is enZh_cn.
		/// </summary>
		public string Des
		{
			get
			{
				switch (CommonUseConfig.m_Language)
				{
					case ELanguage.enZh_cn:
						return Des_cn;
					case ELanguage.enZh_TW:
						return Des_tw;
					case ELanguage.enJa_JP:
						return Des_jp;
					default:
						return Des_cn;
				}
			}
		}

		/// <summary>
		/// Reads seven columns; the row has no English description column, so under enEn or any
		/// language other than the three, no description column is read.
		/// </summary>
		public override void Init(Tuner.Data.Row row)
		{
			this.Id = row.GetField(0).GetInt();
			this.PlayerNum = row.GetField(1).GetInt();
			this.PlayerLevel = row.GetField(2).GetInt();
			this.Reward_id = row.GetField(3).GetInt();
			if(CommonUseConfig.m_Language == ELanguage.enZh_cn)
				 this.Des_cn = row.GetField(4).GetString();
			
			if(CommonUseConfig.m_Language == ELanguage.enZh_TW)
				 this.Des_tw = row.GetField(5).GetString();
			
			// Column 6 is the last one read; the row holds no column after the Japanese
			// description.
			if(CommonUseConfig.m_Language == ELanguage.enJa_JP)
				 this.Des_jp = row.GetField(6).GetString();
		}
	}
}
