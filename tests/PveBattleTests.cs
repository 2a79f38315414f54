/*
 * Tests PvE battle setup. Data writes a scene prefab, a cell grid and config tables for levels,
 * map data, positions, monsters, building models, gate HP and battle buildings. TestUtil's Start
 * builds a ModuleAstarBattle for a level ID. The asserts read the placed buildings as strings, the
 * positions and rotations of their objects, the A* cell grid, and LevelHelper queries about homes
 * and teams. The cases cover common, siege, pumpkin, city-attack and city-defence maps, position
 * and ID lists of different lengths, which are logged and place nothing, and the stripping of the
 * loaded map.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static TestUtil;

public class PveBattleTests
{
    // Levelmap rows: ID|MapId|HomeXy|HomeAttribute|TowerArrow|TowerArrowAttribute|BuildingXY|BuildingID|Rune|RuneAttribute|RuneEffectId|DoorAttribute
    static TempResources Data(params string[] levels)
    {
        TempResources res = new TempResources();
        // The map's children carry the components, layers and inactive flag that the stripping
        // test expects to be removed, reset or kept.
        res.Write("assets/3dScene/map.prefab", "map\nmap/ground T4MObjSC Collider layer=10\nmap/sun Light\nmap/flag Animator layer=8\n" +
            "map/lightwater Light active=0 layer=4\nmap/wall Collider layer=21\n");
        res.Write("assets/3dScene/data.prefab", "data\n");
        // The grid is indexed [column, row], so the first row, 1100, sets m_cells[0,0] and [1,0].
        res.Write("assets/3dScene/col.txt", "1100\n0000\n0000\n");
        Table("Levelmap", "I I S S S S L L S I I I", levels);
        Table("LevelmapData", "I I I I S S I S", "1|4|3|100|map|data|1|col", "2|4|3|100|map|data|0|", "3|4|3|100|map|data|1|col", "18|4|3|100|map|data|0|");
        // LevelmapXY maps a position ID to x, y and z. For example, HomeXy "1,2" places homes at
        // (30,0,90) and (50,0,90).
        Table("LevelmapXY", "I F F F", "1|30|0|90", "2|50|0|90", "3|20|2|70", "4|60|2|70", "5|40|0|62", "6|10|0|50", "7|70|0|50", "8|30|0|62", "9|40|0|92");
        // ID|Type|SideId|Leaderid|Hp: 2001 a home, 2002 a tower, 2007 to 2011 buildings whose MapAtkModel buildType is 7 to 11
        Table("monster", "I I I I I", "2001|3|2|0|5000", "2002|2|2|0|1500", "2007|3|1|7|1", "2008|3|2|8|1", "2009|3|2|9|1", "2010|3|2|10|1", "2011|3|2|11|1");
        Table("MapAtkModel", "I I", "7|7", "8|8", "9|9", "10|10", "11|11");
        Table("buildTianshou", "I I I", "1|6000|3000", "2|9000|4000");
        Table("battle_building", "I I L T_floatArray T_stringArray S", "1|6||||granary", "2|0||||none");
        return res;
    }

    static GameObject Last(string name)
    {
        return EngineLoop.Objects.Last(go => go.name == name);
    }

    [Fact]
    public void CommonBattlePlacesHomesTowersAndBuildingsAndLevelHelperAnswersForThem()
    {
        using (Data("101|1|1,2|2001,2001|3|2002|6;7|1;2|0|0|0|0"))
        {
            // Level 101 has homes at positions 1 and 2, a tower at 3, and battle buildings 1 and 2
            // at positions 6 and 7. Only building 1, whose type is 6, is placed, as a Barn at
            // (10,0,50); building 2 has type 0.
            ModuleAstarBattle battle = Start(101);

            // The first entry, the Side1 home at (40,0,10), does not come from the level row.
            Assert.Equal(new[] { "BigHome Side1 (40.0, 0.0, 10.0)", "BigHome Side2 (30.0, 0.0, 90.0)", "BigHome Side2 (50.0, 0.0, 90.0)",
                "Tower Side2 (20.0, 2.0, 70.0)", "Barn Side2 (10.0, 0.0, 50.0)" }, Buildings(battle));
            List<BattleBuildingBase> list = battle.GetUnitMgr().GetBuildingList();
            Assert.All(list, b => Assert.Equal(b.LogicPos, b.GetGameObject().transform.position));
            // The Side1 home faces 0 degrees and the Side2 home 180.
            Assert.Equal(new[] { 0f, 180f }, new[] { list[0].GetGameObject().transform.eulerAngles.y, list[1].GetGameObject().transform.eulerAngles.y });
            Assert.True(battle.GetAstarMapMgr().m_cells[0, 0] && battle.GetAstarMapMgr().m_cells[1, 0] && !battle.GetAstarMapMgr().m_cells[3, 2]);

            LevelHelper helper = battle.GetLevelHelper();
            List<int> ours = new List<int> { 99 };
            // The 99 put in beforehand is gone, so the list is cleared before the Side2 home IDs
            // are added.
            helper.GetAllBigHomeOurSide(SideIdType.Side2, ref ours);
            Assert.Equal(new List<int> { list[1].UnitId, list[2].UnitId }, ours);
            // With both homes alive the first position is returned; once the first is dead, the
            // second.
            Assert.Equal(new Vector3(30f, 0f, 90f), helper.GetRandomAliveBigHomePos(SideIdType.Side2));
            list[1].m_isDeath = true;
            Assert.Equal(new Vector3(50f, 0f, 90f), helper.GetRandomAliveBigHomePos(SideIdType.Side2));
            // Side1's target is Side2's remaining live home, list[2]; Side2's target is the only
            // Side1 home.
            Assert.Equal(list[2].UnitId, helper.GetAnotherSideRandomBigHome(SideIdType.Side1));
            Assert.Equal(list[0].UnitId, helper.GetAnotherSideRandomBigHome(SideIdType.Side2));
            list[2].m_isDeath = true;
            Assert.False(helper.IsHasAliveBigHome(SideIdType.Side2));
            Assert.True(helper.IsHasAliveBigHome(SideIdType.Side1));

            List<AstarTeam> teams = battle.GetUnitMgr().GetTeamList();
            // A dead Side2 team and a dead summoned Side1 team leave the check true; only the dead
            // ordinary Side1 team makes it false.
            Assert.True(helper.IsOurSideAllAlive());
            teams.Add(new AstarTeam { m_sideId = SideIdType.Side1, m_ResurrectionCoinNum = 1 });
            teams.Add(new AstarTeam { m_sideId = SideIdType.Side1, m_isSummoned = true, m_isDeath = true });
            teams.Add(new AstarTeam { m_sideId = SideIdType.Side2, m_isDeath = true });
            Assert.True(helper.IsOurSideAllAlive());
            teams.Add(new AstarTeam { m_sideId = SideIdType.Side1, m_isDeath = true });
            Assert.False(helper.IsOurSideAllAlive());
            Assert.Equal(2, helper.OurSideCasualtyWithResurrectionCoin());
        }
    }

    [Fact]
    public void SiegeBuildTypesPlaceTheirBuildingTheFireworkItsInitorAndOtherTypesNothing()
    {
        using (Data("102|1|0|0|3,4,5,6,7,8|2007,2008,2009,2010,2011,2002||||0|0|0"))
        {
            // Level 102 puts monsters 2007 to 2011 (buildTypes 7 to 11) at positions 3 to 7 and a
            // tower at position 8. Types 7, 8 and 9 become buildings on their monster's side. Type
            // 10 becomes only a FireworkInitor, and type 11 places nothing.
            ModuleAstarBattle battle = Start(102);

            Assert.Equal(new[] { "BigHome Side1 (40.0, 0.0, 10.0)", "Catapult Side1 (20.0, 2.0, 70.0)", "Cannon Side2 (60.0, 2.0, 70.0)",
                "SnowBall Side2 (40.0, 0.0, 62.0)", "Tower Side2 (30.0, 0.0, 62.0)" }, Buildings(battle));
            // The Side1 catapult faces 180 degrees.
            Assert.Equal(180f, battle.GetUnitMgr().GetBuildingList()[1].GetGameObject().transform.eulerAngles.y);
            // The FireworkInitor carries model type 10 and the side of monster 2010.
            FireworkInit firework = Last("FireworkInitor").GetComponent<FireworkInit>();
            Assert.Equal(new object[] { 10, SideIdType.Side2 }, new object[] { firework.m_model.buildType, firework.m_sideId });
        }
    }

    [Fact]
    public void PumpkinMapHomesAreNoBigHomesAndListsOfDifferentCountsPlaceNothing()
    {
        using (Data("103|18|1,2|2001,2001|3,0|2002,2002|6;7|1|0|0|0|0", "104|1|1,2|2001||||||0|0|0"))
        {
            ModuleAstarBattle pumpkin = null;
            // Log captures what the start writes, so the mismatch messages can be checked.
            string log = Log(() => pumpkin = Start(103));
            ModuleAstarBattle homes = Start(104);

            // On map 18 the Side2 homes are placed as PumpkinHome. Two building positions against
            // one building ID place no building.
            Assert.Equal(new[] { "BigHome Side1 (40.0, 0.0, 10.0)", "PumpkinHome Side2 (30.0, 0.0, 90.0)", "PumpkinHome Side2 (50.0, 0.0, 90.0)" }, Buildings(pumpkin));
            Assert.False(pumpkin.GetLevelHelper().IsHasAliveBigHome(SideIdType.Side2));
            // Pumpkin homes are not big homes, so the other-side lookup finds none and returns 0.
            Assert.Equal(0, pumpkin.GetLevelHelper().GetAnotherSideRandomBigHome(SideIdType.Side1));
            Assert.Contains("towerxy and towerAttribute count are diff", log);
            Assert.Contains("BuildingXY.Count != BuildingID.Count", log);
            // Level 104 has two home positions but one home model, so only the Side1 home appears.
            Assert.Equal(new[] { "BigHome Side1 (40.0, 0.0, 10.0)" }, Buildings(homes));
        }
    }

    [Fact]
    public void AttackCityPlacesOneDonjonAndTheGatesAndMoreHomesLeaveOnlyTheDonjonOut()
    {
        // On map 2, level 105's single home at position 9 becomes a Donjon at (40,0,92). Level 106
        // has two homes, places neither and logs the count.
        using (Data("105|2|9|2001|3|2002||||0|0|2", "106|2|1,2|2001,2001|3|2002||||0|0|2"))
        {
            ModuleAstarBattle battle = Start(105);
            ModuleAstarBattle twoHomes = null;
            string log = Log(() => twoHomes = Start(106));

            // The gates and the tower appear in both levels, whatever the home count.
            string[] gatesAndTower = { "SmallGate Side2 (25.0, 0.0, 80.0)", "BigGate Side2 (40.0, 0.0, 80.0)", "SmallGate Side2 (55.0, 0.0, 80.0)", "Tower Side2 (20.0, 2.0, 70.0)" };
            Assert.Equal(new[] { "BigHome Side1 (40.0, 0.0, 10.0)", "Donjon Side2 (40.0, 0.0, 92.0)" }.Concat(gatesAndTower), Buildings(battle));
            List<BattleBuildingBase> list = battle.GetUnitMgr().GetBuildingList();
            // The donjon's 5000 comes from monster 2001. With DoorAttribute 2, buildTianshou row 2
            // gives the big gate 9000 and each small gate 4000.
            Assert.Equal(new[] { 5000, 4000, 9000, 4000 }, list.Skip(1).Take(4).Select(b => b.m_hp));
            Assert.Equal(180f, list[3].GetGameObject().transform.eulerAngles.y);
            // The donjon counts as the big home that Side1 targets.
            Assert.Equal(list[1].UnitId, battle.GetLevelHelper().GetAnotherSideRandomBigHome(SideIdType.Side1));
            Assert.Equal(new[] { "BigHome Side1 (40.0, 0.0, 10.0)" }.Concat(gatesAndTower), Buildings(twoHomes));
            Assert.Contains("attack city more or less than one home", log);
        }
    }

    [Fact]
    public void DefenceCityMirrorsTheMapTheCellsAndThePlayersGates()
    {
        using (Data("107|3|1|2001|3|2002||||0|0|2"))
        {
            ModuleAstarBattle battle = Start(107);

            Assert.Equal(new[] { "Donjon Side1 (40.0, 0.0, 10.0)", "SmallGate Side1 (55.0, 0.0, 20.0)", "BigGate Side1 (40.0, 0.0, 20.0)",
                "SmallGate Side1 (25.0, 0.0, 20.0)", "BigHome Side2 (30.0, 0.0, 90.0)", "Tower Side2 (20.0, 2.0, 70.0)" }, Buildings(battle));
            // The gates come from the player's donjon level (1), not from the level's DoorAttribute.
            Assert.Equal(6000, battle.GetUnitMgr().GetBuildingList()[2].m_hp);
            // Side1's gate faces 0 degrees.
            Assert.Equal(0f, battle.GetUnitMgr().GetBuildingList()[2].GetGameObject().transform.eulerAngles.y);
            // This point shows the root turns the map end for end: local (10,0,20) lands at
            // (70,0,80).
            Assert.Equal(new Vector3(70f, 0f, 80f), Last("SceneRoot").transform.TransformPoint(new Vector3(10f, 0f, 20f)));
            bool[,] cells = battle.GetAstarMapMgr().m_cells;
            // The grid is flipped on both axes, so the first row's 1100 now sets [3,2] and [2,2]
            // instead of [0,0] and [1,0].
            Assert.True(cells[3, 2] && cells[2, 2] && !cells[0, 0] && !cells[1, 0]);
        }
    }

    [Fact]
    public void LoadedMapIsTrimmedAndAFailedMapLoadPlacesNothing()
    {
        using (TempResources res = Data("101|1|1|2001||||||0|0|0"))
        {
            Start(101);
            // The loaded map is SceneRoot's first child.
            Transform map = Last("SceneRoot").transform.GetChild(0);
            Dictionary<string, GameObject> parts = GUtil.GetAllChildRecursiveNew(map).ToDictionary(go => go.name);

            Assert.Equal("map(Clone)", map.gameObject.name);
            // Stripping removes T4MObjSC, colliders, the sun's Light and the Animator, but keeps
            // lightwater's Light and activates it. Layers 10 and 4 stay, and layers 8 and 21 go to
            // 0.
            Assert.Null(parts["ground"].GetComponent<T4MObjSC>());
            Assert.Null(parts["ground"].GetComponent<Collider>());
            Assert.Null(parts["sun"].GetComponent<Light>());
            Assert.Null(parts["flag"].GetComponent<Animator>());
            Assert.Null(parts["wall"].GetComponent<Collider>());
            Assert.NotNull(parts["lightwater"].GetComponent<Light>());
            Assert.True(parts["lightwater"].activeSelf);
            Assert.Equal(new[] { 10, 0, 0, 4, 0 }, new[] { "ground", "sun", "flag", "lightwater", "wall" }.Select(n => parts[n].layer));

            // Deleting the prefab makes the next start's map load fail.
            res.Delete("assets/3dScene/map.prefab");
            int sceneRoots = EngineLoop.Objects.Count(go => go.name == "SceneRoot");
            ModuleAstarBattle failed = null;
            string log = Log(() => failed = Start(101));

            Assert.Contains("LoadMapCallBack error res://assets/3dScene/map", log);
            // The failed start leaves no extra SceneRoot and no buildings, and the battle stays in
            // its loading state.
            Assert.Equal(sceneRoots, EngineLoop.Objects.Count(go => go.name == "SceneRoot"));
            Assert.Empty(failed.GetUnitMgr().GetBuildingList());
            Assert.True(failed.IsLoading());
        }
    }
}
