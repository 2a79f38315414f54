/*
 * Handles messages that arrive from the server. Each handler takes a message id and its decoded
 * value, and first keeps the value in the data pool under that id. A few handlers go further: an
 * error is also logged, league info also becomes the league data manager's current info, and a
 * boss opening or finish also replaces that info's war part and raises event 20190. Every other
 * handler is a static readonly EventCallBack field bound to KeepServerData. The class is static,
 * so any state the handlers touch lives in the objects SingletonMgr returns. The boss handlers
 * need the league info to be set first.
 */
using Tuner.Event;
using UnityEngine;

namespace Tuner.NetWork
{
    internal static partial class ServerCallbackDataMgr
    {
        /// <summary>
        /// Keeps a received server message as the latest data for its id, where the game reads it.
        /// </summary>
        static void KeepServerData(int id, object value)
        {
            // Every handler here goes through this call, so it is the one place where a received
            // message reaches the data pool. The id is passed on exactly as the caller gave it.
            // What a repeated id or a null value does is decided inside SetServerData, not here.
            SingletonMgr.GetDataPool().SetServerData(id, value);
        }

        /// <summary>
        /// Handles a server error report. The value is kept like any other message and is also
        /// written to the Unity error log.
        /// </summary>
        static void OnErrorCallback(int id, object value)
        {
            // The error value is stored under its id just like a normal reply, so anything reading
            // the data pool for that id must expect it there.
            KeepServerData(id, value);
            // In C#, string concatenation treats a null value as empty, so a null report logs only
            // the prefix. Any other value is appended as its ToString text.
            Debug.LogError("OnErrorCallback " + value);
        }

        /// <summary>
        /// Handles a full league info message. It is kept under its id and also becomes the league
        /// data manager's current league info, which the boss handlers below build on.
        /// </summary>
        static void LeagueInfoCallback(int id, object value)
        {
            KeepServerData(id, value);
            // The as cast yields null when value is not a Msg.LeagueInfo, so a value of another
            // type clears the current league info instead of throwing. A later full league info
            // message replaces the whole object, including any war info the boss handlers set.
            SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo = value as Msg.LeagueInfo;
        }

        // The boss opening and finishing both hand over the league's new war info; the head bars
        // redraw on event 20190.
        static void LeaguePveOpenBossCallback(int id, object value)
        {
            // This is stored first, so the value stays in the data pool under this id even if the
            // next line throws.
            KeepServerData(id, value);
            // Only the war part of the league info set by LeagueInfoCallback is replaced.
            // m_LeagueInfo must be non-null here, or this line throws a NullReferenceException and
            // the event below is never sent. A value that is not a Msg.LeagueWarInfo sets the war
            // info to null.
            SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo = value as Msg.LeagueWarInfo;
            // The dispatch comes after the assignment, so listeners of event 20190 find the new
            // war info already in place. They receive the raw value, not the cast one.
            SingletonMgr.GetEventMgr().DispatchEvent(20190, value);
        }

        /// <summary>
        /// Finishing a boss is handled exactly like opening one: keep the value, replace the war
        /// info, raise the event.
        /// </summary>
        static void LeaguePveBossFinishCallback(int id, object value)
        {
            // The finish message's own id is passed on, so its value is kept under that id, not
            // under the opening message's id.
            LeaguePveOpenBossCallback(id, value);
        }

        // The other messages are only kept; the comment names each one's id.
        static readonly EventCallBack OnPlayerResCallback = KeepServerData; //10008
        /// <summary>
        /// Each field below is KeepServerData converted to an EventCallBack, so these initializers
        /// compile only while that delegate type matches KeepServerData's (int, object) parameters.
        /// </summary>
        static readonly EventCallBack OnLeaderAttrChangeCallback = KeepServerData; //10027
        /// <summary>
        /// These delegates are static readonly, so each is created once when the class is
        /// initialized and can never be reassigned. A message that needs more than keeping needs
        /// its own method, as LeagueInfoCallback has, in place of its field here.
        /// </summary>
        static readonly EventCallBack OnUpTaskStateChangeS2C = KeepServerData; //10035
        /// <summary>
        /// Every delegate in this list wraps the same static method with no target, so any two of
        /// them compare equal. Removing one of them from a multicast delegate or event can
        /// therefore take off a handler that was added under another field name.
        /// </summary>
        static readonly EventCallBack ActivityChangeCallback = KeepServerData; //10094
        static readonly EventCallBack AcitivityProgressChangeCallback = KeepServerData; //10095
        static readonly EventCallBack OnTournamentHistoryGradeChange = KeepServerData; //10081
        static readonly EventCallBack OnTournamentChallengeNum = KeepServerData; //10082
        /// <summary>
        /// The fields have no access modifier, so they are private. Only code inside
        /// ServerCallbackDataMgr, in any of its partial files, can hand them to a dispatcher.
        /// </summary>
        static readonly EventCallBack OnTournamentMatch = KeepServerData; //10074
        static readonly EventCallBack WorldChatCallback = KeepServerData; //10054
        static readonly EventCallBack LeagueChatCallback = KeepServerData; //10214
        static readonly EventCallBack SysMsgCallback = KeepServerData; //10053
        /// <summary>
        /// The trailing number is only a note for readers. KeepServerData stores under whatever id
        /// it is called with, so a wrong number in a comment changes nothing at run time.
        /// </summary>
        static readonly EventCallBack OpenLeaguePVEActivityCallback = KeepServerData; //10200
        static readonly EventCallBack EndLeaguePVEActivityCallback = KeepServerData; //10201
        static readonly EventCallBack NoticeMsgCallback = KeepServerData; //10085
        static readonly EventCallBack MsgDelCallback = KeepServerData; //10055
        static readonly EventCallBack OnRecharge_OtakuCallBack = KeepServerData; //10037
        static readonly EventCallBack PlayerChatCallback = KeepServerData; //10134
        static readonly EventCallBack ApplyLeaguePushCallback = KeepServerData; //10182
        static readonly EventCallBack LeagueInvitePlayerPushCallback = KeepServerData; //10184
        static readonly EventCallBack PlayerLeagueInfoChangedCallback = KeepServerData; //10174
        static readonly EventCallBack DissolvedLeagueCallback = KeepServerData; //10172
        static readonly EventCallBack KickLeaguePlayerPushCallback = KeepServerData; //10178
        static readonly EventCallBack ApplicantLeaguePushCallback = KeepServerData; //10180
        static readonly EventCallBack PraisePushCallback = KeepServerData; //10199
        static readonly EventCallBack LeaguePVEBossHpChange = KeepServerData; //10205
        static readonly EventCallBack LeaguePVEPointChange = KeepServerData; //10207
        static readonly EventCallBack ConstructBuildingServerCallback = KeepServerData; //10003
        static readonly EventCallBack UpdateBuildingServerCallBack = KeepServerData; //10004
        static readonly EventCallBack ShopGetServerCallback = KeepServerData; //10005
        static readonly EventCallBack FarmGetServerCallback = KeepServerData; //10006
        static readonly EventCallBack UpdateEndServerCallback = KeepServerData; //10011
        static readonly EventCallBack UpgradeLeaderCallback = KeepServerData; //10022
        static readonly EventCallBack LeaderLevelBreakCallback = KeepServerData; //10263
        static readonly EventCallBack OnEquipCallback = KeepServerData; //10026
        static readonly EventCallBack OnUpgradeEquipCallback = KeepServerData; //10024
        static readonly EventCallBack OnCompositeEquipCallback = KeepServerData; //10025
        static readonly EventCallBack OnSweepRaidDungeonsCallback = KeepServerData; //10029
        static readonly EventCallBack OnGetChapterReward = KeepServerData; //10030
        /// <summary>
        /// Fields named as pushes and fields named as replies are treated alike: each one only
        /// keeps its value.
        /// </summary>
        static readonly EventCallBack OnPlayerUpLevel = KeepServerData; //10032
        static readonly EventCallBack BuyStrenthCallback = KeepServerData; //10031
        static readonly EventCallBack AnnouceCallback = KeepServerData; //10033
        static readonly EventCallBack CommitTaskCallback = KeepServerData; //10034
        static readonly EventCallBack OnMiddleTimeGetStrengthCallback = KeepServerData; //10036
        static readonly EventCallBack ChangeFormationCallback = KeepServerData; //10016
        static readonly EventCallBack OnBuyMallGoodsCallBack = KeepServerData; //10038
        static readonly EventCallBack OnSwearHeroCallBack = KeepServerData; //10039
        static readonly EventCallBack OnTech_UpgrageCallback = KeepServerData; //10012
        static readonly EventCallBack OnGift_UpgrageCallback = KeepServerData; //10013
        static readonly EventCallBack OnChangeGuideCallBack = KeepServerData; //10046
        static readonly EventCallBack OnSysMailCallBack = KeepServerData; //10047
        static readonly EventCallBack OnGetMailResCallBack = KeepServerData; //10049
        static readonly EventCallBack OnGetSignInRewardCallback = KeepServerData; //10051
        static readonly EventCallBack LeaderAdvanceCallback = KeepServerData; //10058
        static readonly EventCallBack UpgradeLeaderStarCallback = KeepServerData; //10023
        static readonly EventCallBack OnCompositeLeaderCallback = KeepServerData; //10060
        static readonly EventCallBack OnDonjonUpgradeCallback = KeepServerData; //10061
        static readonly EventCallBack SynthesisCallback = KeepServerData; //10062
        static readonly EventCallBack CompositionPreciousCallback = KeepServerData; //10156
        static readonly EventCallBack UpgradeLeaderTalentSkillCallback = KeepServerData; //10059
        static readonly EventCallBack GetPlayerStrengthCallback = KeepServerData; //10069
        static readonly EventCallBack RefreshRankCallback = KeepServerData; //10077
        static readonly EventCallBack ArenaExchangeCallback = KeepServerData; //10078
        static readonly EventCallBack ArenaExchangeRefreshCallback = KeepServerData; //10080
        static readonly EventCallBack OnTournamentRewardCallback = KeepServerData; //10076
        static readonly EventCallBack DebrisConversCallback = KeepServerData; //10083
        static readonly EventCallBack ResetTechAndGiftCallback = KeepServerData; //10084
        static readonly EventCallBack ShopExchangeCallback = KeepServerData; //10086
        static readonly EventCallBack ResetHeroLevelCallback = KeepServerData; //10089
        static readonly EventCallBack GetMonthCardCallback = KeepServerData; //10088
        static readonly EventCallBack ResetActivityNumCallback = KeepServerData; //10090
        static readonly EventCallBack BuyTournamentCountCallback = KeepServerData; //10092
        static readonly EventCallBack BuyVipRewardCallback = KeepServerData; //10087
        /// <summary>
        /// The fields are not sorted by id. Search for a number before adding a handler, to see
        /// whether that message already has one here.
        /// </summary>
        static readonly EventCallBack GetOperatingActivityCallback = KeepServerData; //10093
        static readonly EventCallBack RetinueUnlockCallback = KeepServerData; //10098
        static readonly EventCallBack SaveBugyCallback = KeepServerData; //10097
        static readonly EventCallBack AppleRechargeCallback = KeepServerData; //10099
        static readonly EventCallBack UpgradeEquipStarCallback = KeepServerData; //10100
        static readonly EventCallBack DegradeEquipStarCallback = KeepServerData; //10101
        static readonly EventCallBack UpgradeFunctionsBuildCallback = KeepServerData; //10102
        static readonly EventCallBack ChangeFunctionsBuildCallback = KeepServerData; //10103
        static readonly EventCallBack FunctionsBuildHarvestWuHunCallback = KeepServerData; //10104
        static readonly EventCallBack FunctionsBuildHarvestZhanHunCallback = KeepServerData; //10195
        static readonly EventCallBack SelectFamilyCallback = KeepServerData; //10105
        static readonly EventCallBack FamilyWarMemberCallback = KeepServerData; //10111
        static readonly EventCallBack FamilyWarMatchCallback = KeepServerData; //10106
        static readonly EventCallBack FamilyWarScoreCallback = KeepServerData; //10112
        static readonly EventCallBack GetFamilyWarRankCallback = KeepServerData; //10110
        static readonly EventCallBack TreasureBoxExchangeCallback = KeepServerData; //10114
        static readonly EventCallBack OpenBoxCallback = KeepServerData; //10113
        static readonly EventCallBack GetFriendsCallback = KeepServerData; //10126
        static readonly EventCallBack ResetLeaderCallback = KeepServerData; //10127
        static readonly EventCallBack AllFriendGiveStrengthCallback = KeepServerData; //10121
        static readonly EventCallBack GiveStrengthPushCallback = KeepServerData; //10122
        static readonly EventCallBack AllFriendTakeStrengthCallback = KeepServerData; //10128
        static readonly EventCallBack OperApplyFriendCallback = KeepServerData; //10117
        static readonly EventCallBack RecommendFriendCallback = KeepServerData; //10124
        static readonly EventCallBack ApplyFriendCallback = KeepServerData; //10115
        static readonly EventCallBack GetSimplePlayerCallback = KeepServerData; //10132
        static readonly EventCallBack GetAtkLeaderInfoCallback = KeepServerData; //10125
        static readonly EventCallBack DelFriendCallback = KeepServerData; //10119
        static readonly EventCallBack GetCampiagnGiftBagCallback = KeepServerData; //10130
        static readonly EventCallBack GetCampiagnBoxCallback = KeepServerData; //10131
        static readonly EventCallBack EnterActiviyCallback = KeepServerData; //10138
        static readonly EventCallBack GetAssistFriendsCallback = KeepServerData; //10141
        static readonly EventCallBack RefreshFriendOnlineCallback = KeepServerData; //10151
        static readonly EventCallBack SetAssistLeaderCallback = KeepServerData; //10150
        static readonly EventCallBack FriendsLeaderInfoCallback = KeepServerData; //10142
        static readonly EventCallBack AddLeaderPreciousCallback = KeepServerData; //10152
        static readonly EventCallBack LeaderAwakenUpCallback = KeepServerData; //10153
        static readonly EventCallBack BuyFriendPointGoodsCallback = KeepServerData; //10154
        static readonly EventCallBack InfiniteCityBattleEnterCallBack = KeepServerData; //10135
        /// <summary>
        /// One delegate serves both listed ids. Because the id is passed through unchanged, each of
        /// the two messages is kept under its own id.
        /// </summary>
        static readonly EventCallBack InfinteCityRankCallback = KeepServerData; //10148,10149
        static readonly EventCallBack TakeActivityClassificationRewardCallback = KeepServerData; //10157
        static readonly EventCallBack InviteRewardCallback = KeepServerData; //10159
        static readonly EventCallBack BindInviteCodeCallback = KeepServerData; //10158
        static readonly EventCallBack SearchInviteCodeCallback = KeepServerData; //10160
        static readonly EventCallBack UnLockLeaderSpecialTreasureCallback = KeepServerData; //10161
        static readonly EventCallBack LockOrUnLockRanAtrCallback = KeepServerData; //10162
        static readonly EventCallBack RefreshSpecialTreasureRanAtrCallback = KeepServerData; //10163
        static readonly EventCallBack KamikiCardExchangeCallback = KeepServerData; //10164
        static readonly EventCallBack LeagueCallback = KeepServerData; //10169
        static readonly EventCallBack ChangeLeagueNoticeCallback = KeepServerData; //10175
        static readonly EventCallBack LeaguePublicMsgCallback = KeepServerData; //10190
        static readonly EventCallBack ChangeLeagueDeclarationCallback = KeepServerData; //10176
        static readonly EventCallBack ChangeLeagueNameCallback = KeepServerData; //10192
        static readonly EventCallBack LeagueMemberListCallback = KeepServerData; //10170
        static readonly EventCallBack CreateLeagueCallback = KeepServerData; //10168
        static readonly EventCallBack ApplicantLeagueOptCallback = KeepServerData; //10181
        static readonly EventCallBack ApplyLeagueCallback = KeepServerData; //10179
        static readonly EventCallBack DealLeagueInviteCallback = KeepServerData; //10185
        static readonly EventCallBack LeagueInvitePlayerCallback = KeepServerData; //10183
        static readonly EventCallBack LeagueDonationCallback = KeepServerData; //10186
        static readonly EventCallBack LeagueActivateFlagCallback = KeepServerData; //10188
        static readonly EventCallBack LeagueOpenFlagCallback = KeepServerData; //10189
        static readonly EventCallBack GetLeagueListCallback = KeepServerData; //10167
        static readonly EventCallBack KickLeaguePlayerCallback = KeepServerData; //10177
        static readonly EventCallBack MadeLeagueCallback = KeepServerData; //10173
        static readonly EventCallBack LeagueShopBuyCallback = KeepServerData; //10191
        static readonly EventCallBack ChangePlayerLeagueTitleCallback = KeepServerData; //10193
        static readonly EventCallBack ExitLeagueCallback = KeepServerData; //10171
        static readonly EventCallBack ApplicantLeagueListCallback = KeepServerData; //10194
        static readonly EventCallBack BuyFunctionBuildCallback = KeepServerData; //10196
        static readonly EventCallBack PraiseCallback = KeepServerData; //10198
        static readonly EventCallBack GetPlayerRankingListCallback = KeepServerData; //10197
        static readonly EventCallBack GetLeagueWarLevelRankCallback = KeepServerData; //10210
        static readonly EventCallBack GetLeagueWarBossRankCallback = KeepServerData; //10209
        static readonly EventCallBack StartLeagueWarCallback = KeepServerData; //10202
        static readonly EventCallBack TakeLeagueBossRewardCallback = KeepServerData; //10208
        static readonly EventCallBack GetAllScoreCallback = KeepServerData; //10211
        static readonly EventCallBack ChangePlayerNameCallback = KeepServerData; //10212
        static readonly EventCallBack ClearBossCDCallback = KeepServerData; //10213
        static readonly EventCallBack TalentSkillLevelUpCallback = KeepServerData; //10215
        /// <summary>
        /// Nothing here checks the id's range, so ids outside the 10000s, such as this one, are
        /// kept the same way as the rest.
        /// </summary>
        static readonly EventCallBack CountryWarBattlePush = KeepServerData; //60025
        static readonly EventCallBack PLayerCapChage = KeepServerData; //10226
        static readonly EventCallBack CheckActivityClassification = KeepServerData; //10227
        static readonly EventCallBack OnDailyFriendPointChange_S2C_Push = KeepServerData; //10228
        static readonly EventCallBack OnMeAssistedFriendTimesChanged = KeepServerData; //10229
        static readonly EventCallBack OnSevenGodsInfo = KeepServerData; //10232
        static readonly EventCallBack OnFinishedSevenGods = KeepServerData; //10235
        static readonly EventCallBack OnCollectExchangeInfo = KeepServerData; //10230
        static readonly EventCallBack OnSeverGodsActivity = KeepServerData; //10236
        static readonly EventCallBack OnSoulEquipCollectCallBack = KeepServerData; //10240
        static readonly EventCallBack OnSoulOfScoreCallBack = KeepServerData; //10239
        static readonly EventCallBack OpenInfinityCityOpen = KeepServerData; //10146
        /// <summary>
        /// As with every field in this list, the league data manager is not updated here. Only
        /// LeagueInfoCallback and the boss handlers above touch it.
        /// </summary>
        static readonly EventCallBack UpgradeLeagueSciencePush = KeepServerData; //70150
        static readonly EventCallBack LeagueImpeachmentS2Cpush = KeepServerData; //70053
        static readonly EventCallBack StrangerChatModelChangeS2CPush = KeepServerData; //10243
        static readonly EventCallBack PlayerChatS2CPush = KeepServerData; //10244
        static readonly EventCallBack GetPlayerChatsCallBack = KeepServerData; //10247
        static readonly EventCallBack GetLeagueChatsCallBack = KeepServerData; //10245
        static readonly EventCallBack GetPlayerInfoCallback = KeepServerData; //10010
        static readonly EventCallBack TakeDinnerRewardCallBack = KeepServerData; //10249
        static readonly EventCallBack TakeGrowthRewardCallBack = KeepServerData; //10251
        static readonly EventCallBack GrowthRewardInfoChangePush = KeepServerData; //10250
        static readonly EventCallBack ChangeLeagueRelationS2CCallBack = KeepServerData; //70197
        static readonly EventCallBack LeagueRelationPushCallBack = KeepServerData; //70198
        static readonly EventCallBack OnWearGemStoneCallBack = KeepServerData; //10253
        static readonly EventCallBack OnGemStoneUpgradeCallBack = KeepServerData; //10252
        static readonly EventCallBack OnLeagueWarJoinedMemberNumChange_S2C_Push = KeepServerData; //70202
        static readonly EventCallBack OnEscapeCountryCallBack = KeepServerData; //60050
        static readonly EventCallBack OnFacebookClickCallBack = KeepServerData; //10259
        static readonly EventCallBack OnLeaderStrengthChange_S2C_Push = KeepServerData; //10261
        static readonly EventCallBack OnGetLeagueBattles_S2C = KeepServerData; //60053
        static readonly EventCallBack OnNewLeagueBattleNotice_S2C_Push = KeepServerData; //60054
        static readonly EventCallBack OnReward_S2C_Push = KeepServerData; //10262
        static readonly EventCallBack OnSwearMonsterCallBack = KeepServerData; //80005
        static readonly EventCallBack OnGhostMonsterChange_S2C_Push = KeepServerData; //80101
        static readonly EventCallBack OnBuildHarvestItemCallBack = KeepServerData; //10264
        static readonly EventCallBack OnNewYearMallTaskProcessChange_S2C_Push = KeepServerData; //81002
        static readonly EventCallBack OnNewYearFamilyWarRankChange_S2C_Push = KeepServerData; //81005
        static readonly EventCallBack OnDisChatPlayer = KeepServerData; //10266
        static readonly EventCallBack OnServerMaxCapa = KeepServerData; //10267
        static readonly EventCallBack OnActivityLeagueRank = KeepServerData; //10268
        static readonly EventCallBack OnCountryWarLeagueRank = KeepServerData; //60058
        static readonly EventCallBack OnFuctionBuildHarvestItem = KeepServerData; //10271
        static readonly EventCallBack OnRankActivityResCallback = KeepServerData; //10220
        static readonly EventCallBack OnGetOtherPlayerAtfInfoCallback = KeepServerData; //10272
        static readonly EventCallBack OnChallengeResultPush = KeepServerData; //10273
        static readonly EventCallBack OnGetGountryWarRankFightCallback = KeepServerData; //60022
        static readonly EventCallBack OnGetGountryWarFightScoreRewardCallback = KeepServerData; //60059
        static readonly EventCallBack OnGetGountryWarFightScoreLeagueRewardCallback = KeepServerData; //60060
        static readonly EventCallBack OnCountryWarFightScoreRanInfoCallback = KeepServerData; //60061
        static readonly EventCallBack OnCostS2cPush = KeepServerData; //10276
        static readonly EventCallBack OnShopDataPush = KeepServerData; //10275
        static readonly EventCallBack OnTakeAdsRewardS2C = KeepServerData; //10279
        static readonly EventCallBack OnInfiniteCityOpenBox31LevelS2C = KeepServerData; //10281
        static readonly EventCallBack CancleTake31LevelBoxS2c = KeepServerData; //10282
        static readonly EventCallBack CountryWarPlayerFightScoreChangeS2cPsuh = KeepServerData; //60062
        static readonly EventCallBack GuessCardInfoS2cPsuh = KeepServerData; //10284
        static readonly EventCallBack AnniversaryTaskStateS2cPsuh = KeepServerData; //10286
        static readonly EventCallBack AnniversaryUpdateTimePush = KeepServerData; //10291
        static readonly EventCallBack BingoActivityAwardCallBack = KeepServerData; //10293
        static readonly EventCallBack BingoStateChangeCallBack = KeepServerData; //10294
        static readonly EventCallBack WearSoulCaliburCallback = KeepServerData; //10297
        static readonly EventCallBack DecompositeEquipForGodSoulCallback = KeepServerData; //10295
        static readonly EventCallBack StrengthGodSoulCallback = KeepServerData; //10296
        static readonly EventCallBack ProtectGodSoulCallback = KeepServerData; //10298
        static readonly EventCallBack GodSoulGuideCallback = KeepServerData; //10299
        static readonly EventCallBack SoulCaliburRedDotCallback = KeepServerData; //10301
        /// <summary>
        /// These handlers likewise only store their values and raise no event. Any screen that must
        /// react right away needs a method here that dispatches, as LeaguePveOpenBossCallback does.
        /// </summary>
        static readonly EventCallBack CrossSignUpCallback = KeepServerData; //90102
        static readonly EventCallBack CrossGetOpponentListCallback = KeepServerData; //90104
        static readonly EventCallBack OpenRankListCallBack = KeepServerData; //90111
        static readonly EventCallBack OnGetGlobalArenaReportInfoCallBack = KeepServerData; //90107
        static readonly EventCallBack OnChangeAvater = KeepServerData; //90103
        static readonly EventCallBack OnCrossBeginBattle = KeepServerData; //90105
        static readonly EventCallBack OnCrossResetChallengeNum = KeepServerData; //90109
        static readonly EventCallBack OnCrossGetAttackReward = KeepServerData; //90110
        static readonly EventCallBack OnCrossLeagueFightReward = KeepServerData; //90113
        static readonly EventCallBack OnCrossInfoCallBack = KeepServerData; //90114
        static readonly EventCallBack OnHeroRecallBack = KeepServerData; //10302
        static readonly EventCallBack OnHeroRecall_Push = KeepServerData; //10303
        static readonly EventCallBack OnRecallGetAwardBack = KeepServerData; //10304
        static readonly EventCallBack OnRecallPushBack = KeepServerData; //10305
        static readonly EventCallBack OnRecallCallBack = KeepServerData; //10306
        static readonly EventCallBack OnSwearHeroAddedAwardCallBack = KeepServerData; //10307
        static readonly EventCallBack OnGetMineAwardCallBack = KeepServerData; //10308
        static readonly EventCallBack OnMineNextLayerCallBack = KeepServerData; //10309
        static readonly EventCallBack OnGetFourSacrificesCallBack = KeepServerData; //10310
        static readonly EventCallBack OnFourSacrificesBuyCallBack = KeepServerData; //10311
        static readonly EventCallBack OnFourSacrificesBuy2CallBack = KeepServerData; //10312
        static readonly EventCallBack OnChangeGongXunTaskCallBack = KeepServerData; //10323
        static readonly EventCallBack OnBattleSeasonRechargeCallBack = KeepServerData; //10324
        /// <summary>
        /// Field order has no effect, because every initializer binds the same method. A new
        /// message that is only kept needs just one more line like this.
        /// </summary>
        static readonly EventCallBack OnOpenGongXunPush = KeepServerData; //10327
    }
}
