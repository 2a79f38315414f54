using System;

/// <summary>
/// A unit's battle numbers: its hp, which never passes MaxHp nor goes below 0, its attack and how
/// much hp it recovers a second.
/// </summary>
public class UnitBattleCalculateInfo
{
    public int MaxHp;
    public int Atk;
    public float HpRecoverySpeed;   // 每秒回血

    public int Hp { get; private set; }

    public void SetHp(int unitId, int hp, HpChangeReson reason, string desc)
    {
        Hp = Math.Max(0, Math.Min(hp, MaxHp));
    }
}
