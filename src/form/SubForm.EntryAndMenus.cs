namespace form
{
	using bririlin.unity.ui;

	// Entry points, windows, menus, dialogs and new game
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		// The new-game explanation page's animation; its last value is its length in frames.
		public static int[] ANIME_NEWGAME_START = { 20, 40, 60 };
		public string err_method;
		// What a child hands back to the form that opened it: the button or row chosen, -1 for none.
		public int result_ = -1;

		// Menu names by MENU_ id.
		private static readonly string[] MENU_NAME = {
			"ゲーム", "大会", "強化", "クラブ管理", "チーム", "情報", "ショップ", "システム", "ゲーム終了",
			"設定", "遊び方", "ハイスコア", "試合方針", "シングルス選手権", "ダブルス選手権", "団体戦",
			"トレーニング", "クラブ活動管理", "スポンサー", "ショッピング", "選手管理", "ゲスト管理", "管理",
			"トレーニング", "装備変更", "コート", "アイテム", "選手一覧", "ゲストスカウト", "ゲスト昇格承認",
			"ゲストアイテム", "交流イベント", "クラブ活動", "スポンサー", "大会グレード", "テナント",
			"トレーニング", "アイテム", "スキル", "トレード", "ファン活動", "スポンサー", "チーム情報",
			"監督", "ゲスト一覧", "ファンボーナス履歴", "トレーニング組合せ一覧", "フレンド",
			"セーブ", "タイトルへ", "つづきから", "はじめから", "削除", "勝ちにする", "負けにする",
			"収支情報", "対戦成績", "会員情報", "解雇", "ベンチ", "能力一覧" };

		// Each menu's rows: the MENU_ id and the SubForm type that the row opens; the guest rows
		// hand it the club activity of the type_ that their third value names, as 141 would.
		private static int[][] MenuRows(int type)
		{
			switch (type)
			{
				case TYPE_MAIN_MENU: return new int[][] {
					new int[] { MENU_TENNIS_TOURNAMENT, TYPE_TOURNAMENT_MENU }, new int[] { MENU_STREN, TYPE_STREN_MENU },
					new int[] { MENU_TENNIS_PLAYER, TYPE_PLAYER_MANAGE }, new int[] { MENU_TENNIS_GUEST, TYPE_GUEST_MANAGE },
					new int[] { MENU_MANAGE, TYPE_CLUB_MANAGE }, new int[] { MENU_INFO, TYPE_INFO_MENU },
					new int[] { MENU_SYSTEM, TYPE_SYSTEM_MENU }, new int[] { MENU_GAME, TYPE_MAIN_MENU_TENNIS } };
				case TYPE_MAIN_MENU_TENNIS: return new int[][] {
					new int[] { MENU_TENNIS_TOURNAMENT, TYPE_TOURNAMENT_MENU }, new int[] { MENU_MATCH_POLICY, TYPE_MATCH_POLICY } };
				case TYPE_TOURNAMENT_MENU: return new int[][] {
					new int[] { MENU_TOURNAMENT_SINGLES, TYPE_TOURNAMENT_P1_LIST }, new int[] { MENU_TOURNAMENT_DOUBLES, TYPE_TOURNAMENT_P1_LIST },
					new int[] { MENU_TOURNAMENT_TEAMCOMPETITION, TYPE_TOURNAMENT_P1_LIST } };
				case TYPE_STREN_MENU: return new int[][] {
					new int[] { MENU_TENNIS_TRAINING, TYPE_MINIGAME }, new int[] { MENU_TENNIS_CLUBACTIVITY, TYPE_CLUBACTIVITY_LIST },
					new int[] { MENU_TENNIS_SPONSOR, TYPE_SPONSOR_LIST2 }, new int[] { MENU_TENNIS_SHOPPING, TYPE_SHOPPING_TOP2 } };
				case TYPE_PLAYER_MANAGE: return new int[][] {
					new int[] { MENU_TENNIS_PLAYER_TRAINING, TYPE_TRAINING_P }, new int[] { MENU_TENNIS_PLAYER_CHANGEEQUIP, TYPE_CHARAINFO_LIST_EQUIP },
					new int[] { MENU_TENNIS_PLAYER_COAT, TYPE_COAT_LIST }, new int[] { MENU_TENNIS_PLAYER_ALLPLAYER, TYPE_INFO_PLAYERALL },
					new int[] { MENU_TEAM, TYPE_MEMBER }, new int[] { MENU_BENCH, TYPE_MEMBER_BENCH },
					new int[] { MENU_PLAYERALL_MATCH, TYPE_INFO_PLAYERALL_MATCH }, new int[] { MENU_DISMISSAL, TYPE_PROC_DISMISSAL } };
				case TYPE_GUEST_MANAGE: return new int[][] {
					new int[] { MENU_TENNIS_GUEST_SCOUT, TYPE_AS_EVENT_INFO, 1 }, new int[] { MENU_TENNIS_GUEST_ELEVATION_APPROVAL, TYPE_CLUBACTIVITY_COURSE_GUEST_LIST, 7 },
					new int[] { MENU_TENNIS_GUEST_EXCHANGE_EVENT, TYPE_AS_EVENT_INFO, 0 } };
				case TYPE_CLUB_MANAGE: return new int[][] {
					new int[] { MENU_TENNIS_MANAGE_CLUBACTIVITY, TYPE_CLUBACTIVITY_LIST }, new int[] { MENU_TENNIS_MANAGE_SPONSOR, TYPE_SPONSOR_LIST2 },
					new int[] { MENU_TENNIS_MANAGE_TOURNAMENTGRADE, TYPE_TOURNAMENT_GRADE_APPROVAL }, new int[] { MENU_TENNIS_MANAGE_TENANT, TYPE_TENANT_STRENGTH } };
				case TYPE_SETTING_MENU: return new int[][] {
					new int[] { MENU_CONFIG, TYPE_CONFIG }, new int[] { MENU_MATCH_POLICY, TYPE_MATCH_POLICY } };
				case TYPE_INFO_MENU: return new int[][] {
					new int[] { MENU_TEAMINFO, TYPE_CLUB_INFO }, new int[] { MENU_INCOME, TYPE_INCOME },
					new int[] { MENU_CLUB_HISTORY, TYPE_CLUB_HISTORY }, new int[] { MENU_INFO_MEMBER, TYPE_INFO_MEMBER },
					new int[] { MENU_GUEST_ALL, TYPE_GUESTINFO_LIST }, new int[] { MENU_TUTORIAL, TYPE_MANUAL } };
				case TYPE_SYSTEM_MENU: return new int[][] {
					new int[] { MENU_CONFIG, TYPE_SETTING_MENU }, new int[] { MENU_SAVE, TYPE_SAVE_MENU }, new int[] { MENU_TITLE, -1 } };
				case TYPE_SAVE_MENU: return new int[][] { new int[] { MENU_SAVE, TYPE_SAVE } };
			}
			return null;
		}

		public SubForm(int type) : base(main.AppData.FORMID_SUB)
		{
			type_ = type;
			menus_ = MenuRows(type);
			if (type == TYPE_MANUAL) SetManualPage(0);
		}

		public static void SetUserData(game.UserData udat)
		{
			udat_ = udat;
		}

		public override void Draw(Graphics g)
		{
			Open();
			_draw(g);
		}

		// A screen's lists and work, set up once at its first draw or update (a form is drawn in
		// the frame it is pushed, before its first update), after its opener has given it its fields.
		private bool opened_;

		private void Open()
		{
			if (opened_) return;
			opened_ = true;
			Open_tenant();
			Open_tournament();
			Open_people();
			Open_sponsor();
		}

		// UP and DOWN move select_ round num rows.
		private void UpdateSelect(int num)
		{
			if (canvas_.CheckKeyRepeat(kfw.C.PAD_UP)) select_ = (select_ - 1 + num) % num;
			if (canvas_.CheckKeyRepeat(kfw.C.PAD_DOWN)) select_ = (select_ + 1) % num;
		}

		// The two bottom buttons, LEFT and RIGHT between them: the one chosen with OK, 1 (the second)
		// on back, -1 while neither.
		private int UpdateTwoButtons()
		{
			if (canvas_.CheckKeyRepeat(kfw.C.PAD_LEFT) || canvas_.CheckKeyRepeat(kfw.C.PAD_RIGHT)) select_ = 1 - select_;
			if (canvas_.CheckKeyPulse(kfw.C.PAD_OK)) return select_;
			return apdat_.IsPushSoftLabel(2) ? 1 : -1;
		}

		// One frame: a touched button or row counts as choosing it with OK.
		public override bool Update()
		{
			Open();
			frame_++;
			int touch = view_.TakeTouch();
			if (touch != -1 && (touch & 131072) != 0)
			{
				select_ = touch & 0xFFFF;
				canvas_.keys_ |= kfw.C.PAD_OK;
			}
			if (type_ < TYPE_NEWGAME2) return Update_dialogsAndMenus();
			Update_talkAndEventPopups();
			return Update_newGameAndReports();
		}

		// The screens below 103: dialogs and menus here, the others in each family's part
		// (Update_talkAndEventScreens on). From 103 on, Update_talkAndEventPopups on runs the
		// updates that Update_newGameAndReports leaves out.
		private bool Update_dialogsAndMenus()
		{
			if (type_ == TYPE_DIALOG || type_ == TYPE_NO_MYMENU)
			{
				int num = selectButtons_.Length;
				if (canvas_.CheckKeyRepeat(kfw.C.PAD_LEFT)) select_ = (select_ - 1 + num) % num;
				if (canvas_.CheckKeyRepeat(kfw.C.PAD_RIGHT)) select_ = (select_ + 1) % num;
				if (canvas_.CheckKeyPulse(kfw.C.PAD_OK))
				{
					result_ = select_;
					return Pop();
				}
			}
			else if (IsMenu())
			{
				UpdateSelect(menus_.Length);
				if (canvas_.CheckKeyPulse(kfw.C.PAD_OK))
				{
					if (menus_[select_][0] == MENU_TITLE)
					{
						formMan_.ChangeCurrentForm(apdat_.frmTitle_);
						return false;
					}
					SubForm sub = new SubForm(menus_[select_][1]);
					if (menus_[select_].Length > 2)
					{
						foreach (data.ClubActivityData cad in apdat_.clubActivityData_)
						{
							if (cad.type_ == menus_[select_][2]) sub.clubActivityData_ = cad;
						}
					}
					return Push(sub);
				}
				if (apdat_.IsPushSoftLabel(2)) return Pop();
			}
			else
			{
				return Update_talkAndEventScreens();
			}
			return true;
		}

		// The types that _draw has no branch for: those of each family's part, then
		// Draw_facilityWindows on.
		private void Draw_otherScreens(Graphics g)
		{
			Draw_talkAndEventScreens(g);
			Draw_facilityWindows(g);
		}

		public bool IsMenu()
		{
			return (type_ >= TYPE_MAIN_MENU && type_ <= TYPE_SYSTEM_MENU) || type_ == TYPE_SAVE_MENU;
		}

		// No screen is drawn as a window behind the top form.
		public bool IsDrawWindow()
		{
			return false;
		}

		// A message with buttons split by tabs, such as BUTTONSTR_HAI_IIE.
		public SubForm MakeDialog(string text, string buttons)
		{
			SubForm dialog = new SubForm(TYPE_DIALOG);
			dialog.text_ = text;
			dialog.selectButtons_ = buttons.Split('\t');
			return dialog;
		}

		// The menu's rows: kind 0 the main column at the left, 1 a sub-menu beside it.
		public void DrawMenu(Graphics g, int kind)
		{
			int x = kind == 0 ? 1 : 108;
			PushFontSize(g, 12);
			for (int i = 0; i < menus_.Length; i++)
			{
				int y = 1 + i * 27;
				g.SetColor(i == select_ ? SC_WINDOW_SELECT : SC_WINDOW_WHITE);
				g.FillRect(x, y, 105, 26);
				g.SetColor(SC_WINDOW_BLACK);
				g.DrawRect(x, y, 105, 26);
				g.DrawString(LT(MENU_NAME[menus_[i][0]]), x + 52, y + 7, 2);
				surface.GameView.AddTouch(g, 3, x, y, 105, 26, 131072 | i);
			}
			BackFontSize(g);
		}

		// The bar under the main menu: the club's money.
		public void DrawMenu_btmInfo(Graphics g)
		{
			apdat_.DrawBox(g, 1, 214, 239, 238);
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(LT("所持金"), 8, 220);
			g.DrawString(YEN(LT("万円"), apdat_.save_.longs[main.AppData.SAVEL_MONEY]), 230, 220, 4);
		}

		// 103: club name, manager name and start, side by side; then the explanation page.
		public void Draw_newGame2(Graphics g)
		{
			apdat_.DrawWindow(g, 228, 176, 0, LT("新規ゲーム"));
			g.SetColor(SC_WINDOW_BLACK);
			if (page_ == 0)
			{
				g.DrawString(LT("クラブ名") + " " + apdat_.frmTitle_.newGameName_, 24, 70);
				g.DrawString(LT("監督名") + " " + apdat_.frmTitle_.newManagerName_, 24, 94);
				string[] buttons = { "クラブ名", "監督名", "決定" };
				for (int i = 0; i < buttons.Length; i++)
				{
					int x = 50 + i * 70;
					if (i == select_)
					{
						g.SetColor(SC_WINDOW_SELECT);
						g.FillRect(x - 32, 160, 64, 17);
					}
					g.SetColor(SC_WINDOW_BLACK);
					g.DrawString(LT(buttons[i]), x, 162, 2);
					surface.GameView.AddTouch(g, 3, x - 32, 160, 64, 17, 131072 | i);
				}
			}
			else
			{
				g.DrawString(LT("新監督作戦編"), 120, 70, 2);
				TextLayout.Draw(g, LT("<0>の監督として、クラブを育てましょう。", apdat_.frmTitle_.newGameName_), 24, 92, 192, 40, SC_WINDOW_BLACK, 6, 0);
			}
		}

		// 104: the manager's name, typed in the panel that it opens.
		public void Draw_newGameCreate(Graphics g)
		{
			apdat_.DrawWindow(g, 188, 90, 0, LT("監督名"));
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(apdat_.frmTitle_.newManagerName_, 120, 110, 2);
		}

		public void Update_newGameCreate()
		{
			if (frame_ != 1) return;
			panel.MainPanel panel = new panel.MainPanel("監督名(全角５文字)", apdat_.frmTitle_.newManagerName_, 10);
			panel.Show(canvas_, OnFinishMethod_SetNewManagerName);
		}

		private void OnFinishMethod_SetNewManagerName()
		{
			apdat_.frmTitle_.newManagerName_ = panel.MainPanel.shown_.text_;
			Pop();
		}

		public void OnFinishMethod_SetNewGameName()
		{
			apdat_.frmTitle_.newGameName_ = panel.MainPanel.shown_.text_;
		}

		// The window character of a jump: motion, y offset, eyes.
		public static int[] WIN_CHA = new int[3];
		public const int WNDFLAG_BOX = 1;

		// A speech bubble with its text, centred on x, its top at y.
		public void DrawFukidashi(Graphics g, string text, int x, int y)
		{
			DrawFukidashi(g, text, x, y, g.GetFont().StringWidth(text));
		}

		public void DrawFukidashi(Graphics g, string text, int x, int y, int width)
		{
			g.SetColor(SC_WINDOW_WHITE);
			g.FillRect(x - width / 2 - 4, y, width + 8, 18);
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawRect(x - width / 2 - 4, y, width + 8, 18);
			g.DrawString(text, x, y + 3, 2);
		}

		// One hop of height (negative is up) lasting time frames, at frame.
		public void SetWinCharaJamp(int frame, int motion, int height, int time)
		{
			WIN_CHA[0] = motion;
			WIN_CHA[1] = (int)game_soccer.GameUtil.GetParabolaValue(height, time, frame);
			WIN_CHA[2] = 0;
		}

		// Hops of time frames, one after another, with the given motion and eyes.
		public void SetWinCharaJumpTennis(int frame, int motion, int eyes, int time)
		{
			WIN_CHA[0] = motion;
			WIN_CHA[1] = -(int)game_soccer.GameUtil.GetParabolaValue(WIN_JUMP_HEIGHT, time, frame % time);
			WIN_CHA[2] = eyes;
		}

		private const int WIN_JUMP_HEIGHT = 6;

	}
}
