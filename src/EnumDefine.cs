//////////////////////////////////////////////////
//枚举定义，C#中无法自由的跨类定义枚举变量，这里集中定义需要的枚举类型

using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Collects the enums, delegates, small structs and interfaces that the rest of the game shares;
/// none of them carries behaviour of its own. Most enums leave their values implicit, so each
/// number comes from the member's position and starts at zero. Others pin explicit values that can
/// have gaps, negatives or large ids. The four Record payload structs are gathered side by side in
/// RecordCommandBase next to a type code and a time. Some enums mirror another's members or
/// numbering, such as the two element sets, so an integer cast between them works only while their
/// orders stay in step.
/// </summary>
public enum LeaderQuality
{
	None,
	B,
	A,
	S,
	SPlus,
	SS
}

/// <summary>
/// Values run by position from enNone = 0 to enJiuZhou = 10. The Self_Zhitian to Self_Canghong
/// targets in PassiveConditionTarget follow the same order offset by 10: enZhiTian 1 becomes
/// Self_Zhitian 11, and enCanghong 9 becomes Self_Canghong 19. No target there matches enJiuZhou.
/// </summary>
public enum LeaderFamily
{
	enNone,					//无势力
	enZhiTian,			//知天家
	enWuTian,			//雾天家
	enDechuan,			//德传家
	enFengchen,			//风尘家
	enMaoLi,				//茅里家
	enShangShan,		//上善家
	enDongDao,			//东道家
	enXiDao,				//西道家
	enCanghong,			//苍洪家
	enJiuZhou			//九州
}

/// <summary>
/// Has the same four members in the same order as EquipItemState, so both number None to CannotAdd
/// as 0 to 3.
/// </summary>
public enum LeaderItemState
{
	None,
	CanAdd,
	HasAdd,
	CannotAdd,
}

public enum MapCellUseType
{
	None,
	Barrier,
	Character,
}

/// <summary>
/// Implicit numbering gives enFire_Ren = 1 through enDark_Zhan = 5. These are the same numbers as
/// Ren to Zhan in EleMentType, so an int cast between the two keeps the pairing. Reordering either
/// enum breaks it.
/// </summary>
public enum LeaderElement
{
	enNone,					//无属性
	enFire_Ren,			//人-火
	enWater_Tian,		//天-水
	enWind_Di,			//地-风
	enLight_Guang,	//光-光
	enDark_Zhan			//暗-暗
}

public enum WorldScrollListShowList
{
	None,
	LeftToright,
	UpToDown
}

/// <summary>
/// The values are pinned, so None stays 0 and is what default(WorldScrollListExpand) yields.
/// </summary>
public enum WorldScrollListExpand
{
	None = 0,
	Down = 1,
	Up = 2
}

public enum WorldScrollListSlip
{
	ConvertFromLeaderInfo
}

public enum SlipFrom
{
	LeftToRight,
	DownToUp
}

public enum ScrollBarShowType
{
	AlwaysHide,
	OnlyDragShowNormal,
	AlwaysShow
}

public enum ScrollBarLayoutPosition
{
	Right,
	Left,
	Bottom,
	UP
}

/// <summary>
/// Numbering starts at 1, so a zero-initialised CIName field holds no named member.
/// </summary>
public enum CIName
{
	RunningText = 1,
	TimeNum = 2,
	CDTimeNum = 3,
	DamgeNum = 4,
	Persent = 5,
}

public enum FateType
{
	None,
	LeaderFate,
	EquipFate
}

public enum NormalOrFirst
{
	None,
	Normal,
	First
}

public enum Porperty
{
	None,
	Fire,
	Water,
	Thunder,
	Bright,
	Dark
}

public enum EquipPosition
{
	None,
	Weapon,
	Head,
	Body,
	Pet,
	Treasure
}

/// <summary>
/// None is 3 rather than 0, so an uninitialised EquipFitType field holds 0, which matches no
/// member. A test for "no fit" has to compare with None, not with the default value.
/// </summary>
public enum EquipFitType
{
	Near = 1,
	Far = 2,
	None = 3
}

public enum EquipQuality
{
	None,
	Green,
	Blue,
	Purple,
	Orenge,
	Red
}

public enum EquipItemState
{
	None,
	CanAdd,
	HasAdd,
	CannotAdd
}

/// <summary>
/// IntCallBack and MinngCallBack have the same signature but are distinct delegate types. One
/// cannot be assigned to the other without wrapping.
/// </summary>
public delegate void IntCallBack(int idx);

public delegate void BoolCallBack(bool isSuccess);

/// <summary>
/// Each value equals its numeric suffix, from 1 to 29, and 0 is unnamed.
/// </summary>
public enum EnumEffectType
{
	type1 = 1,  //士兵增加兵力
	type2 = 2,	//全军增加兵力
	type3 = 3,	//全军增加攻击力
	type4 = 4,	//全军增加防御力
	type5 = 5,	//抵御类型兵种的攻击
	type6 = 6,
	type7 = 7,
	type8 = 8,
	type9 = 9,
	type10 = 10,
	type11 = 11,
	type12 = 12,
	type13 = 13,
	type14 = 14,
	type15 = 15,
	type16 = 16,
	type17 = 17,
	type18 = 18,
	type19 = 19,
	type20 = 20,
	type21 = 21,
	type22 = 22,
	type23 = 23,
	type24 = 24,
	type25 = 25,
	type26 = 26,
	type27 = 27,
	type28 = 28,
	type29 = 29
}

/// <summary>
/// The hundreds digit groups members under the headings above them. For example, enSweepingPrompt
/// is 202, and 202 / 100 = 2 puts it in the chapter group. The grouping holds only while a new
/// member takes a free number inside its own hundred.
/// </summary>
public enum EnumPromptType
{
	//商店
	enBuyCoin = 100,
	enBuyFood = 101,
	enBuyGold = 102,
	enBuyStrenth = 103,

	//闯关
	enChapterPrompt = 200,
	enGetChapterAwardsPrompt = 201,
	enSweepingPrompt = 202,
	enNoneAttackNumPrompt = 203,
	enNoneSweepingNumPrompt = 204,

	//编队
	enMaxLeaderForSquad = 300,
	enNoneLeaderForSquad = 301,

	//武将
	enLevelUpLeaderPrompt = 400,
	enLeaderLevelMaxPrompt = 401,
	enMaxChooseLeaderPrompt = 402,
	enNoneMaterialForAdvance = 403,

	//装备
	enStrenthMaxLevelEquip = 500,
	enChooseEquipPrompt = 501,
	enNoneMaterialForStrenth = 502,
	enNoneUseMaterialForEquip = 503,
	enNoneMaterialForRecasting = 504,

	//资源
	enMaxCoin = 600,
	enMaxFood = 601,

	//大地图
	enNotOpenWorldArea = 700,
	enCannotLevy = 701
}

public enum ImageLevel
{
	None,
	High,
	Low
}


public enum GlobalWarCityTypeEnum
{
	None,
	MainCity,
	BranchCity,
	Fort,
}

/// <summary>
/// Because this is a struct of public fields, each copy is independent, and the strings are null in
/// default(MeshAnimationInfo).
/// </summary>
public struct MeshAnimationInfo
{
	public string m_name;
	public float m_intervalTime;
	public bool m_loop;
	public string m_meshName;
}


/// <summary>
/// Phases are numbered by position (enChoice 1, enFighting 2, enMatching 3, enEnd 4, enRanking 5).
/// Any ordering comparison on this enum follows this listed order.
/// </summary>
public enum FamilyWarState
{
	enNone,
	enChoice,			//选拔阶段
	enFighting,			//战斗阶段
	enMatching,			//匹配阶段
	enEnd,				//战斗结束
	enRanking,			//结算阶段
}

public enum FamilyWarBuffCondition
{
	None,
	enLeaderQuality,
	enLeaderFamily,
	enArmyType,
	enLeaderStar,
	enLeaderEvolution,
	enLeaderElement
}

public delegate void FamilySkillInfoShowCallBack(FamilySkillListItemMgr item);
public delegate void FamilySkillSecectedCallBack(int familyid);

public enum FamilyWarReward
{
	enTopSeven,
	enTrophy,
	enProvisions,
}

public enum MemberModelType
{
	None,		
	ModelB,
	ModelA1,
	ModelA2,
	ModelS1,
	ModelS2
}

public enum MemberStateType
{
	None,
	Move,
	Attack,	
	Idle,
	Death,
	Reborn,
	BeatBack
}

/// <summary>
/// Each value is a Unity layer index within 0 to 31. A single-layer mask is 1 &lt;&lt; value; for
/// example, Character 14 gives 16384. Indices 17, 19, 21 and 22 are not named here.
/// </summary>
public enum GameLayer : int
{
	/// <summary>
	/// UI2D层
	/// </summary>
	BL_NGUI = 8,
	/// <summary>
	/// UI UIEffect层 UI专属特效层
	/// </summary>
	BL_UIEFFECT = 9,
	/// <summary>
	/// 3D场景层
	/// </summary>
	BL_SCENE=10,
	/// <summary>
	/// 用来拖拽的层
	/// </summary>
	BL_DRAGGROUND=11,
	/// <summary>
	/// 3D UI层
	/// </summary>
	_3DUI=12,
	/// <summary>
	/// 特效层
	/// </summary>
	Effect=13,	
	/// <summary>
	/// 角色层
	/// </summary>
	Character=14,
	/// <summary>
	/// 技能使用区域层
	/// </summary>
	SkillArea=15,
	/// <summary>
	/// 用于新手引导的层
	/// </summary>
	NewmemberGuide	= 16,
	/// <summary>
	/// 地板层dibanshadow
	/// </summary>
	Diban	= 18,
	/// <summary>
	/// 无限城
	/// </summary>
	InfinityCity = 20,
	/// <summary>
	/// 活动城层
	/// </summary>
	GlobalWarCell = 23
}
/// <summary>
/// Members are listed out of numeric order, but only the explicit numbers count (enQiang 1 up to
/// enPao 5). Moving lines therefore changes no value.
/// </summary>
public enum EUnitsType
{
	enGong = 3,
	enQi = 2,
	enQiang = 1,
	enPao = 5,
	enYin = 4
}
public enum EWinCondition
{
	Time = 1,
	TypeOfArmy = 2,
	Casualty = 3,
	Skill = 4,
	OurSideBase = 5,
	NumberOfArmy = 6,
	OtherSideBase = 7,
	PropertyOfArmy = 8
}
public enum EleMentType
{
	Ren = 1,
	Tian = 2,
	Di = 3,
	Guang = 4,
	Zhan = 5,
}
public enum EffectNumType
{
	None = 0,
	Num = 1,
	Percent = 2
}
public enum FlyNumEnum
{
	None,
	BarnWord,
	CustomBarnWord,
	HurtWord,
	KeepRecoveryHp,
	CureWord,
	ShieldWord,
	SkillHurtWord,
	BackAttackLabel,
	AngerWord,
	DodgeLabel,
	LevelArmyAppear,
	PassiveSkillLabel,
	Buff,
	Debuff,
	ReduceShieldWord
}
public enum InteractionType
{
	None,
	Attack,
	Push,
	OneAttack
}
/// <summary>
/// UnUse is declared first, so it is 0 and is the default value; None is 1.
/// </summary>
public enum FourSacrificesItemState
{
	UnUse,
	None,
	Geted
}

public enum HeroRecallBoxState
{
	None,
	Finished,
	UnFinish,
	Receive
}

public enum HeroRecallPlayerState
{
	None,
	RecallIng,
	Recalled
}
public enum HeroRecallRewardStateEnum
{
	None,
	CanReceive,
	Received,
	CannotReceive
}


public delegate void HeroRecallType1GetReward(HeroRecalltype1Item td);
public delegate void GetActivityReward(NewServerConditionItem item, Msg.ActivityClassification data);
public delegate void GetBoxReward(int id);


/// <summary>
/// Apart from None = 0, the values are sparse six-digit ids rather than a 0-based sequence. A value
/// read from elsewhere may match no member.
/// </summary>
public enum GhostMonsterType
{
	None = 0,
	FengZhiLian = 161001,		//蜂脂炼场景1
	ChaoXiHuDun = 161002,		//潮袭护盾场景2
	Wang=161003,			//王场景

	YingYang = 161201,			//场景2阴阳
	LongJuan = 161202,			//场景2龙卷
	GaoSiNiao = 161203,		//场景2高死鸟

	YuZhiZhiYan = 161301,		//场景3玉脂脂艳
	Xiao = 161302				//场景3箫
}

public delegate void MinngCallBack(int idx);

public delegate void OnPause(bool pause);

public delegate void HttpCallback(bool isSuccess, byte[] data);

public delegate void OnMainCameraChange(Quaternion rotation);
public enum GetRewardType
{
	ENone,//任务还未完成
	EFinished,//任务已完成
	EUnFinished,//任务已领取
	EGetReward,//任务可领取
}

public delegate void LoadBuildingCallback(GameObject gameObj);

public delegate void GetVidCallback();

public enum InfiniteCityOpenBoxType
{
	None,		//无积分 
	Free,		//领奖箱
	Pay			//付费箱
}
public enum LeagueType
{
	Build,
	Globalwar
}
/// <summary>
/// The ids are explicit and start at 50001, with gaps after 50004 and 50010. None is 0, so
/// default(ItemsType) names no item.
/// </summary>
public enum ItemsType
{
	ECOIN = 50001,         //金币
	EFOOD = 50002,         //补给
	EHUMMER = 50003,       //强化金锤
	EEXP = 50004,         //国家经验      
	EMONEY = 50010,        //元宝
	EPOWER = 50020         //体力
}

/// <summary>
/// Powers are numbered by position, from None = 0 to CellCollition = 16. Inserting a member in the
/// middle renumbers every member after it.
/// </summary>
public enum LeaguePowerType
{
	None,
	DismissLeague,
	TransferLeague,
	ChangeManifesto,
	ChangeNotice,
	KickMember,
	ApplyMember,
	InviteMember,
	ChangeName,
	ActivateFlag,
	ChangeFlag,
	SendMessage,
	ChangeJob,
	ChangeDiplomacy,
	OpenActivity,
	OpenLeagueScience,
	CellCollition

}

public enum LeagueDiplomacyRelationEnum
{
	None,
	Friendly,
	Hostile,

}

public interface IJumper 
{
	void CallWhenJump();

}

public interface IEscHandler
{

	void CallWhenEsc();
}

public interface IMove
{
	void MoveLeft(int curIndex, GameObject obj);
	void MoveRight(int curIndex, GameObject obj);
}

public delegate void LoadingCallBack(LoadingResult result);

public enum LoadingResult
{
	Succeed,
	Failed
}

/// <summary>
/// The untyped param comes back together with the meshes, so a handler must cast it to whatever
/// type the caller supplied. GetMaterialDelegate works the same way.
/// </summary>
public delegate void GetMeshesDelegate(System.Object param, Mesh[] meshes);

public delegate void GetMaterialDelegate(System.Object param, Material material);

public delegate void MoveEnd();

public enum FindPathResult
{
	None,
	FindPathResult_OnTheWay,
	FindPathResult_Arrived,
	FindPathResult_Blocked,
	FindPathResult_NoCpu
}

/// <summary>
/// udp、tcp server发过来的actor相关的命令分类
/// </summary>
public enum RecordCommandType
{
	None,
	AddUnit,
	HpChange,
	CastSkill,
	PassiveSkill,
}

/// <summary>
/// 战报里添加unit的命令
/// </summary>
public struct RecordAddUnit
{
	public bool IsBuilding;
	public int BuildOrLeaderType; // LeaderType or BuildingType
	public int UnitId;
	public float UnitHp;
	public int SideId;
}

/// <summary>
/// 战报hp改变
/// </summary>
public struct RecordHpChange
{
	public int SrcUnit;
	public int DesUnit;
	public float DesHp;
	public int HpChangeReason;
}

/// <summary>
/// 战报释放技能
/// </summary>
public struct RecordCastSkill
{
	public int SrcUnit;
	/// <summary>
	/// TargetList is a reference. Copying a RecordCastSkill, or the RecordCommandBase that holds
	/// it, copies only the reference, so both copies share one list. The list is null in a default
	/// value.
	/// </summary>
	public List<int> TargetList;
	public int SkillId;
}

/// <summary>
/// 战报启用被动技能
/// </summary>
public struct RecordPassiveSkill
{
	public int SrcUnit;
	public int TalentId;
	public bool Active;
	public int DesUnit;
}

/// <summary>
/// All four payloads are stored in every instance rather than overlapping, so the struct's size is
/// their sum. Nothing in the struct ties the Type field to any one of the payloads.
/// </summary>
public struct RecordCommandBase
{
	public int Type;
	public float Time;

	public RecordAddUnit addUnitMsg;
	public RecordHpChange hpChangeMsg;
	public RecordCastSkill castSkillMsg;
	public RecordPassiveSkill passiveSkillMsg;
}

/// <summary>
/// GiftQuality has no SPlus, so its SS is 4 while LeaderQuality.SS is 5. An integer cast between
/// the two matches only up to S.
/// </summary>
public enum GiftQuality
{
	None,
	B,
	A,
	S,
	SS,
}

/// <summary>
/// Values are implicit from None = 0 to Activity = 7, then explicit with gaps from Guozhan = 9
/// onward; 8, 11, 12 and others are unnamed. A member added at the end needs an explicit number, or
/// it takes CrossServer + 1 = 29.
/// </summary>
public enum LevelMapType
{
	None,
	CommonBattle,
	AttackCity,
	DefenseCity,
	River,
	Benengsi,
	Defence,
	Activity,
	Guozhan = 9,
	Snow = 10,
	AreaPvp = 13,
	GlobalWar = 14,
	AllSaintsDay=18,
	Challenge = 20,
    TowerDefense1 = 24,
    TowerDefense2 = 25,
	CrossServer = 28
}

public enum ProcedureType
{
	None,
	Build,
	Battle,
	BigMap,
	AreaMap,
	League,
	LeaguePve,
	GlobalWar,
}

internal struct PassiveSkillWeight
{
	public int m_passiveSkill;
	public int m_weight;
	public int m_min;
	public int m_max;
}

internal enum InputMode
{
	InputMode_NoFinger,
	InputMode_OneFinger,
	InputMode_TwoFinger
}

public interface IMassItemGridItem
{
	void DragRefresh(System.Object param);
	void HideItem();
}

/// <summary>
/// none is -1, so default(WorldMapEventType) is monster (0), not none.
/// </summary>
public enum WorldMapEventType
{
	none = -1,
	monster = 0,
	fortune = 1,
	other = 2,
	generals = 3,

}
public enum PlayerRelationship
{
	enNone,
	enFriend,
	enFoe
}

/// <summary>
/// enNone is implicitly 0 and enFromWorldChat is pinned to 1, so the members after it follow as 2,
/// 3 and 4.
/// </summary>
public enum PlayerFromType
{
	enNone,
	enFromWorldChat = 1,
	enFromPrivateChat,
	enFromLeagueChat,
	enChallenge,
}

/// <summary>
/// tcp ，udp 命令编解码
/// </summary>
public interface ICodeFacotry
{

	/// <summary>
	/// Decode returns a list, so one buffer can produce any number of packets, including none.
	/// </summary>
	byte[] Encode(Packet obj);

	List<Packet> Decode(byte[] buf);
}

/// <summary>
/// 服务器发来的单将士兵id和最大数量
/// </summary>
public struct SoldierIdAndMaxNum
{
	public int idSoldier;
	public int maxNum;
	public int curNum;
}

public enum PassiveConditionTarget
{
	/// <summary>
	/// Because None is -1, an unset field reads as Self (0).
	/// </summary>
	None = -1,
	Self = 0,
	Target = 1,
	SelfAll = 2,///自身指定buff对象的全体部队
	/// <summary>
	/// This value is 201, far outside the sequence around it.
	/// </summary>
	SelfAllNotSelf = 201,
	EnemyAll = 3,//指定buff对象
	SelfMale = 4,
	SelfFemale = 5,
	SelfAllMale = 6,
	SelfAllFemale = 7,
	OtherAllMale = 8,
	OtherAllFemale = 9,
	Self_Zhitian = 11,
	Self_Wutian = 12,
	Self_Dechuan = 13,
	Self_Fengchen = 14,
	Self_Maoli = 15,
	Self_Shangshan = 16,
	Self_Dongdao = 17,
	Self_Xidao = 18,
	Self_Canghong = 19,
	SelfAll_Qiangbing = 21, //自身一方全部兰色军队 id 3
	SelfAll_Qibing = 22,    //自身一方全部紫色军队
	SelfAll_Gongbing = 23,  //自身一方全部绿色军队
	SelfAll_Yinyang = 24,   //自身一方全部红色军队
	SelfAll_Huopao = 25,    //自身一方全部黄色军队
	SelfAll_fire = 26,
	SelfAll_water = 27,
	SelfAll_wind = 28,
	SelfAll_light = 29,
	SelfAll_drak = 30,
	/// <summary>
	/// Although it is listed here, this is 20 and falls between the family targets (11 to 19) and
	/// the army targets (21 onward). Gaps remain at 10, 32 to 40, 55 to 60 and 63 to 70.
	/// </summary>
	SelfBigHome = 20,
	EnemyBigHome = 31,
	OtherAll_Qiangbing = 41, //另一方全部兰色军队 id 3
	OtherAll_Qibing = 42,    //另一方全部紫色军队
	OtherAll_Gongbing = 43,  //另一方全部绿色军队
	OtherAll_Yinyang = 44,   //另一方全部红色军队
	OtherAll_Huopao = 45,    //另一方全部黄色军队
	RandomOther1 = 46, //随机110
	RandomOther2 = 47, //随机210
	RandomOther3 = 48, //随机310
	RandomOther4 = 49, //随机410
	RandomOther5 = 50, //随机510
	RandomOther1WithOutTarget = 51, //according 46 but out IDInBattle 随机110不包括自己攻击的目标
	RandomOther2WithOutTarget = 52, //随机210
	RandomOther3WithOutTarget = 53, //随机310
	RandomOther4WithOutTarget = 54, //随机410

	SelfGhostMonster = 61,//战场中自身鬼怪
	OtherGhostMonster = 62,//战场中展现鬼怪
	RandomSameSideDead1OutTarget = 71,//己方随机死亡1个单位不包括自己攻击的目标
	RandomSameSideDead2OutTarget = 72,//己方随机死亡2个单位不包括自己攻击的目标
	RandomSameSideDead3OutTarget = 73,//己方随机死亡3个单位不包括自己攻击的目标
	RandomSameSideDead4OutTarget = 74,//己方随机死亡4个单位不包括自己攻击的目标
}
/// <summary>
/// 城市的类型
/// </summary>
public enum FortificationType
{
	/// <summary>
	/// Neither member is 0, so default(FortificationType) names no city type.
	/// </summary>
	ENUM_Fortress = 301, //主城
	ENUM_FenCity = 201  //分城
}

public enum NetModeState
{
	None,
	NoSendLoadingEnd,//第一次起服务器没发数据包关卡开始，勾选了用服务器计算应该发送客户端加载完成的包
	WaitingServerBegin,
	Battleing,
}

public enum ChooseType
{
	None,
	Mingge,
	Lilian,
	QheerEquip,
}

public enum WinType
{
	LeaderRankType = 1,		//战
	TimeLimit = 2,					//时
	NumOfArmy = 3,				//数
	SoldierType = 4,				//兵
	PreservationRate = 5,			//存
}

/// <summary>
/// None is pinned to 0, and the three Out_ members follow as 1, 2 and 3.
/// </summary>
public enum OutThrowEnum
{
	None = 0,
	Out_MineHurt,              //自身生产伤害（服务器与客户端统一命名）
	Out_MineCure,              //自身生产治疗（服务器与客户端统一命名）
	Out_MineAddPassiveSkill,   //自身生产获得被动技能（服务器与客户端统一命名）
}

public enum GodSoulPosEnum
{
	None,		//无效位置
	Weapon,		//武器位置
	Cloth,		//天具位置
	Treasure	//宝具位置 
}

public enum TransRoadSimpleType
{
	MyCity,
	MyForetress,
	PeaceCity,
	RuinsCity,
	EnemyCity,
	Channel
}

/// <summary>
/// Each member's value equals its ordinal: First is 1 and Sixth is 6.
/// </summary>
public enum FirstAchievementAward
{
	None,
	First,
	Second,
	Third,
	Forth,
	Fiveth,
	Sixth,
}

/// <summary>
/// Only enPveBtn is pinned, to 1. Each later step is one more than the previous (enHeroTab 2,
/// enChapterOne 3, and so on up to enSpiritAnimalEmBattle 42). Inserting or removing a step
/// renumbers every step after it, and 0 is unnamed.
/// </summary>
public enum EWeakBootStep
{
	enPveBtn = 1,
	enHeroTab,
	enChapterOne,
	enLevelChuZhen,
	enGoFight,
	enBuildParadeGround,
	enSureBuildParadeGround ,
	enParadeGroundBtn,
	enEnterParadeGround,
	enParadeGroundTrainning,
	enParadeGroundSkillTab,
	enParadeGroundTrainningSkill,
	enBuildBlacksmith,
	enSureBuildBlacksmith,
	enBlacksmithBtn,
	enEnterBlacksmith,
	enStrenthBlacksmithUI,
	enLeaderBtn1st,
	enLeaderInfo,
	enEvolutionTab,
	enEvolutionUI,
	enCampaignBtn,
	enCampaignCenter,
	enCampaignArea ,
	enSetFormationBtn,
	enSetFormationDefenceTab,
	enSetFormationDefenceUI,
	enLeaderBtn,
	enLeaderDebrisTab,
	enLeaderDebrisUI,
	enBlacksmithBtn2,
	enEnterBlacksmith2,
	enBlacksmithRecastingTab,
	enBlacksmithRecastingUI,
	enActivtyBtn,
	enActivtyEntranceUI,
	enActivityFirstUI,
	enFengxingBtn,
	enFengxingJIeshao,
	enFengxingJingJiTab,
	enFengxingJingJIjUI,
	enSpiritAnimalEmBattle 


}
