/// <summary>
/// Settings the whole client shares; m_Language picks the language columns of the config tables.
/// </summary>
public class CommonUseConfig
{
    public static ELanguage m_Language = ELanguage.enZh_cn;
}
