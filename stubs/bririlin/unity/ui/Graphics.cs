// Stand-in for the maker's framework: graphics recorder (the renderer is not rebuilt; each draw of a frame is recorded).
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace bririlin.unity.ui
{
	public class Graphics
	{
		public enum Kind
		{
			String,
			Rect,
			FillRect,
			Line,
			Image,
			Sprite,
		}

		// One recorded draw, in screen coordinates (the origin and the anchor already applied).
		public class Call
		{
			public Kind kind_;
			// Left and top; for a line its start, with w_ and h_ the distance to its end.
			public float x_;
			public float y_;
			public float w_;
			public float h_;
			// ARGB; in render mode 2 its alpha is scaled by the mode's alpha.
			public int color_;
			// The string drawn (tags removed), or the ResourceManager name of an image or sprite.
			public string text_;
			// Image or sprite set index in its ResourceManager; -1 for other kinds.
			public int id_ = -1;
			// Sprite frame.
			public int frame_;
		}

		internal const int DEFAULT_FONT_SIZE = 12;

		private static readonly Regex COLOR_TAG = new Regex("<co=[0-9A-Fa-f]{6}>|</co>");

		// The draws since the last Clear. A draw that lies wholly outside the current clip is not recorded.
		public List<Call> calls_ = new List<Call>();

		// Read by TextLayout to put the colour back after drawing in its own.
		internal int color_ = GetColorOfRGB(0, 0, 0);
		private int originX_;
		private int originY_;
		// Clip rectangles in screen coordinates: left, top, right, bottom.
		private readonly List<float[]> clips_ = new List<float[]>();
		private int renderMode_;
		private int renderAlpha_ = 255;
		private readonly Font font_ = new Font(DEFAULT_FONT_SIZE);

		// Starts a new frame: forgets the recorded draws, the clips, the origin and the render mode.
		// The colour and the font size are kept.
		public void Clear()
		{
			calls_.Clear();
			clips_.Clear();
			originX_ = 0;
			originY_ = 0;
			renderMode_ = 0;
			renderAlpha_ = 255;
		}

		public static int GetColorOfRGB(int r, int g, int b)
		{
			return GetColorOfRGB(r, g, b, 255);
		}

		public static int GetColorOfRGB(int r, int g, int b, int a)
		{
			return (Clamp255(a) << 24) | (Clamp255(r) << 16) | (Clamp255(g) << 8) | Clamp255(b);
		}

		public void SetColor(int color)
		{
			color_ = color;
		}

		public void SetFontSize(int size)
		{
			font_.size_ = size;
		}

		public int GetFontSize()
		{
			return font_.size_;
		}

		public Font GetFont()
		{
			return font_;
		}

		// The argument picks nothing here (callers pass null): there is one font, at the current size.
		public Font GetFont(object key)
		{
			return font_;
		}

		public void SetOrigin(int x, int y)
		{
			originX_ = x;
			originY_ = y;
		}

		public int GetOriginX()
		{
			return originX_;
		}

		public int GetOriginY()
		{
			return originY_;
		}

		// mode 2 blends with alpha; mode 0 draws plainly. dstAlpha changes nothing in a recording.
		public void SetRenderMode(int mode, int alpha, int dstAlpha)
		{
			renderMode_ = mode;
			renderAlpha_ = Clamp255(alpha);
		}

		// The recorder keeps the alpha of every colour, so translucent drawing is available.
		public bool IsRenderModeEnable()
		{
			return true;
		}

		public void ClipRect(float x, float y, float w, float h)
		{
			ClipRect(x, y, w, h, true);
		}

		// Pushes a clip; with intersect it is cut down to the clip already in force.
		public void ClipRect(float x, float y, float w, float h, bool intersect)
		{
			float left = x + originX_;
			float top = y + originY_;
			float right = left + System.Math.Max(w, 0f);
			float bottom = top + System.Math.Max(h, 0f);
			if (intersect && clips_.Count > 0)
			{
				float[] current = clips_[clips_.Count - 1];
				left = System.Math.Max(left, current[0]);
				top = System.Math.Max(top, current[1]);
				right = System.Math.Max(left, System.Math.Min(right, current[2]));
				bottom = System.Math.Max(top, System.Math.Min(bottom, current[3]));
			}
			clips_.Add(new float[] { left, top, right, bottom });
		}

		// Pops the last clip; nothing happens when none is left.
		public void PopClip()
		{
			if (clips_.Count > 0) clips_.RemoveAt(clips_.Count - 1);
		}

		public void DrawString(string text, float x, float y)
		{
			DrawString(text, x, y, 0);
		}

		public void DrawString(string text, float x, float y, int anchor)
		{
			if (text == null) text = "";
			float width = font_.StringWidthF(text);
			float left = x;
			if ((anchor & 2) != 0) left = x - width / 2f;
			else if ((anchor & 4) != 0) left = x - width;
			Call call = NewCall(Kind.String, left, y, width, font_.size_);
			call.text_ = text;
			Record(call, false);
		}

		// Text with <co=RRGGBB>..</co> colour tags; the text is recorded without the tags.
		public void DrawString2(string text, float x, float y)
		{
			DrawString2(text, x, y, 0);
		}

		public void DrawString2(string text, float x, float y, int anchor)
		{
			DrawString(text == null ? null : COLOR_TAG.Replace(text, ""), x, y, anchor);
		}

		public void DrawRect(float x, float y, float w, float h)
		{
			Record(NewCall(Kind.Rect, x, y, w, h), false);
		}

		public void FillRect(float x, float y, float w, float h)
		{
			Record(NewCall(Kind.FillRect, x, y, w, h), false);
		}

		public void DrawLine(float x1, float y1, float x2, float y2, float width)
		{
			Record(NewCall(Kind.Line, x1, y1, x2 - x1, y2 - y1), true);
		}

		public void DrawImage(Image img, float x, float y)
		{
			DrawImage(img, x, y, 0, 0, img.GetWidth(), img.GetHeight());
		}

		// Draws the w by h part of img at (sx, sy) at (x, y).
		public void DrawImage(Image img, float x, float y, int sx, int sy, int w, int h)
		{
			Call call = NewCall(Kind.Image, x, y, w, h);
			call.text_ = img.name_;
			call.id_ = img.id_;
			Record(call, false);
		}

		// Called by SpriteSet.
		internal void DrawSprite(string name, int id, int frame, float x, float y, int w, int h)
		{
			Call call = NewCall(Kind.Sprite, x, y, w, h);
			call.text_ = name;
			call.id_ = id;
			call.frame_ = frame;
			Record(call, false);
		}

		private Call NewCall(Kind kind, float x, float y, float w, float h)
		{
			Call call = new Call();
			call.kind_ = kind;
			call.x_ = x + originX_;
			call.y_ = y + originY_;
			call.w_ = w;
			call.h_ = h;
			call.color_ = DrawColor();
			return call;
		}

		private int DrawColor()
		{
			if (renderMode_ != 2) return color_;
			int alpha = ((color_ >> 24) & 0xFF) * renderAlpha_ / 255;
			return (alpha << 24) | (color_ & 0xFFFFFF);
		}

		private void Record(Call call, bool line)
		{
			if (clips_.Count > 0)
			{
				float left = System.Math.Min(call.x_, call.x_ + call.w_);
				float top = System.Math.Min(call.y_, call.y_ + call.h_);
				float right = System.Math.Max(call.x_, call.x_ + call.w_);
				float bottom = System.Math.Max(call.y_, call.y_ + call.h_);
				// A line covers the pixels at both of its ends.
				if (line)
				{
					right += 1f;
					bottom += 1f;
				}
				float[] clip = clips_[clips_.Count - 1];
				if (left >= clip[2] || right <= clip[0] || top >= clip[3] || bottom <= clip[1]) return;
			}
			calls_.Add(call);
		}

		private static int Clamp255(int value)
		{
			return System.Math.Clamp(value, 0, 255);
		}
	}
}
