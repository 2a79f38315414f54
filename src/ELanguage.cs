    /// <summary>
    /// enNone is -1, so an unset value of 0 reads as enZh_cn.
    /// </summary>
    public enum ELanguage
    {
        enNone = -1,
        enZh_cn = 0,
		enZh_TW = 1,
        enEn = 2,
        enJa_JP = 3,
    }
