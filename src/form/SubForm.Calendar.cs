namespace form
{
	using bririlin.unity.ui;
	using main;

	// Calendar: reports, year-end review, celebrations
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		public static int[] ANIME_ELEVATIONOK_P2;
		public static int[] ANIME_GUEST_SATISFY_BONUS;
		public static int[] CLUBRANKUP_ANIME = { 10, 40 };
		public static int[] SPONSOR_DISCOVER_ANIME = { 10, 40 };

		// The info menu's rows of the club's finances and records (names at the end of MENU_NAME).
		private const int MENU_INCOME = 55;
		private const int MENU_CLUB_HISTORY = 56;
		private const int MENU_INFO_MEMBER = 57;

		// Game seconds that a frame of the club screen passes, by the game speed setting.
		private static readonly int[] GAME_SPEED_SECOND = { 60, 120, 240 };
		private const int WEEK_NUM = 4;
		// Frames on the club screen that earn one play-time bonus ticket, and the most kept.
		private const int PLAY_BONUS_FRAME = 1800;
		private const int PLAY_BONUS_TICKET_MAX = 10;
		// Frames before OK closes a year-end or celebration screen; an earlier OK skips to it.
		private const int NOTICE_TIME = 20;
		// Frames an effect of AddEffectAnime plays.
		private const int EFFECT_TIME = 20;

		private static readonly string[] REPORT_TEXT = {
			"年度始めボーナスが入りました", "トレーニングがレベルアップしました", "トレーニングを発見しました",
			"スポンサーを発見しました", "スポンサーが施設を建設しました", "スカウト経験値を獲得しました",
			"トレーニング組合せを発見しました", "知名度ボーナスを達成しました", "昇格できるようになりました",
			"満足度がレベルアップしました", "スポンサーがクラスアップしました", "新しいチームが登場しました",
			"ボーナスゲーム（トレーニング）", "ボーナスゲーム（スポンサー）" };

		// Effects playing: { kind, x, y, frame } each.
		private java.util.Vector effects_ = new java.util.Vector();

		// 99 club info, 20 clear points, 21 ending.
		private bool Update_calendarScreens()
		{
			if (type_ == TYPE_CLUB_INFO)
			{
				// LEFT and RIGHT turn the four pages; on the results page UP and DOWN scroll its six rows.
				if (canvas_.CheckKeyRepeat(kfw.C.PAD_LEFT)) page_ = (page_ + 3) % 4;
				if (canvas_.CheckKeyRepeat(kfw.C.PAD_RIGHT)) page_ = (page_ + 1) % 4;
				if (page_ == 3 && canvas_.CheckKeyRepeat(kfw.C.PAD_UP)) scrollValue_ = AppData.ClampMin(scrollValue_ - 1, 0);
				if (page_ == 3 && canvas_.CheckKeyRepeat(kfw.C.PAD_DOWN)) scrollValue_ = AppData.ClampMax(scrollValue_ + 1, AppData.ClampMin(udat_.tournamentResultList_.Size() - 6, 0));
				if (canvas_.CheckKeyPulse(kfw.C.PAD_OK) || apdat_.IsPushSoftLabel(2)) return Pop();
				return true;
			}
			if (type_ == TYPE_CLEARPOINT)
			{
				// OK shows the next row; the last, the high score, is recorded as it shows.
				if (!canvas_.CheckKeyPulse(kfw.C.PAD_OK)) return true;
				if (page_ == 3) return Pop();
				page_++;
				long score = apdat_.save_.longs[AppData.SAVEL_MONEY];
				if (page_ == 3 && score > apdat_.sysSave_.longs[AppData.SYSSAVEL_HIGHSCORE])
				{
					apdat_.sysSave_.longs[AppData.SYSSAVEL_HIGHSCORE] = score;
					apdat_.sysSave_.strs[AppData.SYSSAVES_HIGHSCORE_NAME] = apdat_.save_.strs[AppData.SAVES_NAME];
					// The ending, under this screen, tells of it.
					((SubForm)formMan_.GetFormUnder(this)).value1_ = 1;
				}
				return true;
			}
			if (type_ == TYPE_ENDING)
			{
				// Its first frame tells its events over it, the high-score pair after a new high score;
				// once they have closed, so does the ending. It comes once a club; the club plays on after it.
				if (frame_ > 1)
				{
					apdat_.save_.ints[AppData.SAVEI_ENDING] = 1;
					return Pop();
				}
				string args = apdat_.save_.strs[AppData.SAVES_NAME] + "\t" + apdat_.save_.longs[AppData.SAVEL_MONEY];
				apdat_.ExecEvent(AppData.EVENT_ED_1, args);
				if (value1_ == 1)
				{
					apdat_.ExecEvent(AppData.EVENT_ED_HIGHSCORE_1, args);
					apdat_.ExecEvent(AppData.EVENT_ED_HIGHSCORE_2, args);
				}
				apdat_.ExecEvent(AppData.EVENT_ED_2, args);
				return true;
			}
			return Update_facilityScreens();
		}

		// The screens whose update the first commit leaves empty: they close on OK.
		private void Update_calendarPopups()
		{
			if (type_ == TYPE_YEAR_WORLDMVP || type_ == TYPE_EVENT_GETMONEY || type_ == TYPE_EVENT_REPRESENTAION_PLAYER || type_ == TYPE_EVENT_GETEXP_ALL)
			{
				SkipOrClose(NOTICE_TIME);
			}
			else if (type_ == TYPE_CLUB_HISTORY && (canvas_.CheckKeyPulse(kfw.C.PAD_OK) || apdat_.IsPushSoftLabel(2)))
			{
				Pop();
			}
			else if (type_ == TYPE_INFO_MEMBER && canvas_.CheckKeyPulse(kfw.C.PAD_LEFT | kfw.C.PAD_RIGHT))
			{
				// The two pages: the income graph and the popularity bar.
				scrollValue_ = 1 - scrollValue_;
			}
			Update_facilityPopups();
		}

		// The reports, the year-end review and the celebrations, which the first commit doesn't draw.
		private void Draw_calendarScreens(Graphics g)
		{
			int[] ints = apdat_.save_.ints;
			game.UserData u = udat_;
			switch (type_)
			{
				case TYPE_REPORT:
					DrawNotice(g, "レポート", 10, LT(REPORT_TEXT[reportId_]), reportId_ == REPORT_STARTUPBONUS ? LT("予備券 +<0>", apdat_.sysSave_.ints[AppData.SYSSAVEI_PLAY_BONUS_TICKET]) : reportId_ == REPORT_NAMEVALUEBONUS_ACHIVE ? "+" + value2_ : "");
					break;
				case TYPE_GET_INJURY:
					DrawNotice(g, "怪我報告", 35, LT("<0>が怪我をしました", playerData_.name_));
					break;
				case TYPE_YEAR_STUDIO:
					// The year has already turned, so the new year's number is the old one's display.
					DrawNotice(g, "年末特番", 10, LT("<0>年目の総決算です", ints[AppData.SAVEI_YEAR]));
					break;
				case TYPE_YEAR_WORLDMVP:
					data.PlayerData mvp = null;
					for (int i = 0; i < u.playerDataList_.Size(); i++)
					{
						data.PlayerData pd = u.playerDataList_.ElementAt(i);
						if (mvp == null || pd.GetPopular() > mvp.GetPopular()) mvp = pd;
					}
					DrawNotice(g, "世界MVP", NOTICE_TIME, mvp.name_, LT("人気 <0>", mvp.GetPopular()));
					break;
				case TYPE_YEAR_CLUB_EVA:
					DrawNotice(g, "年末クラブ評価", NOTICE_TIME, LT("<0>戦 <1>勝 <2>敗", (u.paramI_[14] + u.paramI_[15]) + "\t" + u.paramI_[14] + "\t" + u.paramI_[15]), LT("会員 <0>人", u.monthDispData_[2]));
					break;
				case TYPE_YEAR_CLUB_EVA_NEWVER:
					int income = 0;
					int expense = 0;
					for (int row = 0; row < game.UserData.RECORD_NAME.Length; row++)
					{
						income += u.getRecordInfo(row, -1, true);
						expense += u.getRecordInfo(row, -1, false);
					}
					DrawNotice(g, "クラブ評価", NOTICE_TIME, LT("年間収入") + " " + YEN(LT("万円"), income), LT("年間支出") + " " + YEN(LT("万円"), expense));
					break;
				case TYPE_YEAR_COACH_EVA:
					int games = System.Math.Max(u.paramI_[14] + u.paramI_[15], 1);
					DrawNotice(g, "年末監督評価", NOTICE_TIME, apdat_.frmTitle_.newManagerName_, LT("勝率 <0>%", u.paramI_[14] * 100 / games));
					break;
				case TYPE_YEAR_SPONSOR_INCOME:
					DrawNotice(g, "年末スポンサー収入報告", NOTICE_TIME, LT("スポンサー収入") + " " + YEN(LT("万円"), value1_));
					break;
				case TYPE_REPRESENTAION_REPORT:
					DrawNotice(g, "代表選手報告", 20, LT("<0>が代表に選ばれました", playerData_.name_));
					break;
				case TYPE_EVENT_GETMONEY:
					DrawNotice(g, "資金獲得", NOTICE_TIME, YEN(LT("万円"), value1_));
					break;
				case TYPE_EVENT_REPRESENTAION_PLAYER:
					DrawNotice(g, "代表入り", NOTICE_TIME, playerData_.name_);
					break;
				case TYPE_EVENT_RANKUP:
					DrawNotice(g, "チームランクアップ", page_ == 0 ? CLUBRANKUP_ANIME[CLUBRANKUP_ANIME.Length - 1] : 20, LT("大会グレード <0>", AppData.STR_RANK[u.paramI_[24]]));
					DrawEffect(g);
					break;
				case TYPE_EVENT_QUESTMATCH_VICTORY:
					DrawNotice(g, "クエストマッチ勝利", 20);
					break;
				case TYPE_EVENT_GETEXP_ALL:
					DrawNotice(g, "クラブ経験値", NOTICE_TIME, "+" + value1_);
					break;
			}
			Draw_facilityScreens(g);
		}

		// A window with the title and lines, and the arrow asking for OK from frame `wait` on.
		private void DrawNotice(Graphics g, string title, int wait, params string[] lines)
		{
			apdat_.DrawWindow(g, 208, 120, 0, LT(title));
			g.SetColor(SC_WINDOW_BLACK);
			for (int i = 0; i < lines.Length; i++) g.DrawString(lines[i], 120, 92 + i * 20, 2);
			if (frame_ >= wait) Draw_btmCursor(g, 206, 160, frame_ - wait);
		}

		// OK skips to frame `end`, and from there closes the screen.
		private void SkipOrClose(int end)
		{
			if (!canvas_.CheckKeyPulse(kfw.C.PAD_OK)) return;
			if (frame_ < end) frame_ = end;
			else Pop();
		}

		// One frame of the club screen: LEFT and RIGHT set the game speed, the bottom-bar effect and
		// the month window run (a touch puts the window away), play time earns bonus tickets, and
		// game time passes by the speed: a week each WEEK_SECOND, a month each WEEK_NUM weeks, and at
		// April the year's end.
		public static void Update_calendar()
		{
			int[] ints = apdat_.save_.ints;
			if (canvas_.CheckKeyPulse(kfw.C.PAD_LEFT)) ints[AppData.SAVEI_GAME_SPEED] = AppData.ClampMin(ints[AppData.SAVEI_GAME_SPEED] - 1, 0);
			if (canvas_.CheckKeyPulse(kfw.C.PAD_RIGHT)) ints[AppData.SAVEI_GAME_SPEED] = AppData.ClampMax(ints[AppData.SAVEI_GAME_SPEED] + 1, GAME_SPEED_SECOND.Length - 1);
			udat_.Update_btmBarEff();
			// A touch on the month window (DrawMonthWindow's area) puts it away.
			if (view_.CheckFirstTouch(131072)) udat_.paramI_[game.UserData.PARAMI_MONTHWINDOW_STATE] = 0;
			udat_.Update_monthWindow();
			int[] sys = apdat_.sysSave_.ints;
			if (++sys[AppData.SYSSAVEI_PLAY_BONUS_TIME] >= PLAY_BONUS_FRAME)
			{
				sys[AppData.SYSSAVEI_PLAY_BONUS_TIME] = 0;
				sys[AppData.SYSSAVEI_PLAY_BONUS_TICKET] = AppData.ClampMax(sys[AppData.SYSSAVEI_PLAY_BONUS_TICKET] + 1, PLAY_BONUS_TICKET_MAX);
			}
			ints[AppData.SAVEI_GAMESEC] += GAME_SPEED_SECOND[ints[AppData.SAVEI_GAME_SPEED]];
			if (ints[AppData.SAVEI_GAMESEC] < AppData.WEEK_SECOND) return;
			ints[AppData.SAVEI_GAMESEC] -= AppData.WEEK_SECOND;
			udat_.paramI_[game.UserData.PARAMI_WEEK_CNT] = 0;
			if (++ints[AppData.SAVEI_WEEK] < WEEK_NUM) return;
			ints[AppData.SAVEI_WEEK] = 0;
			int month = (ints[AppData.SAVEI_MONTH] + 1) % 12;
			// The month that ends is booked before the date moves on.
			udat_.NextMonth(apdat_.GetSeason(month) != apdat_.GetSeason());
			ints[AppData.SAVEI_MONTH] = month;
			if (month != 3) return;
			// April: the year's review, then the ending at the last year or else the play-time
			// bonus. The form stack shows the last pushed first.
			ints[AppData.SAVEI_YEAR]++;
			if (ints[AppData.SAVEI_YEAR] >= AppData.ENDING_YEAR && ints[AppData.SAVEI_ENDING] == 0)
			{
				formMan_.Push(new SubForm(TYPE_ENDING));
				formMan_.Push(new SubForm(TYPE_CLEARPOINT));
			}
			else if (sys[AppData.SYSSAVEI_PLAY_BONUS_TICKET] > 0)
			{
				SubForm bonus = new SubForm(TYPE_STARTUPBONUS);
				bonus.value1_ = sys[AppData.SYSSAVEI_PLAY_BONUS_TICKET];
				formMan_.Push(bonus);
			}
			for (int type = TYPE_YEAR_SPONSOR_INCOME; type >= TYPE_YEAR_STUDIO; type--) formMan_.Push(new SubForm(type));
		}

		// The club screen's part: the game speed, the month window, and the bottom bar's player
		// with the value rising.
		public static void Draw_calendar(Graphics g)
		{
			g.DrawString(LT("速度 <0>", apdat_.save_.ints[AppData.SAVEI_GAME_SPEED] + 1), 236, 34, 4);
			udat_.DrawMonthWindow(g);
			int[] bar = udat_.btmBar_;
			if (bar[0] == 0) return;
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(data.PlayerData.GetPlayerDataFromUid(bar[2]).name_, 4, 224);
			udat_.Draw_btmBarEff(g, 236, 224, bar[1], bar[6]);
		}

		// Starts effect `kind` (a resEvent_ sprite set) at x, y; option1 and option2 are 0 at every caller.
		public void AddEffectAnime(int kind, int x, int y, int option1, int option2)
		{
			effects_.Add(new int[] { kind, x, y, 0 });
		}

		// 20: the club's name, then its clear points, score and the high score, a row more each OK.
		public void Draw_clearPoint(Graphics g)
		{
			long score = apdat_.save_.longs[AppData.SAVEL_MONEY];
			string[] rows = { apdat_.save_.strs[AppData.SAVES_NAME], LT("クリアポイント <0>", score / 100), LT("スコア <0>", score), LT("ハイスコア <0>", apdat_.sysSave_.longs[AppData.SYSSAVEL_HIGHSCORE]) };
			apdat_.DrawWindow(g, 208, 140, 0, LT("クリア"));
			g.SetColor(SC_WINDOW_BLACK);
			for (int i = 0; i <= page_; i++) g.DrawString(rows[i], 120, 80 + i * 22, 2);
		}

		// Draws the effects, a frame of each per draw, and drops those that have played out.
		public void DrawEffect(Graphics g)
		{
			for (int i = effects_.Size() - 1; i >= 0; i--)
			{
				int[] eff = (int[])effects_.ElementAt(i);
				apdat_.resEvent_.seb[eff[0]].Draw(g, eff[1], eff[2], apdat_.resEvent_.img, eff[3]);
				if (++eff[3] >= EFFECT_TIME) effects_.RemoveElementAt(i);
			}
		}

		// 170's second page: the title shown is the bonus, nothing more to grant; OK finishes it.
		public bool Update_bonusFan()
		{
			return canvas_.CheckKeyPulse(kfw.C.PAD_OK);
		}

		public void Update_yearClubEva()
		{
			SkipOrClose(NOTICE_TIME);
		}

		public void Update_yearClubEvaNewVer()
		{
			SkipOrClose(NOTICE_TIME);
		}

		public void Update_yearCoachEva()
		{
			SkipOrClose(NOTICE_TIME);
		}

		// Each contracted sponsor (state 2) pays 100万円 a level. The review before has read the
		// year's books, so they start again here, with this income the new year's first.
		public void Update_yearSponsorIncome()
		{
			if (frame_ == 1)
			{
				for (int i = 0; i < apdat_.sponsorData_.Length; i++)
				{
					if (apdat_.sponsorData_[i].state_ == 2) value1_ += apdat_.sponsorData_[i].lv_ * 100;
				}
				udat_.ClearRecord();
				apdat_.AddMoney(value1_, game.UserData.RECORD_SPONSOR);
			}
			SkipOrClose(NOTICE_TIME);
		}
	}
}
