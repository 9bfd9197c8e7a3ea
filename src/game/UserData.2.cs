using java.lang;
using System;
using java.util;
using bririlin.unity.ui;
using main;
using data;

namespace game
{
public partial class UserData
{
	/// <summary>
	/// State 0 draws nothing. States 1, 2, 4, 5 and 6 draw image 141 as a panel, and state 3 draws
	/// a framed window. The counter in PARAMI_MONTHWINDOW_STATECNT drives the slide animations.
	/// </summary>
	public void DrawMonthWindow(bririlin.unity.ui.Graphics g)
	{
		int i = paramI_[PARAMI_MONTHWINDOW_STATE];
		int j = paramI_[PARAMI_MONTHWINDOW_STATECNT];
		if (i == 0)
		{
			return;
		}
		int k = 0;
		int x;
		int y;
		int cx;
		int cy;
		x = (int)(k);
		cx = (int)(k);
		y = (int)(k);
		cy = (int)(k);
		bririlin.unity.ui.Font font = (bririlin.unity.ui.Font)g.GetFont(null);
		bririlin.unity.ui.Image img = (bririlin.unity.ui.Image)apdat_.resTennis_.img[(int)(141)];
		int imgWidth = img.GetWidth();
		int imgHeight = img.GetHeight();
		x = (int)(0);
		int iro = 0;
		int clickRectWidth = imgWidth + 10;
		int clickRectHeight = imgHeight + 10;
		surface.GameView.AddTouch(g, 28, 0, 23, clickRectWidth, clickRectHeight, 131072);
		if (i == 1)
		{
			// Slides the panel in from fully off the left edge to x = 0 over counter 0..6.
			x = game_soccer.GameUtil.RateConvert(j, 0, 6, (- imgWidth), 0, true);
		}
		else if (i == 6)
		{
			// State 6 slides back out over the last 6 frames of MWANIME_MEMBER.
			x = game_soccer.GameUtil.RateConvert(j, MWANIME_MEMBER[MWANIME_MEMBER.Length - 1] - 6, MWANIME_MEMBER[MWANIME_MEMBER.Length - 1], 0, (- imgWidth), true);
		}
		else if (i == 3)
		{
			// State 3 slides the window in from -147 over frames 6..18. It slides back out in a
			// 12-frame span that ends 3 frames before the last MWANIME_NEXTSEASON key.
			if (j <= 18)
			{
				iro = game_soccer.GameUtil.RateConvert(j, 6, 18, (- 147), 0, true);
			}
			else
			{
				iro = game_soccer.GameUtil.RateConvert(j, MWANIME_NEXTSEASON[MWANIME_NEXTSEASON.Length - 1] - 15, MWANIME_NEXTSEASON[MWANIME_NEXTSEASON.Length - 1] - 3, 0, (- 147), true);
			}
		}
		y = (int)(23);
		if (i == 1 || i == 2 || i == 4 || i == 5 || i == 6)
		{
			g.DrawImage(img, (float)(x), (float)(y));
		}
		else
		{
			x = (int)(0 + iro);
			y = (int)(23);
			apdat_.DrawWindow3(g, x, y, 154, 81);
			int lineW = 139;
			int lineCx = x + 5 - 2;
			int lineCy = y - 6 - 2;
			apdat_.DrawBox(g, lineCx, lineCy, lineCx + lineW, lineCy + 77);
		}
		if (i == 1)
		{
			int startX = x - 11;
			int startY = 28;
			for (int cnt = 0; cnt < 3; cnt++)
			{
				cx = startX + 19;
				cy = startY + 2 + 18 * cnt;
				int strCx = cx + PARAMI_GUESTCOMMENT_DATA_CLUBACTIVITY;
				int strW = 0;
				if (cnt == 0)
				{
					// The rows read monthDispData_ as: 0 and 1 training results, 2 members, 3
					// member change, 4 revenue increase, 5 income, 6..8 uids of the top three
					// members.
					var strText = main.AppData.SEASON_NAME[apdat_.GetSeason(apdat_.save_.ints[2])] + "の練習成果";
					strW = font.StringWidth(strText);
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					g.DrawString(form.MyFormBase.LT(strText), (float)(strCx + strW / 2), (float)(cy), 4);
				}
				else if (cnt == 1 || cnt == 2)
				{
					form.SubForm.Draw_icon(g, cx, cy - 2, 19, cnt - 1);
					var strText = form.MyFormBase.LT(data.PlayerData.GUESTPARAMID_NAME_SHORT[cnt - 1]);
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					g.DrawString(strText, (float)(cx + 18), (float)(cy));
					int disV = 0;
					if (cnt == 1)
					{
						disV = this.monthDispData_[(int)(0)];
					}
					else
					{
						disV = this.monthDispData_[(int)(1)];
					}
					// A zero is drawn as a plain number, and anything else with a plus sign.
					if (disV == 0)
					{
						apdat_.DrawNumImage(g, PARAMI_MONTHWINDOW_STATE, disV, cx + 93, cy + 1, 0, 4);
					}
					else
					{
						apdat_.Draw_plusValue(g, cx + 93, cy + 1, disV, 15, 4);
					}
				}
			}
		}
		else if (i == 2)
		{
			int startX = x - 11;
			int startY = 28;
			for (int cnt = 0; cnt < 3; cnt++)
			{
				cx = startX + 19;
				cy = startY + 2 + 18 * cnt;
				int strCx = cx + PARAMI_GUESTCOMMENT_DATA_CLUBACTIVITY;
				int strW = 0;
				if (cnt == 0)
				{
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					g.DrawString(form.MyFormBase.LT("会員情報"), (float)(strCx), (float)(cy), 2);
				}
				else if (cnt == 1 || cnt == 2)
				{
					string attString = string.Empty;
					if (cnt == 1)
					{
						attString = "増加";
					}
					else if (cnt == 2)
					{
						attString = "収入";
					}
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					g.DrawString(form.MyFormBase.LT(attString), (float)(cx), (float)(cy));
					if (cnt == 1)
					{
						int dispV = this.monthDispData_[(int)(3)];
						if (dispV >= 0)
						{
							apdat_.Draw_plusValue(g, cx + 93 - 10 + 1, cy + 1, dispV, PARAMI_MONTHWINDOW_STATE, 4);
						}
						else
						{
							// Draw_minusValue is given the absolute value here.
							apdat_.Draw_minusValue(g, cx + 93 - 10 + 1, cy + 1, (long)(java.lang.JMath.Abs(dispV)), PARAMI_GUESTPARAMUP_FAIL_NUM, 4);
						}
						apdat_.DrawSeb(g, cx + 93 - 9 + 1, cy + 2, apdat_.resCom_.seb[(int)(39)], (bririlin.unity.ui.Image)apdat_.resCom_.img[(int)(105)], (int)(18));
					}
					else if (cnt == 2)
					{
						int dispV = this.monthDispData_[(int)(5)];
						apdat_.Draw_money(g, cx + 93, cy + 1, dispV, 15, 4);
					}
				}
			}
		}
		else if (i == 3)
		{
			// none
		}
		else if (i == 4)
		{
			int startX = x - 11;
			int startY = 28;
			for (int cnt = 0; cnt < 3; cnt++)
			{
				cx = startX + 19;
				cy = startY + 3 + 18 * cnt;
				if (cnt == 0)
				{
					cy = cy + 3;
				}
				else if (cnt == 1)
				{
					cy = cy + 6;
				}
				else if (cnt == 2)
				{
					cy = cy + 6;
				}
				int strCx = cx + PARAMI_GUESTCOMMENT_CNT_TOURNAMENTVICTORY;
				if (cnt == 0)
				{
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					if (Jp() == true)
					{
						g.DrawString(form.MyFormBase.LT("会員収入"), (float)(strCx), (float)(cy), 2);
					}
					else
					{
						this.PushFontSize(g, 9);
						g.DrawString(form.MyFormBase.LT("会員収入"), (float)(strCx + 2), (float)(cy + 1), 2);
						if (Jp() == false)
						{
							this.BackFontSize(g);
						}
					}
					int clipWidth = 100;
					int clipHeight = 18;
					// The clip keeps the character windows drawn below this row inside the panel.
					// Each ClipRect needs its matching PopClip.
					g.ClipRect(strCx - clipWidth / 2, cy - 4, clipWidth, clipHeight, true);
					for (int p = 0; p < 2; p++)
					{
						int windowCx;
						if (p == 0)
						{
							windowCx = strCx - 36;
						}
						else
						{
							windowCx = strCx + 36;
						}
						int windowCy = cy + 25;
						int eventNo;
						int talkNo;
						if (p == 0)
						{
							eventNo = PARAMI_GUEST_DISCOVERNUM;
							talkNo = 1;
						}
						else
						{
							eventNo = PARAMI_ASEVENT_NUM;
							talkNo = 2;
						}
						if (Jp() == true)
						{
							form.SubForm.Draw_windowChara_sebF(g, eventNo, 0, talkNo, 0, windowCx, windowCy);
						}
						else if (p == 0)
						{
							form.SubForm.Draw_windowChara_sebF(g, eventNo, 0, talkNo, 0, windowCx - 3, windowCy);
						}
						else
						{
							form.SubForm.Draw_windowChara_sebF(g, eventNo, 0, talkNo, 0, windowCx + 3, windowCy);
						}
					}
					g.PopClip();
				}
				else if (cnt == 1 || cnt == 2)
				{
					string attText = string.Empty;
					if (cnt == 1)
					{
						attText = "会員";
					}
					else if (cnt == 2)
					{
						attText = "合計";
					}
					int iX = 94;
					int val = 0;
					if (cnt == 1)
					{
						val = this.monthDispData_[(int)(2)];
					}
					else if (cnt == 2)
					{
						val = this.monthDispData_[(int)(5)];
					}
					if (Jp() == false)
					{
						this.PushFontSize(g, 9);
					}
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					g.DrawString(form.MyFormBase.LT(attText), (float)(cx), (float)(cy));
					if (Jp() == false)
					{
						this.BackFontSize(g);
					}
					if (cnt == 1)
					{
						apdat_.Draw_optionValue(g, cx + iX, cy + 1, val, PARAMI_MONTHWINDOW_STATE, 4, 1, 18, 1);
					}
					else if (cnt == 2)
					{
						apdat_.Draw_money(g, cx + iX, cy + 1, val, 15, 4);
					}
				}
			}
		}
		else if (i == 5)
		{
			int startX = x - 11;
			int startY = 28;
			for (int cnt = 0; cnt < 3; cnt++)
			{
				cx = startX + 19;
				cy = startY + 3 + 18 * cnt;
				if (cnt == 0)
				{
					cy = cy + 3;
				}
				else if (cnt == 1)
				{
					cy = cy + 6;
				}
				else if (cnt == 2)
				{
					cy = cy + 6;
				}
				int strCx = cx + PARAMI_GUESTCOMMENT_CNT_TOURNAMENTVICTORY;
				if (cnt == 0)
				{
					string attString = form.MyFormBase.LT("<0>の入会者", main.AppData.SEASON_NAME[apdat_.GetSeason(apdat_.save_.ints[2])]);
					int iconFrameWidth = 20 + font.StringWidth(attString);
					int iconFrameNum = apdat_.GetSeason(apdat_.save_.ints[2]);
					apdat_.DrawSeb(g, strCx - iconFrameWidth / 2, cy - 3, apdat_.resCom_.seb[(int)(44)], (bririlin.unity.ui.Image)apdat_.resCom_.img[(int)(95)], iconFrameNum);
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					g.DrawString(form.MyFormBase.LT(attString), (float)(strCx + iconFrameWidth / 2), (float)(cy), 4);
				}
				else if (cnt == 1 || cnt == 2)
				{
					string attString = string.Empty;
					if (cnt == 1)
					{
						attString = "入会";
					}
					else if (cnt == 2)
					{
						attString = "増収";
					}
					int iX = 94;
					int attV = 0;
					if (cnt == 1)
					{
						attV = this.monthDispData_[(int)(3)];
					}
					else
					{
						attV = this.monthDispData_[(int)(4)];
					}
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					if (Jp() == true)
					{
						g.DrawString(form.MyFormBase.LT(attString), (float)(cx), (float)(cy));
					}
					else
					{
						this.PushFontSize(g, 9);
						g.DrawString(form.MyFormBase.LT(attString), (float)(cx), (float)(cy + 1));
						this.BackFontSize(g);
					}
					if (cnt == 1)
					{
						if (attV >= 0)
						{
							apdat_.Draw_plusValue(g, cx + iX - 10, cy + 1, attV, PARAMI_MONTHWINDOW_STATE, 4);
							apdat_.DrawSeb(g, cx + iX - 9, cy + 1, apdat_.resCom_.seb[(int)(39)], (bririlin.unity.ui.Image)apdat_.resCom_.img[(int)(105)], (int)(18));
						}
						else
						{
							apdat_.Draw_minusValue(g, cx + iX - 10, cy + 1, attV, PARAMI_GUESTPARAMUP_FAIL_NUM, 4);
							apdat_.DrawSeb(g, cx + iX - 9, cy + 1, apdat_.resCom_.seb[(int)(51)], (bririlin.unity.ui.Image)apdat_.resCom_.img[(int)(109)], (int)(18));
						}
					}
					else if (cnt == 2)
					{
						if (Jp() == true)
						{
							if (attV >= 0)
							{
								apdat_.Draw_plusValue(g, cx + iX - 10, cy + 1, attV, 15, 4);
								apdat_.DrawSeb(g, cx + iX - 9, cy + 1, apdat_.resCom_.seb[(int)(15)], (bririlin.unity.ui.Image)apdat_.resCom_.img[(int)(103)], (int)(13));
							}
							else
							{
								apdat_.Draw_minusValue(g, cx + iX - 10, cy + 1, (long)(java.lang.JMath.Abs(attV)), PARAMI_GUESTPARAMUP_FAIL_NUM, 4);
								apdat_.DrawSeb(g, cx + iX - 9, cy + 1, apdat_.resCom_.seb[(int)(51)], (bririlin.unity.ui.Image)apdat_.resCom_.img[(int)(109)], (int)(13));
							}
						}
						else if (attV >= 0)
						{
							apdat_.Draw_plusValue(g, cx + iX - 10, cy + 1, attV, 15, 4);
							apdat_.DrawSeb(g, cx + iX - 9, cy + 1, apdat_.resCom_.seb[(int)(15)], (bririlin.unity.ui.Image)apdat_.resCom_.img[(int)(103)], (int)(11));
						}
						else
						{
							apdat_.Draw_minusValue(g, cx + iX - 10, cy + 1, (long)(java.lang.JMath.Abs(attV)), PARAMI_GUESTPARAMUP_FAIL_NUM, 4);
							apdat_.DrawSeb(g, cx + iX - 9, cy + 1, apdat_.resCom_.seb[(int)(51)], (bririlin.unity.ui.Image)apdat_.resCom_.img[(int)(109)], (int)(11));
						}
					}
				}
			}
		}
		else if (i == 6)
		{
			int startX = x - 11;
			int startY = 28;
			int memberGapX = 30;
			for (int cnt = 0; cnt < 3; cnt++)
			{
				cx = startX + 19;
				cy = startY + 3 + 18 * cnt;
				if (cnt == 0)
				{
					cy = cy + 3;
				}
				else if (cnt == 1)
				{
					cy = cy + 6;
				}
				else if (cnt == 2)
				{
					cy = cy + 6;
				}
				int strCx = cx + PARAMI_GUESTCOMMENT_CNT_TOURNAMENTVICTORY;
				if (cnt == 0)
				{
					string strText = "会員TOP3";
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					g.DrawString(form.MyFormBase.LT(strText), (float)(strCx), (float)(cy), 2);
				}
				else if (cnt == 1)
				{
					for (int p = 0; p < 3; p++)
					{
						int eX = strCx - memberGapX + memberGapX * p;
						if (Jp() == true)
						{
							apdat_.DrawNumImage(g, 15, p + 1, eX - 1, cy + 1, 0, 4);
						}
						else
						{
							apdat_.DrawNumImage(g, 15, p + 1, eX - 1 + 5, cy + 1, 0, 4);
						}
						if (Jp() == true)
						{
							g.DrawImage(apdat_.resTennis_.img[(int)(123)], (float)(eX), (float)(cy + 1));
						}
					}
				}
				else if (cnt == 2)
				{
					int clipWidth = 100;
					int clipHeight = 19;
					// Portraits are drawn 23 px below the row and cut off by this clip.
					g.ClipRect(strCx - clipWidth / 2, cy - 5, clipWidth, clipHeight, true);
					for (int p = 0; p < 3; p++)
					{
						int windowCx = strCx - memberGapX + memberGapX * p;
						int windowCy = cy + 23;
						// Reads three consecutive uids starting at monthDispData_[6].
						data.PlayerData pData = data.PlayerData.GetPlayerDataFromUid(this.monthDispData_[(int)(6) + p]);
						int[] pImg = pData.GetGraphicsImgs(0);
						DrawDispPlayer(g, windowCx, windowCy, GetDispPlayer(), pData, pImg, 0, 2, 0, 0, 0);
					}
					g.PopClip();
				}
			}
		}
	}

	/// <summary>
	/// Indices 28, 29 and 31 add to their current value, 30 and 32 replace it, and any other index
	/// is ignored.
	/// </summary>
	public void SetMonthWindowParam(int paramIIndex, int value)
	{
		if (paramIIndex == 28 || paramIIndex == 29)
		{
			this.paramI_[paramIIndex] += value;
		}
		else if (paramIIndex == 30)
		{
			this.paramI_[paramIIndex] = value;
		}
		else if (paramIIndex == 31)
		{
			this.paramI_[paramIIndex] += value;
		}
		else if (paramIIndex == 32)
		{
			this.paramI_[paramIIndex] = value;
		}
	}

	/// <summary>
	/// Adds the monthly course fee of every type-1 character whose state is not 0 and whose
	/// guestParam_[5] is not negative. An empty list gives 0.
	/// </summary>
	public int GetMemberIncome()
	{
		int incomeValue = 0;
		for (int p = 0; p < playerDataList_.Size(); p++)
		{
			PlayerData playerData = (PlayerData)playerDataList_.ElementAt(p);
			if (playerData.charaType_ != 1 || playerData.state_ == 0)
			{
				continue;
			}
			if (playerData.guestParam_[5] < 0)
			{
				continue;
			}
			incomeValue += playerData.GetMonthCourseFee();
		}
		return incomeValue;
	}

	/// <summary>
	/// Every Player on the field that shares the dismissed member's uid is gathered first and
	/// removed afterwards, so clubManager.playerList_ is never changed while it is being scanned.
	/// </summary>
	public void Dismissal(PlayerData playerData)
	{
		ClubManager clubManager = ClubManager.GetInstance();
		if (dismissalPlayerList.Size() > 0)
		{
			dismissalPlayerList.RemoveAllElements();
		}
		for (int p = 0; p < clubManager.playerList_.Size(); p++)
		{
			Player pl = (Player)(clubManager.playerList_.ElementAt(p));
			if (pl.GetPlayerData().uid_ == playerData.uid_)
			{
				dismissalPlayerList.Add(pl);
			}
		}
		if (dismissalPlayerList.Size() > 0)
		{
			for (int q = 0; q < dismissalPlayerList.Size(); q++)
			{
				Player pl = (Player)(dismissalPlayerList.ElementAt(q));
				// A player still in a training area is first taken out of it, then tArea_ is
				// cleared, before the player is deleted from the club and dropped from
				// playerList_.
				if (pl.tArea_ != null)
				{
					pl.tArea_.ChangeState(2);
					pl.tArea_.paramI_[1] = PARAMI_GUESTCOMMENT_DATA_CLUBACTIVITY;
					pl.tArea_.ExitPractice(pl);
					pl.tArea_ = null;
				}
				pl.Delelte_fromClub();
				playerData.Finish_appear(pl);
				clubManager.playerList_.Remove(pl);
			}
		}
		for (int p = 0; p < clubManager.tAreaList_.Size(); p++)
		{
			TArea ta = (TArea)(clubManager.tAreaList_.ElementAt(p));
			// Walks backwards so RemoveElementAt does not shift the next entry into an index
			// already checked; every matching coach entry is removed, not just the first.
			for (int p2 = ta.belongCoatCoachList_.Size() - 1; p2 >= 0; p2--)
			{
				PlayerData pl = (PlayerData)(ta.belongCoatCoachList_.ElementAt(p2));
				if (pl.uid_ == playerData.uid_)
				{
					ta.belongCoatCoachList_.RemoveElementAt(p2);
				}
			}
		}
		// The member is dropped from both data lists last, after everything on the field that
		// refers to it is gone.
		memberPlayerDataList_.Remove(playerData);
		playerDataList_.Remove(playerData);
	}

	public ItemData GetPlayerDismissalItem(PlayerData p_data)
	{
		// Popularity per 30 points, limited to 1..10. Example: 95 gives 3, 0 gives 1, 400 gives
		// 10.
		int itemRank = AppData.Clamp(p_data.GetPopular() / 30, 1, 10);
		return GetItemFromRank(itemRank);
	}

	/// <summary>
	/// Rebuilds three pools from all items with a rank set (-1 means none): ranks rankKt-2..rankKt,
	/// everything up to rankKt, and everything up to rankKt+1. It draws from the first pool that is
	/// not empty, so the result is null only if all three are empty. The pools are shared member
	/// lists and are overwritten on each call.
	/// </summary>
	public ItemData GetItemFromRank(int rankKt)
	{
		if (panelPriceList_item.Size() > 0)
		{
			panelPriceList_item.RemoveAllElements();
		}
		if (panelPriceList_itemAll.Size() > 0)
		{
			panelPriceList_itemAll.RemoveAllElements();
		}
		if (panelPriceList_itemAll2.Size() > 0)
		{
			panelPriceList_itemAll2.RemoveAllElements();
		}
		for (int p = 0; p < apdat_.itemData_.Length; p++)
		{
			ItemData itemData = apdat_.itemData_[p];
			if (itemData.rankKickTarget_ == -1)
			{
				continue;
			}
			if (itemData.rankKickTarget_ == rankKt || itemData.rankKickTarget_ == rankKt - 1 || itemData.rankKickTarget_ == rankKt - 2)
			{
				panelPriceList_item.AddElement(itemData);
			}
			if (itemData.rankKickTarget_ <= rankKt)
			{
				panelPriceList_itemAll.AddElement(itemData);
			}
			if (itemData.rankKickTarget_ <= rankKt + 1)
			{
				panelPriceList_itemAll2.AddElement(itemData);
			}
		}
		ItemData dItem = null;
		if (panelPriceList_item.Size() > 0)
		{
			dItem = getDropItem(panelPriceList_item);
		}
		else if (panelPriceList_itemAll.Size() > 0)
		{
			dItem = getDropItem(panelPriceList_itemAll);
		}
		else
		{
			dItem = getDropItem(panelPriceList_itemAll2);
		}
		return dItem;
	}

	/// <summary>
	/// Picks one item at random, weighted by dropRateValue_. Returns null for an empty list and the
	/// first entry when every weight is 0.
	/// </summary>
	public ItemData getDropItem(java.util.Vector itemDataList)
	{
		if (itemDataList.Size() == 0)
		{
			return null;
		}
		int rateAll = 0;
		for (int p = 0; p < itemDataList.Size(); p++)
		{
			ItemData iData = (ItemData)(itemDataList.ElementAt(p));
			rateAll += iData.dropRateValue_;
		}
		if (rateAll == 0)
		{
			return (ItemData)(itemDataList.ElementAt(0));
		}
		int rateRr = game_soccer.GameUtil.Random(rateAll);
		// The draw is reduced by each weight until it falls below one. Example: weights 10, 30, 60
		// and a draw of 25 goes 25, then 15 < 30, so the second item is picked.
		for (int p = 0; p < itemDataList.Size(); p++)
		{
			ItemData iData = (ItemData)(itemDataList.ElementAt(p));
			if (rateRr < iData.dropRateValue_)
			{
				return iData;
			}
			else
			{
				rateRr = rateRr - iData.dropRateValue_;
			}
		}
		// Reached only if the draw is not covered by the summed weights.
		return (ItemData)(itemDataList.ElementAt(0));
	}

	/// <summary>
	/// gap is paramI_[24] minus the tournament rank. A gap of 0 or less gives 100, 1 gives the
	/// fixed middle rate, 2 gives 25, and 3 or more gives 10. Example: 5 - 2 = 3 gives 10.
	/// </summary>
	public int GetTournamentGradeRate(TournamentData tournamentData)
	{
		int rankResult = 100;
		int gapValue = this.paramI_[(int)(24)] - tournamentData.rank_;
		if (gapValue <= 0)
		{
			rankResult = 100;
		}
		else if (gapValue == 1)
		{
			rankResult = PARAMI_GUESTCOMMENT_DATA_CLUBACTIVITY;
		}
		else if (gapValue == 2)
		{
			rankResult = 25;
		}
		else
		{
			rankResult = 10;
		}
		return rankResult;
	}

	/// <summary>
	/// Sets up the bottom-bar effect. btmBar_ holds [0] active, [1] frame, [2] uid, [3] type, [4]
	/// old value, [5] new value, [6] amount added, [7] experience still to pay. [7] is written only
	/// for type 2. An unknown type records an old value of 0.
	/// </summary>
	public void Regist_btmBarEff(PlayerData playerData, int addType, int addValue)
	{
		int defValue = 0;
		if (addType == 0)
		{
			defValue = playerData.GetGuestParamValue(0);
		}
		else if (addType == 1)
		{
			defValue = playerData.GetGuestParamValue(1);
		}
		else if (addType == 2)
		{
			defValue = playerData.exp_;
		}
		else if (addType == 3)
		{
			defValue = playerData.GetParam(0, 5);
		}
		btmBar_[0] = 1;
		btmBar_[1] = 0;
		btmBar_[2] = playerData.uid_;
		btmBar_[3] = addType;
		btmBar_[4] = defValue;
		btmBar_[5] = defValue + addValue;
		btmBar_[6] = addValue;
		if (addType == 2)
		{
			btmBar_[7] = addValue;
		}
	}

	/// <summary>
	/// The frame counter in btmBar_[1] advances on every call, even while no effect is active.
	/// </summary>
	public void Update_btmBarEff()
	{
		this.btmBar_[1]++;
		if (btmBar_[0] == 1)
		{
			// For experience effects, the stored amount in btmBar_[7] is paid out gradually,
			// starting at the second-to-last BTMBAR_EFF_ANIME key and ending 5 frames before the
			// last one.
			if (btmBar_[3] == 2 && btmBar_[1] >= BTMBAR_EFF_ANIME[BTMBAR_EFF_ANIME.Length - 1 - 1] && btmBar_[7] > 0)
			{
				int cnt = btmBar_[1] - BTMBAR_EFF_ANIME[BTMBAR_EFF_ANIME.Length - 1 - 1];
				int max = BTMBAR_EFF_ANIME[BTMBAR_EFF_ANIME.Length - 1] - BTMBAR_EFF_ANIME[BTMBAR_EFF_ANIME.Length - 1 - 1] - 5;
				int remain = max - cnt;
				if (remain > 0)
				{
					PlayerData addPlayerData = data.PlayerData.GetPlayerDataFromUid(btmBar_[2]);
					if (addPlayerData != null)
					{
						// Pays about an equal share of what is left per remaining frame. The +1
						// keeps it moving when the rest is smaller than the frames left, and the
						// clamp stops it paying more than the rest. Example: 50 left, 10 frames
						// left gives 6. When remain reaches 1, the whole rest is paid.
						int add = AppData.ClampMax(btmBar_[7] / remain + 1, btmBar_[7]);
						addPlayerData.AddExp(add, true);
						btmBar_[7] -= add;
					}
				}
			}
			// Turns off and resets at the last animation key. Experience not yet paid by then
			// stays in btmBar_[7].
			if (btmBar_[1] >= BTMBAR_EFF_ANIME[BTMBAR_EFF_ANIME.Length - 1])
			{
				btmBar_[0] = 0;
				btmBar_[1] = 0;
			}
		}
	}

	public void Draw_btmBarEff(bririlin.unity.ui.Graphics g, int baseCx, int baseCy, int cnt, int add)
	{
		this.Draw_btmBarEff(g, baseCx, baseCy, cnt, add, 4);
	}

	public void Draw_btmBarEff(bririlin.unity.ui.Graphics g, int baseCx, int baseCy, int cnt, int add, int anchor)
	{
		int x = baseCx;
		// Lifts the number along a parabola that depends on cnt. The short overload uses anchor 4.
		int y = baseCy - (int)(game_soccer.GameUtil.GetParabolaValue(5f, 6, cnt));
		apdat_.Draw_plusValue(g, x, y, add, 15, anchor);
	}

	/// <summary>
	/// Unlock mode: sets all 32 bits of paramI_[27] and opens every category, item, sponsor,
	/// tournament, training, activity, course and combination. Every item also gets 10 more stock.
	/// </summary>
	public void OpenGameElement(int openMode)
	{
		for (int p = 0; p < 32; p++)
		{
			paramI_[27] = bririlin.unity.util.BitUtil.On(paramI_[27], 1 << p);
		}
		for (int p = 0; p < apdat_.categoryData_.Length; p++)
		{
			CategoryData cData = apdat_.categoryData_[p];
			cData.ChangeState(1);
		}
		for (int p = 0; p < apdat_.itemData_.Length; p++)
		{
			ItemData iData = apdat_.itemData_[p];
			iData.ChangeSellState(1);
			iData.AddItem(10);
			iData.restNum_ += 10;
		}
		for (int p = 0; p < apdat_.sponsorData_.Length; p++)
		{
			SponsorData sData = apdat_.sponsorData_[p];
			sData.ChangeState(1, false);
			sData.ChangeState(2, false);
		}
		for (int p = 0; p < apdat_.tournamentData_.Length; p++)
		{
			TournamentData tData = apdat_.tournamentData_[p];
			tData.ChangeState(2);
		}
		for (int p = 0; p < apdat_.trainingData_.Length; p++)
		{
			TrainingData tData = apdat_.trainingData_[p];
			tData.ChangeState(1);
		}
		if (openMode == 1)
		{
			// Mode 1 sets each training category's level to the highest elementLv_ found among its
			// trainings, or 0 if it has none.
			for (int p = 0; p < trainingCategory_.Length; p++)
			{
				int cnt = 0;
				for (int p2 = 0; p2 < apdat_.trainingData_.Length; p2++)
				{
					TrainingData tData = apdat_.trainingData_[p2];
					if (tData.elementIndex_ == p)
					{
						if (tData.elementLv_ > cnt)
						{
							cnt = tData.elementLv_;
						}
					}
				}
				trainingCategory_[p][0] = cnt;
			}
		}
		for (int p = 0; p < apdat_.clubActivityData_.Length; p++)
		{
			ClubActivityData cData = apdat_.clubActivityData_[p];
			cData.ChangeState(1);
		}
		for (int p = 0; p < apdat_.tenantData_.Length; p++)
		{
			TenantData tData = apdat_.tenantData_[p];
			// Tenants with root_ 0 or 14 are left closed.
			if (tData.root_ == 0 || tData.root_ == 14)
			{
				continue;
			}
			tData.ChangeState(1);
		}
		for (int p = 0; p < apdat_.practiceCourseData_.Length; p++)
		{
			PracticeCourseData pData = apdat_.practiceCourseData_[p];
			pData.ChangeState(1);
		}
		for (int p = 0; p < apdat_.trainingCombiData_.Length; p++)
		{
			TrainingCombiData tData = apdat_.trainingCombiData_[p];
			tData.ChangeState(1);
		}
		if (openMode == 0)
		{
			// none
		}
		else if (openMode == 1)
		{
			apdat_.AddMoney(10000000, 5);
			for (int p = 0; p < researchPoint_.Length; p++)
			{
				AddResearchPoint(p, 1000);
			}
			AddClubParam(30000, 0);
			AddClubParam(30000, 1);
			for (int p = 0; p < playerDataList_.Size(); p++)
			{
				PlayerData playerData = (PlayerData)(playerDataList_.ElementAt(p));
				if (playerData.charaType_ != 1)
				{
					continue;
				}
				playerData.ChangeState(1);
			}
			// Mode 1 adds a second batch of 10 to every item, on top of the one above.
			for (int p = 0; p < apdat_.itemData_.Length; p++)
			{
				ItemData iData = apdat_.itemData_[p];
				iData.AddItem(10);
				iData.restNum_ += 10;
			}
			for (int p = 0; p < memberPlayerDataList_.Size(); p++)
			{
				PlayerData playerData = (PlayerData)(memberPlayerDataList_.ElementAt(p));
				playerData.SetLv(30, true);
			}
		}
		if (openMode == 2)
		{
			OpenGameElementMax2();
		}
	}

	/// <summary>
	/// Needs at least one training area, since the modulo on area_cnt would divide by zero
	/// otherwise.
	/// </summary>
	public void OpenGameElementMax2()
	{
		ClubManager.APPEAR_MANY = true;
		ClubManager clubManager = ClubManager.GetInstance();
		paramI_[(int)(24)] = 6;
		AddResearchPoint(0, 2000);
		AddResearchPoint(1, 2000);
		AddResearchPoint(2, 2000);
		apdat_.AddMoney(50000, 5);
		clubManager.paramI_[4] = 5;
		// Site level is set before Update_clubSiteLv reads it.
		clubManager.Update_clubSiteLv(clubManager.paramI_[4]);
		int addPlayerNum = 20;
		for (int p = 0; p < addPlayerNum; p++)
		{
			PlayerData playerData = CreatePlayerDataScout(data.PlayerData.CreateUid(), apdat_.clubActivityData_[1]);
			AddPlayerDataList(playerData);
			AddMemberPlayerDataList(playerData);
			AppData.LogOut("■UserData.cs openGameMax() i = " + p + ", name = " + playerData.GetFullName() + ", uid = " + playerData.uid_);
			// Spreads the 20 new players over the areas starting at index 1. Example: with 3
			// areas, the first three go to 1, 2, 0.
			int area_cnt = (1 + p) % clubManager.tAreaList_.Size();
			TArea tArea = (TArea)(clubManager.tAreaList_.ElementAt(area_cnt));
			tArea.AddBelongCoatCoach(playerData);
			for (int j = 0; j < playerData.param_item_.Length; j++)
			{
				for (int k = 0; k < playerData.param_item_[j].Length; k++)
				{
					playerData.param_item_[j][k] = 2000;
				}
			}
			playerData.lv_ = 99;
			playerData.Update_param();
		}
		for (int p = 0; p < 7; p++)
		{
			PlayerData playerData2 = CreatePlayerDataScout_test(p, data.PlayerData.CreateUid(), apdat_.clubActivityData_[1]);
			AddPlayerDataList(playerData2);
			AddMemberPlayerDataList(playerData2);
		}
		// Only type-1 characters still in state 0 are changed, so the players created above are
		// included if they start at 0.
		for (int p = 0; p < playerDataList_.Size(); p++)
		{
			PlayerData playerData = (PlayerData)(playerDataList_.ElementAt(p));
			if (playerData.charaType_ != 1 || playerData.state_ != 0)
			{
				continue;
			}
			playerData.ChangeState(1);
			playerData.guestParam_[1] = 5;
			playerData.guestParam_[3] = 5;
		}
		for (int p = 0; p < clubManager.tAreaList_.Size(); p++)
		{
			TArea tArea = (TArea)(clubManager.tAreaList_.ElementAt(p));
			tArea.paramI_[10] = apdat_.practiceCourseData_.Length - 1;
		}
		for (int p = 0; p < this.tenants_.Length; p++)
		{
			if (p == 0)
			{
				continue;
			}
			// Tenant p gets data index p+4, capped at the last entry. Slot 0 is skipped.
			int tenantDataIndex = AppData.ClampMax(p + 1 + 3, apdat_.tenantData_.Length - 1);
			Tenant tenant = this.tenants_[p];
			TenantData tenantData = apdat_.tenantData_[tenantDataIndex];
			tenant.BuildTenant(tenantData.id_);
			tenant.ChangeState(1);
		}
		// Runs once, after all tenants are built, so the map reflects every change.
		apdat_.mapMain_.UpdateTenantMapcip();
		for (int p = 0; p < apdat_.teamData_.Length; p++)
		{
			TeamData teamData = apdat_.teamData_[p];
			teamData.paramI_[2] = 1;
			teamData.paramI_[4] = 1;
			teamData.paramI_[3] = 1;
		}
	}

	/// <summary>
	/// Spawns two groups at the first appear point. Then every club coach among all players is
	/// moved to a random spot inside area 0's court lines, 100 units in from them, and sent to join
	/// practice. Needs at least one area.
	/// </summary>
	public void SetPos_firstCoach()
	{
		ClubManager clubManager = ClubManager.GetInstance();
		for (int p = 0; p < 2; p++)
		{
			clubManager.SetAppearGuestAndCoachList(false);
			clubManager.Appear_oneGroup(MapMain.APPEAR_POINT[0], 0, true, false);
		}
		TArea tArea = (TArea)(clubManager.tAreaList_.ElementAt(0));
		for (int p = 0; p < clubManager.playerList_.Size(); p++)
		{
			Player pl = (Player)(clubManager.playerList_.ElementAt(p));
			if (pl.IsCharaTypeClubCoach() == false)
			{
				continue;
			}
			float koutX = game_soccer.GameUtil.RateConvert((float)game_soccer.GameUtil.Random(100), 0f, 99f, tArea.coatLinePos_[14].x_ + 100f, tArea.coatLinePos_[16].x_ - 100f, true);
			float koutZ = game_soccer.GameUtil.RateConvert((float)game_soccer.GameUtil.Random(100), 0f, 99f, tArea.coatLinePos_[15].z_ - 100f, tArea.coatLinePos_[0].z_ + 100f, true);
			pl.pos_.Set(koutX, 0.0f, koutZ);
			pl.SetHumanUseShelfInfo(new int[] { tArea.paramI_[4], tArea.paramI_[5] }, tArea);
			pl.ClearScript();
			pl.AddCommandJoinPractice();
		}
	}

	/// <summary>
	/// Mode 0 or 1 is returned as is. Mode 2 uses the team competition round 0..2. Any other mode
	/// or round gives 0.
	/// </summary>
	public int GetMatchType()
	{
		int round = Get_teamCompetitionRound();
		int result = 0;
		if (paramI_[(int)(1)] == 0)
		{
			result = 0;
		}
		else if (paramI_[(int)(1)] == 1)
		{
			result = 1;
		}
		else if (paramI_[(int)(1)] == 2)
		{
			if (round == 0)
			{
				result = 0;
			}
			else if (round == 1)
			{
				result = 1;
			}
			else if (round == 2)
			{
				result = 2;
			}
		}
		return result;
	}

	public main.AppData apdat_;
	public int[] btmBar_;
	public static int[] BTMBAR_EFF_ANIME;
	public java.util.Vector dismissalPlayerList;
	public static int[] DISPPLAYER_CLIPRECT_18_18;
	public static string[] element_name;
	public java.util.Vector memberPlayerDataList_;
	public int[] monthDispData_;
	public static int[] MWANIME_MEMBER;
	public static int[] MWANIME_NEXTSEASON;
	public java.util.Vector panelPriceList_item = new java.util.Vector();
	public java.util.Vector panelPriceList_itemAll = new java.util.Vector();
	public java.util.Vector panelPriceList_itemAll2 = new java.util.Vector();
	public int[] paramI_ = new int[64];
	public static int PARAMI_ASEVENT_NUM;
	public static int PARAMI_GUEST_DISCOVERNUM;
	public static int PARAMI_GUESTCOMMENT_CNT_TOURNAMENTVICTORY;
	public const int PARAMI_GUESTCOMMENT_DATA_CLUBACTIVITY = 50;
	public static int PARAMI_GUESTPARAMUP_FAIL_NUM;
	public static int PARAMI_MONTHWINDOW_STATE;
	public static int PARAMI_MONTHWINDOW_STATECNT;
	public java.util.Vector<data.PlayerData> playerDataList_;
	public static string[] RECORD_NAME;
	public static string[] RESEARCHP_NAME;
	public int[] researchPoint_;
	public game.Tenant[] tenants_;
	public data.PlayerData[] tournament_entryAry_;
	public java.util.Vector<int[]> tournamentResultList_;
	public int[][] trainingCategory_;

	public void AddClubParam(int p1, int p2)
	{
		throw new System.NotImplementedException();
	}

	public void AddMemberPlayerDataList(data.PlayerData p1)
	{
		throw new System.NotImplementedException();
	}

	public void AddPlayerDataList(data.PlayerData p1)
	{
		throw new System.NotImplementedException();
	}

	public void AddPlayLog(int p1, string p2)
	{
		throw new System.NotImplementedException();
	}

	public void AddResearchPoint(int p1, int p2)
	{
		throw new System.NotImplementedException();
	}

	public void AddTournamentRank()
	{
		throw new System.NotImplementedException();
	}

	public void BackFontSize(bririlin.unity.ui.Graphics g)
	{
		throw new System.NotImplementedException();
	}

	public bool ChPayResearchPoint(int p1, int p2)
	{
		throw new System.NotImplementedException();
	}

	public data.PlayerData CreatePlayerDataScout(int p1, data.ClubActivityData p2)
	{
		throw new System.NotImplementedException();
	}

	public data.PlayerData CreatePlayerDataScout_test(int p1, int p2, data.ClubActivityData p3)
	{
		throw new System.NotImplementedException();
	}

	public void Draw_colorRect(bririlin.unity.ui.Graphics g, int p1, int p2, int p3, int p4, int p5)
	{
		throw new System.NotImplementedException();
	}

	public void Draw_miniGame(bririlin.unity.ui.Graphics g, form.SubForm p1)
	{
		throw new System.NotImplementedException();
	}

	public void Draw_nameValueMeter(bririlin.unity.ui.Graphics g, int p1, int p2, int p3, int p4)
	{
		throw new System.NotImplementedException();
	}

	public void Draw_tournamentPointMeter(bririlin.unity.ui.Graphics g, int p1, int p2, int p3)
	{
		throw new System.NotImplementedException();
	}

	public static void DrawDispPlayer(bririlin.unity.ui.Graphics g, int p1, int p2, game.Player p3, data.PlayerData p4, int[] p5, int p6, int p7, int p8, int p9, int p10)
	{
		throw new System.NotImplementedException();
	}

	public static void DrawDispPlayer(bririlin.unity.ui.Graphics g, int p1, int p2, game.Player p3, data.PlayerData p4, int p5, int p6, int p7, int p8, int p9)
	{
		throw new System.NotImplementedException();
	}

	public static void DrawDispPlayer_clipRect(bririlin.unity.ui.Graphics g, int p1, int p2, game.Player p3, int[] p4)
	{
		throw new System.NotImplementedException();
	}

	public int Get_teamCompetitionRound()
	{
		throw new System.NotImplementedException();
	}

	public int GetClubActivityParam(int p1)
	{
		throw new System.NotImplementedException();
	}

	public game.Player GetDispPlayer()
	{
		throw new System.NotImplementedException();
	}

	public data.PlayerData GetHeroPlayerData()
	{
		throw new System.NotImplementedException();
	}

	public int GetLimitFontSize(bririlin.unity.ui.Graphics g, string p1, int p2, int p3, int p4)
	{
		throw new System.NotImplementedException();
	}

	public int getRecordInfo(int p1, int p2, bool p3)
	{
		throw new System.NotImplementedException();
	}

	public int getRecordMemberAddNum(int p1)
	{
		throw new System.NotImplementedException();
	}

	public data.TournamentGradeData GetTournamentGradeData()
	{
		throw new System.NotImplementedException();
	}

	public int GetTournamentPointMeterRate()
	{
		throw new System.NotImplementedException();
	}

	public bool IsMaxTournamentGrade()
	{
		throw new System.NotImplementedException();
	}

	public bool Jp()
	{
		throw new System.NotImplementedException();
	}

	public bool PayPoint(int p1, int p2, bool p3, bool p4, int p5)
	{
		throw new System.NotImplementedException();
	}

	public void PushFontSize(bririlin.unity.ui.Graphics g, int p1)
	{
		throw new System.NotImplementedException();
	}

	public static void SetDispPlayerData(game.Player p1, data.PlayerData p2, int p3, int p4, int p5, int p6, int p7)
	{
		throw new System.NotImplementedException();
	}

	public void SetJoinTournamentData(data.TournamentData p1)
	{
		throw new System.NotImplementedException();
	}

	public bool Update_miniGame(form.SubForm p1)
	{
		throw new System.NotImplementedException();
	}
}
}
