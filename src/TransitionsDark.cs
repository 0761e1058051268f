/*
 * Camera image effect that darkens the frame by an amount set from Mode and TimeIndex, rendered
 * through one material pass into a temporary texture and then copied to the destination. OnEnable
 * builds the material and OnDisable destroys it. IsEnable turns the component on at once but
 * defers turning it off to LateUpdate.
 */
using UnityEngine;

/// <summary>
/// 影片转场变暗效果
/// </summary>
[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("Test/TransitionsDark")]
public class TransitionsDark : MonoBehaviour
{
    [Range(0, 1)]
    public float TimeIndex;

    private Material m_VignetteMaterial;

    /// <summary>
    /// 0:渐暗 1:渐亮 2:全暗
    /// </summary>
    public int Mode;
    public int Mask;

    [Range(0, 5)]
    public float DarkRate = 0.13f;

    private bool _isEnable = true;

    public Shader vignetteShader;

    /// <summary>
    /// Reuses the given material only when the shader is supported and matches it; a missing shader
    /// logs, disables this component and returns null.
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

    public bool IsEnable
    {
        get
        {
            return enabled;
        }
        set
        {
            // Turning off only clears the flag, so the getter still reports enabled until
            // LateUpdate runs.
            if (value)
            {
                enabled = true;
                _isEnable = true;
            }
            else
            {
                _isEnable = false;
            }
        }
    }

    private float _intensity
    {
        get
        {
            // Mode 0 darkens as TimeIndex rises, Mode 1 gives 1 - TimeIndex, so TimeIndex 0.25
            // yields 0.75, Mode 2 stays at 1, and any other Mode gives 0.
            if (Mode == 0)
            {
                return TimeIndex;
            }
            if (Mode == 1)
            {
                return 1f - TimeIndex;
            }
            if (Mode == 2)
            {
                return 1f;
            }
            return 0f;
        }
    }

    void Update()
    {
    }

    void LateUpdate()
    {
        if (!_isEnable)
        {
            enabled = _isEnable;
        }
    }

    void OnEnable()
    {
        if (!vignetteShader)
            vignetteShader = Shader.Find("PlotCustom/TransitionsDark");
        m_VignetteMaterial = CheckShaderAndCreateMaterial(vignetteShader, m_VignetteMaterial);
        if (m_VignetteMaterial == null)
        {
            enabled = false;
        }
    }

    void OnDisable()
    {
        if (m_VignetteMaterial)
        {
            DestroyImmediate(m_VignetteMaterial);
        }
    }

    void Start()
    {
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        int rtW = source.width;
        int rtH = source.height;
        RenderTexture rtDark = null;
        rtDark = RenderTexture.GetTemporary(rtW, rtH, 0, source.format);

        // Mask 0 sends 1 to the shader; any other value sends 3.
        m_VignetteMaterial.SetInt("_Mask", Mask == 0 ? 1 : 3);
        m_VignetteMaterial.SetFloat("_Intensity", _intensity);
        m_VignetteMaterial.SetFloat("_MovieDarkRatio", DarkRate);

        Graphics.Blit(source, rtDark, m_VignetteMaterial, 0);
        Graphics.Blit(rtDark, destination);

        RenderTexture.ReleaseTemporary(rtDark);
    }
}
