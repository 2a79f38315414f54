/*
 * Checks that server messages dispatched as global events after ServerCallbackDataMgr.Init reach
 * their handlers. The handlers keep the message object in the data pool, replace the stored league
 * info, share one method between some ids, ignore unknown ids and redraw the league map's head
 * bar. Each test calls Init first, then dispatches through the shared event manager and reads the
 * results back from the data pool by reference.
 */
using System.Collections.Generic;
using System.Reflection;
using Tuner.Data;
using Tuner.Event;
using Tuner.NetWork;
using Tuner.Procedure;
using UnityEngine;
using Xunit;

public class ServerMessageTests
{
    /// <summary>
    /// Sends a fresh object under each id, so a later reference comparison shows which id's handler
    /// kept exactly its own message; the returned map pairs each id with what was sent under it.
    /// </summary>
    static Dictionary<int, object> DispatchToAll(IEnumerable<int> ids)
    {
        Dictionary<int, object> sent = new Dictionary<int, object>();
        foreach (int id in ids)
        {
            sent[id] = new Msg.LeagueInfo();
            SingletonMgr.GetEventMgr().DispatchGlobalEvent(id, sent[id]);
        }
        return sent;
    }

    [Fact]
    public void EveryRegisteredMessageReachesItsHandlerAndIsKept()
    {
        ServerCallbackDataMgr.Init();
        List<int> ids = new List<int>();
        for (int id = 0; id < 100000; id++)
        {
            ids.Add(id);
        }
        Dictionary<int, object> sent = DispatchToAll(ids);

        int kept = 0;
        foreach (KeyValuePair<int, object> pair in sent)
        {
            // Both sides are typed object, so == compares references: a copy, or a message kept
            // under another id, does not count.
            if (SingletonMgr.GetDataPool().GetServerData(pair.Key) == pair.Value)
            {
                kept++;
            }
        }
        // The number of ids from 0 to 99999 whose handler keeps the very object it was sent;
        // adding or removing such a handler changes it.
        Assert.Equal(248, kept);
    }

    [Fact]
    public void LeagueInfoIsReplacedSharedHandlersAndUnknownIds()
    {
        ServerCallbackDataMgr.Init();
        Msg.LeagueInfo info = new Msg.LeagueInfo { LeagueWarInfo = new Msg.LeagueWarInfo { AtkedBosseIds = new List<int> { 21 } } };
        TDStruct.LeagueCrusade boss = new TDStruct.LeagueCrusade { ID = 21, Type = 2 };
        SingletonMgr.GetEventMgr().DispatchGlobalEvent(10187, info);
        Assert.Same(info, SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo);
        // True because the stored info lists boss 21 in AtkedBosseIds; after the next dispatch the
        // empty info lists nothing, so the result flips, showing the stored info is replaced
        // rather than merged.
        Assert.True(LeaguePveCity.IsSelfCity(boss));
        SingletonMgr.GetEventMgr().DispatchGlobalEvent(10187, new Msg.LeagueInfo());
        Assert.False(LeaguePveCity.IsSelfCity(boss));

        // The handler table is private, so it is read by reflection; equal Method values mean ids
        // 10148 and 10149 are bound to the same handler method.
        FieldInfo field = typeof(EventMgr).GetField("m_globalCallBacks", BindingFlags.Instance | BindingFlags.NonPublic);
        Dictionary<int, EventCallBack> handlers = (Dictionary<int, EventCallBack>)field.GetValue(SingletonMgr.GetEventMgr());
        Assert.Equal(handlers[10148].Method, handlers[10149].Method);

        // An id with no handler leaves nothing in the data pool, even though this same object is
        // already stored under 10187.
        SingletonMgr.GetEventMgr().DispatchGlobalEvent(12345, info);
        Assert.Null(SingletonMgr.GetDataPool().GetServerData(12345));
    }
    [Fact]
    public void BossOpenedMessageRedrawsTheHeadBar()
    {
        ServerCallbackDataMgr.Init();
        TDRoot.AddTable("LeagueCrusade", System.Text.Encoding.UTF8.GetBytes(
            "T_INT\tT_INT\tT_INT\tT_INT\tT_STRING\tT_STRING\tT_STRING\tT_STRING\tT_STRING\tT_STRING\tT_STRING\tT_STRING\tT_STRING\n" +
            "21\t2\t1\t0\tboss\t\t\t\t\t\t\t\t\n"));
        // No boss has been attacked yet, so the first frame draws boss 21's tiaofu sprite as
        // MapInfo_Bg01.
        Msg.LeagueWarInfo war = new Msg.LeagueWarInfo { AtkedBosseIds = new List<int>(), CurBoss = new Msg.LeagueBoss(), State = 1 };
        SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo = new Msg.LeagueInfo { LeagueWarInfo = war };
        LeaguePveProcedure map = new LeaguePveProcedure();
        map.onEnter(SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo);
        EngineLoop.RunFrame(0f);
        Assert.Equal("MapInfo_Bg01", LeaguePveMapTests.Part<UISprite>(21, "tiaofu").spriteName);

        Msg.LeagueWarInfo opened = new Msg.LeagueWarInfo { AtkedBosseIds = new List<int> { 21 }, CurBoss = new Msg.LeagueBoss(), State = 1 };
        // The war info now lists boss 21; the handler redraws the head bar within the dispatch
        // itself, since no frame runs before the check.
        SingletonMgr.GetEventMgr().DispatchGlobalEvent(10204, opened);
        Assert.Equal("MapInfo_Bg02", LeaguePveMapTests.Part<UISprite>(21, "tiaofu").spriteName);
        map.onExit();
        EngineLoop.RunFrame(0f);
    }
}
