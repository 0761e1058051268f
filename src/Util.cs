/*
 * Static helpers exposed to Lua: script path lookup, logging, component creation by type name,
 * resource loads through ResourceManager and coroutine-based delays. Coroutines run on the single
 * Util component that Init attaches, so StartCo, DeferOneFrame and Delay need Init to have run
 * first.
 */
using System;
using UnityEngine;
using Game;
using LuaInterface;

public class Util : MonoBehaviour
{
    public static string LuaPath(string name)
    {
        // A module name such as "ui.main" becomes "scripts/ui/main.lua" under the platform data
        // path; if resolving it throws, the failure is logged and null returned.
        string relativePath = name.Replace('.', '/') + ".lua";
        try
        {
            string finalPath = Game.ResourceManager.GetPath("scripts/" + relativePath);

            Debug.Log("loader lua  file:" + finalPath);
            return finalPath;
        }
        catch (System.Exception)
        {
            Debug.Log("Load Lua File Failed:" + relativePath);
        }
        return null;
    }

    public static void Log(string str)
    {
        Debug.Log(str);
    }

    public static void LogWarning(string str)
    {
        Debug.LogWarning(str);
    }

    public static void LogError(string str)
    {
        Debug.LogError(str);
    }

    public static Component AddComponent(GameObject go, string classname)
    {
        Type type = LuaHelper.GetType(classname);
        return go.AddComponent(type);
    }

    /// <summary>
    /// The Lua callback receives the loaded object, or null when the load failed; no task id is
    /// returned.
    /// </summary>
    public static void Load(string path, int loadType, LuaFunction func)
    {
        Game.ResourceManager.Instance.AddTask(path, (o) =>
            {
                func.Call(o);
            }, loadType);
    }

    public static uint LoadAvatar(string path, LuaFunction func)
    {
        // Loads through the WWW bundle path and returns the task id, which RemoveTask accepts.
        return Game.ResourceManager.Instance.AddTaskAvatar(path, (o) =>
            {
                func.Call(o);
            });
    }



    public static string GetPath(string path)
    {
        return (Game.ResourceManager.GetPath(path));
    }

    public static void MaxLoadTaskCount(int count)
    {
        Game.ResourceManager.Instance.MaxTaskCount = count;
    }
    
    private static Util _instance;
    
    public static void Init(GameObject go)
    {
        _instance = go.AddComponent<Util>();
    }

    public static void StartCo(System.Collections.IEnumerator ie)
    {
        _instance.StartCoroutine(ie);
    }

    static System.Collections.IEnumerator _DeferOneFrame(LuaFunction func)
    {
        // Yielding null resumes on the next frame, so func runs one frame later.
        yield return null;
        func.Call();
    }

    public static void DeferOneFrame(LuaFunction func)
    {
        StartCo(_DeferOneFrame(func));
    }

    public static System.Collections.IEnumerator _Delay(LuaFunction func, float seconds)
    {
        // WaitForSeconds uses scaled game time, so a zero time scale postpones the call.
        yield return new WaitForSeconds(seconds);
        func.Call();
    }
    
    public static void Delay(LuaFunction func, float seconds)
    {
        StartCo(_Delay(func, seconds));
    }

    public static void RemoveTask(uint taskId, LuaFunction func)
    {
        Game.ResourceManager.Instance.RemoveTask(taskId, (o) =>
                {
                    func.Call(o);
                });
    }
}
