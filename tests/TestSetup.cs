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

    // Each placed building as "type side position".
    public static string[] Buildings(ModuleAstarBattle battle)
    {
        return battle.GetUnitMgr().GetBuildingList().Select(b => b.BuildingType + " " + b.SideId + " " + b.LogicPos).ToArray();
    }
}
