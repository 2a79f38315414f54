    /// <summary>
    /// 新手引导枚举类型
    /// </summary>
    public enum ETriggerGuide
    {
        EDialogue_1 = 1,              //显示剩余天数的对话框
        ECreateTrainingGrounds = 2,   //提示创建练兵场
        EConfirmCreateTrainingGrounds = 3,      //确认创建练兵场
        EClickTrainingGrounds = 4,    //点击练兵场
        EEnterTrainingGrounds = 5,    //进入练兵场（信长的UI）
        EClickTrainingBtn = 6,        //点击士兵训练
        EClickSkillTab = 7,           //点击战术训练Tab
        EClickSkillTraining = 8,      //点击战术训练，返回练兵场UI
        EDialogue_2 = 9,              //武将进阶对话框
        ELeaderAdvanced = 10,         //武将进阶
        EChooseLeader = 11,           //选择武将
        EClickLeaderAdvancedTab = 12, //点击武将进阶Tab
        EClickAdvanced = 13,          //点击进阶，返回练兵场UI
        EClickDialog_1 = 14,          //点击[对话框
        EDialogue_3 = 15,             //创建铁匠铺对话框
        ECreateSmithy = 16,           //提示创建铁匠铺
		EConfirmCreateSmithy = 17,	//确认创建铁匠铺
		EClickSmithy = 18,            //点击铁匠铺
        EEnterSmithy = 19,            //进入铁匠铺
        EClickDialog_2 = 20,          //点击]对话框
        EDialogue_5 = 21, // 乱舞之巅 英雄榜 对话框 槍兵之主
        EArena = 22,	//乱舞之巅 功能引导
        EClickDialog_4 = 23, 		// 点击对话框
        ERanking = 24,	// 引导到排行榜
        EClickDialog_5 = 25, 		// 点击对话框
        EExchange = 26,	// 兑换引导
        EClickDialog_6 = 27, 		// 点击对话框
        EClickBattle = 28,	//点击战斗按钮
        EClickFormation = 29,	//点击布阵按钮
        EClickAddFirstLeader = 30,	//点击第一个武将位置
        EClickFirstLeader = 31,	//选中第一个武将
        EClickSecLeader = 32,	//选中第二个武将
        EClickThirLeader = 33,	//选中第三个武将
        EClickSaveFormation = 34,	//点击保存阵容
        EReturnArena = 35,	//返回战场引导
        EClickDialog_7 = 36, 		// 点击对话框
    }
