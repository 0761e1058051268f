/*
 * Accumulates a label's text and measures strings through NGUI's shared static NGUIText settings.
 * Draw and the measuring methods first call UpdateNGUIText to load this label's font and size into
 * NGUIText. OnFill emits geometry from three parallel vertex, UV and color lists. The
 * MarkAsChanged override is empty, so a refresh happens only where base.MarkAsChanged is called
 * directly.
 */
using UnityEngine;

/// <summary>  
/// 图文混排用的Label,即简单的文本标签，不支持noline、urllist、outline等UILabel的扩展功能
/// </summary>  
[ExecuteInEditMode]
public class UIRichLabel2 : UIWidget 
{
    public UIRichTextList m_parentRichTextList;
 
    private int mFontSize;
    private UIFont mFont;
 
    /// <summary>
    /// OnFill reads m_uvs and m_cols at every index of m_verts, so both lists must be at least as
    /// long as m_verts.
    /// </summary>
    private BetterList<Vector3> m_verts = new BetterList<Vector3>();
    private BetterList<Vector2> m_uvs = new BetterList<Vector2>();
    public BetterList<Color32> m_cols = new BetterList<Color32>();
    private string mText = string.Empty;

#region 属性

    public UIFont font
    {
	    get
	    {
		    return mFont;
	    }
	    set
	    {
		    if (mFont != value)
		    {
			    RemoveFromPanel();
 
			    // Removing a newly built delegate works because delegates compare equal by target
			    // and method.
			    if ((mFont != null) && (mFont.dynamicFont != null))
				    mFont.dynamicFont.textureRebuildCallback -=
					    new Font.FontTextureRebuildCallback(this.MarkAsChanged);
 
			    mFont = value;
			    mChanged = true;
 
			    if ((mFont != null) && (mFont.dynamicFont != null))
				    mFont.dynamicFont.textureRebuildCallback +=
					    new Font.FontTextureRebuildCallback(this.MarkAsChanged);
 
			    MarkAsChanged();
		    }
	    }
    }

    public string text
    {
        get
        {
            return mText;
        }
        set
        {
            // Null or empty input is stored as string.Empty, and setting text does not by itself
            // request a refresh.
            if (mText == value) return;

            if (string.IsNullOrEmpty(value))
            {
                if (!string.IsNullOrEmpty(mText))
                    mText = string.Empty;
            }
            else if (mText != value)
            {
                mText = value;
            }
        }
    }
 
    public int FontSize
    {
        get
        {
            return mFontSize;
        }
        set
        {
            mFontSize = value;
        }
    }
 
    public override Material material
    {
        get
        {
            return this.mFont != null ? this.mFont.material : null;
        }
    }

    public BetterList<Color32> Cols
    {
        get { return m_cols; }
    }

#endregion
 
    public void Clear()
    {
        mText = string.Empty;
        m_verts.Clear();
        m_uvs.Clear();
        m_cols.Clear();

		base.MarkAsChanged();
	}

	public override void MarkAsChanged()
	{
	}
 
#region MonoBehaviour funcitions
 
    //Start is called before the first frame update  
	protected override void OnStart()
    {
    }

    /// <summary>
    /// Paired with OnDisable so that a disabled label is taken off the dynamic font's callback
    /// list.
    /// </summary>
    protected override void OnEnable()
    {
	    if ((mFont != null) && (mFont.dynamicFont != null))
		    mFont.dynamicFont.textureRebuildCallback +=
			    new Font.FontTextureRebuildCallback(this.MarkAsChanged);
        base.OnEnable();
    }

    protected override void OnDisable()
    {
		if ((mFont != null) && (mFont.dynamicFont != null))
			mFont.dynamicFont.textureRebuildCallback -=
				new Font.FontTextureRebuildCallback(this.MarkAsChanged);
        base.OnDisable();
    }
#endregion
 
    /// <summary>
    /// Only processedText is read, and it is appended to the stored text. With no font it logs and
    /// returns without change, and the panel is created on first use.
    /// </summary>
    public void Draw(int x, int y, string processedText, Color col, Color coledge, bool bClearColor, bool bInUrl)
    {
        if (null == mFont)
        {
            Debug.LogError("null == m_uiFont");
            return;
        }

        if (panel == null)
            CreatePanel();

        UpdateNGUIText();
        text = mText + processedText;

        // Resets the shared dynamic font reference that UpdateNGUIText may have set.
        NGUIText.dynamicFont = null;

        base.MarkAsChanged();
    }

    /// <summary>
    /// Sets alpha on the first n colors and stops at the end of the list. With n = 0 nothing
    /// changes, but a refresh is still requested.
    /// </summary>
    public void ClearAlpha(int n, byte alphaValue)
    {
        for (int i = 0; i != n; i++)
        {
            if (i >= m_cols.size)
                break;
            m_cols[i] = new Color32(m_cols[i].r, m_cols[i].g, m_cols[i].b, alphaValue);
        }

        base.MarkAsChanged();
    }

    public void SetAlphaValue(int n, byte alphaValue)
    {
        // An index at or past the end causes no change and no refresh.
        if (n >= m_cols.size)
            return;
        m_cols[n] = new Color32(m_cols[n].r, m_cols[n].g, m_cols[n].b, alphaValue);
        base.MarkAsChanged();
    }

    public void UpdateNGUIText()
    {
        NGUIText.fontSize = mFontSize;
        NGUIText.rectWidth = 10000;
        NGUIText.rectHeight = 10000;
        NGUIText.regionWidth = 10000;
        NGUIText.regionHeight = 10000;
        if (mFont != null)
        {
            NGUIText.bitmapFont = mFont;

            // Follows replacement links to the last font in the chain, e.g. A -> B -> null leaves
            // B.
            for (; ; )
            {
                UIFont replacement = NGUIText.bitmapFont.replacement;
                if (replacement == null)
                    break;
                NGUIText.bitmapFont = replacement;
            }

            // A dynamic font is handed over as its Unity Font with the bitmap slot cleared. With
            // no font set, both fields keep their earlier values.
            if (NGUIText.bitmapFont.isDynamic)
            {
                NGUIText.dynamicFont = NGUIText.bitmapFont.dynamicFont;
                NGUIText.bitmapFont = null;
            }
            else NGUIText.dynamicFont = null;
        }
        NGUIText.Update();
    }

    public Vector2 CalculatePrintedSize(string text)
    {
        Debug.Log("CalculatePrintedSize");
        if (null != mFont)
        {
            UpdateNGUIText();
            Debug.Log("UpdateNGUIText()");
            return NGUIText.CalculatePrintedSize(text);
        }
        return Vector2.zero;
    }

    /// <summary>
    /// Measures ever longer prefixes and counts those that fit. With prefix widths 10, 20 and 30
    /// for "abc" and length 25 it returns 2. Empty text or no font gives 0.
    /// </summary>
    public int GetIndexForFixedLength(string text, int length)
    {
        int n = 0;
        if (null != mFont)
        {
            UpdateNGUIText();
            while (n < text.Length && NGUIText.CalculatePrintedSize(text.Substring(0, n + 1)).x <= length) n++;
        }
        return n;
    }

    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        for(int i = 0; i < m_verts.size; i++)
        {
            verts.Add(m_verts[i]);
            uvs.Add(m_uvs[i]);
            cols.Add(m_cols[i]);
        }
    }
}
