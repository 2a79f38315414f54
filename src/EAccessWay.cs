    /// <summary>
    /// Members are implicitly numbered, so enNone is 0, enPve 1 and enNormal 2.
    /// </summary>
    public enum EAccessWay
    {
        enNone,
        enPve,
        enNormal
    }
