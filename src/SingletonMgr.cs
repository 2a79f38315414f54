using UnityEngine;
using Tuner.Event;

/// <summary>
/// The game's shared managers, made once and reached from anywhere.
/// </summary>
public class SingletonMgr
{
    private static EventMgr s_eventMgr = new EventMgr();
    private static DataPool s_dataPool = new DataPool();
    private static AstarBattleHelper s_astarBattleHelper = new AstarBattleHelper();
    private static TimerHelper s_timerHelper;
    private static PopMgr s_popMgr = new PopMgr();

    public static EventMgr GetEventMgr()
    {
        return s_eventMgr;
    }

    public static DataPool GetDataPool()
    {
        return s_dataPool;
    }

    public static AstarBattleHelper GetAstarBattleHelper()
    {
        return s_astarBattleHelper;
    }

    // The timer lives on its own GameObject so that the engine ticks it every frame.
    public static TimerHelper GetTimerHelper()
    {
        if (s_timerHelper == null)
        {
            s_timerHelper = new GameObject("TimerHelper").AddComponent<TimerHelper>();
        }
        return s_timerHelper;
    }

    public static PopMgr GetPop()
    {
        return s_popMgr;
    }
}
