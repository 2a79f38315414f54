using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One-shot timers: a callback fires with its param on the first frame once its time has passed,
/// unless its check object is no longer valid by then.
/// </summary>
public class TimerHelper : MonoBehaviour
{
    public delegate void timerCallback(object param);

    private class Timer
    {
        public float m_fireTime;
        public object m_param;
        public CallbackCheckObj m_checkObj;
        public timerCallback m_callback;
    }

    private List<Timer> m_timerList = new List<Timer>();

    public void AddTimer(float time, object param, CallbackCheckObj checkObj, timerCallback callback)
    {
        Timer timer = new Timer();
        timer.m_fireTime = Time.time + time;
        timer.m_param = param;
        timer.m_checkObj = checkObj;
        timer.m_callback = callback;
        m_timerList.Add(timer);
    }

    void Update()
    {
        List<Timer> dueList = m_timerList.FindAll(t => t.m_fireTime <= Time.time);
        m_timerList.RemoveAll(t => t.m_fireTime <= Time.time);
        foreach (Timer t in dueList)
        {
            if (t.m_checkObj.m_isValid)
            {
                t.m_callback(t.m_param);
            }
        }
    }
}
