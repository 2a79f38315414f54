using System.Collections.Generic;

namespace Tuner.Event
{
    /// <summary>
    /// Global events carry server messages to the one handler kept for their id; local events reach
    /// every listener added for their id.
    /// </summary>
    public class EventMgr
    {
        private Dictionary<int, EventCallBack> m_globalCallBacks = new Dictionary<int, EventCallBack>();
        private Dictionary<int, List<EventCallBack>> m_callBacks = new Dictionary<int, List<EventCallBack>>();
        private List<KeyValuePair<int, EventCallBack>> m_delayRemove = new List<KeyValuePair<int, EventCallBack>>();
        private int m_dispatchDepth;

        public void addEventCallBackGlobal(int id, EventCallBack callBack)
        {
            m_globalCallBacks[id] = callBack;
        }

        /// <summary>
        /// What the network layer calls with a received server message; an id with no handler is
        /// ignored.
        /// </summary>
        public void DispatchGlobalEvent(int id, object value)
        {
            EventCallBack callBack;
            if (m_globalCallBacks.TryGetValue(id, out callBack))
            {
                callBack(id, value);
            }
        }

        public void addEventCallBack(int id, EventCallBack callBack)
        {
            List<EventCallBack> list;
            if (!m_callBacks.TryGetValue(id, out list))
            {
                list = new List<EventCallBack>();
                m_callBacks[id] = list;
            }
            list.Add(callBack);
        }

        /// <summary>
        /// The listener is removed once the dispatch under way, if any, has finished.
        /// </summary>
        public void DelayRemoveEventListener(int id, EventCallBack callBack)
        {
            m_delayRemove.Add(new KeyValuePair<int, EventCallBack>(id, callBack));
            if (m_dispatchDepth == 0)
            {
                ApplyDelayRemove();
            }
        }

        public void DispatchEvent(int id, object value)
        {
            List<EventCallBack> list;
            if (!m_callBacks.TryGetValue(id, out list))
            {
                return;
            }
            m_dispatchDepth++;
            try
            {
                foreach (EventCallBack callBack in list.ToArray())
                {
                    callBack(id, value);
                }
            }
            finally
            {
                m_dispatchDepth--;
            }
            if (m_dispatchDepth == 0)
            {
                ApplyDelayRemove();
            }
        }

        private void ApplyDelayRemove()
        {
            foreach (KeyValuePair<int, EventCallBack> pair in m_delayRemove)
            {
                List<EventCallBack> list;
                if (m_callBacks.TryGetValue(pair.Key, out list))
                {
                    list.Remove(pair.Value);
                }
            }
            m_delayRemove.Clear();
        }
    }
}
