/*
 * Spins the object every frame about the world X, Y or Z axis chosen by _axis, at Speed times 10
 * degrees per second. With the default Speed of 10, that is 100 degrees per second.
 */
using UnityEngine;

public class PlanRotate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		switch(_axis)
		{
			case Axis.x:
			transform.Rotate(Vector3.right * Time.deltaTime * Speed*10, Space.World);
			break;
			
			case Axis.y:
			transform.Rotate(Vector3.up * Time.deltaTime * Speed*10, Space.World);
			break;
			
			case Axis.z:
			transform.Rotate(Vector3.forward * Time.deltaTime * Speed*10, Space.World);
			break;
			
			default:
			break;
		}
	}
	
	public enum Axis
	{
		x =0,
		y,
		z
	}

	public Axis _axis;
	
	public bool DirectionOfRotation;
	
	public float Speed = 10;
}
