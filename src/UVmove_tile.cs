/*
 * Scrolls a material's main texture offset over time at U and V speeds, with repeat or clamp
 * wrapping.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public class UVmove_tile : MonoBehaviour
{
    public Material _Material;
    public float m_SpeedU;
    public float m_SpeedV;
    public bool Tile = true;


    // Use this for initialization
    private void Start()
    {
        if (_Material == null)
        {
            // Without an assigned material, uses the renderer's own material instance.
            _Material = gameObject.GetComponent<Renderer>().material;
        }
    }

    // Update is called once per frame
    private void Update()
    {
        // E.g. speed 0.25 at 6 seconds gives 1.5, which repeat wrapping shows like 0.5.
        var offsetU = Time.time * m_SpeedU;
        var offsetV = Time.time * m_SpeedV;

        if (GetComponent<Renderer>())
        {
            if (!Tile)
            {
                _Material.mainTexture.wrapMode = TextureWrapMode.Clamp;
            }
            else
            {
                _Material.mainTexture.wrapMode = TextureWrapMode.Repeat;
            }

            _Material.mainTextureOffset = new Vector2(offsetU, offsetV);
        }
    }
}
