using UnityEngine;

public class NcDontActive : NcEffectBehaviour {

	// Use this for initialization
	void Awake()
	{
		// Destroy takes effect at the end of the frame, so OnEnable still runs and deactivates the
		// object first.
		Destroy (gameObject);
	}
	
	void OnEnable()
    {
        gameObject.active = false;
    }
}
