/*
 * Draws a wire sphere of gizmoSize and gizmoColor at this object's position in the editor.
 */
using UnityEngine;

public class Gizmo : MonoBehaviour {

public float gizmoSize = 0.75f ;
public Color gizmoColor= Color.yellow ;

	void  OnDrawGizmos (){
		Gizmos.color = gizmoColor;
		Gizmos.DrawWireSphere (transform.position, gizmoSize) ;
		
		}}
