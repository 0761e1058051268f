/*
 * Destroys its own GameObject lifetime seconds after Awake; changing lifetime after that has no
 * effect.
 */
using UnityEngine;

public class Destroy : MonoBehaviour {

	public float lifetime = 2f;

	void Awake () {
		GameObject.Destroy (this.gameObject, lifetime);
	}
}
