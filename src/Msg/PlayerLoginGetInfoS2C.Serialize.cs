/*
 * Encodes a PlayerLoginGetInfoS2C in the protocol-buffers wire format, written straight onto the
 * caller's stream in one pass. Each field goes out as a varint key, which is the field number
 * shifted left three bits and ORed with the wire type, followed by its value. Integers go through
 * ProtocolParser as varints, and strings as length-prefixed UTF-8. A nested message is first
 * serialized into a scratch MemoryStream so that its length can be written before its bytes. Null
 * references and null lists are skipped, and list elements are written one key per element.
 * Value-typed fields are always written, even when zero, and each child type's own static
 * Serialize produces the nested bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Msg
{
	public partial class PlayerLoginGetInfoS2C
	{
		/// <summary>
		/// Writes the fields in the fixed order below, with no outer length prefix and no end
		/// marker. If several messages share one stream, the caller must frame them. A null
		/// instance throws at the first property read, before anything is written. A conforming
		/// protobuf parser accepts fields in any order, so the order here only fixes the exact byte
		/// output. Any reader must use the same field numbers and wire types as these keys.
		/// </summary>
		public static void Serialize(Stream stream, PlayerLoginGetInfoS2C instance)
		{
			// Used for one field only, the fixed-width value near the end. It is not disposed
			// because disposing a BinaryWriter by default also closes the underlying stream, which
			// belongs to the caller.
			var writer = new BinaryWriter(stream);
			// A null child is left off the wire completely, so a reader sees the field as unset.
			// Writing an empty message instead would produce the key and a zero length.
			if(instance.PlayerInfo != null)
			{
				// Key 10 is (1 << 3) | 2, which means field 1 with wire type 2 (length-delimited).
				// Field numbers 1 to 15 keep every key below 128, so each fits in this single
				// byte.
				stream.WriteByte(10);
				// The length has to come before the body, and it is unknown until the child has
				// been encoded. So the child is encoded here first, and then its size and bytes
				// are copied to the real stream.
				using (var msPlayerInfo = new MemoryStream())
				{
					Msg.PlayerInfo.Serialize(msPlayerInfo, instance.PlayerInfo);
					// A child with no set fields gives a length of 0. The output is then the key
					// followed by a single zero byte.
					var MessageSize = (uint)msPlayerInfo.Length;
					// Written as a varint. For example, a 300-byte child gives 300 =
					// 0b1_0010_1100, which is written as 0xAC 0x02, the low seven bits first with
					// the high bit set.
					ProtocolParser.WriteUInt32(stream, MessageSize);
					// GetBuffer returns the MemoryStream's whole internal array, which can be
					// longer than the data written. The count MessageSize keeps the unused tail
					// out, and using the array directly avoids the copy that ToArray would make.
					stream.Write(msPlayerInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.PlayerRes != null)
			{
				// Key 18 = (2 << 3) | 2: field 2, length-delimited.
				stream.WriteByte(18);
				using (var msPlayerRes = new MemoryStream())
				{
					Msg.PlayerRes.Serialize(msPlayerRes, instance.PlayerRes);
					var MessageSize = (uint)msPlayerRes.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msPlayerRes.GetBuffer(), 0, (int)MessageSize);
				}
			}
			// Lists are written unpacked, and this check skips a null list. An empty list also
			// writes nothing, so a reader cannot tell null from empty.
			if(instance.Buildings != null)
			{
				foreach(var instanceBuildings in instance.Buildings)
				{
					// Key 26 is field 3. It is written again for every element, so three buildings
					// produce three separate key, length and body groups.
					stream.WriteByte(26);
					using (var msBuildings = new MemoryStream())
					{
						Msg.BuildingInfo.Serialize(msBuildings, instanceBuildings);
						var MessageSize = (uint)msBuildings.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msBuildings.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.Leaders != null)
			{
				foreach(var instanceLeaders in instance.Leaders)
				{
					// Key 34 = (4 << 3) | 2: field 4, one entry per leader.
					stream.WriteByte(34);
					using (var msLeaders = new MemoryStream())
					{
						Msg.LeaderInfo.Serialize(msLeaders, instanceLeaders);
						var MessageSize = (uint)msLeaders.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msLeaders.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.TechnologyInfos != null)
			{
				foreach(var instanceTechnologyInfos in instance.TechnologyInfos)
				{
					// Key 42 = (5 << 3) | 2: field 5.
					stream.WriteByte(42);
					using (var msTechnologyInfos = new MemoryStream())
					{
						Msg.TechnologyInfo.Serialize(msTechnologyInfos, instanceTechnologyInfos);
						var MessageSize = (uint)msTechnologyInfos.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msTechnologyInfos.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.GiftInfos != null)
			{
				foreach(var instanceGiftInfos in instance.GiftInfos)
				{
					// Key 50 = (6 << 3) | 2: field 6.
					stream.WriteByte(50);
					using (var msGiftInfos = new MemoryStream())
					{
						Msg.GiftInfo.Serialize(msGiftInfos, instanceGiftInfos);
						var MessageSize = (uint)msGiftInfos.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msGiftInfos.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.EquipInfos != null)
			{
				foreach(var instanceEquipInfos in instance.EquipInfos)
				{
					// Key 74 = (9 << 3) | 2: field 9.
					stream.WriteByte(74);
					using (var msEquipInfos = new MemoryStream())
					{
						Msg.Equip.Serialize(msEquipInfos, instanceEquipInfos);
						var MessageSize = (uint)msEquipInfos.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msEquipInfos.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.PveInfos != null)
			{
				foreach(var instancePveInfos in instance.PveInfos)
				{
					// Key 82 = (10 << 3) | 2: field 10.
					stream.WriteByte(82);
					using (var msPveInfos = new MemoryStream())
					{
						Msg.PVE.Serialize(msPveInfos, instancePveInfos);
						var MessageSize = (uint)msPveInfos.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msPveInfos.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.PassedTargetTask != null)
			{
				foreach(var instancePassedTargetTask in instance.PassedTargetTask)
				{
					// Key 88 = (11 << 3) | 0: field 11 with wire type 0 (varint). Each id gets its
					// own key, so ids 5 and 300 are written as 88 5 88 0xAC 0x02 rather than as a
					// packed block.
					stream.WriteByte(88);
					// For a signed element type, a negative value casts to a huge UInt64 and takes
					// the full ten varint bytes. For example, -1 becomes 0xFFFFFFFFFFFFFFFF.
					ProtocolParser.WriteUInt64(stream, (UInt64)instancePassedTargetTask);
				}
			}
			if(instance.PassedDayTask != null)
			{
				foreach(var instancePassedDayTask in instance.PassedDayTask)
				{
					// Key 96 = (12 << 3) | 0: field 12, one varint per id.
					stream.WriteByte(96);
					ProtocolParser.WriteUInt64(stream, (UInt64)instancePassedDayTask);
				}
			}
			if(instance.PassedAchievementsTask != null)
			{
				foreach(var instancePassedAchievementsTask in instance.PassedAchievementsTask)
				{
					// Key 104 = (13 << 3) | 0: field 13, one varint per id.
					stream.WriteByte(104);
					ProtocolParser.WriteUInt64(stream, (UInt64)instancePassedAchievementsTask);
				}
			}
			if(instance.TaskState != null)
			{
				// Key 114 = (14 << 3) | 2: field 14, a single nested message rather than a list.
				stream.WriteByte(114);
				using (var msTaskState = new MemoryStream())
				{
					Msg.TaskStateChangeS2C.Serialize(msTaskState, instance.TaskState);
					var MessageSize = (uint)msTaskState.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msTaskState.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.AtkFormation != null)
			{
				foreach(var instanceAtkFormation in instance.AtkFormation)
				{
					// Key 122 = (15 << 3) | 2: field 15. This is the highest field number whose
					// length-delimited key still fits in one byte.
					stream.WriteByte(122);
					using (var msAtkFormation = new MemoryStream())
					{
						Msg.Formation.Serialize(msAtkFormation, instanceAtkFormation);
						var MessageSize = (uint)msAtkFormation.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msAtkFormation.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.TournamentFormation != null)
			{
				foreach(var instanceTournamentFormation in instance.TournamentFormation)
				{
					// A two-byte varint key, decoded as 0x22 + (8 << 7) = 1058. Then 1058 >> 3 =
					// 132 and 1058 & 7 = 2, so this is field 132, length-delimited. It is emitted
					// here, well before fields 17 to 131.
					stream.Write(new byte[]{162, 8}, 0, 2);
					using (var msTournamentFormation = new MemoryStream())
					{
						Msg.Formation.Serialize(msTournamentFormation, instanceTournamentFormation);
						var MessageSize = (uint)msTournamentFormation.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msTournamentFormation.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.MallBuyInfo != null)
			{
				foreach(var instanceMallBuyInfo in instance.MallBuyInfo)
				{
					// Key bytes 138 1 give 10 + 128 = 138, which is field 17 with wire type 2.
					// From field 16 upward every key needs at least two bytes, so a byte array is
					// written instead of WriteByte.
					stream.Write(new byte[]{138, 1}, 0, 2);
					using (var msMallBuyInfo = new MemoryStream())
					{
						// This is the same element type as field 60 further down. The field number
						// alone keeps the two lists apart on the wire.
						Msg.StoreGoods.Serialize(msMallBuyInfo, instanceMallBuyInfo);
						var MessageSize = (uint)msMallBuyInfo.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msMallBuyInfo.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.SwearHeroInfo != null)
			{
				// Bytes 146 1 give 18 + 128 = 146, which is field 18, a single optional message.
				stream.Write(new byte[]{146, 1}, 0, 2);
				using (var msSwearHeroInfo = new MemoryStream())
				{
					Msg.SwearInfo.Serialize(msSwearHeroInfo, instance.SwearHeroInfo);
					var MessageSize = (uint)msSwearHeroInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msSwearHeroInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.Mails != null)
			{
				foreach(var instanceMails in instance.Mails)
				{
					// Bytes 162 1 give 162, which is field 20, repeated.
					stream.Write(new byte[]{162, 1}, 0, 2);
					using (var msMails = new MemoryStream())
					{
						Msg.Mail.Serialize(msMails, instanceMails);
						var MessageSize = (uint)msMails.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msMails.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.SysMsgs != null)
			{
				foreach(var instanceSysMsgs in instance.SysMsgs)
				{
					// Bytes 170 1 give 170, which is field 21.
					stream.Write(new byte[]{170, 1}, 0, 2);
					using (var msSysMsgs = new MemoryStream())
					{
						Msg.SysMessage.Serialize(msSysMsgs, instanceSysMsgs);
						var MessageSize = (uint)msSysMsgs.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msSysMsgs.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.Parts != null)
			{
				foreach(var instanceParts in instance.Parts)
				{
					// Bytes 178 1 give 178, which is field 22.
					stream.Write(new byte[]{178, 1}, 0, 2);
					using (var msParts = new MemoryStream())
					{
						Msg.Part.Serialize(msParts, instanceParts);
						var MessageSize = (uint)msParts.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msParts.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.Materials != null)
			{
				foreach(var instanceMaterials in instance.Materials)
				{
					// Bytes 186 1 give 186, which is field 23.
					stream.Write(new byte[]{186, 1}, 0, 2);
					using (var msMaterials = new MemoryStream())
					{
						Msg.Material.Serialize(msMaterials, instanceMaterials);
						var MessageSize = (uint)msMaterials.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msMaterials.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.ChallengeActivity != null)
			{
				foreach(var instanceChallengeActivity in instance.ChallengeActivity)
				{
					// Bytes 210 1 give 210, which is field 26.
					stream.Write(new byte[]{210, 1}, 0, 2);
					using (var msChallengeActivity = new MemoryStream())
					{
						Msg.ChallengeActivity.Serialize(msChallengeActivity, instanceChallengeActivity);
						var MessageSize = (uint)msChallengeActivity.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msChallengeActivity.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.TournamentInfo != null)
			{
				// Bytes 218 1 give 218, which is field 27, a single message.
				stream.Write(new byte[]{218, 1}, 0, 2);
				using (var msTournamentInfo = new MemoryStream())
				{
					Msg.PlayerTournamentInfo.Serialize(msTournamentInfo, instance.TournamentInfo);
					var MessageSize = (uint)msTournamentInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msTournamentInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.Classification != null)
			{
				foreach(var instanceClassification in instance.Classification)
				{
					// Bytes 226 1 give 226, which is field 28.
					stream.Write(new byte[]{226, 1}, 0, 2);
					using (var msClassification = new MemoryStream())
					{
						Msg.ActivityClassification.Serialize(msClassification, instanceClassification);
						var MessageSize = (uint)msClassification.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msClassification.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.Activity != null)
			{
				foreach(var instanceActivity in instance.Activity)
				{
					// Bytes 234 1 give 234, which is field 29.
					stream.Write(new byte[]{234, 1}, 0, 2);
					using (var msActivity = new MemoryStream())
					{
						Msg.Activity.Serialize(msActivity, instanceActivity);
						var MessageSize = (uint)msActivity.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msActivity.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.PlayerActivity != null)
			{
				// Bytes 242 1 give 242, which is field 30, a single message.
				stream.Write(new byte[]{242, 1}, 0, 2);
				using (var msPlayerActivity = new MemoryStream())
				{
					Msg.PlayerActivity.Serialize(msPlayerActivity, instance.PlayerActivity);
					var MessageSize = (uint)msPlayerActivity.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msPlayerActivity.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.AttackBugy != null)
			{
				foreach(var instanceAttackBugy in instance.AttackBugy)
				{
					// Bytes 250 1 give 250, which is field 31.
					stream.Write(new byte[]{250, 1}, 0, 2);
					using (var msAttackBugy = new MemoryStream())
					{
						Msg.Bugy.Serialize(msAttackBugy, instanceAttackBugy);
						var MessageSize = (uint)msAttackBugy.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msAttackBugy.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.TournamentBugy != null)
			{
				foreach(var instanceTournamentBugy in instance.TournamentBugy)
				{
					// Bytes 130 2 give 2 + 2 × 128 = 258, which is field 32. It uses the same
					// element serializer as field 31, so only the key separates the two lists.
					stream.Write(new byte[]{130, 2}, 0, 2);
					using (var msTournamentBugy = new MemoryStream())
					{
						Msg.Bugy.Serialize(msTournamentBugy, instanceTournamentBugy);
						var MessageSize = (uint)msTournamentBugy.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msTournamentBugy.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.FunctionsBuilds != null)
			{
				foreach(var instanceFunctionsBuilds in instance.FunctionsBuilds)
				{
					// Bytes 138 2 give 266, which is field 33.
					stream.Write(new byte[]{138, 2}, 0, 2);
					using (var msFunctionsBuilds = new MemoryStream())
					{
						Msg.FunctionsBuild.Serialize(msFunctionsBuilds, instanceFunctionsBuilds);
						var MessageSize = (uint)msFunctionsBuilds.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msFunctionsBuilds.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.BlockFunctionsBuild != null)
			{
				foreach(var instanceBlockFunctionsBuild in instance.BlockFunctionsBuild)
				{
					// Bytes 146 2 give 274, which is field 34.
					stream.Write(new byte[]{146, 2}, 0, 2);
					using (var msBlockFunctionsBuild = new MemoryStream())
					{
						Msg.BlockFunctionsBuild.Serialize(msBlockFunctionsBuild, instanceBlockFunctionsBuild);
						var MessageSize = (uint)msBlockFunctionsBuild.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msBlockFunctionsBuild.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.ClearChalengeActivity != null)
			{
				foreach(var instanceClearChalengeActivity in instance.ClearChalengeActivity)
				{
					// Bytes 152 2 give 24 + 256 = 280, which is field 35 with wire type 0, one
					// varint per element.
					stream.Write(new byte[]{152, 2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (UInt64)instanceClearChalengeActivity);
				}
			}
			if(instance.FamilyWar != null)
			{
				// Bytes 162 2 give 290, which is field 36, a single message.
				stream.Write(new byte[]{162, 2}, 0, 2);
				using (var msFamilyWar = new MemoryStream())
				{
					Msg.FamilyWar.Serialize(msFamilyWar, instance.FamilyWar);
					var MessageSize = (uint)msFamilyWar.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msFamilyWar.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.SwearEquipInfo != null)
			{
				// Key 58 = (7 << 3) | 2 is field 7. It keeps a one-byte key even though it is
				// written after field 36.
				stream.WriteByte(58);
				using (var msSwearEquipInfo = new MemoryStream())
				{
					Msg.SwearEquipInfo.Serialize(msSwearEquipInfo, instance.SwearEquipInfo);
					var MessageSize = (uint)msSwearEquipInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msSwearEquipInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.FriendApplicant != null)
			{
				foreach(var instanceFriendApplicant in instance.FriendApplicant)
				{
					// Bytes 178 2 give 306, which is field 38.
					stream.Write(new byte[]{178, 2}, 0, 2);
					using (var msFriendApplicant = new MemoryStream())
					{
						Msg.FriendApplicant.Serialize(msFriendApplicant, instanceFriendApplicant);
						var MessageSize = (uint)msFriendApplicant.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msFriendApplicant.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.Friend != null)
			{
				foreach(var instanceFriend in instance.Friend)
				{
					// Bytes 186 2 give 314, which is field 39.
					stream.Write(new byte[]{186, 2}, 0, 2);
					using (var msFriend = new MemoryStream())
					{
						Msg.Friend.Serialize(msFriend, instanceFriend);
						var MessageSize = (uint)msFriend.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msFriend.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.GiveStrength != null)
			{
				foreach(var instanceGiveStrength in instance.GiveStrength)
				{
					// Bytes 194 2 give 322, which is field 40.
					stream.Write(new byte[]{194, 2}, 0, 2);
					using (var msGiveStrength = new MemoryStream())
					{
						Msg.GiveStrength.Serialize(msGiveStrength, instanceGiveStrength);
						var MessageSize = (uint)msGiveStrength.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msGiveStrength.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			// Field 41, varint. There is no null check, so it is always written, and a value of 0
			// still costs three bytes: 200 2 0.
			stream.Write(new byte[]{200, 2}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.CampaignBattleChapterId);
			if(instance.CampaignBattleLevels != null)
			{
				foreach(var instanceCampaignBattleLevels in instance.CampaignBattleLevels)
				{
					// Bytes 210 2 give 338, which is field 42.
					stream.Write(new byte[]{210, 2}, 0, 2);
					using (var msCampaignBattleLevels = new MemoryStream())
					{
						Msg.CampaignBattleLevel.Serialize(msCampaignBattleLevels, instanceCampaignBattleLevels);
						var MessageSize = (uint)msCampaignBattleLevels.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msCampaignBattleLevels.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.Applicant != null)
			{
				foreach(var instanceApplicant in instance.Applicant)
				{
					// Bytes 216 2 give 344, which is field 43, a varint per element.
					stream.Write(new byte[]{216, 2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (UInt64)instanceApplicant);
				}
			}
			// A null string is omitted, but an empty string is still written as the key plus a
			// zero length, so a reader can tell the two apart.
			if(instance.ClientCorpsUrl != null)
			{
				// Bytes 130 3 give 2 + 384 = 386, which is field 48, length-delimited. The length
				// prefix counts UTF-8 bytes, not characters, so "é" counts as 2.
				stream.Write(new byte[]{130, 3}, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.ClientCorpsUrl));
			}
			// Fields 49 to 52 (keys 392, 400, 408 and 416, all wire type 0) are value fields
			// written without any condition, in this order.
			stream.Write(new byte[]{136, 3}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.InfiniteCityLevel);
			stream.Write(new byte[]{144, 3}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.InfiniteCityResetCount);
			stream.Write(new byte[]{152, 3}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.InfiniteCityPassLevelCount);
			stream.Write(new byte[]{160, 3}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.InfiniteCityScore);
			if(instance.InfiniteCitys != null)
			{
				// Bytes 170 3 give 426, which is field 53, a single message.
				stream.Write(new byte[]{170, 3}, 0, 2);
				using (var msInfiniteCitys = new MemoryStream())
				{
					Msg.InfiniteCity.Serialize(msInfiniteCitys, instance.InfiniteCitys);
					var MessageSize = (uint)msInfiniteCitys.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msInfiniteCitys.GetBuffer(), 0, (int)MessageSize);
				}
			}
			// Bytes 176 3 give 432, which is field 54, varint, always written.
			stream.Write(new byte[]{176, 3}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.InfiniteCityStar);
			if(instance.LeadersBlood != null)
			{
				foreach(var instanceLeadersBlood in instance.LeadersBlood)
				{
					// Bytes 186 3 give 442, which is field 55.
					stream.Write(new byte[]{186, 3}, 0, 2);
					using (var msLeadersBlood = new MemoryStream())
					{
						Msg.InfiniteCityBattleLeader.Serialize(msLeadersBlood, instanceLeadersBlood);
						var MessageSize = (uint)msLeadersBlood.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msLeadersBlood.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.InfiniteCityScoreGoods != null)
			{
				foreach(var instanceInfiniteCityScoreGoods in instance.InfiniteCityScoreGoods)
				{
					// Bytes 194 3 give 450, which is field 56.
					stream.Write(new byte[]{194, 3}, 0, 2);
					using (var msInfiniteCityScoreGoods = new MemoryStream())
					{
						Msg.ScoreGoods.Serialize(msInfiniteCityScoreGoods, instanceInfiniteCityScoreGoods);
						var MessageSize = (uint)msInfiniteCityScoreGoods.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msInfiniteCityScoreGoods.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			// Bytes 200 3 give 456, which is field 57, varint, always written.
			stream.Write(new byte[]{200, 3}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.InfiniteCitySkillId);
			if(instance.LeadersOnBattle != null)
			{
				foreach(var instanceLeadersOnBattle in instance.LeadersOnBattle)
				{
					// Bytes 210 3 give 466, which is field 58.
					stream.Write(new byte[]{210, 3}, 0, 2);
					using (var msLeadersOnBattle = new MemoryStream())
					{
						Msg.InfiniteCityLeaderId.Serialize(msLeadersOnBattle, instanceLeadersOnBattle);
						var MessageSize = (uint)msLeadersOnBattle.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msLeadersOnBattle.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.FunctionsItems != null)
			{
				foreach(var instanceFunctionsItems in instance.FunctionsItems)
				{
					// Bytes 218 3 give 474, which is field 59.
					stream.Write(new byte[]{218, 3}, 0, 2);
					using (var msFunctionsItems = new MemoryStream())
					{
						Msg.FunctionsItem.Serialize(msFunctionsItems, instanceFunctionsItems);
						var MessageSize = (uint)msFunctionsItems.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msFunctionsItems.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.FriendPointBuyInfo != null)
			{
				foreach(var instanceFriendPointBuyInfo in instance.FriendPointBuyInfo)
				{
					// Bytes 226 3 give 482, which is field 60.
					stream.Write(new byte[]{226, 3}, 0, 2);
					using (var msFriendPointBuyInfo = new MemoryStream())
					{
						Msg.StoreGoods.Serialize(msFriendPointBuyInfo, instanceFriendPointBuyInfo);
						var MessageSize = (uint)msFriendPointBuyInfo.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msFriendPointBuyInfo.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			// Bytes 232 3 give 488, which is field 61, varint, always written.
			stream.Write(new byte[]{232, 3}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.InfiniteCityRefreshTime);
			if(instance.CloseFunctionId != null)
			{
				foreach(var instanceCloseFunctionId in instance.CloseFunctionId)
				{
					// Bytes 240 3 give 496, which is field 62, one varint per element.
					stream.Write(new byte[]{240, 3}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (UInt64)instanceCloseFunctionId);
				}
			}
			if(instance.InfiniteCityFriends != null)
			{
				// Bytes 250 3 give 506, which is field 63, UTF-8 text with a length prefix.
				stream.Write(new byte[]{250, 3}, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.InfiniteCityFriends));
			}
			// Bytes 128 4 give 0 + 512 = 512, which is field 64 with wire type 0.
			stream.Write(new byte[]{128, 4}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.InfiniteCityOpenTime);
			if(instance.InviteCode != null)
			{
				// Bytes 138 4 give 522, which is field 65, a string that is skipped when null.
				stream.Write(new byte[]{138, 4}, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.InviteCode));
			}
			if(instance.InviteCodePlayers != null)
			{
				foreach(var instanceInviteCodePlayers in instance.InviteCodePlayers)
				{
					// Bytes 146 4 give 530, which is field 66.
					stream.Write(new byte[]{146, 4}, 0, 2);
					using (var msInviteCodePlayers = new MemoryStream())
					{
						Msg.InviteCodePlayerInfo.Serialize(msInviteCodePlayers, instanceInviteCodePlayers);
						var MessageSize = (uint)msInviteCodePlayers.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msInviteCodePlayers.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.InviteCodeStates != null)
			{
				foreach(var instanceInviteCodeStates in instance.InviteCodeStates)
				{
					// Bytes 154 4 give 538, which is field 67.
					stream.Write(new byte[]{154, 4}, 0, 2);
					using (var msInviteCodeStates = new MemoryStream())
					{
						Msg.InviteCodeStateInfo.Serialize(msInviteCodeStates, instanceInviteCodeStates);
						var MessageSize = (uint)msInviteCodeStates.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msInviteCodeStates.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			// Fields 68 to 71 (keys 544, 552, 560 and 568) are varints written every time, so a
			// zero value still appears on the wire.
			stream.Write(new byte[]{160, 4}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.IsInvited);
			stream.Write(new byte[]{168, 4}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.InviteCodeOpenTime);
			stream.Write(new byte[]{176, 4}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.KamikiCardExchangeOpenTime);
			stream.Write(new byte[]{184, 4}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.KamikiCardExchangeEndTime);
			if(instance.PlayerleagueInfo != null)
			{
				// Bytes 194 4 give 578, which is field 72, a single message.
				stream.Write(new byte[]{194, 4}, 0, 2);
				using (var msPlayerleagueInfo = new MemoryStream())
				{
					Msg.PlayerLeagueInfo.Serialize(msPlayerleagueInfo, instance.PlayerleagueInfo);
					var MessageSize = (uint)msPlayerleagueInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msPlayerleagueInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.LeagueInfo != null)
			{
				// Bytes 202 4 give 586, which is field 73, a single message.
				stream.Write(new byte[]{202, 4}, 0, 2);
				using (var msLeagueInfo = new MemoryStream())
				{
					Msg.LeagueInfo.Serialize(msLeagueInfo, instance.LeagueInfo);
					var MessageSize = (uint)msLeagueInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msLeagueInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			// Bytes 208 4 give 592, which is field 74. The next pair, 216 4, gives 600, which is
			// field 75.
			stream.Write(new byte[]{208, 4}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.LeagueOpenTime);
			stream.Write(new byte[]{216, 4}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.LeagueWarOpenTime);
			if(instance.TalentInfos != null)
			{
				foreach(var instanceTalentInfos in instance.TalentInfos)
				{
					// Bytes 226 4 give 610, which is field 76.
					stream.Write(new byte[]{226, 4}, 0, 2);
					using (var msTalentInfos = new MemoryStream())
					{
						Msg.TalentInfo.Serialize(msTalentInfos, instanceTalentInfos);
						var MessageSize = (uint)msTalentInfos.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msTalentInfos.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.SweepFarWarBoxLevels != null)
			{
				foreach(var instanceSweepFarWarBoxLevels in instance.SweepFarWarBoxLevels)
				{
					// Bytes 234 4 give 618, which is field 77.
					stream.Write(new byte[]{234, 4}, 0, 2);
					using (var msSweepFarWarBoxLevels = new MemoryStream())
					{
						Msg.SweepFarWarBoxModel.Serialize(msSweepFarWarBoxLevels, instanceSweepFarWarBoxLevels);
						var MessageSize = (uint)msSweepFarWarBoxLevels.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msSweepFarWarBoxLevels.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.SpecialTaskTates != null)
			{
				foreach(var instanceSpecialTaskTates in instance.SpecialTaskTates)
				{
					// Bytes 242 4 give 626, which is field 78.
					stream.Write(new byte[]{242, 4}, 0, 2);
					using (var msSpecialTaskTates = new MemoryStream())
					{
						Msg.SpecialTaskState.Serialize(msSpecialTaskTates, instanceSpecialTaskTates);
						var MessageSize = (uint)msSpecialTaskTates.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msSpecialTaskTates.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			// Bytes 248 4 give 120 + 512 = 632, which is field 79, varint.
			stream.Write(new byte[]{248, 4}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.SpecialTaskOpenTime);
			// Bytes 144 5 give 16 + 640 = 656, which is field 82. The next pair, 152 5, gives 664,
			// which is field 83.
			stream.Write(new byte[]{144, 5}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.InfiniteMaxLevel);
			stream.Write(new byte[]{152, 5}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.CountryWarOpenTime);
			// A three-byte key: 0x20 + (0x2B << 7) + (29 << 14) = 32 + 5504 + 475136 = 480672.
			// Then 480672 >> 3 = 60084 with wire type 0. Field numbers from 2048 upward need three
			// key bytes.
			stream.Write(new byte[]{160, 171, 29}, 0, 3);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.CountryWarEndTime);
			// The same three-byte scheme with a low byte of 168 gives 480680, which is field
			// 60085, varint.
			stream.Write(new byte[]{168, 171, 29}, 0, 3);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.CountryWarSeasonNo);
			if(instance.SysEvents != null)
			{
				foreach(var instanceSysEvents in instance.SysEvents)
				{
					// Bytes 162 5 give 674, which is field 84. It is written after fields 60084
					// and 60085, which does not matter to a parser.
					stream.Write(new byte[]{162, 5}, 0, 2);
					using (var msSysEvents = new MemoryStream())
					{
						Msg.SysEvent.Serialize(msSysEvents, instanceSysEvents);
						var MessageSize = (uint)msSysEvents.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msSysEvents.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.CountryWarBattles != null)
			{
				foreach(var instanceCountryWarBattles in instance.CountryWarBattles)
				{
					// Bytes 170 5 give 682, which is field 85.
					stream.Write(new byte[]{170, 5}, 0, 2);
					using (var msCountryWarBattles = new MemoryStream())
					{
						Msg.CountryWarBattle.Serialize(msCountryWarBattles, instanceCountryWarBattles);
						var MessageSize = (uint)msCountryWarBattles.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msCountryWarBattles.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			// Bytes 176 5 give 688, which is field 86. If the property is signed, a negative hour
			// offset is cast to UInt64 and takes ten varint bytes.
			stream.Write(new byte[]{176, 5}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.TimeZoneHours);
			// Fields 87 to 89 (keys 696, 704 and 712) are varints written each time.
			stream.Write(new byte[]{184, 5}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.BindingTwitterRewardGetTimes);
			stream.Write(new byte[]{192, 5}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.DailyFriendPoint);
			stream.Write(new byte[]{200, 5}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.MeAssistedFriendTimes);
			if(instance.SevenGodsInfo != null)
			{
				// Bytes 210 5 give 722, which is field 90, a single message.
				stream.Write(new byte[]{210, 5}, 0, 2);
				using (var msSevenGodsInfo = new MemoryStream())
				{
					Msg.SeverGodsInfoS2CPush.Serialize(msSevenGodsInfo, instance.SevenGodsInfo);
					var MessageSize = (uint)msSevenGodsInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msSevenGodsInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.CollectExchangeInfo != null)
			{
				// Bytes 218 5 give 730, which is field 91, a single message.
				stream.Write(new byte[]{218, 5}, 0, 2);
				using (var msCollectExchangeInfo = new MemoryStream())
				{
					Msg.CollectExchangeInfoS2CPush.Serialize(msCollectExchangeInfo, instance.CollectExchangeInfo);
					var MessageSize = (uint)msCollectExchangeInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msCollectExchangeInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			// Bytes 237 5 give 109 + 640 = 749. Then 749 >> 3 = 93 and 749 & 7 = 5, which is wire
			// type 5 (fixed 32-bit). A reader takes exactly four little-endian bytes after this
			// key, so the value written next must be four bytes long.
			stream.Write(new byte[]{237, 5}, 0, 2);
			// This is the only write that goes through writer instead of the stream or
			// ProtocolParser. Changing it to a varint write would also require changing the
			// wire-type bits in the key above.
			writer.Write(instance.Recharge);
			if(instance.SoulEquipCollect != null)
			{
				// Bytes 242 5 give 754, which is field 94, a single message.
				stream.Write(new byte[]{242, 5}, 0, 2);
				using (var msSoulEquipCollect = new MemoryStream())
				{
					Msg.SoulEquipCollectS2CPush.Serialize(msSoulEquipCollect, instance.SoulEquipCollect);
					var MessageSize = (uint)msSoulEquipCollect.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msSoulEquipCollect.GetBuffer(), 0, (int)MessageSize);
				}
			}
			// Bytes 128 6 give 768, which is field 96, varint, always written.
			stream.Write(new byte[]{128, 6}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.PowerLevel);
			// Bytes 136 6 give 776, which is field 97. WriteBool stores the flag as a one-byte
			// varint, 0 or 1, and writes it even when false.
			stream.Write(new byte[]{136, 6}, 0, 2);
			ProtocolParser.WriteBool(stream, instance.HeroLevelDayRewardGet);
			// Fields 98 to 103 (keys 786 to 826, in steps of 8) carry these times as strings. They
			// are written as UTF-8 text, not as numbers, and each is skipped when null.
			if(instance.ZhitianKamikiOpenTime != null)
			{
				stream.Write(new byte[]{146, 6}, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.ZhitianKamikiOpenTime));
			}
			if(instance.ZhitianKamikiEndTime != null)
			{
				stream.Write(new byte[]{154, 6}, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.ZhitianKamikiEndTime));
			}
			if(instance.WutianKamikiOpenTime != null)
			{
				stream.Write(new byte[]{162, 6}, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.WutianKamikiOpenTime));
			}
			if(instance.WutianKamikiEndTime != null)
			{
				stream.Write(new byte[]{170, 6}, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.WutianKamikiEndTime));
			}
			if(instance.ShangshanKamikiOpenTime != null)
			{
				stream.Write(new byte[]{178, 6}, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.ShangshanKamikiOpenTime));
			}
			if(instance.ShangshanKamikiEndTime != null)
			{
				stream.Write(new byte[]{186, 6}, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.ShangshanKamikiEndTime));
			}
			if(instance.StrangetChatModels != null)
			{
				foreach(var instanceStrangetChatModels in instance.StrangetChatModels)
				{
					// Bytes 194 6 give 834, which is field 104.
					stream.Write(new byte[]{194, 6}, 0, 2);
					using (var msStrangetChatModels = new MemoryStream())
					{
						Msg.StrangerChatModel.Serialize(msStrangetChatModels, instanceStrangetChatModels);
						var MessageSize = (uint)msStrangetChatModels.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msStrangetChatModels.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.ReadedLeagueChatId != null)
			{
				foreach(var instanceReadedLeagueChatId in instance.ReadedLeagueChatId)
				{
					// Bytes 200 6 give 840, which is field 105, one varint per id.
					stream.Write(new byte[]{200, 6}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (UInt64)instanceReadedLeagueChatId);
				}
			}
			if(instance.GemStones != null)
			{
				foreach(var instanceGemStones in instance.GemStones)
				{
					// Bytes 210 6 give 850, which is field 106.
					stream.Write(new byte[]{210, 6}, 0, 2);
					using (var msGemStones = new MemoryStream())
					{
						Msg.GemStone.Serialize(msGemStones, instanceGemStones);
						var MessageSize = (uint)msGemStones.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msGemStones.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			// Fields 107 to 110 (keys 856, 864, 872 and 880) alternate between bools and a varint,
			// and all four are written unconditionally.
			stream.Write(new byte[]{216, 6}, 0, 2);
			ProtocolParser.WriteBool(stream, instance.FacebookRewardCanGet);
			stream.Write(new byte[]{224, 6}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.FacebookRewardGetTimes);
			stream.Write(new byte[]{232, 6}, 0, 2);
			ProtocolParser.WriteBool(stream, instance.IsFirstMonthCardRewardCanGet);
			stream.Write(new byte[]{240, 6}, 0, 2);
			ProtocolParser.WriteBool(stream, instance.IsFirstMonthCardRewardGet);
			if(instance.Channel != null)
			{
				// Bytes 250 6 give 890, which is field 111, a string.
				stream.Write(new byte[]{250, 6}, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Channel));
			}
			if(instance.GhostMonsters != null)
			{
				foreach(var instanceGhostMonsters in instance.GhostMonsters)
				{
					// Bytes 130 7 give 2 + 896 = 898, which is field 112.
					stream.Write(new byte[]{130, 7}, 0, 2);
					using (var msGhostMonsters = new MemoryStream())
					{
						Msg.GhostMonster.Serialize(msGhostMonsters, instanceGhostMonsters);
						var MessageSize = (uint)msGhostMonsters.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msGhostMonsters.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.SwearGhostMonsterInfo != null)
			{
				// Bytes 146 7 give 914, which is field 114, a single message.
				stream.Write(new byte[]{146, 7}, 0, 2);
				using (var msSwearGhostMonsterInfo = new MemoryStream())
				{
					Msg.SwearGhostMonsterInfo.Serialize(msSwearGhostMonsterInfo, instance.SwearGhostMonsterInfo);
					var MessageSize = (uint)msSwearGhostMonsterInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msSwearGhostMonsterInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.ChristmasInfo != null)
			{
				// Bytes 154 7 give 922, which is field 115, a single message.
				stream.Write(new byte[]{154, 7}, 0, 2);
				using (var msChristmasInfo = new MemoryStream())
				{
					Msg.Christmas.Serialize(msChristmasInfo, instance.ChristmasInfo);
					var MessageSize = (uint)msChristmasInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msChristmasInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.NewYearActivityTime != null)
			{
				foreach(var instanceNewYearActivityTime in instance.NewYearActivityTime)
				{
					// Bytes 162 7 give 930, which is field 116.
					stream.Write(new byte[]{162, 7}, 0, 2);
					using (var msNewYearActivityTime = new MemoryStream())
					{
						Msg.NewYearActivityTime.Serialize(msNewYearActivityTime, instanceNewYearActivityTime);
						var MessageSize = (uint)msNewYearActivityTime.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msNewYearActivityTime.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.ServerMaxCapa != null)
			{
				// Bytes 170 7 give 938, which is field 117, a single message.
				stream.Write(new byte[]{170, 7}, 0, 2);
				using (var msServerMaxCapa = new MemoryStream())
				{
					Msg.ProtoHashInt2String.Serialize(msServerMaxCapa, instance.ServerMaxCapa);
					var MessageSize = (uint)msServerMaxCapa.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msServerMaxCapa.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.TryAtkTournamentResults != null)
			{
				foreach(var instanceTryAtkTournamentResults in instance.TryAtkTournamentResults)
				{
					// Bytes 178 7 give 946, which is field 118.
					stream.Write(new byte[]{178, 7}, 0, 2);
					using (var msTryAtkTournamentResults = new MemoryStream())
					{
						Msg.TryAtkTournamentResult.Serialize(msTryAtkTournamentResults, instanceTryAtkTournamentResults);
						var MessageSize = (uint)msTryAtkTournamentResults.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msTryAtkTournamentResults.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.Shops != null)
			{
				foreach(var instanceShops in instance.Shops)
				{
					// Bytes 186 7 give 954, which is field 119.
					stream.Write(new byte[]{186, 7}, 0, 2);
					using (var msShops = new MemoryStream())
					{
						Msg.Shop.Serialize(msShops, instanceShops);
						var MessageSize = (uint)msShops.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msShops.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.HuanwuShopDefaultValue4 != null)
			{
				foreach(var instanceHuanwuShopDefaultValue4 in instance.HuanwuShopDefaultValue4)
				{
					// Bytes 192 7 give 64 + 896 = 960, which is field 120 with wire type 0, one
					// varint per element.
					stream.Write(new byte[]{192, 7}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (UInt64)instanceHuanwuShopDefaultValue4);
				}
			}
			if(instance.Anniversary != null)
			{
				// Bytes 202 7 give 970, which is field 121, a single message.
				stream.Write(new byte[]{202, 7}, 0, 2);
				using (var msAnniversary = new MemoryStream())
				{
					Msg.Anniversary.Serialize(msAnniversary, instance.Anniversary);
					var MessageSize = (uint)msAnniversary.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msAnniversary.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.AnniversaryTime != null)
			{
				// Bytes 210 7 give 978, which is field 122, a single message.
				stream.Write(new byte[]{210, 7}, 0, 2);
				using (var msAnniversaryTime = new MemoryStream())
				{
					Msg.AnniversaryTime.Serialize(msAnniversaryTime, instance.AnniversaryTime);
					var MessageSize = (uint)msAnniversaryTime.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msAnniversaryTime.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.LeaderStarActivityIndexs != null)
			{
				foreach(var instanceLeaderStarActivityIndexs in instance.LeaderStarActivityIndexs)
				{
					// Bytes 218 7 give 986, which is field 123.
					stream.Write(new byte[]{218, 7}, 0, 2);
					using (var msLeaderStarActivityIndexs = new MemoryStream())
					{
						Msg.LeaderStarActivityIndexs.Serialize(msLeaderStarActivityIndexs, instanceLeaderStarActivityIndexs);
						var MessageSize = (uint)msLeaderStarActivityIndexs.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msLeaderStarActivityIndexs.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.ServerActivityTimeModule != null)
			{
				foreach(var instanceServerActivityTimeModule in instance.ServerActivityTimeModule)
				{
					// Bytes 250 7 give 122 + 896 = 1018, which is field 127, the highest number
					// with a two-byte key whose second byte is 7.
					stream.Write(new byte[]{250, 7}, 0, 2);
					using (var msServerActivityTimeModule = new MemoryStream())
					{
						Msg.ServerActivityTimeModule.Serialize(msServerActivityTimeModule, instanceServerActivityTimeModule);
						var MessageSize = (uint)msServerActivityTimeModule.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msServerActivityTimeModule.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.Bingo != null)
			{
				// Bytes 130 8 give 2 + 1024 = 1026, which is field 128, a single message.
				stream.Write(new byte[]{130, 8}, 0, 2);
				using (var msBingo = new MemoryStream())
				{
					Msg.BinGo.Serialize(msBingo, instance.Bingo);
					var MessageSize = (uint)msBingo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msBingo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.SoulCaliburInfos != null)
			{
				foreach(var instanceSoulCaliburInfos in instance.SoulCaliburInfos)
				{
					// Bytes 138 8 give 1034, which is field 129.
					stream.Write(new byte[]{138, 8}, 0, 2);
					using (var msSoulCaliburInfos = new MemoryStream())
					{
						Msg.SoulCalibur.Serialize(msSoulCaliburInfos, instanceSoulCaliburInfos);
						var MessageSize = (uint)msSoulCaliburInfos.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msSoulCaliburInfos.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			// Bytes 144 8 give 1040, which is field 130, a bool. The next pair, 152 8, gives 1048,
			// which is field 131, varint.
			stream.Write(new byte[]{144, 8}, 0, 2);
			ProtocolParser.WriteBool(stream, instance.SoulCaliburStep);
			stream.Write(new byte[]{152, 8}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.LeagueWarWeekTimeNum);
			if(instance.CrossDressFormation != null)
			{
				foreach(var instanceCrossDressFormation in instance.CrossDressFormation)
				{
					// Bytes 170 8 give 1066, which is field 133. This is the third list of the
					// same element type, after fields 15 and 132.
					stream.Write(new byte[]{170, 8}, 0, 2);
					using (var msCrossDressFormation = new MemoryStream())
					{
						Msg.Formation.Serialize(msCrossDressFormation, instanceCrossDressFormation);
						var MessageSize = (uint)msCrossDressFormation.Length;
						ProtocolParser.WriteUInt32(stream, MessageSize);
						stream.Write(msCrossDressFormation.GetBuffer(), 0, (int)MessageSize);
					}
				}
			}
			if(instance.PlayerCrossDressInfo != null)
			{
				// Bytes 178 8 give 1074, which is field 134, a single message.
				stream.Write(new byte[]{178, 8}, 0, 2);
				using (var msPlayerCrossDressInfo = new MemoryStream())
				{
					Msg.PlayerCrossDressInfo.Serialize(msPlayerCrossDressInfo, instance.PlayerCrossDressInfo);
					var MessageSize = (uint)msPlayerCrossDressInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msPlayerCrossDressInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.RegressionActivityInfo != null)
			{
				// Bytes 186 8 give 1082, which is field 135.
				stream.Write(new byte[]{186, 8}, 0, 2);
				using (var msRegressionActivityInfo = new MemoryStream())
				{
					Msg.RegressionActivity.Serialize(msRegressionActivityInfo, instance.RegressionActivityInfo);
					var MessageSize = (uint)msRegressionActivityInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msRegressionActivityInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.RecallActivityInfo != null)
			{
				// Bytes 194 8 give 1090, which is field 136.
				stream.Write(new byte[]{194, 8}, 0, 2);
				using (var msRecallActivityInfo = new MemoryStream())
				{
					Msg.RecallActivity.Serialize(msRecallActivityInfo, instance.RecallActivityInfo);
					var MessageSize = (uint)msRecallActivityInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msRecallActivityInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.MineInfo != null)
			{
				// Bytes 202 8 give 1098, which is field 137.
				stream.Write(new byte[]{202, 8}, 0, 2);
				using (var msMineInfo = new MemoryStream())
				{
					Msg.MineInfo.Serialize(msMineInfo, instance.MineInfo);
					var MessageSize = (uint)msMineInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msMineInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			// Bytes 208 8 give 80 + 1024 = 1104, which is field 138, varint, always written.
			stream.Write(new byte[]{208, 8}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.CrossDressTime);
			if(instance.FourSacrifices != null)
			{
				// Bytes 218 8 give 1114, which is field 139, a single message.
				stream.Write(new byte[]{218, 8}, 0, 2);
				using (var msFourSacrifices = new MemoryStream())
				{
					Msg.FourSacrifices.Serialize(msFourSacrifices, instance.FourSacrifices);
					var MessageSize = (uint)msFourSacrifices.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msFourSacrifices.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.ActivityIsFriendMap != null)
			{
				foreach(var instanceActivityIsFriendMap in instance.ActivityIsFriendMap)
				{
					// Bytes 224 8 give 1120, which is field 140, one varint per element.
					stream.Write(new byte[]{224, 8}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (UInt64)instanceActivityIsFriendMap);
				}
			}
			if(instance.SwearSacrificeInfo != null)
			{
				// Bytes 234 8 give 1130, which is field 141, a single message.
				stream.Write(new byte[]{234, 8}, 0, 2);
				using (var msSwearSacrificeInfo = new MemoryStream())
				{
					Msg.SwearSacrificeInfo.Serialize(msSwearSacrificeInfo, instance.SwearSacrificeInfo);
					var MessageSize = (uint)msSwearSacrificeInfo.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msSwearSacrificeInfo.GetBuffer(), 0, (int)MessageSize);
				}
			}
			if(instance.GongXunRecordActivity != null)
			{
				// Bytes 242 8 give 1138, which is field 142, the last field written. The method
				// then returns without writing a terminator or flushing the stream.
				stream.Write(new byte[]{242, 8}, 0, 2);
				using (var msGongXunRecordActivity = new MemoryStream())
				{
					Msg.GongXunRecordActivity.Serialize(msGongXunRecordActivity, instance.GongXunRecordActivity);
					var MessageSize = (uint)msGongXunRecordActivity.Length;
					ProtocolParser.WriteUInt32(stream, MessageSize);
					stream.Write(msGongXunRecordActivity.GetBuffer(), 0, (int)MessageSize);
				}
			}
		}
	}
}
