    //无限城排行榜类型
    public enum EInfiniteRankType
    {
        enTodayRank = 0,//今日排行榜
        enYesterdayRank = 1,//昨日排行榜
    }
