/*
 * Indexes a row's child widgets by name so callers can look them up, and holds the row's data, id,
 * index, enable state and icon. Init finds the parent list, the toggle and the icon widgets, then
 * ExportFields walks the child hierarchy and registers every child whose name prefix names a
 * widget type. Press, click, drag and toggle changes are passed to the parent list together with
 * this item. Icon textures load asynchronously through the resource manager, and m_strTexture both
 * prevents repeat requests and drops stale results. Clear resets data, icon texture, label text
 * and id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Game;


public class UrlData
{
    public byte type;
    public ulong nOnlyId;
    public uint unPlayerId;
    public string strUrlText;
    public string strUrlTextFull;
    public int nOffsetX;
    public int nOffsetY;
    public int nWidth;
    public int nHeight;
}


public class UIListItem : UIWidgetContainer
{
    /// <summary>
    /// Each constant's value equals its name. In expressions these names mean the strings, used as
    /// fieldPrefixes keys and SetField case labels, while in type positions such as the dictionary
    /// declarations they still mean the widget types.
    /// </summary>
    private const string UILabel = "UILabel";
    private const string UIRichLabel = "UIRichLabel";
    private const string UIButton = "UIButton";
    private const string UISprite = "UISprite";
    private const string UITexture = "UITexture";
    private const string UISlider = "UISlider";
    private const string UIProgressBar = "UIProgressBar";
    private const string ParticleSystem = "ParticleSystem";
    private const string UIList = "UIList";
    private const string UIGroup = "UIGroup";
    /// <summary>
    /// Arbitrary caller payload for the row; Clear sets it back to null.
    /// </summary>
    private object m_Data;

    /// <summary>
    /// These three icon fields keep any value already assigned before Init; only null ones are
    /// looked up by child name there.
    /// </summary>
    public UISprite m_uiSpriteIcon;
    public UISprite m_uiSpriteRank;
    public UITexture m_uiTextureIcon;
    private UIToggle m_uiCheckbox;
    private UIButton m_uiButton;
    private UIList m_uiList;

    /// <summary>
    /// Maps a name prefix to a mode: 1 registers the child and keeps descending into it; 2
    /// registers it but skips its subtree. Filled only by InitFields.
    /// </summary>
    private Dictionary<string, int> fieldPrefixes = new Dictionary<string, int>();
    /// <summary>
    /// Each map below is keyed by the child's full name, for example "UIButton_Ok", not by the
    /// prefix alone.
    /// </summary>
    private Dictionary<string, UIRichLabel> m_UIRichLabels = new Dictionary<string, UIRichLabel>();
    private Dictionary<string, UILabel> m_UILabels = new Dictionary<string, UILabel>();
    private Dictionary<string, UIButton> m_UIButtons = new Dictionary<string, UIButton>();
    private Dictionary<string, UISprite> m_UISprites = new Dictionary<string, UISprite>();
    private Dictionary<string, UITexture> m_UITextures = new Dictionary<string, UITexture>();
    private Dictionary<string, UISlider> m_UISliders = new Dictionary<string, UISlider>();
    private Dictionary<string, UIProgressBar> m_UIProgressBars = new Dictionary<string, UIProgressBar>();
    private Dictionary<string, UIList> m_UILists = new Dictionary<string, UIList>();
    private Dictionary<string, UIGroup> m_UIGroups = new Dictionary<string, UIGroup>();
    private Dictionary<string, ParticleSystem> m_ParticleSystems = new Dictionary<string, ParticleSystem>();

    /// <summary>
    /// -1 means no id; Clear restores it.
    /// </summary>
    private int m_nId = -1;
    public int m_nIndex = -1;
    /// <summary>
    /// Name of the last texture requested by SetIconTexture, lower-casing not applied. Empty after
    /// Clear, so the next request for any name starts a load.
    /// </summary>
    private string m_strTexture = string.Empty;
    private string m_spriteNameCached = string.Empty;
    /// <summary>
    /// Gates OnClick and OnDrag; OnPress ignores it.
    /// </summary>
    private bool m_bEnable = true;

    public int Index
    {
        set { m_nIndex = value; }
        get { return m_nIndex; }
    }

    public int Id
    {
        set { m_nId = value; }
        get { return m_nId; }
    }

    public object Data
    {
        get { return m_Data; }
        set { m_Data = value; }
    }

    public UIList Parent
    {
        get { return m_uiList; }
        set { m_uiList = value; }
    }

    /// <summary>
    /// Null when the item's own GameObject has no UIToggle.
    /// </summary>
    public UIToggle Checkbox
    {
        get { return m_uiCheckbox; }
    }

    /// <summary>
    /// Reads false and ignores writes when there is no toggle.
    /// </summary>
    public bool Checked
    {
        set
        {
            if (null != m_uiCheckbox)
            {
                m_uiCheckbox.value = value;
            }
        }
        get
        {
            if (null != m_uiCheckbox)
                return m_uiCheckbox.value;
            return false;
        }
    }

    /// <summary>
    /// Disabling unticks the toggle and, if the parent list has this Index selected, deselects it.
    /// The button is disabled, and the texture icon is tinted with the button's disabled colour, or
    /// gray when there is no button. m_bEnable is stored even when none of these widgets exist.
    /// </summary>
    public bool Enable
    {
        set
        {
            if (null != m_uiCheckbox)
            {
                m_uiCheckbox.enabled = value;
                if (!value)
                {
                    m_uiCheckbox.Set(false);
                    if (m_uiList != null && m_uiList.GetSelectedIndex() == Index)
                        m_uiList.SetUnSelectedIndex(Index);
                }
            }

            if (null != m_uiButton)
            {
                m_uiButton.isEnabled = value;
            }

            if(null != m_uiTextureIcon)
            {
                if (m_uiButton != null)
                    m_uiTextureIcon.color = value ? Color.white : m_uiButton.disabledColor;
                else
                    m_uiTextureIcon.color = value ? Color.white : Color.gray;
            }

            m_bEnable = value;
        }

        get
        {
            return m_bEnable;
        }
    }

    /// <summary>
    /// All Get methods below return null for an unknown name, including every name before Init has
    /// run.
    /// </summary>
    public UIButton GetButton(string buttonID)
    {
        if (m_UIButtons.ContainsKey(buttonID))
            return m_UIButtons[buttonID];
        return null;
    }

    public UISprite GetSprite(string spriteID)
    {
        if (m_UISprites.ContainsKey(spriteID))
            return m_UISprites[spriteID];

        return null;
    }

    public UISlider GetSlider(string sliderID)
    {
        if (m_UISliders.ContainsKey(sliderID))
            return m_UISliders[sliderID];

        return null;
    }

    public UIProgressBar GetProgressBar(string progressBarID)
    {
        if (m_UIProgressBars.ContainsKey(progressBarID))
            return m_UIProgressBars[progressBarID];

        return null;
    }

    public UIList GetList(string listID)
    {
        if (m_UILists.ContainsKey(listID))
            return m_UILists[listID];

        return null;
    }

    public UILabel GetLabel(string labelID)
    {
        if (m_UILabels.ContainsKey(labelID))
            return m_UILabels[labelID];

        return null;
    }

    public UIGroup GetGroup(string groupID)
    {
        if (m_UIGroups.ContainsKey(groupID))
            return m_UIGroups[groupID];
        return null;
    }

    public ParticleSystem GetParticleSystem(string particleID)
    {
        if (m_ParticleSystems.ContainsKey(particleID))
            return m_ParticleSystems[particleID];
        return null;
    }

    public UITexture GetTexture(string textureID)
    {
        if (m_UITextures.ContainsKey(textureID))
            return m_UITextures[textureID];
        return null;
    }

    /// <summary>
    /// Does nothing when no label is registered under labelID.
    /// </summary>
    public bool SetText(string labelID, string strText)
    {
        UILabel label = GetLabel(labelID);
        if (null != label)
        {
            label.text = strText;
        }

        return false;
    }
    
    /// <summary>
    /// The literal text "null" in any letter case hides the icon instead of naming a sprite. With
    /// no icon sprite the call does nothing.
    /// </summary>
    public void SetIconSprite(string strSprite)
    {
        if (null != m_uiSpriteIcon)
        {
            if (strSprite.ToLower().Equals("null"))
            {
                m_uiSpriteIcon.gameObject.SetActive(false);
                return;
            }

            m_uiSpriteIcon.gameObject.SetActive(true);

            m_uiSpriteIcon.spriteName = strSprite;

        }
    }

    /// <summary>
    /// An empty name or "null" in any letter case hides the icon but leaves m_strTexture and the
    /// assigned texture unchanged, so asking again for the same name only shows it again. For
    /// "Sword" the bundle path is "texture/t_sword.bundle"; the name is lower-cased only in the
    /// path.
    /// </summary>
    public void SetIconTexture(string strTexture)
    {
        if (null != m_uiTextureIcon)
        {
            if (strTexture.IsNullOrEmpty() || strTexture.ToLower().Equals("null"))
            {
                m_uiTextureIcon.gameObject.SetActive(false);
                return;
            }
            m_uiTextureIcon.gameObject.SetActive(true);
            // A name equal to the current one starts no second load.
            if (m_strTexture != strTexture)
            {
                m_strTexture = strTexture;
                // The load finishes later. A result is applied only if the item still wants that
                // texture name.
                Game.ResourceManager.Instance.AddTask(string.Format("texture/t_{0}.bundle", strTexture.ToLower()), (UnityEngine.Object o) => { if (m_strTexture == strTexture) OnLoadTextureFinished(o); }, (int)ResourceLoadType.LoadBundleFromWWW);
            }
        }
    }

    /// <summary>
    /// Ignores a null result or an object that is not a Texture. Enables the widget because Clear
    /// disables it.
    /// </summary>
    void OnLoadTextureFinished(UnityEngine.Object obj)
    {
        if (null == obj)
            return;

        Texture tex = obj as Texture;
        if (null != tex && null != m_uiTextureIcon)
        {
            m_uiTextureIcon.enabled = true;
            m_uiTextureIcon.mainTexture = tex;
        }
    }

    /// <summary>
    /// Must run once before any lookup or SetText, because the name maps are only filled here. A
    /// second call would throw from the Dictionary.Add calls in InitFields, since the prefix keys
    /// already exist.
    /// </summary>
    public void Init()
    {
        m_uiButton = GetComponent<UIButton>();
        // The parent list found here can be replaced later through the Parent setter.
        m_uiList = UITools.FindInParents<UIList>(transform);

        m_uiCheckbox = GetComponent<UIToggle>();
        if (null != m_uiCheckbox)
        {
            // Toggle changes reach the parent list through OnStateChange.
            EventDelegate.Add(m_uiCheckbox.onChange, OnStateChange);
        }

        if (null == m_uiSpriteIcon)
            m_uiSpriteIcon = UITools.FindInChildrenByName<UISprite>(transform, "Sprite_Icon");

        if (null == m_uiSpriteRank)
            m_uiSpriteRank = UITools.FindInChildrenByName<UISprite>(transform, "Sprite_Rank");

        if (null == m_uiTextureIcon)
            m_uiTextureIcon = UITools.FindInChildrenByName<UITexture>(transform, "Texture_Icon");

        InitFields();
    }

    void InitFields()
    {
        fieldPrefixes.Add(UILabel, 1);
        fieldPrefixes.Add(UIRichLabel, 1);
        fieldPrefixes.Add(UIButton, 1);
        fieldPrefixes.Add(UISprite, 1);
        fieldPrefixes.Add(UITexture, 1);
        fieldPrefixes.Add(UISlider, 1);
        fieldPrefixes.Add(UIProgressBar, 1);
        fieldPrefixes.Add(ParticleSystem, 1);
        // Mode 2 keeps a nested list's own rows out of this item's maps: "UIList_Items" is
        // registered, but nothing beneath it is.
        fieldPrefixes.Add(UIList, 2);
        fieldPrefixes.Add(UIGroup, 1);
        ExportFields(transform);
    }

    /// <summary>
    /// Depth-first, in child order, so when two descendants share a name the one reached first wins
    /// in SetField.
    /// </summary>
    void ExportFields(Transform trans)
    {
        for (int i = 0; i < trans.childCount; i++)
        {
            Transform child = trans.GetChild(i);
            string name = child.name;
            bool skip = false;

            // Child names are split at the first underscore; the part before it must exactly match
            // a key in fieldPrefixes. A name like "UILabel_Title" registers as a label under its
            // full name. A name with no underscore, or one starting with an underscore (pos 0), is
            // never registered but is still searched.
            int pos = name.IndexOf("_");
            if (pos > 0)
            {
                string prefix = name.Substring(0, pos);
                if (fieldPrefixes.ContainsKey(prefix))
                {
                    if (fieldPrefixes[prefix] == 2)
                        skip = true;

                    SetField(prefix, name, child);
                }
            }

            // A registered child with mode 1 is still searched, so widgets nested inside a button
            // or group are found too.
            if (!skip)
                ExportFields(child);
        }
    }

    /// <summary>
    /// Registers the child only if it has a component of the prefix's type; "UILabel_Title" with no
    /// UILabel is silently skipped. A repeated name logs an error and keeps the first entry.
    /// </summary>
    void SetField(string prefix, string name, Transform child)
    {
        switch (prefix)
        {
            case UILabel:
                UILabel label = child.GetComponent<UILabel>();
                if (null != label)
                {
                    if (m_UILabels.ContainsKey(name))
                    {
                        Debug.LogError("warn:" + name + " dumplicate! skip!");
                    }
                    else
                        m_UILabels[name] = label;
                }
                break;
            case UIRichLabel:
                UIRichLabel richLabel = child.GetComponent<UIRichLabel>();
                if (null != richLabel)
                {
                    if (m_UIRichLabels.ContainsKey(name))
                    {
                        Debug.LogError("warn:" + name + " dumplicate! skip!");
                    }
                    else
                        m_UIRichLabels[name] = richLabel;
                }
                break;
            case UIButton:
                UIButton button = child.GetComponent<UIButton>();
                if (null != button)
                {
                    if (m_UIButtons.ContainsKey(name))
                    {
                        Debug.LogError("warn:" + name + " dumplicate! skip!");
                    }
                    else
                        m_UIButtons[name] = button;
                }
                break;
            case UISprite:
                UISprite sprite = child.GetComponent<UISprite>();
                if (null != sprite)
                {
                    if (m_UISprites.ContainsKey(name))
                    {
                        Debug.LogError("warn:" + name + " dumplicate! skip!");
                    }
                    else
                        m_UISprites[name] = sprite;
                }
                break;
            case UITexture:
                UITexture texture = child.GetComponent<UITexture>();
                if (null != texture)
                {
                    if (m_UITextures.ContainsKey(name))
                    {
                        Debug.LogError("warn:" + name + " dumplicate! skip!");
                    }
                    else
                        m_UITextures[name] = texture;
                }
                break;
            case UISlider:
                UISlider slider = child.GetComponent<UISlider>();
                if (null != slider)
                {
                    if (m_UISliders.ContainsKey(name))
                    {
                        Debug.LogError("warn:" + name + " dumplicate! skip!");
                    }
                    else
                        m_UISliders[name] = slider;
                }
                break;
            case UIProgressBar:
                UIProgressBar progressBar = child.GetComponent<UIProgressBar>();
                if (null != progressBar)
                {
                    if (m_UIProgressBars.ContainsKey(name))
                    {
                        Debug.LogError("warn:" + name + " dumplicate! skip!");
                    }
                    else
                        m_UIProgressBars[name] = progressBar;
                }
                break;
            case ParticleSystem:
                ParticleSystem particleSystem = child.GetComponent<ParticleSystem>();
                if (null != particleSystem)
                {
                    if (m_ParticleSystems.ContainsKey(name))
                    {
                        Debug.LogError("warn:" + name + " dumplicate! skip!");
                    }
                    else
                        m_ParticleSystems[name] = particleSystem;
                }
                break;
            case UIList:
                UIList uiList = child.GetComponent<UIList>();
                if (null != uiList)
                {
                    if (m_UILists.ContainsKey(name))
                    {
                        Debug.LogError("warn:" + name + " dumplicate! skip!");
                    }
                    else
                        m_UILists[name] = uiList;
                }
                break;
            case UIGroup:
                UIGroup uiGroup = child.GetComponent<UIGroup>();
                if (null != uiGroup)
                {
                    if (m_UIGroups.ContainsKey(name))
                    {
                        Debug.LogError("warn:" + name + " dumplicate! skip!");
                    }
                    else
                        m_UIGroups[name] = uiGroup;
                }
                break;
        }

    }

    /// <summary>
    /// Index, the enable state, the toggle and the sprite icons are left as they are. Rich labels
    /// are not emptied, only plain labels.
    /// </summary>
    public void Clear()
    {
        Data = null;
        if (null != m_uiTextureIcon)
        {
            m_uiTextureIcon.enabled = false;
            m_uiTextureIcon.mainTexture = null;
        }
        // Besides allowing a fresh load of the same name, this makes a still-pending load for the
        // old name be dropped when it finishes, unless that name is requested again first.
        m_strTexture = string.Empty;

        foreach (string key in m_UILabels.Keys)
        {
            if (null != m_UILabels[key])
            {
                m_UILabels[key].text = string.Empty;
            }
        }

        Id = -1;
    }

    /// <summary>
    /// This method and the next two are UI event messages for this GameObject. The press is
    /// forwarded even when the item is disabled, so the parent list always learns press and
    /// release.
    /// </summary>
    void OnPress(bool isPressed)
    {
        if (null != m_uiList)
            m_uiList.OnPress(this, isPressed);
    }

    /// <summary>
    /// Clicks on a disabled item are dropped before reaching the list.
    /// </summary>
    void OnClick()
    {
        if (!m_bEnable)
            return;

        if (null != m_uiList)
            m_uiList.OnClick(this);
    }

    /// <summary>
    /// Drags on a disabled item are dropped too.
    /// </summary>
    void OnDrag(Vector2 delta)
    {
        if (!m_bEnable)
            return;

        if (null != m_uiList)
            m_uiList.OnDrag(this, delta);
    }

    /// <summary>
    /// Called through the onChange subscription made in Init. Needs both a toggle and a parent
    /// list; the list then runs its own selection handling for this item.
    /// </summary>
    public void OnStateChange()
    {
        if (null != m_uiCheckbox && null != m_uiList)
        {
            m_uiList._OnSelect(this);
        }
    }
}
