/*
 * Tests the XML config layer. Skill and AI object graphs make a round trip through SaveAConfig
 * with LoadAConfig or ReadDynamicObject, and a reflective deep comparison checks the result. Other
 * tests check the messages for bad dynamic types, map entries and enum values. Further tests run
 * the skill editor's settings over a temp copy of the shipped data with binary tables written for
 * the run, and copy timeline parts between skill actions, expecting ids to be remapped.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using Xunit;
using xml.cfg;
using Xai = xml.cfg.ai;
using Skill = xml.cfg.skill;

public class XmlTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance per test and calls Dispose after it, so each test gets its own
    /// temp folder, which is then deleted.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "xmltests-" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        if (Directory.Exists(dir))
            Directory.Delete(dir, true);
    }

    /// <summary>
    /// The sample covers a map keyed by action name, nested lists of mixed action subclasses,
    /// non-ASCII names, an empty name, and a name with XML special characters that must be escaped
    /// and restored.
    /// </summary>
    static Skill.ModelActions SampleModel()
    {
        var m = new Skill.ModelActions { modelname = "m01", basemodelname = "玩家基类" };
        var idle = new Skill.ModelAction { actionname = "idle", actionfile = "idle", actionspeed = 1.25f, loopplay = 1 };
        var effect = new Skill.Effect { id = 1, name = "a <&> b" };
        effect.actions.Add(new Skill.ParticleEffect { timeline = 0.1f, id = 3, path = "sfx/hit", followdirection = true });
        effect.actions.Add(new Skill.ShakeScreen { timeline = 0.3f });
        idle.effects.Add(effect);
        idle.actions.Add(new Skill.Movement { timeline = 0.2f, duration = 0.5f, speed = 3 });
        m.actions.Add(idle.actionname, idle);

        var s = new Skill.SkillAction { actionname = "skill01", needtarget = true, attackrange = 4.5f, relatetype = 2 };
        var list = new Skill.AttackList { id = 1, name = "" };
        list.attacks.Add(new Skill.Attack { id = 7, hitzoneid = 2, beattackeffectid = 3, timeline = 0.4f });
        s.attacklists.Add(list);
        s.hitzones.Add(new Skill.HitZone { id = 2, shape = Skill.HitZone.CYLINDER, xlength = 1.5f, maxtarget = 5 });
        s.beattackeffects.Add(new Skill.BeAttackEffect { id = 3, defenceraction = "hit", curve = 1 });
        s.actions.Add(new Skill.Attack { id = 9, timeline = 0.5f });
        s.actions.Add(new Skill.FlyWeapon { id = 4, effectid = 1, tracecurveid = 2, offsety = 1.1f, bulletradius = 0.3f, passbody = true });
        s.actions.Add(new Skill.Bomb { id = 5, spawntype = Skill.SpawnObject.SPAWNTYPE_BOMB, life = 2, attacklistid = 1 });
        m.skillactions.Add(s.actionname, s);
        return m;
    }

    [Fact]
    public void SkillModelRoundTripsThroughAFile()
    {
        var model = SampleModel();
        string path = Path.Combine(dir, "modelactions", "m01.xml");
        // The modelactions subfolder does not exist yet, so the save has to create it for this
        // test to pass.
        model.SaveAConfig(path);

        var back = new Skill.ModelActions();
        back.LoadAConfig(path);

        AssertSame(model, back);
        // Beyond deep equality, the second action must come back as its concrete FlyWeapon type.
        // GetAttacks must yield a single entry, although the sample holds two Attack objects: one
        // in actions and one inside attacklists.
        Assert.IsType<Skill.FlyWeapon>(back.skillactions["skill01"].actions[1]);
        Assert.Single(back.skillactions["skill01"].GetAttacks());
    }

    [Fact]
    public void AiExpressionTreeRoundTripsAsDynamicObject()
    {
        var seq = new Xai.Sequence();
        var cond = new Xai.And { condition1 = new Xai.True(), condition2 = new Xai.Not { condition = new Xai.False() } };
        // The leading spaces and CR LF in the text check that whitespace survives; the second
        // Print keeps its default fields.
        seq.exprs.Add(new Xai.If { condition = cond, iftrue = new Xai.Print { text = "  spaced\r\n" } });
        seq.exprs.Add(new Xai.Print());
        string path = Path.Combine(dir, "ai.xml");
        seq.SaveAConfig(path);

        var doc = new XmlDocument();
        doc.Load(path);
        // The root element is read as an Expression whose concrete types are looked up in the
        // "xml.cfg.ai" namespace. AssertSame then requires Sequence, If, And, Not, True, False and
        // Print to come back as exactly those types.
        var back = XmlMarshaller.ReadDynamicObject<Xai.Expression>(doc.DocumentElement, "xml.cfg.ai");

        AssertSame(seq, back);
    }

    /// <summary>
    /// The cases are an unknown type name, a missing type attribute, and naming the Expression base
    /// type itself. In the first and third cases the message carries the fully qualified name.
    /// </summary>
    [Theory]
    [InlineData("<Sequence><exprs><Print type=\"Nope\"/></exprs></Sequence>", "xml.cfg.ai.Nope")]
    [InlineData("<Sequence><exprs><Print/></exprs></Sequence>", "no type")]
    [InlineData("<Sequence><exprs><Print type=\"Expression\"/></exprs></Sequence>", "xml.cfg.ai.Expression")]
    public void UnknownDynamicTypeFails(string text, string message)
    {
        var doc = new XmlDocument();
        doc.LoadXml(text);
        var e = Assert.ThrowsAny<Exception>(() => new Xai.Sequence().Read(doc.DocumentElement));
        Assert.Contains(message, e.Message);
    }

    /// <summary>
    /// A map entry must hold exactly one key, so both a missing key and a repeated key are
    /// rejected.
    /// </summary>
    [Theory]
    [InlineData("<entry><value type=\"ModelAction\"/></entry>", "no <key>")]
    [InlineData("<entry><key>a</key><key>b</key><value/></entry>", "more than one <key>")]
    public void MapEntryNeedsOneKey(string entry, string message)
    {
        var doc = new XmlDocument();
        doc.LoadXml("<ModelActions><actions>" + entry + "</actions></ModelActions>");
        var e = Assert.ThrowsAny<Exception>(() => new Skill.ModelActions().Read(doc.DocumentElement));
        Assert.Contains(message, e.Message);
    }

    [Fact]
    public void WriteChecksEnumValues()
    {
        // modeltype is a plain string, so an invalid value such as "Hero" can be assigned. The
        // check only fires when Write runs, and it puts the bad value in the message.
        var model = new xml.cfg.character.Model { modeltype = "Player" };
        model.SaveAConfig(Path.Combine(dir, "ok.xml"));
        model.modeltype = "Hero";
        var e = Assert.ThrowsAny<Exception>(() => model.Write(new StringWriter()));
        Assert.Contains("Hero", e.Message);
    }

    /// <summary>Same runtime types and equal field values all the way down.</summary>
    static void AssertSame(object expected, object actual, string path = "")
    {
        if (expected == null || actual == null)
        {
            // Passes when both sides are null and fails when only one is, naming the path.
            Assert.True(expected == actual, path + ": one side is null");
            return;
        }
        // Runtime types must be identical, not merely assignable.
        Assert.True(expected.GetType() == actual.GetType(), path + ": " + expected.GetType() + " != " + actual.GetType());
        if (expected is string || expected.GetType().IsPrimitive)
        {
            // Floats are compared exactly, so values such as 0.1f must be written and parsed
            // without any loss.
            Assert.True(expected.Equals(actual), path + ": " + expected + " != " + actual);
        }
        else if (expected is IDictionary)
        {
            // Dictionaries are matched by count and then by key lookup, so order does not matter.
            // A key missing from actual reads as null and then fails the null check above.
            var a = (IDictionary)actual;
            Assert.Equal(((IDictionary)expected).Count, a.Count);
            foreach (DictionaryEntry e in (IDictionary)expected)
                AssertSame(e.Value, a[e.Key], path + "[" + e.Key + "]");
        }
        else if (expected is IList)
        {
            // Lists are compared in order, element by element.
            var e = (IList)expected;
            var a = (IList)actual;
            Assert.True(e.Count == a.Count, path + ": count " + e.Count + " != " + a.Count);
            for (int i = 0; i < e.Count; i++)
                AssertSame(e[i], a[i], path + "[" + i + "]");
        }
        else
        {
            // Any other object is compared through its public instance fields only. The path grows
            // as, for example, ".skillactions[skill01].actions[1].passbody".
            foreach (FieldInfo f in expected.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                AssertSame(f.GetValue(expected), f.GetValue(actual), path + "." + f.Name);
        }
    }
}

/// <summary>The skill editor model over a temp copy of the shipped data with tables made for the run.</summary>
public class SkillEditorTests : IDisposable
{
    readonly string root = Path.Combine(Path.GetTempPath(), "skilleditor-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Both static values are saved so Dispose can restore them and neither leaks into later tests.
    /// </summary>
    readonly string savedDataPath = UnityEngine.Application.dataPath, savedCfgDir = cfg.CfgMgr.DataDir.Dir;

    public SkillEditorTests()
    {
        // The config and csv folders are copied with their relative layout, so the editor reads
        // and writes copies rather than the checkout.
        foreach (var dir in new[] { "GameWindows4.2.0/Data/config", "csv" })
            foreach (var f in Directory.GetFiles(Path.Combine(Repo.Root, dir), "*", SearchOption.AllDirectories))
            {
                var to = Path.Combine(root, Path.GetRelativePath(Repo.Root, f));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to);
            }
        UnityEngine.Application.dataPath = Path.Combine(root, "GameWindows4.2.0", "Game_Data");
    }

    public void Dispose()
    {
        UnityEngine.Application.dataPath = savedDataPath;
        cfg.CfgMgr.DataDir.Dir = savedCfgDir;
        Directory.Delete(root, true);
    }

    /// <summary>A table file: row count, then each value (int, float, bool, string as byte count + UTF-8).</summary>
    void Table(string name, params object[] values)
    {
        // Strings are written as an int byte count plus raw bytes, not with
        // BinaryWriter.Write(string) and its 7-bit length prefix. Any value that is not a string,
        // int or float is cast to bool, so other types throw.
        var w = new BinaryWriter(File.Create(Path.Combine(root, "GameWindows4.2.0/Data/config/csv", name)));
        foreach (var v in values)
        {
            if (v is string s) { var b = System.Text.Encoding.UTF8.GetBytes(s); w.Write(b.Length); w.Write(b); }
            else if (v is int i) w.Write(i);
            else if (v is float f) w.Write(f);
            else w.Write((bool)v);
        }
        // Disposing flushes and closes the file before the editor reads it.
        w.Dispose();
    }

    /// <summary>
    /// One model row of eleven values in which only the type and the name vary; the name fills two
    /// slots.
    /// </summary>
    static object[] Model(int type, string name) { return new object[] { type, name, "", "", name, "", 0f, 2f, 0f, 1f, 0f }; }

    /// <summary>
    /// One skill row of twelve values in which only the id and the action name vary.
    /// </summary>
    static object[] Skill(int id, string action) { return new object[] { id, "s", 0, action, 0, "", "", false, 0f, 0f, 0f, 0 }; }

    [Fact]
    public void ReloadLoadsHostsSavesAndReportsMissingActions()
    {
        // The leading 3 is the row count, followed by three rows.
        var models = new System.Collections.Generic.List<object> { 3 };
        models.AddRange(Model(0, "玩家基类"));
        models.AddRange(Model(1, "m01"));
        models.AddRange(Model(2, "m02"));
        Table("character/model.data", models.ToArray());
        var skills = new System.Collections.Generic.List<object> { 3 };
        skills.AddRange(Skill(101, "skill01"));
        skills.AddRange(Skill(102, "skill02"));
        skills.AddRange(Skill(103, "skill03"));
        Table("skill/skilldmg.data", skills.ToArray());
        // A single row naming m01, followed by skill ids 101 to 103.
        Table("monster/skillmodelbind.data", 1, "m01", 3f, 3, 101, 102, 103);
        // Only m01 gets an action file, holding skill01 with one Attack. skill02 and skill03 have
        // none, and m02 has no file yet.
        var made = new xml.cfg.skill.ModelActions { modelname = "m01", basemodelname = "玩家基类" };
        var skill01 = new xml.cfg.skill.SkillAction { actionname = "skill01" };
        skill01.actions.Add(new xml.cfg.skill.Attack { id = 1 });
        made.skillactions.Add("skill01", skill01);
        made.SaveAConfig(ActionSettings.ModelActionConfigDir + "m01.xml");

        // ReLoadAll is expected to report nothing, as an empty string.
        Assert.Equal("", ActionSettings.ReLoadAll());

        var m02 = new xml.cfg.skill.ModelActions();
        m02.LoadAConfig(ActionSettings.ModelActionConfigDir + "m02.xml");
        // After the reload m02.xml exists with base model 怪物基类, although the test never wrote it.
        Assert.Equal("怪物基类", m02.basemodelname);
        var host = ActionSettings.GetActionHost("m01");
        Assert.Equal("玩家基类", host.BaseModelName);
        Assert.Equal(1, ((xml.cfg.skill.SkillAction)host.GetAction("skill01")).GetAttacks()[0].id);

        var skillShows = new System.Collections.Generic.List<SkillConfig.ShowAction>();
        host.InitShowSkillActions(ref skillShows);
        // The first shown skill is cloned and renamed skill02. Save then gets two empty lists and
        // this one, and the saved keys must be skill01 then skill02, in that order.
        var copy = skillShows[0].Clone();
        copy.action.actionname = "skill02";
        skillShows.Add(copy);
        host.Save(new System.Collections.Generic.List<SkillConfig.ShowAction>(), skillShows, new System.Collections.Generic.List<SkillConfig.ShowAction>());
        var saved = new xml.cfg.skill.ModelActions();
        saved.LoadAConfig(host.FileName);
        Assert.Equal(new[] { "skill01", "skill02" }, saved.skillactions.Keys);

        string report = ActionSettings.GetCheckActionInfo();
        // skill03 is reported as having no action file, and skills that now have actions are not.
        // skill01 is reported for a hit-point count mismatch: 0 in skilldmg against its 1 Attack.
        Assert.Contains("skillid:103    modelname:m01   没有动作文件：skill03", report);
        Assert.DoesNotContain("没有动作文件：skill01", report);
        Assert.DoesNotContain("没有动作文件：skill02", report);
        Assert.Contains("打击点个数不一致：skillid:101 modelname:m01 动作：skill01 【skilldmg:0】【动作:1】", report);
    }
}

public class CopyedActionTests
{
    [Fact]
    public void CopiedTimelinePartsPasteWithFreshIds()
    {
        // Reset because this test creates game objects.
        UnityEngine.EngineLoop.Reset();
        var from = new xml.cfg.skill.SkillAction { actionname = "from" };
        from.hitzones.Add(new xml.cfg.skill.HitZone { id = 1, xlength = 2 });
        from.effects.Add(new xml.cfg.skill.Effect { id = 1 });
        from.beattackeffects.Add(new xml.cfg.skill.BeAttackEffect { id = 1, defencereffectid = 1 });
        from.actions.Add(new xml.cfg.skill.Attack { id = 1, hitzoneid = 1, beattackeffectid = 1 });
        var go = new UnityEngine.GameObject("selected");
        // The selected object carries an AttackItem with id 1 and a MoveItem whose timing and
        // speed must reappear as a Movement.
        go.AddComponent<CinemaDirector.AttackItem>().id = 1;
        var move = go.AddComponent<CinemaDirector.MoveItem>();
        move.speed = 3;
        move.Firetime = 0.5f;
        move.Duration = 1.5f;
        var copy = new CopyedAction();
        copy.CopySelected(new SkillConfig.ShowAction(null, from), new[] { go });

        // The target already uses hit zone 1 and attack 1, so the pasted attack and its copied hit
        // zone are expected under id 2. The hit zone keeps xlength 2 from the source.
        var to = new xml.cfg.skill.SkillAction { actionname = "to" };
        to.hitzones.Add(new xml.cfg.skill.HitZone { id = 1 });
        to.actions.Add(new xml.cfg.skill.Attack { id = 1, hitzoneid = 1 });
        var pasted = (xml.cfg.skill.SkillAction)copy.Prase(new SkillConfig.ShowAction(null, to));

        // Prase edits and returns the target object itself.
        Assert.Same(to, pasted);
        var attack = pasted.GetAttackById(2);
        Assert.Equal(2, attack.hitzoneid);
        Assert.Equal(2, pasted.GetHitZoneById(2).xlength);
        var m = Assert.Single(pasted.actions.FindAll(a => a is xml.cfg.skill.Movement));
        // Firetime becomes the timeline, Duration the duration, and speed carries over.
        Assert.Equal(new[] { 0.5f, 1.5f, 3f }, new[] { m.timeline, ((xml.cfg.skill.Movement)m).duration, ((xml.cfg.skill.Movement)m).speed });
        // Pasting into a ModelAction yields null.
        Assert.Null(copy.Prase(new SkillConfig.ShowAction(null, new xml.cfg.skill.ModelAction())));
    }

    [Fact]
    public void PastedReferencesMoveOnceToTheirOwnItemsNewIds()
    {
        UnityEngine.EngineLoop.Reset();
        var from = new Skill.SkillAction { actionname = "from" };
        for (int i = 1; i <= 2; i++)
        {
            from.effects.Add(new Skill.Effect { id = i });
            from.hitzones.Add(new Skill.HitZone { id = i });
            from.beattackeffects.Add(new Skill.BeAttackEffect { id = i, defencereffectid = i });
            from.actions.Add(new Skill.Attack { id = i, hitzoneid = i, beattackeffectid = i });
        }
        from.actions.Add(new Skill.FlyWeapon { id = 5, effectid = 1, beattackeffectid = 1 });
        var gos = new[] { new UnityEngine.GameObject("a1"), new UnityEngine.GameObject("a2"), new UnityEngine.GameObject("fly") };
        gos[0].AddComponent<CinemaDirector.AttackItem>().id = 1;
        gos[1].AddComponent<CinemaDirector.AttackItem>().id = 2;
        gos[2].AddComponent<CinemaDirector.SpawnObjectItem>().id = 5;
        var copy = new CopyedAction();
        copy.CopySelected(new SkillConfig.ShowAction(null, from), gos);

        // The target already uses id 1 for an effect, a hit zone and a be-attack effect, so the
        // copied id-1 items are expected under id 2. Every reference to them must read 2 and must
        // not be shifted again to a later id. That covers the attack's fields, the fly weapon's
        // fields and the be-attack effect's defencereffectid.
        var to = new Skill.SkillAction { actionname = "to" };
        to.effects.Add(new Skill.Effect { id = 1 });
        to.hitzones.Add(new Skill.HitZone { id = 1 });
        to.beattackeffects.Add(new Skill.BeAttackEffect { id = 1, defencereffectid = 1 });
        var pasted = (Skill.SkillAction)copy.Prase(new SkillConfig.ShowAction(null, to));

        Assert.Equal(2, pasted.GetBeAttackEffectById(2).defencereffectid);
        Assert.Equal((2, 2), (pasted.GetAttackById(1).hitzoneid, pasted.GetAttackById(1).beattackeffectid));
        var fly = Assert.Single(pasted.GetFlyWeapons());
        Assert.Equal((2, 2), (fly.effectid, fly.beattackeffectid));
    }
}
