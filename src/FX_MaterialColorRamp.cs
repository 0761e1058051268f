/*
 * Animates one colour property of the renderer's material along a gradient for transparentTime
 * seconds after each enable. ColorIndex picks the property name from ColorPropertyNames.
 */
using UnityEngine;

public class FX_MaterialColorRamp : NcEffectBehaviour
{
    public int ColorIndex;
    public static string[] ColorPropertyNames = new string[] { "_Color", "_TintColor", "_CoreColor","_RimColor", "_BottomColoer" };
    public Gradient ColorOverLife;

    private float updatetime;
    public float transparentTime = 1.0f;

    private Material material;


	void OnEnable ()
    {
        if (m_IsPrefabInstance) return;

        updatetime = transparentTime;
	}


    void Start()
    {
        if (m_IsPrefabInstance) return;

        Renderer r = GetComponent<Renderer>();
        if (r != null)
        {
            // Renderer.material gives this renderer its own material instance, so the shared
            // material is left unchanged.
            material = r.material;
        }
    }

    void Update ()
    {
        if (m_IsPrefabInstance) return;

        // Nothing runs when no renderer was found in Start.
        if (updatetime > 0 && material != null)
        {
            updatetime -= Time.deltaTime;
            Color changeColor = material.GetColor(ColorPropertyNames[ColorIndex]);
            material.SetColor(ColorPropertyNames[ColorIndex], ColorOverLife.Evaluate((transparentTime - updatetime) / transparentTime));
        }
	}
}
