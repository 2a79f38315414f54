	/// <summary>
	/// Only enOpening is shown normally; the other three states are greyed.
	/// </summary>
	public enum ELeaguePVEActivityState
    {
        enNotInTime = 0,//非活动时间--灰色
        enNotOpen = 1,//没开启--灰色
        enIsDone = 2,//已完成--灰色
        enOpening = 3,//开启中--正常
    }
