using UnityEngine;
using Tuner.Data;

/// <summary>
/// The class the engine starts. Its public fields are what the scene sets: what to enter, the
/// language and the login reply to use.
/// </summary>
public class GameMain : MonoBehaviour
{
    public ELanguage m_language = ELanguage.enZh_cn;

    void Start()
    {
        CommonUseConfig.m_Language = m_language;
        // Every table in Resources/tables, by the name of its row class.
        foreach (Object asset in Resources.LoadAll("tables"))
        {
            TextAsset table = asset as TextAsset;
            TDRoot.AddTable(table.name, table.bytes);
        }
    }
}
