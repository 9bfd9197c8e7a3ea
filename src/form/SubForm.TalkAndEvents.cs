namespace form
{
	using bririlin.unity.ui;
	using kfw;

	// Talk and events, options, manual, newsletter, fades
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		// 101's patterns (value1_): tiles across and down, frames between two tiles' starts, frames
		// a tile takes to grow. Pattern 2 draws 20-pixel tiles itself; its 13 by 13 only times it.
		public static int[] SCENE_CHANGE_ONETIME = { 10, 10, 8 };
		public static int[] SCENE_CHANGE_WAIT = { 3, 3, 1 };
		public static int[] SCENE_IMG_DIV_X = { 1, 6, 13 };
		public static int[] SCENE_IMG_DIV_Y = { 6, 1, 13 };

		// Text widths of the talk window and of a newsletter line (18 characters; a page is
		// NEWS_LINES lines, as its draw turns pages).
		private const int TALK_W = 170;
		private const int NEWS_W = 18 * 12;

		// The options: each row's name and the system save slot of its level.
		private static readonly string[] CONFIG_NAME = { "BGM", "効果音" };
		private static readonly int[] CONFIG_SLOT = { main.AppData.SYSSAVEI_BGM_LEVEL, main.AppData.SYSSAVEI_SE_LEVEL };

		private bool Update_talkAndEventScreens()
		{
			if (type_ == TYPE_TALK || type_ == TYPE_TALK_ALLDISP)
			{
				if (canvas_.CheckKeyPulse(C.PAD_OK))
				{
					if (type_ == TYPE_TALK_ALLDISP || textIdx_ == textAry_.Length - 1) return Pop();
					textIdx_++;
					textLay_ = new TextLayout(textAry_[textIdx_], TALK_W);
				}
			}
			else if (type_ == TYPE_EVENT || type_ == TYPE_EVENT_DATA_YOROKOBI)
			{
				if (canvas_.CheckKeyPulse(C.PAD_OK)) return Pop();
			}
			else if (type_ == TYPE_CONFIG)
			{
				int[] ints = apdat_.sysSave_.ints;
				UpdateSelect(CONFIG_SLOT.Length);
				if (canvas_.CheckKeyRepeat(C.PAD_LEFT)) ints[CONFIG_SLOT[select_]] = main.AppData.ClampMin(ints[CONFIG_SLOT[select_]] - 1, 0);
				if (canvas_.CheckKeyRepeat(C.PAD_RIGHT)) ints[CONFIG_SLOT[select_]] = main.AppData.ClampMax(ints[CONFIG_SLOT[select_]] + 1, main.AppData.VOLUME_MAX);
				if (canvas_.CheckKeyPulse(C.PAD_OK) || apdat_.IsPushSoftLabel(2))
				{
					apdat_.SaveSysSave();
					return Pop();
				}
			}
			else if (type_ == TYPE_MANUAL)
			{
				if (canvas_.CheckKeyRepeat(C.PAD_LEFT) && page_ > 0) SetManualPage(page_ - 1);
				if (canvas_.CheckKeyRepeat(C.PAD_RIGHT) && page_ < apdat_.manualTexts_.Length - 1) SetManualPage(page_ + 1);
				if (apdat_.IsPushSoftLabel(2)) return Pop();
			}
			else if (type_ == TYPE_SAVE)
			{
				// One frame shows "please wait", the next saves and shows the button.
				if (saveState_ == 0)
				{
					text_ = LT("セーブしています");
					saveState_ = 1;
				}
				else if (saveState_ == 1)
				{
					apdat_.SaveGame(false);
					text_ = LT("セーブしました");
					selectButtons_ = new string[] { "OK" };
					saveState_ = 2;
				}
				else if (canvas_.CheckKeyPulse(C.PAD_OK)) return Pop();
			}
			else if (type_ == TYPE_NEWS)
			{
				if (canvas_.CheckKeyRepeat(C.PAD_LEFT) && page_ > 0) page_--;
				if (canvas_.CheckKeyRepeat(C.PAD_RIGHT) && page_ < pagesNum_ - 1) page_++;
				if (apdat_.IsPushSoftLabel(2)) return Pop();
			}
			else if (type_ == TYPE_WAIT || type_ == TYPE_FADEIN || type_ == TYPE_FADEOUT || type_ == TYPE_FADE_IN)
			{
				if (frame_ >= FADE_TIME_V) return Pop();
			}
			else if (type_ == TYPE_FADE_OUT)
			{
				// Done when the last tile has grown.
				int v = value1_;
				if (frame_ >= (SCENE_IMG_DIV_X[v] + SCENE_IMG_DIV_Y[v] - 2) * SCENE_CHANGE_WAIT[v] + SCENE_CHANGE_ONETIME[v]) return Pop();
			}
			else
			{
				return Update_calendarScreens();
			}
			return true;
		}

		private void Update_talkAndEventPopups()
		{
			if (type_ == TYPE_CHANGE_TENNISFORM) formMan_.ChangeCurrentForm(apdat_.frmGame_);
			Update_calendarPopups();
		}

		private void Draw_talkAndEventScreens(Graphics g)
		{
			Draw_calendarScreens(g);
		}

		// Adds the forms of a script to forms, in order. Its steps are split by '|': "#N n" is the
		// screen of type N (13 and 14 show event message n, 18 is news n; the fades and the wait
		// take no n); "@N text" is a talk line of speaker kind N (humanCharaType_, a kind without an
		// index); a plain step is a line of the speaker given. Lines in a row of one speaker share a
		// talk window, which shows one a press, or all at once when allDisp. args fill <0>, <1>, ...
		public static void AddScript(java.util.Vector forms, string script, bool allDisp, string args, int charaType, int charaIndex)
		{
			SubForm talk = null;
			foreach (string step in LT(script, args).Split('|'))
			{
				int kind = charaType;
				int index = charaIndex;
				string text = step;
				if (step.StartsWith("#") || step.StartsWith("@"))
				{
					string[] words = step.Substring(1).Split(' ', 2);
					kind = int.Parse(words[0]);
					index = -1;
					text = words.Length > 1 ? words[1] : "";
				}
				if (step.StartsWith("#"))
				{
					forms.AddElement(MakeScreen(kind, text, args));
					talk = null;
					continue;
				}
				if (talk == null || talk.humanCharaType_ != kind || talk.humanCharaIndex_ != index)
				{
					talk = new SubForm(allDisp ? TYPE_TALK_ALLDISP : TYPE_TALK);
					talk.humanCharaType_ = kind;
					talk.humanCharaIndex_ = index;
					talk.textAry_ = new string[0];
					forms.AddElement(talk);
				}
				System.Array.Resize(ref talk.textAry_, talk.textAry_.Length + 1);
				talk.textAry_[talk.textAry_.Length - 1] = text;
				talk.textLay_ = new TextLayout(allDisp ? string.Join("\n", talk.textAry_) : talk.textAry_[0], TALK_W);
			}
		}

		// numbers are those after "#N": n, or 169's mode, paramtype and paramval (a reward).
		private static SubForm MakeScreen(int type, string numbers, string args)
		{
			int[] nums = System.Array.ConvertAll(numbers.Split(' ', System.StringSplitOptions.RemoveEmptyEntries), int.Parse);
			int n = nums.Length > 0 ? nums[0] : 0;
			SubForm screen = new SubForm(type);
			if (type == TYPE_NEWS)
			{
				string text = apdat_.newsTexts_[n];
				screen.name_ = apdat_.newsTitles_[n];
				screen.textLay_ = new TextLayout(text, NEWS_W, 6, NEWS_LINES);
				screen.pagesNum_ = (text.Length + 18 * NEWS_LINES - 1) / (18 * NEWS_LINES);
			}
			else if (type == TYPE_EVENT || type == TYPE_EVENT_DATA_YOROKOBI)
			{
				screen.text_ = LT(apdat_.eventMsgs_[n], args);
			}
			else if (type == TYPE_EVENT_YOROKOBI)
			{
				screen.workI_ = new int[WORKI_EVENTYOROKOBI_MAX];
				nums.CopyTo(screen.workI_, 0);
			}
			return screen;
		}

		// The manual's page: its text, and for the last (about) page the players shown, none here.
		private void SetManualPage(int page)
		{
			page_ = page;
			textLay_ = new TextLayout(apdat_.manualTexts_[page_], 150);
			ary1 = new java.util.Vector();
		}

		// 18's ruled lines: dots from x1 to x2 at y.
		public void Draw_dottedLine(Graphics g, int x1, int x2, int y, int color)
		{
			g.SetColor(color);
			for (int x = x1; x < x2; x += 6) g.FillRect(x, y, 2, 1);
		}

		// 13: an event's message; a touch anywhere is OK.
		public void Draw_event(Graphics g)
		{
			apdat_.DrawWindow(g, 210, 110, 0, LT("イベント"));
			apdat_.DrawBox(g, 26, 84, 213, 170);
			TextLayout.Draw(g, text_, 32, 90, 176, 76, SC_WINDOW_BLACK, 4, 0);
			surface.GameView.AddTouch(g, 3, 0, 0, 240, 240, 131072);
		}

		// 14: good news, the secretary beside it.
		public void Draw_eventDataYorokobi(Graphics g)
		{
			apdat_.DrawWindow(g, 210, 110, 0, LT("うれしいお知らせ"));
			apdat_.DrawBox(g, 26, 84, 213, 170);
			Draw_windowChara(g, 44, 0, 2, frame_, 190, 166);
			TextLayout.Draw(g, text_, 32, 90, 136, 76, SC_WINDOW_BLACK, 4, 0);
			surface.GameView.AddTouch(g, 3, 0, 0, 240, 240, 131072);
		}

		// A w by h piece of the fade-out tile image at x, y. flag is false at the one caller and
		// changes nothing here.
		public void Draw_fadeOutImg(Graphics g, int x, int y, int w, int h, bool flag)
		{
			g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_FADEOUT], x, y, x % 120, 0, w, h);
		}

		// 15: a row for each level, the chosen one marked; LEFT and RIGHT change it.
		public void DrawConfig_jp(Graphics g)
		{
			apdat_.DrawWindow(g, 200, 100, 0, LT("設定"));
			apdat_.DrawBox(g, 30, 88, 210, 160);
			for (int i = 0; i < CONFIG_SLOT.Length; i++)
			{
				int y = 98 + i * 26;
				if (i == select_)
				{
					g.SetColor(SC_WINDOW_SELECT);
					g.FillRect(34, y - 3, 172, 18);
				}
				g.SetColor(SC_WINDOW_BLACK);
				g.DrawString(LT(CONFIG_NAME[i]), 44, y);
				g.DrawString("< " + apdat_.sysSave_.ints[CONFIG_SLOT[i]] + " >", 170, y, 2);
			}
		}
	}
}
