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
            SingletonMgr.GetDataPool().SetServerData(id, value);
        }

        static void OnErrorCallback(int id, object value)
        {
            KeepServerData(id, value);
            Debug.LogError("OnErrorCallback " + value);
        }

        static void LeagueInfoCallback(int id, object value)
        {
            KeepServerData(id, value);
            SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo = value as Msg.LeagueInfo;
        }

        // The boss opening and finishing both hand over the league's new war info; the head bars
        // redraw on event 20190.
        static void LeaguePveOpenBossCallback(int id, object value)
        {
            KeepServerData(id, value);
            SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo = value as Msg.LeagueWarInfo;
            SingletonMgr.GetEventMgr().DispatchEvent(20190, value);
        }

        static void LeaguePveBossFinishCallback(int id, object value)
        {
            LeaguePveOpenBossCallback(id, value);
        }

        //10008
        static void OnPlayerResCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10027
        static void OnLeaderAttrChangeCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10035
        static void OnUpTaskStateChangeS2C(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10094
        static void ActivityChangeCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10095
        static void AcitivityProgressChangeCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10081
        static void OnTournamentHistoryGradeChange(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10082
        static void OnTournamentChallengeNum(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10074
        static void OnTournamentMatch(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10054
        static void WorldChatCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10214
        static void LeagueChatCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10053
        static void SysMsgCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10200
        static void OpenLeaguePVEActivityCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10201
        static void EndLeaguePVEActivityCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10085
        static void NoticeMsgCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10055
        static void MsgDelCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10037
        static void OnRecharge_OtakuCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10134
        static void PlayerChatCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10182
        static void ApplyLeaguePushCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10184
        static void LeagueInvitePlayerPushCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10174
        static void PlayerLeagueInfoChangedCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10172
        static void DissolvedLeagueCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10178
        static void KickLeaguePlayerPushCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10180
        static void ApplicantLeaguePushCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10199
        static void PraisePushCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10205
        static void LeaguePVEBossHpChange(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10207
        static void LeaguePVEPointChange(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10003
        static void ConstructBuildingServerCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10004
        static void UpdateBuildingServerCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10005
        static void ShopGetServerCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10006
        static void FarmGetServerCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10011
        static void UpdateEndServerCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10022
        static void UpgradeLeaderCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10263
        static void LeaderLevelBreakCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10026
        static void OnEquipCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10024
        static void OnUpgradeEquipCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10025
        static void OnCompositeEquipCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10029
        static void OnSweepRaidDungeonsCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10030
        static void OnGetChapterReward(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10032
        static void OnPlayerUpLevel(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10031
        static void BuyStrenthCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10033
        static void AnnouceCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10034
        static void CommitTaskCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10036
        static void OnMiddleTimeGetStrengthCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10016
        static void ChangeFormationCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10038
        static void OnBuyMallGoodsCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10039
        static void OnSwearHeroCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10012
        static void OnTech_UpgrageCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10013
        static void OnGift_UpgrageCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10046
        static void OnChangeGuideCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10047
        static void OnSysMailCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10049
        static void OnGetMailResCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10051
        static void OnGetSignInRewardCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10058
        static void LeaderAdvanceCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10023
        static void UpgradeLeaderStarCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10060
        static void OnCompositeLeaderCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10061
        static void OnDonjonUpgradeCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10062
        static void SynthesisCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10156
        static void CompositionPreciousCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10059
        static void UpgradeLeaderTalentSkillCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10069
        static void GetPlayerStrengthCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10077
        static void RefreshRankCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10078
        static void ArenaExchangeCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10080
        static void ArenaExchangeRefreshCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10076
        static void OnTournamentRewardCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10083
        static void DebrisConversCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10084
        static void ResetTechAndGiftCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10086
        static void ShopExchangeCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10089
        static void ResetHeroLevelCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10088
        static void GetMonthCardCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10090
        static void ResetActivityNumCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10092
        static void BuyTournamentCountCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10087
        static void BuyVipRewardCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10093
        static void GetOperatingActivityCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10098
        static void RetinueUnlockCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10097
        static void SaveBugyCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10099
        static void AppleRechargeCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10100
        static void UpgradeEquipStarCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10101
        static void DegradeEquipStarCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10102
        static void UpgradeFunctionsBuildCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10103
        static void ChangeFunctionsBuildCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10104
        static void FunctionsBuildHarvestWuHunCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10195
        static void FunctionsBuildHarvestZhanHunCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10105
        static void SelectFamilyCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10111
        static void FamilyWarMemberCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10106
        static void FamilyWarMatchCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10112
        static void FamilyWarScoreCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10110
        static void GetFamilyWarRankCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10114
        static void TreasureBoxExchangeCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10113
        static void OpenBoxCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10126
        static void GetFriendsCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10127
        static void ResetLeaderCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10121
        static void AllFriendGiveStrengthCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10122
        static void GiveStrengthPushCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10128
        static void AllFriendTakeStrengthCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10117
        static void OperApplyFriendCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10124
        static void RecommendFriendCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10115
        static void ApplyFriendCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10132
        static void GetSimplePlayerCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10125
        static void GetAtkLeaderInfoCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10119
        static void DelFriendCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10130
        static void GetCampiagnGiftBagCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10131
        static void GetCampiagnBoxCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10138
        static void EnterActiviyCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10141
        static void GetAssistFriendsCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10151
        static void RefreshFriendOnlineCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10150
        static void SetAssistLeaderCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10142
        static void FriendsLeaderInfoCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10152
        static void AddLeaderPreciousCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10153
        static void LeaderAwakenUpCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10154
        static void BuyFriendPointGoodsCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10135
        static void InfiniteCityBattleEnterCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10148,10149
        static void InfinteCityRankCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10157
        static void TakeActivityClassificationRewardCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10159
        static void InviteRewardCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10158
        static void BindInviteCodeCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10160
        static void SearchInviteCodeCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10161
        static void UnLockLeaderSpecialTreasureCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10162
        static void LockOrUnLockRanAtrCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10163
        static void RefreshSpecialTreasureRanAtrCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10164
        static void KamikiCardExchangeCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10169
        static void LeagueCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10175
        static void ChangeLeagueNoticeCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10190
        static void LeaguePublicMsgCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10176
        static void ChangeLeagueDeclarationCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10192
        static void ChangeLeagueNameCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10170
        static void LeagueMemberListCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10168
        static void CreateLeagueCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10181
        static void ApplicantLeagueOptCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10179
        static void ApplyLeagueCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10185
        static void DealLeagueInviteCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10183
        static void LeagueInvitePlayerCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10186
        static void LeagueDonationCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10188
        static void LeagueActivateFlagCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10189
        static void LeagueOpenFlagCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10167
        static void GetLeagueListCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10177
        static void KickLeaguePlayerCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10173
        static void MadeLeagueCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10191
        static void LeagueShopBuyCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10193
        static void ChangePlayerLeagueTitleCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10171
        static void ExitLeagueCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10194
        static void ApplicantLeagueListCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10196
        static void BuyFunctionBuildCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10198
        static void PraiseCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10197
        static void GetPlayerRankingListCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10210
        static void GetLeagueWarLevelRankCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10209
        static void GetLeagueWarBossRankCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10202
        static void StartLeagueWarCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10208
        static void TakeLeagueBossRewardCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10211
        static void GetAllScoreCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10212
        static void ChangePlayerNameCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10213
        static void ClearBossCDCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10215
        static void TalentSkillLevelUpCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //60025
        static void CountryWarBattlePush(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10226
        static void PLayerCapChage(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10227
        static void CheckActivityClassification(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10228
        static void OnDailyFriendPointChange_S2C_Push(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10229
        static void OnMeAssistedFriendTimesChanged(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10232
        static void OnSevenGodsInfo(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10235
        static void OnFinishedSevenGods(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10230
        static void OnCollectExchangeInfo(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10236
        static void OnSeverGodsActivity(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10240
        static void OnSoulEquipCollectCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10239
        static void OnSoulOfScoreCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10146
        static void OpenInfinityCityOpen(int id, object value)
        {
            KeepServerData(id, value);
        }

        //70150
        static void UpgradeLeagueSciencePush(int id, object value)
        {
            KeepServerData(id, value);
        }

        //70053
        static void LeagueImpeachmentS2Cpush(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10243
        static void StrangerChatModelChangeS2CPush(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10244
        static void PlayerChatS2CPush(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10247
        static void GetPlayerChatsCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10245
        static void GetLeagueChatsCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10010
        static void GetPlayerInfoCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10249
        static void TakeDinnerRewardCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10251
        static void TakeGrowthRewardCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10250
        static void GrowthRewardInfoChangePush(int id, object value)
        {
            KeepServerData(id, value);
        }

        //70197
        static void ChangeLeagueRelationS2CCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //70198
        static void LeagueRelationPushCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10253
        static void OnWearGemStoneCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10252
        static void OnGemStoneUpgradeCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //70202
        static void OnLeagueWarJoinedMemberNumChange_S2C_Push(int id, object value)
        {
            KeepServerData(id, value);
        }

        //60050
        static void OnEscapeCountryCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10259
        static void OnFacebookClickCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10261
        static void OnLeaderStrengthChange_S2C_Push(int id, object value)
        {
            KeepServerData(id, value);
        }

        //60053
        static void OnGetLeagueBattles_S2C(int id, object value)
        {
            KeepServerData(id, value);
        }

        //60054
        static void OnNewLeagueBattleNotice_S2C_Push(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10262
        static void OnReward_S2C_Push(int id, object value)
        {
            KeepServerData(id, value);
        }

        //80005
        static void OnSwearMonsterCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //80101
        static void OnGhostMonsterChange_S2C_Push(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10264
        static void OnBuildHarvestItemCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //81002
        static void OnNewYearMallTaskProcessChange_S2C_Push(int id, object value)
        {
            KeepServerData(id, value);
        }

        //81005
        static void OnNewYearFamilyWarRankChange_S2C_Push(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10266
        static void OnDisChatPlayer(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10267
        static void OnServerMaxCapa(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10268
        static void OnActivityLeagueRank(int id, object value)
        {
            KeepServerData(id, value);
        }

        //60058
        static void OnCountryWarLeagueRank(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10271
        static void OnFuctionBuildHarvestItem(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10220
        static void OnRankActivityResCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10272
        static void OnGetOtherPlayerAtfInfoCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10273
        static void OnChallengeResultPush(int id, object value)
        {
            KeepServerData(id, value);
        }

        //60022
        static void OnGetGountryWarRankFightCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //60059
        static void OnGetGountryWarFightScoreRewardCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //60060
        static void OnGetGountryWarFightScoreLeagueRewardCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //60061
        static void OnCountryWarFightScoreRanInfoCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10276
        static void OnCostS2cPush(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10275
        static void OnShopDataPush(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10279
        static void OnTakeAdsRewardS2C(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10281
        static void OnInfiniteCityOpenBox31LevelS2C(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10282
        static void CancleTake31LevelBoxS2c(int id, object value)
        {
            KeepServerData(id, value);
        }

        //60062
        static void CountryWarPlayerFightScoreChangeS2cPsuh(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10284
        static void GuessCardInfoS2cPsuh(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10286
        static void AnniversaryTaskStateS2cPsuh(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10291
        static void AnniversaryUpdateTimePush(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10293
        static void BingoActivityAwardCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10294
        static void BingoStateChangeCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10297
        static void WearSoulCaliburCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10295
        static void DecompositeEquipForGodSoulCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10296
        static void StrengthGodSoulCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10298
        static void ProtectGodSoulCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10299
        static void GodSoulGuideCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10301
        static void SoulCaliburRedDotCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //90102
        static void CrossSignUpCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //90104
        static void CrossGetOpponentListCallback(int id, object value)
        {
            KeepServerData(id, value);
        }

        //90111
        static void OpenRankListCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //90107
        static void OnGetGlobalArenaReportInfoCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //90103
        static void OnChangeAvater(int id, object value)
        {
            KeepServerData(id, value);
        }

        //90105
        static void OnCrossBeginBattle(int id, object value)
        {
            KeepServerData(id, value);
        }

        //90109
        static void OnCrossResetChallengeNum(int id, object value)
        {
            KeepServerData(id, value);
        }

        //90110
        static void OnCrossGetAttackReward(int id, object value)
        {
            KeepServerData(id, value);
        }

        //90113
        static void OnCrossLeagueFightReward(int id, object value)
        {
            KeepServerData(id, value);
        }

        //90114
        static void OnCrossInfoCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10302
        static void OnHeroRecallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10303
        static void OnHeroRecall_Push(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10304
        static void OnRecallGetAwardBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10305
        static void OnRecallPushBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10306
        static void OnRecallCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10307
        static void OnSwearHeroAddedAwardCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10308
        static void OnGetMineAwardCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10309
        static void OnMineNextLayerCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10310
        static void OnGetFourSacrificesCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10311
        static void OnFourSacrificesBuyCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10312
        static void OnFourSacrificesBuy2CallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10323
        static void OnChangeGongXunTaskCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10324
        static void OnBattleSeasonRechargeCallBack(int id, object value)
        {
            KeepServerData(id, value);
        }

        //10327
        static void OnOpenGongXunPush(int id, object value)
        {
            KeepServerData(id, value);
        }
    }
}
