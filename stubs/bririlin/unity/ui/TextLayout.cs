// Stand-in for the maker's framework: text wrapped into lines (one DrawString per line drawn).
using System;
using System.Collections.Generic;
using System.Text;

namespace bririlin.unity.ui
{
	public class TextLayout
	{
		// Pixels between lines when the constructor is given none: a 12-point line is 18 pixels apart.
		internal const int DEFAULT_LINE_SPACE = 6;

		private readonly List<string> lines_ = new List<string>();
		// Index in the text of each line's first character.
		private readonly List<int> lineStarts_ = new List<int>();
		private readonly int textLength_;
		private readonly int lineSpace_;
		private readonly int maxLines_;
		private int color_;
		private bool colorSet_;

		// Wraps text at \n and where a line would pass width pixels, measured at the default font size.
		public TextLayout(string text, int width) : this(text, width, DEFAULT_LINE_SPACE, 0)
		{
		}

		// maxLines is how many lines one Draw draws (a page); 0 draws all.
		public TextLayout(string text, int width, int lineSpace, int maxLines)
		{
			textLength_ = text == null ? 0 : text.Length;
			lineSpace_ = lineSpace;
			maxLines_ = maxLines;
			Wrap(text, width, 0, new Font(Graphics.DEFAULT_FONT_SIZE), lines_, lineStarts_);
		}

		// Colour of the lines; until it is set they are drawn in the Graphics colour.
		public void SetColor(int color)
		{
			color_ = color;
			colorSet_ = true;
		}

		public void Draw(Graphics g, float x, float y)
		{
			Draw(g, x, y, 0);
		}

		// Draws from the line that holds character startChar of the text, at most maxLines lines.
		public void Draw(Graphics g, float x, float y, int startChar)
		{
			if (lines_.Count == 0 || startChar >= textLength_ && startChar > 0) return;
			int first = 0;
			for (int i = 0; i < lineStarts_.Count; i++)
			{
				if (lineStarts_[i] <= startChar) first = i;
			}
			int last = maxLines_ > 0 ? System.Math.Min(lines_.Count, first + maxLines_) : lines_.Count;
			int pitch = g.GetFontSize() + lineSpace_;
			int oldColor = 0;
			if (colorSet_)
			{
				oldColor = SaveColor(g, color_);
			}
			for (int i = first; i < last; i++)
			{
				g.DrawString(lines_[i], x, y + (i - first) * pitch);
			}
			if (colorSet_)
			{
				g.SetColor(oldColor);
			}
		}

		// Draws text in the w by h box at (x, y) in colour, wrapped at w pixels (in the Graphics font)
		// and after maxChars characters a line; lines that would pass the bottom of the box are not drawn.
		public static void Draw(Graphics g, string text, int x, int y, int w, int h, int color, int lineSpace, int maxChars)
		{
			List<string> lines = new List<string>();
			Wrap(text, w, maxChars, g.GetFont(), lines, new List<int>());
			int size = g.GetFontSize();
			int oldColor = SaveColor(g, color);
			for (int i = 0; i < lines.Count; i++)
			{
				int top = i * (size + lineSpace);
				if (top + size > h) break;
				g.DrawString(lines[i], x, y + top);
			}
			g.SetColor(oldColor);
		}

		// Sets color and gives back the colour that was in force, so the caller can put it back.
		private static int SaveColor(Graphics g, int color)
		{
			int old = g.color_;
			g.SetColor(color);
			return old;
		}

		private static void Wrap(string text, int width, int maxChars, Font font, List<string> lines, List<int> starts)
		{
			if (string.IsNullOrEmpty(text)) return;
			StringBuilder line = new StringBuilder();
			float lineWidth = 0f;
			int lineChars = 0;
			int lineStart = 0;
			int i = 0;
			while (i < text.Length)
			{
				Rune.DecodeFromUtf16(text.AsSpan(i), out Rune rune, out int used);
				if (rune.Value == '\n')
				{
					lines.Add(line.ToString());
					starts.Add(lineStart);
					line.Clear();
					lineWidth = 0f;
					lineChars = 0;
					lineStart = i + used;
				}
				else if (rune.Value != '\r')
				{
					float charWidth = font.CharWidth(rune);
					bool full = width > 0 && lineWidth + charWidth > width || maxChars > 0 && lineChars >= maxChars;
					if (line.Length > 0 && full)
					{
						lines.Add(line.ToString());
						starts.Add(lineStart);
						line.Clear();
						lineWidth = 0f;
						lineChars = 0;
						lineStart = i;
					}
					line.Append(rune.ToString());
					lineWidth += charWidth;
					lineChars++;
				}
				i += used;
			}
			if (line.Length > 0)
			{
				lines.Add(line.ToString());
				starts.Add(lineStart);
			}
		}
	}
}
