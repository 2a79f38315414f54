using Tuner.Data;

/// <summary>
/// The player's league data.
/// </summary>
public class LeagueDataMgr
{
    public Msg.LeagueInfo m_LeagueInfo;

    /// <summary>
    /// Whether the league holds the stronghold with this LeagueCrusade id. The league and war info
    /// must be present.
    /// </summary>
    public bool HasOccupyLeaguePve(int pveId)
    {
        return m_LeagueInfo.LeagueWarInfo.OccupyPveIds.Contains(pveId);
    }

    /// <summary>
    /// Whether the league holds any attack-buff stronghold (LeagueCrusade Type 4).
    /// </summary>
    public bool HasOccupyLeaguePveBuff()
    {
        foreach (int pveId in m_LeagueInfo.LeagueWarInfo.OccupyPveIds)
        {
            TDStruct.LeagueCrusade leagueCrusade = TDRoot.getTable("LeagueCrusade").GetStruct<TDStruct.LeagueCrusade>(pveId);
            if (leagueCrusade != null && leagueCrusade.Type == 4)
            {
                return true;
            }
        }
        return false;
    }
}
