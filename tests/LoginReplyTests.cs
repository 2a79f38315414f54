/*
 * Round-trips a login reply through its protocol buffer writer and three readers. Plain
 * Deserialize reads to the end of the stream, DeserializeLengthDelimited first reads a varint
 * length prefix, and DeserializeLength is told the length. MakeReply fills scalar, string, list
 * and nested message fields. Each test writes the reply, reads it back into a given instance, and
 * usually compares a fresh write with the first one. Other cases cover skipping unknown fields,
 * throwing EndOfStreamException when a length runs past the data, and appending to the lists of an
 * instance that is reused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Msg;
using SilentOrbit.ProtocolBuffers;
using Xunit;

public class LoginReplyTests
{
    private static PlayerLoginGetInfoS2C MakeReply()
    {
        // The values exercise wire edge cases: -1 as a negative varint, 1L << 40 and the refresh
        // time both above the 32-bit range, a fractional float, and a non-ASCII character in the
        // string.
        return new PlayerLoginGetInfoS2C
        {
            PlayerInfo = new PlayerInfo(),
            PveInfos = new List<PVE> { new PVE(), new PVE() },
            PassedTargetTask = new List<int> { 5, -1 },
            ReadedLeagueChatId = new List<long> { 1L << 40 },
            TournamentFormation = new List<Formation> { new Formation() },
            CampaignBattleChapterId = 41,
            InfiniteCityRefreshTime = 1700000000123,
            CountryWarSeasonNo = 12,
            Recharge = 6.5f,
            HeroLevelDayRewardGet = true,
            InviteCode = "code é",
            LeagueInfo = new LeagueInfo
            {
                LeagueWarInfo = new LeagueWarInfo
                {
                    AtkedBosseIds = new List<int> { 3, 4 },
                    CurBoss = new LeagueBoss { BossPveId = 300 },
                    BossPoint = 99,
                    State = 1,
                    PlayerLeagueWar = new PlayerLeagueWar { MeGetedBossRewardPveId = new List<int> { 3 } },
                    OccupyPveIds = new List<int> { 31 },
                },
            },
        };
    }

    private static byte[] Write(PlayerLoginGetInfoS2C reply)
    {
        MemoryStream stream = new MemoryStream();
        // Serialize writes the body without a length prefix; Prefixed adds one for the
        // length-delimited reader.
        PlayerLoginGetInfoS2C.Serialize(stream, reply);
        return stream.ToArray();
    }

    private static MemoryStream Prefixed(byte[] body, int length)
    {
        MemoryStream stream = new MemoryStream();
        // The prefix is written from the length argument, not the body size, so a test can claim
        // more bytes than actually follow.
        ProtocolParser.WriteUInt32(stream, (uint)length);
        stream.Write(body, 0, body.Length);
        // The stream is rewound so the reader starts at the prefix.
        stream.Position = 0;
        return stream;
    }

    // The three readers, each reading the whole body into the given instance.
    private static readonly Func<byte[], PlayerLoginGetInfoS2C, PlayerLoginGetInfoS2C>[] Readers =
    {
        (body, reply) => PlayerLoginGetInfoS2C.Deserialize(new MemoryStream(body), reply),
        (body, reply) => PlayerLoginGetInfoS2C.DeserializeLengthDelimited(Prefixed(body, body.Length), reply),
        (body, reply) => PlayerLoginGetInfoS2C.DeserializeLength(new MemoryStream(body), body.Length, reply),
    };

    [Fact]
    public void ReplyComesBackEqualThroughEachReader()
    {
        byte[] body = Write(MakeReply());
        foreach (var read in Readers)
        {
            PlayerLoginGetInfoS2C reply = read(body, new PlayerLoginGetInfoS2C());
            // Matching bytes on rewrite check every field, including those not asserted below.
            Assert.Equal(body, Write(reply));
            Assert.Equal(new[] { 5, -1 }, reply.PassedTargetTask);
            Assert.Equal(new[] { 1L << 40 }, reply.ReadedLeagueChatId);
            Assert.Equal(2, reply.PveInfos.Count);
            Assert.Single(reply.TournamentFormation);
            Assert.NotNull(reply.PlayerInfo);
            Assert.Equal(41, reply.CampaignBattleChapterId);
            Assert.Equal(1700000000123, reply.InfiniteCityRefreshTime);
            Assert.Equal(12, reply.CountryWarSeasonNo);
            Assert.Equal(6.5f, reply.Recharge);
            Assert.True(reply.HeroLevelDayRewardGet);
            Assert.Equal("code é", reply.InviteCode);
            LeagueWarInfo war = reply.LeagueInfo.LeagueWarInfo;
            Assert.Equal(new[] { 3, 4 }, war.AtkedBosseIds);
            Assert.Equal(300, war.CurBoss.BossPveId);
            Assert.Equal(99, war.BossPoint);
            Assert.Equal(1, war.State);
            Assert.Equal(new[] { 3 }, war.PlayerLeagueWar.MeGetedBossRewardPveId);
            Assert.Equal(new[] { 31 }, war.OccupyPveIds);
        }
    }

    [Fact]
    public void UnknownFieldsAreSkippedAndLaterFieldsStillRead()
    {
        byte[] body = Write(MakeReply());
        List<byte> withUnknown = new List<byte>
        {
            0xE0, 0x02, 0x96, 0x01,              // field 44, varint
            66, 2, 0xAB, 0xCD,                   // field 8, length-delimited
            0xFD, 0x05, 1, 2, 3, 4,              // field 95, fixed32
            0x81, 0x05, 1, 2, 3, 4, 5, 6, 7, 8,  // field 80, fixed64
            90, 2, 7, 8,                         // field 11 packed: no reader takes it
            0x9A, 0x02, 2, 7, 8,                 // field 35 packed: its reader takes varints only
        };
        // The unknown fields come before the real body, so each reader has to skip them by wire
        // type and still read every known field after them.
        withUnknown.AddRange(body);
        foreach (var read in Readers)
        {
            // Identical bytes show the unknown fields were dropped rather than kept or misread
            // into known fields.
            Assert.Equal(body, Write(read(withUnknown.ToArray(), new PlayerLoginGetInfoS2C())));
        }
    }

    [Fact]
    public void LengthPastTheEndOfTheStreamThrows()
    {
        byte[] body = Write(MakeReply());
        // Both length-taking readers are told the body is five bytes longer than it is.
        Assert.Throws<EndOfStreamException>(() =>
            PlayerLoginGetInfoS2C.DeserializeLengthDelimited(Prefixed(body, body.Length + 5), new PlayerLoginGetInfoS2C()));
        Assert.Throws<EndOfStreamException>(() =>
            PlayerLoginGetInfoS2C.DeserializeLength(new MemoryStream(body), body.Length + 5, new PlayerLoginGetInfoS2C()));
        // A nested message (field 1) and a string (field 65) whose prefixes run past the end.
        Assert.Throws<EndOfStreamException>(() =>
            PlayerLoginGetInfoS2C.Deserialize(new MemoryStream(new byte[] { 10, 5, 8, 1 }), new PlayerLoginGetInfoS2C()));
        Assert.Throws<EndOfStreamException>(() =>
            PlayerLoginGetInfoS2C.Deserialize(new MemoryStream(new byte[] { 138, 4, 10, 97 }), new PlayerLoginGetInfoS2C()));
    }

    [Fact]
    public void ReusedInstanceHasItsListsAppendedTo()
    {
        byte[] body = Write(MakeReply());
        foreach (var read in Readers)
        {
            // The second read goes into the instance the first read filled. Repeated fields are
            // appended to while scalars are overwritten, so PassedTargetTask grows from 5, -1 to
            // 5, -1, 5, -1 and CampaignBattleChapterId stays 41.
            PlayerLoginGetInfoS2C reply = read(body, read(body, new PlayerLoginGetInfoS2C()));
            Assert.Equal(new[] { 5, -1, 5, -1 }, reply.PassedTargetTask);
            Assert.Equal(4, reply.PveInfos.Count);
            // The list inside the nested LeagueInfo doubles too, so an existing nested message is
            // read into rather than replaced.
            Assert.Equal(new[] { 3, 4, 3, 4 }, reply.LeagueInfo.LeagueWarInfo.AtkedBosseIds);
            Assert.Equal(41, reply.CampaignBattleChapterId);
        }
    }
}
