
namespace Msg
{
  	/// <summary>
  	/// Values are sent as numbers, so each one must stay as it is; 2 is not defined and must not be
  	/// reused casually.
  	/// </summary>
  	public enum CountryWarAtkTypeEnum
	{
		NormalPointAtk = 1,
		RewardBoxSweep = 3,
	}

	/// <summary>
	/// Numbering starts at 1, so a default value of 0 matches no city type.
	/// </summary>
	public enum CountryWarCityTypeEnum
	{
		mainCity = 1,
		branchCity = 2,
		fort = 3,
	}

	/// <summary>
	/// A value read as 0 matches none of these, which lets a missing field be told apart from a
	/// real object type.
	/// </summary>
	public enum CountryWarObjTypeEnum
	{
		tile = 1,
		playerCity = 2,
		worldCity = 3,
		res = 4,
		playerCitySide = 5,
		worldCitySide = 6,
		tree = 7,
	}

	/// <summary>
	/// Slots start at 1, so 0 can stand for "no slot" without clashing with an equipment position.
	/// </summary>
	public enum EquipPosition
	{
		Weapon = 1,
		Helmet = 2,
		Armour = 3,
		Talisman = 4,
		Horse = 5,
	}

	/// <summary>
	/// Codes are compared by number with what the server returns, so never renumber a member, even
	/// where the order looks out of sequence.
	/// </summary>
	public enum ErrorEnum
	{
		/// <summary>
		/// Codes 998 to 1007 are session and system level, apart from the per-feature codes that
		/// start at 10000.
		/// </summary>
		Frequentoperation = 998,
		GameVersionError = 999,
		TokenError = 1000,
		SysError = 1001,
		KickPlayer = 1002,
		TokenTimeOut = 1003,
		PreIng = 1004,
		ServerStateError = 1005,
		Locked = 1006,
		ServerVersionChange = 1007,
		/// <summary>
		/// Success is 0, so an unset result code reads as success.
		/// </summary>
		Success = 0,
		NoPlayer = 10000,
		PlayerExists = 10001,
		ServerError = 10002,
		PlayerNameExists = 10003,
		MainBuildLevelLow = 10004,
		NoCoin = 10005,
		NoPerson = 10006,
		NoBuild = 10007,
		BuildMax = 10008,
		PlayerLevelLow = 10009,
		NoRes = 10010,
		NoShopCoin = 10011,
		NoFarmFood = 10012,
		BuildLevelLow = 10013,
		NoMoney = 10014,
		LeaderHasMaxLevel = 10015,
		LeaderLvThanPlayerLv = 10016,
		EquipLvMax = 10017,
		EquipLvLess = 10018,
		NoneStrength = 10019,
		NoneAttackTime = 10020,
		PVELocked = 10021,
		PVESweepLock = 10022,
		NotAllPVEAttacked = 10023,
		TaskEnded = 10024,
		TaskPreNoneEnd = 10025,
		TaskEnough = 10026,
		LeaderNotExists = 10027,
		CostLittle = 10028,
		TimeOut = 10029,
		Recharged = 10030,
		RechargNotExit = 10031,
		TodayBuyTimeFull = 10032,
		EquipMaxNum = 10033,
		LeaderMaxNum = 10034,
		OrderProcessed = 10035,
		MsgOpted = 10036,
		MailTypeError = 10037,
		MailStateError = 10038,
		GetCityResTimeOut = 10039,
		BuyStrengthMaxCount = 10040,
		GetSignRewarded = 10041,
		LeaderHasFormationed = 10042,
		LeaderQualityLess = 10043,
		MaterialLess = 10044,
		LeaderExists = 10045,
		NotEnoughIntegral = 10046,
		NoneChallegeNum = 10047,
		ChallegeDateWrong = 10048,
		LevelLimit = 10049,
		NoneAttackCityNum = 10050,
		NoneEquip = 10051,
		NoneEatEquips = 10052,
		EquipAlreadyInLeader = 10053,
		CityStateError = 10054,
		NameHasBlackWord = 10055,
		RewardTaken = 10056,
		NotEnoughStone = 10057,
		NotEnoughGhost = 10058,
		NoTournamentReward = 10059,
		PartLess = 10060,
		NotCorrectTime = 10061,
		CDKeyAlreadyUsed = 10062,
		CDKeyNotExists = 10063,
		ActivityAlreadyFinished = 10064,
		VIPLevelLess = 10065,
		VIPRewardBuyed = 10066,
		VipMonthCardNone = 10067,
		VipMonthCardRewardGeted = 10068,
		NoneBuyTimes = 10069,
		NoCDKeyActivity = 10071,
		CDKeyActivityWrongTime = 10072,
		ActivityNotExist = 10073,
		ActivityWrongTime = 10074,
		ActivityNotReach = 10075,
		TakenDuplicateCdkActivity = 10076,
		LeaderInFormation = 10077,
		LeaderInBugy = 10078,
		LeaderDuplicate = 10079,
		BugyPositionLocked = 10080,
		LeaderNotMatch = 10081,
		BugyMaxLevel = 10082,
		AppleVerfyError = 10083,
		CantUpgradeStar = 10084,
		UpgradeStarFail = 10085,
		LevelMaxed = 10086,
		TournamentGradeLow = 10087,
		/// <summary>
		/// 10088 and 10070 are not assigned; adding a member with a skipped number gives that
		/// number a meaning on the client.
		/// </summary>
		PositionsIntegralLow = 10089,
		FamilyLeaderNumLow = 10090,
		FunctionsBuildNotExists = 10091,
		blockLocked = 10092,
		NotClearPreChallegeActivity = 10093,
		FamilySelected = 10095,
		/// <summary>
		/// Written after 10095 but valued 10094; lookups go by value, so order in the file does not
		/// matter.
		/// </summary>
		MaxLevel = 10094,
		FamilyIdIncorrect = 10096,
		NotSelectFamily = 10097,
		FamilyWarNotOpen = 10098,
		NoMallGood = 10099,
		HigherLevel = 10100,
		CampaignChapterError = 10101,
		CampaignPreLevelNoAttack = 10102,
		NoReward = 10103,
		AlreadyGeted = 10104,
		FriendApplied = 10105,
		Friended = 10106,
		FriendAppliyNumLimit = 10108,
		FriendNumLimit = 10109,
		FriendAppliyTimeout = 10110,
		NoFriend = 10111,
		GivenStrength = 10112,
		NoGiveStrength = 10113,
		TakenGiveStrength = 10114,
		ShopNoExchangeId = 10115,
		NotInChristmasTime = 10116,
		NoEnoughFortDebris = 10117,
		NoMoreBuyTimes = 10118,
		PlayerOffline = 10119,
		InfiniteCityIsFull = 10120,
		NotInfiniteCityLevel = 10121,
		InfiniteCityLeaderDead = 10122,
		InfiniteCityBoxAllOpened = 10123,
		InfiniteCityStarNotEnough = 10124,
		InfiniteCityLeaderWrong = 10125,
		ChatMsgNotNull = 10126,
		InfiniteCityScoreNotEnough = 10127,
		InfiniteCityResetNotEnough = 10128,
		InfiniteCityFriendHasUsed = 10129,
		InfiniteCityFriendHasFull = 10130,
		LeaderCanNotAwaken = 10131,
		ItemExists = 10132,
		LeaderLevelNotEnough = 10133,
		LeaderStarNotEnough = 10134,
		InfiniteCityPassNotEnough = 10135,
		InfiniteCityRefreshTimeWrong = 10136,
		MemberGap = 10137,
		NoInviteCode = 10138,
		AlreadyInvited = 10139,
		InviteCodeHasReceiced = 10140,
		InviteCodeNotComplete = 10141,
		InviteCodeNotMyself = 10142,
		CowryHasUnLocked = 10143,
		CowryHasLocked = 10144,
		LeaderHurting = 10145,
		LeaderInCitying = 10146,
		LeagueNameExists = 10147,
		PlayerHasLeague = 10148,
		JoinLeagueTimeError = 10149,
		PlayerNotHasLeague = 10150,
		OwnerCanNotExitLeague = 10151,
		PermissionDeny = 10152,
		LeagueMemberMax = 10153,
		LeagueAlreadyApplicant = 10154,
		LeagueNoneApplicant = 10155,
		LeagueInvited = 10156,
		LeagueNoneInvited = 10157,
		LeagueDonateTimesMax = 10158,
		LeagueLevelLow = 10159,
		LeagueNotHasFlag = 10160,
		LeaguePublicMsgMaxTimes = 10161,
		LeagueMallAlreadyBuyed = 10162,
		LeagueMallNotExistsThing = 10163,
		LeagueNotExixts = 10164,
		BlockExists = 10165,
		BlockNotNeedMoeny = 10166,
		TodayCantDonation = 10167,
		AlReadyPraised = 10168,
		PraisedFull = 10169,
		LeagueWarOpened = 10170,
		LeagueWarFinished = 10171,
		CmdTokenNumLess = 10172,
		LeagueWarCD = 10173,
		LeagueWarTimeOut = 10174,
		Attacked = 10175,
		LeagueWarBossStateError = 10176,
		TodayCantDoThis = 10177,
		TalentSameLayerExists = 10178,
		FarWarMust1Floor = 10179,
		FarWarNoAttack = 10180,
		TimeError = 10181,
		NoneRank = 10182,
		CanNotDoThis = 10183,
		LeagueNameNull = 10184,
		LeaderStarMax = 10185,
		MoneyFinishTimeOver = 10186,
		PlayerGag = 10187,
		EquipIsProtect = 10188,
		FarWarResetCD = 10189,
		NoExchangeItem = 10190,
		CollectNumNoLess = 10191,
		LeaguePowerLess = 10192,
		ItemLess = 10193,
		AlReadyRecharged = 10195,
		SevenGodsShopOverdue = 10196,
		SevenGodsShopReflashMax = 10197,
		NoCountryWarCannotBuy = 10198,
		ThisHeroLevelNoReward = 10200,
		LeaderLevelLocked = 10202,
		LeaderLevelLow = 10203,
		ShopNotExists = 10204,
		ShopItemNotExists = 10205,
		/// <summary>
		/// 10401 sits inside the 10xxx block; keep it unique when adding codes near this range.
		/// </summary>
		MasterSkillMinLv = 10401,
		AlReadyHasLeagueImpeachment = 10194,
		WaitingForLeagueWarEnd = 10199,
		LeagueWarOpenEarly = 10201,
		LeagueControledPlayer = 10206,
		LeagueControledMe = 10207,
		ActivityNotTurnOver = 10208,
		LeagueUpdateTime = 10209,
		LeagueUpdaeNotCountryWar = 10210,
		RewardAllReceive = 10211,
		RewardNotSame = 10212,
		NoneSoulCalibur = 10301,
		SoulCaliburLvMax = 10302,
		NoneEatSoulCaliburs = 10303,
		SoulCaliburIsProtect = 10304,
		SoulCaliburInLeader = 10305,
		SoulCaliburnotNull = 10306,
		SoulSynthesisMax = 10307,
		MineActivityNotMax = 10308,
		MineActivityMaxLayer = 10309,
		/// <summary>
		/// The 60xxx block holds country war codes, 80xxx ghost monster codes and 90xxx
		/// cross-server codes.
		/// </summary>
		PlayerFull = 60001,
		WarCityNotExists = 60002,
		WarCityFormationsFull = 60003,
		WarFormationNotExists = 60004,
		WarLeaderFormationed = 60005,
		WarLeaderProducting = 60006,
		MarchingNumLess = 60007,
		FormationStateError = 60008,
		TooFar = 60009,
		MustHaveSoldier = 60010,
		MustSidePoint = 60011,
		WarFormationStateError = 60012,
		WarLeaderBadly = 60013,
		WarBossNotHere = 60014,
		PointMax = 60015,
		WarCityDeled = 60016,
		SoldierMax = 60017,
		CountryWarLevelLow = 60018,
		CountryCityMax = 60019,
		PointStateError = 60020,
		CountryWarScoreLess = 60021,
		CountryWarGhostLess = 60022,
		Ownered = 60023,
		WorldCitySchudeFull = 60024,
		WarLeaderStrengthLess = 60025,
		WarCityStateError = 60026,
		WarMapPointProtect = 60027,
		SelfWarMapPoint = 60028,
		FreeWarMapPoint = 60029,
		WarMaxMapPoint = 60030,
		MainCityNoLeague = 60031,
		CountryWarAtkTimeOut = 60032,
		CollectExists = 60033,
		CollectMax = 60034,
		CountryWarNotOpen = 60035,
		NotRanked = 60036,
		ScoreLow = 60037,
		GhostMonsterNotExists = 80001,
		GhostMonsterNotConfig = 80002,
		GhostMonsterLevelNotConfig = 80003,
		GhostMonsterExists = 80004,
		CrossNotFormation = 90001,
		CrossNotSignUp = 90002,
		CrossNotEnemy = 90003,
		CrossNotFight = 90004,
		CrossEnemyErr = 90005,
		CrossNotBattleLog = 90006,
		CrossNotReward = 90007,
		CrossCoolingTime = 90008,
		CrossFightMe = 90009,
		CrossLastHoursNotReset = 90010,
	}

	/// <summary>
	/// 1 is not defined here; casting it gives a value that matches no member.
	/// </summary>
	public enum FormationEnum
	{
		ATK = 0,
		ARENA = 2,
		ALL = 3,
		CountryWar = 4,
		CrossFormation = 5,
	}

	/// <summary>
	/// 0 means the player holds no title in a league.
	/// </summary>
	public enum LeagueTitleEnum
	{
		none = 0,
		owner = 1,
		deputy = 2,
		elite = 3,
		member = 4,
		strategist = 5,
	}
}
