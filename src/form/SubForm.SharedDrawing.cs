namespace form
{
	using bririlin.unity.ui;

	// Shared drawing: windows, characters, icons, bottom messages and buttons, cursors
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		// The highlight of the chosen row or button, and the back of the others.
		public static int SC_WINDOW_SELECT;
		public static int SC_WINDOW_WHITE;

		// Height of a bottom button.
		private const int BTM_H = 17;

		static SubForm()
		{
			SC_WINDOW_BLACK = Graphics.GetColorOfRGB(0, 0, 0);
			SC_WINDOW_RED = Graphics.GetColorOfRGB(255, 0, 0);
			SC_WINDOW_BLUE = Graphics.GetColorOfRGB(0, 0, 255);
			SC_WINDOW_GRAY = Graphics.GetColorOfRGB(128, 128, 128);
			SC_WINDOW_SELECT = Graphics.GetColorOfRGB(255, 224, 128);
			SC_WINDOW_WHITE = Graphics.GetColorOfRGB(255, 255, 255);
			// Frames of the fades 24, 25, 102, 109 and 110 and of the wait 19.
			FADE_TIME_V = 15;
			// 112's number slides in to the second key, hops to the third, and its page ends at the last.
			STATUSBONUS_ANIME_P1 = new int[] { 0, 8, 16, 40 };
			// 169: a class promotion's second page has its effect at [0] and ends at the last; a
			// bonus skips to [2], has its effect at [4] and ends at the last.
			ANIME_ELEVATIONOK_P2 = new int[] { 10, 40 };
			ANIME_GUEST_SATISFY_BONUS = new int[] { 0, 10, 20, 30, 40, 70 };
		}

		// A window character (CHARA_IMG_*, a resTennis_ image) standing on x, y. motion is a
		// CHARA_WINDOW_SEB_*, dir 1 faces right and 2 left, count the frames of the motion; the
		// placeholder art is one still picture, so these pick nothing.
		public void Draw_windowChara(Graphics g, int charaImg, int motion, int dir, int count, int x, int y)
		{
			Draw_windowChara_sebF(g, charaImg, motion, dir, 0, x, y);
		}

		// The same at the motion's frame `frame`.
		public static void Draw_windowChara_sebF(Graphics g, int charaImg, int motion, int dir, int frame, int x, int y)
		{
			Image img = apdat_.resTennis_.img[charaImg];
			g.DrawImage(img, x - img.GetWidth() / 2, y - img.GetHeight());
		}

		// Icon `index` of the kind iconType (ICON_*), its top left at x, y. Kinds with a sprite
		// set draw its frame `index`; the others are 16 by 16 cells in a row of one image.
		public static void Draw_icon(Graphics g, int x, int y, int iconType, int index)
		{
			bririlin.unity.ResourceManager com = apdat_.resCom_;
			bririlin.unity.ResourceManager ten = apdat_.resTennis_;
			Image img;
			switch (iconType)
			{
				case ICON_RESEARCH:
					apdat_.DrawSeb(g, x, y, ten.seb[main.AppData.RESTENNIS_SEB_ICON_RESEARCH], ten.img[main.AppData.RESTENNIS_IMG_ICON_RESEARCH], index);
					return;
				case ICON_CATEGORY:
					apdat_.DrawSeb(g, x, y, com.seb[main.AppData.RESCOM_SEB_WND_CATEGORYICON], com.img[main.AppData.RESCOM_IMG_WND_CATEGORYICON], index);
					return;
				case ICON_RANK:
					apdat_.DrawSeb(g, x, y, ten.seb[main.AppData.RESTENNIS_SEB_ICON_RANK], ten.img[main.AppData.RESTENNIS_IMG_ICON_RANK], index);
					return;
				case ICON_CHARA_PRESIDENT:
					// index is the character's picture (CHARA_IMG_*); its top part is the icon.
					g.DrawImage(ten.img[index], x, y, 0, 0, 16, 16);
					return;
				case ICON_PLAYER_PARAM_BASE: img = ten.img[main.AppData.RESTENNIS_IMG_ICON_PARAMBASE]; break;
				case ICON_PLAYER_PARAM_TENNIS: img = ten.img[main.AppData.RESTENNIS_IMG_ICON_PARAMTENNIS]; break;
				case ICON_SHOPITEM_16_16: img = com.img[main.AppData.RESCOM_IMG_ICON_ITEM]; break;
				case ICON_GENDER: img = ten.img[main.AppData.RESTENNIS_IMG_ICON_GENDER]; break;
				case ICON_GUESTPARAM: img = ten.img[main.AppData.RESTENNIS_IMG_ICON_GUESTPARAM]; break;
				default: return;
			}
			g.DrawImage(img, x, y, index * 16, 0, 16, 16);
		}

		// The 18 by 18 plate behind an icon or a player's face.
		public void Draw_iconBackCommon(Graphics g, int x, int y)
		{
			g.SetColor(SC_WINDOW_WHITE);
			g.FillRect(x, y, 18, 18);
			g.SetColor(SC_WINDOW_GRAY);
			g.DrawRect(x, y, 18, 18);
		}

		// A button of the bottom row: its text centred on x, its box from y down, filled when
		// selected, with the finger at its left when cursor is set. A touch on it is answered with
		// value; -1 registers no touch.
		private void DrawBtm(Graphics g, string text, int x, int y, bool selected, bool cursor, int color, int value)
		{
			int w = g.GetFont().StringWidth(text) + 12;
			int left = x - w / 2;
			g.SetColor(selected ? SC_WINDOW_SELECT : SC_WINDOW_WHITE);
			g.FillRect(left, y, w, BTM_H);
			g.SetColor(SC_WINDOW_GRAY);
			g.DrawRect(left, y, w, BTM_H);
			g.SetColor(color);
			g.DrawString(text, x, y + 3, 2);
			if (cursor) apdat_.resCom_.seb[main.AppData.RESCOM_SEB_FINGER_R].Draw(g, left - 8, y + 9, apdat_.resCom_.img, -1);
			if (value != -1) surface.GameView.AddTouch(g, 3, left, y, w, BTM_H, value);
		}

		// The single OK of a screen, centred; chosen with the OK key only.
		public void Draw_btmMsg(Graphics g, string text, int y)
		{
			DrawBtm(g, text, 120, y, true, true, SC_WINDOW_BLACK, -1);
		}

		// A bottom button centred on x; touching it chooses button `index` (131072 | index).
		public void Draw_btmMsg_touch(Graphics g, string text, int x, int y, bool selected, bool cursor, int index)
		{
			DrawBtm(g, text, x, y, selected, cursor, SC_WINDOW_BLACK, 131072 | index);
		}

		// The screen's only button.
		public void Draw_btmMsg_touch(Graphics g, string text, int x, int y, int index)
		{
			Draw_btmMsg_touch(g, text, x, y, true, true, index);
		}

		// A bottom button centred on the screen, its text in color. cursor is CURSOR_NONE or
		// CURSOR_LEFT (the finger at its left). flag is true at the one caller and changes nothing here.
		public void Draw_btmMsg_touchOne(Graphics g, string text, int y, bool selected, int cursor, int color, int index, bool flag)
		{
			DrawBtm(g, text, 120, y, selected, cursor == CURSOR_LEFT, color, 131072 | index);
		}

		public void Draw_btmMsg_touchOne(Graphics g, string text, int y, bool selected, int cursor, int color, int index)
		{
			Draw_btmMsg_touchOne(g, text, y, selected, cursor, color, index, false);
		}

		// A bottom button centred on x that answers a touch with value itself.
		public void Draw_btmButton(Graphics g, int x, int y, string text, int value, bool selected)
		{
			DrawBtm(g, text, x, y, selected, selected, SC_WINDOW_BLACK, value);
		}

		// A DrawWindow window with the panel inside it, side pixels in from its sides and top and
		// bottom pixels in from its top and bottom. The one caller asks for the panel
		// (flags WNDFLAG_BOX); option1 and option2 (0 and 12 there) change nothing here.
		public void DrawWindow2(Graphics g, int w, int h, string title, int side, int top, int bottom, int option1, int flags, int option2)
		{
			apdat_.DrawWindow(g, w, h, 0, title);
			int x = 120 - w / 2;
			int y = 120 - h / 2;
			apdat_.DrawBox(g, x + side, y + top, x + w - side, y + h - bottom);
		}

		// The page arrows under the title bar of a DrawWindow window of w by h, moving apart and
		// back every 8 frames. Touching one counts as LEFT or RIGHT (values 16 and 18, the keys'
		// bit numbers, as the manual's arrows).
		public void Draw_titleBarArrow(Graphics g, int w, int h)
		{
			int y = 120 - h / 2 + 19;
			int move = frame_ % 16 / 8 * 4;
			int left = 120 - w / 2 + 43 - move;
			int right = 120 + w / 2 - 46 + move;
			bririlin.unity.SpriteSet arrow = apdat_.resCom_.seb[main.AppData.RESCOM_SEB_ARROW00];
			arrow.DrawFrame(g, left, y, apdat_.resCom_.img, 0, -1);
			arrow.DrawFrame(g, right, y, apdat_.resCom_.img, 1, -1);
			surface.GameView.AddTouch(g, 1, left, y, arrow, 0, 16);
			surface.GameView.AddTouch(g, 1, right, y, arrow, 1, 18);
		}

		// The arrow at the bottom right that asks for OK once an animation is over; count is the
		// frames since it appeared, and it bobs every 8.
		public void Draw_btmCursor(Graphics g, int x, int y, int count)
		{
			apdat_.resCom_.seb[main.AppData.RESCOM_SEB_CURSOR_ARROW].Draw(g, x, y + count % 16 / 8 * 2, apdat_.resCom_.img, 0);
		}
	}
}
