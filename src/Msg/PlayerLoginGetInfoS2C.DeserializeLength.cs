/*
 * Decodes one Protocol Buffers message body of a known byte length from a stream into a login-info
 * object with a long list of scalar, nested-message and repeated fields. Each repeated field gets
 * a list before reading starts, so the loop only has to append. Each pass of the loop reads one
 * key. A first switch matches the whole key byte for common single-byte keys, and any other key is
 * finished into a field number and wire type and matched by a second switch. Nested messages merge
 * into an object that is already there, entries that match no case are skipped, and the read must
 * stop exactly at the given length.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace Msg
{
    [global::System.Serializable]
    public partial class PlayerLoginGetInfoS2C
    {
        /// <summary>
        /// Reads exactly `length` bytes from the stream's current position into `instance` and
        /// returns that same object. `instance` is used without a null check, so it must not be
        /// null. The stream must report `Position`, because both the loop bound and the final check
        /// depend on it. Scalars and strings that appear more than once keep the last value read.
        /// Nested messages and lists are merged into what `instance` already holds rather than
        /// replaced.
        /// </summary>
        public static PlayerLoginGetInfoS2C DeserializeLength(Stream stream, int length, PlayerLoginGetInfoS2C instance)
        {
            // This reader is used only for the fixed32 float in field 93. Because it wraps the
            // same stream, its reads move `stream.Position` forward as the loop expects. Disposing
            // a `BinaryReader` by default also closes the stream it wraps, so it must not be put
            // in a `using` block while the caller still reads from that stream.
            BinaryReader reader = new BinaryReader(stream);
            // Every repeated field is given a list here, before the loop, so that no `Add` call
            // below ever meets null. Lists that already exist are kept and never cleared. Passing
            // in a reused instance therefore appends new items after the old ones instead of
            // replacing them.
            if (instance.Buildings == null)
                instance.Buildings = new System.Collections.Generic.List<BuildingInfo>();
            // Filled by key byte 34 in the first switch (field 4, length-delimited), one
            // `LeaderInfo` per occurrence.
            if (instance.Leaders == null)
                instance.Leaders = new System.Collections.Generic.List<LeaderInfo>();
            if (instance.TechnologyInfos == null)
                instance.TechnologyInfos = new System.Collections.Generic.List<TechnologyInfo>();
            if (instance.GiftInfos == null)
                instance.GiftInfos = new System.Collections.Generic.List<GiftInfo>();
            if (instance.EquipInfos == null)
                instance.EquipInfos = new System.Collections.Generic.List<Equip>();
            if (instance.PveInfos == null)
                instance.PveInfos = new System.Collections.Generic.List<PVE>();
            // This list and the next two hold integers. They are filled from varint keys 88, 96
            // and 104 (fields 11, 12 and 13), one value per key.
            if (instance.PassedTargetTask == null)
                instance.PassedTargetTask = new System.Collections.Generic.List<int>();
            if (instance.PassedDayTask == null)
                instance.PassedDayTask = new System.Collections.Generic.List<int>();
            if (instance.PassedAchievementsTask == null)
                instance.PassedAchievementsTask = new System.Collections.Generic.List<int>();
            // Three lists share the `Formation` type but come from different fields: this one from
            // key byte 122 (field 15), `TournamentFormation` from field 132, and
            // `CrossDressFormation` from field 133.
            if (instance.AtkFormation == null)
                instance.AtkFormation = new System.Collections.Generic.List<Formation>();
            if (instance.TournamentFormation == null)
                instance.TournamentFormation = new System.Collections.Generic.List<Formation>();
            // `StoreGoods` items arrive on two fields: field 17 fills this list and field 60 fills
            // `FriendPointBuyInfo`.
            if (instance.MallBuyInfo == null)
                instance.MallBuyInfo = new System.Collections.Generic.List<StoreGoods>();
            if (instance.Mails == null)
                instance.Mails = new System.Collections.Generic.List<Mail>();
            if (instance.SysMsgs == null)
                instance.SysMsgs = new System.Collections.Generic.List<SysMessage>();
            if (instance.Parts == null)
                instance.Parts = new System.Collections.Generic.List<Part>();
            if (instance.Materials == null)
                instance.Materials = new System.Collections.Generic.List<Material>();
            if (instance.ChallengeActivity == null)
                instance.ChallengeActivity = new System.Collections.Generic.List<ChallengeActivity>();
            if (instance.Classification == null)
                instance.Classification = new System.Collections.Generic.List<ActivityClassification>();
            if (instance.Activity == null)
                instance.Activity = new System.Collections.Generic.List<Activity>();
            // `AttackBugy` is filled from field 31 and `TournamentBugy` from field 32. Both hold
            // the same element type.
            if (instance.AttackBugy == null)
                instance.AttackBugy = new System.Collections.Generic.List<Bugy>();
            if (instance.TournamentBugy == null)
                instance.TournamentBugy = new System.Collections.Generic.List<Bugy>();
            if (instance.FunctionsBuilds == null)
                instance.FunctionsBuilds = new System.Collections.Generic.List<FunctionsBuild>();
            if (instance.BlockFunctionsBuild == null)
                instance.BlockFunctionsBuild = new System.Collections.Generic.List<BlockFunctionsBuild>();
            if (instance.ClearChalengeActivity == null)
                instance.ClearChalengeActivity = new System.Collections.Generic.List<int>();
            if (instance.FriendApplicant == null)
                instance.FriendApplicant = new System.Collections.Generic.List<FriendApplicant>();
            if (instance.Friend == null)
                instance.Friend = new System.Collections.Generic.List<Friend>();
            if (instance.GiveStrength == null)
                instance.GiveStrength = new System.Collections.Generic.List<GiveStrength>();
            if (instance.CampaignBattleLevels == null)
                instance.CampaignBattleLevels = new System.Collections.Generic.List<CampaignBattleLevel>();
            if (instance.Applicant == null)
                instance.Applicant = new System.Collections.Generic.List<int>();
            if (instance.LeadersBlood == null)
                instance.LeadersBlood = new System.Collections.Generic.List<InfiniteCityBattleLeader>();
            if (instance.InfiniteCityScoreGoods == null)
                instance.InfiniteCityScoreGoods = new System.Collections.Generic.List<ScoreGoods>();
            if (instance.LeadersOnBattle == null)
                instance.LeadersOnBattle = new System.Collections.Generic.List<InfiniteCityLeaderId>();
            if (instance.FunctionsItems == null)
                instance.FunctionsItems = new System.Collections.Generic.List<FunctionsItem>();
            if (instance.FriendPointBuyInfo == null)
                instance.FriendPointBuyInfo = new System.Collections.Generic.List<StoreGoods>();
            if (instance.CloseFunctionId == null)
                instance.CloseFunctionId = new System.Collections.Generic.List<int>();
            if (instance.InviteCodePlayers == null)
                instance.InviteCodePlayers = new System.Collections.Generic.List<InviteCodePlayerInfo>();
            if (instance.InviteCodeStates == null)
                instance.InviteCodeStates = new System.Collections.Generic.List<InviteCodeStateInfo>();
            if (instance.TalentInfos == null)
                instance.TalentInfos = new System.Collections.Generic.List<TalentInfo>();
            if (instance.SweepFarWarBoxLevels == null)
                instance.SweepFarWarBoxLevels = new System.Collections.Generic.List<SweepFarWarBoxModel>();
            if (instance.SpecialTaskTates == null)
                instance.SpecialTaskTates = new System.Collections.Generic.List<SpecialTaskState>();
            if (instance.SysEvents == null)
                instance.SysEvents = new System.Collections.Generic.List<SysEvent>();
            if (instance.CountryWarBattles == null)
                instance.CountryWarBattles = new System.Collections.Generic.List<CountryWarBattle>();
            if (instance.StrangetChatModels == null)
                instance.StrangetChatModels = new System.Collections.Generic.List<StrangerChatModel>();
            // This is the only list of `long` values here. It is filled from field 105, where each
            // varint is cast from `ulong` to `long`.
            if (instance.ReadedLeagueChatId == null)
                instance.ReadedLeagueChatId = new System.Collections.Generic.List<long>();
            if (instance.GemStones == null)
                instance.GemStones = new System.Collections.Generic.List<GemStone>();
            if (instance.GhostMonsters == null)
                instance.GhostMonsters = new System.Collections.Generic.List<GhostMonster>();
            if (instance.NewYearActivityTime == null)
                instance.NewYearActivityTime = new System.Collections.Generic.List<NewYearActivityTime>();
            if (instance.TryAtkTournamentResults == null)
                instance.TryAtkTournamentResults = new System.Collections.Generic.List<TryAtkTournamentResult>();
            if (instance.Shops == null)
                instance.Shops = new System.Collections.Generic.List<Shop>();
            if (instance.HuanwuShopDefaultValue4 == null)
                instance.HuanwuShopDefaultValue4 = new System.Collections.Generic.List<int>();
            if (instance.LeaderStarActivityIndexs == null)
                instance.LeaderStarActivityIndexs = new System.Collections.Generic.List<LeaderStarActivityIndexs>();
            if (instance.ServerActivityTimeModule == null)
                instance.ServerActivityTimeModule = new System.Collections.Generic.List<ServerActivityTimeModule>();
            if (instance.SoulCaliburInfos == null)
                instance.SoulCaliburInfos = new System.Collections.Generic.List<SoulCalibur>();
            if (instance.CrossDressFormation == null)
                instance.CrossDressFormation = new System.Collections.Generic.List<Formation>();
            // Last of the prepared lists. It is filled from varint field 140, near the end of the
            // second switch.
            if (instance.ActivityIsFriendMap == null)
                instance.ActivityIsFriendMap = new System.Collections.Generic.List<int>();
            // The end offset of this message's bytes. For example, if the stream is at position 20
            // and `length` is 300, then `limit` is 320. Nested reads consume their own length
            // prefixes and bodies, so after each field the position should still be at or below
            // this bound.
            long limit = stream.Position + length;
            // When `length` is 0 the loop never runs. The method then returns `instance` with only
            // its empty lists added.
            while (stream.Position < limit)
            {
                // Every key starts with one byte. That byte alone is enough for the first switch,
                // and it is also passed to `ReadKey` when the key is longer.
                int keyByte = stream.ReadByte();
                // Running out of data before `limit` means the stream is shorter than the declared
                // length, so the read stops with an exception instead of looping.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                // This switch matches the raw key byte, which is `(field << 3) | wireType`, not
                // the field number. A key fits in one byte only when the field number is below 16,
                // so every case here is below 128. For example, 10 is field 1 with wire type 2
                // (length-delimited). A matching byte also fixes the wire type, so no separate
                // wire-type check is needed here.
                switch (keyByte)
                {
                    // Field 1, length-delimited: the nested `PlayerInfo` message.
                    case 10:
                        // If the object already exists, the nested bytes are merged into it. This
                        // keeps any values the incoming bytes do not carry. Otherwise a new object
                        // is created from the stream.
                        if (instance.PlayerInfo == null)
                            instance.PlayerInfo = Msg.PlayerInfo.DeserializeLengthDelimited(stream);
                        else
                            Msg.PlayerInfo.DeserializeLengthDelimited(stream, instance.PlayerInfo);
                        // `continue` goes straight to the next key. Without it, control would fall
                        // through to `ReadKey` and the second switch, which would treat the next
                        // data bytes as a key.
                        continue;
                    // 18 is field 2 with wire type 2. It is not the same as `case 18` in the
                    // second switch, which is field number 18.
                    case 18:
                        if (instance.PlayerRes == null)
                            instance.PlayerRes = Msg.PlayerRes.DeserializeLengthDelimited(stream);
                        else
                            Msg.PlayerRes.DeserializeLengthDelimited(stream, instance.PlayerRes);
                        continue;
                    // 26 is field 3, length-delimited. Each occurrence adds one `BuildingInfo`, so
                    // a message with five such entries adds five items in stream order.
                    case 26:
                        instance.Buildings.Add(BuildingInfo.DeserializeLengthDelimited(stream));
                        continue;
                    // 34 is field 4, length-delimited, which adds one `LeaderInfo` per entry.
                    case 34:
                        instance.Leaders.Add(LeaderInfo.DeserializeLengthDelimited(stream));
                        continue;
                    // 42 is field 5, length-delimited.
                    case 42:
                        instance.TechnologyInfos.Add(TechnologyInfo.DeserializeLengthDelimited(stream));
                        continue;
                    // 50 is field 6, length-delimited. No case here matches field 8 with any wire
                    // type, so field 8 always falls to the second switch and is skipped there.
                    case 50:
                        instance.GiftInfos.Add(GiftInfo.DeserializeLengthDelimited(stream));
                        continue;
                    // 74 is field 9 with wire type 2 (9 × 8 + 2).
                    case 74:
                        instance.EquipInfos.Add(Equip.DeserializeLengthDelimited(stream));
                        continue;
                    // 82 is field 10 with wire type 2 (10 × 8 + 2).
                    case 82:
                        instance.PveInfos.Add(PVE.DeserializeLengthDelimited(stream));
                        continue;
                    // 88 is field 11 with wire type 0 (varint). Only this plain varint form is
                    // read here. Field 11 under any other wire type reaches the second switch,
                    // which has no case for it, and is skipped.
                    case 88:
                        // The varint is read as a `ulong` and cast to `int`. In an unchecked
                        // context the cast keeps the low 32 bits, so a negative `int32` sent as
                        // the ten-byte varint for 0xFFFFFFFFFFFFFFFF comes back as -1.
                        instance.PassedTargetTask.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 96 is field 12 with wire type 0, one integer per key.
                    case 96:
                        instance.PassedDayTask.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 104 is field 13 with wire type 0, one integer per key.
                    case 104:
                        instance.PassedAchievementsTask.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 114 is field 14 with wire type 2 and fills `TaskState`. `case 114` in the
                    // second switch is a different field, 114, which fills
                    // `SwearGhostMonsterInfo`.
                    case 114:
                        if (instance.TaskState == null)
                            instance.TaskState = TaskStateChangeS2C.DeserializeLengthDelimited(stream);
                        else
                            TaskStateChangeS2C.DeserializeLengthDelimited(stream, instance.TaskState);
                        continue;
                    // 122 is field 15 with wire type 2 (15 × 8 + 2), one `Formation` per entry.
                    case 122:
                        instance.AtkFormation.Add(Formation.DeserializeLengthDelimited(stream));
                        continue;
                    // 58 is field 7 with wire type 2. Case order in a switch does not matter, so
                    // this case can sit after 122.
                    case 58:
                        if (instance.SwearEquipInfo == null)
                            instance.SwearEquipInfo = Msg.SwearEquipInfo.DeserializeLengthDelimited(stream);
                        else
                            Msg.SwearEquipInfo.DeserializeLengthDelimited(stream, instance.SwearEquipInfo);
                        continue;
                }
                // Any byte that matched no case above lands here. If the byte is below 128 it is
                // the whole key, so the field is byte >> 3 and the wire type is byte & 7.
                // Otherwise its high bit marks a continuing varint, and the following bytes are
                // read to finish the key. A field below 16 with an unexpected wire type also
                // arrives here, already fully decoded from its one byte.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                // This switch matches field numbers, not key bytes. Each case reads the value only
                // when the wire type is the one expected. If the wire type differs, the case
                // breaks out to the skip below instead of misreading the bytes.
                switch (key.Field)
                {
                    // Field number 0 is not allowed in Protocol Buffers. Finding it means the
                    // parse has lost its place in the data, so the read stops instead of skipping.
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    // Field 132 with wire type 2 gives key (132 << 3) | 2 = 1058. As a varint that
                    // is the two bytes 162 and 8. The first switch does not match 162, so it
                    // reaches this case after `ReadKey`.
                    case 132:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.TournamentFormation.Add(Formation.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        // On a wire-type mismatch, `break` leaves the switch, and the entry is
                        // skipped by the wire type it actually has.
                        break;
                    // Field 17 with wire type 2 gives key 138, sent as the bytes 138 and 1. This
                    // is the smallest field handled only in this switch.
                    case 17:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.MallBuyInfo.Add(StoreGoods.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // Field 18, whose two-byte key is 146, 1. Do not confuse it with key byte 18
                    // in the first switch, which is field 2.
                    case 18:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.SwearHeroInfo == null)
                                instance.SwearHeroInfo = SwearInfo.DeserializeLengthDelimited(stream);
                            else
                                SwearInfo.DeserializeLengthDelimited(stream, instance.SwearHeroInfo);
                            continue;
                        }
                        break;
                    // Field 20: one `Mail` per entry. The list accumulates and is not cleared, so
                    // repeated entries all stay in the list.
                    case 20:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.Mails.Add(Mail.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 21:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.SysMsgs.Add(SysMessage.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 22:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.Parts.Add(Part.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 23:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.Materials.Add(Material.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // Field number 26, separate from key byte 26 (field 3, `Buildings`) in the
                    // first switch.
                    case 26:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.ChallengeActivity.Add(Msg.ChallengeActivity.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // A single nested message. Later occurrences merge into the object created by
                    // the first one instead of replacing it.
                    case 27:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.TournamentInfo == null)
                                instance.TournamentInfo = PlayerTournamentInfo.DeserializeLengthDelimited(stream);
                            else
                                PlayerTournamentInfo.DeserializeLengthDelimited(stream, instance.TournamentInfo);
                            continue;
                        }
                        break;
                    case 28:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.Classification.Add(ActivityClassification.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 29:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.Activity.Add(Msg.Activity.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 30:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.PlayerActivity == null)
                                instance.PlayerActivity = Msg.PlayerActivity.DeserializeLengthDelimited(stream);
                            else
                                Msg.PlayerActivity.DeserializeLengthDelimited(stream, instance.PlayerActivity);
                            continue;
                        }
                        break;
                    // Fields 31 and 32 both decode `Bugy`, but into separate lists. The field
                    // number alone decides which list gets an item.
                    case 31:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.AttackBugy.Add(Bugy.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 32:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.TournamentBugy.Add(Bugy.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 33:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.FunctionsBuilds.Add(FunctionsBuild.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 34:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.BlockFunctionsBuild.Add(Msg.BlockFunctionsBuild.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // Varint integers, one per key, appended to `ClearChalengeActivity`. Any other
                    // wire type for field 35 is skipped.
                    case 35:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.ClearChalengeActivity.Add((int)ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                        break;
                    case 36:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.FamilyWar == null)
                                instance.FamilyWar = Msg.FamilyWar.DeserializeLengthDelimited(stream);
                            else
                                Msg.FamilyWar.DeserializeLengthDelimited(stream, instance.FamilyWar);
                            continue;
                        }
                        break;
                    case 38:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.FriendApplicant.Add(Msg.FriendApplicant.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 39:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.Friend.Add(Msg.Friend.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 40:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.GiveStrength.Add(Msg.GiveStrength.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // A plain scalar: if field 41 appears twice, the second value overwrites the
                    // first.
                    case 41:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.CampaignBattleChapterId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 42:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.CampaignBattleLevels.Add(CampaignBattleLevel.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // Field 43 adds integers one at a time to `Applicant`.
                    case 43:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.Applicant.Add((int)ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                        break;
                    // Strings are read as a length prefix followed by that many bytes. As with
                    // other scalars, a repeated field 48 keeps only its last value.
                    case 48:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.ClientCorpsUrl = ProtocolParser.ReadString(stream);
                            continue;
                        }
                        break;
                    case 49:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.InfiniteCityLevel = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 50:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.InfiniteCityResetCount = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 51:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.InfiniteCityPassLevelCount = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 52:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.InfiniteCityScore = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 53:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.InfiniteCitys == null)
                                instance.InfiniteCitys = InfiniteCity.DeserializeLengthDelimited(stream);
                            else
                                InfiniteCity.DeserializeLengthDelimited(stream, instance.InfiniteCitys);
                            continue;
                        }
                        break;
                    case 54:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.InfiniteCityStar = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 55:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.LeadersBlood.Add(InfiniteCityBattleLeader.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 56:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.InfiniteCityScoreGoods.Add(ScoreGoods.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 57:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.InfiniteCitySkillId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 58:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.LeadersOnBattle.Add(InfiniteCityLeaderId.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 59:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.FunctionsItems.Add(FunctionsItem.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 60:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.FriendPointBuyInfo.Add(StoreGoods.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // Cast from `ulong` to `long`. This reinterprets the bits, so in an unchecked
                    // context values above `long.MaxValue` come out negative.
                    case 61:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.InfiniteCityRefreshTime = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    // Field 62: one integer per key appended to `CloseFunctionId`.
                    case 62:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.CloseFunctionId.Add((int)ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                        break;
                    case 63:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.InfiniteCityFriends = ProtocolParser.ReadString(stream);
                            continue;
                        }
                        break;
                    case 64:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.InfiniteCityOpenTime = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 65:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.InviteCode = ProtocolParser.ReadString(stream);
                            continue;
                        }
                        break;
                    case 66:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.InviteCodePlayers.Add(InviteCodePlayerInfo.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 67:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.InviteCodeStates.Add(InviteCodeStateInfo.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // Field 68 is stored as an `int` from the varint, not as a bool, so any value
                    // the sender encodes is kept as a number.
                    case 68:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.IsInvited = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 69:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.InviteCodeOpenTime = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 70:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.KamikiCardExchangeOpenTime = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 71:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.KamikiCardExchangeEndTime = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 72:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.PlayerleagueInfo == null)
                                instance.PlayerleagueInfo = PlayerLeagueInfo.DeserializeLengthDelimited(stream);
                            else
                                PlayerLeagueInfo.DeserializeLengthDelimited(stream, instance.PlayerleagueInfo);
                            continue;
                        }
                        break;
                    case 73:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.LeagueInfo == null)
                                instance.LeagueInfo = Msg.LeagueInfo.DeserializeLengthDelimited(stream);
                            else
                                Msg.LeagueInfo.DeserializeLengthDelimited(stream, instance.LeagueInfo);
                            continue;
                        }
                        break;
                    case 74:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.LeagueOpenTime = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 75:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.LeagueWarOpenTime = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 76:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.TalentInfos.Add(TalentInfo.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 77:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.SweepFarWarBoxLevels.Add(SweepFarWarBoxModel.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 78:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.SpecialTaskTates.Add(SpecialTaskState.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 79:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.SpecialTaskOpenTime = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    // Field number 82, separate from key byte 82 in the first switch, which is
                    // field 10 (`PveInfos`).
                    case 82:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.InfiniteMaxLevel = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 83:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.CountryWarOpenTime = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    // A large field number. Its varint key (60084 << 3) = 480672 takes three
                    // bytes, 160, 171, 29, and `ReadKey` joins them back into the field number
                    // before this switch.
                    case 60084:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.CountryWarEndTime = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    // Field 60085 with wire type 0 has key 480680, sent as the bytes 168, 171, 29.
                    case 60085:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.CountryWarSeasonNo = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 84:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.SysEvents.Add(SysEvent.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 85:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.CountryWarBattles.Add(CountryWarBattle.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 86:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.TimeZoneHours = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 87:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.BindingTwitterRewardGetTimes = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    // Field number 88, separate from key byte 88 in the first switch, which is
                    // field 11.
                    case 88:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.DailyFriendPoint = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 89:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.MeAssistedFriendTimes = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 90:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.SevenGodsInfo == null)
                                instance.SevenGodsInfo = SeverGodsInfoS2CPush.DeserializeLengthDelimited(stream);
                            else
                                SeverGodsInfoS2CPush.DeserializeLengthDelimited(stream, instance.SevenGodsInfo);
                            continue;
                        }
                        break;
                    case 91:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.CollectExchangeInfo == null)
                                instance.CollectExchangeInfo = CollectExchangeInfoS2CPush.DeserializeLengthDelimited(stream);
                            else
                                CollectExchangeInfoS2CPush.DeserializeLengthDelimited(stream, instance.CollectExchangeInfo);
                            continue;
                        }
                        break;
                    // The only fixed32 field here. Its value is exactly four bytes, with no length
                    // prefix or varint.
                    case 93:
                        if (key.WireType == Wire.Fixed32)
                        {
                            // `ReadSingle` reads four bytes as a little-endian IEEE 754 float, the
                            // same byte order that fixed32 uses. Those bytes come from the shared
                            // stream, so the loop's position check still holds afterwards.
                            instance.Recharge = reader.ReadSingle();
                            continue;
                        }
                        break;
                    case 94:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.SoulEquipCollect == null)
                                instance.SoulEquipCollect = SoulEquipCollectS2CPush.DeserializeLengthDelimited(stream);
                            else
                                SoulEquipCollectS2CPush.DeserializeLengthDelimited(stream, instance.SoulEquipCollect);
                            continue;
                        }
                        break;
                    case 96:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.PowerLevel = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    // A varint read into a bool. The last occurrence wins.
                    case 97:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.HeroLevelDayRewardGet = ProtocolParser.ReadBool(stream);
                            continue;
                        }
                        break;
                    // Fields 98 to 103 are all strings read the same way, each from its own field
                    // number.
                    case 98:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.ZhitianKamikiOpenTime = ProtocolParser.ReadString(stream);
                            continue;
                        }
                        break;
                    case 99:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.ZhitianKamikiEndTime = ProtocolParser.ReadString(stream);
                            continue;
                        }
                        break;
                    case 100:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.WutianKamikiOpenTime = ProtocolParser.ReadString(stream);
                            continue;
                        }
                        break;
                    case 101:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.WutianKamikiEndTime = ProtocolParser.ReadString(stream);
                            continue;
                        }
                        break;
                    case 102:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.ShangshanKamikiOpenTime = ProtocolParser.ReadString(stream);
                            continue;
                        }
                        break;
                    case 103:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.ShangshanKamikiEndTime = ProtocolParser.ReadString(stream);
                            continue;
                        }
                        break;
                    case 104:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.StrangetChatModels.Add(StrangerChatModel.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // Field 105: each varint is cast to `long` and appended, in stream order.
                    case 105:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.ReadedLeagueChatId.Add((long)ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                        break;
                    case 106:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.GemStones.Add(GemStone.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 107:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.FacebookRewardCanGet = ProtocolParser.ReadBool(stream);
                            continue;
                        }
                        break;
                    case 108:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.FacebookRewardGetTimes = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 109:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.IsFirstMonthCardRewardCanGet = ProtocolParser.ReadBool(stream);
                            continue;
                        }
                        break;
                    case 110:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.IsFirstMonthCardRewardGet = ProtocolParser.ReadBool(stream);
                            continue;
                        }
                        break;
                    case 111:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.Channel = ProtocolParser.ReadString(stream);
                            continue;
                        }
                        break;
                    case 112:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.GhostMonsters.Add(GhostMonster.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // Field number 114, separate from key byte 114 in the first switch, which is
                    // field 14 (`TaskState`).
                    case 114:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.SwearGhostMonsterInfo == null)
                                instance.SwearGhostMonsterInfo = Msg.SwearGhostMonsterInfo.DeserializeLengthDelimited(stream);
                            else
                                Msg.SwearGhostMonsterInfo.DeserializeLengthDelimited(stream, instance.SwearGhostMonsterInfo);
                            continue;
                        }
                        break;
                    case 115:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.ChristmasInfo == null)
                                instance.ChristmasInfo = Christmas.DeserializeLengthDelimited(stream);
                            else
                                Christmas.DeserializeLengthDelimited(stream, instance.ChristmasInfo);
                            continue;
                        }
                        break;
                    case 116:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.NewYearActivityTime.Add(Msg.NewYearActivityTime.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // Merged into an existing `ProtoHashInt2String` if one is present; otherwise a
                    // new one is created.
                    case 117:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.ServerMaxCapa == null)
                                instance.ServerMaxCapa = ProtoHashInt2String.DeserializeLengthDelimited(stream);
                            else
                                ProtoHashInt2String.DeserializeLengthDelimited(stream, instance.ServerMaxCapa);
                            continue;
                        }
                        break;
                    case 118:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.TryAtkTournamentResults.Add(TryAtkTournamentResult.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 119:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.Shops.Add(Shop.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // Field 120: one integer per varint key.
                    case 120:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.HuanwuShopDefaultValue4.Add((int)ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                        break;
                    case 121:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.Anniversary == null)
                                instance.Anniversary = Msg.Anniversary.DeserializeLengthDelimited(stream);
                            else
                                Msg.Anniversary.DeserializeLengthDelimited(stream, instance.Anniversary);
                            continue;
                        }
                        break;
                    case 122:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.AnniversaryTime == null)
                                instance.AnniversaryTime = Msg.AnniversaryTime.DeserializeLengthDelimited(stream);
                            else
                                Msg.AnniversaryTime.DeserializeLengthDelimited(stream, instance.AnniversaryTime);
                            continue;
                        }
                        break;
                    case 123:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.LeaderStarActivityIndexs.Add(Msg.LeaderStarActivityIndexs.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // After 123 the next case is 127, so fields 124 to 126 fall to `default` and
                    // are skipped.
                    case 127:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.ServerActivityTimeModule.Add(Msg.ServerActivityTimeModule.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 128:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.Bingo == null)
                                instance.Bingo = BinGo.DeserializeLengthDelimited(stream);
                            else
                                BinGo.DeserializeLengthDelimited(stream, instance.Bingo);
                            continue;
                        }
                        break;
                    case 129:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.SoulCaliburInfos.Add(SoulCalibur.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    // Field 130 with wire type 0, stored as a bool.
                    case 130:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.SoulCaliburStep = ProtocolParser.ReadBool(stream);
                            continue;
                        }
                        break;
                    case 131:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.LeagueWarWeekTimeNum = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    // The third `Formation` list, filled by field 133. Field 132 fills
                    // `TournamentFormation` and key byte 122 (field 15) fills `AtkFormation`.
                    case 133:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            instance.CrossDressFormation.Add(Formation.DeserializeLengthDelimited(stream));
                            continue;
                        }
                        break;
                    case 134:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.PlayerCrossDressInfo == null)
                                instance.PlayerCrossDressInfo = Msg.PlayerCrossDressInfo.DeserializeLengthDelimited(stream);
                            else
                                Msg.PlayerCrossDressInfo.DeserializeLengthDelimited(stream, instance.PlayerCrossDressInfo);
                            continue;
                        }
                        break;
                    case 135:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.RegressionActivityInfo == null)
                                instance.RegressionActivityInfo = RegressionActivity.DeserializeLengthDelimited(stream);
                            else
                                RegressionActivity.DeserializeLengthDelimited(stream, instance.RegressionActivityInfo);
                            continue;
                        }
                        break;
                    case 136:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.RecallActivityInfo == null)
                                instance.RecallActivityInfo = RecallActivity.DeserializeLengthDelimited(stream);
                            else
                                RecallActivity.DeserializeLengthDelimited(stream, instance.RecallActivityInfo);
                            continue;
                        }
                        break;
                    case 137:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.MineInfo == null)
                                instance.MineInfo = Msg.MineInfo.DeserializeLengthDelimited(stream);
                            else
                                Msg.MineInfo.DeserializeLengthDelimited(stream, instance.MineInfo);
                            continue;
                        }
                        break;
                    case 138:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.CrossDressTime = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 139:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.FourSacrifices == null)
                                instance.FourSacrifices = Msg.FourSacrifices.DeserializeLengthDelimited(stream);
                            else
                                Msg.FourSacrifices.DeserializeLengthDelimited(stream, instance.FourSacrifices);
                            continue;
                        }
                        break;
                    // Field 140: one integer per varint key appended to `ActivityIsFriendMap`.
                    case 140:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.ActivityIsFriendMap.Add((int)ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                        break;
                    case 141:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.SwearSacrificeInfo == null)
                                instance.SwearSacrificeInfo = Msg.SwearSacrificeInfo.DeserializeLengthDelimited(stream);
                            else
                                Msg.SwearSacrificeInfo.DeserializeLengthDelimited(stream, instance.SwearSacrificeInfo);
                            continue;
                        }
                        break;
                    // Field 142, the highest field number below the two 60000-range fields. It
                    // merges into `GongXunRecordActivity` when that object exists.
                    case 142:
                        if (key.WireType == Wire.LengthDelimited)
                        {
                            if (instance.GongXunRecordActivity == null)
                                instance.GongXunRecordActivity = Msg.GongXunRecordActivity.DeserializeLengthDelimited(stream);
                            else
                                Msg.GongXunRecordActivity.DeserializeLengthDelimited(stream, instance.GongXunRecordActivity);
                            continue;
                        }
                        break;
                    // Field numbers with no case come here, together with known ones whose wire
                    // type did not match, and go on to the skip below.
                    default:
                        break;
                }
                // Unknown fields, and known ones with another wire type, are skipped according
                // to their wire type, so entries this client does not know do not stop the parse.
                ProtocolParser.SkipKey(stream, key);
            }
            // The loop exits as soon as the position reaches or passes `limit`. If the last field
            // ran past the end, the two differ. For example, with `limit` 320, a field ending at
            // 323 leaves the loop at 323, and the read fails here instead of returning.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            // The same object that was passed in is returned, now holding the merged data, so
            // callers can use the return value or the argument.
            return instance;
        }
    }
}
