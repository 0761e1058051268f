using UnityEngine;

public class AmbientColorControl : MonoBehaviour {

public   Color  AmbientColor = Color.white;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
        // Set every frame so inspector edits show. sharedMaterial changes every renderer using it.
        GetComponent<Renderer>().sharedMaterial.SetColor("AmbientLight", AmbientColor);
	}
}
