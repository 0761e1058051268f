using UnityEngine;

public class DestoryBolt : MonoBehaviour 
{
    private Transform m_transform;
    private float timer=1f;
	// Use this for initialization
	void Start () 
    {
        m_transform = transform;
	}
	
	// Update is called once per frame
	void Update () 
    {
        timer -= Time.deltaTime;
	    // Removed after about one second of frame time from the first Update.
	    if(timer<=0)
	    {
	        Destroy(m_transform.gameObject);
	    }

	}
}
