/// <summary>
/// EGreen is 1, so EBlue is 2 and EPurple is 3; None is 0.
/// </summary>
public enum ENUM_EQUIP_Quality_Type
{
    None =0,

    /// <summary>
    /// 绿色品质装备
    /// </summary>
    EGreen = 1,

    /// <summary>
    /// 蓝色品质装备
    /// </summary>
    EBlue,

    /// <summary>
    /// 紫色品质装备
    /// </summary>
    EPurple,
}
