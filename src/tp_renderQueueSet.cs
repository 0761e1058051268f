/*
 * Once at start, sets the render queue of every material on this object's renderer, or on all
 * child renderers when setChild is on.
 */
using UnityEngine;

[AddComponentMenu("ArtCode/Set RenderQueue")]
public class tp_renderQueueSet : MonoBehaviour 
{
	public bool setChild = false;
	public int queue = 2000;
	public bool isSharedMaterial = true;
	
	void Start () 
	{
		if (setChild) 
		{
			Renderer [] renders = gameObject.GetComponentsInChildren<Renderer> ();
			foreach (Renderer renderer in renders) 
			{
				_SetRenderQueue(renderer, queue);
			}
		}
		else if (null != gameObject.GetComponent<Renderer> ()) 
		{
			_SetRenderQueue(gameObject.GetComponent<Renderer> (), queue);
		}
	}
	
	void _SetRenderQueue(Renderer renderer, int num)
	{
		// Shared materials change the asset for every user, while .materials gives per-renderer
		// copies that affect only this renderer.
		Material [] mats = isSharedMaterial ? renderer.sharedMaterials : renderer.materials;
		if (null != mats) 
		{
			foreach (Material mat in mats)
			{
				if (null != mat)
				{
					mat.renderQueue = num;
				}
			}
		}
	}
}
