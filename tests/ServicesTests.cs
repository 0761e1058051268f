using Game;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>Game services (issue 8): scenes and terrain, audio, effect pool, visual helpers.</summary>
public class ServicesTests
{
    static LuaScriptMgr NewVM()
    {
        EngineLoop.Reset();
        Application.dataPath = Repo.DataPath;
        LuaScriptMgr mgr = new LuaScriptMgr();
        mgr.Start();
        return mgr;
    }

    static LuaFunction Fn(LuaScriptMgr mgr, string body)
    {
        return (LuaFunction)mgr.DoString("return function(...) " + body + " end")[0];
    }

    [Fact]
    public void EffectPoolHandsOutClonesAndTakesThemBack()
    {
        EngineLoop.Reset();
        GameObject fx = new GameObject("fx");
        EffectPool.CacheAddEffect("fx/hit", fx);

        GameObject a = EffectPool.CacheGetEffectByPath("fx/hit", new Vector3(1, 2, 3));
        Assert.NotSame(fx, a);
        Assert.False(a.activeSelf);
        Assert.Equal(new Vector3(1, 2, 3), a.transform.position);
        a.SetActive(true);
        a.SetActive(false);     // taken back: the next request gets it again
        Assert.Same(a, EffectPool.CacheGetEffectByPath("fx/hit", Vector3.zero));
        Assert.Null(EffectPool.CacheGetEffectByPath("fx/none", Vector3.zero));
        EffectPool.CacheClearAllCachedEffect();
    }

    [Fact]
    public void EffectPoolStopsGrowingAtItsLimitAndReusesFromSlotOne()
    {
        EngineLoop.Reset();
        GameObject fx = new GameObject("fx");    // active: counts as playing
        EffectPool.CacheAddEffect("fx/limit", fx);
        var handed = new System.Collections.Generic.List<GameObject>();
        for (int i = 0; i < 3; i++)
        {
            GameObject go = EffectPool.CacheGetEffectByPath("fx/limit", Vector3.zero);
            Assert.DoesNotContain(go, handed);
            go.SetActive(true);
            handed.Add(go);
        }
        // template + caller's object + 3 clones = 5: all busy, so the oldest slots are reused in turn
        Assert.Same(fx, EffectPool.CacheGetEffectByPath("fx/limit", Vector3.zero));
        Assert.Same(handed[0], EffectPool.CacheGetEffectByPath("fx/limit", Vector3.zero));
        EffectPool.CacheClearAllCachedEffect();
    }

    [Fact]
    public void RangeCubeFromLuaShowsAndHidesTheCube()
    {
        LuaScriptMgr mgr = NewVM();
        object[] r = Fn(mgr, @"
            local c = Game.RangeCube.New()
            c:Init(2, 3, -1, 3, {x = 0, y = 0, z = 1}, {r = 1, g = 0, b = 0, a = 1})
            c:Show({x = 5, y = 10, z = 0}, {x = 0, y = 0, z = 0, w = 1})
            c:Hide(0.5)
            return c").Call();
        GameObject cube = GameObject.Find("Cube");
        Assert.True(cube.activeSelf);
        Assert.Equal(new Vector3(5, 11, 1), cube.transform.position);   // y centred in 9..13, then the offset
        Assert.Equal(new Vector3(2, 4, 3), cube.transform.localScale);
        Assert.Equal("Custom/WireFrame", cube.GetComponent<Renderer>().material.shader.name);
        EngineLoop.Frames(10, 0.1f);
        Assert.False(cube.activeSelf);
        ((RangeCube)r[0]).Release();
    }

    [Fact]
    public void CharacterColorFromLuaBlendsRimColourAndRestoresIt()
    {
        LuaScriptMgr mgr = NewVM();
        GameObject body = new GameObject("body"), mesh = new GameObject("mesh");
        mesh.transform.parent = body.transform;
        Material m = new Material(Shader.Find("Rim"));
        m.SetColor("_RimColor", Color.black);
        m.SetFloat("_RimPower", 5);
        mesh.AddComponent<SkinnedMeshRenderer>().sharedMaterial = m;
        CharacterColor cc = body.AddComponent<CharacterColor>();
        Material inst = mesh.GetComponent<SkinnedMeshRenderer>().materials[0];

        Fn(mgr, @"local cc = ...
            cc.fromColor = {r = 0, g = 0, b = 0, a = 1}
            cc.toColor = {r = 1, g = 0, b = 0, a = 1}
            cc:SetRimPowerEnd(3)
            cc:SetDuringTime(4)").Call(cc);
        EngineLoop.Frames(2);
        Assert.Equal(new Color(0.5f, 0, 0, 1), inst.GetColor("_RimColor"));
        Assert.Equal(2f, inst.GetFloat("_RimPower"), 3);    // 1 -> 3 halfway
        Fn(mgr, "(...):SetEnable(false)").Call(cc);
        Assert.Equal(Color.black, inst.GetColor("_RimColor"));
        Assert.Equal(5f, inst.GetFloat("_RimPower"));
    }
}
