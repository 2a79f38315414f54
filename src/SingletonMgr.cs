using Tuner.Event;

/// <summary>
/// The game's shared managers, made once and reached from anywhere.
/// </summary>
public class SingletonMgr
{
    private static EventMgr s_eventMgr = new EventMgr();

    public static EventMgr GetEventMgr()
    {
        return s_eventMgr;
    }
}
