/*
 * Camera image effect that always applies a vignette pass and, once Time reaches 0.5, also blurs
 * the result. Update derives intensity and the blur settings from Time, OnEnable builds the two
 * materials and OnDisable destroys them. OnRenderImage renders the vignette into a temporary
 * texture, then either copies it out or downsamples it and runs blurIterations pairs of blur
 * passes.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
public class BlinkBlur : MonoBehaviour
{


    public Shader vignetteShader;
    public Shader blurShader;

    private Material m_VignetteMaterial;
   
    private Material blurMaterial = null;

    #region Variables
    
    [Range(0, 1)]
    public float Time;
    [Range(0, 2)]
    public int downsample = 1;
    [Range(0, 1)]
    public float intensity = 0.036f;
    [Range(1, 4)]
    public int blurIterations = 2;
    [Range(0, 10)]
    public float blurSize = 3.0f;

    public bool blurEnable = false;

    public enum BlurType
    {
        StandardGauss = 0,
        SgxGauss = 1,
    }

    public BlurType blurType = BlurType.StandardGauss;

    #endregion

    /// <summary>
    /// Returns the given material when the shader is supported and already matches it; otherwise
    /// makes a new DontSave material from the shader. With no shader it logs, turns this component
    /// off and returns null.
    /// </summary>
    public Material CheckShaderAndCreateMaterial(Shader s, Material m2Create)
    {
        if (!s)
        {
            Debug.Log("Missing shader in " + ToString());
            enabled = false;
            return null;
        }

        if (s.isSupported && m2Create && m2Create.shader == s)
            return m2Create;

        m2Create = new Material(s);
        m2Create.hideFlags = HideFlags.DontSave;
        if (m2Create)
            return m2Create;
        else return null;
    }

    void Update()
    {
        // Worked example: Time 0.75 gives intensity 0.75, turns blur on, lv 0.5 and blurSize 2; a
        // Time below 0.5 leaves blurSize and downsample as they were and only turns blur off.
        intensity = Time * 1f;
        if (Time < 0.5f)
        {
            blurEnable = false;
        }
        else
        {
            blurEnable = true;

            float lv = (Time - 0.5f) * 2f;
            downsample = 1;
            blurSize = lv * 4f;
        }

    }

    void OnEnable()
    {
        if (!vignetteShader)
            vignetteShader = Shader.Find("PlotCustom/Blink");
        if (!blurShader)
            blurShader = Shader.Find("PlotCustom/FastBlur");
        m_VignetteMaterial = CheckShaderAndCreateMaterial(vignetteShader, m_VignetteMaterial);
        if (m_VignetteMaterial == null)
        {
            enabled = false;
        }
  
        blurMaterial = CheckShaderAndCreateMaterial(blurShader, blurMaterial);
        if (blurShader == null)
            enabled = false;
    }

    void OnDisable()
    {
        if (m_VignetteMaterial)
        {
            DestroyImmediate(m_VignetteMaterial);
        }
      

        if (blurMaterial)
        {
            DestroyImmediate(blurMaterial);
           
        }



    }

    void Start()
    {
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {

        int rtW = source.width;
        int rtH = source.height;
        RenderTexture RtVignette = null;
        RtVignette = RenderTexture.GetTemporary(rtW, rtH, 0, source.format);

        // Maps intensity to 1/(1-i)-1, which is 0 at 0, 1 at 0.5 and 3 at 0.75, rising steeply
        // toward 1.
        m_VignetteMaterial.SetFloat("_Intensity", 1.0f / (1.0f - intensity) - 1);

        Graphics.Blit(source, RtVignette, m_VignetteMaterial, 0);

        if (blurEnable)
        {


            // Scales the blur spread by the downsample factor: downsample 1 gives widthMod 2, so
            // blurSize 2 becomes an offset of 1.
            float widthMod = 1.0f * (1 << downsample);

            blurMaterial.SetVector("_Parameter", new Vector4(blurSize / widthMod, -blurSize / widthMod, 0.0f, 0.0f));

            // Each downsample step halves the size, so downsample 1 turns 1920 x 1080 into 960 x
            // 540.
            int rtW2 = source.width >> downsample;
            int rtH2 = source.height >> downsample;

            // downsample
            RenderTexture rt = RenderTexture.GetTemporary(rtW2, rtH2, 0, RtVignette.format);

            Graphics.Blit(RtVignette, rt, blurMaterial, 0);

            // Picks shader passes 1 and 2 for StandardGauss and 3 and 4 for SgxGauss; pass 0 is
            // the downsample.
            var passOffs = blurType == BlurType.StandardGauss ? 0 : 2;

            for (int i = 0; i < blurIterations; i++)
            {
            
                float iterationOffs = (i * 1.0f);
                // Widens the taps on each iteration: with an offset of 1, iteration 0 uses (1,-1)
                // and iteration 1 uses (2,-2).
                blurMaterial.SetVector("_Parameter", new Vector4(blurSize / widthMod + iterationOffs, -blurSize / widthMod - iterationOffs, 0.0f, 0.0f));
                //竖
                RenderTexture rtZ = RenderTexture.GetTemporary(rtW2, rtH2, 0, source.format);
                rtZ.filterMode = FilterMode.Bilinear;
                Graphics.Blit(rt, rtZ, blurMaterial, 1 + passOffs);

                RenderTexture.ReleaseTemporary(rt);
                rt = rtZ;
                //横
                rtZ = RenderTexture.GetTemporary(rtW2, rtH2, 0, source.format);
                rtZ.filterMode = FilterMode.Bilinear;
                Graphics.Blit(rt, rtZ, blurMaterial, 2 + passOffs);

                RenderTexture.ReleaseTemporary(rt);
                rt = rtZ;
            }

            Graphics.Blit(rt, destination);

            RenderTexture.ReleaseTemporary(rt);
           
        }
        else
        {
            Graphics.Blit(RtVignette, destination);
        }

        RenderTexture.ReleaseTemporary(RtVignette);
    }

}
