using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class EngineTests
{
    class Probe : MonoBehaviour
    {
        public static List<string> Log = new List<string>();
        void Awake() { Log.Add("Awake"); }
        void OnEnable() { Log.Add("OnEnable"); }
        void Start() { Log.Add("Start"); }
        void Update() { Log.Add("Update"); }
        void LateUpdate() { Log.Add("LateUpdate"); }
        void OnDisable() { Log.Add("OnDisable"); }
        void OnDestroy() { Log.Add("OnDestroy"); }
    }

    [Fact]
    public void LifecycleRunsInEngineOrderAndDestroyedObjectEqualsNull()
    {
        EngineLoop.Reset();
        Probe.Log.Clear();
        var go = new GameObject("probe");
        var p = go.AddComponent<Probe>();
        Assert.Equal(new[] { "Awake", "OnEnable" }, Probe.Log);
        EngineLoop.Frame();
        go.SetActive(false);
        go.SetActive(true);
        Object.Destroy(go);
        Assert.True(p != null);
        EngineLoop.Frame();
        Assert.Equal(new[] { "Awake", "OnEnable", "Start", "Update", "LateUpdate", "OnDisable", "OnEnable", "Update", "LateUpdate", "OnDisable", "OnDestroy" }, Probe.Log);
        Assert.True(p == null);
        Assert.True(go == null);
        Assert.Null(GameObject.Find("probe"));
    }

    [Fact]
    public void WorldAndLocalTransformsAgree()
    {
        EngineLoop.Reset();
        var parent = new GameObject("parent").transform;
        parent.position = new Vector3(1, 2, 3);
        parent.rotation = Quaternion.Euler(0, 90, 0);
        parent.localScale = new Vector3(2, 2, 2);
        var child = new GameObject("child").transform;
        child.SetParent(parent, false);
        child.localPosition = new Vector3(1, 0, 0);
        Assert.True(child.position == new Vector3(1, 2, 1));
        Assert.True(child.forward == new Vector3(1, 0, 0));
        child.position = new Vector3(1, 4, 3);
        Assert.True(child.localPosition == new Vector3(0, 1, 0));
        child.SetParent(null, true);
        Assert.True(child.position == new Vector3(1, 4, 3));
        Assert.True(child.localScale == new Vector3(2, 2, 2));
        Assert.Equal(90f, child.eulerAngles.y, 3);
        Assert.Same(parent, GameObject.Find("parent").transform);
    }

    class Waiter : MonoBehaviour
    {
        public List<float> Times = new List<float>();
        IEnumerator Inner() { yield return new WaitForSeconds(0.5f); Times.Add(Time.time); }
        public IEnumerator Run()
        {
            Times.Add(Time.time);
            yield return Inner();
            yield return null;
            Times.Add(Time.time);
        }
    }

    [Fact]
    public void CoroutineWaitsScaledSecondsAndNestedRoutines()
    {
        EngineLoop.Reset();
        var w = new GameObject("w").AddComponent<Waiter>();
        w.StartCoroutine(w.Run());
        Time.timeScale = 0.5f;
        EngineLoop.Frames(6, 0.25f);
        Assert.Equal(new[] { 0f, 0.5f, 0.625f }, w.Times);
    }

    class Holder : MonoBehaviour
    {
        public Transform target;
        public List<int> list = new List<int>();
        [SerializeField] int count;
        int awoken;
        void Awake() { awoken++; }
        public int Count { get { return count; } set { count = value; } }
        public int Awoken { get { return awoken; } }
    }

    [Fact]
    public void InstantiateCopiesSerializedStateAndRemapsReferences()
    {
        EngineLoop.Reset();
        var prefab = new GameObject("prefab");
        var child = new GameObject("c").transform;
        child.SetParent(prefab.transform, false);
        var h = prefab.AddComponent<Holder>();
        h.target = child; h.Count = 3; h.list.Add(1);
        var clone = Object.Instantiate(prefab);
        var h2 = clone.GetComponent<Holder>();
        Assert.Equal("prefab(Clone)", clone.name);
        Assert.Same(clone.transform.Find("c"), h2.target);
        Assert.Equal(3, h2.Count);
        Assert.Equal(new[] { 1 }, h2.list);
        Assert.NotSame(h.list, h2.list);
        Assert.Equal(1, h2.Awoken);
    }
}
