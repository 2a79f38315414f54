using System;
using System.IO;
using System.Linq;
using Xunit;

// The engine's scene, the tables and the managers are static, as in the game: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A resource folder that a test makes; the engine loads from it until the test ends.
/// </summary>
public sealed class TempResources : IDisposable
{
    public readonly string Root = Path.Combine(Path.GetTempPath(), "gametest-" + Guid.NewGuid().ToString("N"));

    public TempResources()
    {
        Directory.CreateDirectory(Root);
        UnityEngine.Resources.RootPath = Root;
    }

    public void Write(string relativePath, string text)
    {
        string path = Path.Combine(Root, relativePath);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
    }

    public void Delete(string relativePath)
    {
        File.Delete(Path.Combine(Root, relativePath));
    }

    public void Dispose()
    {
        UnityEngine.Resources.RootPath = null;
        Directory.Delete(Root, true);
    }
}

/// <summary>
/// What the battle and team tests read back.
/// </summary>
public static class TestUtil
{
    // What the action printed (Debug.Log and Debug.LogError write to the console).
    public static string Log(Action action)
    {
        TextWriter stdout = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(stdout);
        }
        return log.ToString();
    }

    // A table from rows whose cells are split by '|'; column types I int, F float, S string, L int list or a FIELD_TYPE.
    public static void Table(string name, string types, params string[] rows)
    {
        string head = string.Join("\t", types.Split(' ').Select(t => t.StartsWith("T_") ? t : t == "I" ? "T_INT" : t == "F" ? "T_FLOAT" : t == "S" ? "T_STRING" : "T_intArray"));
        Tuner.Data.TDRoot.AddTable(name, System.Text.Encoding.UTF8.GetBytes(head + "\n" + string.Join("\n", rows).Replace('|', '\t')));
    }

    public static void Frames(int n)
    {
        for (int i = 0; i < n; i++)
        {
            UnityEngine.EngineLoop.RunFrame(1f / 30f);
        }
    }

    // A battle started from GameMain, as the host starts one, after five frames.
    public static ModuleAstarBattle Start(int levelId, EBattleType battleType = EBattleType.Level)
    {
        GameMain main = new UnityEngine.GameObject("GameMain").AddComponent<GameMain>();
        main.m_procedure = ProcedureType.Battle;
        main.m_levelId = levelId;
        main.m_battleType = battleType;
        Frames(5);
        return ((BattleProcedure)main.GetCurProcedure()).GetBattleModule();
    }

    // Each placed building as "type side position".
    public static string[] Buildings(ModuleAstarBattle battle)
    {
        return battle.GetUnitMgr().GetBuildingList().Select(b => b.BuildingType + " " + b.SideId + " " + b.LogicPos).ToArray();
    }
}
