    /// <summary>
    /// Attribute identifiers with explicit, non-contiguous numbers from 200 to 293. No member is 0,
    /// so a default value matches none of them.
    /// </summary>
    public enum EAttribute
    {
        enHp = 200,
        enAttack = 201,
        enDefence = 202,
        enTacticsAtk = 203,
        enTacticsDef = 204,
        enMiss = 207,
        enCrit = 208,
        enRecoveryHp = 209,
        enHit = 255,
        enCritDamage = 256,
        enTacticsCrit=288,
        enTacticsResistance =289,
        enTacticsPenetration =290,

        enForce = 291,
        enPloy= 292,
        enGuide =293,
    }
