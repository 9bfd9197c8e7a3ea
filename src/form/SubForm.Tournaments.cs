namespace form
{
	using bririlin.unity.ui;
	using data;

	// Tournaments, awards, parade
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		// Key frames of the ceremony, by ANIME_AWARDS_CEREMONEY_P*: the chairman walks in, speaks,
		// hands the trophy, the club cheers.
		public static int[] ANIME_AWARDS_CEREMONEY = { 10, 40, 50, 80, 90, 100, 130 };
		// Frames the parade car takes to cross the screen.
		private const int PARADE_TIME = 120;

		private bool Update_tournamentScreens()
		{
			if (type_ == TYPE_EDIT_ENEMYINFO_FROM_INFO)
			{
				if (canvas_.CheckKeyPulse(kfw.C.PAD_OK) || apdat_.IsPushSoftLabel(2)) return Pop();
				return true;
			}
			return Update_peopleScreens();
		}

		// 132's pages, 133's tournament and 137's trophies.
		private void Open_tournament()
		{
			if (type_ == TYPE_TOURNAMENT_P1_LIST)
			{
				// The row chosen in the tournament menu under this list (singles, doubles, team) is
				// the page shown first. A page holds the tournaments of one match form.
				value1_ = page_ = ((SubForm)formMan_.GetFormUnder(this)).select_;
				ary1 = new java.util.Vector();
				ary2 = new java.util.Vector();
				for (int matchForm = 0; matchForm < 3; matchForm++)
				{
					java.util.Vector list = new java.util.Vector();
					for (int i = 0; i < apdat_.tournamentData_.Length; i++)
					{
						if (apdat_.tournamentData_[i].matchForm_ != matchForm) continue;
						if (list.Size() == 0) ary2.Add(new java.lang.JInteger(i));
						list.Add(apdat_.tournamentData_[i]);
					}
					ary1.Add(list);
				}
				workI_ = new int[2];
			}
			else if (type_ == TYPE_TOURNAMENT_P2_INFO)
			{
				ary2 = new java.util.Vector();
				ary2.Add(tournamentData_);
			}
			else if (type_ == TYPE_TOURNAMENT_BATTLE_TROPHY)
			{
				ary1 = new java.util.Vector();
				for (int i = 0; i < apdat_.tournamentData_.Length; i++)
				{
					if (apdat_.tournamentData_[i].victoryNum_ > 0) ary1.Add(apdat_.tournamentData_[i]);
				}
			}
		}

		private void Update_tournamentPopups()
		{
			if (type_ == TYPE_TOURNAMENT_P4_PLAYER_LIST_NEW)
			{
				java.util.Vector members = udat_.memberPlayerDataList_;
				UpdateSelect(members.Size());
				if (canvas_.CheckKeyPulse(kfw.C.PAD_OK))
				{
					// A player already in another slot leaves it.
					PlayerData pd = (PlayerData)members.ElementAt(select_);
					PlayerData[] entry = udat_.tournament_entryAry_;
					for (int i = 0; i < entry.Length; i++)
					{
						if (entry[i] == pd) entry[i] = null;
					}
					entry[value2_] = pd;
					Pop();
				}
				else if (apdat_.IsPushSoftLabel(2))
				{
					Pop();
				}
			}
			Update_peoplePopups();
		}

		private void Draw_tournamentScreens(Graphics g)
		{
			if (type_ == TYPE_EDIT_ENEMYINFO_FROM_INFO)
			{
				Draw_enemyInfo(g);
			}
			else if (type_ == TYPE_TOURNAMENT_BATTLE_TROPHY)
			{
				apdat_.DrawWindow(g, 228, 180, 0, LT("優勝トロフィー"));
				g.SetColor(SC_WINDOW_BLACK);
				if (ary1.Size() == 0) g.DrawString(LT("まだトロフィーはありません"), 120, 100, 2);
				for (int i = scrollValue_; i < ary1.Size() && i < scrollValue_ + 6; i++)
				{
					TournamentData td = (TournamentData)ary1.ElementAt(i);
					int y = 56 + (i - scrollValue_) * 22;
					td.Draw_tournamentIcon_18_18(g, 16, y);
					g.SetColor(SC_WINDOW_BLACK);
					g.DrawString(LT(td.name_), 40, y + 3);
					g.DrawString(LT("×<0>", td.victoryNum_), 224, y + 3, 4);
				}
			}
			Draw_peopleScreens(g);
		}

		// On a joined tournament's month (from the club screen) its entry plays its matches; another
		// entry of the month plays after it.
		public static void Update_joinTournament()
		{
			java.util.Vector<int[]> list = udat_.joinTournamentList_;
			for (int i = 0; i < list.Size(); i++)
			{
				int[] entry = list.ElementAt(i);
				TournamentData td = apdat_.tournamentData_[entry[0]];
				if (td.month_ != apdat_.save_.ints[main.AppData.SAVEI_MONTH]) continue;
				list.RemoveElementAt(i);
				for (int slot = 0; slot < udat_.tournament_entryAry_.Length; slot++) udat_.tournament_entryAry_[slot] = PlayerData.GetPlayerDataFromUid(entry[slot + 1]);
				// An entry with a player dismissed since is withdrawn.
				if (System.Array.IndexOf(udat_.tournament_entryAry_, null, 0, TournamentData.TOURNAMENTMATCHFORM_JOIN_STR[td.matchForm_].Length) >= 0) return;
				udat_.paramI_[1] = td.matchForm_;
				udat_.tournamentRound_ = 0;
				PlayTournamentMatches(td);
				return;
			}
		}

		// td's matches with the entry in udat_.tournament_entryAry_, each round recorded by
		// udat_.AddTournamentResult, the end by Finish_tournament. Each match (TennisForm) calls it
		// again as it ends: the next match of the round (a team competition's), the next round, or
		// the end after a lost round or the last round.
		public static void PlayTournamentMatches(TournamentData td)
		{
			int round = udat_.tournamentRound_;
			java.util.Vector<int[]> results = udat_.tournamentResultList_;
			bool lost = round > 0 && results.ElementAt(results.Size() - 1)[5] == 0;
			if (lost || round == td.matchEnemy_.Length) Finish_tournament(td, !lost);
			else formMan_.Push(new TennisForm(td, td.matchEnemy_[round]));
		}

		// A won tournament gives a trophy and tournament points (fewer below the club's grade);
		// the ceremony shows, then the parade, the title won (170), then the trophies.
		public static void Finish_tournament(TournamentData td, bool won)
		{
			if (!won) return;
			td.victoryNum_++;
			udat_.paramI_[game.UserData.PARAMI_TOURNAMENT_POINT] += (td.rank_ + 1) * 20 * udat_.GetTournamentGradeRate(td) / 100;
			formMan_.Push(new SubForm(TYPE_TOURNAMENT_BATTLE_TROPHY));
			formMan_.Push(new SubForm(TYPE_EVENT_YOROKOBI_GETTITLE) { text_ = LT(td.name_) });
			formMan_.Push(new SubForm(TYPE_PARADE) { tournamentData_ = td });
			formMan_.Push(new SubForm(TYPE_AWARDS_CEREMONY) { tournamentData_ = td });
		}

		public void Draw_awardsCeremoney(Graphics g)
		{
			int[] anime = ANIME_AWARDS_CEREMONEY;
			apdat_.DrawWindow(g, 228, 180, 0, LT("表彰式"));
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(LT("<0> 優勝", tournamentData_.name_), 120, 52, 2);
			g.DrawString(LT(apdat_.teamData_[0].name_), 70, 160, 2);
			Draw_windowChara(g, CHARA_IMG_ASSOCIATION, 0, 2, frame_, game_soccer.GameUtil.RateConvert(frame_, anime[0], anime[1], 260, 170, true), 150);
			if (frame_ >= anime[2])
			{
				DrawFukidashi(g, LT("優勝おめでとう!"), 170, 70);
			}
			if (frame_ >= anime[4])
			{
				g.DrawString(LT("優勝トロフィー"), 70, 130, 2);
			}
			if (frame_ >= anime[5])
			{
				Draw_windowChara(g, CHARA_IMG_PRESIDENT, 0, 1, frame_, 30, 200);
				Draw_windowChara(g, CHARA_IMG_HISHOKO, 0, 1, frame_, 50, 200);
				g.SetColor(SC_WINDOW_BLUE);
				g.DrawString(LT("やったー!"), 70, 180, 2);
			}
			if (frame_ >= anime[6]) Draw_btmCursor(g, 216, 190, frame_ - anime[6]);
		}

		public void Draw_parade(Graphics g)
		{
			int x = game_soccer.GameUtil.RateConvert(frame_, 0, PARADE_TIME, -100, 240, true);
			g.SetColor(SC_WINDOW_RED);
			g.FillRect(x, 150, 100, 30);
			g.SetColor(SC_WINDOW_WHITE);
			g.DrawString(LT(apdat_.teamData_[0].name_), x + 50, 158, 2);
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(LT("祝 <0> 優勝パレード", tournamentData_.name_), 120, 40, 2);
		}

		// The street behind the parade.
		public void Draw_paradeWindow_back(Graphics g)
		{
			// Only its own screen has this back layer.
			if (type_ != TYPE_PARADE) return;
			g.SetColor(Graphics.GetColorOfRGB(160, 210, 255));
			g.FillRect(0, 0, 240, 140);
			g.SetColor(SC_WINDOW_GRAY);
			g.FillRect(0, 140, 240, 100);
		}

		// 138 at the first grade: registering with the association (its fee taken by the update).
		public void Draw_tournamentGradeApprovalFirst(Graphics g)
		{
			apdat_.DrawWindow(g, 228, 160, 0, LT("大会ｸﾞﾚｰﾄﾞ登録"));
			Draw_windowChara(g, CHARA_IMG_ASSOCIATION, 0, 1, frame_, 50, 140);
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(LT("協会に登録すると"), 90, 70);
			g.DrawString(LT("大会ｸﾞﾚｰﾄﾞが<0>になります", main.AppData.STR_RANK[1]), 90, 88);
			g.DrawString(LT("登録料") + " " + YEN(LT("万円"), 50), 90, 112);
			Draw_btmMsg_touch(g, LT("登録する"), 70, 170, select_ == 0, select_ == 0, 0);
			Draw_btmMsg_touch(g, LT("説明を聞く"), 170, 170, select_ == 1, select_ == 1, 1);
		}

		// 132: the page's tournaments, five rows; a closed one shows no name.
		public void Draw_tournamentList(Graphics g)
		{
			java.util.Vector list = (java.util.Vector)ary1.ElementAt(page_);
			apdat_.DrawWindow(g, 228, 160, 0, LT(MENU_NAME[MENU_TOURNAMENT_SINGLES + page_]));
			Draw_titleBarArrow(g, 228, 160);
			for (int i = scrollValue_; i < list.Size() && i < scrollValue_ + 5; i++)
			{
				TournamentData td = (TournamentData)list.ElementAt(i);
				int y = 66 + (i - scrollValue_) * 24;
				if (i == select_)
				{
					g.SetColor(SC_WINDOW_SELECT);
					g.FillRect(10, y - 2, 220, 22);
				}
				td.Draw_tournamentIcon_18_18(g, 14, y);
				g.SetColor(SC_WINDOW_BLACK);
				g.DrawString(td.state_ == 0 ? "？？？？？" : LT(td.name_), 38, y + 3);
				g.DrawString(LT(td.schedule_), 226, y + 3, 4);
				if (td.state_ == 1)
				{
					g.SetColor(SC_WINDOW_RED);
					g.DrawString("NEW", 150, y + 3);
				}
				surface.GameView.AddTouch(g, 3, 10, y - 2, 220, 22, 131072 | i);
			}
		}

		// 134: the opponent of each round.
		public void Draw_tournamentP25InfoTournament(Graphics g)
		{
			int[] enemy = tournamentData_.matchEnemy_;
			int h = 70 + enemy.Length * 22;
			apdat_.DrawWindow(g, 208, h, 0, LT(tournamentData_.name_));
			g.SetColor(SC_WINDOW_BLACK);
			for (int i = 0; i < enemy.Length; i++)
			{
				int y = 120 - h / 2 + 26 + i * 22;
				g.DrawString(i == enemy.Length - 1 ? LT("決勝") : LT("<0>回戦", i + 1), 30, y);
				g.DrawString(LT(apdat_.teamData_[enemy[i]].name_), 90, y);
			}
			Draw_btmMsg(g, LT("戻る"), 120 + h / 2 - 24);
		}

		// 133: schedule, match form, grade and cost; enter or see the opponent.
		public void Draw_tournamentP2Info(Graphics g)
		{
			TournamentData td = tournamentData_;
			apdat_.DrawWindow(g, 228, 150, 0, LT(td.name_));
			string[] label = { "日程", "形式", "ｸﾞﾚｰﾄﾞ", "参加費" };
			string[] value = { LT(td.schedule_), LT(MENU_NAME[MENU_TOURNAMENT_SINGLES + td.matchForm_]), main.AppData.STR_RANK[td.rank_], YEN(LT("万円"), td.joinCost_) };
			for (int i = 0; i < 4; i++)
			{
				int y = 70 + i * 22;
				g.SetColor(SC_WINDOW_BLUE);
				g.DrawString(LT(label[i]), 30, y);
				g.SetColor(SC_WINDOW_BLACK);
				g.DrawString(value[i], 100, y);
			}
			Draw_btmMsg_touch(g, LT("出場する"), 70, 172, select_ == 0, select_ == 0, 0);
			Draw_btmMsg_touch(g, LT("対戦相手"), 170, 172, select_ == 1, select_ == 1, 1);
		}

		// 36: the one opponent of a tournament, with its ace.
		private void Draw_enemyInfo(Graphics g)
		{
			TeamData team = apdat_.teamData_[tournamentData_.matchEnemy_[0]];
			apdat_.DrawWindow(g, 208, 110, 0, LT("対戦相手"));
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(LT(team.name_), 120, 88, 2);
			PlayerData ace = team.GetAce();
			if (ace != null) g.DrawString(LT("エース <0> Lv<1>", ace.name_ + "\t" + ace.lv_), 120, 110, 2);
			Draw_btmMsg(g, LT("戻る"), 140);
		}

		public void Update_parade()
		{
			if (frame_ >= PARADE_TIME || canvas_.CheckKeyPulse(kfw.C.PAD_OK)) Pop();
		}

		public void Update_tournamentP25InfoTournament()
		{
			if (canvas_.CheckKeyPulse(kfw.C.PAD_OK) || apdat_.IsPushSoftLabel(2)) Pop();
		}
	}
}
