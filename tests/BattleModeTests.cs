/*
 * Builds battles on small map and table data in a temporary resource folder and checks which
 * buildings each level-map initor places: their kind, side, position, yaw, hit points and ids.
 * Data writes the fixture, and each test's using block disposes of it. Param makes a level-113
 * battle from two unit lists. Run initialises a ModuleAstarBattle with an initor and a map type,
 * then steps five frames. Some tests go through Start with a level id and battle type instead, and
 * Log's returned text is checked for expected messages.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static TestUtil;

public class BattleModeTests
{
    // Every map is 80 x 100 but the challenge map 20 (40 x 50); the pvp map 13 has cells (10, 12) and (40, 94) blocked.
    static TempResources Data()
    {
        TempResources res = new TempResources();
        res.Write("assets/3dScene/map.prefab", "map\n");
        res.Write("assets/3dScene/data.prefab", "data\n");
        res.Write("assets/3dScene/col.txt", string.Join("\n", Enumerable.Range(0, 100).Select(z => z == 12 ? "00000000001" : z == 94 ? new string('0', 40) + "1" : "")));
        // Map 13 is the only row with a 1 in the seventh field and a file name, col, in the last;
        // every other map leaves both empty or zero.
        Table("LevelmapData", "I I I I S S I S", "1|80|100|100|map|data|0|", "9|80|100|100|map|data|0|", "13|80|100|100|map|data|1|col",
            "14|80|100|100|map|data|0|", "20|40|50|100|map|data|0|", "28|80|100|100|map|data|0|");
        // Level 113 points at map 13 and level 120 at the 40-wide map 20, which the arena and
        // challenge width test relies on.
        Table("Levelmap", "I I S S S S L L S I I I", "113|13", "120|20");
        // Points 1 and 2 are the barn spots named in Arraywar's HomeXy; the FlowerConquer test
        // expects barns at (10, 50) and (70, 50).
        Table("LevelmapXY", "I F F F", "1|10|0|50", "2|70|0|50");
        Table("monster", "I I I I I", "2002|2|2|0|1500");
        // The GlobalWar test expects fansuo 2 to give three towers of 1500 hp, matching row
        // 12002's 3,2002 and monster 2002. It expects fansuo 3, whose row 12003 holds a single
        // value, to give none.
        Table("buildList", "I S", "12000|", "12002|3,2002", "12003|1");
        // Terrain 2 lists four x;z spots, (20, 70), (60, 70), (30, 80) and (50, 80); with three
        // towers the test expects the first three in order.
        Table("WorldBattleTerrain", "I T_floatArray", "0|0;0;0;0;0;0;0;0", "2|20;70;60;70;30;80;50;80");
        // ID|MapId|HomeXy|HomeAttribute|HomeModel
        Table("Arraywar", "I I S S S", "113|13|0|0|0", "7|13|1,x,0,2|5,5|25,26", "8|13|1,2|5|25,26");
        // Models 25 and 26 carry the barns' expected hit points, 3000 and 4000.
        Table("mapmodeldata", "I I", "25|3000", "26|4000");
        return res;
    }

    static BattleUnitInfo Unit(float x, float z, bool cannon = false)
    {
        // Any unit not flagged as a cannon is marked a big home, so a list of several plain units
        // gives a side several home candidates.
        return new BattleUnitInfo { m_isBigHome = !cannon, m_isCannon = cannon, m_initPos = new Vector3(x, 0f, z) };
    }

    static IntoBattleParam Param(BattleUnitInfo[] side1, BattleUnitInfo[] side2)
    {
        // Level 113 uses map 13, the 80 x 100 map with the blocked cells.
        IntoBattleParam param = new IntoBattleParam { m_levelId = 113 };
        param.m_player1SideBattleInfo.m_teamList.AddRange(side1);
        param.m_player2SideBattleInfo.m_teamList.AddRange(side2);
        return param;
    }

    /// <summary>
    /// Each of the five iterations steps the EngineLoop before battle.Update, so scene behaviours
    /// get Start and Update and queued destroys finish before the battle updates.
    /// </summary>
    static ModuleAstarBattle Run(LevelMapInitorBase initor, IntoBattleParam param, LevelMapType levelMapType = LevelMapType.AreaPvp)
    {
        ModuleAstarBattle battle = new ModuleAstarBattle();
        battle.Init(param, levelMapType, initor);
        for (int i = 0; i < 5; i++)
        {
            EngineLoop.RunFrame(1f / 30f);
            battle.Update();
        }
        return battle;
    }

    [Fact]
    public void StartedPvpLevelPlacesBothHomesAndCannonsTheSecondSideMirrored()
    {
        using (Data())
        {
            ModuleAstarBattle battle = Start(113, EBattleType.Level);

            // The start gives Side2 Side1's home and cannon turned round; the cells at (30, 90) are free.
            Assert.Equal(new[] { "BigHome Side1 (40.0, 0.0, 10.0)", "Cannon Side1 (50.0, 0.0, 10.0)", "Donjon Side2 (40.0, 0.0, 90.0)",
                "Cannon Side2 (30.0, 0.0, 90.0)" }, Buildings(battle));
            // Yaw follows building-list order: only Side1's home faces 0, while Side1's cannon and
            // both Side2 buildings face 180. Side2's spots are (80 - x, 100 - z) of Side1's, so
            // (40, 10) gives (40, 90) and (50, 10) gives (30, 90).
            Assert.Equal(new[] { 0f, 180f, 180f, 180f }, battle.GetUnitMgr().GetBuildingList().Select(b => b.GetGameObject().transform.eulerAngles.y));
            Assert.Equal(LevelMapType.AreaPvp, battle.GetLogic().GetLevelMapType());
        }
    }

    [Fact]
    public void SeveralFlaggedHomesSide1KeepsTheLastSide2TheFirstWhereTheLoopBreaks()
    {
        using (Data())
        {
            // Arena and challenge initors take their level from this helper field, so it is set to
            // 113 to match the other initors' map.
            SingletonMgr.GetAstarBattleHelper().m_arenaLevelMapId = 113;
            // Towers are dropped so only homes are compared.
            Func<LevelMapInitorBase, string[]> homes = initor => Buildings(Run(initor,
                Param(new[] { Unit(1, 1), Unit(2, 2) }, new[] { Unit(3, 3), Unit(4, 4) }))).Where(b => !b.StartsWith("Tower")).ToArray();
            // In lastLast each side keeps its last flagged unit, with Side2's as a Donjon; in
            // lastFirst Side2 keeps its first unit, (3, 3).
            string[] lastLast = { "BigHome Side1 (2.0, 0.0, 2.0)", "Donjon Side2 (4.0, 0.0, 4.0)" };
            string[] lastFirst = { "BigHome Side1 (2.0, 0.0, 2.0)", "BigHome Side2 (3.0, 0.0, 3.0)" };

            Assert.Equal(lastLast, homes(new PvpLevelMapInitor()));
            Assert.Equal(lastLast, homes(new FamilyWarLevelMapInitor()));
            // GlobalWar keeps the last home on both sides but shows Side2's as a BigHome, not a
            // Donjon.
            Assert.Equal(new[] { "BigHome Side1 (2.0, 0.0, 2.0)", "BigHome Side2 (4.0, 0.0, 4.0)" }, homes(new GlobalWarMapInitor()));
            Assert.Equal(lastFirst, homes(new ArenaLevelMapInitor()));
            Assert.Equal(lastFirst, homes(new ChallengeLevelMapInitor()));
            Assert.Equal(lastFirst, homes(new NetPvpLevelMapInitor()));
            Assert.Equal(lastFirst, homes(new InfiniteCityMapInitor()));
            // FlowerConquer places no Side2 home at all.
            Assert.Equal(new[] { "BigHome Side1 (2.0, 0.0, 2.0)" }, homes(new FlowerConquerLevelMapInitor()));

            ModuleAstarBattle noHome = null;
            // With Side1 empty the arena initor logs the missing leader but still places Side2's
            // home.
            string log = Log(() => noHome = Run(new ArenaLevelMapInitor(), Param(new BattleUnitInfo[0], new[] { Unit(3, 3) })));
            Assert.Contains("pvp level init no main leader", log);
            Assert.Equal(new[] { "BigHome Side2 (3.0, 0.0, 3.0)" }, Buildings(noHome));
        }
    }

    [Fact]
    public void PvpCannonsTakeTheFirstSpotBackwardsWhoseFiveByFiveCellsAreFreeOrNone()
    {
        using (Data())
        {
            // Side2's cannon at (40, 95) ends at 97. The 5 x 5 blocks at z 95 and 96 span 93..97
            // and 94..98, both holding the blocked (40, 94), while 97 spans 95..99.
            ModuleAstarBattle battle = Run(new PvpLevelMapInitor(), Param(new[] { Unit(10, 12, true), Unit(40, 5), Unit(40, 6, true) },
                new[] { Unit(40, 95, true) }));

            // Side1 steps back down the map past the blocked (10, 12) and keeps the last cannon; Side2 steps back up past (40, 94).
            Assert.Equal(new[] { "BigHome Side1 (40.0, 0.0, 5.0)", "Cannon Side1 (40.0, 0.0, 6.0)", "Cannon Side2 (40.0, 0.0, 97.0)" }, Buildings(battle));
            // The cannon at (10, 12) steps down to z 9, the first block, spanning 7..11, that
            // misses row 12. Side2's (78, 50) spans x 76..80, past the last column 79, so no Side2
            // cannon is placed.
            ModuleAstarBattle blocked = Run(new PvpLevelMapInitor(), Param(new[] { Unit(40, 5), Unit(10, 12, true) }, new[] { Unit(78, 50, true) }));
            Assert.Equal(new[] { "BigHome Side1 (40.0, 0.0, 5.0)", "Cannon Side1 (10.0, 0.0, 9.0)" }, Buildings(blocked));

            AstarMapMgr map = battle.GetAstarMapMgr();
            // Blocks cover the truncated cell plus or minus 2: 77.9 gives columns 75..79, inside
            // the 80 columns, but 78 reaches column 80, and z 1 reaches -1.
            Assert.True(map.TestBuildingCells(new Vector3(77.9f, 0f, 2f), 5, 5));
            Assert.False(map.TestBuildingCells(new Vector3(78f, 0f, 2f), 5, 5));
            Assert.False(map.TestBuildingCells(new Vector3(10f, 0f, 1f), 5, 5));
            // (12, 14) spans x 10..14 and z 12..16, which holds the blocked (10, 12); (13, 14)
            // starts at x 11 and misses it.
            Assert.False(map.TestBuildingCells(new Vector3(12f, 0f, 14f), 5, 5));
            Assert.True(map.TestBuildingCells(new Vector3(13f, 0f, 14f), 5, 5));
        }
    }

    [Fact]
    public void GlobalWarTowersComeFromTheEnemysFansuoRowOnTheTerrainsSpots()
    {
        using (Data())
        {
            IntoBattleParam param = Param(new[] { Unit(40, 10) }, new[] { Unit(40, 90) });
            param.m_globalWarEnemyFansuo = 2;
            param.m_globalWarBattleTerrian = 2;
            ModuleAstarBattle battle = Run(new GlobalWarMapInitor(), param, LevelMapType.GlobalWar);
            param.m_globalWarEnemyFansuo = 3;
            ModuleAstarBattle oneValue = Run(new GlobalWarMapInitor(), param, LevelMapType.GlobalWar);

            string[] homes = { "BigHome Side1 (40.0, 0.0, 10.0)", "BigHome Side2 (40.0, 0.0, 90.0)" };
            Assert.Equal(homes.Concat(new[] { "Tower Side2 (20.0, 0.0, 70.0)", "Tower Side2 (60.0, 0.0, 70.0)", "Tower Side2 (30.0, 0.0, 80.0)" }), Buildings(battle));
            // The first two buildings are the homes; every tower after them must carry monster
            // 2002's 1500 hp.
            Assert.All(battle.GetUnitMgr().GetBuildingList().Skip(2), t => Assert.Equal(1500, t.m_hp));
            Assert.Equal(homes, Buildings(oneValue));
        }
    }

    [Fact]
    public void FlowerConquerPlacesTheArraywarBarnsAndTheModuleKeepsTheirIds()
    {
        using (Data())
        {
            ModuleAstarBattle battle = Start(7, EBattleType.FlowerConquer);
            ModuleAstarBattle diff = null;
            string log = Log(() => diff = Start(8, EBattleType.FlowerConquer));

            Assert.Equal(new[] { "BigHome Side1 (40.0, 0.0, 10.0)", "Barn Side2 (10.0, 0.0, 50.0)", "Barn Side2 (70.0, 0.0, 50.0)" }, Buildings(battle));
            // The module's list and the placed barns both carry ids 250 and 260, in HomeXy order.
            Assert.Equal(new[] { 250, 260 }, battle.GetFCBuildingList());
            Assert.Equal(new[] { 250, 260 }, battle.GetUnitMgr().GetBuildingList().Skip(1).Select(b => b.UnitId));
            Assert.Equal(new[] { 3000, 4000 }, battle.GetUnitMgr().GetBuildingList().Skip(1).Select(b => b.m_hp));
            Assert.Contains("homexy and homeAttribute count are diff", log);
            // After the count mismatch only Side1's home is placed and the module keeps no barn
            // ids.
            Assert.Equal(new[] { "BigHome Side1 (40.0, 0.0, 10.0)" }, Buildings(diff));
            Assert.Empty(diff.GetFCBuildingList());
        }
    }

    [Fact]
    public void ArenaAndChallengeReadTheLevelFromTheBattleHelperNetPvpAndInfiniteCityFromTheBattle()
    {
        using (Data())
        {
            SingletonMgr.GetAstarBattleHelper().m_arenaLevelMapId = 120;
            // The width is the cell grid's first dimension. Arena and challenge read level 120
            // from the helper and get map 20's 40, while NetPvp and InfiniteCity use the param's
            // level 113 and get map 13's 80.
            Func<LevelMapInitorBase, int> width = initor => Run(initor, Param(new[] { Unit(1, 1) }, new BattleUnitInfo[0])).GetAstarMapMgr().m_cells.GetLength(0);

            Assert.Equal(40, width(new ArenaLevelMapInitor()));
            Assert.Equal(40, width(new ChallengeLevelMapInitor()));
            Assert.Equal(80, width(new NetPvpLevelMapInitor()));
            Assert.Equal(80, width(new InfiniteCityMapInitor()));
        }
    }
}
