/*
 * Fades a mesh's vertex colours along a gradient over time. Start caches the mesh's original
 * vertex colours, or white when it has none. OnEnable restarts the countdown. Each Update turns
 * elapsed time into a 0-to-1 fraction, samples ColorOverLife there and writes each cached colour
 * times that sample back to the mesh.
 */
using UnityEngine;

public class FX_ColorRamp : NcEffectBehaviour
{
    public Gradient ColorOverLife;

    private float updatetime;
    public float transparentTime = 1.0f;
    private float t;

    private Mesh mesh;
    private Color startcolor = Color.white;

    private Color[] m_MeshColors;

    private Color[] Initmeshcolor;
    private Vector3[] vertices;


	void OnEnable ()
    {
        if (m_IsPrefabInstance) return;
        updatetime = transparentTime;
	}


    void Start()
    {
        mesh = GetComponent<MeshFilter>().mesh;
        startcolor = ColorOverLife.Evaluate(0);
        vertices = mesh.vertices;
        Initmeshcolor = new Color[vertices.Length];
        m_MeshColors = new Color[vertices.Length];
        // A mesh without colours is filled with white, so later tints come out as the plain
        // gradient colour.
        if (mesh.colors.Length == 0)
        {
            for (int i = 0; i < vertices.Length; i++)
            {
                Initmeshcolor[i] = Color.white;
            }
            mesh.colors = Initmeshcolor;
        }
        else
        {
            for (int i = 0; i < vertices.Length; i++)
            {
                Initmeshcolor[i] = mesh.colors[i];
            }
            ChangeColoer(startcolor);
        }
    }

    void Update ()
    {
        if (m_IsPrefabInstance) return;

        if (updatetime > 0)
        {
            updatetime -= Time.deltaTime;
            // With transparentTime 1 and 0.25 s elapsed, updatetime is 0.75 and t is 0.25.
            t = (transparentTime - updatetime) / transparentTime;
            startcolor = ColorOverLife.Evaluate(t);
            ChangeColoer(startcolor); 
        }
	}
     

    void ChangeColoer(Color startcolor)
    {
        for (int i = 0; i < vertices.Length; i++)
        {
            // The cached colours are kept apart from the output, so tints never build up from
            // frame to frame.
            m_MeshColors[i] = Initmeshcolor[i] * startcolor;
        }
        mesh.colors = m_MeshColors;
    }

}
