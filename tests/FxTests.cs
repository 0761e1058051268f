using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>Jobs 40-50: effect, camera, spline and scene components run on objects built in code.</summary>
public class FxTests
{
	static GameObject Obj(string name, Transform parent = null, Vector3 pos = default(Vector3))
	{
		var go = new GameObject(name);
		if (parent != null) go.transform.parent = parent;
		go.transform.position = pos;
		return go;
	}

	/// <summary>Adds c with its fields set before Awake/OnEnable, as a scene's serialized values are.</summary>
	static T Add<T>(GameObject go, Action<T> init) where T : Component
	{
		bool active = go.activeSelf;
		go.SetActive(false);
		var c = go.AddComponent<T>();
		init(c);
		go.SetActive(active);
		return c;
	}

	static Renderer Rend(GameObject go, params Material[] mats)
	{
		var r = go.AddComponent<Renderer>();
		r.sharedMaterials = mats.Length > 0 ? mats : new[] { new Material(Shader.Find("Test")) };
		return r;
	}

	static Gradient RedToBlue()
	{
		var g = new Gradient();
		g.SetKeys(new[] { new GradientColorKey(Color.red, 0), new GradientColorKey(Color.blue, 1) }, new[] { new GradientAlphaKey(1, 0), new GradientAlphaKey(0.5f, 1) });
		return g;
	}

	static void Near(Vector3 expected, Vector3 actual, float eps = 1e-3f)
	{
		Assert.True((expected - actual).magnitude < eps, "expected " + expected + " got " + actual);
	}

	static void Near(float expected, float actual, float eps = 1e-3f)
	{
		Assert.True(Math.Abs(expected - actual) < eps, "expected " + expected + " got " + actual);
	}

	static Camera MainCamera(Vector3 pos)
	{
		var go = Obj("Main Camera", null, pos);
		go.tag = "MainCamera";
		return go.AddComponent<Camera>();
	}

	// ---- 40. Effect timing ----

	[Fact]
	public void DestroyAndBoltRemoveTheirObjectsAfterTheirLifetimes()
	{
		EngineLoop.Reset();
		var a = Obj("a");
		Add<Destroy>(a, d => d.lifetime = 0.5f);
		var b = Obj("b");
		b.AddComponent<DestoryBolt>();
		EngineLoop.Frames(11, 0.04f);
		Assert.True(a != null && b != null);
		EngineLoop.Frames(2, 0.04f);
		Assert.True(a == null);
		Assert.True(b != null);
		EngineLoop.Frames(13, 0.04f);
		Assert.True(b == null);
	}

	[Fact]
	public void DelayShowShowsEachObjectAtItsDelayInMilliseconds()
	{
		EngineLoop.Reset();
		var root = Obj("root");
		var items = Enumerable.Range(0, 4).Select(i => Obj("i" + i, root.transform).transform).ToArray();
		// The fourth has no delay entry and shows on the first Update.
		var show = Add<tp_ObjDelayShow>(root, c => { c.DelayTransforms = items; c.m_DelayTimes = new float[] { 300, 100, 0 }; });
		Assert.All(items, t => Assert.False(t.gameObject.activeSelf));
		var shownAt = new float[4];
		for (int f = 0; f < 20; f++)
		{
			EngineLoop.Frame(0.025f);
			for (int i = 0; i < 4; i++)
				if (shownAt[i] == 0 && items[i].gameObject.activeSelf) shownAt[i] = Time.time;
		}
		Assert.InRange(shownAt[0], 0.3f, 0.33f);
		Assert.InRange(shownAt[1], 0.1f, 0.13f);
		Assert.InRange(shownAt[2], 0.02f, 0.03f);
		Assert.InRange(shownAt[3], 0.02f, 0.03f);
		// Each enable hides them again and restarts the delays from that time.
		show.enabled = false;
		Assert.All(items, t => Assert.False(t.gameObject.activeSelf));
		show.enabled = true;
		EngineLoop.Frames(3, 0.025f);
		Assert.True(items[2].gameObject.activeSelf);
		Assert.False(items[1].gameObject.activeSelf);
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	public void RandomBurstsStartAfterTheDelayStayInTheirShapeAndReturnToThePool(int type)
	{
		EngineLoop.Reset();
		var root = Obj("root");
		var tpl = Obj("tpl", root.transform);
		Add<tp_ObjDelayShowRandom>(root, c =>
		{
			c.EffectTransform = tpl.transform; c.delaytime = 0.5f; c.frequency = 0.2f; c.maxcount = 3; c.life = 0.3f;
			c.type = type; c.xlength = 2; c.ylength = 1; c.zlength = 2;
		});
		Assert.False(tpl.activeSelf);
		var seen = new Dictionary<Transform, float>();
		for (int f = 0; f < 50; f++)
		{
			EngineLoop.Frame(0.04f);
			foreach (Transform t in root.transform)
				if (t != tpl.transform && t.gameObject.activeSelf)
				{
					if (!seen.ContainsKey(t)) seen[t] = Time.time;
					var p = t.localPosition;
					Assert.InRange(p.y, -0.5f, 0.5f);
					if (type == 0) { Assert.InRange(p.x, -1f, 1f); Assert.InRange(p.z, -1f, 1f); }
					else Assert.True(new Vector2(p.x, p.z).magnitude <= 1.0001f);
				}
		}
		Assert.InRange(seen.Values.Min(), 0.5f, 0.6f);
		// The third burst reuses the first copy, back in the pool after its life.
		Assert.Equal(3, root.transform.childCount);
		foreach (Transform t in root.transform) Assert.False(t.gameObject.activeSelf);
	}

	[Fact]
	public void NcComponentsHideThemselvesAndForwardActivationToTheirLink()
	{
		EngineLoop.Reset();
		var gone = Obj("gone");
		gone.AddComponent<NcDontActive>();
		Assert.False(gone.activeSelf);
		EngineLoop.Frame();
		Assert.True(gone == null);

		var parent = Obj("parent");
		var link = Obj("link");
		Assert.Same(link, NcDetachObject.Create(parent, link).m_LinkGameObject);
		NsEffectManager.SetActiveRecursively(parent, false);
		Assert.False(link.activeSelf);
		NsEffectManager.SetActiveRecursively(parent, true);
		Assert.True(link.activeSelf);
	}

	// ---- 41. Material, vertex-colour and UV animation ----

	[Fact]
	public void RampsReachTheirEndValuesOverTheirTimes()
	{
		EngineLoop.Reset();
		var grey = new Color(0.5f, 0.5f, 0.5f, 1);
		var v = Obj("vertex");
		var mf = v.AddComponent<MeshFilter>();
		mf.sharedMesh = new Mesh { vertices = new Vector3[3], colors = new[] { grey, grey, Color.white } };
		Add<FX_ColorRamp>(v, c => { c.ColorOverLife = RedToBlue(); c.transparentTime = 1; });

		var m = Obj("material");
		var r = Rend(m);
		Add<FX_MaterialColorRamp>(m, c => { c.ColorOverLife = RedToBlue(); c.ColorIndex = 1; c.transparentTime = 0.5f; });

		var uv = Obj("uv");
		var ru = Rend(uv);
		Add<FX_UVMove>(uv, c => { c.fxuv_end = new Vector2(1, 2); c.init_FXUVtime = 1; });

		var d = Obj("dissolve");
		var mat = new Material(Shader.Find("Test"));
		mat.SetFloat("_Transparent", 0);
		mat.SetFloat("_DissolveWidth", 0);
		var rd = Rend(d, mat);
		var dissolve = Add<DissolveShaderAni>(d, c => { c.transparentTime = 0.5f; c.dissolveStart = 1; c.dissolveEnd = 0.2f; c.dissolveTime = 1; });

		EngineLoop.Frames(15, 0.05f);
		Near(0.75f, ru.material.mainTextureOffset.x);
		Near(0.4f, rd.material.GetFloat("_DissolveWidth"));
		EngineLoop.Frames(10, 0.05f);
		var end = new Color(0, 0, 1, 0.5f);
		Assert.Equal(new[] { grey * end, grey * end, end }, mf.mesh.colors);
		Assert.Equal(end, r.material.GetColor("_TintColor"));
		Assert.Equal(new Vector2(1, 2), ru.material.mainTextureOffset);
		Assert.Equal(1f, rd.material.GetFloat("_Transparent"));
		Near(0.2f, rd.material.GetFloat("_DissolveWidth"));
		Assert.False(dissolve.enabled);
	}
}
