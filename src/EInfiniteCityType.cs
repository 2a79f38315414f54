    //无限城明细单类型
    public enum EInfiniteCityType
    {
        enBattleLevel = 1,//关卡
        enBattleExLevel = 2,//战斗经验
        enChestLevel = 3,//宝箱
        enBuffLevel = 4,//buff
    }
