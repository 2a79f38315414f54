using System.Collections.Generic;
using System.Reflection;
using Tuner.Event;
using Tuner.NetWork;
using Xunit;

public class ServerMessageTests
{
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
            if (SingletonMgr.GetDataPool().GetServerData(pair.Key) == pair.Value)
            {
                kept++;
            }
        }
        Assert.Equal(248, kept);
    }

    [Fact]
    public void LeagueInfoIsReplacedSharedHandlersAndUnknownIds()
    {
        ServerCallbackDataMgr.Init();
        Msg.LeagueInfo info = new Msg.LeagueInfo();
        SingletonMgr.GetEventMgr().DispatchGlobalEvent(10187, info);
        Assert.Same(info, SingletonMgr.GetDataPool().m_leagueDataMgr.m_LeagueInfo);

        FieldInfo field = typeof(EventMgr).GetField("m_globalCallBacks", BindingFlags.Instance | BindingFlags.NonPublic);
        Dictionary<int, EventCallBack> handlers = (Dictionary<int, EventCallBack>)field.GetValue(SingletonMgr.GetEventMgr());
        Assert.Equal(handlers[10148].Method, handlers[10149].Method);

        SingletonMgr.GetEventMgr().DispatchGlobalEvent(12345, info);
        Assert.Null(SingletonMgr.GetDataPool().GetServerData(12345));
    }
}
