/*
 * Builds the mesh of voice bubbles for rich text: each Draw appends a background quad and a
 * speaker icon quad to private vertex, UV and colour lists, and OnFill copies those lists into the
 * widget's geometry. Clear must come before a new round of Draw calls, because Draw only appends.
 * The download and playback calls change two id sets and flag the parent list so it redraws the
 * bubbles, and IconName then picks the icon that matches the new state. update, called every
 * frame, animates playing icons by rewriting only the UVs at their recorded vertex index, without
 * rebuilding any quad.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 图文混排用的语音气泡：背景加喇叭图标，记录每条语音的下载、播放状态，播放中的喇叭会轮播动画
/// </summary>
public class UIRichVoiceSprite : UIWidget
{
	public UIRichTextList m_parentRichTextList;
	public UIAtlas atlas;
	/// <summary>
	/// The three vertex lists run in parallel, four entries per quad. Only AddQuad appends to them
	/// and only Clear empties them.
	/// </summary>
	private BetterList<Vector3> m_verts = new BetterList<Vector3>();
	private BetterList<Vector2> m_uvs = new BetterList<Vector2>();
	private BetterList<Color32> m_cols = new BetterList<Color32>();

	//本次绘制的每个气泡：语音id，喇叭图标的第一个顶点（没有图标时为-1）
	private List<long> m_voiceIds = new List<long>();
	/// <summary>
	/// m_iconVerts[i] belongs to m_voiceIds[i]. Both gain one entry per Draw, even when the icon
	/// sprite is missing, so their indices stay aligned.
	/// </summary>
	private List<int> m_iconVerts = new List<int>();

	/// <summary>
	/// Clear does not touch these sets, so download and playback state outlives each redraw of the
	/// bubbles.
	/// </summary>
	private HashSet<long> m_downloading = new HashSet<long>();
	private HashSet<long> m_playing = new HashSet<long>();

	public float frameInterval = 0.3f;
	private int m_nFrame = 1;
	private float m_fFrameTime;

	public override Material material
	{
		get
		{
			return this.atlas != null ? this.atlas.spriteMaterial : null;
		}
	}

	public void Clear()
	{
		m_verts.Clear();
		m_uvs.Clear();
		m_cols.Clear();
		m_voiceIds.Clear();
		m_iconVerts.Clear();
		base.MarkAsChanged();
	}

	/// <summary>
	/// strVoice 为 "语音id,时长"；气泡大小由传进来的决定，喇叭图标按语音状态选择
	/// </summary>
	public void Draw(int x, int y, int nWidth, int nHeight, string strVoice, Color color)
	{
		color = Color.white;
		if (null == atlas)
		{
			Debug.LogError("null == atlas");
			return;
		}

		// An id that does not parse is 0, as UIRichTextList.ParseVoice leaves it.
		ulong parsedId;
		// Only the text before the first comma is parsed, so for "123,5" the id is 123.
		ulong.TryParse(strVoice.Split(',')[0], out parsedId);
		long voiceId = (long)parsedId;
		AddQuad(x, y, nWidth, nHeight, "voice_bg", color);

		// The maths is integer: for nHeight 30 the icon is 18 square, placed 9 in from the left
		// and 6 down, which centres it vertically.
		int nIcon = nHeight * 3 / 5;
		m_voiceIds.Add(voiceId);
		m_iconVerts.Add(AddQuad(x + nIcon / 2, y + (nHeight - nIcon) / 2, nIcon, nIcon, IconName(voiceId), color) ? m_verts.size - 4 : -1);
		base.MarkAsChanged();
	}

	private string IconName(long voiceId)
	{
		if (m_downloading.Contains(voiceId))
			return "voice_download";
		if (m_playing.Contains(voiceId))
			return "voice_icon" + m_nFrame;
		return "voice_icon";
	}

	/// <summary>
	/// Returns false and adds nothing when the atlas lacks the sprite. y grows downward, so it is
	/// negated, and the corners go bottom-right, top-right, top-left, bottom-left.
	/// </summary>
	private bool AddQuad(int x, int y, int nWidth, int nHeight, string strSprite, Color color)
	{
		UISpriteData sprite = atlas.GetSprite(strSprite);
		if (sprite == null) return false;

		m_verts.Add(new Vector3(x + nWidth, -y - nHeight, 0));
		m_verts.Add(new Vector3(x + nWidth, -y, 0));
		m_verts.Add(new Vector3(x, -y, 0));
		m_verts.Add(new Vector3(x, -y - nHeight, 0));
		for (int i = 0; i < 4; i++)
		{
			m_uvs.Add(Vector2.zero);
			m_cols.Add(color);
		}
		SetUV(m_verts.size - 4, sprite);
		return true;
	}

	private void SetUV(int start, UISpriteData sprite)
	{
		Rect outer = new Rect(sprite.x, sprite.y, sprite.width, sprite.height);
		outer = NGUIMath.ConvertToTexCoords(outer, atlas.texture.width, atlas.texture.height);

		m_uvs[start] = new Vector2(outer.xMax, outer.yMin);
		m_uvs[start + 1] = new Vector2(outer.xMax, outer.yMax);
		m_uvs[start + 2] = new Vector2(outer.xMin, outer.yMax);
		m_uvs[start + 3] = new Vector2(outer.xMin, outer.yMin);
	}

	public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		for (int i = 0; i < m_verts.size; i++)
		{
			verts.Add(m_verts[i]);
			uvs.Add(m_uvs[i]);
			cols.Add(m_cols[i]);
		}
	}

	/// <summary>
	/// 每帧调用：播放中的语音每隔 frameInterval 秒换一帧喇叭图标
	/// </summary>
	public void update()
	{
		if (m_playing.Count == 0 || Time.time - m_fFrameTime < frameInterval)
			return;
		m_fFrameTime = Time.time;
		// Cycles 1, 2, 3, 1, so playing icons run from voice_icon1 to voice_icon3.
		m_nFrame = m_nFrame % 3 + 1;

		bool bChangedUV = false;
		for (int i = 0; i < m_voiceIds.Count; ++i)
		{
			if (m_iconVerts[i] < 0 || !m_playing.Contains(m_voiceIds[i]))
				continue;
			UISpriteData sprite = atlas.GetSprite(IconName(m_voiceIds[i]));
			if (sprite == null)
				continue;
			SetUV(m_iconVerts[i], sprite);
			bChangedUV = true;
		}
		if (bChangedUV)
		{
			base.MarkAsChanged();
		}
	}

	//状态改变后由父列表重画
	private void Redraw()
	{
		if (m_parentRichTextList != null)
			m_parentRichTextList.hasChanged = true;
	}

	public void BeginDownload(long voiceid)
	{
		m_downloading.Add(voiceid);
		Redraw();
	}

	public void DownloadOver(long voiceid)
	{
		m_downloading.Remove(voiceid);
		Redraw();
	}

	public void StartPlaying(long voiceid)
	{
		m_playing.Add(voiceid);
		Redraw();
	}

	public void StopPlaying(long voiceid)
	{
		m_playing.Remove(voiceid);
		Redraw();
	}

	public bool IsVoicePlaying(long voiceid)
	{
		return m_playing.Contains(voiceid);
	}

	//录音不改变气泡的显示
	public void BeginRecording()
	{
	}

	public void CancelRecording()
	{
	}

	public void StopRecording()
	{
	}
}
