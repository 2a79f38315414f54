    /// <summary>
    /// EChuYun is explicitly 0, and the rest follow implicitly as 1 to 4.
    /// </summary>
    public enum EBottomType
    {
        EChuYun = 0,
        EWuJu,
        EJiuJing,
        EJiChuan,
        EAshi,
    }
