    /// <summary>
    /// 通用资源图标
    /// </summary>
    public enum EResrouceIcon
    {
        //资源的icon----类型
        enGold = 3,
        enHammer = 4,
        /// <summary>
        /// The numbers are explicit, so the listing order does not matter: the members cover 1
        /// through 16 without gaps, and no member equals 0.
        /// </summary>
        enCoin = 1,
        enFood = 2,
        enHeath = 5,
        enPoint = 6,
        enBoxKey = 7,
        enRankStone = 8,
        enRankSoul = 9,
        enPtsp = 10,
        enFriendPoint = 11,
        enContribution = 12,
        enWood = 13,
        wnIron = 14,
        wnReservesNum = 15,
        enVipExp = 16,
    }
