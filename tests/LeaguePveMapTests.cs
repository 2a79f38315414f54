/*
 * Drives the league PvE map from start to finish. Table writes a LeagueCrusade table and War puts
 * league war info into the shared data pool. EnterMap runs LeaguePveProcedure.onEnter plus one
 * frame so the head bars exist; the tests then read head-bar parts, click cities, dispatch events
 * or call LeaguePveCity's static rules. Marks prints each row as attackable ("A") and held by the
 * player's side ("S"). The tests show that S rows get the Bg02 background and the Self colour,
 * while A rows get the attack icon. Dispose destroys every root object and resets the language, so
 * one test's scene does not reach the next.
 */
using System;
using System.Linq;
using Tuner.Data;
using Tuner.Procedure;
using UnityEngine;
using Xunit;

// The map's views are the shipped ones in src/Resources; each test makes its LeagueCrusade rows
// and league info and clears the scene after.
public class LeaguePveMapTests : IDisposable
{
    /// <summary>
    /// These are the name-label colours for other cities and for the player's own cities, written
    /// as 0 to 255 channel values divided by 255.
    /// </summary>
    static readonly Color Other = new Color(222f / 255, 241f / 255, 221f / 255);
    static readonly Color Self = new Color(0f / 255, 41f / 255, 91f / 255);

    // Rows of ID, Type, ColNum, NeedBossPoint; names, icon and tips are made from the ID.
    static void Table(params int[][] rows)
    {
        // The header holds four int columns and nine string columns. Each row is its four ints
        // plus nine generated texts: the four language names, the icon, the tip, two blank cells
        // and an English tip.
        string text = string.Join("\t", Enumerable.Repeat("T_INT", 4).Concat(Enumerable.Repeat("T_STRING", 9))) + "\n";
        foreach (int[] r in rows)
        {
            text += string.Join("\t", r) + $"\tcn{r[0]}\ttw{r[0]}\tjp{r[0]}\ten{r[0]}\ticon{r[0]}\ttip{r[0]}\t\t\ttipEn{r[0]}\n";
        }
        TDRoot.AddTable("LeagueCrusade", System.Text.Encoding.UTF8.GetBytes(text));
    }

    /// <summary>
    /// Builds a war from the given arrays, with geted defaulting to an empty list, and stores it in
    /// the data pool, where the city rules read it. The same object is returned, so tests can
    /// change it in place and the next read sees the change.
    /// </summary>
    static Msg.LeagueWarInfo War(int curBoss, int bossPoint, int state, int[] atked, int[] occupy, int[] geted = null)
    {
        Msg.LeagueWarInfo war = new Msg.LeagueWarInfo
        {
            AtkedBosseIds = atked.ToList(),
            CurBoss = new Msg.LeagueBoss { BossPveId = curBoss },
            BossPoint = bossPoint,
            State = state,
            OccupyPveIds = occupy.ToList(),
            PlayerLeagueWar = new Msg.PlayerLeagueWar { MeGetedBossRewardPveId = (geted ?? new int[0]).ToList() },
        };
        SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo = new Msg.LeagueInfo { LeagueWarInfo = war };
        return war;
    }

    // Enters the map as the start does; its UI makes the strongholds on the first frame.
    internal static void EnterMap()
    {
        // onEnter is passed the league info that War stored.
        new LeaguePveProcedure().onEnter(SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo);
        EngineLoop.RunFrame(0f);
    }

    static GameObject Find(string name)
    {
        return EngineLoop.Objects.First(go => go.name == name);
    }

    // A part of a head bar, in the layout that is shown.
    internal static T Part<T>(int id, string child) where T : Component
    {
        Transform bar = Find("headBar" + id).transform;
        // A head bar has one child per layout. Single picks the active one and fails if none or
        // more than one is active.
        Transform shown = Enumerable.Range(0, bar.childCount).Select(bar.GetChild).Single(t => t.gameObject.activeSelf);
        return GUtil.FindGameObjectInChildren(child, shown).GetComponent<T>();
    }

    static string Marks(params int[] ids)
    {
        return string.Join(" ", ids.Select(id =>
        {
            TDStruct.LeagueCrusade row = TDRoot.getTable("LeagueCrusade").GetStruct<TDStruct.LeagueCrusade>(id);
            // Each ID becomes one two-letter mark, so a whole rule table can be compared as a
            // single string.
            return (LeaguePveCity.IsCanAtkCity(row) ? "A" : "-") + (LeaguePveCity.IsSelfCity(row) ? "S" : "-");
        }));
    }

    public void Dispose()
    {
        // Only root objects are destroyed, and their children go with them. The list is copied
        // before destroying, and a frame is run afterwards so the deferred Destroy calls take
        // effect.
        foreach (GameObject go in EngineLoop.Objects.Where(go => go.transform.parent == null).ToList())
        {
            UnityEngine.Object.Destroy(go);
        }
        EngineLoop.RunFrame(0f);
        CommonUseConfig.m_Language = ELanguage.enZh_cn;
    }

    [Fact]
    public void MapShowsEachHeadBarByTheRulesAndAClickOpensAPanelOrPopsTheTip()
    {
        // Rows are ID, Type, ColNum and NeedBossPoint. Type 0 is ID 1, type 1 is 11 and 13, type 2
        // is 21 and 22 needing 100 and 200 points, type 3 is 31 and 32, and type 4 is 41.
        Table(new[] { 1, 0, 0, 0 }, new[] { 11, 1, 1, 0 }, new[] { 13, 1, 3, 0 }, new[] { 21, 2, 1, 100 },
            new[] { 22, 2, 2, 200 }, new[] { 31, 3, 1, 0 }, new[] { 32, 3, 3, 0 }, new[] { 41, 4, 1, 0 });
        // Boss 22 is current with 250 points, 21 is already attacked, 31 and 41 are occupied, and
        // the state is 1.
        War(22, 250, 1, new[] { 21 }, new[] { 31, 41 });
        EnterMap();

        int[] ids = { 1, 11, 13, 21, 22, 31, 32, 41 };
        Assert.Equal(ids.Select(id => "cn" + id + " icon" + id), ids.Select(id => Part<UILabel>(id, "cityNameLabel").text + " " + Part<UISprite>(id, "familyIcon").spriteName));
        // Substring(8) drops the shared "MapInfo_" prefix of the sprite names.
        Assert.Equal("Bg02 Bg01 Bg01 Bg02 Bg01 Bg02 Bg01 Bg02", string.Join(" ", ids.Select(id => Part<UISprite>(id, "tiaofu").spriteName.Substring(8))));
        Assert.Equal(new[] { Self, Other, Other, Self, Other, Self, Other, Self }, ids.Select(id => Part<UILabel>(id, "cityNameLabel").color));
        // Only 11, the type-1 row in column 1, and 22, the current boss with 250 of its 200
        // points, show the attack icon.
        Assert.Equal(new[] { 11, 22 }, ids.Where(id => Part<UISprite>(id, "canAtk").gameObject.activeSelf));

        foreach (string city in new[] { "city1", "city22", "city11", "city13" })
        {
            // city1 opens the town panel, city22 the boss panel and city11 the level panel. city13
            // cannot be attacked, so it pops its tip instead.
            Find(city).SendMessage("OnClick");
        }
        Transform mainUI = Find("LeaguePveMainUI").transform;
        Assert.NotNull(GUtil.FindGameObjectInChildren("LeagueTownUI(Clone)", mainUI).GetComponent<LeagueTownUI>());
        GameObject boss = GUtil.FindGameObjectInChildren("LeagueBossUI(Clone)", mainUI);
        GameObject level = GUtil.FindGameObjectInChildren("LeagueLevelUI(Clone)", mainUI);
        Assert.Equal("cn22", GUtil.FindGameObjectInChildren("title", boss.GetComponent<LeagueBossUI>().transform).GetComponent<UILabel>().text);
        Assert.Equal("cn11", GUtil.FindGameObjectInChildren("title", level.GetComponent<LeagueLevelInfoUI>().transform).GetComponent<UILabel>().text);
        Assert.Equal(new[] { "tip13" }, EngineLoop.Objects.Where(go => go.name == "PopPrompt").Select(go => go.GetComponent<UILabel>().text));
    }

    [Fact]
    public void AttackAndHeldRulesForEachTypeWithAndWithoutACurrentBoss()
    {
        Table(new[] { 1, 0, 0, 0 }, new[] { 11, 1, 1, 0 }, new[] { 13, 1, 3, 0 }, new[] { 21, 2, 1, 100 }, new[] { 22, 2, 2, 200 },
            new[] { 31, 3, 1, 0 }, new[] { 32, 3, 3, 0 }, new[] { 41, 4, 1, 0 }, new[] { 42, 4, 3, 0 }, new[] { 99, 5, 1, 0 });
        int[] ids = { 1, 11, 13, 21, 22, 31, 32, 41, 42, 99 };
        Msg.LeagueWarInfo war = War(22, 199, 1, new[] { 21 }, new[] { 31 });
        // Boss 22 has 199 of 200 points and is closed. 21 (attacked) and 31 (occupied) count as
        // held, as does type-0 row 1. 41 in column 1 is open, 42 in column 3 is not, and type 5
        // (99) is neither.
        Assert.Equal("-S A- -- -S -- -S -- A- -- --", Marks(ids));
        war.BossPoint = 200;
        war.OccupyPveIds.Add(42);
        // At exactly 200 points boss 22 opens, so the points need only reach NeedBossPoint.
        // Occupying 42 turns it into held.
        Assert.Equal("-S A- -- -S A- -S -- -S -S --", Marks(ids));

        // No current boss: every outpost, battle and buff column is open, and no boss.
        war = War(0, 500, 1, new[] { 21 }, new[] { 31 });
        // Against the boss case, 13, 32 and 42 open as well, while 22, no longer the current boss,
        // drops to "--".
        Assert.Equal("-S A- A- -S -- -S A- A- A- --", Marks(ids));

        // A null attacked list, null war info or null league info each leave every row unmarked,
        // even type-0 row 1, which was held before.
        war.AtkedBosseIds = null;
        Assert.Equal("-- -- --", Marks(1, 21, 31));
        SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo.LeagueWarInfo = null;
        Assert.Equal("-- -- --", Marks(1, 21, 31));
        SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo = null;
        Assert.Equal("-- -- --", Marks(1, 21, 31));
    }

    [Fact]
    public void ActivityIsOpenOnlyInStateOneAndTheAttackIconShowsOnlyThen()
    {
        Table(new[] { 11, 1, 1, 0 });
        // With state 0 the activity is closed, so even column-1 row 11 gets no attack icon and
        // keeps the Bg01 background.
        Msg.LeagueWarInfo war = War(0, 0, 0, new int[0], new int[0]);
        Assert.False(LeaguePveCity.IsPveActivityOpen());
        EnterMap();
        Assert.False(Part<UISprite>(11, "canAtk").gameObject.activeSelf);
        Assert.Equal("MapInfo_Bg01", Part<UISprite>(11, "tiaofu").spriteName);
        // State 2 is closed as well; of the states tried, only 1 opens the activity.
        war.State = 2;
        Assert.False(LeaguePveCity.IsPveActivityOpen());
        war.State = 1;
        Assert.True(LeaguePveCity.IsPveActivityOpen());
    }

    [Fact]
    public void EnglishUsesTheEnglishLayoutAndOtherLanguagesTheOther()
    {
        // The language is set before Table, so the row's name is loaded from the en column.
        CommonUseConfig.m_Language = ELanguage.enEn;
        Table(new[] { 11, 1, 1, 0 });
        War(0, 0, 1, new int[0], new int[0]);
        EnterMap();
        Transform bar = Find("headBar11").transform;
        Assert.False(GUtil.FindGameObjectInChildren("bigCircle", bar).activeSelf);
        Assert.True(GUtil.FindGameObjectInChildren("EnbigCircle", bar).activeSelf);
        Assert.Equal("en11", Part<UILabel>(11, "cityNameLabel").text);
        Assert.True(Part<UISprite>(11, "canAtk").gameObject.activeSelf);

        // The table is loaded again under Japanese, so the new row takes its name from the jp
        // column, and a second EnterMap builds bar 12.
        CommonUseConfig.m_Language = ELanguage.enJa_JP;
        Table(new[] { 12, 1, 1, 0 });
        EnterMap();
        Assert.True(GUtil.FindGameObjectInChildren("bigCircle", Find("headBar12").transform).activeSelf);
        Assert.Equal("jp12", Part<UILabel>(12, "cityNameLabel").text);
    }

    [Fact]
    public void ReminderShowsEachSecondWhileABeatenBossRewardIsNotTaken()
    {
        Table(new[] { 21, 2, 1, 0 }, new[] { 22, 2, 1, 0 }, new[] { 23, 2, 1, 0 });
        Msg.LeagueWarInfo war = War(0, 0, 1, new[] { 21, 22 }, new int[0], new[] { 22 });
        EnterMap();
        // At half a second the marker is still off. At one second it turns on for 21, which is
        // attacked with its reward not taken; 22's reward is taken and 23 is not attacked.
        EngineLoop.RunFrame(0.5f);
        Assert.False(Part<UISprite>(21, "tanhao").gameObject.activeSelf);
        EngineLoop.RunFrame(0.5f);
        Assert.Equal(new[] { true, false, false }, new[] { 21, 22, 23 }.Select(id => Part<UISprite>(id, "tanhao").gameObject.activeSelf));

        // Once 21's reward counts as taken, the marker keeps its old state until the next
        // one-second check, which hides it.
        war.PlayerLeagueWar.MeGetedBossRewardPveId.Add(21);
        EngineLoop.RunFrame(0.5f);
        Assert.True(Part<UISprite>(21, "tanhao").gameObject.activeSelf);
        EngineLoop.RunFrame(0.5f);
        Assert.False(Part<UISprite>(21, "tanhao").gameObject.activeSelf);
    }

    [Fact]
    public void Event20190RedrawsTheHeadBarUntilItIsDestroyed()
    {
        Table(new[] { 21, 2, 1, 0 });
        Msg.LeagueWarInfo war = War(0, 0, 1, new int[0], new int[0]);
        EnterMap();
        Assert.Equal("MapInfo_Bg01", Part<UISprite>(21, "tiaofu").spriteName);

        war.AtkedBosseIds.Add(21);
        // Event 20190 redraws the bar at once: 21 is now attacked, so it switches to Bg02 and the
        // Self colour.
        SingletonMgr.GetEventMgr().DispatchEvent(20190, war);
        UISprite bg = Part<UISprite>(21, "tiaofu");
        Assert.Equal("MapInfo_Bg02", bg.spriteName);
        Assert.Equal(Self, Part<UILabel>(21, "cityNameLabel").color);

        // After the bar is destroyed, its handler no longer redraws it, so the sprite kept in bg
        // stays Bg02 even though 21 is no longer attacked.
        UnityEngine.Object.Destroy(Find("headBar21"));
        EngineLoop.RunFrame(0f);
        war.AtkedBosseIds.Clear();
        SingletonMgr.GetEventMgr().DispatchEvent(20190, war);
        Assert.Equal("MapInfo_Bg02", bg.spriteName);
    }
}
