namespace form
{
	using bririlin.unity.ui;
	using bririlin.unity.m3d4.util3d;
	using data;

	// Sponsors, product development, shop, items, mini-game, edit, match policy
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		// 157's phases, each the frame it ends on: the sponsor jumps in 2, 7 and 12, an icon drops
		// in 4, 9 and 14, the bar fills up to 15 and 16 brings in the last line.
		public static int[] ANIME_SPONSOR_DEVEL = { 10, 20, 35, 40, 60, 70, 80, 95, 100, 120, 130, 140, 155, 160, 180, 190, 200 };
		// The dropped icon's rise.
		public static int[] ANIME_SPONSOR_DEVEL_GETITEM = { 8 };
		// A jump phase: a hop, a wait, a hop.
		public static int[] ANIME_SPONSOR_DEVEL_JUMPTIME = { 6, 9, 15 };
		// 153's steps: a wait, the gain slides in, a wait, the gauge fills (-1), the sponsor speaks.
		public static int[] ANIME_SPONSOR_GET_FAVORABILITY = { 10, 15, 10, -1, 20 };
		public static int[] SHOPID_ARY2 = { 0, 1, 2, 3, 4 };
		public static string[] SPONSOR_DEVELOP_RESULT_FUKIDASHI = { "いい商品ができました!" };
		// The score board stands at the back (z) of the negotiation court.
		public static double SPONSORNEGO_GPOS_BOARD_LEFTX = 30;
		public static double SPONSORNEGO_GPOS_BOARD_RIGHTX = 70;
		public static double SPONSORNEGO_GPOS_BOARD_Z = 60;
		public static int[] SPONSORNEGO_KUSUDAMA_OPEN_ANIME = { 10, 20 };
		public static string[] SPONSORNEGO_PLAYERFUKIDASHI = { "えいっ!", "あっ!" };
		public static string[][] SPONSORNEGO_SPONSOR_FUKIDASHI = { new string[] { "いくよー!" }, new string[] { "もう一球!" } };
		// The sponsor's hop as it tosses: height and frames.
		public static int[] SPONSORNEGO_SPONSORJUMPPARAM = { 6, 8 };
		public int[] sponsorNegoScreenPos = new int[2];
		// The board's nine cells, row by row.
		private static readonly int[] SPONSORNEGO_BOARD_SCORE = { 10, 20, 10, 30, 50, 30, 10, 20, 10 };
		// Each ball is tossed after the sponsor's talk and flies this long to the player.
		private const int SPONSORNEGO_TALK_TIME = 30;
		private const int SPONSORNEGO_FLY_TIME = 32;

		private static readonly string[] SHOP_NAME = { "ラケット", "シューズ", "ウェア", "グッズ", "アイテム売却" };
		private static readonly string[] MATCH_POLICY_NAME = { "ノーマル", "ラッシュ", "ディフェンス", "トリッキー" };

		// 67, the sponsor list's screen for a sponsor not under contract: negotiate or leave.
		private bool Update_sponsorAndShopScreens()
		{
			if (type_ != TYPE_SPONSOR_INFO) return true;
			int choice = UpdateTwoButtons();
			if (choice == -1) return true;
			if (choice == 0)
			{
				SubForm nego = new SubForm(TYPE_SPONSOR_EF2);
				nego.sponsorData_ = sponsorData_;
				Push(nego);
			}
			return Pop();
		}

		private void Update_sponsorAndShopPopups()
		{
		}

		private void Draw_sponsorAndShopScreens(Graphics g)
		{
			if (type_ == TYPE_SPONSOR_INFO)
			{
				apdat_.DrawWindow(g, 210, 150, 0, LT("スポンサー"));
				SponsorData.Draw_sponsorChara(g, sponsorData_.charaIndex_, 50, 110, true);
				g.SetColor(SC_WINDOW_BLACK);
				g.DrawString(LT(sponsorData_.name_), 80, 74);
				g.DrawString(LT("好感度 Lv<0>", sponsorData_.lv_), 80, 94);
				g.DrawString(LT("契約の交渉をしますか"), 120, 130, 2);
				Draw_btmMsg_touch(g, LT("交渉する"), 80, 160, select_ == 0, select_ == 0, 0);
				Draw_btmMsg_touch(g, LT("やめる"), 160, 160, select_ == 1, select_ == 1, 1);
			}
			else if (type_ == TYPE_SHOPPING_ITEMSELECT2)
			{
				// Each item's price, or what it sells for; red when the money is short.
				bool sell = workI_[5] == 1;
				apdat_.DrawWindow(g, 228, 176, 0, LT(SHOP_NAME[sell ? 4 : workI_[0]]));
				apdat_.DrawBox(g, 15, 56, 224, 200);
				for (int i = scrollValue_; i < scrollValue_ + 6 && i < ary1.Size(); i++)
				{
					ItemData item = (ItemData)ary1.ElementAt(i);
					int y = DrawListRow(g, i - scrollValue_, i);
					Draw_icon(g, 19, y + 3, ICON_SHOPITEM_16_16, item.id_);
					// A smaller font keeps the longest names clear of the count.
					PushFontSize(g, 10);
					g.DrawString(LT(item.name_), 38, y + 6);
					BackFontSize(g);
					g.DrawString(LT("所持<0>", item.num_), 160, y + 5, 4);
					int price = sell ? item.price_ / 2 : item.price_;
					apdat_.Draw_money(g, 220, y + 5, price, sell || apdat_.ChPayMoney(price) ? 39 : 51, 4);
				}
				DrawMenu_btmInfo(g);
			}
		}

		// The lists and work of this part's screens.
		private void Open_sponsor()
		{
			if (type_ == TYPE_SPONSOR_LIST2)
			{
				ary1 = FoundSponsors();
			}
			else if (type_ == TYPE_SPONSOR_DEVELOP_LIST)
			{
				ary3 = FoundSponsors();
				page_ = ary3.IndexOf(sponsorData_);
				Init_sponsorDevelList(sponsorData_);
			}
			else if (type_ == TYPE_SPONSOR_EF2)
			{
				workI_ = new int[WORKI_SPONSOR_NEGO_MAX];
				System.Array.Copy(SPONSORNEGO_BOARD_SCORE, 0, workI_, WORKI_SPONSOR_NEGO_SCOREBOAD1, 9);
				workV3_ = new Vector3D[WORKV3_SPONSOR_NEGO_MAX];
				for (int i = 0; i < workV3_.Length; i++) workV3_[i] = new Vector3D();
				workV3_[WORKV3_SPONSOR_NEGO_PLAYER_POS].Set(10, 0, 0);
			}
			else if (type_ == TYPE_SHOPPING_ITEMSELECT2)
			{
				ary1 = ShopItems();
			}
			else if (type_ == TYPE_MINIGAME)
			{
				workI_ = new int[4];
			}
			else if (type_ == TYPE_MINIGAME_RESULT)
			{
				// The prizes that UserData.Update_miniGame hands over.
				ary1 = new java.util.Vector();
				foreach (int[] prize in valueArys) ary1.Add(prize);
			}
			else if (type_ == TYPE_MATCH_POLICY)
			{
				select_ = udat_.paramI_[game.UserData.PARAMI_MATCH_POLICY];
			}
		}

		// Row `row` of a list window's box, lit when item `index` is chosen; touching it chooses
		// that item. Returns the row's top, with the colour left black for its text.
		private int DrawListRow(Graphics g, int row, int index)
		{
			int y = 58 + row * 23;
			g.SetColor(index == select_ ? SC_WINDOW_SELECT : SC_WINDOW_WHITE);
			g.FillRect(16, y, 207, 22);
			surface.GameView.AddTouch(g, 3, 16, y, 207, 22, 131072 | index);
			g.SetColor(SC_WINDOW_BLACK);
			return y;
		}

		// The sponsors found so far (state 1 or 2).
		private java.util.Vector FoundSponsors()
		{
			java.util.Vector list = new java.util.Vector();
			foreach (SponsorData sd in apdat_.sponsorData_)
			{
				if (sd.state_ != 0) list.Add(sd);
			}
			return list;
		}

		// The shop's items: those on sale of the category workI_[0], or all those held when
		// selling (workI_[5] 1).
		private java.util.Vector ShopItems()
		{
			java.util.Vector list = new java.util.Vector();
			foreach (ItemData item in apdat_.itemData_)
			{
				if (workI_[5] == 1 ? item.num_ > 0 : item.sellState_ == 1 && item.typeItem_ == workI_[0]) list.Add(item);
			}
			return list;
		}

		public void Draw_editWindow(Graphics g, bool withText)
		{
			apdat_.DrawWindow(g, 188, 90, 0, LT(name_));
			if (!withText) return;
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(text_, 120, 110, 2);
		}

		public void Draw_editWindow_back(Graphics g)
		{
			// Only its own screen has this back layer.
			if (type_ != TYPE_EDIT) return;
			main.AppData.Draw_fadeOutImg(g, 0, 0, view_.GetGameWidth(), view_.GetGameHeight());
		}

		public void Draw_infoItem(Graphics g)
		{
			apdat_.DrawWindow(g, 210, 150, 0, LT("アイテム"));
			Draw_iconBackCommon(g, 24, 60);
			Draw_icon(g, 25, 61, ICON_SHOPITEM_16_16, itemData_.id_);
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(LT(itemData_.name_), 48, 62);
			for (int i = 0; i < itemData_.param_.Length; i++)
			{
				int x = 28 + i % 3 * 64;
				int y = 90 + i / 3 * 22;
				Draw_icon(g, x, y, ICON_PLAYER_PARAM_BASE, i);
				apdat_.DrawNumImage(g, 39, itemData_.param_[i], x + 50, y + 2, 0, 4);
			}
			g.DrawString(LT("所持数 <0>", itemData_.num_), 28, 140);
			Draw_btmMsg(g, LT("了解"), 168);
		}

		public void Draw_matchPolicy(Graphics g)
		{
			apdat_.DrawWindow(g, 228, 176, 0, LT("試合方針"));
			apdat_.DrawBox(g, 15, 56, 224, 200);
			for (int i = 0; i < MATCH_POLICY_NAME.Length; i++)
			{
				int y = DrawListRow(g, i, i);
				g.DrawString(LT(MATCH_POLICY_NAME[i]), 40, y + 5);
				if (i == udat_.paramI_[game.UserData.PARAMI_MATCH_POLICY]) g.DrawString(LT("採用中"), 218, y + 5, 4);
			}
		}

		public void Draw_miniGameWindow_back(Graphics g)
		{
			// Only the prizes' screen has this back layer; the lesson's own draw dims the screen.
			if (type_ != TYPE_MINIGAME_RESULT) return;
			main.AppData.Draw_fadeOutImg(g, 0, 0, view_.GetGameWidth(), view_.GetGameHeight());
		}

		public void Draw_shoppingTop2(Graphics g)
		{
			apdat_.DrawWindow(g, 228, 176, 0, LT("ショッピング"));
			apdat_.DrawBox(g, 15, 56, 224, 200);
			for (int i = 0; i < SHOPID_ARY2.Length; i++)
			{
				int y = DrawListRow(g, i, i);
				g.DrawString(LT(SHOP_NAME[SHOPID_ARY2[i]]), 120, y + 5, 2);
			}
			DrawMenu_btmInfo(g);
		}

		// 155: the products of the sponsor of the page; the arrows page through the sponsors found.
		public void Draw_sponsorDevelopList(Graphics g)
		{
			apdat_.DrawWindow(g, 228, 176, 0, LT("<0>の商品", sponsorData_.name_));
			if (ary3.Size() > 1) Draw_titleBarArrow(g, 228, 176);
			apdat_.DrawBox(g, 15, 56, 224, 200);
			for (int i = scrollValue_; i < scrollValue_ + 6 && i < ary1.Size(); i++)
			{
				ItemData item = (ItemData)ary1.ElementAt(i);
				int y = DrawListRow(g, i - scrollValue_, i);
				Draw_icon(g, 20, y + 3, ICON_SHOPITEM_16_16, item.id_);
				g.DrawString(LT(item.name_), 40, y + 5);
				if (item.sellState_ == 1) g.DrawString(LT("販売中"), 218, y + 5, 4);
			}
		}

		// 151: page 0 tells each sponsor's contract, page 1 its favorability.
		public void Draw_sponsorList2(Graphics g)
		{
			apdat_.DrawWindow(g, 228, 176, 0, LT("スポンサー"));
			Draw_titleBarArrow(g, 228, 176);
			apdat_.DrawBox(g, 15, 56, 224, 200);
			for (int i = scrollValue_; i < scrollValue_ + 6 && i < ary1.Size(); i++)
			{
				SponsorData sd = (SponsorData)ary1.ElementAt(i);
				int y = DrawListRow(g, i - scrollValue_, i);
				g.DrawString(LT(sd.name_), 22, y + 5);
				g.DrawString(page_ == 0 ? LT(sd.state_ == 2 ? "契約中" : "未契約") : LT("好感度 Lv<0>", sd.lv_), 218, y + 5, 4);
				if (!sd.new_) continue;
				g.SetColor(SC_WINDOW_RED);
				g.DrawString("NEW", 130, y + 5);
			}
		}

		// The screen rectangle {x, y, w, h} of the board's cell `index`, row by row.
		public int[] GetSponsorNegoScoreBoradRectData(int index)
		{
			int[] lt = new int[2];
			int[] rb = new int[2];
			SetSponsorNegoScreenPos(new Vector3D((float)SPONSORNEGO_GPOS_BOARD_LEFTX, SPONSORNEGO_GPOS_BOARD_TOPY, (float)SPONSORNEGO_GPOS_BOARD_Z), lt);
			SetSponsorNegoScreenPos(new Vector3D((float)SPONSORNEGO_GPOS_BOARD_RIGHTX, SPONSORNEGO_GPOS_BOARD_BTMY, (float)SPONSORNEGO_GPOS_BOARD_Z), rb);
			int w = (rb[0] - lt[0]) / 3;
			int h = (rb[1] - lt[1]) / 3;
			return new int[] { lt[0] + index % 3 * w, lt[1] + index / 3 * h, w, h };
		}

		// The products of sd: the items whose sponsor_ it is.
		public void Init_sponsorDevelList(SponsorData sd)
		{
			sponsorData_ = sd;
			int index = System.Array.IndexOf(apdat_.sponsorData_, sd);
			ary1 = new java.util.Vector();
			foreach (ItemData item in apdat_.itemData_)
			{
				if (item.sponsor_ == index) ary1.Add(item);
			}
		}

		public void NextProcessStep()
		{
			processStep_++;
			processStepCnt_ = 0;
		}

		// The negotiation court seen from the front: x across, y up, and z into the court, which
		// lifts the picture by half of it.
		public void SetSponsorNegoScreenPos(Vector3D pos, int[] screenPos)
		{
			screenPos[0] = SPONSORNEGO_SPOS_LEFTX + (int)((pos.x_ - SPONSORNEGO_GPOS_LEFTX) * (SPONSORNEGO_SPOS_RIGHTX - SPONSORNEGO_SPOS_LEFTX) / (SPONSORNEGO_GPOS_RIGHTX - SPONSORNEGO_GPOS_LEFTX));
			screenPos[1] = SPONSORNEGO_SPOS_BTMY - (int)(pos.y_ - SPONSORNEGO_GPOS_BTMY + pos.z_ / 2);
		}

		public bool Update_edit()
		{
			// The text is typed in the panel; the screen closes with it.
			if (frame_ == 1) new panel.MainPanel(name_, text_, 20).Show(canvas_, OnFinishMethod_Edit);
			return result_ == 0;
		}

		private void OnFinishMethod_Edit()
		{
			text_ = panel.MainPanel.shown_.text_;
			result_ = 0;
		}

		// The chosen policy is kept in UserData for the matches.
		public void Update_matchPolicy()
		{
			UpdateSelect(MATCH_POLICY_NAME.Length);
			if (canvas_.CheckKeyPulse(kfw.C.PAD_OK))
			{
				udat_.paramI_[game.UserData.PARAMI_MATCH_POLICY] = select_;
				Pop();
			}
			else if (apdat_.IsPushSoftLabel(2))
			{
				Pop();
			}
		}

		// 115: OK buys the item for its price, refused with a message when the money is short, or
		// in the selling shop sells one for half of it.
		public void Update_shoppingItemSelect()
		{
			int num = ary1.Size();
			if (num > 0)
			{
				UpdateSelect(num);
				scrollValue_ = main.AppData.Clamp(scrollValue_, select_ - 5, select_);
			}
			if (canvas_.CheckKeyPulse(kfw.C.PAD_OK) && num > 0)
			{
				ItemData item = (ItemData)ary1.ElementAt(select_);
				if (workI_[5] == 1)
				{
					apdat_.AddMoney(item.price_ / 2, 5);
					item.num_--;
					ary1 = ShopItems();
					select_ = main.AppData.ClampMax(select_, ary1.Size() - 1);
				}
				else if (apdat_.ChPayMoney(item.price_))
				{
					apdat_.SubMoney(item.price_, 5);
					item.AddItem(1);
				}
				else
				{
					Push(MakeDialog(LT("所持金が足りません"), "OK"));
				}
			}
			else if (apdat_.IsPushSoftLabel(2))
			{
				Pop();
			}
		}

		// 152, through the SPONSORNEGO_MANAGESTATE_* states: three balls, each tossed by the
		// sponsor after its talk and hit with OK as it reaches the player; the moment picks the
		// board's cell (its middle on arrival), and a ball let by is lost. The result is confirmed
		// with OK: 100 points sign the sponsor. True once it is over, with the favorability screen
		// (153) opened.
		public bool Update_sponsorNego()
		{
			bool ok = canvas_.CheckKeyPulse(kfw.C.PAD_OK);
			int cnt = ++workI_[16];
			if (workI_[9] > 0) workI_[9]--;
			if (workI_[10] > 0) workI_[10]--;
			// The points won show as an addition for a while, then join the score.
			if (workI_[47] == 2 && ++workI_[48] >= 20)
			{
				workI_[49] += workI_[50];
				workI_[50] = 0;
				workI_[47] = 0;
			}
			Vector3D ball = workV3_[WORKV3_SPONSOR_NEGO_BALL_POS];
			Vector3D player = workV3_[WORKV3_SPONSOR_NEGO_PLAYER_POS];
			Vector3D hit = workV3_[WORKV3_SPONSOR_NEGO_BALL_HITPOS];
			int state = workI_[15];
			if (state == SPONSORNEGO_MANAGESTATE_START && cnt >= SPONSORNEGO_START_FADETIME)
			{
				SetSponsorNegoState(SPONSORNEGO_MANAGESTATE_BALLTOSS);
			}
			else if (state == SPONSORNEGO_MANAGESTATE_BALLTOSS && cnt >= SPONSORNEGO_TALK_TIME)
			{
				// From the sponsor (at the court's right) to the player, on an arc.
				int t = cnt - SPONSORNEGO_TALK_TIME;
				if (t == 0) workI_[10] = SPONSORNEGO_SPONSORJUMPPARAM[1];
				workI_[0] = 1;
				ball.Set(game_soccer.GameUtil.RateConvert(t, 0, SPONSORNEGO_FLY_TIME, SPONSORNEGO_GPOS_RIGHTX, player.x_, false), 20 + game_soccer.GameUtil.GetParabolaValue(30, SPONSORNEGO_FLY_TIME, t), 0);
				// The nine frames around the arrival are the cells, the middle one on it.
				int cell = t - SPONSORNEGO_FLY_TIME + 4;
				if (cell > 8)
				{
					workI_[0] = 0;
					workI_[8] = 1;
					workI_[9] = 20;
					SetSponsorNegoState(SPONSORNEGO_MANAGESTATE_WAIT);
				}
				else if (ok && cell >= 0)
				{
					int shot = workI_[17];
					int score = workI_[WORKI_SPONSOR_NEGO_SCOREBOAD1 + cell];
					workI_[19] += score;
					workI_[50] = score;
					workI_[47] = 2;
					workI_[48] = 0;
					workI_[20 + shot] = cell;
					workI_[24 + shot] = 1;
					hit.Set((float)(SPONSORNEGO_GPOS_BOARD_LEFTX + (cell % 3 * 2 + 1) * (SPONSORNEGO_GPOS_BOARD_RIGHTX - SPONSORNEGO_GPOS_BOARD_LEFTX) / 6), SPONSORNEGO_GPOS_BOARD_TOPY * (5 - cell / 3 * 2) / 6f, (float)SPONSORNEGO_GPOS_BOARD_Z);
					workI_[8] = 0;
					workI_[9] = 20;
					SetSponsorNegoState(SPONSORNEGO_MANAGESTATE_AFTERHITMATO);
				}
			}
			else if (state == SPONSORNEGO_MANAGESTATE_AFTERHITMATO)
			{
				// The ball flies from the racket to the cell in 10 frames; the next comes at 40.
				ball.Set(game_soccer.GameUtil.RateConvert(cnt, 0, 10, player.x_, hit.x_, true), game_soccer.GameUtil.RateConvert(cnt, 0, 10, 20, hit.y_, true), game_soccer.GameUtil.RateConvert(cnt, 0, 10, 0, hit.z_, true));
				workI_[0] = cnt < 10 ? 1 : 0;
				if (cnt >= 40) NextSponsorNegoBall();
			}
			else if (state == SPONSORNEGO_MANAGESTATE_WAIT && cnt >= 30)
			{
				// A lost ball: the next comes at 30.
				NextSponsorNegoBall();
			}
			else if (state == SPONSORNEGO_MANAGESTATE_RESULT && cnt >= SPONSORNEGO_MANAGERESULT_DISPRESULTTIME && ok)
			{
				// The points won become favorability on 153, which thanks (value3_ 1) or asks
				// for more (0).
				bool signed = workI_[19] >= 100;
				if (signed) sponsorData_.ChangeState(2, false);
				SubForm favor = new SubForm(TYPE_SPONSOR_GET_FAVORABILITY);
				favor.sponsorData_ = sponsorData_;
				favor.value2_ = TYPE_SPONSOR_EF2;
				favor.value3_ = signed ? 1 : 0;
				// [2] the gain, [3] and [4] the level and favorability it starts from, [5] the gain
				// still to move into the gauge, [6] the sponsor's jump.
				favor.workI_ = new int[] { 0, 0, workI_[19], sponsorData_.lv_, sponsorData_.exp_, workI_[19], 0 };
				Push(favor);
				return true;
			}
			return false;
		}

		private void SetSponsorNegoState(int state)
		{
			workI_[15] = state;
			workI_[16] = 0;
		}

		// The next of the three balls, or the result after the third.
		private void NextSponsorNegoBall()
		{
			workI_[17]++;
			SetSponsorNegoState(workI_[17] == 3 ? SPONSORNEGO_MANAGESTATE_RESULT : SPONSORNEGO_MANAGESTATE_BALLTOSS);
		}
	}
}
