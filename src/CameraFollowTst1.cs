using UnityEngine;

public class CameraFollowTst1 : MonoBehaviour
{
	public Transform target;
	public Vector3 v = new Vector3(-29.6f, -32.5f, 33.2f);	
	
    // Use this for initialization
    void Start ()
    {

    }

    // Update is called once per frame
    void Update ()
    {

	}

	void LateUpdate()
	{
        // Runs in LateUpdate so the camera follows the target after it has moved this frame,
        // keeping a fixed offset of -v.
        Camera.main.transform.position = target.position - v;
	}
}
