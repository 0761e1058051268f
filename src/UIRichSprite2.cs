/*
 * Builds quads for icons and underline strips from one atlas and hands them to NGUI through
 * OnFill. Each successful Draw or DrawLine call appends four vertices, four UVs and four colors,
 * which keeps the three lists the same length, and then calls base.MarkAsChanged. Clear empties
 * all three lists. A missing atlas or sprite adds nothing.
 */
using UnityEngine;

/// <summary>
/// 实现设定大小的图标
/// </summary>
public class UIRichSprite2 : UIWidget
{
	public UIRichTextList m_parentRichTextList;
	private UIAtlas mAtlas;
	private BetterList<Vector3> m_verts = new BetterList<Vector3>();
	private BetterList<Vector2> m_uvs = new BetterList<Vector2>();
	private BetterList<Color32> m_cols = new BetterList<Color32>();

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
		base.MarkAsChanged();
	}

	public void Draw(int x, int y, string strSprite, int nSize, Color color)
	{
		Draw(x, y, nSize, nSize, strSprite, color);
	}

	public void Draw(int x, int y, int nWidth, int nHeight, string strSprite, Color color)
	{
		// The color argument is replaced by white, so every quad from this overload is untinted.
		color = Color.white;
		if (null == mAtlas)
		{
			Debug.LogError("null == mAtlas");
			return;
		}

		UISpriteData sprite = mAtlas.GetSprite(strSprite);
		if (sprite == null) return;

		Rect outer = new Rect(sprite.x, sprite.y, sprite.width, sprite.height);
		outer = NGUIMath.ConvertToTexCoords(outer, mAtlas.texture.width, mAtlas.texture.height);

		// uv1 is the sprite's lower-left texture corner and uv2 its upper-right. The vertices
		// negate y so callers can pass downward offsets. For x = 10, y = 20 and size 16 the
		// corners are (26,-36), (26,-20), (10,-20) and (10,-36), i.e. bottom-right, top-right,
		// top-left, bottom-left, with UVs in matching order.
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

		// Builds a strip 4 units tall, from 2 to 6 units below y, textured with the sprite named
		// "line". Unlike Draw, this keeps the given color.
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
	}
}
