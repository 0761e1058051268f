/*
 * Slides the main texture offset from fxuv_start to fxuv_end over init_FXUVtime seconds,
 * restarting from fxuv_start on each enable.
 */
using UnityEngine;

[AddComponentMenu("ArtCode/FX_UVmove")]
public class FX_UVMove : NcEffectBehaviour
{

    public Vector2 fxuv_start;
    public Vector2 fxuv_end;
    private Vector2 FXUVoffset;

    private float FXUVtime = 1;
    public float init_FXUVtime = 1;

    void Awake()
    {
        if (m_IsPrefabInstance) return;
        FXUVoffset = GetComponent<Renderer>().material.mainTextureOffset;
    }

    void Update ()
    {
        if (m_IsPrefabInstance) return;

        if (FXUVtime > 0)
        {
            FXUVtime -= Time.deltaTime;
            // With init_FXUVtime 2 and 0.5 s elapsed, FXUVtime is 1.5 and t is 0.25, a quarter of
            // the way to fxuv_end.
            float t = (init_FXUVtime - FXUVtime) / init_FXUVtime;
            FXUVoffset = Vector2.Lerp(fxuv_start, fxuv_end, t);
            GetComponent<Renderer>().material.mainTextureOffset = FXUVoffset;
        }
	}

    void OnEnable()
    {
        if (m_IsPrefabInstance) return;

        FXUVtime = init_FXUVtime;
        GetComponent<Renderer>().material.mainTextureOffset = fxuv_start;
    }
}
