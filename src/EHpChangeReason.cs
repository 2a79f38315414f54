    /// <summary>
    /// There are 20 implicitly numbered reasons, from None at 0 to OutLine at 19. Inserting a
    /// member renumbers every reason after it.
    /// </summary>
    public enum EHpChangeReason
    {
        None,
        CommonAtk,
        SpellAtk,
        SpellCure,
        Resurrect,
        IdleRecovery,
        InitAddHp,
        SummonDie,
        TrancationHp,//瞬间扣血
        Vampire,//吸血
        Henshin,
        ShieldAdd,
        PassiveAtk,
        Reset,
        InfiniteCity,
        ChangeMesh,
        Debug,
        ResurrectCoin,
        CureCanResurrect,
        OutLine,	
    }
