    /// <summary>
    /// enNone is the implicit 0, and the strategies take explicit values 101 to 104.
    /// </summary>
    public enum EAiStrategy
    {
        enNone,
        enDefence = 101,
        enAttack = 102,
        enRaid = 103,
        enSneak = 104,
    }
