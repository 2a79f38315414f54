using Tuner.Event;

/// <summary>
/// The game's shared managers, made once and reached from anywhere.
/// </summary>
public class SingletonMgr
{
    private static EventMgr s_eventMgr = new EventMgr();
    private static DataPool s_dataPool = new DataPool();
    private static PopMgr s_popMgr = new PopMgr();

    public static EventMgr GetEventMgr()
    {
        return s_eventMgr;
    }

    public static DataPool GetDataPool()
    {
        return s_dataPool;
    }

    public static PopMgr GetPop()
    {
        return s_popMgr;
    }
}
