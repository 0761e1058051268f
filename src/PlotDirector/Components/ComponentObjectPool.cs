/*
 * Pools the objects a cutscene uses. assets maps an asset index to a PlotAsset, and objects maps
 * an object name to its spawned PlotGameObject; pooled objects are parented to one ObjectPool node
 * of the owning element. Spawn creates at most one object per name, Get resolves names and paths,
 * and EditLoad reconciles the pool with a name-to-index map. OnBegin, Reset and Clear prepare or
 * tear down the pooled objects.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Object = UnityEngine.Object;
using PlotDirector.PlotEvent;

namespace PlotDirector.Components{
	/// <summary>
	/// 在这里建立资源与物体之间的映射：objectName<->assetIndex
	/// </summary>
	public class ComponentObjectPool: ComponentBase
	{
		/// <summary>
		/// Nothing in this class adds entries; Spawn and both load methods skip any index missing
		/// here.
		/// </summary>
		public readonly Dictionary<string, PlotAsset> assets = new Dictionary<string, PlotAsset> ();
		/// <summary>
		/// Keyed by object name, which Spawn also gives the game object, so Despawn can find the
		/// entry by go.name.
		/// </summary>
		public readonly Dictionary<string, PlotGameObject> objects = new Dictionary<string, PlotGameObject> ();
		public GameObject gameObject;
		public ComponentObjectPool(PlotElement element):base(element)
		{
			// Takes over the owning element's "ObjectPool" child, or builds one under it.
			var old = element.transform.Find ("ObjectPool");
			this.gameObject = old != null ? old.gameObject : new GameObject ("ObjectPool");
			this.gameObject.transform.parent = element.transform;
		}
			
		public void Load(List<string> indexes, Dictionary<string, string> objs){
			foreach(var each in indexes){
				if(!String.IsNullOrEmpty(each) && assets.ContainsKey(each)){
				}
			}

			// objs maps object name to index.
			foreach(var kvp in objs){
				if(assets.ContainsKey(kvp.Value)){
					Spawn(kvp.Value, kvp.Key);
				}
			}
		}
		public void EditLoad(List<string> indexes, Dictionary<string, string> objs)
		{
			foreach(var kvp in objs)
			{
				string objectName = kvp.Key;
				string assetIndex = kvp.Value;
				
				if(assets.ContainsKey(assetIndex)){
					// 当前objects中不存name对应的gameobject，直接创建
					// 不存在时创建名字对应预设
					if(!objects.ContainsKey(objectName)){
						Debug.Log("[Name]:"+objectName+" [Index]:"+assetIndex);

						Spawn(assetIndex,objectName);
					}
					else
					{
						// 存在则比较资源名
						var po = objects[objectName];
						//资源不同则摧毁该物体并创建对应预设物体
						if(po.assetIndex!=assetIndex)
						{
							po.Destroy();
							objects.Remove(objectName);
						}
						// 最终结果都是要找到相关物体
						Spawn(assetIndex,objectName);
					}
				}
			}
			// 将当前剧情使用到的物体放到剧情节点下面
			Reset();
		}
		
		/// <summary>
		/// Raises the begin event.
		/// </summary>
		public void OnBegin()
		{
			Debug.Log("ObjectPool OnBegin");
			foreach(var each in objects)
			{
				Animator ani = each.Value.GetComponent<Animator>();
				if(ani!=null)
				{
					// Rebind followed by Update(0) returns each animator to its default pose at
					// once; AlwaysAnimate keeps it running off screen.
					ani.cullingMode=AnimatorCullingMode.AlwaysAnimate;
					ani.Rebind();
					ani.Update(0);
				}
				each.Value.transform.parent = gameObject.transform;
				each.Value.transform.position = Vector3.zero;
				each.Value.transform.rotation = Quaternion.identity;
				each.Value.transform.localScale = Vector3.one;

				each.Value.SetActive(true);
			}
		}

		/// <summary>
		/// Raises the end event.
		/// </summary>
		public void OnEnd()
		{
			Debug.Log("ObjectPool OnEnd");
		}

		/// <summary>
		/// Called after EditLoad and by the cutscene's Stop; unlike OnBegin, it leaves animators
		/// and active state unchanged.
		/// </summary>
		public void Reset(){
			foreach(var each in objects)
			{
				each.Value.transform.parent = gameObject.transform;
				each.Value.transform.position = Vector3.zero;
				each.Value.transform.rotation = Quaternion.identity;
				each.Value.transform.localScale = Vector3.one;
			}
		}

		/// <summary>
		/// 创建物体对应预设gameobject
		/// </summary>
		/// <param name="index">资源名</param>
		/// <param name="name">物体名</param>
		public GameObject Spawn(string index, string name){
			// An existing name is returned even if it came from another index; EditLoad removes
			// such entries first.
			if(objects.ContainsKey(name)){
				return objects[name].gameObject;
			}
			if(assets.ContainsKey(index)){
				var go = assets[index].Instantiate();
                if(go==null)
				{
					Debug.LogError("找不到资源:"+index);
					return null;
				}
				go.transform.parent = this.gameObject.transform;
				go.name = name;
				// EditLoad compares this recorded index to spot an asset change.
				objects.Add(name,PlotGameObject.Create(go,index));
				return go;
			}
			Debug.LogError("找不到资源:"+index);
			return null;
		}

		public void Despawn(GameObject go){
			if(objects.ContainsKey(go.name)){
				objects.Remove(go.name);
			}
			go.SetActive(false);
			GameObject.Destroy(go);
		}
		
		public GameObject GetObject(string name){
			if(objects.ContainsKey(name)){
				return objects[name].gameObject;
			}else{
				// A pool child not yet tracked is adopted with an empty index, so a later EditLoad
				// with a non-empty index rebuilds it.
				var go = gameObject.transform.FindChild(name);
				if(go!=null){
					objects.Add(name,PlotGameObject.Create(go.gameObject,string.Empty));
					return go.gameObject;
				}
			}
			return null;
		}

		/// <summary>
		/// 返回含路径名的物体对象
		/// 不允许克隆物体出现
		/// </summary>
		/// <returns>物体对象</returns>
		/// <param name="name">含路径名的物体对象</param>
		public GameObject Get(string name){
			// Splits at the first slash: "Hero/Body/Hand" looks up the pooled object "Hero", then
			// runs Transform.Find("Body/Hand") under it.
			if(!name.Contains("/")){
				var go = GetObject(name);
				if(go==null){
					Debug.LogError("找不到物体："+name);
				}
				return go;
			}else{
				var rootName = name.Substring(0,name.IndexOf("/",StringComparison.Ordinal));
				var childPath = name.Substring(name.IndexOf("/",StringComparison.Ordinal)+1);
				var root = GetObject(rootName);
				if(root==null){
					Debug.LogError("找不到物体："+name);
					return null;
				}
				var child = root.transform.Find(childPath);
				if(child==null){
					Debug.LogError("找不到物体："+name);
					return null;
				}else{
					return child.gameObject;
				}
			}
		}

		/// <summary>
		/// 游戏中删除不从物体池中删除物体，但是将游戏物体移除父节点
		/// </summary>
		/// <param name="go">从池中取出的物体，且目前有父节点.</param>
		public void UnParent(GameObject go){
			go.transform.parent = this.gameObject.transform;
		}

		/// <summary>
		/// 清理此次使用的节点资源，已经场景遗留物体
		/// </summary>
		public void Clear(){
			// Destroys each object immediately, then empties both maps; the pool node itself
			// stays.
			foreach(var kvp in objects){
				kvp.Value.Destroy();
			}
			assets.Clear();
			objects.Clear();
		}
	}
}
