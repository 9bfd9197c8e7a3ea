using bririlin.unity;
using bririlin.unity.surface;
using bririlin.unity.ui;

namespace surface
{
	/// <summary>
	/// The game's screen: its size, the Graphics of the frame and the touch areas that the frame's
	/// draws register. A touch is answered with the value of the last area registered under it.
	/// </summary>
	public class GameView
	{
		private const int GAME_WIDTH = 240;
		private const int GAME_HEIGHT = 240;

		private static GameView instance_ = new GameView();

		private Graphics g_ = new Graphics();
		// Touch areas of the frame: x, y, w, h, value.
		private java.util.Vector touches_ = new java.util.Vector();
		private int touchValue_ = -1;

		public static GameView GetInstance()
		{
			return instance_;
		}

		public Graphics GetGraphics()
		{
			return g_;
		}

		public int GetGameWidth()
		{
			return GAME_WIDTH;
		}

		public int GetGameHeight()
		{
			return GAME_HEIGHT;
		}

		// A new frame: the draws and the touch areas start again.
		public void ClearFrame()
		{
			g_.Clear();
			touches_.RemoveAllElements();
		}

		// The host's touch: the value of the area under x, y is kept for the next update.
		public void Touch(int x, int y)
		{
			for (int i = touches_.Size() - 1; i >= 0; i--)
			{
				int[] t = (int[])touches_.ElementAt(i);
				if (x >= t[0] && y >= t[1] && x < t[0] + t[2] && y < t[1] + t[3])
				{
					touchValue_ = t[4];
					return;
				}
			}
		}

		// The value touched since the last call, or -1.
		public int TakeTouch()
		{
			int value = touchValue_;
			touchValue_ = -1;
			return value;
		}

		public bool CheckFirstTouch(int value)
		{
			if (touchValue_ != value) return false;
			touchValue_ = -1;
			return true;
		}

		private static void Add(Graphics g, int x, int y, int w, int h, int value, TouchOption option)
		{
			if (g != null)
			{
				x += g.GetOriginX();
				y += g.GetOriginY();
			}
			if (option != null)
			{
				x -= option.marginLeft_;
				y -= option.marginTop_;
				w += option.marginLeft_ + option.marginRight_;
				h += option.marginTop_ + option.marginBottom_;
			}
			instance_.touches_.Add(new int[] { x, y, w, h, value });
		}

		// An area of the screen: x, y, w, h, touched value.
		public static void AddTouch(Graphics g, int kind, int x, int y, int w, int h, int value)
		{
			Add(g, x, y, w, h, value, null);
		}

		// An area the size of a sprite frame.
		public static void AddTouch(Graphics g, int kind, int x, int y, SpriteSet seb, int frame, int value)
		{
			AddTouch(g, kind, x, y, seb, frame, value, null);
		}

		public static void AddTouch(Graphics g, int kind, int x, int y, int w, int h, int value, TouchOption option)
		{
			Add(g, x, y, w, h, value, option);
		}

		public static void AddTouch(Graphics g, int kind, int x, int y, SpriteSet seb, int frame, int value, TouchOption option)
		{
			int[] sprite = seb.GetSprite(frame, 0);
			Add(g, x, y, sprite[4], sprite[5], value, option);
		}

		// The whole screen.
		public static void AddTouch(int kind, int value, TouchOption option)
		{
			Add(null, 0, 0, GAME_WIDTH, GAME_HEIGHT, value, option);
		}

		public static void AddTouch(int kind, TouchOption option)
		{
			AddTouch(kind, option.value_, null);
		}

		public static void AddTouch(int kind, int value)
		{
			AddTouch(kind, value, null);
		}

		public static void AddTouch(int value)
		{
			AddTouch(0, value, null);
		}
	}
}
