    /// <summary>
    /// 通用——任务（活动）类型
    /// </summary>
    public enum ETaskType
    {
        //可选类型（可领取的类型数字尽量靠前）
        //这样让【领取的停留于前面或者后面】的类型排列更靠前
        enDoing = 0, //未领取
        enDone = 1, //已领取
        enGotReward = 2, //已领奖
    }
