/*
 * Publishes this object's transforms as the static waypoints array that FlyCam follows, and draws
 * each one as gizmo spheres in the editor.
 */
using UnityEngine;

public class WaypointCam : MonoBehaviour
{
    public static Transform[] waypoints;
    public Color WaypointsColor = new Color(1f,0f,0f,1f);
    public bool draw = true;
    // Use this for initialization
    void Awake ()
    {
        // GetComponentsInChildren includes this object's own Transform, so index 0 is the parent
        // itself.
        waypoints = gameObject.GetComponentsInChildren<Transform>();
    }

    void OnDrawGizmos()
    {
        if (draw)
        {

            // Refilled whenever gizmos are drawn, so waypoint edits in the editor show without
            // entering play mode.
            waypoints = gameObject.GetComponentsInChildren<Transform>();

            foreach (Transform child in waypoints)
            {
                Gizmos.color = WaypointsColor;
                Gizmos.DrawSphere(child.position, 1f);
                Gizmos.color = WaypointsColor;
                Gizmos.DrawWireSphere(child.position, 6f);
            }
        }
    }
}
