/*
 * Draws atlas quads like the static icon widget but can animate some of them by swapping UVs in
 * place. Draw parses a frame list and an interval list from its string, appends the quad and
 * records an AnimationData that points at that quad's index. When update is called, it advances
 * each animation whose interval has elapsed and rewrites that quad's four UVs. Clear drops both
 * the geometry and the animations so that quad indices stay valid.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 图文混排用的可以播放动画的精灵类
/// </summary>
public class UIRichSprite3 : UIWidget
{
	public UIRichTextList m_parentRichTextList;
	private UIAtlas mAtlas;
	private BetterList<Vector3> m_verts = new BetterList<Vector3>();
	private BetterList<Vector2> m_uvs = new BetterList<Vector2>();
	private BetterList<Color32> m_cols = new BetterList<Color32>();

	/// <summary>
	/// time is when the current frame started, cur indexes both spriteList and interval, and quad
	/// is the index of the quad whose UVs get rewritten.
	/// </summary>
	public class AnimationData
	{
		public float time;
		public int cur;
		public string[] spriteList;
		public float[] interval;
		public int quad;
	}

	public List<AnimationData> m_AnimationList = new List<AnimationData>();

	public UIAtlas atlas
	{
		get
		{
			return mAtlas;
		}
		set
		{
			if (mAtlas != value)
			{
				mAtlas = value;
			}
		}
	}
	public override Material material
	{
		get
		{
			return this.mAtlas != null ? this.mAtlas.spriteMaterial : null;
		}
	}

	public override void MarkAsChanged()
	{
	}

	public void Clear()
	{
		m_verts.Clear();
		m_uvs.Clear();
		m_cols.Clear();
		m_AnimationList.Clear();
		base.MarkAsChanged();
	}

	public void Draw(int x, int y, string strSprite, int nSize, Color color)
	{
		Draw(x, y, nSize, nSize, strSprite, color);
	}

	public void Draw(int x, int y, int nWidth, int nHeight, string strSprite, Color color)
	{
		// The color argument is replaced by white.
		color = Color.white;
		if (null == mAtlas)
		{
			Debug.LogError("null == mAtlas");
			return;
		}

		// Expects exactly three comma-separated parts, and the third is not read. For
		// "face|1|2|3,0.2|0.2|0.3|0,x" the frames are face1, face2 and face3 with intervals 0.2,
		// 0.2 and 0.3. The last interval entry goes unused because both arrays take the count
		// minus one. Convert.ToSingle throws on text that is not a number.
		string[] spriteVec = strSprite.Split(',');
		if (spriteVec.Length != 3)
		{
			return;
		}

		string[] spriteNameCut = spriteVec[0].Split('|');
		string[] spriteIntervalCut = spriteVec[1].Split('|');

		if (spriteNameCut.Length != spriteIntervalCut.Length || spriteNameCut.Length < 2)
		{
			return;
		}

		AnimationData animation = new AnimationData();
		animation.cur = 0;
		animation.interval = new float[spriteIntervalCut.Length - 1];
		animation.spriteList = new string[spriteNameCut.Length - 1];

		for (int i = 0; i < animation.interval.Length; ++i)
		{
			animation.spriteList[i] = string.Format(spriteNameCut[0] + "{0}", spriteNameCut[i + 1]);
			animation.interval[i] = Convert.ToSingle(spriteIntervalCut[i]);
		}

		animation.time = Time.time;

		// If the first frame is missing, neither the animation nor the quad is added.
		UISpriteData sprite = mAtlas.GetSprite(animation.spriteList[0]);
		if (sprite == null) return;

		// Index of the quad about to be appended. It is correct only because every append to
		// m_verts adds four vertices, DrawLine included.
		animation.quad = m_verts.size / 4;
		m_AnimationList.Add(animation);

		Rect outer = new Rect(sprite.x, sprite.y, sprite.width, sprite.height);
		outer = NGUIMath.ConvertToTexCoords(outer, mAtlas.texture.width, mAtlas.texture.height);

		Vector2 uv1 = new Vector2(outer.xMin, outer.yMin);
		Vector2 uv2 = new Vector2(outer.xMax, outer.yMax);

		//大小由 传进来的决定
		m_verts.Add(new Vector3(x + nWidth, -y - nHeight, 0));
		m_verts.Add(new Vector3(x + nWidth, -y, 0));
		m_verts.Add(new Vector3(x, -y, 0));
		m_verts.Add(new Vector3(x, -y - nHeight, 0));

		m_uvs.Add(new Vector2(uv2.x, uv1.y));
		m_uvs.Add(new Vector2(uv2.x, uv2.y));
		m_uvs.Add(new Vector2(uv1.x, uv2.y));
		m_uvs.Add(new Vector2(uv1.x, uv1.y));

		m_cols.Add(color);
		m_cols.Add(color);
		m_cols.Add(color);
		m_cols.Add(color);

		base.MarkAsChanged();
	}

	public void DrawLine(int x, int y, int length, Color color)
	{
		if (null == mAtlas)
		{
			Debug.LogError("null == mAtlas");
			return;
		}

		UISpriteData sprite = mAtlas.GetSprite("line");
		if (sprite == null) return;

		Rect outer = new Rect(sprite.x, sprite.y, sprite.width, sprite.height);
		outer = NGUIMath.ConvertToTexCoords(outer, mAtlas.texture.width, mAtlas.texture.height);

		Vector2 uv1 = new Vector2(outer.xMin, outer.yMin);
		Vector2 uv2 = new Vector2(outer.xMax, outer.yMax);

		m_verts.Add(new Vector3(x + length, -y - 2, 0));
		m_verts.Add(new Vector3(x + length, -y - 6, 0));
		m_verts.Add(new Vector3(x, -y - 6, 0));
		m_verts.Add(new Vector3(x, -y - 2, 0));

		m_uvs.Add(new Vector2(uv2.x, uv2.y));
		m_uvs.Add(new Vector2(uv2.x, uv1.y));
		m_uvs.Add(new Vector2(uv1.x, uv1.y));
		m_uvs.Add(new Vector2(uv1.x, uv2.y));

		m_cols.Add(color);
		m_cols.Add(color);
		m_cols.Add(color);
		m_cols.Add(color);
		base.MarkAsChanged();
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

	public void update()
	{
		float t = Time.time;
		bool bChangedUV = false;
		for (int i = 0; i < m_AnimationList.Count; ++i)
		{
			// Advances once the current frame's interval has passed, e.g. a frame started at 5.0
			// with interval 0.2 advances at 5.25. The time then restarts at the current moment
			// rather than carrying the overshoot forward.
			if (m_AnimationList[i].time + m_AnimationList[i].interval[m_AnimationList[i].cur] < t)
			{
				m_AnimationList[i].time = t;
				m_AnimationList[i].cur++;
				if (m_AnimationList[i].cur == m_AnimationList[i].spriteList.Length)
				{
					m_AnimationList[i].cur = 0;
				}

				// Frames are looked up without a null check, so every listed frame must exist in
				// the atlas.
				UISpriteData sprite = mAtlas.GetSprite(m_AnimationList[i].spriteList[m_AnimationList[i].cur]);
				Rect outer = new Rect(sprite.x, sprite.y, sprite.width, sprite.height);
				outer = NGUIMath.ConvertToTexCoords(outer, mAtlas.texture.width, mAtlas.texture.height);

				Vector2 uv1 = new Vector2(outer.xMin, outer.yMin);
				Vector2 uv2 = new Vector2(outer.xMax, outer.yMax);

				int q = 4 * m_AnimationList[i].quad;
				m_uvs.buffer[q]	  = new Vector2(uv2.x, uv1.y);
				m_uvs.buffer[q + 1] = new Vector2(uv2.x, uv2.y);
				m_uvs.buffer[q + 2] = new Vector2(uv1.x, uv2.y);
				m_uvs.buffer[q + 3] = new Vector2(uv1.x, uv1.y);
				bChangedUV = true;
			}
		}
		// One refresh covers all the animations that changed.
		if(bChangedUV)
		{
			base.MarkAsChanged();
		}
	}
}
