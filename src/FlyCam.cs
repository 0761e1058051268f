/*
 * Steers this object along the waypoints published by WaypointCam. Each frame it slerps its
 * rotation toward the current waypoint, moves forward along its own facing at moveSpeed, and steps
 * to the next waypoint, wrapping to the first, once it is within magnitudeMax of the current one.
 */
using UnityEngine;

public class FlyCam : MonoBehaviour {
	
	private int currentWaypoint;
	
	public float rotateSpeed = 1f;
	
	public float moveSpeed = 10.0f;
	
	public float magnitudeMax = 10.0f;
	
	
	// Update is called once per frame
	void Update () {
		if (WaypointCam.waypoints.Length > 0){
			
			// Destination point
			Vector3 destPoint = transform.InverseTransformPoint(new Vector3(WaypointCam.waypoints[currentWaypoint].position.x, WaypointCam.waypoints[currentWaypoint].position.y, WaypointCam.waypoints[currentWaypoint].position.z));
			
			Vector3 targetPoint = new Vector3 (WaypointCam.waypoints[currentWaypoint].position.x, WaypointCam.waypoints[currentWaypoint].position.y, WaypointCam.waypoints[currentWaypoint].position.z);
			
			//Find the target rotation by wp position
			Quaternion rotation = Quaternion.LookRotation(targetPoint - transform.position);
			
			//Rotate towards the target rotation
			transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * rotateSpeed);
			
			// Translate forward
			Vector3 forward = transform.TransformDirection(Vector3.forward);
			// Movement follows the current facing rather than the direct line, so the object arcs
			// toward each waypoint as the rotation catches up.
			transform.position += forward * moveSpeed * Time.deltaTime;
			
			// Check distance
			if (destPoint.magnitude < magnitudeMax){
				currentWaypoint = currentWaypoint+1;
				
				if (currentWaypoint >= WaypointCam.waypoints.Length)
					currentWaypoint = 0;
			}
		}
	}
}
