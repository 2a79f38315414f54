    //进入章节选择界面来源
    public enum EFromType
    {
        enPve = 0,//Pve界面
        enMain,//主界面
        enAreaMap,//战场界面
        enActivity,//活动界面
        enRank,//扩张排行榜
        enRank1,//乱舞排行榜
        enFamilyWar,//国战
        enFamilyWar2,//国战 假
        enLeaguePve,//联盟
        enGlobalArena,//诸神之战
    }
