/*
 * Reads one length-prefixed PlayerLoginGetInfoS2C message from a stream into a caller-supplied
 * instance, merging into whatever it already holds. It first makes sure every repeated-field list
 * exists, then reads the length prefix, turns it into an absolute end position and loops over
 * protocol buffer keys until the stream reaches that position. Keys for most fields from 1 to 15
 * that carry their expected wire type fit in one byte and are matched directly on that byte. Every
 * other key is decoded into a Key and dispatched on its field number, and anything still unmatched
 * is skipped by wire type. Nested messages are read by their own DeserializeLengthDelimited
 * methods on the same stream, and a final position check confirms the loop stopped exactly at the
 * message end.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace Msg
{
  public partial class PlayerLoginGetInfoS2C
  {

    /// <summary>
    /// Deserialize the instance from the stream.
    /// </summary>
    public static Msg.PlayerLoginGetInfoS2C DeserializeLengthDelimited(Stream stream, Msg.PlayerLoginGetInfoS2C instance)
    {
        // The reader wraps the same stream the parser reads from, so its reads advance
        // stream.Position along with everything else. Only field 93 uses it, with ReadSingle
        // consuming exactly four bytes as a little-endian float, which matches the protocol buffer
        // fixed32 layout. It is created once, before the loop, rather than once per field.
        System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
      // Every repeated field gets a list before parsing starts, so each case below can call Add
      // without a null check. A list the instance already holds is kept, not cleared.
      // Deserializing into a reused instance therefore appends new elements after the old ones
      // instead of replacing them.
      if(instance.Buildings == null)
        instance.Buildings = new List<Msg.BuildingInfo>();

      if(instance.Leaders == null)
        instance.Leaders = new List<Msg.LeaderInfo>();

      if(instance.TechnologyInfos == null)
        instance.TechnologyInfos = new List<Msg.TechnologyInfo>();

      if(instance.GiftInfos == null)
        instance.GiftInfos = new List<Msg.GiftInfo>();

      if(instance.EquipInfos == null)
        instance.EquipInfos = new List<Msg.Equip>();

      if(instance.PveInfos == null)
        instance.PveInfos = new List<Msg.PVE>();

      // PassedTargetTask, PassedDayTask and PassedAchievementsTask hold plain integers. Each
      // element arrives as its own varint key rather than as a packed block, so each key adds
      // exactly one element.
      if(instance.PassedTargetTask == null)
        instance.PassedTargetTask = new List<int>();

      if(instance.PassedDayTask == null)
        instance.PassedDayTask = new List<int>();

      if(instance.PassedAchievementsTask == null)
        instance.PassedAchievementsTask = new List<int>();

      // Three lists share the Formation element type: AtkFormation (field 15), TournamentFormation
      // (field 132) and CrossDressFormation (field 133). They differ only by field number. Moving
      // a case between fields would silently put formations in the wrong list.
      if(instance.AtkFormation == null)
        instance.AtkFormation = new List<Msg.Formation>();

      if(instance.TournamentFormation == null)
        instance.TournamentFormation = new List<Msg.Formation>();

      if(instance.MallBuyInfo == null)
        instance.MallBuyInfo = new List<Msg.StoreGoods>();

      if(instance.Mails == null)
        instance.Mails = new List<Msg.Mail>();

      if(instance.SysMsgs == null)
        instance.SysMsgs = new List<Msg.SysMessage>();

      if(instance.Parts == null)
        instance.Parts = new List<Msg.Part>();

      if(instance.Materials == null)
        instance.Materials = new List<Msg.Material>();

      if(instance.ChallengeActivity == null)
        instance.ChallengeActivity = new List<Msg.ChallengeActivity>();

      if(instance.Classification == null)
        instance.Classification = new List<Msg.ActivityClassification>();

      if(instance.Activity == null)
        instance.Activity = new List<Msg.Activity>();

      if(instance.AttackBugy == null)
        instance.AttackBugy = new List<Msg.Bugy>();

      if(instance.TournamentBugy == null)
        instance.TournamentBugy = new List<Msg.Bugy>();

      if(instance.FunctionsBuilds == null)
        instance.FunctionsBuilds = new List<Msg.FunctionsBuild>();

      if(instance.BlockFunctionsBuild == null)
        instance.BlockFunctionsBuild = new List<Msg.BlockFunctionsBuild>();

      if(instance.ClearChalengeActivity == null)
        instance.ClearChalengeActivity = new List<int>();

      if(instance.FriendApplicant == null)
        instance.FriendApplicant = new List<Msg.FriendApplicant>();

      if(instance.Friend == null)
        instance.Friend = new List<Msg.Friend>();

      if(instance.GiveStrength == null)
        instance.GiveStrength = new List<Msg.GiveStrength>();

      if(instance.CampaignBattleLevels == null)
        instance.CampaignBattleLevels = new List<Msg.CampaignBattleLevel>();

      if(instance.Applicant == null)
        instance.Applicant = new List<int>();

      if(instance.LeadersBlood == null)
        instance.LeadersBlood = new List<Msg.InfiniteCityBattleLeader>();

      if(instance.InfiniteCityScoreGoods == null)
        instance.InfiniteCityScoreGoods = new List<Msg.ScoreGoods>();

      if(instance.LeadersOnBattle == null)
        instance.LeadersOnBattle = new List<Msg.InfiniteCityLeaderId>();

      if(instance.FunctionsItems == null)
        instance.FunctionsItems = new List<Msg.FunctionsItem>();

      if(instance.FriendPointBuyInfo == null)
        instance.FriendPointBuyInfo = new List<Msg.StoreGoods>();

      if(instance.CloseFunctionId == null)
        instance.CloseFunctionId = new List<int>();

      if(instance.InviteCodePlayers == null)
        instance.InviteCodePlayers = new List<Msg.InviteCodePlayerInfo>();

      if(instance.InviteCodeStates == null)
        instance.InviteCodeStates = new List<Msg.InviteCodeStateInfo>();

      if(instance.TalentInfos == null)
        instance.TalentInfos = new List<Msg.TalentInfo>();

      if(instance.SweepFarWarBoxLevels == null)
        instance.SweepFarWarBoxLevels = new List<Msg.SweepFarWarBoxModel>();

      if(instance.SpecialTaskTates == null)
        instance.SpecialTaskTates = new List<Msg.SpecialTaskState>();

      if(instance.SysEvents == null)
        instance.SysEvents = new List<Msg.SysEvent>();

      if(instance.CountryWarBattles == null)
        instance.CountryWarBattles = new List<Msg.CountryWarBattle>();

      if(instance.StrangetChatModels == null)
        instance.StrangetChatModels = new List<Msg.StrangerChatModel>();

      // ReadedLeagueChatId is the only repeated field here that keeps 64-bit values. Its elements
      // are cast to long, not int, so values above the int range survive intact.
      if(instance.ReadedLeagueChatId == null)
        instance.ReadedLeagueChatId = new List<long>();

      if(instance.GemStones == null)
        instance.GemStones = new List<Msg.GemStone>();

      if(instance.GhostMonsters == null)
        instance.GhostMonsters = new List<Msg.GhostMonster>();

      if(instance.NewYearActivityTime == null)
        instance.NewYearActivityTime = new List<Msg.NewYearActivityTime>();

      if(instance.TryAtkTournamentResults == null)
        instance.TryAtkTournamentResults = new List<Msg.TryAtkTournamentResult>();

      if(instance.Shops == null)
        instance.Shops = new List<Msg.Shop>();

      if(instance.HuanwuShopDefaultValue4 == null)
        instance.HuanwuShopDefaultValue4 = new List<int>();

      if(instance.LeaderStarActivityIndexs == null)
        instance.LeaderStarActivityIndexs = new List<Msg.LeaderStarActivityIndexs>();

      if(instance.ServerActivityTimeModule == null)
        instance.ServerActivityTimeModule = new List<Msg.ServerActivityTimeModule>();

      if(instance.SoulCaliburInfos == null)
        instance.SoulCaliburInfos = new List<Msg.SoulCalibur>();

      if(instance.CrossDressFormation == null)
        instance.CrossDressFormation = new List<Msg.Formation>();

      // After this block every list property on the instance is non-null, even when the message
      // body turns out to be empty. A caller can rely on that after any call that returns
      // normally.
      if(instance.ActivityIsFriendMap == null)
        instance.ActivityIsFriendMap = new List<int>();

      // The length prefix gives the size in bytes of the message body that follows. The prefix's
      // own bytes are excluded, because it is read before Position is captured.
      long limit = ProtocolParser.ReadUInt32(stream);
      // This converts the relative length into an absolute stream offset. For example, if the
      // stream starts at Position 0 and the prefix is the value 300, its varint takes two bytes.
      // Position is then 2 and limit becomes 302, so the loop reads exactly bytes 2 through 301.
      // The stream must report Position for this to work.
      limit += stream.Position;
      // With a prefix of 0, limit equals the current position and the loop never runs. The
      // instance is returned with only the list initialisation applied. Any trailing data after
      // the body is left unread for the caller.
      while(stream.Position < limit)
      {
        // A protocol buffer key is the varint (field number << 3) | wire type. A single byte below
        // 128 is a complete key for field numbers 1 to 15. Reading one raw byte first lets the
        // common small fields skip full key decoding.
        int keyByte = stream.ReadByte();
        // Running out of bytes in the middle of the declared body means the length prefix promised
        // more data than the stream holds, so parsing stops with an exception rather than
        // returning a partly filled instance as if it were complete.
        if(keyByte == -1)
          throw new EndOfStreamException();
        // Each case value is a whole key byte, not a field number. 10 is (1 << 3) | 2, field 1
        // with the length-delimited wire type, and 88 is (11 << 3) | 0, field 11 as a varint. A
        // small field sent with an unexpected wire type produces a different byte, misses every
        // case here and falls to default.
        switch(keyByte)
        {
          // Field 1 is a singular embedded message. When PlayerInfo already exists, the overload
          // that takes an instance merges the new data into it. Otherwise a fresh object is
          // created. Repeated occurrences of field 1 in one stream therefore combine instead of
          // the last one replacing the rest.
          case 10:
            if(instance.PlayerInfo == null)
              instance.PlayerInfo = Msg.PlayerInfo.DeserializeLengthDelimited(stream);
            else
              Msg.PlayerInfo.DeserializeLengthDelimited(stream, instance.PlayerInfo);
            // continue goes straight to the next loop test, so a handled field never reaches the
            // skip logic at the bottom of the outer switch.
            continue;
          // 18 is (2 << 3) | 2, field 2, length-delimited. It is merged into PlayerRes the same
          // way field 1 is merged into PlayerInfo.
          case 18:
            if(instance.PlayerRes == null)
              instance.PlayerRes = Msg.PlayerRes.DeserializeLengthDelimited(stream);
            else
              Msg.PlayerRes.DeserializeLengthDelimited(stream, instance.PlayerRes);
            continue;
          // 26 is (3 << 3) | 2, field 3. Each occurrence holds one BuildingInfo, read by its own
          // length-delimited parser and appended. Several buildings arrive as several separate
          // field-3 entries. The outer loop relies on the nested call leaving Position just after
          // that entry's payload.
          case 26:
              instance.Buildings.Add(Msg.BuildingInfo.DeserializeLengthDelimited(stream));
            continue;
          case 34:
              instance.Leaders.Add(Msg.LeaderInfo.DeserializeLengthDelimited(stream));
            continue;
          case 42:
              instance.TechnologyInfos.Add(Msg.TechnologyInfo.DeserializeLengthDelimited(stream));
            continue;
          case 50:
              instance.GiftInfos.Add(Msg.GiftInfo.DeserializeLengthDelimited(stream));
            continue;
          // 74 is (9 << 3) | 2, field 9. Field 8 has no case in either switch, so any field-8 key
          // is read by ReadKey and then skipped.
          case 74:
              instance.EquipInfos.Add(Msg.Equip.DeserializeLengthDelimited(stream));
            continue;
          case 82:
              instance.PveInfos.Add(Msg.PVE.DeserializeLengthDelimited(stream));
            continue;
          // 88 is field 11 with the varint wire type. ReadUInt64 returns the full 64-bit varint
          // and the int cast keeps its low 32 bits. A negative int sent as a sign-extended
          // ten-byte varint such as 0xFFFFFFFFFFFFFFFF comes back as -1. A packed encoding of this
          // list would carry the length-delimited wire type, produce byte 90 and be skipped.
          case 88:
              instance.PassedTargetTask.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 96:
              instance.PassedDayTask.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
              instance.PassedAchievementsTask.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          // 114 is (14 << 3) | 2, field 14. Its payload is read with the TaskStateChangeS2C parser
          // and merged into any existing TaskState rather than replacing it.
          case 114:
            if(instance.TaskState == null)
              instance.TaskState = Msg.TaskStateChangeS2C.DeserializeLengthDelimited(stream);
            else
              Msg.TaskStateChangeS2C.DeserializeLengthDelimited(stream, instance.TaskState);
            continue;
          // 122 is (15 << 3) | 2, field 15, the highest field number whose key still fits in one
          // byte.
          case 122:
              instance.AtkFormation.Add(Msg.Formation.DeserializeLengthDelimited(stream));
            continue;
          // 58 is (7 << 3) | 2, field 7. Its place after field 15 does not matter, because a
          // switch matches by value, not by the order of its cases.
          case 58:
            if(instance.SwearEquipInfo == null)
              instance.SwearEquipInfo = Msg.SwearEquipInfo.DeserializeLengthDelimited(stream);
            else
              Msg.SwearEquipInfo.DeserializeLengthDelimited(stream, instance.SwearEquipInfo);
            continue;

          // Reached for any key byte that no fast case matched. That includes every field numbered
          // 16 or higher, whose first key byte has the continuation bit set and so is at least
          // 128. It also includes small fields with another wire type or with no case at all.
          default:
            // ReadKey starts from the byte already consumed and reads any further varint bytes to
            // rebuild the full key. It splits the key into Field and WireType, which drive the
            // dispatch below.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            // Unlike the outer switch, these cases are field numbers, and each one checks the wire
            // type explicitly. Values such as 18, 26 or 114 here therefore refer to different
            // fields from the outer cases with the same numbers.
            switch (key.Field)
            {
              // Field number 0 is not allowed in protocol buffers. A key decoding to it means the
              // reader is out of step with the data, so parsing aborts rather than skipping an
              // unknown amount of bytes.
              case 0:
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
              // Field 132 with wire type 2 makes the key 1058, which encodes as the two bytes 0xA2
              // 0x08. The first byte is at least 128, so it always arrives here through default,
              // never through the outer switch.
              case 132:
                // The wire type must match before the payload is read. A mismatch falls through to
                // break and then to SkipKey, so a value sent in an unexpected encoding is
                // discarded rather than misread.
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.TournamentFormation.Add(Msg.Formation.DeserializeLengthDelimited(stream));

                  continue;
                }
                // This break leaves only the inner switch. Control continues to SkipKey below,
                // which is what consumes the payload of a mismatched field.
                break;
              case 17:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.MallBuyInfo.Add(Msg.StoreGoods.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              // This is field 18 decoded through ReadKey, not key byte 18 from the outer switch,
              // which is field 2. SwearHeroInfo uses the same merge-or-create pattern as the other
              // singular messages.
              case 18:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.SwearHeroInfo == null)
                  instance.SwearHeroInfo = Msg.SwearInfo.DeserializeLengthDelimited(stream);
                else
                  Msg.SwearInfo.DeserializeLengthDelimited(stream, instance.SwearHeroInfo);

                  continue;
                }
                break;
              case 20:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.Mails.Add(Msg.Mail.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 21:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.SysMsgs.Add(Msg.SysMessage.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 22:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.Parts.Add(Msg.Part.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 23:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.Materials.Add(Msg.Material.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              // Field 26 here, ChallengeActivity, is distinct from outer key byte 26, which is
              // field 3 Buildings. Mixing up the two numbering schemes when adding cases would
              // send data to the wrong list.
              case 26:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.ChallengeActivity.Add(Msg.ChallengeActivity.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              // TournamentInfo is a singular message. A second field-27 entry in the same stream
              // is merged into the object the first one created.
              case 27:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.TournamentInfo == null)
                  instance.TournamentInfo = Msg.PlayerTournamentInfo.DeserializeLengthDelimited(stream);
                else
                  Msg.PlayerTournamentInfo.DeserializeLengthDelimited(stream, instance.TournamentInfo);

                  continue;
                }
                break;
              case 28:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.Classification.Add(Msg.ActivityClassification.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 29:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.Activity.Add(Msg.Activity.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 30:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.PlayerActivity == null)
                  instance.PlayerActivity = Msg.PlayerActivity.DeserializeLengthDelimited(stream);
                else
                  Msg.PlayerActivity.DeserializeLengthDelimited(stream, instance.PlayerActivity);

                  continue;
                }
                break;
              case 31:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.AttackBugy.Add(Msg.Bugy.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 32:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.TournamentBugy.Add(Msg.Bugy.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 33:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.FunctionsBuilds.Add(Msg.FunctionsBuild.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 34:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.BlockFunctionsBuild.Add(Msg.BlockFunctionsBuild.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              // ClearChalengeActivity is a repeated int list carried as individual varints. Only
              // the varint wire type is accepted, so each key adds one element.
              case 35:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.ClearChalengeActivity.Add((int)ProtocolParser.ReadUInt64(stream));

                  continue;
                }
                break;
              case 36:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.FamilyWar == null)
                  instance.FamilyWar = Msg.FamilyWar.DeserializeLengthDelimited(stream);
                else
                  Msg.FamilyWar.DeserializeLengthDelimited(stream, instance.FamilyWar);

                  continue;
                }
                break;
              case 38:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.FriendApplicant.Add(Msg.FriendApplicant.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 39:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.Friend.Add(Msg.Friend.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 40:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.GiveStrength.Add(Msg.GiveStrength.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              // CampaignBattleChapterId is a scalar. Each occurrence overwrites the property, so
              // when field 41 appears twice the later value wins. All scalar fields below behave
              // the same way.
              case 41:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.CampaignBattleChapterId = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 42:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.CampaignBattleLevels.Add(Msg.CampaignBattleLevel.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 43:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.Applicant.Add((int)ProtocolParser.ReadUInt64(stream));

                  continue;
                }
                break;
              // String fields use the length-delimited wire type. ReadString reads a length
              // followed by that many bytes, and a later occurrence of field 48 replaces the
              // earlier string.
              case 48:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.ClientCorpsUrl = ProtocolParser.ReadString(stream);

                  continue;
                }
                break;
              case 49:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.InfiniteCityLevel = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 50:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.InfiniteCityResetCount = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 51:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.InfiniteCityPassLevelCount = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 52:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.InfiniteCityScore = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 53:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.InfiniteCitys == null)
                  instance.InfiniteCitys = Msg.InfiniteCity.DeserializeLengthDelimited(stream);
                else
                  Msg.InfiniteCity.DeserializeLengthDelimited(stream, instance.InfiniteCitys);

                  continue;
                }
                break;
              case 54:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.InfiniteCityStar = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 55:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.LeadersBlood.Add(Msg.InfiniteCityBattleLeader.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 56:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.InfiniteCityScoreGoods.Add(Msg.ScoreGoods.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 57:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.InfiniteCitySkillId = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 58:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.LeadersOnBattle.Add(Msg.InfiniteCityLeaderId.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 59:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.FunctionsItems.Add(Msg.FunctionsItem.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 60:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.FriendPointBuyInfo.Add(Msg.StoreGoods.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              // The long cast reinterprets all 64 bits of the varint. A stored value above
              // long.MaxValue would therefore come back negative. Every time and timestamp field
              // below that is read as long follows this rule.
              case 61:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.InfiniteCityRefreshTime = (long)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 62:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.CloseFunctionId.Add((int)ProtocolParser.ReadUInt64(stream));

                  continue;
                }
                break;
              case 63:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.InfiniteCityFriends = ProtocolParser.ReadString(stream);

                  continue;
                }
                break;
              case 64:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.InfiniteCityOpenTime = (long)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 65:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.InviteCode = ProtocolParser.ReadString(stream);

                  continue;
                }
                break;
              case 66:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.InviteCodePlayers.Add(Msg.InviteCodePlayerInfo.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 67:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.InviteCodeStates.Add(Msg.InviteCodeStateInfo.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 68:
                if(key.WireType == Wire.Varint)
                {
                    
  // IsInvited is stored as an int read from a varint, not through ReadBool. Any integer the sender
  // writes is kept as it stands, instead of being narrowed to true or false.
  instance.IsInvited = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 69:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.InviteCodeOpenTime = (long)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 70:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.KamikiCardExchangeOpenTime = (long)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 71:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.KamikiCardExchangeEndTime = (long)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 72:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.PlayerleagueInfo == null)
                  instance.PlayerleagueInfo = Msg.PlayerLeagueInfo.DeserializeLengthDelimited(stream);
                else
                  Msg.PlayerLeagueInfo.DeserializeLengthDelimited(stream, instance.PlayerleagueInfo);

                  continue;
                }
                break;
              case 73:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.LeagueInfo == null)
                  instance.LeagueInfo = Msg.LeagueInfo.DeserializeLengthDelimited(stream);
                else
                  Msg.LeagueInfo.DeserializeLengthDelimited(stream, instance.LeagueInfo);

                  continue;
                }
                break;
              case 74:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.LeagueOpenTime = (long)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 75:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.LeagueWarOpenTime = (long)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 76:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.TalentInfos.Add(Msg.TalentInfo.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 77:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.SweepFarWarBoxLevels.Add(Msg.SweepFarWarBoxModel.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 78:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.SpecialTaskTates.Add(Msg.SpecialTaskState.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 79:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.SpecialTaskOpenTime = (long)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 82:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.InfiniteMaxLevel = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 83:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.CountryWarOpenTime = (long)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              // Field numbers 60084 and 60085 are matched exactly as written. With the varint wire
              // type, 60084 gives the key 480672, which needs three varint bytes. ReadKey must
              // consume all of them before Field can equal 60084.
              case 60084:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.CountryWarEndTime = (long)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 60085:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.CountryWarSeasonNo = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 84:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.SysEvents.Add(Msg.SysEvent.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 85:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.CountryWarBattles.Add(Msg.CountryWarBattle.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 86:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.TimeZoneHours = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 87:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.BindingTwitterRewardGetTimes = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 88:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.DailyFriendPoint = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 89:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.MeAssistedFriendTimes = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 90:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.SevenGodsInfo == null)
                  instance.SevenGodsInfo = Msg.SeverGodsInfoS2CPush.DeserializeLengthDelimited(stream);
                else
                  Msg.SeverGodsInfoS2CPush.DeserializeLengthDelimited(stream, instance.SevenGodsInfo);

                  continue;
                }
                break;
              case 91:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.CollectExchangeInfo == null)
                  instance.CollectExchangeInfo = Msg.CollectExchangeInfoS2CPush.DeserializeLengthDelimited(stream);
                else
                  Msg.CollectExchangeInfoS2CPush.DeserializeLengthDelimited(stream, instance.CollectExchangeInfo);

                  continue;
                }
                break;
              // Field 93 is the only fixed32 field. It goes through the BinaryReader created
              // before the loop, which reads four bytes as a little-endian float. If the wire type
              // differs, nothing is read here and SkipKey handles it.
              case 93:
                if(key.WireType == Wire.Fixed32)
                {
                    
  instance.Recharge = br.ReadSingle();

                  continue;
                }
                break;
              case 94:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.SoulEquipCollect == null)
                  instance.SoulEquipCollect = Msg.SoulEquipCollectS2CPush.DeserializeLengthDelimited(stream);
                else
                  Msg.SoulEquipCollectS2CPush.DeserializeLengthDelimited(stream, instance.SoulEquipCollect);

                  continue;
                }
                break;
              case 96:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.PowerLevel = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 97:
                if(key.WireType == Wire.Varint)
                {
                    
  // Boolean fields arrive with the varint wire type. ReadBool turns the varint into a bool, and a
  // repeat of field 97 overwrites the earlier value.
  instance.HeroLevelDayRewardGet = ProtocolParser.ReadBool(stream);

                  continue;
                }
                break;
              case 98:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.ZhitianKamikiOpenTime = ProtocolParser.ReadString(stream);

                  continue;
                }
                break;
              case 99:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.ZhitianKamikiEndTime = ProtocolParser.ReadString(stream);

                  continue;
                }
                break;
              case 100:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.WutianKamikiOpenTime = ProtocolParser.ReadString(stream);

                  continue;
                }
                break;
              case 101:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.WutianKamikiEndTime = ProtocolParser.ReadString(stream);

                  continue;
                }
                break;
              case 102:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.ShangshanKamikiOpenTime = ProtocolParser.ReadString(stream);

                  continue;
                }
                break;
              case 103:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.ShangshanKamikiEndTime = ProtocolParser.ReadString(stream);

                  continue;
                }
                break;
              case 104:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.StrangetChatModels.Add(Msg.StrangerChatModel.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 105:
                if(key.WireType == Wire.Varint)
                {
                    
  // Each field-105 key adds one 64-bit entry to ReadedLeagueChatId. The long cast keeps the full
  // varint instead of truncating it the way the int lists do.
  instance.ReadedLeagueChatId.Add((long)ProtocolParser.ReadUInt64(stream));

                  continue;
                }
                break;
              case 106:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.GemStones.Add(Msg.GemStone.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 107:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.FacebookRewardCanGet = ProtocolParser.ReadBool(stream);

                  continue;
                }
                break;
              case 108:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.FacebookRewardGetTimes = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 109:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.IsFirstMonthCardRewardCanGet = ProtocolParser.ReadBool(stream);

                  continue;
                }
                break;
              case 110:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.IsFirstMonthCardRewardGet = ProtocolParser.ReadBool(stream);

                  continue;
                }
                break;
              case 111:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.Channel = ProtocolParser.ReadString(stream);

                  continue;
                }
                break;
              case 112:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.GhostMonsters.Add(Msg.GhostMonster.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 114:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.SwearGhostMonsterInfo == null)
                  instance.SwearGhostMonsterInfo = Msg.SwearGhostMonsterInfo.DeserializeLengthDelimited(stream);
                else
                  Msg.SwearGhostMonsterInfo.DeserializeLengthDelimited(stream, instance.SwearGhostMonsterInfo);

                  continue;
                }
                break;
              case 115:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.ChristmasInfo == null)
                  instance.ChristmasInfo = Msg.Christmas.DeserializeLengthDelimited(stream);
                else
                  Msg.Christmas.DeserializeLengthDelimited(stream, instance.ChristmasInfo);

                  continue;
                }
                break;
              case 116:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.NewYearActivityTime.Add(Msg.NewYearActivityTime.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 117:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                // ServerMaxCapa is read with the ProtoHashInt2String parser. Like the other
                // singular messages, a second occurrence merges into the existing object rather
                // than replacing it.
                if(instance.ServerMaxCapa == null)
                  instance.ServerMaxCapa = Msg.ProtoHashInt2String.DeserializeLengthDelimited(stream);
                else
                  Msg.ProtoHashInt2String.DeserializeLengthDelimited(stream, instance.ServerMaxCapa);

                  continue;
                }
                break;
              case 118:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.TryAtkTournamentResults.Add(Msg.TryAtkTournamentResult.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 119:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.Shops.Add(Msg.Shop.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 120:
                if(key.WireType == Wire.Varint)
                {
                    
  // HuanwuShopDefaultValue4 collects one int per field-120 varint, truncated to 32 bits the same
  // way as the other int lists.
  instance.HuanwuShopDefaultValue4.Add((int)ProtocolParser.ReadUInt64(stream));

                  continue;
                }
                break;
              case 121:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.Anniversary == null)
                  instance.Anniversary = Msg.Anniversary.DeserializeLengthDelimited(stream);
                else
                  Msg.Anniversary.DeserializeLengthDelimited(stream, instance.Anniversary);

                  continue;
                }
                break;
              case 122:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.AnniversaryTime == null)
                  instance.AnniversaryTime = Msg.AnniversaryTime.DeserializeLengthDelimited(stream);
                else
                  Msg.AnniversaryTime.DeserializeLengthDelimited(stream, instance.AnniversaryTime);

                  continue;
                }
                break;
              case 123:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.LeaderStarActivityIndexs.Add(Msg.LeaderStarActivityIndexs.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 127:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.ServerActivityTimeModule.Add(Msg.ServerActivityTimeModule.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 128:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.Bingo == null)
                  instance.Bingo = Msg.BinGo.DeserializeLengthDelimited(stream);
                else
                  Msg.BinGo.DeserializeLengthDelimited(stream, instance.Bingo);

                  continue;
                }
                break;
              case 129:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.SoulCaliburInfos.Add(Msg.SoulCalibur.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 130:
                if(key.WireType == Wire.Varint)
                {
                    
  // SoulCaliburStep is a bool despite its name, set from a varint through ReadBool. Later
  // occurrences overwrite earlier ones.
  instance.SoulCaliburStep = ProtocolParser.ReadBool(stream);

                  continue;
                }
                break;
              case 131:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.LeagueWarWeekTimeNum = (int)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 133:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
  instance.CrossDressFormation.Add(Msg.Formation.DeserializeLengthDelimited(stream));

                  continue;
                }
                break;
              case 134:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.PlayerCrossDressInfo == null)
                  instance.PlayerCrossDressInfo = Msg.PlayerCrossDressInfo.DeserializeLengthDelimited(stream);
                else
                  Msg.PlayerCrossDressInfo.DeserializeLengthDelimited(stream, instance.PlayerCrossDressInfo);

                  continue;
                }
                break;
              case 135:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.RegressionActivityInfo == null)
                  instance.RegressionActivityInfo = Msg.RegressionActivity.DeserializeLengthDelimited(stream);
                else
                  Msg.RegressionActivity.DeserializeLengthDelimited(stream, instance.RegressionActivityInfo);

                  continue;
                }
                break;
              case 136:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.RecallActivityInfo == null)
                  instance.RecallActivityInfo = Msg.RecallActivity.DeserializeLengthDelimited(stream);
                else
                  Msg.RecallActivity.DeserializeLengthDelimited(stream, instance.RecallActivityInfo);

                  continue;
                }
                break;
              case 137:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.MineInfo == null)
                  instance.MineInfo = Msg.MineInfo.DeserializeLengthDelimited(stream);
                else
                  Msg.MineInfo.DeserializeLengthDelimited(stream, instance.MineInfo);

                  continue;
                }
                break;
              case 138:
                if(key.WireType == Wire.Varint)
                {
                    
  instance.CrossDressTime = (long)ProtocolParser.ReadUInt64(stream);

                  continue;
                }
                break;
              case 139:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.FourSacrifices == null)
                  instance.FourSacrifices = Msg.FourSacrifices.DeserializeLengthDelimited(stream);
                else
                  Msg.FourSacrifices.DeserializeLengthDelimited(stream, instance.FourSacrifices);

                  continue;
                }
                break;
              case 140:
                if(key.WireType == Wire.Varint)
                {
                    
  // ActivityIsFriendMap is filled only from varint keys for field 140, one int per key, appended
  // after any entries the instance already held.
  instance.ActivityIsFriendMap.Add((int)ProtocolParser.ReadUInt64(stream));

                  continue;
                }
                break;
              case 141:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.SwearSacrificeInfo == null)
                  instance.SwearSacrificeInfo = Msg.SwearSacrificeInfo.DeserializeLengthDelimited(stream);
                else
                  Msg.SwearSacrificeInfo.DeserializeLengthDelimited(stream, instance.SwearSacrificeInfo);

                  continue;
                }
                break;
              case 142:
                if(key.WireType == Wire.LengthDelimited)
                {
                    
                if(instance.GongXunRecordActivity == null)
                  instance.GongXunRecordActivity = Msg.GongXunRecordActivity.DeserializeLengthDelimited(stream);
                else
                  Msg.GongXunRecordActivity.DeserializeLengthDelimited(stream, instance.GongXunRecordActivity);

                  continue;
                }
                break;
              // Unlisted field numbers break here and reach SkipKey. Data from newer senders can
              // then pass through without stopping the parse.
              default:
                break;
            }

            // Unlisted fields, and listed ones with another wire type, are skipped by their wire
            // type, so they are passed over without breaking the rest of the parse. Then leaves
            // the outer switch so the loop reads the next key.
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }

      // When the loop ends, Position must equal limit exactly. It can only differ if a nested
      // parser or a skip moved past the declared end. That signals that the length prefix and the
      // content disagree, so the instance is not returned.
      if(stream.Position != limit) 
          throw new System.InvalidOperationException("Read past max limit");
      // The same instance passed in is returned, now holding the merged data. Its lists are the
      // ones that existed or were created above, not copies.
      return instance;
    }

  }

}
