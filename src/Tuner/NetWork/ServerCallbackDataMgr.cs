/*
 * Registers every server message handler this client listens for: each call hands one integer
 * message id and one static handler method of ServerCallbackDataMgr to the shared event manager
 * from SingletonMgr.GetEventMgr(). Init has no state and no return value. Its only effect is these
 * registrations, so a handler is in place only after Init has run. The #region blocks and the
 * Chinese comments group registrations by game feature, not by id, and several regions hold
 * registrations from other features. The ids are not in numeric order and come from several
 * separate ranges.
 */
namespace Tuner.NetWork
{
    internal static partial class ServerCallbackDataMgr
    {
        //初始化数据返还的通知
        public static void Init()
        {
            #region 主界面相关通知
            //玩家资源变化的通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10008, OnPlayerResCallback);
            //大厅变化的通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10027, OnLeaderAttrChangeCallback);
            //玩家任务发生变化
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10035, OnUpTaskStateChangeS2C);
            //玩家活动发生变化
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10094, ActivityChangeCallback);
            //玩家活动进度发生变化
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10095, AcitivityProgressChangeCallback);
            //通知错误的发生
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(9998, OnErrorCallback);
            //历史最高Tourn的通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10081, OnTournamentHistoryGradeChange);
            //玩家挑战次数通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10082, OnTournamentChallengeNum);
            //穿换3个军衔的配置
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10074, OnTournamentMatch);

            #region 聊天相关通知
            // The integer id is the only link between a server message and its handler. The
            // compiler checks only that each method group fits the delegate type
            // addEventCallBackGlobal expects, so swapping two ids still compiles and quietly sends
            // each message to the other handler.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10054, WorldChatCallback);
            // 10214 sits next to 10054 because both are chat. Within Init, ids are placed by
            // feature, so a number's place in this list says nothing about its neighbours.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10214, LeagueChatCallback);
            // Chat gets three separate handlers, one each for 10054, 10214 and 10053, so a change
            // to one chat handler does not affect the other two.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10053, SysMsgCallback);
            #endregion
            #region 军团活动
            //开启军团活动
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10200, OpenLeaguePVEActivityCallback);
            //结束军团活动
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10201, EndLeaguePVEActivityCallback);
            #endregion
            //公告推送
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10085, NoticeMsgCallback);
            //邮件删除通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10055,MsgDelCallback);
            #endregion

            #region 充值回返
            // This registration is grouped under the recharge region, and so is player chat 10134
            // just below it. Region names here are labels only and put no limit on which ids they
            // hold.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10037, OnRecharge_OtakuCallBack);
            //玩家聊天通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10134, PlayerChatCallback);
            #endregion

            #region 军团界面相关通知
            //收到申请加入军团的push
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10182, ApplyLeaguePushCallback);
            //邀请入团的通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10184, LeagueInvitePlayerPushCallback);
            //玩家军团信息发生变化
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10174, PlayerLeagueInfoChangedCallback);
            //收到军团解散通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10172, DissolvedLeagueCallback);
            //收到踢出军团推送
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10178, KickLeaguePlayerPushCallback);
            //收到申请用户列表推送
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10180, ApplicantLeaguePushCallback);
            //收到被赞通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10199, PraisePushCallback);
            //军团Boss状态变化通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10205, LeaguePVEBossHpChange);
            //军团积分变化通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10207, LeaguePVEPointChange);
            //开启了BOSS
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10204, LeaguePveOpenBossCallback);
            // 10206 has no comment of its own. It follows 10204, so the two boss-related ids are
            // registered side by side, with 10205 and 10207 just above.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10206, LeaguePveBossFinishCallback);
            #endregion

            #region 主界面相关的通知
            #region 基地升级
            //建造建筑或解锁
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10003, ConstructBuildingServerCallback);
            //处理建筑物升级等通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10004, UpdateBuildingServerCallBack);
            //商店中收获的结果返回
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10005, ShopGetServerCallback);
            //农场中收获的结果返回
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10006, FarmGetServerCallback);
            //建造或升级结束的通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10011, UpdateEndServerCallback);
            #endregion

            #region 大厅
            //升级领导通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10022, UpgradeLeaderCallback);
            //提升等级与天赋有关的通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10263, LeaderLevelBreakCallback);
            //装备装备
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10026, OnEquipCallback);
            //升级装备
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10024, OnUpgradeEquipCallback);
            //合成装备
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10025, OnCompositeEquipCallback);
            //剧本普通扫荡
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10029, OnSweepRaidDungeonsCallback);
            //领取剧本奖励
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10030, OnGetChapterReward);
            //玩家升级
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10032, OnPlayerUpLevel);
            //购买体力
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10031, BuyStrenthCallback);
            //宣告
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10033, AnnouceCallback);
            //提交任务
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10034, CommitTaskCallback);
            #endregion

            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10036, OnMiddleTimeGetStrengthCallback);
            //调整阵型回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10016, ChangeFormationCallback);
            //购买商品回返
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10038, OnBuyMallGoodsCallBack);
            //契约领主
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10039, OnSwearHeroCallBack);

            // 10012 and its handler OnTech_UpgrageCallback are registered with the name spelled as
            // it stands. A rename must change the method and this method-group reference together,
            // or the build fails here.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10012, OnTech_UpgrageCallback);

            // 10013 follows 10012 and pairs with OnGift_UpgrageCallback, named in the same pattern
            // as the line above.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10013, OnGift_UpgrageCallback);

            // 10046 is the last registration in the outer main-interface region opened near the
            // top of this block.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10046, OnChangeGuideCallBack);
            #endregion

            #region 邮件
            // The mail region registers two ids, 10047 and 10049. 10048 is not registered anywhere
            // in Init.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10047, OnSysMailCallBack);
            // 10049 is the second of the two mail registrations. Mail deletion, 10055, is
            // registered much earlier under the main-interface group.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10049, OnGetMailResCallBack);
            #endregion

            #region 签到
            // The sign-in region contains this single registration for 10051.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10051, OnGetSignInRewardCallback);
            #endregion

            //升级领主星级 回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10058, LeaderAdvanceCallback);
            //领主星级升级
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10023, UpgradeLeaderStarCallback);
            //领主合成
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10060, OnCompositeLeaderCallback);

            // 10061 has no comment. It sits between 10060 and 10062, which are both leader-related
            // registrations.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10061, OnDonjonUpgradeCallback);
            //领主升级
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10062, SynthesisCallback);
            //领主珍宝合成
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10156, CompositionPreciousCallback);
            //领主天赋技能升级回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10059, UpgradeLeaderTalentSkillCallback);
            //获取军力 回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10069, GetPlayerStrengthCallback);

            #region 竞技场
            //刷新排名回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10077, RefreshRankCallback);
            //竞技场兑换回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10078, ArenaExchangeCallback);
            //兑换刷新回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10080, ArenaExchangeRefreshCallback);
            #endregion

            #region  淘汰赛
            //领取淘汰赛奖励回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10076, OnTournamentRewardCallback);
            #endregion
            //残片转化回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10083, DebrisConversCallback);
            //重置所有技能和天赋回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10084, ResetTechAndGiftCallback);
            //限时商店兑换回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10086, ShopExchangeCallback);
            //重生领主
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10089, ResetHeroLevelCallback);

            #region 游戏活动相关通知(时间有关)
            //获取月卡礼包返还
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10088, GetMonthCardCallback);
            //重置活动次数
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10090, ResetActivityNumCallback);
            //购买淘汰赛挑战次数回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10092, BuyTournamentCountCallback);
            //购买VIP奖励回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10087, BuyVipRewardCallback);
            //领取运营活动礼包返还
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10093, GetOperatingActivityCallback);
            #endregion
            //随从解锁回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10098, RetinueUnlockCallback);
            //存档回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10097, SaveBugyCallback);
            //Apple refrsh
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10099, AppleRechargeCallback);

            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10100, UpgradeEquipStarCallback);

            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10101, DegradeEquipStarCallback);
            #region 功能建筑
            //提交功能性建筑的通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10102, UpgradeFunctionsBuildCallback);
            //功能性建筑更换产品的通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10103, ChangeFunctionsBuildCallback);
            //功能性建筑收获 领悟的战魂或武魂通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10104, FunctionsBuildHarvestWuHunCallback);

            // 10195 is grouped with 10102 to 10104 in the function-building region, even though
            // its number is far from theirs. It follows the harvest registration for 10104.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10195, FunctionsBuildHarvestZhanHunCallback);
            #endregion

            #region 家族相关
            // The family region holds only 10105. The family war ids 10106 and 10110 to 10112 are
            // in the separate region that follows.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10105, SelectFamilyCallback);
            #endregion
            #region 家族战
            //某一侧方家族的家族战状态
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10111, FamilyWarMemberCallback);
            //家族战匹配状态
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10106, FamilyWarMatchCallback);
            //个人家族战状态
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10112, FamilyWarScoreCallback);
            //家族战排名
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10110, GetFamilyWarRankCallback);

            #endregion

            //兑换宝箱回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10114, TreasureBoxExchangeCallback);
            // 10113 is registered after 10114, its numeric predecessor coming second. Order inside
            // Init does not reorder ids, so this placement has no numeric meaning.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10113, OpenBoxCallback);

            #region 好友系统
            // The friend-system region starts here with 10126. Below it are 21 registrations in
            // all, not all of which are named for friends.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10126, GetFriendsCallback);
            // ResetLeaderCallback is registered inside the friend region for 10127. Region
            // membership is no guide to what a handler touches.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10127, ResetLeaderCallback);
            // The trailing comment marks 10121. Its neighbour 10128 is registered separately to a
            // different handler.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10121, AllFriendGiveStrengthCallback);//领取体力
            // 10122 goes to GiveStrengthPushCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10122, GiveStrengthPushCallback);
            // 10128 is registered here, out of numeric order, beside the other strength handler.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10128, AllFriendTakeStrengthCallback);
            // 10117 goes to OperApplyFriendCallback. 10115, with a similar name, is registered
            // further down.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10117, OperApplyFriendCallback);
            // 10124 goes to RecommendFriendCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10124, RecommendFriendCallback);
            // 10115 goes to ApplyFriendCallback. It is a different id and handler from 10117
            // above.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10115, ApplyFriendCallback);
            // 10132 goes to GetSimplePlayerCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10132, GetSimplePlayerCallback);
            // 10125 goes to GetAtkLeaderInfoCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10125, GetAtkLeaderInfoCallback);
            // 10119 goes to DelFriendCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10119, DelFriendCallback);
            // 10130 and 10131 on the next line go to the two GetCampiagn handlers, spelled as they
            // stand, within the friend region.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10130, GetCampiagnGiftBagCallback);
            // 10131 goes to GetCampiagnBoxCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10131, GetCampiagnBoxCallback);
            // 10138 goes to EnterActiviyCallback, spelled as it stands.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10138, EnterActiviyCallback);
            // 10141 goes to GetAssistFriendsCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10141, GetAssistFriendsCallback);
            // 10151 is registered before 10150 on the next line.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10151, RefreshFriendOnlineCallback);
            // 10150 goes to SetAssistLeaderCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10150, SetAssistLeaderCallback);
            // 10142 goes to FriendsLeaderInfoCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10142, FriendsLeaderInfoCallback);
            // 10152 goes to AddLeaderPreciousCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10152, AddLeaderPreciousCallback);
            // 10153 goes to LeaderAwakenUpCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10153, LeaderAwakenUpCallback);
            // 10154 is the last registration in the friend region.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10154, BuyFriendPointGoodsCallback);

            #endregion

            // 10135 starts three InfiniteCity-named registrations that sit outside any region.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10135, InfiniteCityBattleEnterCallBack);
            // 10148 and 10149 on the next line both go to the same method,
            // InfinteCityRankCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10148, InfinteCityRankCallback);
            // Because this is the same handler as the line above, a change to
            // InfinteCityRankCallback affects both 10148 and 10149. Nothing at this registration
            // separates the two messages.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10149, InfinteCityRankCallback);

            // 10157 goes to TakeActivityClassificationRewardCallback. 10227, registered much
            // later, goes to CheckActivityClassification.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10157, TakeActivityClassificationRewardCallback);

            // The three invite registrations are listed as 10159, 10158 and 10160, not in numeric
            // order.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10159, InviteRewardCallback);
            // 10158 goes to BindInviteCodeCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10158, BindInviteCodeCallback);
            // 10160 goes to SearchInviteCodeCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10160, SearchInviteCodeCallback);

            //开启领主珍宝面板
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10161, UnLockLeaderSpecialTreasureCallback);
            //锁定或者解锁随机属性
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10162, LockOrUnLockRanAtrCallback);
            //刷新随机属性
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10163, RefreshSpecialTreasureRanAtrCallback);
            //上神卡牌兑换的回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10164, KamikiCardExchangeCallback);


            #region 军团
            //军团方法的回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10169, LeagueCallback);
            //改变公告回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10175, ChangeLeagueNoticeCallback);
            //公共信息回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10190, LeaguePublicMsgCallback);
            //更改宣言回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10176, ChangeLeagueDeclarationCallback);
            //修改军团名称回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10192, ChangeLeagueNameCallback);
            //获取军团成员列表的接口
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10170, LeagueMemberListCallback);
            //创建军团回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10168, CreateLeagueCallback);
            //处理申请用户接口
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10181, ApplicantLeagueOptCallback);
            //申请加入军团回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10179, ApplyLeagueCallback);
            //处理军团军团邀请回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10185, DealLeagueInviteCallback);
            //邀请他人加入公会回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10183, LeagueInvitePlayerCallback);
            //军团详情接口
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10187, LeagueInfoCallback);
            //捐赠接口
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10186, LeagueDonationCallback);
            //军团激活扩散通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10188, LeagueActivateFlagCallback);
            //打开或关闭公会后端的入团申请
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10189, LeagueOpenFlagCallback);
            //获取军团列表回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10167, GetLeagueListCallback);
            //踢人接口回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10177, KickLeaguePlayerCallback);
            //升级军团回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10173, MadeLeagueCallback);
            // 10191 has no comment, unlike most of its neighbours in the league region, and pairs
            // with LeagueShopBuyCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10191, LeagueShopBuyCallback);
            //修改军团职位回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10193, ChangePlayerLeagueTitleCallback);
            //退出军团回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10171, ExitLeagueCallback);
            //获取申请用户列表回调
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10194, ApplicantLeagueListCallback);
            // 10196 goes to BuyFunctionBuildCallback but is registered inside the league region,
            // away from the function-building group.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10196, BuyFunctionBuildCallback);
            // 10198 goes to PraiseCallback. Its push counterpart 10199 went to PraisePushCallback
            // earlier.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10198, PraiseCallback);
            // 10197 is the last registration of the league region and is listed after 10198.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10197, GetPlayerRankingListCallback);
            #endregion
            #region 军团战
            // The league-war region starts with 10210 and 10209, registered in that order.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10210, GetLeagueWarLevelRankCallback);
            // 10209 goes to GetLeagueWarBossRankCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10209, GetLeagueWarBossRankCallback);
            // 10202 goes to StartLeagueWarCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10202, StartLeagueWarCallback);
            // 10208 goes to TakeLeagueBossRewardCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10208, TakeLeagueBossRewardCallback);
            // 10211 goes to GetAllScoreCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10211, GetAllScoreCallback);
            // ChangePlayerNameCallback for 10212 is placed in the league-war region, though its
            // name does not refer to leagues.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10212, ChangePlayerNameCallback);

            //清除Boss冷却
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10213, ClearBossCDCallback);
            #endregion
            // From here on most registrations sit outside any region. 10215 goes to
            // TalentSkillLevelUpCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10215, TalentSkillLevelUpCallback);
            // 60025 comes from a different numeric range from its 102xx neighbours. Ids from
            // several ranges are mixed throughout the rest of Init.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(60025, CountryWarBattlePush);
            // 10226 goes to PLayerCapChage, spelled as it stands.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10226, PLayerCapChage);
            // 10227 goes to CheckActivityClassification.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10227, CheckActivityClassification);
            // 10228 goes to OnDailyFriendPointChange_S2C_Push.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10228, OnDailyFriendPointChange_S2C_Push);
            // 10229 goes to OnMeAssistedFriendTimesChanged.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10229, OnMeAssistedFriendTimesChanged);

            // The next six ids are listed as 10232, 10235, 10230, 10236, 10240 and 10239, not in
            // numeric order.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10232, OnSevenGodsInfo);
            // 10235 goes to OnFinishedSevenGods.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10235, OnFinishedSevenGods);
            // 10230 goes to OnCollectExchangeInfo.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10230, OnCollectExchangeInfo);
            // 10236 goes to OnSeverGodsActivity, spelled as it stands.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10236, OnSeverGodsActivity);
            // 10240 goes to OnSoulEquipCollectCallBack.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10240, OnSoulEquipCollectCallBack);
            // 10239 goes to OnSoulOfScoreCallBack.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10239, OnSoulOfScoreCallBack);

            // 10146 is registered here, far from the other InfiniteCity-named ids at 10135, 10148
            // and 10149.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10146, OpenInfinityCityOpen);

            //科技升级推送
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(70150, UpgradeLeagueSciencePush);
            // 70053 goes to LeagueImpeachmentS2Cpush and follows 70150 from the same 70xxx range.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(70053, LeagueImpeachmentS2Cpush);

            //聊天
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10243, StrangerChatModelChangeS2CPush);
            // 10244 goes to PlayerChatS2CPush. Player chat 10134 was registered earlier to
            // PlayerChatCallback, a separate handler.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10244, PlayerChatS2CPush);
            // 10247 goes to GetPlayerChatsCallBack.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10247, GetPlayerChatsCallBack);
            // 10245 goes to GetLeagueChatsCallBack and is listed after 10247.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10245, GetLeagueChatsCallBack);
            //个人信息修改
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10010, GetPlayerInfoCallback);
            //晚饭奖励
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10249, TakeDinnerRewardCallBack);
            // 10251 is registered before 10250 on the next line.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10251, TakeGrowthRewardCallBack);
            // 10250 goes to GrowthRewardInfoChangePush.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10250, GrowthRewardInfoChangePush);
            // 70197 and 70198 are the two league-relation registrations.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(70197, ChangeLeagueRelationS2CCallBack);
            // 70198 goes to LeagueRelationPushCallBack.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(70198, LeagueRelationPushCallBack);

            //宝石装备/穿戴
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10253, OnWearGemStoneCallBack);
            // 10252 is registered after 10253 on the previous line.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10252, OnGemStoneUpgradeCallBack);

            //军团战人数变化推送
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(70202, OnLeagueWarJoinedMemberNumChange_S2C_Push);

            // 60050 goes to OnEscapeCountryCallBack.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(60050, OnEscapeCountryCallBack);

            //Facebook
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10259, OnFacebookClickCallBack);
            //玩家军力变化推送
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10261, OnLeaderStrengthChange_S2C_Push);

           //获取联盟战
           SingletonMgr.GetEventMgr().addEventCallBackGlobal(60053, OnGetLeagueBattles_S2C);
           // 60054 follows 60053. This line and the one before it are indented one space less than
           // the rest of Init, which has no effect on the code.
           SingletonMgr.GetEventMgr().addEventCallBackGlobal(60054, OnNewLeagueBattleNotice_S2C_Push);
            //充值下发内容
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10262, OnReward_S2C_Push);

            //邪神
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(80005, OnSwearMonsterCallBack);
            // 80101 goes to OnGhostMonsterChange_S2C_Push and follows 80005 under the 邪神 comment.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(80101, OnGhostMonsterChange_S2C_Push);

            // 10264 goes to OnBuildHarvestItemCallBack. 10271 further down goes to
            // OnFuctionBuildHarvestItem, a separate handler.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10264, OnBuildHarvestItemCallBack);

            // 81002 and 81005 on the next line are the two ids from the 81xxx range.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(81002, OnNewYearMallTaskProcessChange_S2C_Push);
            // 81005 goes to OnNewYearFamilyWarRankChange_S2C_Push.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(81005, OnNewYearFamilyWarRankChange_S2C_Push);

            // 10266 goes to OnDisChatPlayer.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10266, OnDisChatPlayer);

            // 10267 goes to OnServerMaxCapa.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10267, OnServerMaxCapa);
            // 10268 goes to OnActivityLeagueRank. 60058 on the next line goes to a separate rank
            // handler.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10268, OnActivityLeagueRank);
            //国战联盟是否
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(60058, OnCountryWarLeagueRank);
            // 10271 goes to OnFuctionBuildHarvestItem, spelled as it stands.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10271, OnFuctionBuildHarvestItem);
            #region 排行榜(活动窗口)
            //获取排名
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10220, OnRankActivityResCallback);
            #endregion

            // 10272 goes to OnGetOtherPlayerAtfInfoCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10272, OnGetOtherPlayerAtfInfoCallback);
            // 10273 goes to OnChallengeResultPush.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10273, OnChallengeResultPush);
            // 60022 and 60059 to 60061 go to four separate country-war handlers, two of them
            // spelled Gountry as they stand.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(60022, OnGetGountryWarRankFightCallback);
            // 60059 goes to OnGetGountryWarFightScoreRewardCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(60059, OnGetGountryWarFightScoreRewardCallback);
            // 60060 goes to OnGetGountryWarFightScoreLeagueRewardCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(60060, OnGetGountryWarFightScoreLeagueRewardCallback);
            // 60061 goes to OnCountryWarFightScoreRanInfoCallback.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(60061, OnCountryWarFightScoreRanInfoCallback);
            // 10276 is registered before 10275 on the next line.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10276, OnCostS2cPush);
            // 10275 goes to OnShopDataPush.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10275, OnShopDataPush);

            //看广告领取奖励
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10279, OnTakeAdsRewardS2C);
            //31层冲刺活动
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10281, OnInfiniteCityOpenBox31LevelS2C);
            //领取奖励通知
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10282, CancleTake31LevelBoxS2c);
            //国战连胜积分变化
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(60062, CountryWarPlayerFightScoreChangeS2cPsuh);
           
            // 10284 goes to GuessCardInfoS2cPsuh, spelled as it stands.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10284, GuessCardInfoS2cPsuh);

            // 10286 goes to AnniversaryTaskStateS2cPsuh. 10291 follows with no registration for
            // the ids between them.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10286, AnniversaryTaskStateS2cPsuh);
            //领取周年庆对应活动奖励
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10291, AnniversaryUpdateTimePush);

            //bingo活动领取奖励
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10293, BingoActivityAwardCallBack);
            //bingo任务更新推送
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10294, BingoStateChangeCallBack);

         
            //装备御魂
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10297, WearSoulCaliburCallback);
            //分解专属装备
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10295, DecompositeEquipForGodSoulCallback);
            //强化专属装备
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10296, StrengthGodSoulCallback);
            //守护专属装备
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10298, ProtectGodSoulCallback);
            // 10299 goes to GodSoulGuideCallback. The 1029x block is registered as 10297, 10295,
            // 10296, 10298 and 10299.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10299, GodSoulGuideCallback);
            // 10301 goes to SoulCaliburRedDotCallback. 10300 is not registered in Init.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10301, SoulCaliburRedDotCallback);

            //-------------------------跨服竞技场----------------------
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(90102, CrossSignUpCallback);
            // 90104 goes to CrossGetOpponentListCallback. The cross-server ids below are not in
            // numeric order.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(90104, CrossGetOpponentListCallback);
            // 90111 goes to OpenRankListCallBack.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(90111, OpenRankListCallBack);
            // 90107 goes to OnGetGlobalArenaReportInfoCallBack.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(90107, OnGetGlobalArenaReportInfoCallBack);
            // 90103 goes to OnChangeAvater, spelled as it stands.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(90103, OnChangeAvater);
            // 90105 goes to OnCrossBeginBattle.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(90105, OnCrossBeginBattle);
            // 90109 goes to OnCrossResetChallengeNum.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(90109, OnCrossResetChallengeNum);
            // 90110 goes to OnCrossGetAttackReward.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(90110, OnCrossGetAttackReward);
            // 90113 goes to OnCrossLeagueFightReward.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(90113, OnCrossLeagueFightReward);
           

            // 90114 is the last id from the 90xxx range.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(90114, OnCrossInfoCallBack);

            // 10302 to 10306 are registered in numeric order, each to its own handler.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10302, OnHeroRecallBack);
            // 10303 goes to OnHeroRecall_Push.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10303, OnHeroRecall_Push);
            // 10304 goes to OnRecallGetAwardBack.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10304, OnRecallGetAwardBack);
            // 10305 goes to OnRecallPushBack.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10305, OnRecallPushBack);
            // 10306 goes to OnRecallCallBack.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10306, OnRecallCallBack);

            //契约附加排名奖励
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10307, OnSwearHeroAddedAwardCallBack);


            //领取挖宝奖励
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10308, OnGetMineAwardCallBack);
            //挖宝往下挖
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10309, OnMineNextLayerCallBack);

            //领取四圣奖励
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10310, OnGetFourSacrificesCallBack);
            //购买四圣道具
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10311, OnFourSacrificesBuyCallBack);
            //一键购买道具
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10312, OnFourSacrificesBuy2CallBack);
            //升阶
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10323, OnChangeGongXunTaskCallBack);
            // 10324 goes to OnBattleSeasonRechargeCallBack. It sits between the 升阶 registration
            // for 10323 and 10327, the last registration Init makes.
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10324, OnBattleSeasonRechargeCallBack);
            //开启战功
            SingletonMgr.GetEventMgr().addEventCallBackGlobal(10327, OnOpenGongXunPush);
        }
    }
}
