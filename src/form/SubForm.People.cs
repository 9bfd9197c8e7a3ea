namespace form
{
	using bririlin.unity.ui;
	using data;
	using game;
	using java.util;

	// The club's people: activities, recruitment, courts, members
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		// 149 runs to the last value; the second is the time until which a held OK doubles its speed.
		public static int[] ASEVENT_ANIME_TIME = { 20, 60 };
		// A candidate's cheer in 143: jump until [0], stand until [1], jump until [2], the last.
		public static int[] WORKI_TRAINING_TOP_CHEEAR_ANIME = { 6, 10, 16 };

		private const int MENU_DISMISSAL = 58;
		private const int MENU_BENCH = 59;
		private const int MENU_PLAYERALL_MATCH = 60;
		// Rows a list shows at once.
		private const int LIST_ROWS = 6;
		// Research points of kind 2 a member's level costs, for each level it has (172).
		private const int LVUP_POINT = 2;
		// What a present adds to the satisfaction of each guest met.
		private const int PRESENT_SATISFY = 10;

		private static readonly string[] EVENTYOROKOBI_TEXT = { "<0>が入団しました!", "<0>さんと出会いました!", "<0>さんのクラス昇格!",
			"ボーナス獲得!", "ボーナス獲得!", "ボーナス獲得!", "<0>が増えました!" };

		private bool Update_peopleScreens()
		{
			if (type_ == TYPE_MEMBER || type_ == TYPE_MEMBER_BENCH || type_ == TYPE_TRAINING_P || type_ == TYPE_CHARAINFO_LIST_EQUIP || type_ == TYPE_PROC_DISMISSAL || type_ == TYPE_GUESTINFO_LIST) return Update_memberList();
			return Update_sponsorAndShopScreens();
		}

		private void Update_peoplePopups()
		{
			// The court list counts who practises as the club screen places them.
			if (type_ == TYPE_COAT_LIST) udat_.Update_coachPos();
			if (type_ == TYPE_CLUBACTIVITY_SCOUT_CANDIDATE_INFO) Update_scoutCandidateInfo();
			else if (type_ == TYPE_INFO_PLAYERALL || type_ == TYPE_INFO_PLAYERALL_MATCH) Update_memberList();
			else Update_sponsorAndShopPopups();
		}

		private void Draw_peopleScreens(Graphics g)
		{
			if (type_ == TYPE_PROC_DISMISSAL) Draw_memberList(g);
			else if (type_ == TYPE_GUESTINFO_LIST) Draw_guestList(g);
			else if (type_ == TYPE_CLUBACTIVITY_SCOUT_CANDIDATE_INFO) Draw_scoutCandidateInfo(g);
			else Draw_sponsorAndShopScreens(g);
		}

		// The lists and work of this part's screens.
		private void Open_people()
		{
			ClubManager cm = ClubManager.GetInstance();
			if (type_ == TYPE_CLUBACTIVITY_LIST)
			{
				ary1 = new Vector();
				foreach (ClubActivityData cad in apdat_.clubActivityData_)
				{
					if (cad.state_ != 0) ary1.Add(cad);
				}
			}
			else if (type_ == TYPE_CLUBACTIVITY_INFO)
			{
				string text = clubActivityData_.type_ == 7 ? LT("<0>さんのクラス昇格を認定します", playerData_.GetFullName()) : LT("クラブを拡張してコートを増やします");
				textLay_ = new TextLayout(text, 120);
			}
			else if (type_ == TYPE_CLUBACTIVITY_SCOUT_CANDIDATE)
			{
				workI_ = new int[3];
				ary1 = new Vector();
				for (int i = 0; i < 3; i++) ary1.Add(udat_.CreatePlayerDataScout(PlayerData.CreateUid(), clubActivityData_));
			}
			else if (type_ == TYPE_CLUBACTIVITY_COURSE_GUEST_LIST)
			{
				Init_clubActivityCourseGuestList();
				// With no guest waiting it closes at once, as after the last guest's promotion.
				if (ary1.Size() == 0) Pop();
			}
			else if (type_ == TYPE_COAT_LIST || type_ == TYPE_COAT_INFO)
			{
				ary1 = ary2 = cm.tAreaList_;
				page_ = type_ == TYPE_COAT_INFO ? ary2.IndexOf(tArea_) : 0;
				workI_ = new int[6];
			}
			else if (type_ == TYPE_COAT_COACHLIST || type_ == TYPE_COAT_COACHLIST_ADD)
			{
				Init_coachInfoList();
			}
			else if (type_ == TYPE_COAT_PRACTICECOUSELIST)
			{
				ary1 = new Vector();
				foreach (PracticeCourseData pcd in apdat_.practiceCourseData_)
				{
					if (pcd.state_ != 0) ary1.Add(pcd);
				}
			}
			else if (type_ == TYPE_GUESTINFO_LIST)
			{
				ary1 = new Vector();
				for (int i = 0; i < udat_.playerDataList_.Size(); i++)
				{
					PlayerData pd = udat_.playerDataList_.ElementAt(i);
					if (pd.charaType_ == 1 && pd.state_ != 0) ary1.Add(pd);
				}
			}
			else if (type_ == TYPE_AS_EVENT_PRESENT_ITEM_SELECT)
			{
				ary1 = new Vector();
				foreach (ItemData item in apdat_.itemData_)
				{
					if (item.num_ > 0) ary1.Add(item);
				}
			}
			else if (type_ == TYPE_AS_EVENT_AFTER)
			{
				Run_asEvent();
			}
		}

		// UP and DOWN over num rows, the shown rows following the cursor.
		private void MoveListCursor(int num)
		{
			if (num == 0) return;
			UpdateSelect(num);
			if (scrollValue_ > select_) scrollValue_ = select_;
			if (scrollValue_ + LIST_ROWS <= select_) scrollValue_ = select_ - LIST_ROWS + 1;
		}

		// A list window: rows (columns split by tabs, drawn at the xs of colX) from scrollValue_,
		// LIST_ROWS at most, row select_ highlighted; touching a row chooses it.
		private void Draw_peopleList(Graphics g, string title, string[] rows, int[] colX)
		{
			apdat_.DrawWindow(g, 228, 200, 0, title);
			for (int i = scrollValue_; i < rows.Length && i < scrollValue_ + LIST_ROWS; i++)
			{
				int y = 44 + (i - scrollValue_) * 24;
				if (i == select_)
				{
					g.SetColor(SC_WINDOW_SELECT);
					g.FillRect(12, y - 3, 216, 20);
				}
				g.SetColor(SC_WINDOW_BLACK);
				string[] cols = rows[i].Split('\t');
				for (int c = 0; c < cols.Length; c++) g.DrawString(cols[c], colX[c], y);
				surface.GameView.AddTouch(g, 3, 12, y - 3, 216, 20, 131072 | i);
			}
		}

		// The member lists (27, 28, 29, 41, 167, 168) and the guest list (47). OK on 27 buys a level
		// with research points (172); on 41 it dismisses the member after a confirm.
		private bool Update_memberList()
		{
			Vector list = type_ == TYPE_GUESTINFO_LIST ? ary1 : udat_.memberPlayerDataList_;
			if (dialog_ != null)
			{
				if (dialog_.result_ == 0) Dismiss((PlayerData)list.ElementAt(select_));
				dialog_ = null;
				return true;
			}
			if (subForm_ != null)
			{
				if (subForm_.result_ == 0) subForm_.playerData_.SetLv(subForm_.playerData_.lv_ + 1, true);
				subForm_ = null;
			}
			MoveListCursor(list.Size());
			if (list.Size() > 0 && canvas_.CheckKeyPulse(kfw.C.PAD_OK))
			{
				PlayerData pd = (PlayerData)list.ElementAt(select_);
				if (type_ == TYPE_PROC_DISMISSAL)
				{
					dialog_ = MakeDialog(LT("<0>を解雇しますか", pd.GetFullName()), BUTTONSTR_HAI_IIE);
					return Push(dialog_);
				}
				if (type_ == TYPE_MEMBER)
				{
					subForm_ = new SubForm(TYPE_DIALOG_PAY_POINT);
					subForm_.value1_ = pd.lv_ * LVUP_POINT;
					subForm_.playerData_ = pd;
					subForm_.selectButtons_ = BUTTONSTR_HAI_IIE.Split('\t');
					return Push(subForm_);
				}
			}
			if (apdat_.IsPushSoftLabel(2)) return Pop();
			return true;
		}

		// The member leaves the club and leaves its farewell item, which a message shows.
		private void Dismiss(PlayerData pd)
		{
			ItemData item = udat_.GetPlayerDismissalItem(pd);
			udat_.Dismissal(pd);
			item.AddItem(1);
			select_ = scrollValue_ = 0;
			Push(MakeDialog(LT("<0>から<1>を受け取りました", pd.GetFullName() + "\t" + item.name_), "OK"));
		}

		// 144: LEFT and RIGHT page through the candidates, UP and DOWN pick hire or not; hiring
		// hands back result_ 0 with the candidate in playerData_.
		private void Update_scoutCandidateInfo()
		{
			int num = ary1.Size();
			if (canvas_.CheckKeyRepeat(kfw.C.PAD_LEFT)) page_ = (page_ - 1 + num) % num;
			if (canvas_.CheckKeyRepeat(kfw.C.PAD_RIGHT)) page_ = (page_ + 1) % num;
			playerData_ = (PlayerData)ary1.ElementAt(page_);
			if (canvas_.CheckKeyRepeat(kfw.C.PAD_UP) || canvas_.CheckKeyRepeat(kfw.C.PAD_DOWN)) select_ = 1 - select_;
			if (canvas_.CheckKeyPulse(kfw.C.PAD_OK))
			{
				if (select_ == 0) result_ = 0;
				Pop();
			}
			else if (apdat_.IsPushSoftLabel(2))
			{
				Pop();
			}
		}

		private void Draw_scoutCandidateInfo(Graphics g)
		{
			PlayerData pd = playerData_;
			apdat_.DrawWindow(g, 228, 200, 0, LT("選手情報") + " " + (page_ + 1) + "/" + ary1.Size());
			Draw_titleBarArrow(g, 228, 200);
			UserData.DrawDispPlayer(g, 50, 90, udat_.GetDispPlayer(), pd, 1, 1, 0, 0, 0);
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(pd.GetFullName(), 90, 50);
			g.DrawString(LT("Lv<0>  人気<1>", pd.lv_ + "\t" + pd.popular_), 90, 68);
			for (int i = 0; i < PlayerData.PARAM_NAME.Length; i++)
			{
				g.DrawString(LT(PlayerData.PARAM_NAME[i]) + " " + pd.param_[i], 24 + i % 2 * 100, 104 + i / 2 * 20);
			}
			Draw_btmMsg_touch(g, LT("雇う"), 120, 168, select_ == 0, select_ == 0, 0);
			Draw_btmMsg_touch(g, LT("やめる"), 120, 190, select_ == 1, select_ == 1, 1);
		}

		// 27, 28, 41, 73, 136, 167, 168: the club's players.
		public void Draw_memberList(Graphics g)
		{
			Vector list = udat_.memberPlayerDataList_;
			string[] rows = new string[list.Size()];
			for (int i = 0; i < rows.Length; i++)
			{
				PlayerData pd = (PlayerData)list.ElementAt(i);
				int sum = 0;
				foreach (int v in pd.param_) sum += v;
				rows[i] = pd.GetFullName() + "\tLv" + pd.lv_ + "\t" + (type_ == TYPE_INFO_PLAYERALL_MATCH ? LT("能力") + sum : LT("人気") + pd.popular_);
			}
			string title = type_ == TYPE_PROC_DISMISSAL ? "解雇する選手" : type_ == TYPE_MEMBER ? "チーム" : type_ == TYPE_MEMBER_BENCH ? "ベンチ" : "選手一覧";
			Draw_peopleList(g, LT(title), rows, new int[] { 24, 120, 170 });
		}

		// 29: each player and what the equipment adds to its params.
		public void Draw_charaInfoListEquip(Graphics g)
		{
			Vector list = udat_.memberPlayerDataList_;
			string[] rows = new string[list.Size()];
			for (int i = 0; i < rows.Length; i++)
			{
				PlayerData pd = (PlayerData)list.ElementAt(i);
				int sum = 0;
				foreach (int v in pd.param_item_[1]) sum += v;
				rows[i] = pd.GetFullName() + "\t" + LT("装備") + " +" + sum;
			}
			Draw_peopleList(g, LT("装備変更"), rows, new int[] { 24, 140 });
		}

		// 47: the guests met, their class and satisfaction.
		private void Draw_guestList(Graphics g)
		{
			string[] rows = new string[ary1.Size()];
			for (int i = 0; i < rows.Length; i++)
			{
				PlayerData pd = (PlayerData)ary1.ElementAt(i);
				rows[i] = pd.GetFullName() + "\t" + LT(PlayerData.GUESTPARAM_COURSE_NAME[pd.GetGuestParamLv(1)]) + "\t" + LT(PlayerData.GUESTPARAMID_NAME_SHORT[0]) + pd.GetGuestParamValue(0);
			}
			Draw_peopleList(g, LT("お客一覧"), rows, new int[] { 24, 120, 170 });
		}

		// 141: the open activities, their cost on the right.
		public void Draw_clubActivityList(Graphics g)
		{
			string[] rows = new string[ary1.Size()];
			for (int i = 0; i < rows.Length; i++)
			{
				ClubActivityData cad = (ClubActivityData)ary1.ElementAt(i);
				rows[i] = LT(cad.name_) + ((cad.flag_ & ClubActivityData.FLAG_NEW) != 0 ? "\tNEW" : cad.state_ == 2 ? "\t" + LT("済") : "");
			}
			Draw_peopleList(g, LT("クラブ活動"), rows, new int[] { 24, 120 });
			for (int i = scrollValue_; i < rows.Length && i < scrollValue_ + LIST_ROWS; i++)
			{
				ClubActivityData cad = (ClubActivityData)ary1.ElementAt(i);
				if (cad.type_ == 7) continue;
				int cost = ClubActivityData.GetCost(cad);
				apdat_.Draw_researchPointNum(g, udat_.ChPayResearchPoint(cad.costType_, cost) ? 39 : 51, 220, 44 + (i - scrollValue_) * 24, cad.costType_, cost, 2, 4);
			}
		}

		// 142 and 146: the cost and the points held, in red when too few.
		public void Draw_clubActivityInfoBtm1(Graphics g)
		{
			ClubActivityData cad = clubActivityData_;
			int cost = cad.type_ == 7 ? playerData_.GetElevationCost() : ClubActivityData.GetCost(cad);
			g.SetColor(SC_WINDOW_BLUE);
			g.DrawString(LT("費用"), 40, 160);
			apdat_.Draw_researchPointNum(g, udat_.ChPayResearchPoint(cad.costType_, cost) ? 39 : 51, 80, 160, cad.costType_, cost, 2, 1);
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(LT("所持<0>", "" + udat_.researchPoint_[cad.costType_]), 200, 160, 4);
		}

		// 142 and 146: run (select_ 0) or not (1).
		public void Draw_clubActivityInfoBtm2(Graphics g)
		{
			Draw_btmMsg_touch(g, LT("実行する"), 80, 184, select_ == 0, select_ == 0, 0);
			Draw_btmMsg_touch(g, LT("やめる"), 160, 184, select_ == 1, select_ == 1, 1);
		}

		// 162: the courts; page 0 their coaches, 1 their course, 2 who practises on them.
		public void Draw_coatList(Graphics g)
		{
			Vector players = ClubManager.GetInstance().playerList_;
			string[] rows = new string[ary1.Size()];
			for (int i = 0; i < rows.Length; i++)
			{
				TArea ta = (TArea)ary1.ElementAt(i);
				int num = 0;
				for (int p = 0; p < players.Size(); p++)
				{
					Player pl = (Player)players.ElementAt(p);
					if (pl.tArea_ == ta && pl.command_ == Player.COMMAND_PRACTICE) num++;
				}
				string value = page_ == 0 ? LT("コーチ<0>/10", "" + ta.belongCoatCoachList_.Size()) : page_ == 1 ? LT(ta.GetPracticeCouseData().name_) : LT("練習中<0>人", "" + num);
				rows[i] = LT("コート<0>", "" + (ta.id_ + 1)) + "\t" + value;
			}
			Draw_peopleList(g, LT("コート一覧") + " " + (page_ + 1) + "/3", rows, new int[] { 24, 120 });
			Draw_titleBarArrow(g, 228, 200);
		}

		// 163: the court's coaches and course, and the coaches' names.
		public void Draw_coatInfo(Graphics g)
		{
			string[] rows = { LT("コーチ") + "\t" + tArea_.belongCoatCoachList_.Size() + "/10", LT("練習コース") + "\t" + LT(tArea_.GetPracticeCouseData().name_) };
			Draw_peopleList(g, LT("コート<0>", "" + (tArea_.id_ + 1)) + " " + (page_ + 1) + "/" + ary2.Size(), rows, new int[] { 24, 120 });
			Draw_titleBarArrow(g, 228, 200);
			g.SetColor(SC_WINDOW_BLACK);
			for (int i = 0; i < tArea_.belongCoatCoachList_.Size(); i++)
			{
				g.DrawString(((PlayerData)tArea_.belongCoatCoachList_.ElementAt(i)).GetFullName(), 24 + i % 2 * 100, 100 + i / 2 * 18);
			}
		}

		// 164: the court's coaches and the row that adds one; 165: the players to choose from.
		public void Draw_coatCoachList(Graphics g)
		{
			string[] rows = new string[ary1.Size()];
			for (int i = 0; i < rows.Length; i++)
			{
				int uid = ((java.lang.JInteger)ary1.ElementAt(i)).IntValue();
				PlayerData pd = PlayerData.GetPlayerDataFromUid(uid);
				rows[i] = uid < 0 ? LT("＋コーチを追加") : pd.GetFullName() + "\tLv" + pd.lv_;
			}
			string title = type_ == TYPE_COAT_COACHLIST ? LT("コート<0>のコーチ", "" + (tArea_.id_ + 1)) : LT("コーチにする選手");
			Draw_peopleList(g, title, rows, new int[] { 24, 150 });
		}

		// 166: the open courses, the court's own marked.
		public void Draw_practiceCourseList(Graphics g)
		{
			string[] rows = new string[ary1.Size()];
			for (int i = 0; i < rows.Length; i++)
			{
				PracticeCourseData pcd = (PracticeCourseData)ary1.ElementAt(i);
				rows[i] = LT(pcd.name_) + (pcd.id_ == tArea_.paramI_[10] ? "\t●" : "");
			}
			Draw_peopleList(g, LT("練習コース"), rows, new int[] { 24, 180 });
		}

		// The town's tennis heat (a bar of 40 pixels, full at 10) and its number.
		public void Draw_tennisHeatGageNum(Graphics g, int x, int y, int value)
		{
			g.SetColor(SC_WINDOW_RED);
			g.FillRect(x, y, main.AppData.ClampMax(value, 10) * 4, 8);
			apdat_.DrawNumImage(g, 39, value, x + 60, y - 2, 0, 4);
		}

		// 145: the guests met who may be certified for their next class.
		public void Init_clubActivityCourseGuestList()
		{
			ary1 = new Vector();
			for (int i = 0; i < udat_.playerDataList_.Size(); i++)
			{
				PlayerData pd = udat_.playerDataList_.ElementAt(i);
				if (pd.charaType_ == 1 && pd.state_ != 0 && pd.guestParam_[4] == 1) ary1.Add(pd);
			}
		}

		// The uids (JInteger) of 164's coaches then -1 for the add row, or of 165's players (one
		// chosen leaves its court for this one).
		public void Init_coachInfoList()
		{
			ary1 = new Vector();
			Vector list = type_ == TYPE_COAT_COACHLIST ? tArea_.belongCoatCoachList_ : udat_.memberPlayerDataList_;
			for (int i = 0; i < list.Size(); i++) ary1.Add(new java.lang.JInteger(((PlayerData)list.ElementAt(i)).uid_));
			if (type_ == TYPE_COAT_COACHLIST) ary1.Add(new java.lang.JInteger(-1));
		}

		// The celebration of kind mode (EVENTYOROKOBI_TYPE_*); the caller sets whom or what it is
		// for. value is null at both callers.
		public form.SubForm MakeEventYorokobi(int mode, object value)
		{
			SubForm sf = new SubForm(TYPE_EVENT_YOROKOBI);
			sf.workI_ = new int[WORKI_EVENTYOROKOBI_MAX];
			sf.workI_[WORKI_EVENTYOROKOBI_TYPE] = mode;
			return sf;
		}

		// 169: whom or what it is for and the news; the arrow once OK closes it (frame 35).
		public void Draw_eventYorokobi(Graphics g)
		{
			int mode = workI_[WORKI_EVENTYOROKOBI_TYPE];
			apdat_.DrawWindow(g, 228, 176, 0, LT("おめでとう"));
			string name = mode == EVENTYOROKOBI_TYPE_ADD_PRACTICE_COURSE ? practiceCourseData_.name_ : playerData_ != null ? playerData_.GetFullName() : "";
			string text = LT(EVENTYOROKOBI_TEXT[mode], name);
			if (mode == EVENTYOROKOBI_TYPE_ELEVATIONOK_GUEST && page_ == 1) text = LT("<0>クラスになりました", PlayerData.GUESTPARAM_COURSE_NAME[playerData_.GetGuestParamLv(1) + 1]);
			if (playerData_ != null) UserData.DrawDispPlayer(g, 120, 130, udat_.GetDispPlayer(), playerData_, 1, 1, 0, 0, 0);
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(text, 120, 150, 2);
			if (frame_ >= 35) Draw_btmCursor(g, 210, 186, frame_);
		}

		// 170: the title won (text_).
		public void Draw_eventYorokobi_getTitle(Graphics g)
		{
			apdat_.DrawWindow(g, 228, 120, 0, LT("タイトル獲得"));
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(text_, 120, 110, 2);
		}

		// 146: what the activity does, its cost and run or not.
		public void Draw_asEventInfo(Graphics g)
		{
			ClubActivityData cad = clubActivityData_;
			apdat_.DrawWindow(g, 228, 176, 0, LT(cad.name_));
			string text = cad.type_ == 1 ? "新しい選手をスカウトします" : cad.type_ == 6 ? "クラブを拡張します" : "お客さんと交流し、選手が経験を積みます";
			TextLayout.Draw(g, LT(text), 24, 80, 192, 60, SC_WINDOW_BLACK, 6, 0);
			Draw_clubActivityInfoBtm1(g);
			Draw_clubActivityInfoBtm2(g);
		}

		// OK on run pays the cost and goes on to the present (147); too few points leave it open.
		// The extension goes to its own screen (142).
		public void Update_asEventInfo()
		{
			ClubActivityData cad = clubActivityData_;
			if (canvas_.CheckKeyRepeat(kfw.C.PAD_LEFT) || canvas_.CheckKeyRepeat(kfw.C.PAD_RIGHT)) select_ = 1 - select_;
			if (canvas_.CheckKeyPulse(kfw.C.PAD_OK))
			{
				if (select_ == 1)
				{
					Pop();
					return;
				}
				SubForm next = new SubForm(cad.type_ == 6 ? TYPE_CLUBACTIVITY_INFO : TYPE_AS_EVENT_PRESENT_ITEM_TOP);
				next.clubActivityData_ = cad;
				if (cad.type_ != 6)
				{
					if (!udat_.PayPoint(cad.costType_, ClubActivityData.GetCost(cad), false, true, 5)) return;
					if (bririlin.unity.util.BitUtil.Check(cad.flag_, 32)) cad.ChangeState(2);
				}
				Push(next);
				Pop();
			}
			else if (apdat_.IsPushSoftLabel(2))
			{
				Pop();
			}
		}

		// 147: the present for the guests (itemData_, none at first); choose one (0) or start (1).
		public void Draw_asEventPresentItemTop(Graphics g)
		{
			apdat_.DrawWindow(g, 228, 176, 0, LT("プレゼント"));
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(LT("お客さんへのプレゼント"), 120, 70, 2);
			g.DrawString(itemData_ != null ? LT(itemData_.name_) : LT("なし"), 120, 100, 2);
			Draw_btmMsg_touch(g, LT("選ぶ"), 80, 184, select_ == 0, select_ == 0, 0);
			Draw_btmMsg_touch(g, LT("開始"), 160, 184, select_ == 1, select_ == 1, 1);
		}

		public void Update_asEventPresentItemTop()
		{
			if (subForm_ != null)
			{
				if (subForm_.itemData_ != null) itemData_ = subForm_.itemData_;
				subForm_ = null;
			}
			if (canvas_.CheckKeyRepeat(kfw.C.PAD_LEFT) || canvas_.CheckKeyRepeat(kfw.C.PAD_RIGHT)) select_ = 1 - select_;
			if (!canvas_.CheckKeyPulse(kfw.C.PAD_OK)) return;
			if (select_ == 0)
			{
				subForm_ = new SubForm(TYPE_AS_EVENT_PRESENT_ITEM_SELECT);
				Push(subForm_);
				return;
			}
			SubForm anime = new SubForm(TYPE_AS_EVENT_ANIME);
			anime.clubActivityData_ = clubActivityData_;
			anime.itemData_ = itemData_;
			Push(anime);
			Pop();
		}

		// 148: the items held; OK picks one into itemData_.
		public void Draw_asEventPresentItemSelect(Graphics g)
		{
			string[] rows = new string[ary1.Size()];
			for (int i = 0; i < rows.Length; i++)
			{
				ItemData item = (ItemData)ary1.ElementAt(i);
				rows[i] = LT(item.name_) + "\t×" + item.num_;
			}
			Draw_peopleList(g, LT("プレゼントを選んでください"), rows, new int[] { 24, 180 });
		}

		public void Update_asEventPresentItemSelect()
		{
			MoveListCursor(ary1.Size());
			if (ary1.Size() > 0 && canvas_.CheckKeyPulse(kfw.C.PAD_OK))
			{
				itemData_ = (ItemData)ary1.ElementAt(select_);
				Pop();
			}
			else if (apdat_.IsPushSoftLabel(2))
			{
				Pop();
			}
		}

		// 149: the members hop while the activity goes on.
		public void Draw_asEventAnime(Graphics g)
		{
			apdat_.DrawWindow(g, 228, 176, 0, LT(clubActivityData_.name_));
			Vector list = udat_.memberPlayerDataList_;
			for (int i = 0; i < list.Size() && i < 5; i++)
			{
				int hop = (int)game_soccer.GameUtil.GetParabolaValue(12f, 20, (frame_ + i * 5) % 20);
				UserData.DrawDispPlayer(g, 40 + i * 40, 140 - hop, udat_.GetDispPlayer(), (PlayerData)list.ElementAt(i), 1, 1, 0, 0, 0);
			}
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(LT("<0>開催中!", LT(clubActivityData_.name_)), 120, 170, 2);
		}

		// At its end the outcome (150) follows.
		public void Update_asEventAnime()
		{
			if (frame_ != ASEVENT_ANIME_TIME[ASEVENT_ANIME_TIME.Length - 1]) return;
			SubForm after = new SubForm(TYPE_AS_EVENT_AFTER);
			after.clubActivityData_ = clubActivityData_;
			after.itemData_ = itemData_;
			Push(after);
			Pop();
		}

		// The outcome, into text_: the members gain exp of the cost, a guest not yet met comes,
		// and a present pleases the guests met.
		private void Run_asEvent()
		{
			int exp = ClubActivityData.GetCost(clubActivityData_);
			for (int i = 0; i < udat_.memberPlayerDataList_.Size(); i++) ((PlayerData)udat_.memberPlayerDataList_.ElementAt(i)).AddExp(exp, true);
			text_ = LT("選手たちが経験値<0>を得ました", "" + exp);
			if (itemData_ != null)
			{
				itemData_.num_--;
				text_ += "\n" + LT("<0>を贈りました", LT(itemData_.name_));
			}
			bool met = false;
			for (int i = 0; i < udat_.playerDataList_.Size(); i++)
			{
				PlayerData pd = udat_.playerDataList_.ElementAt(i);
				if (pd.charaType_ != 1) continue;
				if (pd.state_ != 0 && itemData_ != null)
				{
					// The rise shows on the club screen's bottom bar.
					udat_.Regist_btmBarEff(pd, 0, PRESENT_SATISFY);
					pd.guestParam_[0] += PRESENT_SATISFY;
					udat_.SetMonthWindowParam(28, PRESENT_SATISFY);
				}
				if (pd.state_ != 0 || met) continue;
				pd.ChangeState(1);
				met = true;
				text_ += "\n" + LT("<0>さんと出会いました", pd.GetFullName());
			}
		}

		public void Draw_asEventAfter(Graphics g)
		{
			apdat_.DrawWindow(g, 228, 176, 0, LT("結果"));
			TextLayout.Draw(g, text_, 24, 60, 192, 100, SC_WINDOW_BLACK, 6, 0);
			Draw_btmMsg(g, "OK", 184);
		}

		// OK closes it; after scouting the candidates follow (143).
		public void Update_asEventAfter()
		{
			if (!canvas_.CheckKeyPulse(kfw.C.PAD_OK)) return;
			if (clubActivityData_.type_ == 1)
			{
				SubForm scout = new SubForm(TYPE_CLUBACTIVITY_SCOUT_CANDIDATE);
				scout.clubActivityData_ = clubActivityData_;
				Push(scout);
			}
			Pop();
		}
	}
}
