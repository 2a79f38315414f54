		//通用道具类型
    public enum EItemSecondType
    {
        enNone = 0,
        /// <summary>
        /// Explicit value 302; the numbers between 0 and 302 have no member.
        /// </summary>
        enSpiritAnimalDebris = 302,//斗宠碎片
    }
