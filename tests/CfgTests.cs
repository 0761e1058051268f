/*
 * Loads binary config tables through cfg.CfgMgr and cfg.CfgMgrTask and checks the decoded rows.
 * The constructor copies every shipped .data file into a fresh temp folder; a test overwrites
 * chosen tables there with bytes built by Data, points DataDir.Dir at the folder, calls Load, then
 * reads the static tables. Both managers keep their directory in shared static state, so Dispose
 * puts back the values captured at construction and deletes the folder.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

/// <summary>Binary config tables: cfg.CfgMgr / cfg.CfgMgrTask over the shipped and per-run data.</summary>
public class CfgTests : IDisposable
{
    static readonly string Shipped = Repo.DataPath + "/../../GameWindows4.2.0/Data/config/csv";
    /// <summary>
    /// The "N" format gives 32 hex digits with no dashes, so each test instance gets its own folder
    /// name.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "cfgtests-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Captured before any test changes them, so Dispose can restore them even after a test that
    /// throws.
    /// </summary>
    readonly string savedDir = cfg.CfgMgr.DataDir.Dir, savedTaskDir = cfg.CfgMgrTask.DataDir.Dir;

    public CfgTests()
    {
        // Every table is copied so that Load finds a complete set; only the tables a test passes
        // to Put differ from the shipped ones.
        foreach (var f in Directory.GetFiles(Shipped, "*.data", SearchOption.AllDirectories))
        {
            // Keeps the relative layout, so role/profession.data lands at
            // dir/role/profession.data, the same path Put writes with "/role/profession.data".
            var to = Path.Combine(dir, Path.GetRelativePath(Shipped, f));
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(f, to);
        }
    }

    public void Dispose()
    {
        cfg.CfgMgr.DataDir.Dir = savedDir;
        cfg.CfgMgrTask.DataDir.Dir = savedTaskDir;
        Directory.Delete(dir, true);
    }

    /// <summary>Little-endian ints/longs/floats, one-byte bools, strings as int byte count + UTF-8.</summary>
    internal static byte[] Data(params object[] values)
    {
        // Strings get an explicit int byte count rather than BinaryWriter's own string prefix;
        // "m1" becomes 02 00 00 00 then the two UTF-8 bytes. Any value that is not a string, int,
        // float or bool must be a boxed long, or the cast throws.
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        foreach (var v in values)
        {
            if (v is string s) { var b = Encoding.UTF8.GetBytes(s); w.Write(b.Length); w.Write(b); }
            else if (v is int i) w.Write(i);
            else if (v is float f) w.Write(f);
            else if (v is bool x) w.Write(x);
            else w.Write((long)v);
        }
        return ms.ToArray();
    }

    /// <summary>
    /// The table path starts with "/" and is appended to dir; its folder must already exist, which
    /// the constructor's copies ensure for shipped tables.
    /// </summary>
    void Put(string table, byte[] data) { File.WriteAllBytes(dir + table, data); }

    /// <summary>profession.data with one row per faction (model "m" + faction, default weapon 100 + faction).</summary>
    static byte[] Professions(params int[] factions)
    {
        // The row count comes first, then each row's fields in order; Professions(1, 2) gives
        // count 2 and rows whose faction, model names and default weapon are 1, "m1", "m1b", 101
        // and 2, "m2", "m2b", 102.
        var rows = new System.Collections.Generic.List<object> { factions.Length };
        foreach (int f in factions)
            rows.AddRange(new object[] { f, "name", "icon", true, "m" + f, "m" + f + "b", 5, "act", 100 + f, 0, 0 });
        return Data(rows.ToArray());
    }

    [Fact]
    public void ShippedTablesLoad()
    {
        cfg.CfgMgr.DataDir.Dir = Shipped;
        cfg.CfgMgr.Load();
        cfg.CfgMgrTask.DataDir.Dir = Shipped;
        cfg.CfgMgrTask.Load();
        // The shipped profession table holds no rows, while the single-row huiwu and roleconfig
        // tables exist.
        Assert.Empty(cfg.CfgMgr.profession);
        Assert.NotNull(cfg.CfgMgr.huiwu);
        Assert.NotNull(cfg.CfgMgrTask.roleconfig);
    }

    [Fact]
    public void LoadFillsKeyedSingleAndPolymorphicTables()
    {
        Put("/role/profession.data", Professions(1, 2));
        // Polymorphic rows start with their type name: a ControllerAI keyed 7 with a two-entry
        // controllers list {3, 4}, then a BossAI keyed 8.
        Put("/ai/ai.data", Data(2, "cfg.ai.ControllerAI", 7, 2, 3, 4, "cfg.ai.BossAI", 8));
        // The nested activity object is written inline, type name first, inside the
        // IntervalController row keyed 5.
        Put("/controller/globalcontroller.data", Data(1, "cfg.controller.IntervalController", 5, "n", "i", "o", 1.5f, 2, 3,
            "cfg.controller.Normal", 10, 30, 2026, 12, 13, 7));
        Put("/lottery/lotterytexture.data", Data(1, 300, "lt", "a", "b", "c", "d", 2, 1, "one", "t1", "c1", 9, "nine", "t9", "c9"));
        // A single-row table: count 1, then the basic list (one entry, 11) and the advance list
        // (two entries, 21 and 22).
        Put("/fight/attrsequence.data", Data(1, 1, 11, 2, 21, 22));
        cfg.CfgMgr.DataDir.Dir = dir;
        cfg.CfgMgr.Load();

        var p = cfg.CfgMgr.profession[2];
        Assert.Equal(new object[] { 2, "m2", "m2b", 102, true }, new object[] { p.faction, p.modelname, p.modelname2, p.defaultweaponid, p.isopen });
        Assert.Equal(new[] { 3, 4 }, ((cfg.ai.ControllerAI)cfg.CfgMgr.ai[7]).controllers);
        Assert.IsType<cfg.ai.BossAI>(cfg.CfgMgr.ai[8]);
        var g = (cfg.controller.IntervalController)cfg.CfgMgr.globalcontroller[5];
        Assert.Equal((1.5f, 7), (g.duration, g.intervaldays));
        Assert.IsType<cfg.controller.Normal>(g.activity);
        Assert.Equal("nine", cfg.CfgMgr.lotterytexture[300].texturedetail[9].desc);
        Assert.Equal(new[] { 11 }, cfg.CfgMgr.attrsequence.basic.ConvertAll(a => a.type));
        Assert.Equal(new[] { 21, 22 }, cfg.CfgMgr.attrsequence.advance.ConvertAll(a => a.type));

        // CfgMgrTask reads the same folder, so its profession and ai tables come from the files
        // written above.
        cfg.CfgMgrTask.DataDir.Dir = dir;
        cfg.CfgMgrTask.Load();
        Assert.Equal("m1", cfg.CfgMgrTask.profession[1].modelname);
        Assert.Equal(new[] { 3, 4 }, ((cfg.ai.ControllerAI)cfg.CfgMgrTask.ai[7]).controllers);
    }

    [Fact]
    public void NestedExpressionsReadInPlace()
    {
        // No row count here: each object's type name is followed by its fields in pre-order, so
        // If2 reads And(Not(True), Or(False, Not(False))), then Print "yes", then NULL, and Print
        // "after" follows as a second object.
        Put("/expr.data", Data("cfg.ai.If2", "cfg.ai.And", "cfg.ai.Not", "cfg.ai.True", "cfg.ai.Or", "cfg.ai.False", "cfg.ai.Not", "cfg.ai.False",
            "cfg.ai.Print", "yes", "cfg.ai.NULL", "cfg.ai.Print", "after"));
        var fs = cfg.DataStream.Create(dir + "/expr.data", null);
        // GetString reads the type name and GetObject builds that type; the final assertion shows
        // the read stops exactly at the end of the If2.
        var e = (cfg.ai.If2)fs.GetObject(fs.GetString());
        var and = (cfg.ai.And)e.condition;
        Assert.IsType<cfg.ai.True>(((cfg.ai.Not)and.condition1).condition);
        var or = (cfg.ai.Or)and.condition2;
        Assert.IsType<cfg.ai.False>(or.condition1);
        Assert.IsType<cfg.ai.False>(((cfg.ai.Not)or.condition2).condition);
        Assert.Equal("yes", ((cfg.ai.Print)e.iftrue).text);
        Assert.IsType<cfg.ai.NULL>(e.iffalse);
        Assert.Equal("after", ((cfg.ai.Print)fs.GetObject(fs.GetString())).text);
    }

    [Theory]
    [InlineData("/role/profession.data", "repeated key", typeof(ArgumentException), "same key")]
    [InlineData("/fight/attrsequence.data", "two rows", typeof(Exception), "single config size!=1")]
    [InlineData("/role/profession.data", "truncated", typeof(EndOfStreamException), "profession.data")]
    [InlineData("/ai/ai.data", "unknown type", typeof(Exception), "cfg.ai.Nothing")]
    public void BadTableStopsLoad(string table, string bad, Type error, string message)
    {
        // "repeated key" uses Professions(1, 1), two rows with key 1; "truncated" cuts the last
        // three bytes from it, so the final int cannot be read.
        var data = bad == "two rows" ? Data(2, 0, 0, 0, 0) : bad == "unknown type" ? Data(1, "cfg.ai.Nothing", 1) : Professions(1, 1);
        Put(table, bad == "truncated" ? data[..^3] : data);
        cfg.CfgMgr.DataDir.Dir = dir;
        // Assert.Throws with a Type needs that exact type, so the Exception cases pass only for a
        // plain System.Exception.
        var e = Assert.Throws(error, () => cfg.CfgMgr.Load());
        Assert.Contains(message, e.Message);
    }

    [Fact]
    public void KeyedListsHoldEveryEntryInStreamOrder()
    {
        Put("/pet/petai.data", Data(1, 9, 2, 101, 1, 5, 102, 2, 0)); // pet 9: skills 101 and 102
        cfg.CfgMgr.DataDir.Dir = dir;
        cfg.CfgMgr.Load();
        var pet = cfg.CfgMgr.petai[9];
        Assert.Equal(new[] { 101, 102 }, pet.ai.ConvertAll(a => a.skill));
        // The keyed index and the list hold the same entry object, not copies.
        Assert.Same(pet.ai[1], pet.ai_skill[102]);
    }
}
