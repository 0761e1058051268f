using UnityEngine;

/// <summary>
/// 根据顶点位置改变颜色 
/// </summary>
public class ColorChangerVertex : MonoBehaviour {
	
	Mesh mesh;
	Color[] meshColors;
	
	// Use this for initialization
	void Start () {
		mesh = GetComponent<MeshFilter>().mesh;
		meshColors = new Color[mesh.vertices.Length];
	}
	
	// Update is called once per frame
	void Update () {
		for(int i=0; i<meshColors.Length; i++)
		{
			//根据模型顶点坐标位置给颜色差异化
			float offsetBuf = mesh.vertices[i].magnitude;	//顶点的离模型坐标原点的距离影响开始的颜色
			// Vertices farther from the model origin start later in the cycle. Vertices 1.57 units
			// apart differ by a quarter wave.
			float r = Mathf.Abs(Mathf.Sin(Time.timeSinceLevelLoad + offsetBuf));
			float g = Mathf.Abs(Mathf.Sin(Time.timeSinceLevelLoad * 0.45f + offsetBuf));
			float b = Mathf.Abs(Mathf.Sin(Time.timeSinceLevelLoad * 1.2f + offsetBuf));
			Color colorBuf = new Color(r,g,b);
			meshColors[i] = colorBuf;
		}
		mesh.colors = meshColors;
	}
}
