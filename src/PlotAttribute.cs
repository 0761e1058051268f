using UnityEngine;

/// <summary>
/// Plot属性基类，任何Plot功能类都继承自Plot属性基类
/// </summary>
public class PlotAttribute : MonoBehaviour
{
	// Use this for initialization
	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
