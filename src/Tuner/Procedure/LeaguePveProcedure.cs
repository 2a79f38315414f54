using UnityEngine;

namespace Tuner.Procedure
{
    /// <summary>
    /// The league PvE map: entered with the league info, it puts the map's UI in the scene, which
    /// makes the strongholds; exiting removes them.
    /// </summary>
    public class LeaguePveProcedure : IProcedure
    {
        object m_param;
        GameObject m_mainUI;

        public void onEnter(object param)
        {
            m_param = param;
            m_mainUI = new GameObject("LeaguePveMainUI");
            m_mainUI.AddComponent<LeaguePveMainUI>();
        }

        // The map's UI is a MonoBehaviour: the engine ticks it.
        public void onUpdate()
        {
        }

        public void onExit()
        {
            Object.Destroy(m_mainUI);
        }

        public void ReactiveExit()
        {
            onExit();
        }

        public ProcedureType GetProcedureType()
        {
            return ProcedureType.LeaguePve;
        }

        public object GetParam()
        {
            return m_param;
        }

        public bool IsLoading()
        {
            return false;
        }
    }
}
