using UnityEngine;
using System.Collections.Generic;
using System;

public class UIRichTextList : MonoBehaviour
{
    /// <summary>
    /// One styled run: a piece of text, an image, an animation or a voice bubble, together with its
    /// colors and url callback data. It carries two sizes. The layout width and height include
    /// spacing and are used to advance the cursor and to hit-test. The render size is what the
    /// drawers receive. The parser keeps one instance as its running state, and each row stores
    /// member-wise copies of it.
    /// </summary>
    public class UI_TextElement
    {
        public UI_TextElement(UIRichTextList uiRichTextList)
        {
            DEFAULT_URL_COLOR = 0xFF1C86EE;
            m_nType = 0;
            m_dwColor = 0xFFFFFFFF;
            m_dwColorTemp = 0xFFFFFFFF;
            m_strImageName = string.Empty;
            m_nCallbackId = 0;
            m_bMouseInUrl = false;
            m_nCallbackType = 0;
            m_nRaySpeed = 10;
            m_nLineType = 0;
            m_dwColorLine = 0xFF000000;
            m_dwColorUrl = DEFAULT_URL_COLOR;
            m_dwColorEdge = 0xFFFFFFFF;
            m_nFlyPostion = 0;
            m_nFlytSpeed = 50;
            m_nAlpha = 0xFF;
            m_bUseChatFont = false;

            m_nWidth = 0;
            m_nHeight = 0;
            m_nRenderWidth = 0;
            m_nRenderHeight = 0;
            DEFAULT_URL_MOUSEON_COLOR = 0xFF11AAFF;
            m_wText = string.Empty;
            m_uiRichTextList = uiRichTextList;
            m_nFlyClipLeft = 0;
            m_nFlyClipRight = 0;
            m_wUrlText = string.Empty;
            m_bNew = true;
        }

        /// <summary>
        /// Makes a shallow copy: value fields are copied and reference fields such as the owning
        /// list are shared. Changes the parser later makes to its working element's fields
        /// therefore never reach a copy already stored in a row.
        /// </summary>
        public System.Object Clone()
        {
            return this.MemberwiseClone();
        }

        public void SetStartAnimation(bool bStart)
        {
        }

        /// <summary>
        /// Dispatches on the first flag that matches, in the order image, animation, voice,
        /// otherwise text. Every branch then records x and y as the element's offset, which
        /// OnUrlClick later reports to the handler.
        /// </summary>
        public void Draw(int x, int y)
        {
            if ((m_nType & (uint)UI_TextParseType.UTPT_IMAGE) > 0) {	
                // sprite
                var strIconSprite = m_strImageName;
                var nWidth = GetRenderWidth();
                var nHeight = GetRenderHeight();

                // Unpacks the packed color with alpha in the top byte, then red, green and blue.
                // For example, 0x80FF0000 gives red 0xFF, green 0, blue 0 and alpha 0x80.
                var col = new Color32((byte)((m_dwColor >> 16) & 0xFF), (byte)((m_dwColor >> 8) & 0xFF),(byte)(m_dwColor & 0xFF), (byte)((m_dwColor >> 24) & 0xFF));

                m_uiRichTextList.DrawSprite(x, y, nWidth, nHeight, strIconSprite, col);
            }
            else if ((m_nType & (uint)UI_TextParseType.UTPT_ANIMATION) > 0)
            {	
                // sprite
                var strIconSprite = m_strImageName;
                var col = new Color32((byte)((m_dwColor >> 16) & 0xFF), (byte)((m_dwColor >> 8) & 0xFF), (byte)(m_dwColor & 0xFF), (byte)((m_dwColor >> 24) & 0xFF));
                var nWidth = GetRenderWidth();
                var nHeight = GetRenderHeight();
                // The atlas is named by the text after the last comma. For example, a value
                // "smile,Emotes" selects atlas "Emotes". With no comma, LastIndexOf gives -1, so
                // the whole value is used as the atlas name.
                var atlasName = strIconSprite.Substring(strIconSprite.LastIndexOf(",")+1);
                m_uiRichTextList.DrawSprite2(atlasName, x, y, nWidth, nHeight, strIconSprite, col);
            }
            else if ((m_nType & (uint)UI_TextParseType.UTPT_VOICE) > 0)
            {	
                // sprite
                var strIconSprite = m_strImageName;
                var col = new Color32((byte)((m_dwColor >> 16) & 0xFF), (byte)((m_dwColor >> 8) & 0xFF), (byte)(m_dwColor & 0xFF), (byte)((m_dwColor >> 24) & 0xFF));
                var nWidth = GetRenderWidth();
                var nHeight = GetRenderHeight();
                m_uiRichTextList.DrawVoiceSprite(x, y, nWidth, nHeight, strIconSprite, col);
            }
            else
            {
                // m_bNew is passed on to the label as its clear-color flag. ParseTag sets it after
                // each mark, and ParseText clears it after the first piece.
                var bNew = m_bNew;
                var color = m_dwColor;
                var colorEdge = m_dwColorEdge;
                var szText = m_wText;
                // Url text is colored by hover state first. While pressed it uses the mouse-on
                // color. Otherwise callback types 0 and 4 are forced to opaque white, and other
                // types keep the element's own color.
                if ((m_nType & (uint)UI_TextParseType.UTPT_URL) > 0) {
                    if (m_bMouseInUrl)
                        color = DEFAULT_URL_MOUSEON_COLOR;
                    else if (m_nCallbackType == 0 || m_nCallbackType == 4)
                        color = 0xFFFFFFFF;
                }
                else
                    m_bMouseInUrl = false;

                // text
                var col = new Color32((byte)((color >> 16) & 0xFF), (byte)((color >> 8) & 0xFF), (byte)(color & 0xFF), (byte)((color >> 24) & 0xFF));
                var coledge = new Color32((byte)((colorEdge >> 16) & 0xFF), (byte)((colorEdge >> 8) & 0xFF), (byte)(colorEdge & 0xFF), (byte)((colorEdge >> 24) & 0xFF));

                // Url elements other than voice urls get an "HPLink" backdrop sprite. It is 6
                // pixels wider and 5 pixels taller than the rendered text and is drawn at the same
                // origin before the text.
                if ((m_nType & (uint)UI_TextParseType.UTPT_URL) > 0 && m_nCallbackType != (byte)UI_URL_ID_TYPE.UUIT_voice)
                {
                    var Width = GetRenderWidth() + 6;
                    var Heigh = GetRenderHeight() + 5;
                    var ImageName = "HPLink";
                    m_uiRichTextList.DrawSprite(x, y, Width, Heigh, ImageName, Color.white);
                }

                m_uiRichTextList.DrawText(x, y, szText, col, coledge, bNew, m_bMouseInUrl);
            }
            // These offsets are in row coordinates as Draw passes them, so they already include
            // the 64-pixel indent of short rows.
            m_nOffsetX = x;
            m_nOffsetY = y;
        }

        public void AddChar(char c)
        {
            m_wText += c;
        }

        void AddString(string s)
        {
            m_wText += s;
        }

        public void ClearText()
        {
            m_wText = string.Empty;
        }

        /// <summary>
        /// Resets the url data to its defaults. A closing url mark calls this so that later text
        /// carries no callback.
        /// </summary>
        public void ClearUrl()
        {
            m_dwColorUrl = DEFAULT_URL_COLOR;
            m_nCallbackType = 0;
            m_nCallbackId = 0;
            m_unPlayerId = 0;
        }

        public uint GetParseType()
        {
            return m_nType;
        }

        public string GetText()
        {
            return m_wText;
        }

        public int GetTextLen()
        {
            return m_wText.Length;
        }

        public int GetOffsetX()
        {
            return m_nOffsetX;
        }

        public int GetOffsetY()
        {
            return m_nOffsetY;
        }

        public int GetWidth()
        {
            return m_nWidth;
        }

        public int GetRenderWidth()
        {
            return m_nRenderWidth;
        }

        public int GetHeight()
        {
            return m_nHeight;
        }

        public int GetRenderHeight()
        {
            return m_nRenderHeight;
        }

        public string GetImageName()
        {
            return m_strImageName;
        }

        public bool GetMouseInUrl()
        {
            return m_bMouseInUrl;
        }

        public byte GetCallbackType()
        {
            return m_nCallbackType;
        }

        public ulong GetCallbackId()
        {
            return m_nCallbackId;
        }

        public uint GetPlayerId()
        {
            return m_unPlayerId;
        }

        public string GetUrlText()
        {
            return m_wUrlText;
        }

        public uint GetColor()
        {
            return m_dwColor;
        }

        public uint GetColorTemp()
        {
            return m_dwColorTemp;
        }

        /// <summary>
        /// Toggles the given bits instead of setting them, so a second call with the same flag
        /// clears it. Parse relies on this to drop UTPT_BR after each break, and ParseTag relies on
        /// it to switch url and other marks on and off.
        /// </summary>
        public void SetParseType(uint t)
        {
            m_nType ^= t;
        }

        public void SetText(String text)
        {
            m_wText = text;
        }

        public void SetWidth(int w)
        {
            m_nWidth = w;
        }

        public void SetRenderWidth(int w)
        {
            m_nRenderWidth = w;
        }

        public void SetHeight(int h)
        {
            m_nHeight = h;
        }

        public void SetRenderHeight(int h)
        {
            m_nRenderHeight = h;
        }

        public void SetColor(uint color)
        {
            m_dwColor = color;
        }

        public void SetColorTemp(uint color)
        {
            m_dwColorTemp = color;
        }

        public void SetColorEdge(uint color)
        {
            m_dwColorEdge = color;
        }

        public void SetColorLine(uint color)
        {
            m_dwColorLine = color;
        }

        public void SetColorUrl(uint color)
        {
            m_dwColorUrl = color;
        }

        public void SetImageName(string strImage)
        {
            m_strImageName = strImage;
        }

        public void SetMouseInUrl(bool b)
        {
            m_bMouseInUrl = b;
        }

        public void SetCallbackId(ulong onlyid)
        {
            m_nCallbackId = onlyid;
        }

        public void SetPlayerId(uint unPlayerId)
        {
            m_unPlayerId = unPlayerId;
        }

        public void SetCallbackType(byte type)
        {
            m_nCallbackType = type;
        }

        public void SetUrlText(String text)
        {
            m_wUrlText = text;
        }

        public void SetRaySpeed(byte speed)
        {
            m_nRaySpeed = speed;
        }

        public void SetLineType(byte type)
        {
            m_nLineType = type;
        }

        public void SetFlyPostion(Int16 pos)
        {
            m_nFlyPostion = pos;
        }

        public void SetFlySpeed(Int16 speed)
        {
            m_nFlytSpeed = speed;
        }

        public void SetFlyClipLeft(int l)
        {
            m_nFlyClipLeft = l;
        }

        public void SetFlyClipRight(int r)
        {
            m_nFlyClipRight = r;
        }

        public void SetUseChatFont(bool bUseChatFont)
        {
            m_bUseChatFont = bUseChatFont;
        }

        public void SetAlpha(int alpha)
        {
            m_nAlpha = alpha;
        }

        // changed when element changed
        public void SetNew(bool bNew)
        {
            m_bNew = bNew;
        }

        uint DEFAULT_URL_COLOR = 0xFF1C86EE;
        uint DEFAULT_URL_MOUSEON_COLOR = 0xFF11AAFF;

        /// <summary>
        /// Bit set of UI_TextParseType flags. More than one flag can be set at once.
        /// </summary>
        uint m_nType = 0;
        /// <summary>
        /// Every color field packs alpha in bits 24 to 31, then red, green and blue, matching how
        /// Draw unpacks them.
        /// </summary>
        uint m_dwColor = 0xFFFFFFFF;
        /// <summary>
        /// Holds the color that a closing color or colort mark restores. Only one level is kept.
        /// </summary>
        uint m_dwColorTemp = 0xFFFFFFFF;
        uint m_dwColorEdge = 0xFFFFFFFF;
        uint m_dwColorLine = 0xFF000000;
        uint m_dwColorUrl = 0xFF1C86EE;
        string m_strImageName = string.Empty;
        /// <summary>
        /// Layout size. The width is how far the row advances past this element; the height
        /// includes the vertical spacing and sets the row's height.
        /// </summary>
        int m_nWidth;
        int m_nHeight;
        /// <summary>
        /// Rendered size that is handed to the label and sprite drawers.
        /// </summary>
        int m_nRenderWidth;
        int m_nRenderHeight;
        string m_wText = string.Empty;
        string m_wUrlText = string.Empty;
        ulong m_nCallbackId = 0;
        byte m_nCallbackType = 0;
        bool m_bMouseInUrl = false;
        uint m_unPlayerId = 0;
        byte m_nRaySpeed = 10;
        byte m_nLineType = 0;
        Int16 m_nFlyPostion = 0;
        Int16 m_nFlytSpeed = 50;
        int m_nFlyClipLeft = 0;
        int m_nFlyClipRight = 0;
        bool m_bUseChatFont = false;
        int m_nAlpha = 0xFF;
        UIRichTextList m_uiRichTextList;

        private int m_nOffsetX;
        private int m_nOffsetY;
        private bool m_bNew;
        private bool m_bStartAnimation;
    }

    public enum Effect
    {
        None,
        Shadow,
        Outline,
    }

    /// <summary>
    /// One laid-out row. Elements sit left to right at their layout widths, and the row's height is
    /// the tallest element's layout height.
    /// </summary>
    class UI_TextLineElement
    {
        public UI_TextLineElement(UIRichTextList uiRichTextList)
        {
            m_nMaxHeight = 0;
            m_bUseChatFont = false;

            m_lstElements = new List<UI_TextElement>();
            m_uiRichTextList = uiRichTextList;

            m_bHasDrawed = false;
        }

        public float GetWidth()
        {
            float width = 0.0f;
            for (int i = 0; i < m_lstElements.Count; i++) {
                width = width + m_lstElements[i].GetWidth();
            }
            return width;
        }

        /// <summary>
        /// Each element starts at the previous element's x plus that element's layout width.
        /// Spacing folded into the width therefore becomes the gap, and all elements share the
        /// row's top y.
        /// </summary>
        public void Draw(int x, int y)
        {
            m_bHasDrawed = true;
            for (int i = 0; i < m_lstElements.Count; i++)
            {
                if ((m_lstElements[i].GetParseType() & (uint)UI_TextParseType.UTPT_IMAGE) > 0) {
                    m_lstElements[i].Draw(x, y);
                }
                else
                {
                    m_lstElements[i].Draw(x, y);
                }				
                x += m_lstElements[i].GetWidth();
                
            }
        }

        public void Clear()
        {
            m_lstElements.Clear();
            m_nMaxHeight = 0;
        }

        /// <summary>
        /// Applies the row's chat-font flag to the caller's element and then stores a clone. The
        /// caller can keep mutating its element for the next piece without changing the stored one.
        /// The row height only grows as elements are added.
        /// </summary>
        public void AddElement(ref UI_TextElement e)
        {
            e.SetUseChatFont(m_bUseChatFont);

            UI_TextElement clo = e.Clone() as UI_TextElement;
            m_lstElements.Add(clo);

            if (e.GetHeight() > m_nMaxHeight)
            {
                m_nMaxHeight = e.GetHeight();
            }
        }

        public int GetMaxHeight()
        {
            return m_nMaxHeight;
        }

        public int GetChildSize()
        {
            return m_lstElements.Count;
        }

        public void ClearMouseInUrlLine()
        {
            for (int i = 0; i < m_lstElements.Count; ++i)
            {
                m_lstElements[i].SetMouseInUrl(false);
            }
        }

        /// <summary>
        /// Finds the first element whose running right edge passes x, with x measured from the row
        /// start. For example, with widths 40 and 60, x = 50 skips the first (40 is not &gt; 50)
        /// and hits the second (100 &gt; 50). A url hit is highlighted and the list is flagged for
        /// redraw. An x past the last element returns false.
        /// </summary>
        public bool MouseDown(int x, out UI_TextElement e)
        {
            e = null;

            int cur_x = 0;

            for (int i = 0; i < m_lstElements.Count; ++i)
            {
                cur_x += m_lstElements[i].GetWidth();
                if (cur_x > x)
                {
                    if ((m_lstElements[i].GetParseType() & (uint)UI_TextParseType.UTPT_URL) > 0)
                    {
                        m_lstElements[i].SetMouseInUrl(true);
                        m_uiRichTextList.hasChanged = true;
                    }
                    e = m_lstElements[i];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same lookup as MouseDown but with no highlighting or redraw.
        /// </summary>
        public bool MouseUp(int x, out UI_TextElement e)
        {
            e = null;
            int cur_x = 0;

            for (int i = 0; i < m_lstElements.Count; ++i)
            {
                cur_x += m_lstElements[i].GetWidth();
                if (cur_x > x)
                {
                    e = m_lstElements[i];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Always returns false, so DealRelationUrl in the list visits both neighbour rows.
        /// </summary>
        public bool DealRelationUrl(ref UI_TextElement e, bool bNext)
        {
            return false;
        }

        public void SetUseChatFont(bool bUseChatFont)
        {
            m_bUseChatFont = bUseChatFont;

            foreach (UI_TextElement ele in m_lstElements)
            {
                ele.SetUseChatFont(bUseChatFont);
            }
        }

        public void SetAlpha(int alpha)
        {
            for (int i = 0; i < m_lstElements.Count; ++i)
            {
                m_lstElements[i].SetAlpha(alpha);
            }
        }

        /// <summary>
        /// Owned by this row. AddElement only ever adds clones.
        /// </summary>
        List<UI_TextElement> m_lstElements = new List<UI_TextElement>();
        int m_nMaxHeight = 0;
        bool m_bUseChatFont = false;
        UIRichTextList m_uiRichTextList;
        private bool m_bHasDrawed;
    }

    /// <summary>
    /// Handlers are stored one per kind in single fields, so registering a handler replaces the
    /// previous one.
    /// </summary>
    public delegate bool ScrollEventHandler(float value);
    public delegate bool TextListClickEventHandler(UIRichTextList iXUITextList);
    public delegate bool UrlClickEventHandler(UIRichTextList iXUITextList, UIRichTextList.UI_TextElement iXUITextElement, UrlData urlData);

    enum UI_TextExParseLine
    {
        UTEPL_under = 0,
        UTEPL_mid,
        UTEPL_upper,
    }

    /// <summary>
    /// Bit values, so one element can carry several at once. Draw and the hit test check them with
    /// a bitwise AND.
    /// </summary>
    enum UI_TextParseType
    {
        UTPT_IMAGE = 1,
        UTPT_COLOR = 2,
        UTPT_COLORTEMP = 4,
        UTPT_COLOREDGE = 8,
        UTPT_URL = 16,
        UTPT_BR = 32,
        UTPT_ALIGN = 64,
        UTPT_LINE = 128,
        UTPT_ANIMATION = 256,
        UTPT_VOICE = 512,
    }

    /// <summary>
    /// ParseTag accepts a mark only when its '&gt;' sits at index 3 to 128 counted from the '&lt;'.
    /// For example, "&lt;br&gt;" has '&gt;' at index 3, which is just long enough.
    /// </summary>
    const uint UI_TEXT_MAX_MARK_LENGTH = 128;
    const uint UI_TEXT_MIN_MARK_LENGTH = 4;

    public UIFont mFont;
    public UIAtlas mAtlas;
    public UIAtlas mVoiceAtlas;
    [TextArea(5, 10)]
    public string mText = string.Empty;

    public int charsPerSecond = 20;
    /// <summary>
    /// Layout width used for wrapping, and view height used for drawing, scrolling and
    /// GotoLastLine.
    /// </summary>
    public int m_nMaxWidth;
    public int m_nMaxHeight;

    public int m_nFontSize = 18;

    public UIScrollBar m_verticalScrollBar;
    private UIRichLabel2 m_uiRichLabel;
    private UIRichSprite2 m_uiRichSprite;
    private UIRichVoiceSprite m_uiRichVoiceSprite;
    private UIRichVoiceSprite m_uiRichVoiceSprite01;
    /// <summary>
    /// Each atlas gets its own UIRichSprite3 child in Init, keyed by the atlas name. Animation
    /// values select an atlas by that name.
    /// </summary>
    public UIAtlas[] m_dynAtlasList;
    Dictionary<string, UIRichSprite3> m_uiDynRichSprite = new Dictionary<string, UIRichSprite3>();
    bool m_bSupportScrollWheel = true;

    // is modified
    bool m_hasChanged;

    /// <summary>
    /// Row the parser is filling. It only joins m_listChildren when ParseBR closes it.
    /// </summary>
    UI_TextLineElement m_CurLine = null;
    List<UI_TextLineElement> m_listChildren = new List<UI_TextLineElement>();
    /// <summary>
    /// Index of the first row that is drawn and hit-tested.
    /// </summary>
    int m_nStartLine;
    /// <summary>
    /// Page logic height field. It is not read or written in this class.
    /// </summary>
    uint m_PageLogicHeight;

    /// <summary>
    /// Layout cursor. m_nX is the x position in the current row, and m_nY is the total height of
    /// all closed rows plus the initial spacing, so it also drives the scroll range.
    /// </summary>
    int m_nX;
    int m_nY;
    /// <summary>
    /// Top of the start row, as the sum of the heights of all rows above it.
    /// </summary>
    int m_nStartY;
    int m_nSpaceX;
    int m_nSpaceY;
    bool m_bAutoScroll = true;
    /// <summary>
    /// Once this many rows exist, AddLine drops the oldest row before adding a new one.
    /// </summary>
    int m_nMaxChildren = 300;

    UIRichTextList.UrlClickEventHandler m_urlClickEventHandler = null;
    UIRichTextList.TextListClickEventHandler m_ClickEventHandler;
    UIRichTextList.ScrollEventHandler m_ScrollEventHandler;

    bool m_bUseChatFont = false;
    string m_strSaveText;

    bool m_bSelected;

    private int m_nScrollValue;
    /// <summary>
    /// Time of the last manual scroll. AddText only auto-scrolls once more than 15 seconds have
    /// passed. The starting value of -15.1 makes even a call at time 0 pass (0 - (-15.1) &gt; 15).
    /// </summary>
    private float m_fSetScrollTime = -15.1f;
    /// <summary>
    /// Set when the url handler accepts a press, so the OnClick that follows skips the general
    /// click handler.
    /// </summary>
    private bool m_bUrlClicked;

    /// <summary>
    /// The cursor starts at the spacing values, the same state that Clear restores.
    /// </summary>
    public UIRichTextList()
    {
        m_nSpaceX = 1;
        m_nSpaceY = 3;	
        m_nX = 1;
        m_nY = 3;
        m_nStartY = 0;
        m_nStartLine = 0;	
        m_bAutoScroll = true;	
        m_urlClickEventHandler = null;	
        m_nMaxChildren = 300;	
        m_bUseChatFont = false;
        m_CurLine = new UI_TextLineElement(this);
    }

    public bool hasChanged	// is modified
    {
        get { return m_hasChanged; }
        set { m_hasChanged = value; }
    }

    public void RegisterUrlClickEventHandler(UrlClickEventHandler eventHandler)
    {
        m_urlClickEventHandler = eventHandler;
    }

    public void RegisterClickEventHandler(UIRichTextList.TextListClickEventHandler eventHandler)
    {
        m_ClickEventHandler = eventHandler;
    }

    public void RegisterScrollEventHandler(ScrollEventHandler eventHandler)
    {
        m_ScrollEventHandler = eventHandler;
    }

    public void ShowAllText()
    {
    }

    public void ResetFadeOutState()
    {
    }

    /// <summary>
    /// The division is an integer one and happens before FloorToInt. For example, 300 / (18 + 3)
    /// gives 14 rows.
    /// </summary>
    public int MaxLineSize
    {
        get
        {
            return Mathf.FloorToInt((float)(m_nMaxHeight / (mFont.texHeight + m_nSpaceY)));
        }
    }

    /// <summary>
    /// A press that hit a url and was accepted by the handler comes before this click. Only the
    /// general handler is suppressed, and the flag is reset on every click.
    /// </summary>
    void OnClick()
    {
        if (!m_bUrlClicked && m_ClickEventHandler != null)
        {
            m_ClickEventHandler(this);
        }
        m_bUrlClicked = false;
    }

    /// <summary>
    /// A press runs the hit test. A release removes every url highlight and requests a redraw.
    /// </summary>
    protected void OnPress(bool bPressed)
    {
        if (UICamera.currentTouch == null)
        {
            Debug.LogError("null == UICamera.currentTouch");
        }

        if (bPressed)
        {
            OnPress(UICamera.currentTouch.pos, bPressed);
        }
        else
        {
            ClearAllMouseInUrlLine();
            hasChanged = true;
        }
    }
    
    /// <summary>
    /// Maps the screen position to viewport, world and then this widget's local space. The viewport
    /// coordinates are clamped to 0..1, so a touch outside the screen counts as being at the edge.
    /// </summary>
    void OnPress(Vector2 pos, bool bPressed)
    {
        var cur_y = 0;

        var screenPos = new Vector3();
        screenPos.x = Mathf.Clamp01(pos.x / Screen.width);
        screenPos.y = Mathf.Clamp01(pos.y / Screen.height);

        var worldPos = UICamera.currentCamera.ViewportToWorldPoint(screenPos);
        var localPos = transform.InverseTransformPoint(worldPos);

        int nx = Mathf.RoundToInt(localPos.x);
        // The y value is negated so that it grows downward, like the row y values Draw uses.
        int ny = -Mathf.RoundToInt(localPos.y);

        for (int i = 0, imax = m_listChildren.Count; i < imax; i++)
        {
            var line = m_listChildren[i];

            if (i < m_nStartLine)
                continue;

            // The hit test checks only the rows from the start line, with y measured from the top
            // of that first visible row, each row placed and indented as Draw places it. Points
            // exactly on a row edge hit nothing.
            int x = line.GetMaxHeight() > 36 ? 0 : 64;
            if (cur_y < ny && ny < cur_y + m_listChildren[i].GetMaxHeight() && nx >= x)
            {
                UI_TextElement e = null;
                // The row indent is subtracted so that MouseDown sees x from the row's own start.
                m_listChildren[i].MouseDown(nx - x, out e);

                if (e != null)
                {
                    if ((e.GetParseType() & (uint)UI_TextParseType.UTPT_URL) > 0)
                    {
                        OnUrlClick(e);
                    }                    

                    if ((e.GetParseType() & (uint)UI_TextParseType.UTPT_VOICE) > 0)
                    {
                        OnUrlClick(e);
                    }					
                }
            }
            // Advances exactly as Draw does, so hit rows line up with drawn rows. Tall rows (x ==
            // 0) take 32 less vertical space.
            cur_y += m_listChildren[i].GetMaxHeight() - (x == 0 ? 32 : 0);
        }
    }

    /// <summary>
    /// Copies the element's callback data into the UrlData sent to the handler. A voice element
    /// always reports the voice type, whatever callback type it carries.
    /// </summary>
    private void OnUrlClick(UI_TextElement e)
    {
        UrlData urlData = new UrlData();
        if ((e.GetParseType() & (uint)UIRichTextList.UI_TextParseType.UTPT_VOICE) > 0)
        {
            urlData.type = (byte)UI_URL_ID_TYPE.UUIT_voice;
        }
        else
        {
            urlData.type = e.GetCallbackType();
        }
        urlData.nOnlyId = e.GetCallbackId();
        urlData.unPlayerId = e.GetPlayerId();
        urlData.strUrlText = e.GetUrlText();
        urlData.nOffsetX = e.GetOffsetX();
        urlData.nOffsetY = e.GetOffsetY();
        urlData.nWidth = e.GetRenderWidth();
        urlData.nHeight = e.GetRenderHeight();

        if (m_urlClickEventHandler != null)
        {
            if (m_urlClickEventHandler(this, e, urlData) == true)
            {
                m_bUrlClicked = true;
            }
        }		
    }

    /// <summary>
    /// Reuses an existing child label and sprite when found, and otherwise creates a child object
    /// for each on this layer at identity local transform. The voice sprite is created whenever the
    /// field is still null.
    /// </summary>
    public void Init()
    {
        m_uiRichLabel = GetComponentInChildren<UIRichLabel2>();
        m_uiRichSprite = GetComponentInChildren<UIRichSprite2>();
        var mytr = transform;

        if (null == m_uiRichLabel) {
            GameObject child = new GameObject("RichLabel");
            child.layer = this.gameObject.layer;
            Transform tc = child.transform;
            tc.parent = mytr;
            tc.localPosition = Vector3.zero;
            tc.localRotation = Quaternion.identity;
            tc.localScale = Vector3.one;
            m_uiRichLabel = child.AddComponent<UIRichLabel2>();
        }

        if (null == m_uiRichSprite) {
            GameObject child = new GameObject("RichSprite");
            child.layer = this.gameObject.layer;
            Transform tc = child.transform;
            tc.parent = mytr;
            tc.localPosition = Vector3.zero;
            tc.localRotation = Quaternion.identity;
            tc.localScale = Vector3.one;
            m_uiRichSprite = child.AddComponent<UIRichSprite2>();
        }

        if (null == m_uiRichVoiceSprite)
        {
            GameObject child = new GameObject("RichVoiceSprite");
            child.layer = this.gameObject.layer;
            Transform tc = child.transform;
            tc.parent = mytr;
            tc.localPosition = Vector3.zero;
            tc.localRotation = Quaternion.identity;
            tc.localScale = Vector3.one;
            m_uiRichVoiceSprite = child.AddComponent<UIRichVoiceSprite>();
        }

        // Gives each renderer a back reference to this list.
        m_uiRichLabel.m_parentRichTextList = this;
        m_uiRichSprite.m_parentRichTextList = this;
        m_uiRichVoiceSprite.m_parentRichTextList = this;

        if (null != mAtlas) {
            m_uiRichSprite.atlas = mAtlas;
        }
        if (null != mVoiceAtlas) {
            m_uiRichVoiceSprite.atlas = mVoiceAtlas;
        }

        if (null != mFont) {
            m_uiRichLabel.font = mFont;
            m_uiRichLabel.FontSize = m_nFontSize;
        }

        // Adds one dynamic sprite child for each configured atlas. Two atlases with the same name
        // make Dictionary.Add throw.
        for (var i = 0; i < m_dynAtlasList.Length; ++i)
        {
            GameObject child = new GameObject("DynRichSprite");
            child.layer = this.gameObject.layer;
            Transform tc = child.transform;
            tc.parent = mytr;
            tc.localPosition = Vector3.zero;
            tc.localRotation = Quaternion.identity;
            tc.localScale = Vector3.one;

            var sprite = child.AddComponent<UIRichSprite3>();
            sprite.m_parentRichTextList = this;
            sprite.atlas = m_dynAtlasList[i];
            m_uiDynRichSprite.Add(m_dynAtlasList[i].name, sprite);
        }

        if (null != m_verticalScrollBar)
        {
            // Scrollbar changes are forwarded to OnScrollBarChange.
            EventDelegate.Add(m_verticalScrollBar.onChange, OnScrollBarChange);
        }
    }

    /// <summary>
    /// Init must come before OnStart, because UpdateScrollBar reads state that depends on the
    /// scrollbar being assigned.
    /// </summary>
    void Start() { Init(); OnStart(); }
    void Update() { OnUpdate(); }

    protected void OnStart()
    {
        UpdateScrollBar();
    }

    private static bool bInitialized = false;

    /// <summary>
    /// Redraws at most once per frame, and only when something set hasChanged. The flag is cleared
    /// before Draw, so a change made during Draw triggers another redraw on the next frame. The
    /// dynamic and voice sprites are updated every frame.
    /// </summary>
    protected void OnUpdate()
    {
        if (!bInitialized)
        {
            bInitialized = true;
        }

        if (m_hasChanged)
        {
            m_hasChanged = false;
            Draw();
        }
        foreach (var sp in m_uiDynRichSprite.Values)
        {
            sp.update();
        }
        if (m_uiRichVoiceSprite != null)
        {
            m_uiRichVoiceSprite.update();
        }
    }

    /// <summary>
    /// Resets scroll, cursor and rows, and empties every renderer. The current row is cleared but
    /// kept, so its chat-font setting survives.
    /// </summary>
    public void Clear()
    {
        m_nStartY = 0;
        m_nStartLine = 0;
        SetScrollValue(m_nStartY);

        m_nX = m_nSpaceX;
        m_nY = m_nSpaceY;

        m_CurLine.Clear();
        m_listChildren.Clear();

        m_uiRichLabel.Clear();
        m_uiRichSprite.Clear();
        m_uiRichVoiceSprite.Clear();
        foreach (var sp in m_uiDynRichSprite.Values)
        {
            sp.Clear();
        }
        hasChanged = true;
    }

    public void ResetScroll()
    {
    }

    // add string
    public void Add(string text)
    {
        AddText(text);
    }

    /// <summary>
    /// Sums the layout widths of every row. This is a total across rows, not the widest row.
    /// </summary>
    public float GetShowWidth()
    {
        float sumwidth = 0.0f;
        for (int i = 0; i < m_listChildren.Count; i++)
        {
            sumwidth += m_listChildren[i].GetWidth();
        }
        return sumwidth;
    }

    // add string and break line
    public void AddLine(string text)
    {
        // A null text is ignored. Otherwise a break mark is added at the front so the new text
        // starts on a fresh row.
        if (text == null)
            return;
        text = "<br>" + text;
        AddText(text);
    }

    /// <summary>
    /// Parses and then draws immediately. Auto-scroll jumps to the last rows unless the user
    /// scrolled within the last 15 seconds.
    /// </summary>
    public void AddText(String text)
    {
        if (text.Length <= 0)
            return;
        Parse(text);
        Debug.Log("Parse Success!!");
        if (m_bAutoScroll)
        {
            if (Time.time - m_fSetScrollTime > 15f)
            {
                GotoLastLine();
            }
        }
        else
        {

        }
        Draw();
        Debug.Log("Draw!!");
    }

    /// <summary>
    /// When the list is full, the oldest row is dropped and its height is taken off m_nY. Without
    /// auto-scroll the view is kept on the same rows by moving the start up one row. With
    /// auto-scroll it jumps to the end.
    /// </summary>
    private void AddLine(ref UI_TextLineElement line)
    {
        if (m_listChildren.Count >= m_nMaxChildren)
        {
            int nRemovedHeight = m_listChildren[0].GetMaxHeight();
            m_nY -= nRemovedHeight;
            m_listChildren.RemoveAt(0);

            if (!m_bAutoScroll)
            {
                if (m_nStartLine > 0)
                {
                    m_nStartY -= nRemovedHeight;
                    m_nStartLine--;
                    SetScrollValue(m_nStartY);
                }
            }
            else
            {
                GotoLastLine();
            }
        }

        m_listChildren.Add(line);
    }

    /// <summary>
    /// Redraws from scratch. Every renderer is cleared, and then rows from m_nStartLine are placed
    /// with y starting at 0.
    /// </summary>
    public void Draw()
    {
        m_uiRichLabel.Clear();
        m_uiRichSprite.Clear();	
        m_uiRichVoiceSprite.Clear();
        foreach (var sp in m_uiDynRichSprite.Values)
        {
            sp.Clear();
        }

        int x = 0;
        int y = 0;

        Debug.Log("Draw m_listChildren.Count");
        Debug.Log(m_listChildren.Count);
        for (int i = 0; i < m_listChildren.Count; i++)
        {
            // Drawing stops at the first row that would end more than one pixel below
            // m_nMaxHeight, so a partly visible row is not drawn.
            if (y + m_listChildren[i].GetMaxHeight() > m_nMaxHeight + 1)
            {
                break;
            }
            else if (i >= m_nStartLine)
            {
                // Rows taller than 36 are drawn at x 0 and take 32 less vertical space. Other rows
                // are indented by 64 and take their full height. The hit test in OnPress uses the
                // same rules.
                if (m_listChildren[i].GetMaxHeight() > 36)
                {
                	x = 0;
                    m_listChildren[i].Draw(x, y);
                    y += m_listChildren[i].GetMaxHeight() - 32;
                }
                else
                {
                    x = 64;
                    m_listChildren[i].Draw(x, y);
                    y += m_listChildren[i].GetMaxHeight();
                }
            }
        }
    }

    public void DrawText(int x, int y, string processedText, Color col, Color coledge, bool bClearColor, bool bInUrl)
    {
        if (null == m_uiRichLabel) {
            return;
        }

        m_uiRichLabel.Draw(x, y, processedText, col, coledge, bClearColor, bInUrl);
    }

    /// <summary>
    /// The sprite is sized by the font's default size rather than by explicit dimensions.
    /// </summary>
    public void DrawSprite(int x, int y, string strIconSprite, Color color)
    {
        if (null == m_uiRichSprite) {
            return;
        }

        m_uiRichSprite.Draw(x, y, strIconSprite, mFont.defaultSize, color);
    }

    public void DrawSprite(int x, int y, int nWidth, int nHeight, string strIconSprite, Color color)
    {
        if (null == m_uiRichSprite) {
            return;
        }

        m_uiRichSprite.Draw(x, y, nWidth, nHeight, strIconSprite, color);
    }

    /// <summary>
    /// Atlas names that Init did not register are skipped silently.
    /// </summary>
    public void DrawSprite2(string atlasName, int x, int y, int nWidth, int nHeight, string strIconSprite, Color color)
    {
        if (m_uiDynRichSprite.ContainsKey(atlasName))
        {
            m_uiDynRichSprite[atlasName].Draw(x, y, nWidth, nHeight, strIconSprite, color);
        }
    }
    public void DrawVoiceSprite(int x, int y, int nWidth, int nHeight, string strIconSprite, Color color)
    {
        if (null == m_uiRichVoiceSprite)
        {
            return;
        }
        m_uiRichVoiceSprite.Draw(x, y, nWidth, nHeight, strIconSprite, color);
    }

    public void DrawLine(int x, int y, int length, Color color)
    {
        if (null == m_uiRichSprite) {
            return;
        }

        m_uiRichSprite.DrawLine(x, y, length, color);
    }

    public int GetMaxChildren()
    {
        return m_nMaxChildren;
    }

    /// <summary>
    /// Walks back from the last row, adding heights until the next row would overflow the view. For
    /// example, with a view of 100 and rows of 40, 40, 40, the first row overflows (80 + 40 &gt;
    /// 100), so the start becomes row 1 and the start y becomes 40. SetScrollValue then clamps and
    /// realigns the position.
    /// </summary>
    public void GotoLastLine()
    {
        int height = 0;
        for (var i = m_listChildren.Count - 1; i >= 0; --i) {
            if (height + m_listChildren[i].GetMaxHeight() > GetHeight()) {
                m_nStartLine = i + 1;
                m_nStartY = GetPreChildrenMaxHeight(i + 1);
                break;
            }

            height += m_listChildren[i].GetMaxHeight();
        }
        SetScrollValue(m_nStartY);
        m_hasChanged = true;
    }

    public void GotoFirstLine()
    {
        m_nStartLine = 0;
        m_nStartY = 0;
        SetScrollValue(m_nStartY);
        m_hasChanged = true;
    }

    public void SetAutoScroll(bool bAuto)
    {
        m_bAutoScroll = bAuto;
    }

    /// <summary>
    /// True when every row from the start row onward fits in the view height.
    /// </summary>
    public bool IsBottom()
    {
        int y = 0;
        for (int i = m_nStartLine; i < m_listChildren.Count; i++) {
            y += m_listChildren[i].GetMaxHeight();
        }

        if (y > GetHeight()) {
            return false;
        }

        return true;
    }

    void UpdataScrollbarMaxValue()
    {
    }

    public int GetLineNum()
    {
        return m_listChildren.Count;
    }

    public void SetUseChatFont(bool bUseChatFont)
    {
        m_bUseChatFont = bUseChatFont;
        m_CurLine.SetUseChatFont(bUseChatFont);
    }

    public void SetAlpha(int alpha)
    {
    }

    /// <summary>
    /// Scans the text once. Plain characters collect in e until a mark begins, at which point the
    /// pending text is laid out before ParseTag changes the style.
    /// </summary>
    protected void Parse(string text)
    {
        if (text.Length <= 0)
            return;
        // Newlines become spaces, so only <br> marks break rows.
        text = text.Replace('\n', ' ');
        UI_TextElement e = new UI_TextElement(this);
        Debug.Log("text.Length\n");
        Debug.Log(text.Length);
        for (var i = 0; i < text.Length; i++) {
        	if (text[i] == '<') {
                if (e.GetTextLen() > 0)   {
                    ParseText(ref e);
                    e.ClearText();
                }

            	// ParseTag returns the offset of '>', and the loop's i++ then moves past it.
            	i = i + ParseTag(text.Substring(i), ref e);
                if ((e.GetParseType() & (uint)UI_TextParseType.UTPT_BR) > 0)
                {
                    ParseBR();
                    // Toggles UTPT_BR back off so the break does not repeat on later marks.
                    e.SetParseType((uint)UI_TextParseType.UTPT_BR);
                }
            }else {
				e.AddChar(text[i]);
            }
        }

        Debug.Log("Scan the string successfully!");
        if (e.GetTextLen() > 0)   {
            Debug.Log(e.GetTextLen());
            ParseText(ref e);
            e.ClearText();
        }
        Debug.Log("ParseText(ref e)!");
        // A row that is still open is closed, so each Parse call ends on a fresh row.
        if (m_CurLine.GetChildSize() > 0)
        {
            ParseBR();
        }
        Debug.Log("ParseBR()!");
    }

    /// <summary>
    /// Closes the current row even when it is empty, in which case it adds a zero-height row. The
    /// cursor moves to the start of the next row, and m_nY grows by the closed row's height.
    /// </summary>
    protected void ParseBR()
    {	
        AddLine(ref m_CurLine);
        m_nX = m_nSpaceX;
        m_nY +=  m_CurLine.GetMaxHeight();
        m_CurLine = new UI_TextLineElement(this);
    }

    /// <summary>
    /// Lays out e's text, cutting it at the wrap width as often as needed. Each piece is a copy of
    /// e added to the current row, and each cut closes the row. A url's text is saved whole as its
    /// url text before any cut.
    /// </summary>
    private void ParseText(ref UI_TextElement e)
    {
        string text = e.GetText();
        Debug.Log("ParseText");
        Debug.Log(text);
        var nPos = 0;
        var callLen = 0;
        var bChangeLine = false;

        if ((e.GetParseType() & (uint)UI_TextParseType.UTPT_URL) > 0) {
            e.SetUrlText(text);
            // A url ends its line after its last piece.
            bChangeLine = true;// 如果是url，解析完成后要换行
        }
        Debug.Log("while");
        while (nPos < text.Length) {
            var szCalLen = text.Substring(nPos, text.Length - nPos);
            Debug.Log("Substring(nPos, text.Length - nPos)");
            if (m_uiRichLabel != null)
            {
                Debug.Log("m_uiRichLabel is not null");
            }
            else
            {
                Debug.Log("m_uiRichLabel is  null");
            }
            // Measures the whole remaining text and cuts it only if it overflows.
            var size = m_uiRichLabel.CalculatePrintedSize(szCalLen);
            Debug.Log("m_uiRichLabel.CalculatePrintedSize(szCalLen)");
            int w = (int)size.x;
            // The fit test and the cut reserve 64 pixels for the indent Draw adds to short lines.
            int nWidth = GetWidth() - m_nSpaceX - 64;
            // As a worked example, take a width of 400, spacing 1 and a cursor at 200. The limit
            // is 335. A 250-pixel remainder overflows (450 > 335), so the label is asked how many
            // characters fit in 135 pixels.
            if (m_nX + w > nWidth) {
                callLen = m_uiRichLabel.GetIndexForFixedLength(szCalLen, (nWidth - m_nX));
                Debug.Log("m_uiRichLabel.GetIndexForFixedLength(szCalLen, nWidth - m_nX);");
                Debug.Log(callLen);
                // A count of zero or less means nothing fits after the cursor. The row is closed
                // and the same remainder is tried again from the start of the next row.
                if (callLen <= 0) {
                    ParseBR();
                    continue;
                }
                Debug.Log("while01");
                var newStr = szCalLen.Substring(0, callLen);
                size = m_uiRichLabel.CalculatePrintedSize(newStr);
                Debug.Log("while02");
                e.SetText(newStr);
                // A cut piece's layout width fills the row out to the full width less spacing: 400
                // - 1 - 200 = 199 in the example above. This is not the piece's measured width.
                e.SetWidth(GetWidth() - m_nSpaceX - m_nX);
                e.SetRenderWidth((int)size.x);
                e.SetHeight((int)(size.y + m_nSpaceY));
                e.SetRenderHeight((int)size.y);
                Debug.Log("while03");
                m_CurLine.AddElement(ref e);
                ParseBR();
                Debug.Log("while04");

            } else {
                callLen = szCalLen.Length;
                Debug.Log("while05");
                e.SetText(szCalLen);
                e.SetWidth(w);
                e.SetRenderWidth(w);
                e.SetHeight((int)(size.y + m_nSpaceY) );
                e.SetRenderHeight((int)size.y);
                Debug.Log("while06");
                m_CurLine.AddElement(ref e);
                m_nX += w;
                Debug.Log("while07");
            }
            // Only the first piece after a mark keeps the new flag.
            e.SetNew(false);
            nPos = nPos + callLen;
        }
        if (bChangeLine == true && m_CurLine.GetChildSize() > 0) {
            ParseBR();
        }
    }

    /// <summary>
    /// Parses one mark starting at '&lt;' and updates e's style or content. It returns 1 when the
    /// mark is rejected, so the caller skips the '&lt;' and the character after it. Otherwise it
    /// returns the offset of '&gt;'.
    /// </summary>
    private int ParseTag(string text, ref UI_TextElement e)
    {
        int nTemp = 1;
        int n = text.IndexOf('>');

        if (text.Length < 4)
        {
            return nTemp;
        }

        if (n == -1 || n > UI_TEXT_MAX_MARK_LENGTH || n < UI_TEXT_MIN_MARK_LENGTH - 1)
            return nTemp;

        bool bIsLeftMark = false;
        var c = text[1];

        // A '/' after '<' marks a closing tag. The name then starts one character later.
        if (c == '/')
        {
            bIsLeftMark = true;
            nTemp++;
        }

        string strData = string.Empty;
        string strValue = string.Empty;

        int equalIndex = text.IndexOf("=", nTemp);
        int bracketIndex = text.IndexOf(">", nTemp);

        if (bracketIndex == -1)
            return nTemp;

        // A value is split off only if '=' comes after the name and at least one character comes
        // before '>'. For example, "<color=FF00FF00>" gives the name "color" and the value
        // "FF00FF00". "<color=>" keeps "color=" as its name and matches nothing.
        if (equalIndex != -1 && equalIndex + 1 < bracketIndex && equalIndex > nTemp)
        {
            strValue = text.Substring(equalIndex + 1, (bracketIndex - (equalIndex + 1)));
            strData = text.Substring(nTemp, equalIndex - nTemp);
        }
        else
        {
            strData = text.Substring(nTemp, bracketIndex - nTemp);
        }
        nTemp = bracketIndex;
        var nType = 0;

        strData = strData.ToLower();

        // "image01" and "image" differ only in size: 62 and 31 pixels.
        if (strData == "image01")
        {
            e.SetImageName(strValue);
            ParseImage(ref e, true);
            nType = (int)UI_TextParseType.UTPT_IMAGE;
        }
        else if (strData == "image")
        {
            e.SetImageName(strValue);
            ParseImage(ref e, false);
            nType = (int)UI_TextParseType.UTPT_IMAGE;
        }
        else if (strData == "animate")
        {
            e.SetImageName(strValue);
            ParseAnimation(ref e);
            nType = (int)UI_TextParseType.UTPT_ANIMATION;
        }
        else if (strData == "voice")
        {
            e.SetImageName(strValue);
            ParseVoice(ref e);
            nType = (int)UI_TextParseType.UTPT_VOICE;
		}
		else if (strData == "color")
		{
			// The value is read as hexadecimal. An empty or unreadable value logs the error and
			// leaves 0, which has zero alpha.
			var color = (uint)0;
			if (strValue.Length > 0) {
				try {
                    color = Convert.ToUInt32(strValue, 16);
                }
                catch (Exception err) {
                    Debug.Log(err.ToString());
                }
			}

			// An opening tag saves the current color and applies the new one, and a closing tag
			// restores the saved one. Only one level is kept. For example,
			// <color=A><color=B></color> goes back to A, and a second </color> leaves A in place.
			if (bIsLeftMark) color = e.GetColorTemp(); else e.SetColorTemp(e.GetColor());
			e.SetColor((color));
			nType = (int)UI_TextParseType.UTPT_COLOR;
		}
        else if (strData == "colort")
        {
            uint color = 0;
            if (strValue.Length > 0)
            {
                try
                {
                    color = Convert.ToUInt32(strValue, 16);
                }
                catch (Exception err)
                {
                    Debug.Log(err.ToString());
                }
            }
            if (bIsLeftMark)
            {
                e.SetColor(e.GetColorTemp());
            }
            else
            {
                e.SetColorTemp(e.GetColor());
                e.SetColor(color);
            }
            nType = (int)UI_TextParseType.UTPT_COLOR;
        }
        else if (strData == "edge")
        {
            // There is no restore step. A mark without a value, closing ones included, sets the
            // edge color to 0.
            uint edgeColor = 0;
            if (strValue.Length > 0)
            {
                try
                {
                    edgeColor = Convert.ToUInt32(strValue, 16);
                }
                catch (Exception err)
                {
                    Debug.Log(err.ToString());
                }
            }
            e.SetColorEdge(edgeColor);
            nType = (int)UI_TextParseType.UTPT_COLOREDGE;
        }
        else if (strData == "url")
        {
            nType = (int)UI_TextParseType.UTPT_URL;
            // A closing url mark clears the callback data before the value is read.
            if (bIsLeftMark)
                e.ClearUrl();

            if (strValue.Length >= 1)
            {
                // The first character is the callback type and the rest is the id. For types 2 and
                // 3 the id is "player:id". For example, "312:45" gives type 3, player 12 and id
                // 45. When the type character cannot be read, the type stays 8.
                string strType = strValue.Substring(0, 1);
                string strOnlyId = strValue.Substring(1, strValue.Length - 1);
                byte nType1 = 8;
                ulong uOnlyId = 0;
                uint unPlayerId = 0;

                try
                {
                    nType1 = Convert.ToByte(strType);
                    if (strOnlyId.Length > 0)
                    {
                        if (nType1 == 3 || nType1 == 2)
                        {
                            string[] arrayStr = strOnlyId.Split(':');
                            if (arrayStr.Length > 1)
                            {
                                unPlayerId = Convert.ToUInt32(arrayStr[0]);
                                uOnlyId = Convert.ToUInt64(arrayStr[1]);
                            }
                        }
                        else
                        {
                            uOnlyId = Convert.ToUInt64(strOnlyId);
                        }
                    }
                }
                catch (Exception err)
                {
                    Debug.Log(err.ToString());
                }
                e.SetCallbackType(nType1);
                e.SetCallbackId(uOnlyId);
                e.SetPlayerId(unPlayerId);
            }
        }
        else if (strData == "br")
        {
            // Parse sees this flag after ParseTag returns and closes the row.
            nType = (int)UI_TextParseType.UTPT_BR;
        }
        else if (strData == "align")
        {
            nType = (int)UI_TextParseType.UTPT_ALIGN;
        }
        else if (strData == "line")
        {
            // The first character is the line type, and the rest is a hexadecimal line color that
            // is only applied when present.
            nType = (int)UI_TextParseType.UTPT_LINE;
            if (strValue.Length >= 1)
            {
                string strType = strValue.Substring(0, 1);
                string strLineColor = strValue.Substring(1, strValue.Length - 1);
                byte nType1 = 0;
                try
                {
                    nType1 = Convert.ToByte(strType);
                }
                catch (Exception err)
                {
                    Debug.Log(err.ToString());
                }
                e.SetLineType(nType1);
                if (strLineColor.Length > 0)
                {
                    uint nLineColor = 0;
                    try
                    {
                        nLineColor = Convert.ToUInt32(strLineColor, 16);
                    }
                    catch(Exception err)
                    {
                        Debug.Log(err.ToString());
                    }
                    e.SetColorLine(nLineColor);
                }
            }	
        }
        // Because SetParseType toggles, an opening and a closing mark of the same kind cancel out:
        // <url=...> turns UTPT_URL on and </url> turns it off. Unknown names give 0 and change
        // nothing.
        e.SetParseType((uint)nType);
        e.SetNew(true);
        return nTemp;
    }

    /// <summary>
    /// Lays out a voice bubble. Its layout width includes spacing, and it wraps to a new row first
    /// when it would not fit. An empty value falls back to laying out e's text instead.
    /// </summary>
    private void ParseVoice(ref UI_TextElement e)
    {
        e.SetParseType((uint)UI_TextParseType.UTPT_VOICE);
        string strData = e.GetImageName();
        if (strData == null || strData.Length == 0)
        {
            ParseText(ref e);
            return;
        }
        string[] strStr = strData.Split(',');
        // The value is "id,number". A missing or non-numeric part is logged, and it and any part
        // after it stay 0, as other tag values do.
        ulong uVoiceId = 0;
        int nValue = 0;
        try
        {
            uVoiceId = Convert.ToUInt64(strStr[0]);
            nValue = Convert.ToInt32(strStr[1]);
        }
        catch (Exception err)
        {
            Debug.Log(err.ToString());
        }
        // The width is 100 + 10 × number, kept between 150 and 400. For example, 3 gives 130,
        // which becomes 150; 10 gives 200; 40 gives 500, which becomes 400. The height is always
        // 50.
        int nWidth = 100 + nValue * 10 > 150 ? 100 + nValue * 10 : 150;//扬声器图片默认宽度
        nWidth = nWidth < 400 ? nWidth : 400;//做语音图片最大宽度限制
        int nHeight = 100 / 2;
        if (m_nX + nWidth > GetWidth() - m_nSpaceX)
        {
            ParseBR();
        }
        // The text is cleared so the stored copy holds no leftover characters. The voice id is
        // stored as the callback id that OnUrlClick reports.
        e.ClearText();
        e.SetWidth(nWidth + m_nSpaceX);
        e.SetRenderWidth(nWidth);
        e.SetHeight(nHeight + m_nSpaceY);
        e.SetRenderHeight(nHeight);
        e.SetCallbackId(uVoiceId);
        m_CurLine.AddElement(ref e);
        m_nX += (nWidth + m_nSpaceX);
    }
    /// <summary>
    /// Animations always take a fixed 62 × 62 cell. The value is kept as the image name, and Draw
    /// later takes the atlas from it.
    /// </summary>
    private void ParseAnimation(ref UI_TextElement e)
    {
        e.SetParseType((uint)UIRichTextList.UI_TextParseType.UTPT_ANIMATION);
        string strData = e.GetImageName();
        if (strData == null || strData.Length == 0)
        {
            ParseText(ref e);
            return;
        }
        Vector2 size = new Vector2(62, 62);
        int nWidth = (int)size.x;
        int nHeight = (int)size.y;
        if (m_nX + nWidth > GetWidth() - m_nSpaceX)
        {
            ParseBR();
        }
        e.ClearText();
        e.SetWidth(nWidth + m_nSpaceX);
        e.SetRenderWidth(nWidth);
        e.SetHeight(nHeight + m_nSpaceY);
        e.SetRenderHeight(nHeight);
        m_CurLine.AddElement(ref e);
        m_nX += (nWidth + m_nSpaceX);
    }
    /// <summary>
    /// Same layout as an animation. The cell is 62 pixels for a head image and 31 otherwise, and it
    /// wraps 32 pixels earlier than the other kinds.
    /// </summary>
    private void ParseImage(ref UI_TextElement e, bool isHead)
    {
        e.SetParseType((uint)UI_TextParseType.UTPT_IMAGE);
        string strData = e.GetImageName();

        if (strData == null || strData.Length == 0)
        {
            ParseText(ref e);
            return;
        }
        int nedge = 62;

        if (isHead)
        {
            nedge = 62;
        }
        else
        {
            nedge = nedge / 2;
        }
        Vector2 size = new Vector2(nedge, nedge);

        int nWidth = (int)size.x;
        int nHeight =(int)size.y;

        if (m_nX + nWidth > GetWidth() - m_nSpaceX - 32)
        {
            ParseBR();
        }

        e.ClearText();
        e.SetWidth(nWidth + m_nSpaceX);
        e.SetRenderWidth(nWidth);
        e.SetHeight(nHeight + m_nSpaceY);
        e.SetRenderHeight(nHeight);
        m_CurLine.AddElement(ref e);
        m_nX += (nWidth + m_nSpaceX);
    }

    /// <summary>
    /// Returns the height of row index, or 0 when index is past the end.
    /// </summary>
    private int GetChildMaxHeight(int index)
    {
        int height = 0;
        if (index >= m_listChildren.Count) {
            return height;
        }
        for (int i = 0; i < m_listChildren.Count; ++i)
        {
            if (i == index) {
                return m_listChildren[i].GetMaxHeight();
            }
        }
        return height;
    }

    /// <summary>
    /// Sums the heights of the rows above index. For example, rows of 40, 50, 60 with index 2 give
    /// 90. An index at or past the count returns 0.
    /// </summary>
    private int GetPreChildrenMaxHeight(int index)
    {
        int height = 0;
        if (index >= m_listChildren.Count) {
            return height;
        }
        for (int i = 0; i < m_listChildren.Count; ++i)
        {
            if (i < index) {
                height += m_listChildren[i].GetMaxHeight();
            }
        }
        return height;
    }

    /// <summary>
    /// Sums the heights from index down to the last row. An index that is out of range gives 0.
    /// </summary>
    protected int GetLastChildrenMaxHeight(int index)
    {
        int height = 0;
        if (index >= m_listChildren.Count || index < 0)
        {
            return height;
        }
        for (int i = m_listChildren.Count - 1; i >= index; --i) {
            height += m_listChildren[i].GetMaxHeight();
        }
        return height;
    }

    /// <summary>
    /// Counts how many rows from the end fit in the view height, using the same walk as
    /// GotoLastLine.
    /// </summary>
    protected int GetLastShowCount()
    {
        int count = 0;
        int height = 0;
        for (int i = m_listChildren.Count - 1; i >= 0; --i) {
            if (height + m_listChildren[i].GetMaxHeight() > GetHeight()) {
                return count;
            }
            height += m_listChildren[i].GetMaxHeight();
            count ++;
        }
        return count;
    }

    /// <summary>
    /// Asks row index - 1 and then row index + 1 to handle the element, and stops early only when a
    /// row reports true.
    /// </summary>
    private void DealRelationUrl(int index, ref UI_TextElement e)
    {
        for (int i = 0; i < m_listChildren.Count; ++i)
        {
            if (i == index - 1)
            {
                if (m_listChildren[i].DealRelationUrl(ref e, false))
                {
                    break;
                }
            }
            else if (i == index + 1)
            {
                if (m_listChildren[i].DealRelationUrl(ref e, true))
                {
                    break;
                }
            }
        }
    }

    private void ClearAllMouseInUrlLine()
    {
        for (int i = 0; i < m_listChildren.Count; ++i)
        {
            m_listChildren[i].ClearMouseInUrlLine();
        }
    }

    /// <summary>
    /// Clamps the value to the scroll range (total height minus view height, at least 0). The start
    /// is then set to the first row whose top is at or below the value, so positions round up to
    /// the next row top. For example, with rows of 40, a value of 50 starts at row 2 with start y
    /// 80. When no row qualifies, the start stays as it was.
    /// </summary>
    private void SetScrollValue(int nScrollValue)
    {
        m_nScrollValue = nScrollValue;

        int nMaxValue = m_nY - m_nMaxHeight;
        nMaxValue = nMaxValue > 0 ? nMaxValue : 0;

        if (m_nScrollValue > nMaxValue)
        {
            m_nScrollValue = nMaxValue;
        }

        int nTotHeight = 0;
        for (int i = 0, nLen = m_listChildren.Count; i < nLen; i++)
        {
            if (m_nScrollValue <= nTotHeight)
            {
                m_nStartY = nTotHeight;
                m_nStartLine = i;
                break;
            }
            nTotHeight += m_listChildren[i].GetMaxHeight();
        }

        hasChanged = true;
        UpdateScrollBar();

        // Reports the position as a fraction of the range.
        if (m_ScrollEventHandler != null)
            m_ScrollEventHandler((float)m_nScrollValue / (float)nMaxValue);
    }

    /// <summary>
    /// Maps the bar value onto the scroll range. For example, a total height of 900 and a view of
    /// 300 give a range of 600, and a bar value of 0.5 scrolls to 300. Content shorter than the
    /// view scrolls to 0.
    /// </summary>
    void OnScrollBarChange()
    {		
        m_fSetScrollTime = Time.time;
        float val = m_nY - m_nMaxHeight;
        if (val >= 0)
        {
            val *= UIProgressBar.current.value;
        }
        else
        {
            val = 0f;
        }
        SetScrollValue((int)val);
    }

    /// <summary>
    /// A wheel step of 0.1 becomes -30 pixels, so scrolling up moves toward the top. The result
    /// never goes below 0, and both input paths only work while the widget is selected.
    /// </summary>
    void OnScroll(float val)
    {
        m_fSetScrollTime = Time.time;
        if (m_bSelected && m_bSupportScrollWheel)
        {
            val *= -300;
            int cur = Mathf.Max(0, m_nScrollValue + (int)val);
            SetScrollValue(cur);
        }
    }

    void OnDrag(Vector2 delta)
    {
        m_fSetScrollTime = Time.time;
        if (m_bSelected && m_bSupportScrollWheel)
        {
            // Adds the drag's vertical movement to the scroll position directly, never going below
            // 0.
            int cur = Mathf.Max(0, m_nScrollValue + (int)delta.y);
            SetScrollValue(cur);
        }
    }

    /// <summary>
    /// The bar size is the visible fraction and the value is the position in the range. For
    /// example, a view of 300 over 900 gives a size of 0.333, and a scroll of 300 out of 600 gives
    /// a value of 0.5. Content that fits in the view shows a full bar at value 1.
    /// </summary>
    void UpdateScrollBar()
    {
        if (null != m_verticalScrollBar)
        {
            var barSize = 1f;
            var scrollValue = 1f;
            var maxValue = m_nY - m_nMaxHeight;
            if (maxValue > 0) {
                barSize = (float)m_nMaxHeight / m_nY;
                barSize = barSize <= 1 ? barSize : 1;
                scrollValue = m_nScrollValue / ((float)maxValue);
                scrollValue = scrollValue <= 1 ? scrollValue : 1;
            }
            m_verticalScrollBar.barSize = barSize;
            m_verticalScrollBar.value = scrollValue;
        }
    }

    /// <summary>
    /// Selection gates wheel and drag scrolling.
    /// </summary>
    void OnSelect(bool selected)
    {
        m_bSelected = selected;
    }

    /// <summary>
    /// Layout width for wrapping, taken from the public m_nMaxWidth.
    /// </summary>
    int GetWidth()
    {
        return m_nMaxWidth;
    }

    int GetHeight()
    {
        return m_nMaxHeight;
    }

    /// <summary>
    /// The voice calls below go only to the main voice sprite and do nothing before Init has
    /// created it.
    /// </summary>
    public void BeginDownload(long voiceid)
    {
        if (m_uiRichVoiceSprite != null)
        {
            m_uiRichVoiceSprite.BeginDownload(voiceid);
        }
    }
    public void DownloadOver(long voiceid)
    {
        if (m_uiRichVoiceSprite != null)
        {
            m_uiRichVoiceSprite.DownloadOver(voiceid);
        }
    }
    public void StartPlaying(long voiceid)
    {
        if (m_uiRichVoiceSprite != null)
        {
            m_uiRichVoiceSprite.StartPlaying(voiceid);
        }
    }
    public void StopPlaying(long voiceid)
    {
        if (m_uiRichVoiceSprite != null)
        {
            m_uiRichVoiceSprite.StopPlaying(voiceid);
        }
    }
    public void BeginRecording()
    {
        if (m_uiRichVoiceSprite != null)
        {
            m_uiRichVoiceSprite.BeginRecording();
        }
    }
    public void CancelRecording()
    {
        if (m_uiRichVoiceSprite != null)
        {
            m_uiRichVoiceSprite.CancelRecording();
        }
    }
    public void StopRecording()
    {
        if (m_uiRichVoiceSprite != null)
        {
            m_uiRichVoiceSprite.StopRecording();
        }
    }
    /// <summary>
    /// Returns false when there is no voice sprite yet.
    /// </summary>
    public bool IsVoicePlaying(long voiceid)
    {
        if (m_uiRichVoiceSprite != null)
        {
            return (m_uiRichVoiceSprite.IsVoicePlaying(voiceid));
        }
        return false;
    }
}
