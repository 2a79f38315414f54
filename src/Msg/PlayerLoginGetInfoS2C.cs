/*
 * Decodes a protocol buffers message from a stream into a PlayerLoginGetInfoS2C, filling nested
 * messages, repeated lists and scalar values. Deserialize first gives each null list property an
 * empty list, then loops: it reads a key and dispatches on it until the stream reports its end.
 * Keys that fit in one byte are matched directly on that byte. Longer or unexpected keys are
 * decoded in full and matched on field number, with a wire type check before any read. Nested
 * values go to their own type's DeserializeLengthDelimited, and the loop relies on each reader
 * consuming exactly one value so the next byte read is again a key.
 */
namespace Msg
{
    public partial class PlayerLoginGetInfoS2C
    {

        /// <summary>
        /// Decodes the fields into the given instance and returns that same object. The instance
        /// must be non-null, since the first list check reads a property on it. The loop runs until
        /// ReadByte returns -1, so the stream must end where this message ends; any bytes after it
        /// would be read as more fields. Values already on the instance stay unless a field
        /// overwrites them. Scalars and strings take the last value read, nested objects that
        /// already exist are decoded into rather than replaced, and list entries are appended.
        /// </summary>
        public static PlayerLoginGetInfoS2C Deserialize(global::System.IO.Stream stream, PlayerLoginGetInfoS2C instance)
        {
            // Used by a single case, field 93 with wire type Fixed32, to read a four-byte float.
            // It wraps the same stream object, so it reads from wherever ProtocolParser and the
            // nested readers have left the stream.
            global::System.IO.BinaryReader reader = new global::System.IO.BinaryReader(stream);
            // Each null list property is given an empty list, so the cases below can call Add
            // without null checks. Lists that already exist are kept as they are. Entries from an
            // earlier decode into the same instance therefore remain, and new ones follow them. A
            // message that carries none of a repeated field still leaves an empty list, not null.
            if (instance.Buildings == null)
            {
                instance.Buildings = new global::System.Collections.Generic.List<Msg.BuildingInfo>();
            }
            if (instance.Leaders == null)
            {
                instance.Leaders = new global::System.Collections.Generic.List<Msg.LeaderInfo>();
            }
            if (instance.TechnologyInfos == null)
            {
                instance.TechnologyInfos = new global::System.Collections.Generic.List<Msg.TechnologyInfo>();
            }
            if (instance.GiftInfos == null)
            {
                instance.GiftInfos = new global::System.Collections.Generic.List<Msg.GiftInfo>();
            }
            if (instance.EquipInfos == null)
            {
                instance.EquipInfos = new global::System.Collections.Generic.List<Msg.Equip>();
            }
            if (instance.PveInfos == null)
            {
                instance.PveInfos = new global::System.Collections.Generic.List<Msg.PVE>();
            }
            if (instance.PassedTargetTask == null)
            {
                // PassedTargetTask, PassedDayTask and PassedAchievementsTask collect plain
                // integers. The single-byte cases 88, 96 and 104 read them as varints, one value
                // per key.
                instance.PassedTargetTask = new global::System.Collections.Generic.List<System.Int32>();
            }
            if (instance.PassedDayTask == null)
            {
                instance.PassedDayTask = new global::System.Collections.Generic.List<System.Int32>();
            }
            if (instance.PassedAchievementsTask == null)
            {
                instance.PassedAchievementsTask = new global::System.Collections.Generic.List<System.Int32>();
            }
            if (instance.AtkFormation == null)
            {
                // AtkFormation, TournamentFormation and CrossDressFormation all hold Formation
                // entries, filled from fields 15, 132 and 133 in turn. The field number, not the
                // type, decides which list an entry joins.
                instance.AtkFormation = new global::System.Collections.Generic.List<Msg.Formation>();
            }
            if (instance.TournamentFormation == null)
            {
                instance.TournamentFormation = new global::System.Collections.Generic.List<Msg.Formation>();
            }
            if (instance.MallBuyInfo == null)
            {
                // MallBuyInfo (field 17) and FriendPointBuyInfo (field 60) both hold StoreGoods
                // decoded by the same reader. They are only told apart by field number.
                instance.MallBuyInfo = new global::System.Collections.Generic.List<Msg.StoreGoods>();
            }
            if (instance.Mails == null)
            {
                instance.Mails = new global::System.Collections.Generic.List<Msg.Mail>();
            }
            if (instance.SysMsgs == null)
            {
                instance.SysMsgs = new global::System.Collections.Generic.List<Msg.SysMessage>();
            }
            if (instance.Parts == null)
            {
                instance.Parts = new global::System.Collections.Generic.List<Msg.Part>();
            }
            if (instance.Materials == null)
            {
                instance.Materials = new global::System.Collections.Generic.List<Msg.Material>();
            }
            if (instance.ChallengeActivity == null)
            {
                instance.ChallengeActivity = new global::System.Collections.Generic.List<Msg.ChallengeActivity>();
            }
            if (instance.Classification == null)
            {
                instance.Classification = new global::System.Collections.Generic.List<Msg.ActivityClassification>();
            }
            if (instance.Activity == null)
            {
                instance.Activity = new global::System.Collections.Generic.List<Msg.Activity>();
            }
            if (instance.AttackBugy == null)
            {
                // AttackBugy and TournamentBugy both hold Bugy entries, from fields 31 and 32.
                instance.AttackBugy = new global::System.Collections.Generic.List<Msg.Bugy>();
            }
            if (instance.TournamentBugy == null)
            {
                instance.TournamentBugy = new global::System.Collections.Generic.List<Msg.Bugy>();
            }
            if (instance.FunctionsBuilds == null)
            {
                instance.FunctionsBuilds = new global::System.Collections.Generic.List<Msg.FunctionsBuild>();
            }
            if (instance.BlockFunctionsBuild == null)
            {
                instance.BlockFunctionsBuild = new global::System.Collections.Generic.List<Msg.BlockFunctionsBuild>();
            }
            if (instance.ClearChalengeActivity == null)
            {
                instance.ClearChalengeActivity = new global::System.Collections.Generic.List<System.Int32>();
            }
            if (instance.FriendApplicant == null)
            {
                instance.FriendApplicant = new global::System.Collections.Generic.List<Msg.FriendApplicant>();
            }
            if (instance.Friend == null)
            {
                instance.Friend = new global::System.Collections.Generic.List<Msg.Friend>();
            }
            if (instance.GiveStrength == null)
            {
                instance.GiveStrength = new global::System.Collections.Generic.List<Msg.GiveStrength>();
            }
            if (instance.CampaignBattleLevels == null)
            {
                instance.CampaignBattleLevels = new global::System.Collections.Generic.List<Msg.CampaignBattleLevel>();
            }
            if (instance.Applicant == null)
            {
                instance.Applicant = new global::System.Collections.Generic.List<System.Int32>();
            }
            if (instance.LeadersBlood == null)
            {
                instance.LeadersBlood = new global::System.Collections.Generic.List<Msg.InfiniteCityBattleLeader>();
            }
            if (instance.InfiniteCityScoreGoods == null)
            {
                instance.InfiniteCityScoreGoods = new global::System.Collections.Generic.List<Msg.ScoreGoods>();
            }
            if (instance.LeadersOnBattle == null)
            {
                instance.LeadersOnBattle = new global::System.Collections.Generic.List<Msg.InfiniteCityLeaderId>();
            }
            if (instance.FunctionsItems == null)
            {
                instance.FunctionsItems = new global::System.Collections.Generic.List<Msg.FunctionsItem>();
            }
            if (instance.FriendPointBuyInfo == null)
            {
                instance.FriendPointBuyInfo = new global::System.Collections.Generic.List<Msg.StoreGoods>();
            }
            if (instance.CloseFunctionId == null)
            {
                instance.CloseFunctionId = new global::System.Collections.Generic.List<System.Int32>();
            }
            if (instance.InviteCodePlayers == null)
            {
                instance.InviteCodePlayers = new global::System.Collections.Generic.List<Msg.InviteCodePlayerInfo>();
            }
            if (instance.InviteCodeStates == null)
            {
                instance.InviteCodeStates = new global::System.Collections.Generic.List<Msg.InviteCodeStateInfo>();
            }
            if (instance.TalentInfos == null)
            {
                instance.TalentInfos = new global::System.Collections.Generic.List<Msg.TalentInfo>();
            }
            if (instance.SweepFarWarBoxLevels == null)
            {
                instance.SweepFarWarBoxLevels = new global::System.Collections.Generic.List<Msg.SweepFarWarBoxModel>();
            }
            if (instance.SpecialTaskTates == null)
            {
                instance.SpecialTaskTates = new global::System.Collections.Generic.List<Msg.SpecialTaskState>();
            }
            if (instance.SysEvents == null)
            {
                instance.SysEvents = new global::System.Collections.Generic.List<Msg.SysEvent>();
            }
            if (instance.CountryWarBattles == null)
            {
                instance.CountryWarBattles = new global::System.Collections.Generic.List<Msg.CountryWarBattle>();
            }
            if (instance.StrangetChatModels == null)
            {
                instance.StrangetChatModels = new global::System.Collections.Generic.List<Msg.StrangerChatModel>();
            }
            if (instance.ReadedLeagueChatId == null)
            {
                // ReadedLeagueChatId is the one list of 64-bit values here. Field 105 casts each
                // varint to long rather than int.
                instance.ReadedLeagueChatId = new global::System.Collections.Generic.List<System.Int64>();
            }
            if (instance.GemStones == null)
            {
                instance.GemStones = new global::System.Collections.Generic.List<Msg.GemStone>();
            }
            if (instance.GhostMonsters == null)
            {
                instance.GhostMonsters = new global::System.Collections.Generic.List<Msg.GhostMonster>();
            }
            if (instance.NewYearActivityTime == null)
            {
                instance.NewYearActivityTime = new global::System.Collections.Generic.List<Msg.NewYearActivityTime>();
            }
            if (instance.TryAtkTournamentResults == null)
            {
                instance.TryAtkTournamentResults = new global::System.Collections.Generic.List<Msg.TryAtkTournamentResult>();
            }
            if (instance.Shops == null)
            {
                instance.Shops = new global::System.Collections.Generic.List<Msg.Shop>();
            }
            if (instance.HuanwuShopDefaultValue4 == null)
            {
                instance.HuanwuShopDefaultValue4 = new global::System.Collections.Generic.List<System.Int32>();
            }
            if (instance.LeaderStarActivityIndexs == null)
            {
                instance.LeaderStarActivityIndexs = new global::System.Collections.Generic.List<Msg.LeaderStarActivityIndexs>();
            }
            if (instance.ServerActivityTimeModule == null)
            {
                instance.ServerActivityTimeModule = new global::System.Collections.Generic.List<Msg.ServerActivityTimeModule>();
            }
            if (instance.SoulCaliburInfos == null)
            {
                instance.SoulCaliburInfos = new global::System.Collections.Generic.List<Msg.SoulCalibur>();
            }
            if (instance.CrossDressFormation == null)
            {
                instance.CrossDressFormation = new global::System.Collections.Generic.List<Msg.Formation>();
            }
            if (instance.ActivityIsFriendMap == null)
            {
                instance.ActivityIsFriendMap = new global::System.Collections.Generic.List<System.Int32>();
            }
            // Reads one field per pass. Each case that consumes a value ends with continue to
            // start the next pass. Values that are not read go through SkipKey and then leave the
            // switch, which also leads back here.
            while (true)
            {
                // ReadByte gives 0 to 255 for a byte, or -1 at the end of the stream. One byte is
                // enough to recognise keys for fields 1 to 15, so those fields skip the full
                // varint key decode.
                int keyByte = stream.ReadByte();
                // This check runs only at the start of a field. The break below is the only way
                // out of the loop other than an exception. An empty stream leaves the instance
                // with its lists created and nothing else changed.
                if (keyByte == -1)
                {
                    break;
                }
                // Outer cases are whole key bytes, computed as field number times eight plus wire
                // type. For example, 10 is field 1 with wire type 2 (length-delimited), and 88 is
                // field 11 with wire type 0 (varint). A byte below 128 is a complete key because
                // its varint continuation bit is clear.
                switch (keyByte)
                {
                    // Field 1 is a single nested PlayerInfo.
                    case 10:
                        // When the property is null, a new object is decoded. Otherwise the
                        // overload that takes an instance decodes into the existing object. A
                        // second occurrence of field 1 therefore does not replace the object
                        // already held.
                        if (instance.PlayerInfo == null)
                            instance.PlayerInfo = PlayerInfo.DeserializeLengthDelimited(stream);
                        else
                            PlayerInfo.DeserializeLengthDelimited(stream, instance.PlayerInfo);
                        continue;
                    // Key byte 18 is field 2 with wire type 2, a nested PlayerRes handled the same
                    // way as field 1.
                    case 18:
                        if (instance.PlayerRes == null)
                            instance.PlayerRes = PlayerRes.DeserializeLengthDelimited(stream);
                        else
                            PlayerRes.DeserializeLengthDelimited(stream, instance.PlayerRes);
                        continue;
                    // Key byte 26 is field 3, length-delimited. Each occurrence adds one
                    // BuildingInfo, so a list of n buildings arrives as n separate keys.
                    case 26:
                        instance.Buildings.Add(BuildingInfo.DeserializeLengthDelimited(stream));
                        continue;
                    // Key bytes 34, 42 and 50 are fields 4, 5 and 6. Each appends one entry per
                    // key, like field 3.
                    case 34:
                        instance.Leaders.Add(LeaderInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 42:
                        instance.TechnologyInfos.Add(TechnologyInfo.DeserializeLengthDelimited(stream));
                        continue;
                    case 50:
                        instance.GiftInfos.Add(GiftInfo.DeserializeLengthDelimited(stream));
                        continue;
                    // Key byte 74 is field 9. Field 8 (key byte 66) has no case and falls to the
                    // default branch, where it is skipped.
                    case 74:
                        instance.EquipInfos.Add(Equip.DeserializeLengthDelimited(stream));
                        continue;
                    // Key byte 82 is field 10, one PVE per key.
                    case 82:
                        instance.PveInfos.Add(PVE.DeserializeLengthDelimited(stream));
                        continue;
                    // Key byte 88 is field 11 with wire type 0. The value is read as an unsigned
                    // 64-bit varint and cast to int, which keeps the low 32 bits in the default
                    // unchecked context. For example, a negative int sent as a ten-byte varint
                    // reads as 18446744073709551615 and casts back to -1. This case only
                    // recognises the one-value-per-key form. The same field with wire type 2 (key
                    // byte 90) goes to the default branch, has no inner case, and is skipped.
                    case 88:
                        instance.PassedTargetTask.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key bytes 96 and 104 are fields 12 and 13, read the same way as field 11.
                    case 96:
                        instance.PassedDayTask.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 104:
                        instance.PassedAchievementsTask.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key byte 114 is field 14, a nested TaskStateChangeS2C that is created or
                    // decoded into like field 1.
                    case 114:
                        if (instance.TaskState == null)
                            instance.TaskState = TaskStateChangeS2C.DeserializeLengthDelimited(stream);
                        else
                            TaskStateChangeS2C.DeserializeLengthDelimited(stream, instance.TaskState);
                        continue;
                    // Key byte 122 is field 15 with wire type 2. It is the largest field number
                    // whose key still fits in one byte: 15 × 8 + 2 = 122.
                    case 122:
                        instance.AtkFormation.Add(Formation.DeserializeLengthDelimited(stream));
                        continue;
                    // Key byte 58 is field 7. It is listed after field 15 but matched like the
                    // others, because case order in a switch does not affect which case runs.
                    case 58:
                        if (instance.SwearEquipInfo == null)
                            instance.SwearEquipInfo = SwearEquipInfo.DeserializeLengthDelimited(stream);
                        else
                            SwearEquipInfo.DeserializeLengthDelimited(stream, instance.SwearEquipInfo);
                        continue;
                    // Reached when the first byte is 128 or more, meaning a multi-byte key for
                    // field 16 or higher. Also reached when a one-byte key matched none of the
                    // cases above, such as field 8 or a known field sent with another wire type.
                    default:
                        // ReadKey is given the byte already consumed and reads any further varint
                        // bytes of the key from the stream. The result is split into a field
                        // number and a wire type, so the stream is left at the start of the value.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Inner cases are field numbers, not key bytes. Inner 18 is field 18
                        // (SwearHeroInfo) and has nothing to do with outer 18, which is the key
                        // byte of field 2. Likewise, inner 26 and 34 are fields 26 and 34, not
                        // fields 3 and 4.
                        switch (key.Field)
                        {
                            // Field number 0 is not allowed in the protocol buffers format, so a
                            // key that decodes to it cannot be a valid key. Decoding stops with an
                            // exception instead of trying to skip a value of unknown size.
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            // Field 132 with wire type 2 has key 1058, which is sent as the two
                            // varint bytes 162 and 8. The first byte is above 127, so this field
                            // always comes through the default branch.
                            case 132:
                                // Each inner case checks the wire type before reading. If it
                                // differs, break leaves the inner switch and SkipKey discards the
                                // value according to its actual wire type, which keeps the stream
                                // aligned on the next key.
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.TournamentFormation.Add(Formation.DeserializeLengthDelimited(stream));
                                    // This continue bypasses SkipKey. A break here would pass the
                                    // key to SkipKey after its value was already read, and the
                                    // bytes of the next field would be consumed as if they were
                                    // this value. Every reading case below ends the same way for
                                    // this reason.
                                    continue;
                                }
                                break;
                            // Field 17 is the lowest number in this switch besides 0. Its key is
                            // 17 × 8 + 2 = 138, sent as the bytes 138 and 1, which is too long for
                            // the single-byte cases.
                            case 17:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.MallBuyInfo.Add(StoreGoods.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 18:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // A singular nested message: created when null, otherwise
                                    // decoded into the existing SwearHeroInfo.
                                    if (instance.SwearHeroInfo == null)
                                        instance.SwearHeroInfo = SwearInfo.DeserializeLengthDelimited(stream);
                                    else
                                        SwearInfo.DeserializeLengthDelimited(stream, instance.SwearHeroInfo);
                                    continue;
                                }
                                break;
                            // Fields 20 to 23 each append one entry per key to Mails, SysMsgs,
                            // Parts and Materials. Field 19 has no case and is skipped.
                            case 20:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.Mails.Add(Mail.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 21:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.SysMsgs.Add(SysMessage.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 22:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.Parts.Add(Part.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 23:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.Materials.Add(Material.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            // This is field 26, not key byte 26.
                            case 26:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // The Msg. prefix is required here. Inside this class, the
                                    // simple name ChallengeActivity binds to the list property,
                                    // which has no DeserializeLengthDelimited, so the type must be
                                    // named through its namespace. The same holds wherever a list
                                    // property shares its element type's name, such as Activity,
                                    // BlockFunctionsBuild, FriendApplicant, Friend and
                                    // GiveStrength.
                                    instance.ChallengeActivity.Add(Msg.ChallengeActivity.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 27:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // Field 27 is a single PlayerTournamentInfo held in
                                    // TournamentInfo, created or decoded into.
                                    if (instance.TournamentInfo == null)
                                        instance.TournamentInfo = PlayerTournamentInfo.DeserializeLengthDelimited(stream);
                                    else
                                        PlayerTournamentInfo.DeserializeLengthDelimited(stream, instance.TournamentInfo);
                                    continue;
                                }
                                break;
                            case 28:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.Classification.Add(ActivityClassification.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 29:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.Activity.Add(Msg.Activity.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 30:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.PlayerActivity == null)
                                        instance.PlayerActivity = Msg.PlayerActivity.DeserializeLengthDelimited(stream);
                                    else
                                        Msg.PlayerActivity.DeserializeLengthDelimited(stream, instance.PlayerActivity);
                                    continue;
                                }
                                break;
                            // Fields 31 and 32 decode the same Bugy type into two separate lists.
                            case 31:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.AttackBugy.Add(Bugy.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 32:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.TournamentBugy.Add(Bugy.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 33:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.FunctionsBuilds.Add(FunctionsBuild.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 34:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.BlockFunctionsBuild.Add(Msg.BlockFunctionsBuild.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            // Field 35 is a repeated varint. One int is appended per key, cast
                            // from the 64-bit read in the same way as field 11.
                            case 35:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.ClearChalengeActivity.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                                break;
                            case 36:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // Field 36 holds one FamilyWar object. Field 37 has no case,
                                    // so the next handled number is 38.
                                    if (instance.FamilyWar == null)
                                        instance.FamilyWar = Msg.FamilyWar.DeserializeLengthDelimited(stream);
                                    else
                                        Msg.FamilyWar.DeserializeLengthDelimited(stream, instance.FamilyWar);
                                    continue;
                                }
                                break;
                            case 38:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.FriendApplicant.Add(Msg.FriendApplicant.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 39:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.Friend.Add(Msg.Friend.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 40:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.GiveStrength.Add(Msg.GiveStrength.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            // Field 41 is a plain int, so each occurrence overwrites the last and
                            // the final value in the stream wins. If the field is absent,
                            // CampaignBattleChapterId keeps whatever it held before the call.
                            case 41:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.CampaignBattleChapterId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 42:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.CampaignBattleLevels.Add(CampaignBattleLevel.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 43:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    // Field 43 appends to Applicant, unlike field 41 just above,
                                    // which overwrites.
                                    instance.Applicant.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                                break;
                            // Field 48 is a string read from its length prefix. A later occurrence
                            // replaces an earlier one.
                            case 48:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.ClientCorpsUrl = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                    continue;
                                }
                                break;
                            // Fields 49 to 52 and 54 are single ints that overwrite on each
                            // occurrence. Field 53 between them is a nested message.
                            case 49:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.InfiniteCityLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 50:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.InfiniteCityResetCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 51:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.InfiniteCityPassLevelCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 52:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.InfiniteCityScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 53:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // Field 53 fills InfiniteCitys with one InfiniteCity object,
                                    // not a list. Like the other singular messages, it is created
                                    // once and decoded into on later occurrences.
                                    if (instance.InfiniteCitys == null)
                                        instance.InfiniteCitys = InfiniteCity.DeserializeLengthDelimited(stream);
                                    else
                                        InfiniteCity.DeserializeLengthDelimited(stream, instance.InfiniteCitys);
                                    continue;
                                }
                                break;
                            case 54:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.InfiniteCityStar = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 55:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.LeadersBlood.Add(InfiniteCityBattleLeader.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 56:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.InfiniteCityScoreGoods.Add(ScoreGoods.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 57:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.InfiniteCitySkillId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 58:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.LeadersOnBattle.Add(InfiniteCityLeaderId.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 59:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.FunctionsItems.Add(FunctionsItem.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 60:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.FriendPointBuyInfo.Add(StoreGoods.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            // Field 61 is cast to long, which keeps all 64 bits of the varint. A
                            // value above long.MaxValue would therefore read as negative.
                            case 61:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.InfiniteCityRefreshTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 62:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.CloseFunctionId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                                break;
                            case 63:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // Field 63 is read as one string and replaces any earlier
                                    // value, whatever its content.
                                    instance.InfiniteCityFriends = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                    continue;
                                }
                                break;
                            case 64:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.InfiniteCityOpenTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 65:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.InviteCode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                    continue;
                                }
                                break;
                            case 66:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.InviteCodePlayers.Add(InviteCodePlayerInfo.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 67:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.InviteCodeStates.Add(InviteCodeStateInfo.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 68:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.IsInvited = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 69:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.InviteCodeOpenTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            // Fields 70 and 71 are separate longs that each overwrite on repeat.
                            // Nothing here compares one against the other.
                            case 70:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.KamikiCardExchangeOpenTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 71:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.KamikiCardExchangeEndTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 72:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // Fields 72 and 73 each hold one nested object:
                                    // PlayerleagueInfo of type PlayerLeagueInfo, and LeagueInfo of
                                    // type Msg.LeagueInfo.
                                    if (instance.PlayerleagueInfo == null)
                                        instance.PlayerleagueInfo = PlayerLeagueInfo.DeserializeLengthDelimited(stream);
                                    else
                                        PlayerLeagueInfo.DeserializeLengthDelimited(stream, instance.PlayerleagueInfo);
                                    continue;
                                }
                                break;
                            case 73:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.LeagueInfo == null)
                                        instance.LeagueInfo = Msg.LeagueInfo.DeserializeLengthDelimited(stream);
                                    else
                                        Msg.LeagueInfo.DeserializeLengthDelimited(stream, instance.LeagueInfo);
                                    continue;
                                }
                                break;
                            case 74:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.LeagueOpenTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 75:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.LeagueWarOpenTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 76:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.TalentInfos.Add(TalentInfo.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 77:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.SweepFarWarBoxLevels.Add(SweepFarWarBoxModel.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 78:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.SpecialTaskTates.Add(SpecialTaskState.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 79:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.SpecialTaskOpenTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            // Field 82 sets InfiniteMaxLevel, an int that is overwritten on
                            // repeat.
                            case 82:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.InfiniteMaxLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            // Field 83 is followed in this switch by 60084, 60085 and then 84. The
                            // order of the cases has no effect on matching.
                            case 83:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.CountryWarOpenTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            // Field 60084 with wire type 0 has key 480672, sent as the three
                            // varint bytes 160, 171 and 29. Like any field number, it is matched
                            // only after ReadKey has assembled all of them.
                            case 60084:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.CountryWarEndTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            // Field 60085 is read the same way as 60084, but cast to int instead
                            // of long.
                            case 60085:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.CountryWarSeasonNo = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 84:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.SysEvents.Add(SysEvent.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            // Field 85 appends one CountryWarBattle per key.
                            case 85:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.CountryWarBattles.Add(CountryWarBattle.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            // Fields 86 to 89 are plain ints that overwrite on repeat.
                            case 86:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.TimeZoneHours = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 87:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.BindingTwitterRewardGetTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 88:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.DailyFriendPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 89:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.MeAssistedFriendTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 90:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // Fields 90, 91 and 94 hold nested push messages. Each is
                                    // created the first time it appears and decoded into on any
                                    // later occurrence.
                                    if (instance.SevenGodsInfo == null)
                                        instance.SevenGodsInfo = SeverGodsInfoS2CPush.DeserializeLengthDelimited(stream);
                                    else
                                        SeverGodsInfoS2CPush.DeserializeLengthDelimited(stream, instance.SevenGodsInfo);
                                    continue;
                                }
                                break;
                            case 91:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.CollectExchangeInfo == null)
                                        instance.CollectExchangeInfo = CollectExchangeInfoS2CPush.DeserializeLengthDelimited(stream);
                                    else
                                        CollectExchangeInfoS2CPush.DeserializeLengthDelimited(stream, instance.CollectExchangeInfo);
                                    continue;
                                }
                                break;
                            // Field 93 is the only fixed-width value in this message. Wire type
                            // Fixed32 means four bytes follow the key, with no length prefix or
                            // varint encoding.
                            case 93:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Fixed32)
                                {
                                    // BinaryReader.ReadSingle reads the four bytes as a
                                    // little-endian IEEE single, which is the layout the format
                                    // uses for float. The reader wraps the same stream, so it
                                    // starts right after the key that ReadKey consumed.
                                    instance.Recharge = reader.ReadSingle();
                                    continue;
                                }
                                break;
                            case 94:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.SoulEquipCollect == null)
                                        instance.SoulEquipCollect = SoulEquipCollectS2CPush.DeserializeLengthDelimited(stream);
                                    else
                                        SoulEquipCollectS2CPush.DeserializeLengthDelimited(stream, instance.SoulEquipCollect);
                                    continue;
                                }
                                break;
                            case 96:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.PowerLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            // Fields 97, 107, 109, 110 and 130 are bools, each read from a varint
                            // and overwritten on repeat.
                            case 97:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.HeroLevelDayRewardGet = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            // Fields 98 to 103 store their open and end times as strings. Fields
                            // such as 64, 69 and 83 read times as long varints instead.
                            case 98:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.ZhitianKamikiOpenTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                    continue;
                                }
                                break;
                            case 99:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.ZhitianKamikiEndTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                    continue;
                                }
                                break;
                            case 100:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.WutianKamikiOpenTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                    continue;
                                }
                                break;
                            case 101:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.WutianKamikiEndTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                    continue;
                                }
                                break;
                            case 102:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.ShangshanKamikiOpenTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                    continue;
                                }
                                break;
                            case 103:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.ShangshanKamikiEndTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                    continue;
                                }
                                break;
                            case 104:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.StrangetChatModels.Add(StrangerChatModel.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 105:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    // Field 105 appends 64-bit ids. The cast to long keeps every
                                    // bit of the varint.
                                    instance.ReadedLeagueChatId.Add((long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                                break;
                            case 106:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.GemStones.Add(GemStone.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 107:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.FacebookRewardCanGet = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            case 108:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.FacebookRewardGetTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 109:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.IsFirstMonthCardRewardCanGet = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            case 110:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.IsFirstMonthCardRewardGet = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            case 111:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.Channel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                    continue;
                                }
                                break;
                            case 112:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // Field 112 appends one GhostMonster per key.
                                    instance.GhostMonsters.Add(GhostMonster.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            // Inner field 114 is SwearGhostMonsterInfo. It is unrelated to outer
                            // key byte 114, which is field 14 (TaskState).
                            case 114:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.SwearGhostMonsterInfo == null)
                                        instance.SwearGhostMonsterInfo = SwearGhostMonsterInfo.DeserializeLengthDelimited(stream);
                                    else
                                        SwearGhostMonsterInfo.DeserializeLengthDelimited(stream, instance.SwearGhostMonsterInfo);
                                    continue;
                                }
                                break;
                            case 115:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.ChristmasInfo == null)
                                        instance.ChristmasInfo = Christmas.DeserializeLengthDelimited(stream);
                                    else
                                        Christmas.DeserializeLengthDelimited(stream, instance.ChristmasInfo);
                                    continue;
                                }
                                break;
                            case 116:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.NewYearActivityTime.Add(Msg.NewYearActivityTime.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 117:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // Field 117 fills ServerMaxCapa with a ProtoHashInt2String,
                                    // created or decoded into.
                                    if (instance.ServerMaxCapa == null)
                                        instance.ServerMaxCapa = ProtoHashInt2String.DeserializeLengthDelimited(stream);
                                    else
                                        ProtoHashInt2String.DeserializeLengthDelimited(stream, instance.ServerMaxCapa);
                                    continue;
                                }
                                break;
                            case 118:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.TryAtkTournamentResults.Add(TryAtkTournamentResult.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 119:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.Shops.Add(Msg.Shop.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            // Field 120 appends one int per key to HuanwuShopDefaultValue4.
                            case 120:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.HuanwuShopDefaultValue4.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                                break;
                            case 121:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // Fields 121 and 122 are separate singular objects,
                                    // Anniversary and AnniversaryTime, each created or decoded
                                    // into.
                                    if (instance.Anniversary == null)
                                        instance.Anniversary = Msg.Anniversary.DeserializeLengthDelimited(stream);
                                    else
                                        Msg.Anniversary.DeserializeLengthDelimited(stream, instance.Anniversary);
                                    continue;
                                }
                                break;
                            case 122:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.AnniversaryTime == null)
                                        instance.AnniversaryTime = Msg.AnniversaryTime.DeserializeLengthDelimited(stream);
                                    else
                                        Msg.AnniversaryTime.DeserializeLengthDelimited(stream, instance.AnniversaryTime);
                                    continue;
                                }
                                break;
                            case 123:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.LeaderStarActivityIndexs.Add(Msg.LeaderStarActivityIndexs.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 127:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.ServerActivityTimeModule.Add(Msg.ServerActivityTimeModule.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            // Field 128 with wire type 2 has key 1026, sent as the bytes 130 and
                            // 8.
                            case 128:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.Bingo == null)
                                        instance.Bingo = BinGo.DeserializeLengthDelimited(stream);
                                    else
                                        BinGo.DeserializeLengthDelimited(stream, instance.Bingo);
                                    continue;
                                }
                                break;
                            case 129:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.SoulCaliburInfos.Add(SoulCalibur.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 130:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.SoulCaliburStep = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            // Field 131 is an int. Field 132 is handled near the top of this
                            // switch, which works because case order does not matter.
                            case 131:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.LeagueWarWeekTimeNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            // Field 133 is the third list of Formation entries, kept apart from
                            // fields 15 and 132.
                            case 133:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.CrossDressFormation.Add(Formation.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 134:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.PlayerCrossDressInfo == null)
                                        instance.PlayerCrossDressInfo = Msg.PlayerCrossDressInfo.DeserializeLengthDelimited(stream);
                                    else
                                        Msg.PlayerCrossDressInfo.DeserializeLengthDelimited(stream, instance.PlayerCrossDressInfo);
                                    continue;
                                }
                                break;
                            case 135:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.RegressionActivityInfo == null)
                                        instance.RegressionActivityInfo = RegressionActivity.DeserializeLengthDelimited(stream);
                                    else
                                        RegressionActivity.DeserializeLengthDelimited(stream, instance.RegressionActivityInfo);
                                    continue;
                                }
                                break;
                            case 136:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.RecallActivityInfo == null)
                                        instance.RecallActivityInfo = RecallActivity.DeserializeLengthDelimited(stream);
                                    else
                                        RecallActivity.DeserializeLengthDelimited(stream, instance.RecallActivityInfo);
                                    continue;
                                }
                                break;
                            case 137:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // Fields 134 to 137 and 139 each hold one nested object,
                                    // created the first time it appears and decoded into
                                    // afterwards.
                                    if (instance.MineInfo == null)
                                        instance.MineInfo = Msg.MineInfo.DeserializeLengthDelimited(stream);
                                    else
                                        Msg.MineInfo.DeserializeLengthDelimited(stream, instance.MineInfo);
                                    continue;
                                }
                                break;
                            // Field 138 is a long that overwrites on repeat.
                            case 138:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.CrossDressTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 139:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.FourSacrifices == null)
                                        instance.FourSacrifices = Msg.FourSacrifices.DeserializeLengthDelimited(stream);
                                    else
                                        Msg.FourSacrifices.DeserializeLengthDelimited(stream, instance.FourSacrifices);
                                    continue;
                                }
                                break;
                            // Field 140 appends one int per key to ActivityIsFriendMap, which is a
                            // List<int>.
                            case 140:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.ActivityIsFriendMap.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                                break;
                            case 141:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.SwearSacrificeInfo == null)
                                        instance.SwearSacrificeInfo = SwearSacrificeInfo.DeserializeLengthDelimited(stream);
                                    else
                                        SwearSacrificeInfo.DeserializeLengthDelimited(stream, instance.SwearSacrificeInfo);
                                    continue;
                                }
                                break;
                            // Field 142 is the highest field number with a case apart from 60084
                            // and 60085. Any other higher number reaches the default branch and is
                            // skipped.
                            case 142:
                                if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.GongXunRecordActivity == null)
                                        instance.GongXunRecordActivity = Msg.GongXunRecordActivity.DeserializeLengthDelimited(stream);
                                    else
                                        Msg.GongXunRecordActivity.DeserializeLengthDelimited(stream, instance.GongXunRecordActivity);
                                    continue;
                                }
                                break;
                            default:
                                // Unknown field numbers are skipped below, like a known field
                                // whose wire type is not the one its reader expects. Numbers with
                                // no case above, such as 44 to 47, 80, 81, 92, 95, 113 and 124 to
                                // 126, always come here.
                                break;
                        }
                        // Skips the value according to its wire type, so a reply that carries
                        // newer fields or another encoding still decodes, then ends the outer
                        // switch. Cases that read a value used continue and never reach this line.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // Returns the same instance that was passed in, now holding the decoded fields, so a
            // caller can keep using its own reference. The stream is left at its end.
            return instance;
        }
    }
}
