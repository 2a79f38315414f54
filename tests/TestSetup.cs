using System;
using System.IO;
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
