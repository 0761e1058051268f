/*
 * At startup, gives the main camera a cull distance for layer LayerCull, leaving all other layers
 * at zero.
 */
using UnityEngine;

public class SceneSet : MonoBehaviour {
public   float CameraAngle;


public   int LayerCull;
public   float CullDistances;

	void Start ()
	{
		float[] distances = new float[32];
   
		distances[LayerCull] = CullDistances;
   
   	Camera.main.layerCullDistances = distances;
		
	}
	
	void Update () {
	
	}
	

}
