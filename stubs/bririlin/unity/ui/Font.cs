// Stand-in for the maker's framework: font metrics (widths from the text and the font size; no glyphs).
using System.Text;

namespace bririlin.unity.ui
{
	public class Font
	{
		// Changed in place by Graphics.SetFontSize, so a Font taken from GetFont measures at the current size.
		internal int size_;

		internal Font(int size)
		{
			size_ = size;
		}

		public int StringWidth(string text)
		{
			return (int)System.MathF.Ceiling(StringWidthF(text));
		}

		public float StringWidthF(string text)
		{
			if (text == null) return 0f;
			float width = 0f;
			foreach (Rune rune in text.EnumerateRunes())
			{
				width += CharWidth(rune);
			}
			return width;
		}

		// A half-width character is half the font size wide, a full-width one the whole size.
		internal float CharWidth(Rune rune)
		{
			return IsFullWidth(rune) ? size_ : size_ / 2f;
		}

		// Above U+00FF is full width, except the half-width katakana U+FF61..U+FF9F.
		private static bool IsFullWidth(Rune rune)
		{
			int code = rune.Value;
			if (code >= 0xFF61 && code <= 0xFF9F) return false;
			return code > 0xFF;
		}
	}
}
