/*
 * Draws one screen of the sub form, chosen by type_: the new-game screens, a two-page income
 * report, full-screen fades, the play-time bonus panel, or the popups as the fallback. Each branch
 * reads the shared state frame_, page_, select_ and value1_ and draws through apdat_'s images and
 * helpers. Before drawing a full-screen overlay, a branch saves the graphics origin, sets it to
 * (0,0), and restores it afterwards.
 */
namespace form {
	public partial class SubForm : MyFormBase, java.lang.JRunnable {
		// 変数宣言---------------------------------------------	

		// プライベート変数---------------------------------------------	

		// static変数---------------------------------------------	
		public static int SC_WINDOW_BLACK;
		public static int SC_WINDOW_RED;
		public static int SC_WINDOW_BLUE;
		public static int SC_WINDOW_GRAY;

		/// <summary>
		/// Frame thresholds for the page 1 slide-in of the bonus number: index 0 to 1 is the linear
		/// slide, and index 1 to 2 is the parabola bounce.
		/// </summary>
		public readonly static int[] STATUSBONUS_ANIME_P1;
		public static int FADE_TIME_V;
		/// <summary>
		/// Chooses exactly one branch from type_. Any type not listed falls through to Draw_popups.
		/// </summary>
		private void Draw_newGameAndReports(bririlin.unity.ui.Graphics g) {
			int x = 0, y = 0, c = 0, d = 0;
			bririlin.unity.ui.Font font = g.GetFont(null);

			if (type_ == TYPE_NEWGAME2) {
				Draw_newGame2(g);
			} else if (type_ == TYPE_NEWGAME_CREATE) {
				Draw_newGameCreate(g);
			} else if (type_ == TYPE_INCOME) {
				// 収入支出
				apdat_.DrawWindow(g, 228, 176, 0, LT("収支情報 <0>/2", page_ + 1));
				apdat_.DrawBox(g, 12, 69, 227, 190);
				// frame_ % 16 / 8 * 4 is 0 for frames 0–7 and 4 for frames 8–15. For example,
				// frame 10 gives 10/8*4 = 4, which puts the left arrow at 45 and the right arrow
				// at 192, so the arrows pulse outward every 8 frames.
				apdat_.resCom_.seb[main.AppData.RESCOM_SEB_ARROW00].DrawFrame(g, 49 - frame_ % 16 / 8 * 4, 51f, apdat_.resCom_.img, 0, -1);
				apdat_.resCom_.seb[main.AppData.RESCOM_SEB_ARROW00].DrawFrame(g, 188 + frame_ % 16 / 8 * 4, 51f, apdat_.resCom_.img, 1, -1);
				x = 65;
				g.SetColor(SC_WINDOW_BLACK);
				if (page_ == 0) {
					g.DrawString(LT("月間"), 28f, x);
				} else {
					g.DrawString(LT("年間"), 28f, x);
				}
				g.SetColor(SC_WINDOW_GRAY);
				g.DrawString(LT("収入"), 121f, x);
				g.DrawString(LT("支出"), 194f, x);
				x = 22;
				int value2 = 0;
				g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(146, 184, 247));
				g.DrawLine(22f, 180f, 220f, 180f, 1f);
				g.SetColor(SC_WINDOW_BLACK);
				g.DrawString(LT("利益"), x, 184f);
				// Profit is drawn blue when it is zero or positive and red when it is negative.
				if (value2 >= 0) {
					g.SetColor(SC_WINDOW_BLUE);
				} else {
					g.SetColor(SC_WINDOW_RED);
				}
				g.DrawString(YEN("万円", value2), x + 194, 184f, 4);

				y = 201;
				// Draw_windowChara draws inside a 17-pixel strip starting at y=201, so only that
				// band of the characters shows. PopClip must pair with this call.
				g.ClipRect(0f, y, 240f, 17f, true);
				Draw_windowChara(g, 44, 0, 0, frame_, 30, y + 28);
				Draw_windowChara(g, 43, 0, 1, frame_, 209, y + 28);
				g.PopClip();

				y = 204;
				g.SetColor(SC_WINDOW_BLUE);
				g.DrawString(LT("観客数"), 55f, 204f);
				int value5 = 0;
				apdat_.DrawNumImageComma(g, 39, value5, 179, y + 1, 0, 0, 4);
				apdat_.DrawSeb(g, 181, y + 2, apdat_.resCom_.seb[main.AppData.RESCOM_SEB_NUMBER08], apdat_.resCom_.img[main.AppData.RESCOM_IMG_NUMBER08], 18);
			} else if (type_ == TYPE_INFO_ITEM) {
				Draw_infoItem(g);
			} else if (type_ == TYPE_FADE_OUT2 || type_ == TYPE_FADE_IN2) {
				int infoval = 0;
				if (type_ == TYPE_FADE_OUT2) {
					// The alpha comes from RateConvert with frame_ over 0..FADE_TIME_V, mapped to
					// 0..255 for fade out and to 255..0 for fade in.
					infoval = game_soccer.GameUtil.RateConvert(frame_, 0, FADE_TIME_V, 0, 255, true);
				} else if (type_ == TYPE_FADE_IN2) {
					infoval = game_soccer.GameUtil.RateConvert(frame_, 0, FADE_TIME_V, 255, 0, true);
				}
				if (infoval > 0) {
					int tmpx = g.GetOriginX();
					int tmpy = g.GetOriginY();
					// The origin is moved to (0,0) so the rectangle covers the whole game area
					// whatever the current offset. The original origin is restored afterwards.
					g.SetOrigin(0, 0);
					surface.GameView gameview = surface.GameView.GetInstance();
					g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(0, 0, 0, infoval));
					g.FillRect(0f, 0f, gameview.GetGameWidth(), gameview.GetGameHeight());
					// The colour is reset to opaque black so later drawing does not inherit the
					// fade alpha.
					g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(0, 0, 0));
					g.SetOrigin(tmpx, tmpy);
				}
			} else if (type_ == TYPE_CLUB_HISTORY) {
				// 何も描画しない
			} else if (type_ == TYPE_STARTUPBONUS) {
				if (g.IsRenderModeEnable()) {
					formMan_.DrawAllForms();
					int tmpx = g.GetOriginX();
					int tmpy = g.GetOriginY();
					g.SetOrigin(0, 0);
					int infoval = 64;
					if (page_ == 0) {
						// On page 0 the dimming alpha rises from 0 to 64 over frames 0–25. On
						// later pages it stays at 64.
						infoval = game_soccer.GameUtil.RateConvert(frame_, 0, 25, 0, 64, true);
					}
					g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(0, 0, 0, infoval));
					g.FillRect(0f, 0f, view_.GetGameWidth(), view_.GetGameHeight());
					g.SetOrigin(tmpx, tmpy);
					g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(0, 0, 0, 255));
				}
				// Page 0 shows only the dimmed forms, so the method returns before the panel is
				// drawn.
				if (page_ == 0) { // すぐ消える
					return;
				}
				g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(63, 168, 217));
				g.FillRect(0f, 97f, 240f, 48f);
				g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(38, 139, 154));
				g.FillRect(0f, 103f, 240f, 36f);
				g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_TIME_MESSAGE], 60f, 81f, 0, 18, 120, 18);
				g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(225, 226, 225));
				g.DrawString(LT("ﾌﾟﾚｲ時間ﾎﾞｰﾅｽ"), 120f, 84f, 2);
				g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(15, 158, 64));
				g.DrawRect(18f, 103f, 203f, 53f);
				g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(62, 217, 116));
				g.DrawRect(19f, 104f, 201f, 51f);
				x = 105;
				d = 50;
				int lineY = 0;
				// Draws 50 one-pixel lines from y=105 to 154. Red goes from 231 to 134 and blue
				// from 247 to 204, while green stays 255. So j=0 gives (231,255,247) and j=49
				// gives (134,255,204).
				for (int j = 0; j < d; j++) {
					lineY = x + j;
					int r = game_soccer.GameUtil.RateConvert(j, 0, d - 1, 231, 134, true);
					int g2 = 255;
					int b = game_soccer.GameUtil.RateConvert(j, 0, d - 1, 247, 204, true);

					g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(r, g2, b));
					g.DrawLine(20f, lineY, 219f, lineY, 1f);
				}

				// Clips the number slide and the buttons to the inner panel, 200×50 at (20,105).
				g.ClipRect(20f, 105f, 200f, 50f, true);

				int moveX = 0;
				// moveX stays 0 on other pages and once frame_ reaches STATUSBONUS_ANIME_P1[2].
				if (page_ == 1) {
					if (frame_ < STATUSBONUS_ANIME_P1[1]) {
						moveX = game_soccer.GameUtil.RateConvert(frame_, STATUSBONUS_ANIME_P1[0], STATUSBONUS_ANIME_P1[1], -20, 0, true);
					} else if (frame_ < STATUSBONUS_ANIME_P1[2]) {
						int range_move = STATUSBONUS_ANIME_P1[2] - STATUSBONUS_ANIME_P1[1];
						moveX = -(int)game_soccer.GameUtil.GetParabolaValue(range_move - 2, range_move, frame_ - STATUSBONUS_ANIME_P1[1]);
					}
				}
				if (Jp()) {
					c = 113;
					d = 113;
					int value2 = value1_;
					apdat_.DrawNumImage(g, 12, value2, c, d + moveX, 0, 2);
					c = 124;
					d = 114;
					int valueMover = 0;
					if (page_ == 3) {
						// On page 3 the icon bounces: its y offset is the negated parabola value
						// of frame_ - 5.
						valueMover = -(int)game_soccer.GameUtil.GetParabolaValue(6f, 8, frame_ - 5);
					}
					g.DrawImage(apdat_.resCom2_.img[10], c, d + valueMover + moveX);
					// The "(max)" note appears from page 4 on, and only when the value is 10 or
					// more.
					if (value2 >= 10 && page_ >= 4) {
						c = 148;
						d = 115;
						g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(168, 168, 168));
						g.DrawString(LT("（最大です）"), c, d);
					}
				} else {
					// Without the icon, the number starts 13 pixels further right, at 126.
					int nowMaxDigit = 13;
					c = 113 + nowMaxDigit;
					d = 113;
					int value3 = value1_;
					apdat_.DrawNumImage(g, 12, value3, c, d + moveX, 0, 2);
					if (value3 >= 10 && page_ >= 4) {
						c = 147;
						d = 115;
						g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(168, 168, 168));
						g.DrawString(LT("（最大です）"), c, d);
					}
				}

				if (page_ == 4) {
					d = 138;
					int wid2 = 35;
					if (Jp()) {
						// The two buttons are centred 35 pixels either side of 123, at 88 and 158.
						// select_ 0 or 1 highlights one of them. Outside Jp() they are drawn 2
						// pixels higher.
						Draw_btmMsg_touch(g, LT("受け取る"), 123 - wid2, d, select_ == 0, select_ == 0, 0);
						Draw_btmMsg_touch(g, LT("また次回"), 123 + wid2, d, select_ == 1, select_ == 1, 1);
					} else {
						Draw_btmMsg_touch(g, LT("受け取る"), 123 - wid2, d - 2, select_ == 0, select_ == 0, 0);
						Draw_btmMsg_touch(g, LT("また次回"), 123 + wid2, d - 2, select_ == 1, select_ == 1, 1);
					}
				}

				// The clip is popped before DrawEffect, so effects are drawn without the panel
				// clip.
				g.PopClip();
				DrawEffect(g);
			} else {
				Draw_popups(g);
			}
		}
	}
}
