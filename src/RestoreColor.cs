/*
 * At Start, records the material colour of each direct child that has a particle system, and
 * writes those colours back into _Color whenever the object is enabled.
 */
using UnityEngine;
using System.Collections.Generic;

public class RestoreColor : MonoBehaviour {

	private Dictionary<string, Color> containerColor = new Dictionary<string, Color>();
	
	void Start () {

		
		if(containerColor == null)
		{
			containerColor = new Dictionary<string, Color>();
		}
		foreach(Transform t in transform)
		{

			if(t.GetComponent<ParticleSystem>())
			{
				Renderer renderers  = t.GetComponent<Renderer>();
				if(null != renderers)
				{
					Color color = renderers.material.color;
					// Dictionary.Add throws on a repeated key, so these children need distinct
					// names; Find later picks the first child with a given name.
					containerColor.Add( t.name, color);
				}
			}
		}
	}
	
	void OnEnable () {

		// On the first enable this runs before Start, while the dictionary is still empty, so only
		// later enables restore colours.
		foreach(KeyValuePair<string, Color> item in containerColor)
		{
			Transform t = this.transform.Find(item.Key);
			if(null != t)
			{
				if(null != t.GetComponent<Renderer>())
				{
					t.GetComponent<Renderer>().material.SetColor("_Color", item.Value);
				
				}
			}
		}
	}
}
