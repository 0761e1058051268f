/*
 * Runs the project's effect, material, camera, spline, scene-animal, player-controller, bench and
 * editor-helper components on GameObjects built in code. Time advances with EngineLoop frames of
 * fixed length, and the tests then check transforms, materials and meshes. Add mirrors a scene
 * load by setting fields while the object is inactive, so Awake and OnEnable run with the test's
 * values once it is reactivated. Obj, Rend and MainCamera supply the objects, renderers and tagged
 * camera the components use. Near compares within a tolerance because many values build up frame
 * by frame. Every test starts with EngineLoop.Reset, and its timing assertions count frames from
 * there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>Effect, camera, spline and scene components run on objects built in code.</summary>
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
		// The object's own active flag is restored, so running init on an inactive object leaves
		// it inactive.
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
		// When no materials are given, the renderer gets one material using the Test shader.
		r.sharedMaterials = mats.Length > 0 ? mats : new[] { new Material(Shader.Find("Test")) };
		return r;
	}

	static Gradient RedToBlue()
	{
		var g = new Gradient();
		// Red fades to blue while alpha falls from 1 to 0.5. Its end value, (0, 0, 1, 0.5), is
		// what the ramp test expects.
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
		// The MainCamera tag is what makes this camera Camera.main.
		go.tag = "MainCamera";
		return go.AddComponent<Camera>();
	}

	// ---- Effect timing ----

	[Fact]
	public void DestroyAndBoltRemoveTheirObjectsAfterTheirLifetimes()
	{
		EngineLoop.Reset();
		var a = Obj("a");
		Add<Destroy>(a, d => d.lifetime = 0.5f);
		var b = Obj("b");
		b.AddComponent<DestoryBolt>();
		// Eleven frames of 0.04 s reach 0.44, short of the 0.5 s lifetime. Two more reach 0.52 and
		// a is gone, while b lasts until some point before 1.04.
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
		// Delays are in milliseconds, so 300 and 100 become 0.3 and 0.1 s. A 0 delay shows on the
		// first 0.025 s frame, inside the 0.02 to 0.03 window.
		Assert.InRange(shownAt[0], 0.3f, 0.33f);
		Assert.InRange(shownAt[1], 0.1f, 0.13f);
		Assert.InRange(shownAt[2], 0.02f, 0.03f);
		Assert.InRange(shownAt[3], 0.02f, 0.03f);
		// Each enable hides them again and restarts the delays from that time.
		show.enabled = false;
		Assert.All(items, t => Assert.False(t.gameObject.activeSelf));
		show.enabled = true;
		// Three frames are 0.075 s after re-enabling: past the zero delay but short of the 100 ms
		// one.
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
		// A fixed seed makes the random positions repeat from run to run.
		UnityEngine.Random.InitState(3);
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
					// Lengths 2, 1 and 2 act as full extents. Type 0 is a box with |x| and |z| at
					// most 1, type 1 is a disc of radius 1 in x and z, and both keep |y| at most
					// 0.5.
					Assert.InRange(p.y, -0.5f, 0.5f);
					if (type == 0) { Assert.InRange(p.x, -1f, 1f); Assert.InRange(p.z, -1f, 1f); }
					else Assert.True(new Vector2(p.x, p.z).magnitude <= 1.0001f);
				}
		}
		// With 0.04 s frames, the first copy appears at 0.52, the first frame past the 0.5 s
		// delay.
		Assert.InRange(seen.Values.Min(), 0.5f, 0.6f);
		// The third burst reuses the first copy, back in the pool after its life.
		Assert.Equal(3, root.transform.childCount);
		// After 50 frames, which is 2 s, every copy is back in the pool, so none is active.
		foreach (Transform t in root.transform) Assert.False(t.gameObject.activeSelf);
	}

	[Fact]
	public void NcComponentsHideThemselvesAndForwardActivationToTheirLink()
	{
		EngineLoop.Reset();
		var gone = Obj("gone");
		gone.AddComponent<NcDontActive>();
		Assert.False(gone.activeSelf);
		// NcDontActive hides the object as soon as it is added, and the object is destroyed by the
		// next frame.
		EngineLoop.Frame();
		Assert.True(gone == null);

		var parent = Obj("parent");
		var link = Obj("link");
		// After Create, activating or deactivating parent through SetActiveRecursively also
		// reaches link, even though link is not its child.
		NcDetachObject.Create(parent, link);
		NsEffectManager.SetActiveRecursively(parent, false);
		Assert.False(link.activeSelf);
		NsEffectManager.SetActiveRecursively(parent, true);
		Assert.True(link.activeSelf);
		var ps = Obj("ps", link.transform).AddComponent<ParticleSystem>();
		// The speed change also reaches the particle system under link, setting its playbackSpeed
		// to 2.
		NsEffectManager.AdjustSpeedRuntime(parent, 2);
		Assert.Equal(2f, ps.playbackSpeed);
	}

	[Fact]
	public void ParticleDelayAddsToEveryChildSystemsStartDelay()
	{
		EngineLoop.Reset();
		var root = Obj("root");
		var a = Obj("a", root.transform).AddComponent<ParticleSystem>();
		var b = Obj("b", root.transform).AddComponent<ParticleSystem>();
		b.startDelay = 1;
		b.gameObject.SetActive(false);
		// By the time Add returns, DelayTime has been added to every child system's startDelay,
		// inactive b included (1 becomes 1.5), and b has been activated.
		var delay = Add<ParticleDelay>(root, c => c.DelayTime = 0.5f);
		Assert.Equal(0.5f, a.startDelay);
		Assert.Equal(1.5f, b.startDelay);
		Assert.True(b.gameObject.activeSelf);
		// SetDelay adds again rather than resetting, so a goes from 0.5 to 1.
		delay.SetDelay();
		Assert.Equal(1f, a.startDelay);
	}

	// ---- Material, vertex-colour and UV animation ----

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

		// Fifteen frames are 0.75 s. The UV offset runs linearly to (1, 2) over 1 s, so x is 0.75.
		// The dissolve width falls from 1 toward 0.2 over 1 s: 1 − 0.8 × 0.75 = 0.4.
		EngineLoop.Frames(15, 0.05f);
		Near(0.75f, ru.material.mainTextureOffset.x);
		Near(0.4f, rd.material.GetFloat("_DissolveWidth"));
		EngineLoop.Frames(10, 0.05f);
		var end = new Color(0, 0, 1, 0.5f);
		// After 1.25 s the ramps have ended. Vertex colours are the mesh's own colours multiplied
		// by the gradient's end colour, and the material ramp with ColorIndex 1 writes _TintColor.
		Assert.Equal(new[] { grey * end, grey * end, end }, mf.mesh.colors);
		Assert.Equal(end, r.material.GetColor("_TintColor"));
		Assert.Equal(new Vector2(1, 2), ru.material.mainTextureOffset);
		Assert.Equal(1f, rd.material.GetFloat("_Transparent"));
		Near(0.2f, rd.material.GetFloat("_DissolveWidth"));
		// The dissolve component disables itself once finished, leaving _Transparent at 1 and the
		// width at 0.2.
		Assert.False(dissolve.enabled);
	}
	[Fact]
	public void ColourUvAndWaterComponentsWriteTheirFieldsToMeshesAndMaterials()
	{
		EngineLoop.Reset();
		var tex = new Texture2D(2, 2);
		var mat = new Material(Shader.Find("Test")) { mainTexture = tex };
		var tile = Obj("tile");
		Rend(tile, mat);
		Add<UVmove_tile>(tile, c => { c._Material = mat; c.m_SpeedU = 0.5f; c.m_SpeedV = -1; c.Tile = false; });

		var water = Obj("water");
		var wr = Rend(water, new Material(Shader.Find("A")), new Material(Shader.Find("B")));
		Add<SimpleWaterParam>(water, c => { c.Disturb1Power = 2; c.DiffuseUVClamp = 0.25f; });

		var amb = Obj("ambient");
		var ar = Rend(amb);
		Add<AmbientColorControl>(amb, c => c.AmbientColor = Color.yellow);

		var cc = Obj("changer", null, new Vector3(0, 3, 0));
		cc.AddComponent<MeshFilter>().sharedMesh = new Mesh { vertices = new[] { Vector3.zero, Vector3.up } };
		cc.AddComponent<ColorChanger>();
		var cv = Obj("vertex");
		cv.AddComponent<MeshFilter>().sharedMesh = new Mesh { vertices = new[] { Vector3.zero, Vector3.up } };
		cv.AddComponent<ColorChangerVertex>();

		// Twenty frames are 1 s, so the tile offset is speed × 1 s = (0.5, −1). Tile false sets
		// the texture to clamp.
		EngineLoop.Frames(20, 0.05f);
		Near(0.5f, mat.mainTextureOffset.x);
		Near(-1f, mat.mainTextureOffset.y);
		Assert.Equal(TextureWrapMode.Clamp, tex.wrapMode);
		// Both of the water renderer's materials receive the parameters.
		Assert.All(wr.materials, m => { Assert.Equal(2f, m.GetFloat("_Disturb1Power")); Assert.Equal(0.25f, m.GetFloat("_DiffuseUVClamp")); });
		Assert.Equal(Color.yellow, ar.sharedMaterial.GetColor("AmbientLight"));
		// The whole mesh takes one colour from the object's distance; each vertex its own from its distance.
		var c1 = cc.GetComponent<MeshFilter>().mesh.colors;
		Near(Mathf.Abs(Mathf.Sin(1f + 1f)), c1[0].r);
		Assert.Equal(c1[0], c1[1]);
		var c2 = cv.GetComponent<MeshFilter>().mesh.colors;
		Near(Mathf.Abs(Mathf.Sin(1f)), c2[0].r);
		Near(Mathf.Abs(Mathf.Sin(2f)), c2[1].r);
	}

	[Fact]
	public void RestoreColorPutsBackParticleColoursOnReEnable()
	{
		EngineLoop.Reset();
		var root = Obj("root");
		var fx = Obj("fx", root.transform);
		fx.AddComponent<ParticleSystem>();
		var r = Rend(fx);
		r.material.color = Color.red;
		root.AddComponent<RestoreColor>();
		// The first frame records red, and the later blue is undone when root is enabled again.
		EngineLoop.Frame();
		r.material.color = Color.blue;
		root.SetActive(false);
		root.SetActive(true);
		Assert.Equal(Color.red, r.material.color);
	}

	// ---- Face expressions ----

	[Fact]
	public void FaceExpressionCrossFadesBetweenAtlasCells()
	{
		EngineLoop.Reset();
		var go = Obj("face");
		var r = Rend(go, new Material(Shader.Find("Other")), new Material(Shader.Find("Rockie/GLSL/Mobile/Face Expression")));
		var face = Add<MBFaceExpression>(go, c =>
		{
			c.DefaultExpression = "calm"; c.FaceExpressionCountX = 4; c.FaceExpressionCountY = 2;
			c.FaceExpressionNames = new[] { "calm", "angry", "bad" }; c.FaceExpressionIndex = new[] { 0, 5, 8 };
		});
		EngineLoop.Frame();
		var m = r.materials[1];
		// A 4 × 2 grid gives each cell a 0.25 × 0.5 scale in _MainTex_ST.
		Assert.Equal(new Vector4(0.25f, 0.5f, 0, 0), m.GetVector("_MainTex_ST"));
		Assert.True(face.Play("angry", 1f));
		// Play returns false for a name not found in FaceExpressionNames.
		Assert.False(face.Play("unknown", 1f));
		EngineLoop.Frames(10, 0.05f);
		Near(0.5f, m.GetFloat("_Factor"));
		// Index 5 is column 1, row 1 of the 4-wide grid, giving offset (0.25, 0.5). _Offset holds
		// the cell being faded from in x, y and the cell being faded to in z, w. Halfway through
		// the 1 s fade, _Factor is 0.5.
		Assert.Equal(new Vector4(0, 0, 0.25f, 0.5f), m.GetVector("_Offset"));
		EngineLoop.Frames(11, 0.05f);
		// Once the fade ends, _Factor returns to 0 and both halves hold the angry cell.
		Assert.Equal(0f, m.GetFloat("_Factor"));
		Assert.Equal(new Vector4(0.25f, 0.5f, 0.25f, 0.5f), m.GetVector("_Offset"));
		// An index outside the grid falls back to cell 0.
		face.Play("bad", 0.1f);
		EngineLoop.Frames(4, 0.05f);
		Assert.Equal(new Vector4(0, 0, 0, 0), m.GetVector("_Offset"));
	}

	[Fact]
	public void BiaoqingBlinksDuringIdleAndSwapsFacePerClip()
	{
		EngineLoop.Reset();
		var go = Obj("tangqianer");
		// The fourth child is named Plane004, and its renderer is the face whose texture the
		// assertions read.
		for (int i = 0; i < 5; i++) Obj(i == 3 ? "Plane004" : "c" + i, go.transform);
		var faceRenderer = Rend(go.transform.Find("Plane004").gameObject);
		var anim = go.AddComponent<Animation>();
		foreach (var n in new[] { "idle", "xiuxian02" }) anim.AddClip(new AnimationClip { name = n, wrapMode = WrapMode.Loop }, n);
		anim.Play("idle");
		Texture idle = new Texture2D(1, 1), biyan = new Texture2D(1, 1), jingya = new Texture2D(1, 1);
		Add<TangqianerBiaoqing>(go, c => { c.idle = idle; c.biyan = biyan; c.jingya = jingya; });
		// Sixty-one frames are 3.05 s of idle, at which point the closed-eye texture is showing.
		// Two frames later the idle face is back.
		EngineLoop.Frames(61, 0.05f);
		Assert.Same(biyan, faceRenderer.material.mainTexture);
		EngineLoop.Frames(2, 0.05f);
		Assert.Same(idle, faceRenderer.material.mainTexture);
		anim.Play("xiuxian02");
		EngineLoop.Frame();
		// Playing xiuxian02 switches the face to jingya on the next frame.
		Assert.Same(jingya, faceRenderer.material.mainTexture);
	}

	// ---- Render order ----

	[Fact]
	public void RenderQueueAndSortingOrderAreSetOnTheHierarchy()
	{
		EngineLoop.Reset();
		Material Mat() { return new Material(Shader.Find("Test")); }
		var root = Obj("root");
		var child = Obj("child", root.transform);
		var hidden = Obj("hidden", child.transform);
		Renderer r0 = Rend(root, Mat()), r1 = Rend(child, Mat(), Mat()), r2 = Rend(hidden, Mat());
		hidden.SetActive(false);
		Add<SetSortingOrder>(root, c => c.setOrder = 7);
		// The sorting order reaches renderers on inactive children too.
		Assert.All(new[] { r0, r1, r2 }, r => Assert.Equal(7, r.sortingOrder));

		var q = Obj("queue");
		var rq = Rend(Obj("q1", q.transform), Mat());
		Add<SetRenderQueue>(q, c => c.mRendererQueue = 5);
		var t = Obj("tp");
		Renderer rt0 = Rend(t, Mat()), rt1 = Rend(Obj("t1", t.transform), Mat());
		Add<tp_renderQueueSet>(t, c => { c.setChild = true; c.queue = 3100; c.isSharedMaterial = false; });
		EngineLoop.Frames(2);
		// mRendererQueue 5 ends up as queue 2005 on the child's material.
		Assert.Equal(2005, rq.sharedMaterial.renderQueue);
		// With isSharedMaterial false, each renderer, child included, gets its own material
		// instance, named with Unity's (Instance) suffix, at queue 3100.
		Assert.All(new[] { rt0, rt1 }, r => { Assert.Equal(3100, r.sharedMaterial.renderQueue); Assert.EndsWith("(Instance)", r.sharedMaterial.name); });
	}

	// ---- Motion and facing ----

	[Fact]
	public void RotatingFacingAndPinnedObjectsEndAtTheirTransforms()
	{
		EngineLoop.Reset();
		var cam = MainCamera(new Vector3(0, 4, -10));
		cam.transform.rotation = Quaternion.Euler(20, 30, 0);
		var spin = Obj("spin");
		Add<sfx_rotate>(spin, c => c.rotate_y = 90);
		var plan = Obj("plan");
		Add<PlanRotate>(plan, c => { c._axis = PlanRotate.Axis.x; c.Speed = 9; });
		var parent = Obj("parent");
		var pinned = Obj("pinned", parent.transform, new Vector3(1, 2, 3));
		pinned.AddComponent<FX_FixedPosition>();
		var toward = Obj("toward", null, new Vector3(0, 4, 10));
		toward.AddComponent<TowardCamera>();
		var look = Obj("look");
		look.AddComponent<LookAtCamara>();
		var lockedLook = Obj("locked");
		Add<LookAtCamara>(lockedLook, c => c.Lock = true);
		var fx = Obj("fx");
		fx.AddComponent<CameraFX>();
		var follow = Obj("follow");
		Add<SmoothFollowTarget>(follow, c => c.height = 0.5f);

		// Ten 0.1 s frames make 1 s, during which the parent moves 10 units right.
		for (int i = 0; i < 10; i++) { parent.transform.position += Vector3.right; EngineLoop.Frame(0.1f); }
		// rotate_y 90 over 1 s ends at 90 degrees of yaw.
		Near(new Vector3(0, 90, 0), spin.transform.eulerAngles, 0.05f);
		Near(new Vector3(0, 0, 1), plan.transform.up, 1e-3f);
		// pinned keeps its first world position even though its parent moved.
		Near(new Vector3(1, 2, 3), pinned.transform.position);
		// toward stands at z 10 and the camera at z −10 at the same height, so facing the camera
		// means forward (0, 0, −1).
		Near(new Vector3(0, 0, -1), toward.transform.forward);
		Near(cam.transform.forward, look.transform.forward);
		// Lock keeps only the camera's 30 degree yaw and drops its 20 degree pitch.
		Near(Quaternion.Euler(0, 30, 0) * Vector3.forward, lockedLook.transform.forward);
		// CameraFX copies both the camera's position and its facing.
		Near(cam.transform.position, fx.transform.position);
		Near(cam.transform.forward, fx.transform.forward);
		Near(new Vector3(0, 2, -10), follow.transform.position);
	}

	[Fact]
	public void TraceToGroundKeepsTheObjectOnTheTerrainWhereThereIsHeight()
	{
		EngineLoop.Reset();
		Application.dataPath = Repo.DataPath;
		Game.Platform.Interface.Create();
		// Loads the height data of maincity_01 from the repository's data path.
		Game.SceneMgr.Instance.LoadHeightData("maincity_01");
		var on = Obj("on", null, new Vector3(15, 9, 20));
		on.AddComponent<TraceToGround>();
		var off = Obj("off", null, new Vector3(-5, 9, 20));
		off.AddComponent<TraceToGround>();
		EngineLoop.Frame();
		Assert.Equal(new Vector3(15, 4, 20), on.transform.position);
		// Where the map has no height, the object keeps its position.
		Assert.Equal(new Vector3(-5, 9, 20), off.transform.position);
		on.transform.position = new Vector3(10, 0, 20);
		EngineLoop.Frame();
		// Moving the object again snaps it to the new ground height of 3 on the next frame.
		Assert.Equal(3f, on.transform.position.y);
	}

	// ---- Cameras ----

	[Fact]
	public void CameraFollowCullDistancesAndFrameRateAreSet()
	{
		EngineLoop.Reset();
		var cam = MainCamera(Vector3.zero);
		var target = Obj("target", null, new Vector3(5, 0, 5));
		Add<CameraFollowTst1>(Obj("follow"), c => c.target = target.transform);
		Add<SceneSet>(Obj("set"), c => { c.LayerCull = 9; c.CullDistances = 40; });
		Obj("fps").AddComponent<Set60Fps>();
		EngineLoop.Frame();
		target.transform.position += Vector3.forward;
		EngineLoop.Frame();
		// The camera sits at the target minus a fixed offset and follows the target's 1-unit move
		// within one frame.
		Near(new Vector3(5, 0, 6) - new Vector3(-29.6f, -32.5f, 33.2f), cam.transform.position);
		// Only layer 9 gets a cull distance, and the other layers stay at 0.
		Assert.Equal(40f, cam.layerCullDistances[9]);
		Assert.Equal(0f, cam.layerCullDistances[8]);
		Assert.Equal(60, Application.targetFrameRate);
	}

	[Fact]
	public void FlyCamLoopsOverTheWaypoints()
	{
		EngineLoop.Reset();
		var route = Obj("route");
		Obj("w1", route.transform, new Vector3(0, 0, 40));
		Obj("w2", route.transform, new Vector3(40, 0, 40));
		Resources.Register("route", route); // a prefab: its copy wakes with its children active
		route.AddComponent<WaypointCam>();
		Object.Instantiate(route);
		Assert.Equal(3, WaypointCam.waypoints.Length);
		var cam = Obj("cam", null, new Vector3(0, 0, -10));
		Add<FlyCam>(cam, c => c.rotateSpeed = 5);
		var visits = new List<int>();
		for (int f = 0; f < 900; f++)
		{
			EngineLoop.Frame(0.05f);
			// A visit is a pass within 10 units, and repeated passes by the same waypoint in a row
			// count once.
			for (int i = 0; i < 3; i++)
				if ((WaypointCam.waypoints[i].position - cam.transform.position).magnitude < 10 && (visits.Count == 0 || visits[visits.Count - 1] != i)) visits.Add(i);
		}
		// Over 45 s the camera goes through the waypoints in order and then starts again from 0.
		Assert.Equal(new[] { 0, 1, 2, 0, 1, 2 }, visits.Take(6));
	}

	// ---- Full-screen camera effects ----

	static Material Field(object o, string name)
	{
		// Reads a private material field by name through reflection.
		return (Material)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
	}

	[Fact]
	public void BlinkAndDarkSetTheirMaterialParametersFromTheirFieldsWhenTheCameraRenders()
	{
		EngineLoop.Reset();
		var cam = MainCamera(Vector3.zero);
		var blink = cam.gameObject.AddComponent<BlinkBlur>();
		blink.Time = 0.75f;
		var dark = cam.gameObject.AddComponent<TransitionsDark>();
		dark.Mode = 1; dark.TimeIndex = 0.25f; dark.Mask = 1; dark.DarkRate = 0.5f;
		// One frame renders the camera, which sets the materials' parameters from the fields.
		EngineLoop.Frame();
		Material vignette = Field(blink, "m_VignetteMaterial"), blur = Field(blink, "blurMaterial"), darkMat = Field(dark, "m_VignetteMaterial");
		Near(3f, vignette.GetFloat("_Intensity"));
		Assert.Equal(new Vector4(2, -2, 0, 0), blur.GetVector("_Parameter"));
		Assert.Equal(3, darkMat.GetInt("_Mask"));
		Assert.Equal(0.75f, darkMat.GetFloat("_Intensity"));
		Assert.Equal(0.5f, darkMat.GetFloat("_MovieDarkRatio"));
		// Clearing IsEnable does not disable the component at once; it is off only after the next
		// frame.
		dark.IsEnable = false;
		Assert.True(dark.enabled);
		EngineLoop.Frame();
		Assert.False(dark.enabled);
	}

	// ---- Bezier splines and walkers ----

	static BezierSpline StraightSpline(Vector3 at)
	{
		var s = Obj("spline", null, at).AddComponent<BezierSpline>();
		// Reset gives the spline its default control points, which these tests treat as running
		// along +x.
		s.Reset();
		return s;
	}

	[Theory]
	[InlineData(SplineWalkerMode.Once, 4f)]
	[InlineData(SplineWalkerMode.Loop, 1.75f)]
	[InlineData(SplineWalkerMode.PingPong, 3.25f)]
	public void WalkerFollowsTheSplineAndTurnsAtTheEndsByMode(SplineWalkerMode mode, float x)
	{
		EngineLoop.Reset();
		var spline = StraightSpline(Vector3.zero);
		var walker = Obj("walker").AddComponent<SplineWalker>();
		walker.spline = spline; walker.duration = 1; walker.mode = mode; walker.lookForward = true;
		// Twenty-five frames are 1.25 s of a 1 s walk. Once stops at the end, Loop wraps to 0.25
		// and PingPong turns back to 0.75. The x values are Bezier points, not fractions of the
		// length.
		EngineLoop.Frames(25, 0.05f);
		Near(new Vector3(x, 0, 0), walker.transform.position);
		// Without turnDirection the walker looks back along the curve.
		Near(Vector3.left, walker.transform.forward);
	}

	[Fact]
	public void DecoratorSpacesCopiesAlongTheSplineAndCurveGivesWorldPoints()
	{
		EngineLoop.Reset();
		var spline = StraightSpline(Vector3.zero);
		var item = Obj("item");
		var deco = Obj("deco");
		Add<SplineDecorator>(deco, c => { c.spline = spline; c.frequency = 2; c.items = new[] { item.transform, item.transform }; c.lookForward = true; });
		var xs = deco.transform.Cast<Transform>().Select(t => t.position.x).ToArray();
		// frequency 2 times two items gives four copies, placed at x 1 to 4 as children of deco.
		Assert.Equal(4, xs.Length);
		for (int i = 0; i < 4; i++) Near(1 + i, xs[i]);
		Near(Vector3.right, deco.transform.GetChild(1).forward);

		var curve = Obj("curve", null, new Vector3(0, 0, 5)).AddComponent<BezierCurve>();
		curve.Reset();
		curve.transform.localScale = new Vector3(2, 1, 1);
		// GetPoint and GetDirection answer in world space, so the curve's z 5 position and its x
		// scale of 2 show in the result.
		Near(new Vector3(5, 0, 5), curve.GetPoint(0.5f));
		Near(Vector3.right, curve.GetDirection(0.5f));
	}

	// ---- Scene animals ----

	static AnimationClip Clip(string name) { return new AnimationClip { name = name, wrapMode = WrapMode.Loop }; }

	[Fact]
	public void SceneAnimalFliesAnimalsOnClosedSplinesInItsArea()
	{
		EngineLoop.Reset();
		UnityEngine.Random.InitState(3);
		var bird = Obj("bird");
		var area = Obj("area", null, new Vector3(100, 10, 0));
		area.transform.localScale = new Vector3(10, 10, 10);
		Add<SceneAnimal>(area, c =>
		{
			c.animalType = SceneAnimal.AnimalType.Fly; c.animal = bird.transform; c.flyNum = 2; c.speed = 2;
			c.RunAnimation = new[] { Clip("fly"), Clip("glide") }; c.turnDirection = true;
		});
		// Runs 6 s of 0.1 s frames with a seeded random, then finds the spawned walkers by type.
		EngineLoop.Frames(60, 0.1f);
		var walkers = Object.FindObjectsOfType(typeof(SplineWalker)).Cast<SplineWalker>().ToArray();
		Assert.Equal(2, walkers.Length);
		foreach (var w in walkers)
		{
			Assert.Equal(13, w.spline.ControlPointCount);
			Assert.True(w.spline.Loop);
			Assert.True(w.turnDirection);
			Assert.Same(area.transform, w.spline.transform.parent);
			// A closed spline starts and ends at the same point. Each flyer stays within the
			// area's half scale of 5 in x and z.
			Near(w.spline.GetPoint(0), w.spline.GetPoint(1));
			var p = w.transform.position - area.transform.position;
			Assert.InRange(Math.Abs(p.x), 0, 5f);
			Assert.InRange(Math.Abs(p.z), 0, 5f);
			Assert.True(w.GetComponent<Animation>().IsPlaying("fly") || w.GetComponent<Animation>().IsPlaying("glide"));
		}
	}

	[Fact]
	public void SceneAnimalWalksAGroundAnimalAfterWaitingAndIdlesOnArrival()
	{
		EngineLoop.Reset();
		UnityEngine.Random.InitState(3);
		var deer = Obj("deer");
		var area = Obj("area", null, new Vector3(0, 2, 0));
		area.transform.localScale = new Vector3(6, 1, 6);
		Add<SceneAnimal>(area, c =>
		{
			c.animal = deer.transform; c.speed = 4;
			c.RunAnimation = new[] { Clip("run") }; c.IdleAnimation = new[] { Clip("idle") };
		});
		// After 4.9 s the deer is still idling at the area's centre.
		EngineLoop.Frames(49, 0.1f);
		var animal = area.transform.GetChild(0);
		var anim = animal.GetComponent<Animation>();
		Assert.True(anim.IsPlaying("idle"));
		Near(new Vector3(0, 2, 0), animal.position);
		bool ran = false;
		// Over three more seconds it starts running at least once, then idles again after
		// arriving.
		for (int f = 0; f < 30; f++) { EngineLoop.Frame(0.1f); ran |= anim.IsPlaying("run"); }
		Assert.True(ran);
		Assert.True(anim.IsPlaying("idle"));
		// The ground animal keeps the area's y of 2 while it moves.
		Assert.Equal(2f, animal.position.y);
		Assert.NotEqual(new Vector3(0, 2, 0), animal.position);
		// Within the area, give or take the last frame's step.
		Assert.InRange(Math.Abs(animal.position.x), 0, 3.45f);
		Assert.InRange(Math.Abs(animal.position.z), 0, 3.45f);
	}

	// ---- Player controller and effect test benches ----

	[Fact]
	public void PlayerControllerMovesAndTurnsFromKeysAndDragsTheCameraPoint()
	{
		EngineLoop.Reset();
		// On the Windows editor platform the controller reads keys and the mouse; the Android test
		// below uses touches.
		Application.platform = RuntimePlatform.WindowsEditor;
		var cam = MainCamera(new Vector3(0, 5, -5));
		var point = Obj("CameraPoint", null, new Vector3(0, 5, -5));
		point.transform.eulerAngles = new Vector3(0, 90, 0);
		var player = Obj("player");
		player.AddComponent<CharacterController>();
		var animator = player.AddComponent<Animator>();
		player.AddComponent<PlayerController>();
		EngineLoop.Frame();
		Input.SetKey(KeyCode.W, true);
		EngineLoop.Frames(10, 0.1f);
		// With the camera point at yaw 90, W moves the player along +x, 10 units over 1 s.
		Near(new Vector3(10, 0, 0), player.transform.position, 0.01f);
		// The camera point keeps its offset, placed before this frame's move.
		Near(new Vector3(9, 5, -5), point.transform.position, 0.01f);
		Assert.True(animator.GetBool("ToRun"));
		Input.SetKey(KeyCode.A, true);
		EngineLoop.Frame();
		// Holding W together with A turns the player to 45 degrees.
		Near(45f, player.transform.eulerAngles.y);
		Input.SetKey(KeyCode.W, false);
		Input.SetKey(KeyCode.A, false);
		EngineLoop.Frame();
		Assert.False(animator.GetBool("ToRun"));
		Input.mousePosition = new Vector3(100, 100, 0);
		Input.SetMouseButton(1, true);
		EngineLoop.Frame();
		Input.mousePosition = new Vector3(190, 100, 0);
		EngineLoop.Frame();
		// A 90-pixel drag with the right button turns the point from yaw 90 to 120.
		Near(120f, point.transform.eulerAngles.y);
		Input.SetAxis("Mouse ScrollWheel", 0.1f);
		EngineLoop.Frame();
		// A scroll of 0.1 moves the camera 1 unit back along z.
		Near(new Vector3(0, 5, -6), cam.transform.position);
	}

	[Fact]
	public void PlayerControllerStopsOnAHeldTouchAndZoomsTheCameraWithAPinch()
	{
		EngineLoop.Reset();
		Application.platform = RuntimePlatform.Android;
		var cam = MainCamera(new Vector3(0, 5, -5));
		Obj("CameraPoint", null, new Vector3(0, 5, -5));
		var player = Obj("player");
		player.AddComponent<CharacterController>();
		var animator = player.AddComponent<Animator>();
		player.AddComponent<PlayerController>();
		EngineLoop.Frame();
		Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = new Vector2(100, 100) } };
		EngineLoop.Frame();
		Input.touches = new[] { new Touch { phase = TouchPhase.Stationary, position = new Vector2(100, 100) } };
		EngineLoop.Frame();
		// A touch held in place neither runs nor turns the player.
		Assert.False(animator.GetBool("ToRun"));
		Near(0f, player.transform.eulerAngles.y);
		var still = new Touch { phase = TouchPhase.Stationary, position = new Vector2(300, 300) };
		Input.touches = new[] { new Touch { phase = TouchPhase.Moved, position = new Vector2(500, 300), deltaPosition = new Vector2(50, 0) }, still };
		EngineLoop.Frame();
		Near(-4f, cam.transform.position.z); // spread: one step forward
		Input.touches = new[] { new Touch { phase = TouchPhase.Moved, position = new Vector2(450, 300), deltaPosition = new Vector2(-50, 0) }, still };
		EngineLoop.Frame();
		Near(-5f, cam.transform.position.z); // close: one step back
	}

	[Fact]
	public void AnimatorBenchSpawnsEachEffectAtItsDelayAndAgainAfterJump()
	{
		EngineLoop.Reset();
		var effect = Obj("spark");
		var bone = Obj("bone", null, new Vector3(0, 1, 0));
		var bench = Obj("bench");
		bench.AddComponent<Animator>();
		// delayTime is in milliseconds, so 500 places the copy under its bone after 0.5 s.
		Add<playtest_animator>(bench, c => c.DelayEffects = new[] { new playtest_animator.EffectDelay { effect = effect.transform, delayTime = 500, bindbone = bone.transform } });
		EngineLoop.Frames(5, 0.1f);
		// Five 0.1 s frames are not yet past the delay; two more frames are.
		Assert.Equal(0, bone.transform.childCount);
		EngineLoop.Frames(2, 0.1f);
		var first = bone.transform.GetChild(0);
		Near(new Vector3(0, 1, 0), first.position);
		Input.SetButton("Jump", true);
		EngineLoop.Frame(0.1f);
		Input.SetButton("Jump", false);
		EngineLoop.Frames(6, 0.1f);
		// Jump destroys the earlier copy and spawns a new one after the same delay.
		Assert.True(first == null);
		Assert.Equal(1, bone.transform.childCount);
	}

	[Fact]
	public void EffectBenchPlaysTheClipAndSpawnsAFlyingEffectAfterItsDelay()
	{
		EngineLoop.Reset();
		var gfx = Obj("gfx");
		var bench = Obj("bench", null, new Vector3(0, 0, 5));
		var anim = bench.AddComponent<Animation>();
		anim.AddClip(Clip("attack"), "attack");
		Add<playtest>(bench, c => { c.gfx1 = gfx.transform; c.AnimationName = "attack"; c.DelayTime = 200; c.gfxobj = bench.transform; c.fly = true; });
		// The first frame spawns a copy named gfx(Clone).
		EngineLoop.Frame(0.1f);
		var first = GameObject.Find("gfx(Clone)").transform;
		Input.SetButton("Fire2", true);
		EngineLoop.Frame(0.1f);
		Input.SetButton("Fire2", false);
		Assert.True(anim.IsPlaying("attack"));
		EngineLoop.Frames(2, 0.1f);
		// Fire2 replays the clip. 200 ms later the old copy is gone and a new one is flying.
		Assert.True(first == null);
		var second = GameObject.Find("gfx(Clone)").transform;
		var from = second.position;
		EngineLoop.Frames(10, 0.1f);
		// With fly set, the copy moves 10 units along z in 1 s.
		Near(from + new Vector3(0, 0, 10), second.position, 0.01f);

		var errors = new List<string>();
		Application.logMessageReceived += (msg, stack, type) => { if (type == LogType.Exception) errors.Add(msg); };
		Obj("bench without an effect").AddComponent<playtest>();
		EngineLoop.Frames(2, 0.1f);
		// A bench with none of its effect fields set logs no exception.
		Assert.Empty(errors);
	}

	// ---- Editor helpers ----

	[Fact]
	public void ModelDeploymentDropsTheModelOntoGroundOnly()
	{
		EngineLoop.Reset();
		var ground = Obj("ground", null, new Vector3(0, -0.5f, 0));
		ground.AddComponent<BoxCollider>().size = new Vector3(100, 1, 100);
		var roof = Obj("roof", null, new Vector3(0, 50, 0));
		roof.AddComponent<BoxCollider>().size = new Vector3(100, 1, 100);
		var model = Obj("model", null, new Vector3(3, 5, 3)).AddComponent<ModelDeployment>();
		model.AdjustOnGround();
		// Untagged colliders, the roof and the ground alike, leave the model where it is.
		Assert.Equal(new Vector3(3, 5, 3), model.transform.position);
		ground.tag = "Ground";
		model.AdjustOnGround();
		// Once tagged Ground, the 1-thick box centred at −0.5 has its top at 0, and the model
		// lands there.
		Near(new Vector3(3, 0, 3), model.transform.position);
	}
}
