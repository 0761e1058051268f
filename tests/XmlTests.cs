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
    readonly string dir = Path.Combine(Path.GetTempPath(), "xmltests-" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        if (Directory.Exists(dir))
            Directory.Delete(dir, true);
    }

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
        model.SaveAConfig(path);

        var back = new Skill.ModelActions();
        back.LoadAConfig(path);

        AssertSame(model, back);
        Assert.IsType<Skill.FlyWeapon>(back.skillactions["skill01"].actions[1]);
        Assert.Single(back.skillactions["skill01"].GetAttacks());
    }

    [Fact]
    public void AiExpressionTreeRoundTripsAsDynamicObject()
    {
        var seq = new Xai.Sequence();
        var cond = new Xai.And { condition1 = new Xai.True(), condition2 = new Xai.Not { condition = new Xai.False() } };
        seq.exprs.Add(new Xai.If { condition = cond, iftrue = new Xai.Print { text = "  spaced\r\n" } });
        seq.exprs.Add(new Xai.Print());
        string path = Path.Combine(dir, "ai.xml");
        seq.SaveAConfig(path);

        var doc = new XmlDocument();
        doc.Load(path);
        var back = XmlMarshaller.ReadDynamicObject<Xai.Expression>(doc.DocumentElement, "xml.cfg.ai");

        AssertSame(seq, back);
    }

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
            Assert.True(expected == actual, path + ": one side is null");
            return;
        }
        Assert.True(expected.GetType() == actual.GetType(), path + ": " + expected.GetType() + " != " + actual.GetType());
        if (expected is string || expected.GetType().IsPrimitive)
        {
            Assert.True(expected.Equals(actual), path + ": " + expected + " != " + actual);
        }
        else if (expected is IDictionary)
        {
            var a = (IDictionary)actual;
            Assert.Equal(((IDictionary)expected).Count, a.Count);
            foreach (DictionaryEntry e in (IDictionary)expected)
                AssertSame(e.Value, a[e.Key], path + "[" + e.Key + "]");
        }
        else if (expected is IList)
        {
            var e = (IList)expected;
            var a = (IList)actual;
            Assert.True(e.Count == a.Count, path + ": count " + e.Count + " != " + a.Count);
            for (int i = 0; i < e.Count; i++)
                AssertSame(e[i], a[i], path + "[" + i + "]");
        }
        else
        {
            foreach (FieldInfo f in expected.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                AssertSame(f.GetValue(expected), f.GetValue(actual), path + "." + f.Name);
        }
    }
}
