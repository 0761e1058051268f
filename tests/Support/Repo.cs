using System.IO;
using Xunit;

// The engine stand-in keeps global state (objects, time, input): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Paths of the checkout the tests run from.</summary>
public static class Repo
{
    public static readonly string Root = Find();

    /// <summary>The player's data path: the Win interface reads its "../Data", the editor tools "../../GameWindows4.2.0/Data".</summary>
    public static string DataPath { get { return Path.Combine(Root, "GameWindows4.2.0", "Game_Data"); } }

    static string Find()
    {
        string dir = System.AppContext.BaseDirectory;
        while (dir != null && !File.Exists(Path.Combine(dir, "Game.csproj")))
            dir = Path.GetDirectoryName(dir);
        return dir;
    }
}
