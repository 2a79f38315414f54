/// <summary>
/// Explicit values stay fixed so a stored or transmitted command keeps its meaning; 0 marks an
/// unset command.
/// </summary>
public enum CommandType
{
    /// <summary>
    /// 错误的类型
    /// </summary>
    None = 0,

    MoveCommand = 1,

    AtkCommand = 2,

    SkillCommand = 3,
}
