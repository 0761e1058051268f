using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Bitmap font exported using the Hiero software looks like this:
/// 
/// char id=33    x=316   y=2     width=6     height=27     xoffset=1     yoffset=6       xadvance=7     page=0    chnl=15
/// char id=34    x=140   y=232   width=10    height=10     xoffset=0     yoffset=5       xadvance=9     page=0    chnl=15
/// char id=35    x=151   y=232   width=13    height=11     xoffset=0     yoffset=6       xadvance=12    page=0    chnl=15
/// char id=36    x=279   y=229   width=12    height=14     xoffset=1     yoffset=4       xadvance=13    page=0    chnl=15
/// char id=37    x=165   y=232   width=19    height=13     xoffset=0     yoffset=5       xadvance=18    page=0    chnl=15
/// char id=38    x=0     y=85    width=17    height=14     xoffset=1     yoffset=5       xadvance=17    page=0    chnl=15
/// char id=39    x=186   y=54    width=6     height=10     xoffset=1     yoffset=5       xadvance=7     page=0    chnl=15
/// 
/// 'id' is the utf16 value.
/// 'x' and 'y' indicate the top-left pixel coordinates of the rectangle containing that character, relative to the top-left of the texture.
/// 'xadvance' indicates how far to move the cursor after drawing this character.
/// 
/// This BMGlyph class should contain complete information about a single character.
/// </summary>

[System.Serializable]
public class BMGlyph
{
	public int index;				// UTF8/16 index of this glyphs
	public int x;					// Coordinates and size of the glyph in the texture
	public int y;
	public int width;
	public int height;
	public int offsetX;				// How much to offset the glyph when drawing
	public int offsetY;
	public int advance;				// How much to advance the cursor after drawing this glyph
	public int channel;				// Channel from the bitmap the glyph is contained
	/// <summary>
	/// A flat list of pairs: previous character, then amount, repeated.
	/// </summary>
	public List<int> kerning;		// Amount this glyph should be adjusted based on a previous characters, if any

	/// <summary>
	/// Kerning support.
	/// </summary>

	public int GetKerning (int previousChar)
	{
		// A previousChar of 0 means there is no previous character and gives no kerning. An
		// unknown pair also returns 0.
		if (kerning != null && previousChar != 0)
		{
			for (int i = 0, imax = kerning.Count; i < imax; i += 2)
				if (kerning[i] == previousChar)
					return kerning[i + 1];
		}
		return 0;
	}

	/// <summary>
	/// Without this function the data would be useless.
	/// </summary>

	public void SetKerning (int previousChar, int amount)
	{
		if (kerning == null) kerning = new List<int>();

		// An existing entry for previousChar is overwritten in place, so each character appears at
		// most once.
		for (int i = 0; i < kerning.Count; i += 2)
		{
			if (kerning[i] == previousChar)
			{
				kerning[i + 1] = amount;
				return;
			}
		}

		kerning.Add(previousChar);
		kerning.Add(amount);
	}

	/// <summary>
	/// Trim the glyph by the specified amount.
	/// </summary>

	public void Trim (int xMin, int yMin, int xMax, int yMax)
	{
		// The right and bottom edges are captured before the left and top trims. This makes the
		// far-edge clip use the original extents.
		int x1 = x + width;
		int y1 = y + height;

		// Moving the left edge in also adds to offsetX, so the remaining pixels are still drawn
		// where they were. For example, x=10, width=20, xMin=12 and xMax=25 gives x=12, width=18
		// and offsetX+2, then the right clip brings width to 13.
		if (x < xMin)
		{
			int offset = xMin - x;
			x += offset;
			width -= offset;
			offsetX += offset;
		}

		if (y < yMin)
		{
			int offset = yMin - y;
			y += offset;
			height -= offset;
			offsetY += offset;
		}

		if (x1 > xMax) width -= x1 - xMax;
		if (y1 > yMax) height -= y1 - yMax;
	}
}
