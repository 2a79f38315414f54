    //聊天类型
    public enum EChatType
    {
        enWorld = 0,//世界
        enPlayer = 1,//个人
		enLeague,//联盟
		enArea,//阵营

	}
