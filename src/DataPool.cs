using System.Collections.Generic;

/// <summary>
/// Where the game keeps the data the server sends.
/// </summary>
public class DataPool
{
    public LeagueDataMgr m_leagueDataMgr = new LeagueDataMgr();

    private Dictionary<int, object> m_serverDataDic = new Dictionary<int, object>();

    public void SetServerData(int id, object value)
    {
        m_serverDataDic[id] = value;
    }

    /// <summary>
    /// The latest message received for the id, or null.
    /// </summary>
    public object GetServerData(int id)
    {
        object value;
        m_serverDataDic.TryGetValue(id, out value);
        return value;
    }
}
