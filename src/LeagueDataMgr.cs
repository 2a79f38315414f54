/// <summary>
/// The player's league data.
/// </summary>
public class LeagueDataMgr
{
    public Msg.LeagueInfo m_LeagueInfo;
}
