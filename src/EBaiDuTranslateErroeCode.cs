    /// <summary>
    /// Success is 52000, and the other codes lie in the 52xxx, 54xxx and 58xxx ranges. No member is
    /// 0.
    /// </summary>
    public enum EBaiDuTranslateErroeCode
    {
        Success = 52000,
        TimeOut = 52001,
        SystemErroe = 52002,
        Unauthorized = 52003,
        ParmError = 54000,
        SignError = 54001,
        FrequencyTooFast = 54003,
        MoneyInsufficient = 54004,
        QueryTooFast = 54005,
        IPError = 58000,
        LanguageError = 58001,
    }
