using UnityEngine;

/// <summary>
/// 根据时间改变颜色 
/// </summary>
public class ColorChanger : MonoBehaviour {

	Mesh mesh;
	Color[] meshColors;
	
	// Use this for initialization
	void Start () {
		// The mesh property gives this object its own copy of the mesh, so colour writes leave the
		// shared asset alone.
		mesh = GetComponent<MeshFilter>().mesh;
		meshColors = new Color[mesh.vertices.Length];
	}
	
	// Update is called once per frame
	void Update () {
		//根据物体世界坐标位置给颜色差异化
		float offsetBuf = transform.position.magnitude/3;	//物体离世界坐标原点的距离影响开始的颜色
		// Abs of sin keeps each channel within 0 to 1. Three speeds make the hue drift. Standing 6
		// units from the origin shifts the phase by 2 radians.
		float r = Mathf.Abs(Mathf.Sin(Time.timeSinceLevelLoad + offsetBuf));
		float g = Mathf.Abs(Mathf.Sin(Time.timeSinceLevelLoad * 0.45f + offsetBuf));
		float b = Mathf.Abs(Mathf.Sin(Time.timeSinceLevelLoad * 1.2f + offsetBuf));
		Color buf = new Color(r,g,b);
		for (int i = 0; i < meshColors.Length; i++) {
			meshColors[i] = buf;
		}
		mesh.colors = meshColors;
	}
}
