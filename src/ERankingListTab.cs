    /// <summary>
    /// The tabs are implicitly numbered 0 to 8, so enLeague is the default.
    /// </summary>
    public enum ERankingListTab {
        enLeague,
        enPlayer,
        enLeagueGlobalWar,
        enMeritorious,
        enAreaCN,
        enAreaTW,
        enAreaHK,
        enAreaMO,
        enAreaJP,
    }
