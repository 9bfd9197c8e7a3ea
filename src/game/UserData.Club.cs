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
		bririlin.unity.ui.Image img = apdat_.resTennis_.img[AppData.RESTENNIS_IMG_WINOBJ_SEASONREPORTBACK];
		int imgWidth = img.GetWidth();
		int imgHeight = img.GetHeight();
		x = 0;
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
		y = 23;
		if (i == 1 || i == 2 || i == 4 || i == 5 || i == 6)
		{
			g.DrawImage(img, x, y);
		}
		else
		{
			x = (int)(0 + iro);
			y = 23;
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
				int strCx = cx + 50;
				int strW = 0;
				if (cnt == 0)
				{
					// The rows read monthDispData_ as: 0 and 1 training results, 2 members, 3
					// member change, 4 revenue increase, 5 income, 6..8 uids of the top three
					// members.
					var strText = main.AppData.SEASON_NAME[apdat_.GetSeason(apdat_.save_.ints[2])] + "の練習成果";
					strW = font.StringWidth(strText);
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					g.DrawString(form.MyFormBase.LT(strText), strCx + strW / 2, cy, 4);
				}
				else if (cnt == 1 || cnt == 2)
				{
					form.SubForm.Draw_icon(g, cx, cy - 2, 19, cnt - 1);
					var strText = form.MyFormBase.LT(data.PlayerData.GUESTPARAMID_NAME_SHORT[cnt - 1]);
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					g.DrawString(strText, cx + 18, cy);
					int disV = 0;
					if (cnt == 1)
					{
						disV = monthDispData_[0];
					}
					else
					{
						disV = monthDispData_[1];
					}
					// A zero is drawn as a plain number, and anything else with a plus sign.
					if (disV == 0)
					{
						apdat_.DrawNumImage(g, 39, disV, cx + 93, cy + 1, 0, 4);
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
				int strCx = cx + 50;
				int strW = 0;
				if (cnt == 0)
				{
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					g.DrawString(form.MyFormBase.LT("会員情報"), strCx, cy, 2);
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
					g.DrawString(form.MyFormBase.LT(attString), cx, cy);
					if (cnt == 1)
					{
						int dispV = monthDispData_[3];
						if (dispV >= 0)
						{
							apdat_.Draw_plusValue(g, cx + 93 - 10 + 1, cy + 1, dispV, 39, 4);
						}
						else
						{
							// Draw_minusValue is given the absolute value here.
							apdat_.Draw_minusValue(g, cx + 93 - 10 + 1, cy + 1, java.lang.JMath.Abs(dispV), 51, 4);
						}
						apdat_.DrawSeb(g, cx + 93 - 9 + 1, cy + 2, apdat_.resCom_.seb[AppData.RESCOM_SEB_NUMBER08], apdat_.resCom_.img[AppData.RESCOM_IMG_NUMBER08], 18);
					}
					else if (cnt == 2)
					{
						int dispV = monthDispData_[5];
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
				int strCx = cx + 49;
				if (cnt == 0)
				{
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					if (Jp() == true)
					{
						g.DrawString(form.MyFormBase.LT("会員収入"), strCx, cy, 2);
					}
					else
					{
						PushFontSize(g, 9);
						g.DrawString(form.MyFormBase.LT("会員収入"), strCx + 2, cy + 1, 2);
						if (Jp() == false)
						{
							BackFontSize(g);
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
							eventNo = 44;
							talkNo = 1;
						}
						else
						{
							eventNo = 43;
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
						val = monthDispData_[2];
					}
					else if (cnt == 2)
					{
						val = monthDispData_[5];
					}
					if (Jp() == false)
					{
						PushFontSize(g, 9);
					}
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					g.DrawString(form.MyFormBase.LT(attText), cx, cy);
					if (Jp() == false)
					{
						BackFontSize(g);
					}
					if (cnt == 1)
					{
						apdat_.Draw_optionValue(g, cx + iX, cy + 1, val, 39, 4, 1, 18, 1);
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
				int strCx = cx + 49;
				if (cnt == 0)
				{
					string attString = form.MyFormBase.LT("<0>の入会者", main.AppData.SEASON_NAME[apdat_.GetSeason(apdat_.save_.ints[2])]);
					int iconFrameWidth = 20 + font.StringWidth(attString);
					int iconFrameNum = apdat_.GetSeason(apdat_.save_.ints[2]);
					apdat_.DrawSeb(g, strCx - iconFrameWidth / 2, cy - 3, apdat_.resCom_.seb[AppData.RESCOM_SEB_ICON_SEASON], apdat_.resCom_.img[AppData.RESCOM_IMG_ICON_SEASON], iconFrameNum);
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					g.DrawString(form.MyFormBase.LT(attString), strCx + iconFrameWidth / 2, cy, 4);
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
						attV = monthDispData_[3];
					}
					else
					{
						attV = monthDispData_[4];
					}
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					if (Jp() == true)
					{
						g.DrawString(form.MyFormBase.LT(attString), cx, cy);
					}
					else
					{
						PushFontSize(g, 9);
						g.DrawString(form.MyFormBase.LT(attString), cx, cy + 1);
						BackFontSize(g);
					}
					if (cnt == 1)
					{
						if (attV >= 0)
						{
							apdat_.Draw_plusValue(g, cx + iX - 10, cy + 1, attV, 39, 4);
							apdat_.DrawSeb(g, cx + iX - 9, cy + 1, apdat_.resCom_.seb[AppData.RESCOM_SEB_NUMBER08], apdat_.resCom_.img[AppData.RESCOM_IMG_NUMBER08], 18);
						}
						else
						{
							apdat_.Draw_minusValue(g, cx + iX - 10, cy + 1, java.lang.JMath.Abs(attV), 51, 4);
							apdat_.DrawSeb(g, cx + iX - 9, cy + 1, apdat_.resCom_.seb[AppData.RESCOM_SEB_NUMBER12], apdat_.resCom_.img[AppData.RESCOM_IMG_NUMBER12], 18);
						}
					}
					else if (cnt == 2)
					{
						if (Jp() == true)
						{
							if (attV >= 0)
							{
								apdat_.Draw_plusValue(g, cx + iX - 10, cy + 1, attV, 15, 4);
								apdat_.DrawSeb(g, cx + iX - 9, cy + 1, apdat_.resCom_.seb[AppData.RESCOM_SEB_NUMBER05], apdat_.resCom_.img[AppData.RESCOM_IMG_NUMBER05], 13);
							}
							else
							{
								apdat_.Draw_minusValue(g, cx + iX - 10, cy + 1, java.lang.JMath.Abs(attV), 51, 4);
								apdat_.DrawSeb(g, cx + iX - 9, cy + 1, apdat_.resCom_.seb[AppData.RESCOM_SEB_NUMBER12], apdat_.resCom_.img[AppData.RESCOM_IMG_NUMBER12], 13);
							}
						}
						else if (attV >= 0)
						{
							apdat_.Draw_plusValue(g, cx + iX - 10, cy + 1, attV, 15, 4);
							apdat_.DrawSeb(g, cx + iX - 9, cy + 1, apdat_.resCom_.seb[AppData.RESCOM_SEB_NUMBER05], apdat_.resCom_.img[AppData.RESCOM_IMG_NUMBER05], 11);
						}
						else
						{
							apdat_.Draw_minusValue(g, cx + iX - 10, cy + 1, java.lang.JMath.Abs(attV), 51, 4);
							apdat_.DrawSeb(g, cx + iX - 9, cy + 1, apdat_.resCom_.seb[AppData.RESCOM_SEB_NUMBER12], apdat_.resCom_.img[AppData.RESCOM_IMG_NUMBER12], 11);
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
				int strCx = cx + 49;
				if (cnt == 0)
				{
					string strText = "会員TOP3";
					g.SetColor(main.AppData.COLOR_STR_BLACK);
					g.DrawString(form.MyFormBase.LT(strText), strCx, cy, 2);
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
							g.DrawImage(apdat_.resTennis_.img[AppData.RESTENNIS_IMG_WND_ORDER], eX, cy + 1);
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
						data.PlayerData pData = data.PlayerData.GetPlayerDataFromUid(monthDispData_[6 + p]);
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
			paramI_[paramIIndex] += value;
		}
		else if (paramIIndex == 30)
		{
			paramI_[paramIIndex] = value;
		}
		else if (paramIIndex == 31)
		{
			paramI_[paramIIndex] += value;
		}
		else if (paramIIndex == 32)
		{
			paramI_[paramIIndex] = value;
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
	/// A month's turn, before the date moves on: the month's figures into monthDispData_ (as
	/// DrawMonthWindow reads them), the member income into the money, each facility's (on a
	/// lot, the courts, the stadium) income and research points added and its upkeep paid
	/// (booked under 施設), the month's challenge count cleared, and the month window up; a
	/// season's first month opens with the season window.
	/// </summary>
	public void NextMonth(bool newSeason)
	{
		System.Collections.Generic.List<PlayerData> members = new System.Collections.Generic.List<PlayerData>();
		for (int p = 0; p < playerDataList_.Size(); p++)
		{
			PlayerData playerData = playerDataList_.ElementAt(p);
			if (playerData.charaType_ == 1 && playerData.state_ != 0) members.Add(playerData);
		}
		members.Sort((a, b) => b.GetPopular() - a.GetPopular());
		int income = GetMemberIncome();
		SetMonthWindowParam(31, members.Count - paramI_[30]);
		SetMonthWindowParam(30, members.Count);
		SetMonthWindowParam(32, income - monthDispData_[5]);
		for (int p = 0; p < 5; p++) monthDispData_[p] = paramI_[28 + p];
		monthDispData_[5] = income;
		for (int p = 0; p < 3; p++) monthDispData_[6 + p] = p < members.Count ? members[p].uid_ : 0;
		record_[RECORD_MEMBER_ADD, apdat_.GetSeason()] += Math.Max(paramI_[31], 0);
		paramI_[28] = 0;
		paramI_[29] = 0;
		paramI_[31] = 0;
		apdat_.AddMoney(income, RECORD_MEMBER);
		System.Collections.Generic.List<TenantData> built = new System.Collections.Generic.List<TenantData>();
		foreach (Tenant tenant in tenants_) if (tenant.IsEnable()) built.Add(apdat_.tenantData_[tenant.tenantDataId_]);
		// The courts and the stadium stand on no lot: they count once while open.
		foreach (TenantData dat in apdat_.tenantData_) if (dat.IsTAreaOrStadiumTenant() && dat.state_ != 0) built.Add(dat);
		foreach (TenantData dat in built)
		{
			apdat_.AddMoney(dat.GetParam(0), RECORD_TENANT);
			apdat_.SubMoney(dat.GetParam(1), RECORD_TENANT);
			AddResearchPoint(0, dat.GetParam(2));
			AddResearchPoint(1, dat.GetParam(3));
		}
		paramI_[PARAMI_MONTH_CNT] = 0;
		paramI_[PARAMI_MONTHWINDOW_STATE] = newSeason ? 3 : 1;
		paramI_[PARAMI_MONTHWINDOW_STATECNT] = 0;
	}

	/// <summary>
	/// One frame of the month window: each state lasts its animation, then the next comes: the
	/// month's 1 and 2, or the season's 3, 5, 4 and 6 (6 only with three members to show).
	/// </summary>
	public void Update_monthWindow()
	{
		int state = paramI_[PARAMI_MONTHWINDOW_STATE];
		if (state == 0)
		{
			return;
		}
		int[] anime = state == 3 ? MWANIME_NEXTSEASON : MWANIME_MEMBER;
		if (++paramI_[PARAMI_MONTHWINDOW_STATECNT] < anime[anime.Length - 1])
		{
			return;
		}
		paramI_[PARAMI_MONTHWINDOW_STATECNT] = 0;
		paramI_[PARAMI_MONTHWINDOW_STATE] = state == 1 ? 2 : state == 3 ? 5 : state == 5 ? 4 : state == 4 && monthDispData_[8] != 0 ? 6 : 0;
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
					pl.tArea_.paramI_[1] = 50;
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
		int gapValue = paramI_[24] - tournamentData.rank_;
		if (gapValue <= 0)
		{
			rankResult = 100;
		}
		else if (gapValue == 1)
		{
			rankResult = 50;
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
		btmBar_[1]++;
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
		Draw_btmBarEff(g, baseCx, baseCy, cnt, add, 4);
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
		paramI_[24] = 6;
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
		for (int p = 0; p < tenants_.Length; p++)
		{
			if (p == 0)
			{
				continue;
			}
			// Tenant p gets data index p+4, capped at the last entry. Slot 0 is skipped.
			int tenantDataIndex = AppData.ClampMax(p + 1 + 3, apdat_.tenantData_.Length - 1);
			Tenant tenant = tenants_[p];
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

	// A new club's people: the table's players are its members and coach on court 0, its guests
	// wait to be met; the first coaches go onto the court.
	public void NewPeople()
	{
		ClubManager.NewClub();
		for (int p = 0; p < researchPoint_.Length; p++) researchPoint_[p] = START_RESEARCH_POINT;
		foreach (PlayerData pd in apdat_.initPlayerData_)
		{
			if (pd.charaType_ == 2) continue;
			pd.Update_param();
			AddPlayerDataList(pd);
			if (pd.charaType_ != 0) continue;
			AddMemberPlayerDataList(pd);
			ClubManager.GetInstance().tAreaList_.ElementAt(0).AddBelongCoatCoach(pd);
		}
		SetPos_firstCoach();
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
			SetPos_coach(pl, tArea);
		}
	}

	// The coach goes to a random spot on tArea's court, 100 in from its lines, and practises there.
	public void SetPos_coach(Player pl, TArea tArea)
	{
		float koutX = game_soccer.GameUtil.RateConvert((float)game_soccer.GameUtil.Random(100), 0f, 99f, tArea.coatLinePos_[14].x_ + 100f, tArea.coatLinePos_[16].x_ - 100f, true);
		float koutZ = game_soccer.GameUtil.RateConvert((float)game_soccer.GameUtil.Random(100), 0f, 99f, tArea.coatLinePos_[15].z_ - 100f, tArea.coatLinePos_[0].z_ + 100f, true);
		pl.pos_.Set(koutX, 0.0f, koutZ);
		pl.SetHumanUseShelfInfo(new int[] { tArea.paramI_[4], tArea.paramI_[5] }, tArea);
		pl.ClearScript();
		pl.AddCommandJoinPractice();
	}

	// The club screen follows the court screens: a coach whom its court no longer lists stops
	// practising, and each court's coaches practise on it, one not on the screen yet coming in.
	public void Update_coachPos()
	{
		ClubManager clubManager = ClubManager.GetInstance();
		for (int p = 0; p < clubManager.playerList_.Size(); p++)
		{
			Player pl = (Player)clubManager.playerList_.ElementAt(p);
			if (pl.command_ == Player.COMMAND_PRACTICE && pl.tArea_.belongCoatCoachList_.IndexOf(pl.playerData_) < 0) pl.tArea_.ExitPractice(pl);
		}
		for (int i = 0; i < clubManager.tAreaList_.Size(); i++)
		{
			TArea tArea = clubManager.tAreaList_.ElementAt(i);
			for (int c = 0; c < tArea.belongCoatCoachList_.Size(); c++)
			{
				PlayerData pd = (PlayerData)tArea.belongCoatCoachList_.ElementAt(c);
				Player pl = clubManager.GetPlayer(pd);
				if (pl == null) pl = clubManager.Appear(pd, MapMain.APPEAR_POINT[0]);
				if (pl.tArea_ != tArea || pl.command_ != Player.COMMAND_PRACTICE) SetPos_coach(pl, tArea);
			}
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
		if (paramI_[1] == 0)
		{
			result = 0;
		}
		else if (paramI_[1] == 1)
		{
			result = 1;
		}
		else if (paramI_[1] == 2)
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
	public int[] btmBar_ = new int[8];
	// The bottom-bar effect: the value pops up until the first key; experience is paid from the second.
	public static int[] BTMBAR_EFF_ANIME = { 6, 20, 50 };
	public java.util.Vector dismissalPlayerList = new java.util.Vector();
	// x, y, w and h of the face in a DrawDispPlayer_clipRect.
	public static int[] DISPPLAYER_CLIPRECT_18_18 = { 0, 0, 18, 18 };
	// The club's elements of GetClubActivityParam, by kind.
	public static string[] element_name = { "お客", "テニス熱", "知名度" };
	// The club's players (PlayerData of charaType_ 0).
	public java.util.Vector memberPlayerDataList_ = new java.util.Vector();
	public int[] monthDispData_ = new int[9];
	// The month window's keys: each member state lasts to the last; the season window (state 3)
	// slides in over the first two and out over the next two.
	public static int[] MWANIME_MEMBER = { 0, 6, 84, 90 };
	public static int[] MWANIME_NEXTSEASON = { 6, 18, 45, 57, 60 };
	public java.util.Vector panelPriceList_item = new java.util.Vector();
	public java.util.Vector panelPriceList_itemAll = new java.util.Vector();
	public java.util.Vector panelPriceList_itemAll2 = new java.util.Vector();
	public int[] paramI_ = new int[64];
	public const int PARAMI_ASEVENT_NUM = 43;
	public const int PARAMI_GUEST_DISCOVERNUM = 44;
	public const int PARAMI_GUESTCOMMENT_CNT_TOURNAMENTVICTORY = 49;
	public const int PARAMI_GUESTCOMMENT_DATA_CLUBACTIVITY = 50;
	// The match policy chosen on its screen (type 140), 0 to 3.
	public const int PARAMI_MATCH_POLICY = 60;
	public const int PARAMI_GUESTPARAMUP_FAIL_NUM = 51;
	public const int PARAMI_MONTHWINDOW_STATE = 39;
	public const int PARAMI_MONTHWINDOW_STATECNT = 40;
	// The club's players and guests.
	public java.util.Vector<data.PlayerData> playerDataList_ = new java.util.Vector<data.PlayerData>();
	// Rows of the money books, the kinds of AppData.AddMoney and SubMoney.
	public static string[] RECORD_NAME = { "大会", "会員", "スポンサー", "施設", "選手", "その他" };
	public const int RECORD_MEMBER = 1;
	public const int RECORD_SPONSOR = 2;
	public const int RECORD_TENANT = 3;
	// The year's books by season: [row * 2] income and [row * 2 + 1] expenses of each RECORD_NAME
	// row, and [RECORD_MEMBER_ADD] the members who joined.
	public int[,] record_ = new int[13, 4];
	private const int RECORD_MEMBER_ADD = 12;
	public static string[] RESEARCHP_NAME = { "満足ポイント", "練習ポイント", "アイデアポイント" };
	// Research points by kind (RESEARCHP_NAME).
	public int[] researchPoint_ = new int[3];
	private const int START_RESEARCH_POINT = 20;
	// The Player that draws characters from their data (GetDispPlayer).
	private Player dispPlayer_ = new Player();
	public game.Tenant[] tenants_;
	// The lots of a new club's grounds.
	private const int TENANT_NUM = 4;

	// A new club's lots, all vacant.
	public void NewTenants()
	{
		tenants_ = new Tenant[TENANT_NUM];
		for (int p = 0; p < TENANT_NUM; p++) tenants_[p] = new Tenant();
	}

	// The players in the tournament entry's slots (1, 2 or 4 by match form); null for an empty slot.
	public data.PlayerData[] tournament_entryAry_ = new data.PlayerData[4];
	// Each match played in a tournament (a team competition's round, its score the matches won): {match number, tournament index, team index, score, opponent's score, 1 won or 0}.
	public java.util.Vector<int[]> tournamentResultList_ = new java.util.Vector<int[]>();
	// The tournaments joined and not yet played, each {tournament index, the entry slots' uids (0 for an empty slot)}.
	public java.util.Vector<int[]> joinTournamentList_ = new java.util.Vector<int[]>();
	// Matches of the tournament being played so far (a team competition's round counts one).
	public int tournamentRound_;
	// Matches of a team competition's round (GetMatchType's three).
	public const int TEAM_MATCH_NUM = 3;
	// The team competition's matches of the round: played so far, and won by the club.
	public int teamCompetitionRound_;
	public int teamCompetitionWin_;
	// paramI_ slot of the tournament points toward the next grade.
	public const int PARAMI_TOURNAMENT_POINT = 25;
	// Each training category's level at [0], one a elementIndex_ of the trainings (0 to 2).
	public int[][] trainingCategory_ = { new int[1], new int[1], new int[1] };
	// What AddClubParam adds to the club's elements (element_name), by kind.
	public int[] clubParam_ = new int[3];

	public void AddClubParam(int value, int kind)
	{
		clubParam_[kind] += value;
	}

	public void AddMemberPlayerDataList(data.PlayerData playerData)
	{
		memberPlayerDataList_.Add(playerData);
	}

	public void AddPlayerDataList(data.PlayerData playerData)
	{
		playerDataList_.Add(playerData);
	}

	// A line of the play log (kind 7: tournament grade), kept in the debug log.
	public void AddPlayLog(int kind, string text)
	{
		main.AppData.LogOut(kind + " " + text);
	}

	public void AddResearchPoint(int type, int value)
	{
		researchPoint_[type] += value;
	}

	// The grade goes up, its points start again, and the tournaments of the new grade open.
	public void AddTournamentRank()
	{
		paramI_[24]++;
		paramI_[PARAMI_TOURNAMENT_POINT] = 0;
		for (int p = 0; p < apdat_.tournamentData_.Length; p++)
		{
			if (apdat_.tournamentData_[p].state_ == 0 && apdat_.tournamentData_[p].rank_ <= paramI_[24]) apdat_.tournamentData_[p].ChangeState(1);
		}
	}

	// One match of tournament td against team teamIndex, score the club's.
	public void AddTournamentResult(TournamentData td, int teamIndex, int score, int enemyScore)
	{
		bool win = score > enemyScore;
		tournamentResultList_.Add(new int[] { tournamentResultList_.Size() + 1, System.Array.IndexOf(apdat_.tournamentData_, td), teamIndex, score, enemyScore, win ? 1 : 0 });
		paramI_[win ? 14 : 15]++;
		if (win) td.userWinNum_++;
		tournamentRound_++;
	}

	// One match of the team competition's round against teamIndex; after its last the round is
	// recorded by matches won.
	public void AddTeamCompetitionResult(TournamentData td, int teamIndex, bool win)
	{
		if (win) teamCompetitionWin_++;
		if (++teamCompetitionRound_ < TEAM_MATCH_NUM) return;
		AddTournamentResult(td, teamIndex, teamCompetitionWin_, TEAM_MATCH_NUM - teamCompetitionWin_);
		teamCompetitionRound_ = teamCompetitionWin_ = 0;
	}

	public void BackFontSize(bririlin.unity.ui.Graphics g)
	{
		form.MyFormBase.BackFontSize(g);
	}

	public bool ChPayResearchPoint(int type, int cost)
	{
		return researchPoint_[type] >= cost;
	}

	// A new player modelled on a charaType_ 2 row of the table; consecutive uids take the models
	// in turn. The activity (the scouting) changes nothing here.
	public data.PlayerData CreatePlayerDataScout(int uid, data.ClubActivityData activity)
	{
		java.util.Vector models = new java.util.Vector();
		foreach (PlayerData pd in apdat_.initPlayerData_)
		{
			if (pd.charaType_ == 2) models.Add(pd);
		}
		PlayerData model = (PlayerData)models.ElementAt(uid % models.Size());
		PlayerData scout = new PlayerData();
		scout.uid_ = uid;
		scout.state_ = 1;
		scout.name_ = model.name_;
		scout.gender_ = model.gender_;
		scout.lv_ = model.lv_;
		scout.popular_ = model.popular_;
		scout.category_ = model.category_;
		scout.guestParam_ = (int[])model.guestParam_.Clone();
		scout.param_item_ = new int[][] { (int[])model.param_item_[0].Clone(), (int[])model.param_item_[1].Clone() };
		scout.Update_param();
		return scout;
	}

	// A scout modelled on the index-th model in turn, not on its uid's.
	public data.PlayerData CreatePlayerDataScout_test(int index, int uid, data.ClubActivityData activity)
	{
		PlayerData scout = CreatePlayerDataScout(index, activity);
		scout.uid_ = uid;
		return scout;
	}

	// A frame that blinks every 4 frames.
	public void Draw_colorRect(bririlin.unity.ui.Graphics g, int x, int y, int frame, int w, int h)
	{
		g.SetColor(frame % 8 < 4 ? main.AppData.COLOR_STR_RED : main.AppData.COLOR_STR_BLUE);
		g.DrawRect(x, y, w, h);
	}

	// The special lesson (type 160): MINIGAME_BALL_NUM balls cross the court one by one, and OK
	// hits the one in the middle zone. lesson.workI_: [0] the ball, [1] its frame, [2] the hits,
	// [3] 0 while it flies, then 1 hit or 2 missed for MINIGAME_PAUSE frames.
	private const int MINIGAME_BALL_NUM = 5;
	private const int MINIGAME_BALL_TIME = 45;
	private const int MINIGAME_PAUSE = 20;

	private static int MiniGameBallX(int frame)
	{
		return 30 + frame * 4;
	}

	public void Draw_miniGame(bririlin.unity.ui.Graphics g, form.SubForm lesson)
	{
		int[] w = lesson.workI_;
		g.SetColor(AppData.COLOR_STR_BLACK);
		g.DrawString(form.MyFormBase.LT("<0>球目  ヒット<1>", (w[0] + 1) + "\t" + w[2]), 120, 30, 2);
		g.DrawString(form.MyFormBase.LT("ボールが枠に来たらOK"), 120, 200, 2);
		g.SetColor(form.SubForm.SC_WINDOW_SELECT);
		g.FillRect(110, 100, 20, 40);
		if (w[3] == 0)
		{
			apdat_.DrawSeb(g, MiniGameBallX(w[1]), 116, apdat_.resTennis_.seb[AppData.RESTENNIS_SEB_TENNIS_BALL4], apdat_.resTennis_.img[AppData.RESTENNIS_IMG_TENNIS_BALL4], 0);
			return;
		}
		g.SetColor(AppData.COLOR_STR_BLACK);
		g.DrawString(form.MyFormBase.LT(w[3] == 1 ? "ナイスショット!" : "ミス…"), 120, 160, 2);
	}

	// A meter w wide of the club's name value, full at EVA_MAX.
	public void Draw_nameValueMeter(bririlin.unity.ui.Graphics g, int x, int y, int w, int value)
	{
		apdat_.DrawMeter(g, x, y, w, (w - 2) * AppData.ClampMax(value, AppData.EVA_MAX) / AppData.EVA_MAX, AppData.METERID_NAMEVALUE, false);
	}

	// A meter w wide of the points toward the next grade.
	public void Draw_tournamentPointMeter(bririlin.unity.ui.Graphics g, int x, int y, int w)
	{
		apdat_.DrawMeter(g, x, y, w, (w - 2) * GetTournamentPointMeterRate() / 100, main.AppData.METERID_TOURNAMENT_POINT, false);
	}

	// playerData's character standing on x, y: its GetGraphicsImgs parts (imgs) drawn over each
	// other. The placeholder art has one picture a part, so dir, size, motion, frame and eye pick
	// nothing.
	public static void DrawDispPlayer(bririlin.unity.ui.Graphics g, int x, int y, game.Player player, data.PlayerData playerData, int[] imgs, int dir, int size, int motion, int frame, int eye)
	{
		AppData apdat = form.MyFormBase.apdat_;
		bririlin.unity.ui.Image[] parts = { apdat.resTennisBodyLower_.img[imgs[0]], apdat.resTennisBodyUpper_.img[imgs[1]], apdat.resTennisHead_.img[imgs[2]] };
		foreach (bririlin.unity.ui.Image img in parts) g.DrawImage(img, x - img.GetWidth() / 2, y - img.GetHeight());
	}

	public static void DrawDispPlayer(bririlin.unity.ui.Graphics g, int x, int y, game.Player player, data.PlayerData playerData, int dir, int size, int motion, int frame, int eye)
	{
		DrawDispPlayer(g, x, y, player, playerData, playerData.GetGraphicsImgs(0), dir, size, motion, frame, eye);
	}

	// The face of player's data (SetDispPlayerData) inside rect of the spot x, y.
	public static void DrawDispPlayer_clipRect(bririlin.unity.ui.Graphics g, int x, int y, game.Player player, int[] rect)
	{
		g.ClipRect(x + rect[0], y + rect[1], rect[2], rect[3], true);
		g.DrawImage(form.MyFormBase.apdat_.resTennisHead_.img[player.playerData_.GetGraphicsImgs(0)[2]], x + rect[0], y + rect[1]);
		g.PopClip();
	}

	// The match of the team competition being played: 0 the first singles, 1 the doubles, 2 the second singles.
	public int Get_teamCompetitionRound()
	{
		return teamCompetitionRound_;
	}

	// The club's elements as its people make them: 0 the guests met, 1 the tennis heat (the
	// class levels of the guests met), 2 the members' popularity; on top of what AddClubParam added.
	public int GetClubActivityParam(int kind)
	{
		int value = clubParam_[kind];
		for (int p = 0; p < playerDataList_.Size(); p++)
		{
			PlayerData pd = playerDataList_.ElementAt(p);
			if (pd.charaType_ == 0 && kind == 2) value += pd.popular_;
			if (pd.charaType_ != 1 || pd.state_ == 0) continue;
			if (kind == 0) value++;
			if (kind == 1) value += pd.GetGuestParamLv(1);
		}
		return value;
	}

	public game.Player GetDispPlayer()
	{
		return dispPlayer_;
	}

	// The club's first member, who plays the sponsor negotiation and the special lesson.
	public data.PlayerData GetHeroPlayerData()
	{
		return (PlayerData)memberPlayerDataList_.ElementAt(0);
	}

	// The largest font size from size down to minSize at which text fits in width.
	public int GetLimitFontSize(bririlin.unity.ui.Graphics g, string text, int width, int size, int minSize)
	{
		PushFontSize(g, size);
		while (size > minSize && g.GetFont().StringWidth(text) > width)
		{
			size--;
			g.SetFontSize(size);
		}
		BackFontSize(g);
		return size;
	}

	// Books value under RECORD_NAME row `row` (income or expense) in this season.
	public void AddRecord(int row, int value, bool income)
	{
		record_[row * 2 + (income ? 0 : 1), apdat_.GetSeason()] += value;
	}

	// The year's books start again.
	public void ClearRecord()
	{
		record_ = new int[13, 4];
	}

	// A row's booked income or expenses in a season, or in the year for season -1.
	public int getRecordInfo(int row, int season, bool income)
	{
		return SumRecord(row * 2 + (income ? 0 : 1), season);
	}

	// The members who joined in a season, or in the year for season -1.
	public int getRecordMemberAddNum(int season)
	{
		return SumRecord(RECORD_MEMBER_ADD, season);
	}

	private int SumRecord(int index, int season)
	{
		int sum = 0;
		for (int s = 0; s < 4; s++)
		{
			if (season == -1 || season == s) sum += record_[index, s];
		}
		return sum;
	}

	public data.TournamentGradeData GetTournamentGradeData()
	{
		return apdat_.tournamentGradeData_[paramI_[24]];
	}

	// The points toward the next grade, 0 to 100; a grade that needs none is full.
	public int GetTournamentPointMeterRate()
	{
		int need = GetTournamentGradeData().point_;
		return need == 0 ? 100 : main.AppData.ClampMax(paramI_[PARAMI_TOURNAMENT_POINT] * 100 / need, 100);
	}

	// The last grade data row is the top grade.
	public bool IsMaxTournamentGrade()
	{
		return paramI_[24] >= apdat_.tournamentGradeData_.Length - 1;
	}

	public bool Jp()
	{
		return form.MyFormBase.Jp();
	}

	// cost research points of kind type; false, paying nothing, when there are too few. The
	// callers' flags and kind (false, true, 5) change nothing here.
	public bool PayPoint(int type, int cost, bool flag1, bool flag2, int kind)
	{
		if (!ChPayResearchPoint(type, cost)) return false;
		researchPoint_[type] -= cost;
		return true;
	}

	public void PushFontSize(bririlin.unity.ui.Graphics g, int size)
	{
		form.MyFormBase.PushFontSize(g, size);
	}

	// player stands for playerData from now; the look's numbers (0, 0, 1, 0, 100 at the one
	// caller) pick nothing in the placeholder art.
	public static void SetDispPlayerData(game.Player player, data.PlayerData playerData, int dir, int motion, int size, int frame, int scale)
	{
		player.playerData_ = playerData;
	}

	// The entry in tournament_entryAry_ plays td on its date, kept beside the other entries.
	public void SetJoinTournamentData(data.TournamentData td)
	{
		int[] entry = new int[1 + tournament_entryAry_.Length];
		entry[0] = System.Array.IndexOf(apdat_.tournamentData_, td);
		for (int i = 0; i < tournament_entryAry_.Length; i++) entry[i + 1] = tournament_entryAry_[i] == null ? 0 : tournament_entryAry_[i].uid_;
		joinTournamentList_.Add(entry);
	}

	// True once the last ball is over, with the prizes' screen (type 161) opened.
	public bool Update_miniGame(form.SubForm lesson)
	{
		int[] w = lesson.workI_;
		w[1]++;
		if (w[3] == 0)
		{
			bool ok = form.MyFormBase.canvas_.CheckKeyPulse(kfw.C.PAD_OK);
			if (ok || w[1] > MINIGAME_BALL_TIME)
			{
				w[3] = ok && System.Math.Abs(MiniGameBallX(w[1]) - 120) <= 10 ? 1 : 2;
				if (w[3] == 1) w[2]++;
				w[1] = 0;
			}
			return false;
		}
		if (w[1] < MINIGAME_PAUSE) return false;
		w[1] = 0;
		w[3] = 0;
		if (++w[0] < MINIGAME_BALL_NUM) return false;
		// The prizes, {kind, amount or item, count} as type 161 grants them: practice points for
		// each hit, and the first item for hitting every ball.
		int[] points = { 1, w[2] * 10, 0 };
		form.SubForm result = new form.SubForm(form.SubForm.TYPE_MINIGAME_RESULT);
		result.playerData_ = GetHeroPlayerData();
		result.value2_ = -1;
		result.value3_ = -1;
		result.valueArys = w[2] == MINIGAME_BALL_NUM ? new int[][] { points, new int[] { 3, 0, 1 } } : new int[][] { points };
		lesson.Push(result);
		return true;
	}
}
}
