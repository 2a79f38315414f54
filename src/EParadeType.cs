    /// <summary>
    /// The values are explicit and run 0 to 2, so enAttribute is the default.
    /// </summary>
    public enum EParadeType
    {
        enAttribute = 0,
        enSkill = 1,
        enTalent = 2,
        
    }
