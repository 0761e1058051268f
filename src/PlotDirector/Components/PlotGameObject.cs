/*
 * MonoBehaviour added to a pooled object to record the asset index it was spawned from. It also
 * wraps immediate destruction and activation of its game object, and exposes the object's name as
 * objectName.
 */
using UnityEngine;

namespace PlotDirector.Components{
	public class PlotGameObject : MonoBehaviour{

		public static PlotGameObject Create(GameObject go, string assetIndex){
			var pgo = go.AddComponent<PlotGameObject>();
			pgo.assetIndex = assetIndex;
			return pgo;
		}
		public void Destroy(){
			DestroyImmediate(gameObject);
		}
		public void SetActive(bool active){
			gameObject.SetActive(active);
		}

		public string assetIndex;

		public string objectName{
			get{
				return this.name;
			}
			set{
				this.name=value;
			}
		}

		new public GameObject gameObject{
			get{
				return base.gameObject;
			}
		}

		new public Transform transform{
			get{
				return base.transform;
			}
		}
	}
}
