/*
 * Provides shared GUIStyle objects for IMGUI text: four plain colored styles and three 50-point,
 * top-centered colored variants. One instance is built lazily on the first static property read,
 * and every static getter returns that instance's style objects, so changing a returned style
 * changes it for every caller.
 */
using UnityEngine;

public class AllGUIStyles
{
    /// <summary>
    /// The plain styles override only the normal-state text color; all other settings keep
    /// GUIStyle's defaults.
    /// </summary>
    GUIStyle m_Red = new GUIStyle();
    GUIStyle m_Blue = new GUIStyle();
    GUIStyle m_Green = new GUIStyle();
    GUIStyle m_Yellow = new GUIStyle();

    GUIStyle m_Red50 = new GUIStyle();
    GUIStyle m_Blue50 = new GUIStyle();
    GUIStyle m_Green50 = new GUIStyle();

    public AllGUIStyles()
    {
        m_Red.normal.textColor = Color.red;
        m_Blue.normal.textColor = Color.blue;
        m_Green.normal.textColor = Color.green;
        m_Yellow.normal.textColor = Color.yellow;

        // The 50 variants share font size 50 and upper-center alignment, and differ only in text
        // color.
        m_Red50.fontSize = 50;
        m_Red50.alignment = TextAnchor.UpperCenter;
        m_Red50.normal.textColor = Color.red;

        m_Blue50.fontSize = 50;
        m_Blue50.alignment = TextAnchor.UpperCenter;
        m_Blue50.normal.textColor = Color.blue;

        m_Green50.fontSize = 50;
        m_Green50.alignment = TextAnchor.UpperCenter;
        m_Green50.normal.textColor = Color.green;
    }

    #region Static Property
    static AllGUIStyles m_Instance = null;
    public static AllGUIStyles Instance
    {
        get
        {
            // The instance is created on first access. The public constructor can still build
            // separate instances, but the static getters never use them.
            if (m_Instance == null)
            {
                m_Instance = new AllGUIStyles();
            }
            return m_Instance;
        }
    }
    public static GUIStyle Red
    {
        get
        {
            return Instance.m_Red;
        }
    }
    public static GUIStyle Blue
    {
        get
        {
            return Instance.m_Blue;
        }
    }
    public static GUIStyle Green
    {
        get
        {
            return Instance.m_Green;
        }
    }
    public static GUIStyle Yellow
    {
        get
        {
            return Instance.m_Yellow;
        }
    }

    public static GUIStyle Red50
    {
        get
        {
            return Instance.m_Red50;
        }
    }
    public static GUIStyle Blue50
    {
        get
        {
            return Instance.m_Blue50;
        }
    }
    public static GUIStyle Green50
    {
        get
        {
            return Instance.m_Green50;
        }
    }
    #endregion
}
