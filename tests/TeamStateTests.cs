/*
 * Drives real battles started through GameMain and the shared engine loop, and checks the team
 * state machine: moving to the enemy home, formation slots, PushIdle, moves to a point or team,
 * the move sound, stun and healing while moving. Data builds a resource folder and tables, Start
 * runs frames until the units are placed, and Stop removes the GameMain. Each test runs inside
 * using(Data()), calling Stop before the folder is disposed, so no battle keeps ticking into the
 * next test.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static TestUtil;

// Teams of a battle started from GameMain: the player's two teams of five (speed 10, 1000 hp,
// 50 atk, 2 hp/s) stand at (35, 0, 20) and (45, 0, 20), facing +z.
public class TeamStateTests
{
    // Level 201 has Side2's big home (5000 hp) at (35, 0, 80), 60 ahead of the first team; level 202 none.
    static TempResources Data()
    {
        // Each call makes a new folder that becomes the engine's load root until the using block
        // disposes it; the two prefab files are the ones LevelmapData row 1 names as map and data.
        TempResources res = new TempResources();
        res.Write("assets/3dScene/map.prefab", "map\n");
        res.Write("assets/3dScene/data.prefab", "data\n");
        // Row 201 lists monster 2001, whose row ends in the 5000 asserted as the home's hp; row
        // 202 lists none, which is why level 202 has no enemy home.
        Table("Levelmap", "I I S S S S L L S I I I", "201|1|1|2001|0|0|||0|0|0|0", "202|1|0|0|0|0|||0|0|0|0");
        Table("LevelmapData", "I I I I S S I S", "1|80|100|100|map|data|0|");
        Table("LevelmapXY", "I F F F", "1|35|0|80");
        Table("monster", "I I I I I", "2001|3|2|0|5000");
        return res;
    }

    // Runs frames until the units are placed; the battle's GameMain is left in the scene.
    static ModuleAstarBattle Start(int levelId)
    {
        // Inside this class this method is found before the statically imported TestUtil.Start;
        // unlike that one, it keeps running frames until loading ends rather than stopping after
        // five.
        GameMain main = new GameObject("GameMain").AddComponent<GameMain>();
        main.m_procedure = ProcedureType.Battle;
        main.m_levelId = levelId;
        EngineLoop.RunFrame(1f / 30f);
        ModuleAstarBattle battle = ((BattleProcedure)main.GetCurProcedure()).GetBattleModule();
        // At most ten more frames; the assertion then fails the test instead of letting a stuck
        // load go unnoticed.
        for (int i = 0; i < 10 && battle.IsLoading(); i++)
        {
            EngineLoop.RunFrame(1f / 30f);
        }
        Assert.False(battle.IsLoading());
        return battle;
    }

    // Stops the battle's ticking so that later tests see only their own.
    static void Stop()
    {
        // Last picks the most recently made GameMain; the frame afterwards lets the destroy take
        // effect.
        UnityEngine.Object.Destroy(EngineLoop.Objects.Last(go => go.name == "GameMain"));
        EngineLoop.RunFrame(1f / 30f);
    }

    static void Near(Vector3 expected, Vector3 actual)
    {
        // Positions come from many float steps, so they are compared within 0.001 rather than
        // exactly; the message shows both vectors.
        Assert.True(Vector3.Distance(expected, actual) < 1e-3f, expected + " != " + actual);
    }

    static TeamStateMoveParam MoveParam(TeamMoveType type, int teamId, Vector3 pos)
    {
        return new TeamStateMoveParam { m_moveType = type, m_desTeamId = teamId, m_pos = pos };
    }

    // Slots facing +z: centre, left, right, then the row behind.
    static readonly Vector3[] Slots = { Vector3.zero, new Vector3(-2, 0, 0), new Vector3(2, 0, 0), new Vector3(0, 0, -2), new Vector3(-2, 0, -2) };

    [Fact]
    public void ATeamRegroupsMovesToTheEnemyHomeOverDistanceBySpeedEndsInFormationAndAttacks()
    {
        using (Data())
        {
            ModuleAstarBattle battle = Start(201);
            AstarTeam team = battle.GetUnitMgr().GetTeamList()[0];
            BattleBuildingBase home = battle.GetUnitMgr().GetBuildingList().Single(b => b.SideId == SideIdType.Side2);
            // Both of the player's teams are placed, and the first has already started towards the
            // home.
            Assert.Equal(2, battle.GetUnitMgr().GetTeamList().Count);
            Assert.Equal(UnitStateType.Move, team.GetTeamMachine().GetCurStateType());

            // 60 / 10 = 6 s = 180 frames, of which the first ran with the regroup.
            Frames(170);
            Assert.Equal(UnitStateType.Move, team.GetTeamMachine().GetCurStateType());
            // One third of a unit per frame (10 per second at 30 frames a second) over 171 frames
            // gives z = 20 + 57 = 77, three short of the home.
            Near(new Vector3(35, 0, 20 + 171 / 3f), team.LogicPos);
            // Three units take nine more frames; twelve bring the team onto the home and into
            // NearAttack.
            Frames(12);
            Near(new Vector3(35, 0, 80), team.LogicPos);
            Assert.Equal(UnitStateType.NearAttack, team.GetTeamMachine().GetCurStateType());
            // All five members fill the five slots, one each.
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, team.GetMemberList().Select(m => m.FormationPosId).OrderBy(i => i));
            foreach (AstarTeamMember member in team.GetMemberList())
            {
                Near(team.LogicPos + Slots[member.FormationPosId], member.GetPos());
                Assert.Equal(MemberStateType.Attack, member.m_state);
            }
            // No damage on arrival; 40 more frames, about 1.3 s, must bring the first hit.
            Assert.Equal(5000, home.m_hp);
            Frames(40);
            Assert.True(home.m_hp < 5000);
            Stop();
        }
    }

    [Fact]
    public void TheSpecialLeaderTakesSlotZeroAndPushIdleLeavesASlotWithNoMemberEmpty()
    {
        using (Data())
        {
            ModuleAstarBattle battle = Start(202);
            AstarTeam team = battle.GetUnitMgr().GetTeamList()[0];
            List<AstarTeamMember> members = team.GetMemberList();
            // With no enemy home the team waits in PushIdle, members 0 to 4 standing on slots 0 to
            // 4 in order.
            Assert.Equal(UnitStateType.PushIdle, team.GetTeamMachine().GetCurStateType());
            for (int i = 0; i < 5; i++)
            {
                Near(new Vector3(35, 0, 20) + Slots[i], members[i].GetPos());
            }

            // Two back: member 3 stands on the new slot 0 and is the nearest to it.
            team.LogicPos = new Vector3(35, 0, 18);
            // Re-entering PushIdle reassigns the slots from the new LogicPos, and the asserts show
            // member 3 then placed on the centre.
            team.GetTeamMachine().ChangeState(UnitStateType.PushIdle, null);
            Assert.Equal(0, members[3].FormationPosId);
            Near(team.LogicPos, members[3].GetPos());
            // With m_isSpecialLeader set, member 0 takes the centre even though member 3 is
            // nearer, and no other member is left on it.
            team.m_isSpecialLeader = true;
            team.GetTeamMachine().ChangeState(UnitStateType.PushIdle, null);
            Near(team.LogicPos, members[0].GetPos());
            Assert.All(members.Skip(1), m => Assert.NotEqual(team.LogicPos, m.GetPos()));

            // Four alive members for five slots: the last slot stays empty.
            team.m_isSpecialLeader = false;
            members[1].m_isDeath = true;
            // With member 1 dead, re-entry fills slots from the four alive members only, so slot 4
            // gets nobody.
            team.GetTeamMachine().ChangeState(UnitStateType.PushIdle, null);
            List<AstarTeamMember> alive = team.GetFormationSelectAliveMemberList();
            Assert.Equal(new[] { 0, 1, 2, 3 }, alive.Select(m => m.FormationPosId).OrderBy(i => i));
            Assert.All(alive, m => Near(team.LogicPos + Slots[m.FormationPosId], m.GetPos()));
            Stop();
        }
    }

    [Fact]
    public void MovesStayOnTheirOwnPointAttackNoTeamOnAPointPlayTheSoundOnceAndStunIdlesEveryMember()
    {
        using (Data())
        {
            ModuleAstarBattle battle = Start(202);
            AstarTeam team = battle.GetUnitMgr().GetTeamList()[0];
            TeamStateMachine machine = team.GetTeamMachine();
            Vector3[] before = team.GetMemberList().Select(m => m.GetPos()).ToArray();

            // A move to the team's own position: after a direct Update of 0.1 s and three frames,
            // neither the team nor any member has moved, and the machine is back in PushIdle.
            machine.ChangeState(UnitStateType.Move, MoveParam(TeamMoveType.ToPoint, 0, team.LogicPos));
            machine.Update(0.1f);
            Near(new Vector3(35, 0, 20), team.LogicPos);
            Frames(3);
            Near(new Vector3(35, 0, 20), team.LogicPos);
            Assert.Equal(before, team.GetMemberList().Select(m => m.GetPos()).ToArray());
            Assert.Equal(UnitStateType.PushIdle, machine.GetCurStateType());

            machine.ChangeState(UnitStateType.Move, MoveParam(TeamMoveType.ToTeam, 7, team.LogicPos + new Vector3(0, 0, 30)));
            Assert.Equal(7, ((TeamStateMove)machine.GetCurState()).GetMoveAttackTeam());
            team.m_isSelected = true;
            string log = Log(() =>
            {
                // A ToPoint move drops the target team to 0 even though m_desTeamId is 7. The log
                // covers only this move, made after m_isSelected was set; it must hold one start
                // line for this unit and no stop over 30 frames.
                machine.ChangeState(UnitStateType.Move, MoveParam(TeamMoveType.ToPoint, 7, team.LogicPos + new Vector3(0, 0, 30)));
                Assert.Equal(0, ((TeamStateMove)machine.GetCurState()).GetMoveAttackTeam());
                Frames(30);
            });
            Assert.Single(log.Split('\n'), l => l.StartsWith("army move sound 1 start, unit " + team.UnitId));
            Assert.DoesNotContain("stop", log);
            Assert.All(team.GetMemberList(), m => Assert.Equal(MemberStateType.Move, m.m_state));

            // Member 4 dies before the stun: Stun stops the sound and idles the four living
            // members but leaves the dead member in Move, and member 0 then stays put for 10
            // frames.
            team.GetMemberList()[4].m_isDeath = true;
            log = Log(() => machine.ChangeState(UnitStateType.Stun, null));
            Assert.Contains("army move sound 1 stop, unit " + team.UnitId, log);
            Assert.All(team.GetMemberList().Take(4), m => Assert.Equal(MemberStateType.Idle, m.m_state));
            Assert.Equal(MemberStateType.Move, team.GetMemberList()[4].m_state);
            Vector3 stopped = team.GetMemberList()[0].GetPos();
            Frames(10);
            Near(stopped, team.GetMemberList()[0].GetPos());
            Stop();
        }
    }

    [Fact]
    public void AMovingTeamHealsEveryThreeSecondsAndShowsTheNumberOnlyWhenHpRose()
    {
        using (Data())
        {
            ModuleAstarBattle battle = Start(202);
            AstarTeam team = battle.GetUnitMgr().GetTeamList()[0];
            UnitBattleCalculateInfo info = team.GetUnitBattleCalculateInfo();
            List<FlyNumHurtEvtData> shown = new List<FlyNumHurtEvtData>();
            // Collects every FlyTxt event so the shown numbers can be counted; the finally block
            // removes the listener and stops the battle even when an assertion fails.
            Tuner.Event.EventCallBack onFly = (id, value) => shown.Add((FlyNumHurtEvtData)value);
            SingletonMgr.GetEventMgr().addEventCallBack(EvtType.FlyTxt, onFly);
            try
            {
                // Hp is set below the 1000 maximum so that healing has room to raise it.
                info.SetHp(team.UnitId, 900, new HpChangeReson(EHpChangeReason.Debug), "test");
                team.GetTeamMachine().ChangeState(UnitStateType.Move, MoveParam(TeamMoveType.ToPoint, 0, team.LogicPos + new Vector3(0, 0, 80)));
                // 88 frames is just under 3 s, so there is no heal yet and no number shown.
                Frames(88);
                Assert.Equal(900, info.Hp);
                Assert.Empty(shown);
                Frames(3);
                // 2 hp/s over a bit more than 3 s
                Assert.Equal(906, info.Hp);
                // Exactly one number, carrying the team id, the 6 healed and the KeepRecoveryHp
                // type.
                FlyNumHurtEvtData data = Assert.Single(shown);
                Assert.Equal(new object[] { team.UnitId, 6, FlyNumEnum.KeepRecoveryHp }, new object[] { data.m_SrcUnitID, data.m_Num, data.m_Type });

                // At full hp another 91 frames span a further heal period, yet hp stays at 1000
                // and no second number appears: a heal that raises nothing shows nothing.
                info.SetHp(team.UnitId, 1000, new HpChangeReson(EHpChangeReason.Debug), "test");
                Frames(91);
                Assert.Equal(1000, info.Hp);
                Assert.Single(shown);
            }
            finally
            {
                SingletonMgr.GetEventMgr().DelayRemoveEventListener(EvtType.FlyTxt, onFly);
                Stop();
            }
        }
    }
}
