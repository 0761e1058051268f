/*
 * Pairs an asset index with up to two prefabs and instantiates them, returning null when prefab is
 * missing. With only prefab set, it returns a plain copy. When prefab2 is also set, it clears the
 * first copy's children, moves the second copy's children under it, rebinds its Animator and
 * destroys the emptied second copy.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace PlotDirector.Components
{
	public class PlotAsset
	{
		public string index;
		public string path;
		public string path2;
		public UnityEngine.Object prefab;
		public UnityEngine.Object prefab2;
		
		public PlotAsset ()
		{	
		}
		
		public GameObject Instantiate ()
		{
			if (prefab == null) {
				return null;
			}

			var ret = (GameObject) UnityEngine.GameObject.Instantiate (prefab);
			if (prefab2 == null) {
				return ret;
			} else {
				//两个模型拼接
				GameObject p2 = (GameObject)UnityEngine.GameObject.Instantiate (prefab2);

				while (ret.transform.childCount > 0){
					var toDestory = ret.transform.GetChild(0);
					GameObject.DestroyImmediate(toDestory.gameObject);
				}

				// Children are collected first because reparenting them inside the index loop
				// would shift the remaining indices.
				List<Transform> tls = new List<Transform>();

				//将child 提出来
				for (int i = 0; i < p2.transform.childCount; i++) {
					Transform tf = p2.transform.GetChild (i);
					tls.Add (tf);
				}

				//把child挂到原来的节点下
				foreach (Transform each in tls) {
					each.parent = ret.transform;
				}
				var ani = ret.GetComponent<Animator>();
				if(ani!=null)
				{
					ani.Rebind();
				}
				//delete p2
				GameObject.DestroyImmediate (p2);
				return ret;

			}
		}
		
	}
}
