/*
 * Draws the popup for the current type_ in one frame of SubForm, using a single if/else-if chain
 * in Draw_popups. Many types hand off to their own Draw_ helper. The tournament entry list, grade
 * approval, club activity, scouting, guest class list, sponsor negotiation and development
 * screens, mini game, point dialog and member info are laid out inline. Branches read form state
 * (select_, scrollValue_, page_, frame_, processStep_, workI_, value1_ to value3_, ary1) and data
 * on udat_ and apdat_. They register touch regions through surface.GameView.AddTouch, whose values
 * let input handling tell rows and buttons apart. Layout is centred on x 120, and full-width bands
 * are clipped to 240.
 */
namespace form {
    public partial class SubForm : MyFormBase, java.lang.JRunnable {
        private void Draw_popups(bririlin.unity.ui.Graphics g)
        {
            // Scratch coordinates shared by the branches: wx/wy usually hold a block origin and
            // cx/dw the item being drawn. They are reset to 0 on every call, so nothing carries
            // over from the previous frame.
            int wx = 0, wy = 0, cx = 0, dw = 0, iconX = 0, clipY = 0;
            // The font is fetched once with a null argument. Below it is used to measure string
            // widths (StringWidth, StringWidthF) so that text and icons can be centred or
            // end-aligned.
            bririlin.unity.ui.Font font = g.GetFont(null);
            // Branches with empty bodies, like this one, draw nothing for their type. Because the
            // chain still matches them, no later branch runs for that type.
            if (type_ == TYPE_EVENT_RANKUP)
            { // EVENT
            }
            else if (type_ == TYPE_EVENT_QUESTMATCH_VICTORY)
            {
            }
            else if (type_ == TYPE_EVENT_GETEXP_ALL)
            {
            }
            else if (type_ == TYPE_TOURNAMENT_P1_LIST)
            { // TOURNAMENT
                Draw_tournamentList(g);
            }
            else if (type_ == TYPE_TOURNAMENT_P2_INFO)
            {
                Draw_tournamentP2Info(g);
            }
            else if (type_ == TYPE_TOURNAMENT_P25_INFO_TOURNAMENT)
            {
                Draw_tournamentP25InfoTournament(g);
            }
            else if (type_ == TYPE_TOURNAMENT_P3_JOIN_LIST)
            {
                // The row count comes from matchForm_: 0 gives 1 row, 1 gives 2 and 2 gives 4. Any
                // other value leaves matchPlayerNum at 0, so the loop draws no rows and the
                // join-string table is never indexed.
                data.TournamentData tournamentData = tournamentData_;
                int matchPlayerNum = 0;
                if (tournamentData.matchForm_ == 0)
                { 
                    matchPlayerNum    = 1;
                }
                else if (tournamentData.matchForm_ == 1)
                { 
                    matchPlayerNum    = 2;
                }
                else if (tournamentData.matchForm_ == 2)
                {
                    matchPlayerNum    = 4;
                }
                // Window and list grow by 23 px per row, and winTop centres the window on y 120.
                // For 2 rows: winH = 112, listH = 54, winTop = 120 - 56 = 64, so the list box
                // spans y 101 to 155.
                int winH   = 66 + 23 * matchPlayerNum;
                int listH  = 8 + 23 * matchPlayerNum;
                int winTop = 120 - winH / 2;
                apdat_.DrawWindow(g, 208, winH, 0, MyFormBase.LT("出場選手を選択"));
                apdat_.DrawBox(g, 25, winTop + 16 + 21, 215, winTop + 16 + 21 + listH);
                wx         = 32;
                // Column headers sit 12 px above wy, which is winTop + 33; with winTop 64 they are
                // drawn at y 97.
                wy         = winTop + 8 + 17 + 20;
                dw         = wy - 12;
                g.SetColor(SC_WINDOW_BLUE);
                g.DrawString(MyFormBase.LT("試合"), 38, dw);
                g.DrawString(MyFormBase.LT("名前"), 98, dw);
                for (int i = 0; i < matchPlayerNum; i++)
                {
                    // Both tournament_entryAry_ and TOURNAMENTMATCHFORM_JOIN_STR[matchForm_] are
                    // indexed by row, so each needs at least matchPlayerNum entries. A null entry
                    // slot is drawn as a dashed name with no level or icons.
                    data.PlayerData playerData = udat_.tournament_entryAry_[i];
                    cx = wx;
                    // Row i sits at winTop + 51 + 23*i, using the same 23-px step as listH. With
                    // winTop 64, row 0 is at y 115 and row 1 at y 138.
                    dw = winTop + 14 + 17 + 20 + i * 23;
                    // The highlight bar and right-pointing finger go on the row whose index equals
                    // select_. The confirm button's select value of 99 matches no row, so no row
                    // is highlighted while the button is selected.
                    if (i == select_)
                    {
                        g.SetColor(SC_WINDOW_SELECT);
                        g.FillRect(cx + 4, dw + 4, 175, 16);
                        apdat_.resCom_.seb[main.AppData.RESCOM_SEB_FINGER_R].Draw(g, cx - 7 + 3, dw + 13, apdat_.resCom_.img, -1);
                    }
                    // Each row registers a 236-wide, 16-high touch strip starting 10 px left of cx
                    // (x 22). Its value is 131072 + i, so the handler can recover the row index by
                    // subtracting the same base.
                    surface.GameView.AddTouch(g, 11, (cx + 14) - 24, dw + 4, 236, 16, 131072 + i);
                    g.SetColor(SC_WINDOW_BLACK);
                    // Outside Japanese, the match label is drawn at font size 9 and 1 px lower.
                    // PushFontSize and BackFontSize wrap only that one call, the same pairing used
                    // throughout this method.
                    if (Jp())
                    {
                        g.DrawString(MyFormBase.LT(data.TournamentData.TOURNAMENTMATCHFORM_JOIN_STR[tournamentData.matchForm_][i]), (cx + 16 + 2) - 12, dw + 8 - 2);
                    }
                    else
                    {
                        PushFontSize(g, 9);
                        g.DrawString(MyFormBase.LT(data.TournamentData.TOURNAMENTMATCHFORM_JOIN_STR[tournamentData.matchForm_][i]), (cx + 16 + 2) - 12, dw + 8 - 1);
                        BackFontSize(g);
                    }
                    // iconOfsX moves the portrait, name and right-hand column 58 px right of the
                    // match label. Each of those x positions then subtracts a further 7 px.
                    int iconOfsX = 58;
                    Draw_iconBackCommon(g, (cx + iconOfsX) - 7, dw + 4);
                    if (playerData != null)
                    {
                        // The shared display-player object from udat_ is loaded with this row's
                        // player before the 18x18 clipped portrait is drawn from it. The set call
                        // must therefore come first.
                        game.UserData.SetDispPlayerData(udat_.GetDispPlayer(), playerData, 0, 0, 1, 0, 100);
                        game.UserData.DrawDispPlayer_clipRect(g, cx - 1 + iconOfsX - 7, dw + 2 - 1, udat_.GetDispPlayer(), game.UserData.DISPPLAYER_CLIPRECT_18_18);
                        g.SetColor(SC_WINDOW_BLACK);
                        if (MyFormBase.Jp())
                        {
                            g.DrawString(MyFormBase.LT(playerData.GetFullName()), (cx + 16 + 2 + iconOfsX) - 7, dw + 8 - 2);
                        }
                        else
                        {
                            PushFontSize(g, 10);
                            g.DrawString(MyFormBase.LT(playerData.GetFullName()), (cx + 16 + 2 + iconOfsX) - 7, dw + 8 - 1);
                            BackFontSize(g);
                        }
                        // value1_ selects the right-hand column. A value of 0 shows the player's
                        // level; any other value shows the category icon and the gender icon side
                        // by side.
                        if (value1_ == 0)
                        {
                            int lvX = cx + 122 + iconOfsX - 3;
                            int lvY = dw + 6;
                            int lv = playerData.lv_;
                            int langOfsX = 0;
                            // For the zh-CN language code the level label moves 5 px left. For
                            // levels of 100 or more it also shifts by UPARROW_ADDH. The number
                            // itself stays right-aligned to the same point.
                            if (bririlin.unity.util.Language.GetLanguageCode() == "zh-CN")
                                langOfsX = -5;
                            g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_WND_LV], (lvX - 33 + (lv >= 100 ? UPARROW_ADDH : 0) + langOfsX), lvY + 2);
                            apdat_.DrawNumImage(g, 40, lv, lvX, lvY, 0, 4);
                        }
                        else
                        {
                            Draw_icon(g, cx + 122 + iconOfsX - 15 - 2 - 15, dw + 3 + 2, 15, playerData.GetCategoryData().icon_);
                            Draw_icon(g, cx + 122 + iconOfsX - 15 - 2, dw + 2 + 1 + 2, 14, playerData.gender_);
                        }
                    }
                    else
                    {
                        g.SetColor(SC_WINDOW_BLACK);
                        g.DrawString(MyFormBase.LT("------------"), (cx + 16 + 2 + iconOfsX) - 7, dw + 8 - 2);
                    }
                }
                // Footer items are placed from the window bottom (120 + winH/2). The prompt goes 5
                // px above it and the button 17 px below it, so both follow the row count. With
                // winH 112 they sit at y 171 and 193.
                dw = 120 + winH / 2 - 27 + 21 + 1;
                g.SetColor(main.AppData.COLOR_STR_BLACK);
                g.DrawString(MyFormBase.LT("出場選手を選んでください"), 120, dw, 2);
                dw = 120 + winH / 2 - 27 + 21 + 23;
                // The confirm button counts as selected when select_ equals 99, a
                // value outside the row indices 0..3.
                Draw_btmButton(g, 120, dw, MyFormBase.LT("出場する"), 131171, select_ == 99);
            }
            else if (type_ == TYPE_TOURNAMENT_BATTLE_TROPHY)
            {
            }
            else if (type_ == TYPE_TOURNAMENT_GRADE_APPROVAL)
            {
                // The two grade-up conditions are read once as flags: index 0 for tournament
                // points and index 1 for the tournament condition on the second row. The meter
                // text, the marks and the final message all use these flags.
                bool upPoint  = data.TournamentGradeData.IsTournamentGradeUp(0);
                bool upRank   = data.TournamentGradeData.IsTournamentGradeUp(1);
                data.TournamentGradeData tournamentGradeData = udat_.GetTournamentGradeData();
                data.TournamentData trunamentData = null;
                // A tournamentDataId_ of -1 skips the lookup into apdat_.tournamentData_.
                // trunamentData then stays null, and the second condition row is given an empty
                // string.
                if (tournamentGradeData.tournamentDataId_ != -1)
                {
                    trunamentData = apdat_.tournamentData_[tournamentGradeData.tournamentDataId_];
                }
                // A grade record whose id_ is 0 is drawn by Draw_tournamentGradeApprovalFirst, and
                // the method returns at once. Nothing follows the if-chain, so returning here
                // skips no other drawing.
                bool no1      = tournamentGradeData.id_ == 0;
                if (no1)
                {
                    Draw_tournamentGradeApprovalFirst(g);
                    return;
                }
                bool isMaxGrade = udat_.IsMaxTournamentGrade();
                int drawWStart = 12;
                int drawHStart = 23;
                apdat_.DrawWindow(g, 228, 191, 0, MyFormBase.LT("大会ｸﾞﾚｰﾄﾞｱｯﾌﾟ"));
                wx    = drawWStart + 18;
                wy    = drawHStart + 32;
                g.DrawImage(apdat_.resEvent_.img[7], wx, wy);
                Draw_windowChara(g, 70, 0, 1, 0, wx + 30 + 35, wy + 63 + 12);
                // Half the meter comes from tournament points and half from the win condition,
                // both on 0..100; for example a point rate of 80 with the win met gives (4000 +
                // 5000) / 100 = 90.
                int meterRate = (udat_.GetTournamentPointMeterRate() * 50 + (upRank ? 1 : 0) * 5000) / 100;
                string fukidashiStr = string.Empty;
                // The bubble follows meterRate in bands: below 33, below 66, below 99, and 99 or
                // more. Without the second condition the meter peaks at 50, so only the first two
                // bands occur. With it met, a point rate of 60 gives (3000 + 5000) / 100 = 80, the
                // third band.
                if (meterRate < 33)
                {
                    fukidashiStr = "まだダメ";
                }
                else if (meterRate < 66)
                {
                    fukidashiStr = "がんばれ!";
                }
                else if (meterRate < 99)
                {
                    fukidashiStr = "もう少しだよ";
                }
                else
                {
                    fukidashiStr = "おめでとう!";
                }
                DrawFukidashi(g, MyFormBase.LT(fukidashiStr), wx + 30 + 35, wy + 63 + 12 - 37);
                // Both side characters get a motion count of 0 on every frame. Unlike the animated
                // scenes further down, nothing here advances them.
                int     motionCnt = 0;
                Draw_windowChara(g, 43, 0, 2, motionCnt, wx + 130 - 13, wy + 63 + 12);
                Draw_windowChara(g, 44, 0, 2, motionCnt, wx + 130 - 13 + 18, wy + 63 + 12);
                wx = drawWStart + 18 - 7;
                wy = drawHStart + 100 + 24 - 3;
                // The condition box is 215 wide and 43 high. It starts 11 px left of and 18 px
                // above the first text line, which leaves room for two rows spaced 18 px apart.
                apdat_.DrawBox(g, wx - 11, wy - 18, wx - 11 + 215, wy - 18 + 43);
                for (int i = 0; i < 2; i++)
                {
                    int strX = wx;
                    int strY = wy + 18 * i;
                    string str     = string.Empty;
                    if (i == 0)
                    {
                        str = "条件1:大会ﾎﾟｲﾝﾄ";
                    }
                    else if (i == 1 && trunamentData != null)
                    {
                        str = MyFormBase.LT("条件2:<co=0064FF><0></co>を優勝する", trunamentData.name_);
                    }
                    g.SetColor(main.AppData.COLOR_STR_BLACK);
                    if (MyFormBase.Jp())
                    {
                        g.DrawString2(MyFormBase.LT(str), strX, strY);
                    }
                    else
                    {
                        PushFontSize(g, 9);
                        g.DrawString2(MyFormBase.LT(str), strX, strY + 2);
                        BackFontSize(g);
                    }
                    if (i == 0)
                    {
                        // The point meter starts 4 px past the width of str, measured before LT
                        // translation. For en-US it is pulled 38 px further left. Its width is
                        // fixed at 52.
                        int meterX = strX + font.StringWidth(str) + 4;
                        if (bririlin.unity.util.Language.GetLanguageCode() != "en-US")
                        {
                            udat_.Draw_tournamentPointMeter(g, meterX, strY, 52);
                        }
                        else
                        {
                            udat_.Draw_tournamentPointMeter(g, meterX - 38, strY, 52);
                        }
                    }
                    // Each row ends with a mark at strX + 188: blue when its flag is set and red
                    // otherwise. Under En() the mark is drawn at font size 9.
                    bool met = i == 0 ? upPoint : upRank;
                    g.SetColor(met ? main.AppData.COLOR_STR_BLUE : main.AppData.COLOR_STR_RED);
                    string markStr = met ? "○" : "×";
                    if (En())
                    {
                        PushFontSize(g, 9);
                    }
                    g.DrawString(MyFormBase.LT(markStr), strX + 188, strY);
                    if (En())
                    {
                        BackFontSize(g);
                    }
                }
                wx = drawWStart + 18 - 7;
                wy = drawHStart + 100 + 24 + 44 - 3;
                apdat_.DrawBox(g, wx - 11, wy - 17, wx - 11 + 215, wy - 17 + 43);
                // upGrade needs both conditions. isMaxGrade is tested first, so at the top grade
                // the congratulation line is shown whatever the flags say.
                bool upGrade = upPoint && upRank;
                if (isMaxGrade)
                {
                    g.SetColor(main.AppData.COLOR_STR_BLACK);
                    g.DrawString(MyFormBase.LT("最高ﾗﾝｸおめでとう!!"), 120, wy, 2);
                }
                else if (upGrade)
                {
                    string headStr = "大会";
                    string tailStr = "にｸﾞﾚｰﾄﾞｱｯﾌﾟできます!";
                    // totalW spans head text, a 2-px gap, the 12-px grade icon, a 2-px gap and the
                    // tail text, and is centred on 120. If the head measures 24 and the tail 100,
                    // totalW is 140: head at x 50, icon at 76, tail ending at 190. Widths use the
                    // untranslated strings.
                    int totalW = font.StringWidth(headStr) + 2 + 12 + 2 + font.StringWidth(tailStr);
                    g.SetColor(main.AppData.COLOR_STR_BLACK);
                    if (bririlin.unity.util.Language.GetLanguageCode() != "en-US")
                    {
                        g.DrawString(MyFormBase.LT(headStr), 120 - totalW / 2, wy);
                        // The grade icon shown is paramI_[24] plus one, in icon set 18. The en-US
                        // branch uses the same value.
                        Draw_icon(g, 120 - totalW / 2 + (font.StringWidth(headStr) + 2), wy - 1, 18, udat_.paramI_[24] + 1);
                        g.DrawString(MyFormBase.LT(tailStr), 120 + totalW / 2, wy, 4);
                    }
                    else
                    {
                        // For en-US the head text is not drawn. The icon moves 124 px right of its
                        // usual place, and the tail is drawn at size 11, ending at x 180.
                        Draw_icon(g, 120 - totalW / 2 + (font.StringWidth(headStr) + 2) + 14 + 110, wy - 1, 18, udat_.paramI_[24] + 1);
                        PushFontSize(g, 11);
                        g.DrawString(MyFormBase.LT(tailStr), 180, wy + 1, 4);
                        BackFontSize(g);
                    }
                }
                else
                {
                    g.SetColor(main.AppData.COLOR_STR_BLACK);
                    g.DrawString(MyFormBase.LT("条件をみたしていません"), 120, wy, 2);
                }
                int btnY = wy + 16;
                string btnStr = string.Empty;
                // The button label depends only on isMaxGrade. When the grade can be raised and
                // when the conditions are not met, the same label is shown.
                if (isMaxGrade)
                {
                    btnStr    = "戻る";
                }
                else
                {
                    btnStr     = "ｸﾞﾚｰﾄﾞｱｯﾌﾟする!";
                }
                Draw_btmMsg_touch(g, MyFormBase.LT(btnStr), 120, btnY, true, true, 0);
            }
            else if (type_ == TYPE_EDIT)
            {
                Draw_editWindow(g, true);
            }
            else if (type_ == TYPE_MATCH_POLICY)
            {
                Draw_matchPolicy(g);
            }
            else if (type_ == TYPE_CLUBACTIVITY_LIST)
            {
                Draw_clubActivityList(g);
            }
            else if (type_ == TYPE_CLUBACTIVITY_INFO)
            {
                // The club activity detail checks clubActivityData.type_ twice. The first check
                // picks the character and bubble text; the second, after the description panel,
                // picks what fills the lower box. Types 6 and 7 have their own handling, and every
                // other type shares the default path.
                data.ClubActivityData clubActivityData = clubActivityData_;
                apdat_.DrawWindow(g, 228, 176, 0, MyFormBase.LT("クラブ活動"));
                apdat_.DrawBox(g, 12, 35 + 17, 227, 134);
                apdat_.DrawBox(g, 12, 136, 227, 205);
                string fukidashiStr = "任せて!";
                wx = 17;
                wy = 70;
                g.DrawImage(apdat_.resEvent_.img[8], wx, wy);
                // For type_ 6 the bubble changes when the extension level is at its maximum, or
                // when the next level is above the highest level currently allowed. Otherwise the
                // default text set above stays.
                if (clubActivityData.type_ == 6)
                { /*ExtensionClub*/
                    Draw_windowChara(g, 58, 0, 1, 0, wx + 36, wy + 63);
                    int ableMaxLv = data.ClubActivityData.GetAbleMaxExtensionLv();
                    int nextLv = data.ClubActivityData.GetNextExtensionLv();
                    if (data.ClubActivityData.IsExtensionLvMax())
                    {
                        fukidashiStr = "お腹いっぱい";
                    }
                    else if (nextLv > ableMaxLv)
                    {
                        fukidashiStr = "まだダメ";
                    }
                }
                else if (clubActivityData.type_ == 7)
                { /*CoachTalk*/
                    // Type 7 shows the form's playerData_ with its own graphics images, instead of
                    // a window character.
                    data.PlayerData player = playerData_;
                    int[] imgs = player.GetGraphicsImgs(0);
                    game.UserData.DrawDispPlayer(g, wx + 36, wy + 63, udat_.GetDispPlayer(), player, imgs, 1, 1, 0, 0, 0);
                    fukidashiStr = "やった!";
                }
                else
                {
                    Draw_windowChara_sebF(g, 44, 0, 1, 0, wx + 36, wy + 63);
                }
                wx = 90;
                wy = 66;
                // The description panel is a 133 x 75 outlined box at (90, 66). It holds the
                // activity name, centred at x 155, and the prepared text layout textLay_ drawn
                // below it in white.
                g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(68, 230, 255));
                g.DrawRect(wx, wy, 128 + 5, 75);
                g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(37, 170, 253));
                g.FillRect(wx + 1, wy + 1, 128 + 4, 74);
                g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(255, 232, 54));
                g.DrawString(MyFormBase.LT(clubActivityData.name_), 155f, 71f, 2);
                g.SetColor(SC_WINDOW_WHITE);
                textLay_.SetColor(SC_WINDOW_WHITE);
                textLay_.Draw(g, 95f, 88f, 0);
                wx = 17;
                wy = 70;
                // wx and wy are reset to the character position so that the bubble lines up with
                // the character drawn earlier. Because it is drawn after the panel, it lies on top
                // of it.
                DrawFukidashi(g, MyFormBase.LT(fukidashiStr), wx + 36, wy + 63 - 42);
                if (clubActivityData.type_ == 7)
                { /*CoachTalk*/
                    data.PlayerData player = playerData_;
                    // The course shown is GUESTPARAM_COURSE_NAME at the guest level plus one, one
                    // entry past the one the guest list shows for the same player. courseW is that
                    // name's width plus 20, so the right frame fits the text.
                    string courseName = data.PlayerData.GUESTPARAM_COURSE_NAME[player.GetGuestParamLv(1) + 1];
                    int boxX = 37;
                    int boxY = 159;
                    int costW  = 42;
                    int courseW = 20 + font.StringWidth(courseName);
                    g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(188, 229, 187));
                    g.DrawRect(boxX, boxY, costW - 1, 16);
                    g.DrawRect(boxX + 95, boxY, courseW - 1, 16);
                    g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(255, 250, 199));
                    g.FillRect(boxX + 1, boxY + 1, costW - 1 - 1, 16 - 1);
                    g.FillRect(boxX + 95 + 1, boxY + 1, courseW - 1 - 1, 16 - 1);
                    cx         = boxX + 10;
                    dw         = boxY + 3;
                    g.SetColor(SC_WINDOW_BLUE);
                    g.DrawString(MyFormBase.LT("費用"), cx, dw);
                    cx         = boxX + 42;
                    dw         = boxY + 1;
                    int cost = player.GetElevationCost();
                    // The cost is drawn in colour 39 when ChPayResearchPoint accepts this cost
                    // type and amount, and in 51 when it does not.
                    int costColor = udat_.ChPayResearchPoint(clubActivityData.costType_, cost) ? 39 : 51;
                    apdat_.Draw_researchPointNum(g, costColor, cx + 21, dw + 3, clubActivityData.costType_, cost, 4, 2);
                    g.SetColor(SC_WINDOW_BLACK);
                    cx = boxX + 95 + 10;
                    dw = boxY + 3;
                    g.SetColor(SC_WINDOW_BLUE);
                    g.SetColor(main.AppData.COLOR_STR_BLUE);
                    g.DrawString(MyFormBase.LT(courseName), cx, dw, 1);
                    Draw_clubActivityInfoBtm2(g);
                }
                else if (clubActivityData.type_ == 6)
                {
                    // Type 6 has three lower layouts. At the maximum extension level a notice and
                    // an acknowledge button are shown. When the next level is within the allowed
                    // maximum, the normal bottom rows are shown. Otherwise a line shows the
                    // tournament grade icon for nextLv, which is what the extension waits for.
                    int ableMaxLv = data.ClubActivityData.GetAbleMaxExtensionLv();
                    int nextLv = data.ClubActivityData.GetNextExtensionLv();
                    if (data.ClubActivityData.IsExtensionLvMax())
                    {
                        wx = 120;
                        wy = 162;
                        g.SetColor(main.AppData.COLOR_STR_BLACK);
                        g.DrawString(MyFormBase.LT("これ以上は拡張できません"), wx, wy, 2);
                        dw = wy + 25;
                        // The single acknowledge button is highlighted and touch-marked when
                        // select_ is 0.
                        Draw_btmMsg_touch(g, MyFormBase.LT("了解"), 120, dw, select_ == 0, select_ == 0, 0);
                    }
                    else if (nextLv <= ableMaxLv)
                    {
                        Draw_clubActivityInfoBtm1(g);
                        Draw_clubActivityInfoBtm2(g);
                    }
                    else
                    {
                        string headStr = MyFormBase.LT("大会ｸﾞﾚｰﾄﾞ");
                        string tailStr = MyFormBase.LT("で拡張できます");
                        // The message is centred as one unit: head text, a 12-px icon, 3 px, then
                        // the tail. The head starts at 120 - totalW/2, the icon 1 px after the
                        // head, and the tail is end-aligned at wx + totalW.
                        int totalW = font.StringWidth(headStr) + 12 + 3 + font.StringWidth(tailStr);
                        wx = 120 - totalW / 2;
                        wy = 162;
                        g.SetColor(main.AppData.COLOR_STR_BLACK);
                        g.DrawString(MyFormBase.LT(headStr), wx, wy);
                        Draw_icon(g, wx + (font.StringWidth(headStr) + 1), wy - 1, 18, nextLv);
                        g.DrawString(MyFormBase.LT(tailStr), wx + totalW, wy, 4);
                        dw = wy + 25;
                        Draw_btmMsg_touch(g, MyFormBase.LT("了解"), 120, dw, select_ == 0, select_ == 0, 0);
                    }
                }
                else
                {
                    Draw_clubActivityInfoBtm1(g);
                    Draw_clubActivityInfoBtm2(g);
                }
            }
            else if (type_ == TYPE_CLUBACTIVITY_SCOUT_CANDIDATE)
            {
                apdat_.DrawWindow(g, 228, 176, 0, MyFormBase.LT("選手勧誘"));
                apdat_.DrawBox(g, 12, 136, 227, 205);
                wx = 30;
                wy = 62;
                g.DrawImage(apdat_.resEvent_.img[35], wx, wy);
                dw = 131;
                // spread widens the candidate row as more candidates appear. RateConvert receives
                // the count with an input range of 3 to 5 and an output range of 0 to 10. leftX
                // and rightX sit 59 + spread px either side of 120; with spread 0 they are 61 and
                // 179.
                int spread = game_soccer.GameUtil.RateConvert(ary1.Size(), 3, 5, 0, 10, true);
                int leftX = 120 - (54 + spread) - 5;
                int rightX = 120 + (54 + spread) + 5;
                for (int i = 0; i < ary1.Size(); i++)
                {
                    data.PlayerData playerData = (data.PlayerData)ary1.ElementAt(i);
                    // From four candidates up, each index is spread between leftX and rightX.
                    // Fewer candidates use a fixed 53-px step centred on 120, because (leftX +
                    // rightX) / 2 is always 120. Three candidates give totalW 106 and x positions
                    // 67, 120 and 173.
                    if (ary1.Size() >= 4)
                    {
                        cx = game_soccer.GameUtil.RateConvert(i, 0, ary1.Size() - 1, leftX, rightX, true);
                    }
                    else
                    {
                        int totalW = (ary1.Size() - 1) * 53;
                        cx = (leftX + rightX) / 2 - totalW / 2 + 53 * i;
                    }
                    int motionPtn = 0;
                    // eyeType steps through 0 to 3, changing every 5 frames and repeating every
                    // 20.
                    int eyeType       = frame_ % 20 / 5;
                    if (workI_[2] > 0 && workI_[1] == i)
                    { /*SELECT_ANIME*/
                        // While workI_[2] is above 0 for the candidate at index workI_[1],
                        // animeCnt is the last WORKI_TRAINING_TOP_CHEEAR_ANIME entry minus
                        // workI_[2], so it rises as workI_[2] falls. Below threshold 0 and between
                        // thresholds 1 and 2 the candidate uses motion 7 with eye 1. Between
                        // thresholds 0 and 1, and after threshold 2, the defaults stay.
                        int animeCnt = WORKI_TRAINING_TOP_CHEEAR_ANIME[WORKI_TRAINING_TOP_CHEEAR_ANIME.Length - 1] - workI_[2];
                        if (animeCnt < WORKI_TRAINING_TOP_CHEEAR_ANIME[0])
                        {
                            motionPtn = 7;
                            eyeType = 1;
                        }
                        else if (animeCnt < WORKI_TRAINING_TOP_CHEEAR_ANIME[1])
                        {
                        }
                        else if (animeCnt < WORKI_TRAINING_TOP_CHEEAR_ANIME[2])
                        {
                            motionPtn = 7;
                            eyeType = 1;
                        }
                    }
                    // The head flag is set on the shared display-player object just for this draw
                    // and reset straight after. That way the next candidate drawn with the same
                    // object does not inherit it.
                    bool headFlag = motionPtn == 7 || select_ == i;
                    if (headFlag)
                    {
                        udat_.GetDispPlayer().setHeadFlag(1024);
                    }
                    game.UserData.DrawDispPlayer(g, cx, dw - 4, udat_.GetDispPlayer(), playerData, 2, 2, motionPtn, 0, eyeType);
                    if (headFlag)
                    {
                        udat_.GetDispPlayer().setHeadFlag();
                    }
                    Draw_icon(g, cx - 8, dw - 4 - 54, 15, playerData.GetCategoryData().icon_);
                    int lv        = playerData.lv_;
                    g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_WND_LV], cx + 2 - 19, dw + 1);
                    apdat_.DrawNumImage(g, 40, lv, cx + 2 - 19 + 29 - 5, dw - 2 + 1, 0, 2);
                    // Only the selected candidate gets the coloured frame (32 wide, based on
                    // frame_) and the downward finger above it.
                    if (select_ == i)
                    {
                        int rectW = 32;
                        udat_.Draw_colorRect(g, cx - rectW / 2, dw - 32, frame_, rectW - 1, 31);
                        apdat_.resCom_.seb[main.AppData.RESCOM_SEB_FINGER_D].DrawFrame(g, cx, dw - 32 - 14 + 3, apdat_.resCom_.img, 0, -1);
                    }
                    // Each candidate's touch area is 92 x 62, starting 46 px left of cx and 47 px
                    // above dw. Its value is 131072 plus the candidate index.
                    surface.GameView.AddTouch(g, 28, cx - 16 - 30, dw - 32 - 15, 92, 62, 131072 + i);
                }
                wy = 132;
                dw         = wy + 30 + 1;
                string msg = "候補の中から選択してください";
                // The hint line is centred as a unit: a 20-px icon slot plus the message width.
                // The icon sits at the left edge and the message is end-aligned at cx + msgW.
                int msgW = 20 + font.StringWidth(msg);
                cx     = 120 - msgW / 2;
                Draw_iconBackCommon(g, cx, dw - 2);
                Draw_icon(g, cx, dw - 2, 17, 44);
                g.SetColor(main.AppData.COLOR_STR_BLACK);
                g.DrawString(MyFormBase.LT(msg), cx + msgW, dw, 4);
                dw = wy + 30 + 18 + 2 + 3;
                // The finish button is chosen by the same select value 99 that is kept
                // apart from candidate indices.
                Draw_btmMsg_touchOne(g, MyFormBase.LT("選手勧誘を終了する"), dw, select_ == 99, select_ == 99 ? 2 : 0, main.AppData.COLOR_STR_BLACK, 99, true);
            }
            else if (type_ == TYPE_CLUBACTIVITY_COURSE_GUEST_LIST)
            { // CLUBACTIVITY
                // The guest class list has two pages over the same entries. page_ 0 shows class
                // and cost; page_ 1 shows guest parameter 1 with its icon. The title adds page_ +
                // 1 followed by "/2".
                apdat_.DrawWindow(g, 228, DEF_WSIZE_H1, 0, MyFormBase.LT("クラス昇格認定") + " " + (page_ + 1) + "/2");
                apdat_.DrawBox(g, 15, 55, 225, 201);
                Draw_titleBarArrow(g, 228, DEF_WSIZE_H1);
                wx = 20;
                wy = 63;
                dw = wy - 12;
                g.SetColor(SC_WINDOW_BLUE);
                g.DrawString(MyFormBase.LT("名前"), 36, dw);
                if (page_ == 0)
                {
                    g.DrawString(MyFormBase.LT("ｸﾗｽ"), 133, dw);
                    g.DrawString(MyFormBase.LT("費用"), 191, dw);
                }
                else
                {
                    iconX = 133;
                    Draw_icon(g, iconX, dw - 2, 19, 1);
                    g.DrawString(MyFormBase.LT(data.PlayerData.GUESTPARAMID_NAME[1]), iconX + 18, dw);
                }
                // Rows start at scrollValue_ and stop after six. Row r sits at y 69 + 23r. With
                // scrollValue_ 3 and ten entries, entries 3 to 8 are drawn.
                int loopCnt     = scrollValue_;
                for (; loopCnt < ary1.Size(); loopCnt++)
                {
                    int row = loopCnt - scrollValue_;
                    if (row >= 6)
                    {
                        break;
                    }
                    data.PlayerData playerData = (data.PlayerData)ary1.ElementAt(loopCnt);
                    cx     = wx;
                    dw     = 69 + row * 23;
                    // select_ holds the absolute entry index, not the visible row, so the
                    // highlight and finger stay on the same entry while the list scrolls.
                    if (loopCnt       == select_)
                    {
                        g.SetColor(SC_WINDOW_SELECT);
                        g.FillRect(cx + 14, dw + 4, 175 + 13, 16);
                    }
                    // Touch type 11 is used when the list holds more than six entries and 10
                    // otherwise. Each strip's value is 131072 plus the absolute entry index.
                    int touchType = ary1.Size() > 6 ? 11 : 10;
                    surface.GameView.AddTouch(g, touchType, cx + 14 - 24, dw + 4, 236, 16, 131072 + loopCnt);
                    Draw_iconBackCommon(g, cx, dw + 4);
                    game.UserData.SetDispPlayerData(udat_.GetDispPlayer(), playerData, 0, 0, 1, 0, 100);
                    game.UserData.DrawDispPlayer_clipRect(g, cx - 1, dw + 2 - 1, udat_.GetDispPlayer(), game.UserData.DISPPLAYER_CLIPRECT_18_18);
                    g.SetColor(SC_WINDOW_BLACK);
                    g.DrawString(MyFormBase.LT(playerData.GetFullName()), cx + 16 + 2, dw + 8 - 2);
                    if (page_ == 0)
                    {
                        // Page 0 reads the class name at the guest's current level and the cost
                        // from GetElevationCost, paid in research point type 0. Colour 39 means
                        // ChPayResearchPoint accepts the cost; 51 means it does not.
                        string courseName = data.PlayerData.GUESTPARAM_COURSE_NAME[playerData.GetGuestParamLv(1)];
                        g.SetColor(main.AppData.COLOR_STR_BLACK);
                        g.DrawString(MyFormBase.LT(courseName), cx + 100, dw + 8 - 2);
                        int cost = playerData.GetElevationCost();
                        int costType = 0;
                        int costColor = udat_.ChPayResearchPoint(costType, cost) ? 39 : 51;
                        apdat_.Draw_researchPointNum(g, costColor, cx + 195 + 3, dw + 7, costType, cost, 0, 4);
                    }
                    else if (page_ == 1)
                    {
                        apdat_.DrawNumImage(g, 39, playerData.GetGuestParamValue(1), cx + 195 + 3, dw + 7, 0, 4);
                    }
                    if (loopCnt       == select_)
                    {
                        apdat_.resCom_.seb[main.AppData.RESCOM_SEB_FINGER_R].Draw(g, cx - 7 + 3, dw + 13, apdat_.resCom_.img, -1);
                    }
                }
                dw = 216;
                g.SetColor(SC_WINDOW_BLUE);
                g.DrawString(MyFormBase.LT("認定するお客を選択してください"), 120, dw, 2);
                // The scroll bar is given scrollValue_, the last entry index and a visible count
                // of 6, matching the row limit above.
                apdat_.DrawVerticalScroll2(g, wx + 207, wy + 3, 3, 146, scrollValue_, ary1.Size() - 1, 6);
            }
            else if (type_ == TYPE_AS_EVENT_INFO)
            { // EVENT
                Draw_asEventInfo(g);
            }
            else if (type_ == TYPE_AS_EVENT_PRESENT_ITEM_TOP)
            {
                Draw_asEventPresentItemTop(g);
            }
            else if (type_ == TYPE_AS_EVENT_PRESENT_ITEM_SELECT)
            {
                Draw_asEventPresentItemSelect(g);
            }
            else if (type_ == TYPE_AS_EVENT_ANIME)
            {
                Draw_asEventAnime(g);
            }
            else if (type_ == TYPE_AS_EVENT_AFTER)
            {
                Draw_asEventAfter(g);
            }
            else if (type_ == TYPE_SPONSOR_LIST2)
            { // SPONSOR
                Draw_sponsorList2(g);
            }
            else if (type_ == TYPE_SPONSOR_EF2)
            {
                // wh adds 5 px to the window height. The box and the pictures move up by wh/2,
                // which integer division makes 2.
                int wh = 5;
                string str     = "スポンサー交渉";
                apdat_.DrawWindow(g, 228, 176 + wh, 0, MyFormBase.LT(str));
                apdat_.DrawBox(g, 12, 136 - wh / 2, 227, 136 - wh / 2 + 69 + wh);
                data.SponsorData sponsorData = sponsorData_;
                wx = 30;
                wy = 64 - wh / 2;
                g.DrawImage(apdat_.resEvent_.img[10], wx, wy);
                wx = 30;
                wy = 64 - wh / 2;
                int[] boardLT = new int[2];
                int[] boardRT = new int[2];
                int[] boardRB = new int[2];
                int[] boardLB = new int[2];
                // The board's corners are found by projecting 3D points (left or right x, height
                // 55 or 0, board z) through SetSponsorNegoScreenPos into int[2] screen pairs. The
                // outline and fill use top-left for the origin, top-right for the width and
                // bottom-left for the height.
                SetSponsorNegoScreenPos(new bririlin.unity.m3d4.util3d.Vector3D((float)SPONSORNEGO_GPOS_BOARD_LEFTX, 55, (float)SPONSORNEGO_GPOS_BOARD_Z), boardLT);
                SetSponsorNegoScreenPos(new bririlin.unity.m3d4.util3d.Vector3D((float)SPONSORNEGO_GPOS_BOARD_RIGHTX, 55, (float)SPONSORNEGO_GPOS_BOARD_Z), boardRT);
                SetSponsorNegoScreenPos(new bririlin.unity.m3d4.util3d.Vector3D((float)SPONSORNEGO_GPOS_BOARD_RIGHTX, 0, (float)SPONSORNEGO_GPOS_BOARD_Z), boardRB);
                SetSponsorNegoScreenPos(new bririlin.unity.m3d4.util3d.Vector3D((float)SPONSORNEGO_GPOS_BOARD_LEFTX, 0, (float)SPONSORNEGO_GPOS_BOARD_Z), boardLB);
                g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(73, 69, 66));
                g.DrawRect(boardLT[0] - 1, boardLT[1] - 1, boardRT[0] - boardLT[0] + 1, boardLB[1] - boardLT[1] + 1);
                g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(107, 179, 225));
                g.FillRect(boardLT[0], boardLT[1], boardRT[0] - boardLT[0], boardLB[1] - boardLT[1]);
                // The nine score cells use index j + i*3, from 0 to 8. In 1 << j + i*3 the
                // addition binds first, so cell 5 tests bit 5. A bit in workI_[45] gives colour
                // 15; a bit in workI_[46] overrides it with 51 because it is checked second. Cell
                // scores come from workI_[36 + index].
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        int scoreColor = 39;
                        if (bririlin.unity.util.BitUtil.Check(workI_[45], 1 << j + i * 3))
                        {
                            scoreColor = 15;
                        }
                        if (bririlin.unity.util.BitUtil.Check(workI_[46], 1 << j + i * 3))
                        {
                            scoreColor = 51;
                        }
                        int[] numImageRect = GetSponsorNegoScoreBoradRectData(j + i * 3);
                        g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(215, 224, 230));
                        g.DrawRect(numImageRect[0], numImageRect[1], numImageRect[2] - 1, numImageRect[3] - 1);
                        // Outside Japanese, each cell's score is drawn 1 px further left. Both
                        // cases centre it on the cell and 5 px above its middle.
                        if (MyFormBase.Jp())
                        {
                            apdat_.Draw_scoreValue(g, numImageRect[0] + numImageRect[2] / 2, numImageRect[1] + numImageRect[3] / 2 - 5, workI_[36 + j + i * 3], scoreColor, 2);
                        }
                        else
                        {
                            apdat_.Draw_scoreValue(g, numImageRect[0] + numImageRect[2] / 2 - 1, numImageRect[1] + numImageRect[3] / 2 - 5, workI_[36 + j + i * 3], scoreColor, 2);
                        }
                    }
                }
                // From phase 3 of workI_[15] on, a shot effect is drawn at the screen position of
                // workV3_[8]. The y adjustments -3 + 5 - 2 add up to zero.
                if (workI_[15] >= 3)
                {
                    SetSponsorNegoScreenPos(workV3_[8], sponsorNegoScreenPos);
                    apdat_.DrawSeb(g, sponsorNegoScreenPos[0], (sponsorNegoScreenPos[1] - 3) + 5 - 2, apdat_.resTennis_.seb[main.AppData.RESTENNIS_SEB_EF_SHOOT], apdat_.resTennis_.img[main.AppData.RESTENNIS_IMG_EF_SHOOT], 0);
                }
                data.PlayerData heroData = udat_.GetHeroPlayerData();
                int[] imgs = heroData.GetGraphicsImgs();
                SetSponsorNegoScreenPos(workV3_[9], sponsorNegoScreenPos);
                int motionPtn = 0;
                int eyeType2  = 0;
                int hanapetaType = 1;
                int ofsY = 0;
                // The hero's pose follows a priority order. While workI_[4] is 1, the stored
                // motion, eye and second style come from workI_[6], workI_[7] and workI_[5].
                // Otherwise, in phase 4 with workI_[19] at 100 or more and workI_[16] at 50 or
                // more, the win jump is used. In any other case the defaults stand.
                if (workI_[4] == 1)
                { /*BAD_SHOT*/
                    motionPtn = workI_[6];
                    eyeType2 = workI_[7];
                    hanapetaType = workI_[5];
                }
                else if (workI_[15] == 4 && workI_[19] >= 100 && workI_[16] >= 50)
                {
                    // The win jump count is workI_[16] minus 50 minus the last
                    // SPONSORNEGO_KUSUDAMA_OPEN_ANIME entry. WIN_CHA then supplies the motion at
                    // index 0, the y offset at 1 and the eye at 2.
                    SetWinCharaJumpTennis(workI_[16] - 50 - SPONSORNEGO_KUSUDAMA_OPEN_ANIME[SPONSORNEGO_KUSUDAMA_OPEN_ANIME.Length - 1], 5, 6, 8);
                    motionPtn = WIN_CHA[0];
                    eyeType2 = WIN_CHA[2];
                    ofsY = WIN_CHA[1];
                }
                game.UserData.DrawDispPlayer(g, sponsorNegoScreenPos[0], sponsorNegoScreenPos[1] + ofsY, udat_.GetDispPlayer(), heroData, 1, hanapetaType, motionPtn, 0, eyeType2);
                // The hero's bubble shows while workI_[9] is above 0, with text chosen by
                // workI_[8] from SPONSORNEGO_PLAYERFUKIDASHI and passed to DrawFukidashi without
                // LT.
                if (workI_[9] > 0)
                {
                    DrawFukidashi(g, SPONSORNEGO_PLAYERFUKIDASHI[workI_[8]], sponsorNegoScreenPos[0], sponsorNegoScreenPos[1] + ofsY - 42);
                }
                wx = 155;
                wy = 70 - wh / 2;
                ofsY = 0;
                // While workI_[10] is above 0, the sponsor is raised by a parabola built from
                // SPONSORNEGO_SPONSORJUMPPARAM. Its elapsed count is param [1] minus workI_[10],
                // so it runs forward as the counter falls.
                if (workI_[10] > 0)
                {
                    ofsY = -(int)game_soccer.GameUtil.GetParabolaValue(SPONSORNEGO_SPONSORJUMPPARAM[0], SPONSORNEGO_SPONSORJUMPPARAM[1], SPONSORNEGO_SPONSORJUMPPARAM[1] - workI_[10]);
                }
                // The result bubble, the bonus bubble and the talk bubble share one position above
                // the sponsor. When more than one applies in a frame, the later draw covers the
                // earlier one.
                if (workI_[15] == 4 && workI_[16] >= 50)
                {
                    string fstr = string.Empty;
                    if (workI_[19] >= 100)
                    {
                        fstr = "よろしく!";
                    }
                    else
                    {
                        fstr = "まだまだ";
                    }
                    DrawFukidashi(g, MyFormBase.LT(fstr), wx + 35, wy + 70 - 42);
                }
                if (workI_[12] > 0)
                {
                    DrawFukidashi(g, MyFormBase.LT("おまけだよ"), wx + 35, wy + 70 - 42);
                }
                // Talk bubbles appear in phase 2 while workI_[16] is below 30, and only for talk
                // counts 0 to 2. The first talk uses table row 0 and later ones row 1, with the
                // entry index taken from workI_[51 + talkCnt].
                if (workI_[15] == 2 && workI_[16] < 30)
                {
                    int talkCnt = workI_[17];
                    if (talkCnt < 3)
                    {
                        string fstr = string.Empty;
                        int talkType = talkCnt == 0 ? 0 : 1;
                        int talkIndex = workI_[51 + talkCnt];
                        fstr = SPONSORNEGO_SPONSOR_FUKIDASHI[talkType][talkIndex];
                        DrawFukidashi(g, MyFormBase.LT(fstr), wx + 35, wy + 70 - 42);
                    }
                }
                // The ball is clipped to the court picture area (x 30, y 42, 180 x 102). Its
                // frame-4 image is drawn at height 0 under the ball first, then the ball itself at
                // its 3D position.
                g.ClipRect(30f, 38f + 4, 180, 102f, true);
                if (workI_[0] == 1)
                { /*ATK_BALL*/
                    SetSponsorNegoScreenPos(new bririlin.unity.m3d4.util3d.Vector3D(workV3_[0].x_, 0, workV3_[0].z_), sponsorNegoScreenPos);
                    apdat_.DrawSeb(g, sponsorNegoScreenPos[0], sponsorNegoScreenPos[1], apdat_.resTennis_.seb[main.AppData.RESTENNIS_SEB_TENNIS_BALL4], apdat_.resTennis_.img[game.Ball.BALL_IMG_DATA[game.Ball.BALL_IMG_DATAINDEX]], 4);
                    SetSponsorNegoScreenPos(workV3_[0], sponsorNegoScreenPos);
                    // ballFrame cycles 0 to 3, changing every 4 frames.
                    int ballFrame = frame_ % 16 / 4;
                    apdat_.DrawSeb(g, sponsorNegoScreenPos[0], sponsorNegoScreenPos[1], apdat_.resTennis_.seb[main.AppData.RESTENNIS_SEB_TENNIS_BALL4], apdat_.resTennis_.img[game.Ball.BALL_IMG_DATA[game.Ball.BALL_IMG_DATAINDEX]], ballFrame);
                }
                g.PopClip();
                data.SponsorData.Draw_sponsorChara(g, sponsorData.charaIndex_, wx + 35, wy + 70 + ofsY);
                wx = 49;
                wy = 151 - wh / 2;
                g.SetColor(main.AppData.COLOR_STR_BLACK);
                if (MyFormBase.Jp())
                {
                  PushFontSize(g, 11);
                  g.DrawString(MyFormBase.LT("現在の得点"), wx, wy);
                  BackFontSize(g);
                }
                else
                {
                  PushFontSize(g, 9);
                  g.DrawString(MyFormBase.LT("現在の得点"), wx, wy + 1);
                  BackFontSize(g);
                }
                // The running score comes from workI_[49]. Once workI_[47] reaches 2, a plus value
                // from workI_[50] is drawn to its right.
                apdat_.Draw_scoreValue(g, wx + 100, wy + 1, workI_[49], 39, 4);
                if (workI_[47] >= 2)
                {
                    int shakeY = 0;
                    if (workI_[47] == 2 && workI_[50] > 0)
                    {
                        // In state 2 with a positive gain, the plus value lifts 3 px when
                        // workI_[48] % 18 / 3 is odd. Counts 3 to 5 and 9 to 11 raise it, while 0
                        // to 2 and 6 to 8 leave it level, so it bobs every 3 counts.
                        shakeY = workI_[48] % 18 / 3 % 2 == 1 ? -3 : 0;
                    }
                    apdat_.Draw_plusValue(g, wx + 140, wy + 1 + shakeY, workI_[50], 15, 4);
                }
                wx = 42;
                wy = 163;
                // The three attempt cells sit at x 42, 94 and 146. Each cell's header is drawn
                // first, and continue skips only the score when workI_[24 + i] is below 1. A taken
                // shot's board cell comes from workI_[20 + i] and uses the same score and colour
                // rules as the board.
                for (int i = 0; i < 3; i++)
                {
                    cx = wx + 52 * i;
                    dw = wy;
                    g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(168, 200, 164));
                    g.DrawRect(cx, dw, 51, 28);
                    g.DrawRect(cx, dw, 51, 12);
                    g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(250, 231, 180));
                    g.FillRect(cx + 1, dw + 1, 50, 11);
                    g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(248, 253, 250));
                    g.FillRect(cx + 1, dw + 12 + 1, 50, 14 + 1);
                    g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(112, 144, 103));
                    PushFontSize(g, 10);
                    g.DrawString(MyFormBase.LT("<0>回目", i + 1), cx + 26, dw + 2, 2);
                    BackFontSize(g);
                    int shotCnt = workI_[24 + i];
                    if (shotCnt < 1)
                    {
                        continue;
                    }
                    int boardIndex = workI_[20 + i];
                    int score = workI_[36 + boardIndex];
                    int scoreColor = 39;
                    if (bririlin.unity.util.BitUtil.Check(workI_[45], 1 << boardIndex))
                    {
                        scoreColor = 15;
                    }
                    if (bririlin.unity.util.BitUtil.Check(workI_[46], 1 << boardIndex))
                    {
                        scoreColor = 51;
                    }
                    apdat_.Draw_scoreValue(g, cx + 26, dw + 16, score, scoreColor, 2);
                }
                cx = 38;
                dw = 197;
                // A 20 x 21 clip shows only part of the window character beside the goal bubble,
                // which is 170 wide.
                g.ClipRect(cx - 20 + 1, dw - 20 + 17 + 2, 20, 21, true);
                Draw_windowChara_sebF(g, 44, 0, 1, 0, cx - 10 + 2, dw + 10 + 17 + 2);
                g.PopClip();
                apdat_.Draw_fukidashiBack2(g, cx + 2, dw - 3, 170);
                g.SetColor(SC_WINDOW_BLACK);
                if (MyFormBase.Jp())
                {
                    g.DrawString2(MyFormBase.LT("合計100点獲得で契約成功!!"), cx + 8 + 5, dw + 2, 1);
                }
                else
                {
                    PushFontSize(g, 10);
                    g.DrawString2(MyFormBase.LT("合計100点獲得で契約成功!!"), cx + 8 + 3, dw + 2, 1);
                    BackFontSize(g);
                }
                // The bottom cursor uses the same condition as the result bubble: phase 4 with
                // workI_[16] at 50 or more. Its count starts at 0 from that point.
                if (workI_[15] == 4 && workI_[16] >= 50)
                {
                    Draw_btmCursor(g, 217, 210 - 2, workI_[16] - 50);
                }
                // A type 5 touch is registered without a rectangle, alongside any regions drawn by
                // the helpers called above.
                surface.GameView.AddTouch(5, 65556);
            }
            else if (type_ == TYPE_SPONSOR_GET_FAVORABILITY)
            {
                // A winTopOf of -45 shrinks the window to 131 high. The box starts at y 73,
                // because -45 / 2 truncates to -22, and is 109 high.
                int winTopOf = -45;
                apdat_.DrawWindow(g, 228, 176 + winTopOf, 0, MyFormBase.LT("カップ戦"));
                apdat_.DrawBox(g, 12, 51 - winTopOf / 2, 227, 51 - winTopOf / 2 + 154 + winTopOf);
                wx            = 100;
                wy            = 107;
                data.SponsorData sponsorData      = sponsorData_;
                // workI_ holds the values from before the gain: level at [3], exp at [4], gain at
                // [5] and the jump count at [6].
                int beforeLv       = workI_[3];
                int beforeExp       = workI_[4];
                int gainExp             = workI_[5];
                int jump             = -(int)game_soccer.GameUtil.GetParabolaValue(6, 6, workI_[6]);
                string fstr             = "ありがとう!";
                // When value2_ equals TYPE_SPONSOR_EF2 and value3_ is 0, the sponsor does not jump
                // and shows a different bubble text.
                if (value2_ == TYPE_SPONSOR_EF2 && value3_ == 0)
                {
                    jump = 0;
                    fstr = "もうひとこえ!";
                }
                cx = wx + -28;
                dw = wy + 35;
                data.SponsorData.Draw_sponsorChara(g, sponsorData.charaIndex_, cx, dw + jump, true);
                // processStep_ stages the screen: from step 1 the gain value appears, from step 4
                // the bubble, and after step 4 the acknowledge message.
                if (processStep_       >= 4)
                {
                    DrawFukidashi(g, MyFormBase.LT(fstr), cx, dw - 40 + jump);
                }
                g.SetColor(main.AppData.COLOR_STR_BLACK);
                g.DrawString(MyFormBase.LT(sponsorData.name_), cx - 42, dw + 8);
                cx = wx + 68;
                dw = wy + 2;
                g.SetColor(main.AppData.COLOR_STR_BLACK);
                g.DrawString(MyFormBase.LT("好感度"), cx - 40, dw);
                g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_WND_LV], cx + 2, dw + 1);
                // A level of 999 shows an image in place of the number.
                if (beforeLv       == 999)
                {
                    g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_WND_MAX], cx + 19 + 2, dw + 2 + 1);
                }
                else
                {
                    apdat_.DrawNumImage(g, 40, beforeLv, cx + 29 + 2, dw - 2 + 1, 0, 2);
                }
                int meterW = 64 + 24;
                int meterInnerW = meterW - 2;
                // The meter fill is RateConvert of the pre-gain exp over 0 to the next level-up
                // requirement, mapped to 0 to 86 (meterW minus 2). The meter itself is drawn 88
                // wide.
                int meterValue = game_soccer.GameUtil.RateConvert(beforeExp, 0, data.SponsorData.GetNextLvUpExp(beforeLv, sponsorData.lvUpDifficult_), 0, meterInnerW, true);
                apdat_.DrawMeter(g, cx - 42, dw + 25, meterW, meterValue, 1, false);
                if (processStep_       >= 1)
                {
                    int plusOfsX = 0;
                    if (processStep_ == 1)
                    {
                        // During step 1 the plus value slides from 24 px left to its place, eased
                        // over ANIME_SPONSOR_GET_FAVORABILITY[1] frames counted by
                        // processStepCnt_.
                        plusOfsX = bririlin.unity.graph.Graph.Easing(-24, 0, ANIME_SPONSOR_GET_FAVORABILITY[processStep_], processStepCnt_, 80);
                    }
                    apdat_.Draw_plusValue(g, cx - 2 + 48 + plusOfsX, dw + 1 + 25 + 7, gainExp, 39, 4);
                }
                if (processStep_       > 4)
                {
                    dw = wy + 64;
                    Draw_btmMsg(g, MyFormBase.LT("了解"), dw);
                }
            }
            else if (type_ == TYPE_SPONSOR_DEVELOP_TOP)
            { // SPONSOR
                // A winTopOf of 18 grows the window to 194 high and shifts the box up by 9.
                int winTopOf = 18;
                apdat_.DrawWindow(g, 228, 176 + winTopOf, 0, MyFormBase.LT("スポンサー"));
                apdat_.DrawBox(g, 12, 51 - winTopOf / 2 + 1, 227, 52 - winTopOf / 2 + 154 + winTopOf);
                wx            = 100;
                wy            = 68;
                data.SponsorData sponsorData      = sponsorData_;
                int lv          = sponsorData.lv_;
                int exp           = sponsorData.exp_;
                string fstr             = "こんにちは!";
                cx = wx + -28;
                dw = wy + 35;
                data.SponsorData.Draw_sponsorChara(g, sponsorData.charaIndex_, cx, dw, true);
                DrawFukidashi(g, MyFormBase.LT(fstr), cx, dw - 40);
                g.SetColor(main.AppData.COLOR_STR_BLACK);
                g.DrawString(MyFormBase.LT(sponsorData.name_), cx - 42, dw + 8);
                cx = wx + 68;
                dw = wy + 2;
                g.SetColor(main.AppData.COLOR_STR_BLACK);
                g.DrawString(MyFormBase.LT("好感度"), cx - 40, dw);
                g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_WND_LV], cx + 2, dw + 1);
                if (lv          == 999)
                {
                    g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_WND_MAX], cx + 19 + 2, dw + 2 + 1);
                }
                else
                {
                    apdat_.DrawNumImage(g, 40, lv, cx + 29 + 2, dw - 2 + 1, 0, 2);
                }
                int meterW = 64 + 24;
                int meterInnerW = meterW - 2;
                int meterValue = game_soccer.GameUtil.RateConvert(exp, 0, data.SponsorData.GetNextLvUpExp(lv, sponsorData.lvUpDifficult_), 0, meterInnerW, true);
                apdat_.DrawMeter(g, cx - 42, dw + 25, meterW, meterValue, 1, false);
                cx = wx + 68 - 135;
                dw = wy + 100 - 96 + 49;
                apdat_.DrawBox(g, cx, dw, cx + 166, dw + 40);
                g.SetColor(main.AppData.COLOR_STR_BLACK);
                // textLay_ is drawn as it was prepared on the form; this branch only places it 6
                // px right of and 18 px below the box corner.
                textLay_.Draw(g, cx + 6, dw + 18);
                g.SetColor(main.AppData.COLOR_STR_BLACK);
                g.DrawString("商品開発をしますか", 120, dw + 50 + 11, 2);
                int btnOfsX = 50;
                // The two buttons sit 50 px either side of 120 and are highlighted for select_ 0
                // and 1. Their labels are drawn without LT.
                Draw_btmMsg_touch(g, "開発する", 120 - btnOfsX, dw + 82, select_ == 0, select_ == 0, 0);
                Draw_btmMsg_touch(g, "商品一覧", 120 + btnOfsX, dw + 82, select_ == 1, select_ == 1, 1);
            }
            else if (type_ == TYPE_SPONSOR_DEVELOP_LIST)
            {
                Draw_sponsorDevelopList(g);
            }
            else if (type_ == TYPE_SPONSOR_DEVELOP_DEVELOP || type_ == TYPE_SPONSOR_DEVELOP_RESULT)
            {
                data.SponsorData sponsorData      = sponsorData_;
                data.ItemData itemData      = itemData_;
                // An item with typeItem_ 0 uses the racket grow ranks and the racket sprite set
                // (seb 29, image 37). Other items use the base ranks with seb 30 and image 38.
                bool isRacket     = itemData.typeItem_ == 0;
                int winTopOf = 20;
                int pointCost = 0;
                if (type_ == TYPE_SPONSOR_DEVELOP_DEVELOP)
                {
                    // In develop mode pointCost is the sum of workI_[0] to workI_[5], the points
                    // given to each parameter. For allocations of 2, 0, 3, 0, 0, 1 it is 6.
                    for (int i = 0; i < 6; i++)
                    {
                        pointCost += workI_[i];
                    }
                }
                apdat_.DrawWindow(g, 228, DEF_WSIZE_H1 + winTopOf, 0, MyFormBase.LT("スポンサー"), 0, false);
                apdat_.DrawBox(g, 15, 38 - winTopOf / 2, 225, 38 - winTopOf / 2 + 163 + winTopOf);
                if (type_ == TYPE_SPONSOR_DEVELOP_DEVELOP)
                {
                    wx = 30;
                    wy = 40;
                    cx = wx;
                    dw = wy + 10;
                    // A 16 x 15 clip around the name line shows only the top part of the sponsor
                    // character as a small portrait.
                    g.ClipRect(cx - 2, dw, 10 + 6, 16 - 1, true);
                    data.SponsorData.Draw_sponsorChara(g, sponsorData.charaIndex_, cx + 6, dw + 26, true);
                    g.PopClip();
                    g.SetColor(main.AppData.COLOR_STR_BLACK);
                    g.DrawString(MyFormBase.LT(sponsorData.name_), cx + 15 + 2, dw + 2);
                    g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_WND_LV], cx + 2 + 134, dw + 3);
                    if (sponsorData.lv_       == 999)
                    {
                        g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_WND_MAX], cx + 19 + 2 + 134, dw + 2 + 3);
                    }
                    else
                    {
                        apdat_.DrawNumImage(g, 40, sponsorData.lv_, cx + 29 + 2 + 134, dw - 2 + 3, 0, 2);
                    }
                    string ttl    = MyFormBase.LT("<0>を開発します", itemData.name_);
                    // The title line is centred as a 20-px icon slot plus the width of the
                    // translated title.
                    int wttlW = 20 + font.StringWidth(ttl);
                    cx         = 120 - wttlW / 2;
                    dw         = wy + 30;
                    Draw_iconBackCommon(g, cx, dw);
                    Draw_icon(g, cx, dw, 13, itemData.id_);
                    g.SetColor(main.AppData.COLOR_STR_BLACK);
                    g.DrawString(MyFormBase.LT(ttl), cx + 20, dw + 2);
                    cx         = wx - 3;
                    dw         = wy + 50;
                    g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(142, 166, 163));
                    g.DrawRect(cx + 2, dw + 2, 81, 17);
                    g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(227, 239, 238));
                    g.FillRect(cx + 3, dw + 3, 80, 16);
                    g.SetColor(main.AppData.COLOR_STR_BLACK);
                    g.DrawString(MyFormBase.LT("消費"), cx + 5, dw + 5);
                    Draw_icon(g, cx + 5 + 24 + 1, dw + 5 - 2, 4, 2);
                    int point = pointCost;
                    // The point cost is checked against research point type 2: colour 15 when
                    // payable, 51 when not. The money cost uses ChPayMoney with 39 or 51.
                    int pointColor = udat_.ChPayResearchPoint(2, point) ? 15 : 51;
                    apdat_.DrawNumImage(g, pointColor, point, cx + 3 + 82 - 3, dw + 6, 0, 4);
                    cx         = wx + 100 - 3;
                    dw         = wy + 50;
                    g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(142, 166, 163));
                    g.DrawRect(cx + 2, dw + 2, 81, 17);
                    g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(227, 239, 238));
                    g.FillRect(cx + 3, dw + 3, 80, 16);
                    g.SetColor(main.AppData.COLOR_STR_BLACK);
                    g.DrawString(MyFormBase.LT("費用"), cx + 5, dw + 5);
                    // GetDevelopCost receives the whole workI_ array, so the same allocations that
                    // give pointCost also drive the money shown.
                    int money      = itemData.GetDevelopCost(workI_);
                    int moneyColor = apdat_.ChPayMoney(money) ? 39 : 51;
                    apdat_.Draw_money(g, cx + 3 + 82 - 3, dw + 6, money, moneyColor, 4);
                }
                else
                {
                    int jumpY = 0;
                    wx = 98;
                    wy = 58;
                    // In result mode workI_[0] picks the sponsor's bubble from
                    // SPONSOR_DEVELOP_RESULT_FUKIDASHI instead of holding an allocation.
                    string fstr     = MyFormBase.LT(SPONSOR_DEVELOP_RESULT_FUKIDASHI[workI_[0]]);
                    cx         = wx + -28;
                    dw = wy + 35;
                    data.SponsorData.Draw_sponsorChara(g, sponsorData.charaIndex_, cx, dw + jumpY, true);
                    DrawFukidashi(g, fstr, cx, dw - 40 + jumpY);
                    g.SetColor(main.AppData.COLOR_STR_BLACK);
                    g.DrawString(MyFormBase.LT(sponsorData.name_), cx - 42, dw + 8);
                    cx = wx + 68;
                    dw = wy + 2;
                    g.SetColor(main.AppData.COLOR_STR_BLACK);
                    g.DrawString(MyFormBase.LT("好感度"), cx - 40, dw);
                    g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_WND_LV], cx + 2, dw + 1);
                    apdat_.DrawNumImage(g, 40, sponsorData.lv_, cx + 29 + 2, dw - 2 + 1, 0, 2);
                    int meterW = 64 + 24;
                    int meterInnerW = meterW - 2;
                    int meterValue = game_soccer.GameUtil.RateConvert(sponsorData.exp_, 0, data.SponsorData.GetNextLvUpExp(sponsorData.lv_, sponsorData.lvUpDifficult_), 0, meterInnerW, true);
                    apdat_.DrawMeter(g, cx - 42, dw + 25, meterW, meterValue, 1, false);
                }
                wx = 20 + 1;
                wy = 119 - winTopOf / 2 + 8;
                g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(228, 255, 207));
                g.FillRect(wx, wy, 200, 102);
                int xOfs = 138;
                int rightArrowX = 190;
                // Row i of the parameter table sits at wy + 17*i and shows the parameter icon, its
                // sprite, its grow-rank icon, a meter and a number column.
                for (int i = 0; i < data.PlayerData.PARAM_NAME.Length; i++)
                {
                    cx     = wx;
                    dw     = wy + 17 * i;
                    int growValue = 0;
                    if (type_           == TYPE_SPONSOR_DEVELOP_DEVELOP)
                    {
                        // growValue is the points given to the parameter times (grow rank + 1).
                        // Three points at rank 2 add 9. In result mode it stays 0.
                        growValue           = workI_[i] * ((isRacket ? sponsorData.growRank_racket_[i] : sponsorData.growRank_base_[i]) + 1);
                    }
                    Draw_icon(g, cx, dw + 1, 10, i);
                    apdat_.DrawSeb(g, cx + 16, dw + 1, apdat_.resTennis_.seb[isRacket ? 29 : 30], apdat_.resTennis_.img[isRacket ? 37 : 38], i);
                    Draw_icon(g, cx + 16 + 30, dw + 1 + 1, 18, isRacket ? sponsorData.growRank_racket_[i] : sponsorData.growRank_base_[i]);
                    int paramValue = itemData.param_[i] + growValue;
                    int meterOfsX     = 18;
                    g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_WND_METER], cx + 43 + meterOfsX, dw + 1, 0, 0, 82 - meterOfsX, 15);
                    int meterValue = game_soccer.GameUtil.RateConvert(data.ItemData.GetParamMeterRate(paramValue), 0, 100, 0, 80 - meterOfsX, true);
                    // A positive parameter whose meter would round to 0 pixels is shown with 1, so
                    // it never looks empty.
                    if (meterValue == 0 && paramValue > 0)
                    {
                        meterValue = 1;
                    }
                    // The meter fill comes from a different strip of the meter image per row:
                    // strip y 66 for row 0, and 16 + 10*(i - 1) for the rest, giving 16, 26, 36
                    // and so on.
                    if (i == 0)
                    {
                        g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_WND_METER], cx + 43 + 1 + meterOfsX, dw + 3 + 1, 1, 66, meterValue, 9);
                    }
                    else
                    {
                        g.DrawImage(apdat_.resCom_.img[main.AppData.RESCOM_IMG_WND_METER], cx + 43 + 1 + meterOfsX, dw + 3 + 1, 1, 16 + 10 * (i - 1), meterValue, 9);
                    }
                    if (growValue       > 0)
                    {
                        apdat_.Draw_plusValue(g, cx + 125 + 5 - 8 - 30 + meterOfsX / 2, dw + 3 + 1, growValue, 39, 4);
                    }
                    if (type_           == TYPE_SPONSOR_DEVELOP_DEVELOP)
                    {
                        // In develop mode, unselected rows show both adjustment arrows, while the
                        // selected row gets a highlight box over its number. Every row also
                        // registers a 104-wide touch strip with value 131072 + i.
                        if (i      != select_)
                        {
                            apdat_.DrawSeb(g, cx + xOfs, dw + 8 + 1, apdat_.resCom_.seb[main.AppData.RESCOM_SEB_ARROW00], apdat_.resCom_.img[main.AppData.RESCOM_IMG_ARROW00], 0);
                            apdat_.DrawSeb(g, cx + rightArrowX, dw + 8 + 1, apdat_.resCom_.seb[main.AppData.RESCOM_SEB_ARROW00], apdat_.resCom_.img[main.AppData.RESCOM_IMG_ARROW00], 1);
                        }
                        if (i      == select_)
                        {
                            g.SetColor(SC_WINDOW_SELECT);
                            g.FillRect(cx + 146, dw + 1, 36, 16);
                        }
                        surface.GameView.AddTouch(g, 11, cx + 146 - 10, dw + 1, 104, 16, 131072 + i);
                        int numColor = 39;
                        if (workI_[i] > 0)
                        {
                            numColor = 15;
                        }
                        apdat_.DrawNumImage(g, numColor, workI_[i], cx + 171, dw + 3 + 1, 0, 4);
                    }
                    else
                    {
                        // In result mode the number column shows paramValue, and any gain stored
                        // in workI2_ is drawn as a plus value beside it.
                        apdat_.DrawNumImage(g, 39, paramValue, cx + 171 - 13, dw + 3 + 1, 0, 4);
                        if (workI2_[i] > 0)
                        {
                            apdat_.Draw_plusValue(g, cx + 171 - 13 + 41, dw + 3 + 1, workI2_[i], 15, 4);
                        }
                    }
                }
                if (type_ == TYPE_SPONSOR_DEVELOP_DEVELOP)
                {
                    // For the selected row only, two type-18 touches are added at the arrow
                    // positions. They are sized from the arrow sprite, have wide left or right
                    // margins, and carry the value 131072 + select_.
                    for (int i = 0; i < data.PlayerData.PARAM_NAME.Length; i++)
                    {
                        cx         = wx;
                        dw = wy + 17 * i;
                        if (i      == select_)
                        {
                            bririlin.unity.surface.TouchOption opton1 = bririlin.unity.surface.TouchOption.Create().Margin(50, 5, 10, 10);
                            bririlin.unity.surface.TouchOption opton2 = bririlin.unity.surface.TouchOption.Create().Margin(5, 40, 10, 10);
                            opton1.ExtendValues(131072 + select_);
                            opton2.ExtendValues(131072 + select_);
                            surface.GameView.AddTouch(g, 18, cx + xOfs - 1, dw + 8 + 1, apdat_.resCom_.seb[main.AppData.RESCOM_SEB_ARROW00], 4 - 1, 16, opton1);
                            surface.GameView.AddTouch(g, 18, cx + rightArrowX - 1, dw + 8 + 1, apdat_.resCom_.seb[main.AppData.RESCOM_SEB_ARROW00], 0, 18, opton2);
                        }
                    }
                }
                // The left-pointing finger at x 224 marks the selected parameter row. It is not
                // drawn when select_ is 6, which is the value the bottom button uses.
                if (type_ == TYPE_SPONSOR_DEVELOP_DEVELOP && select_ < 6)
                {
                    cx = 224;
                    wy = 119 - winTopOf / 2 + 8;
                    dw = wy + 8 + 1 + 17 * select_;
                    apdat_.resCom_.seb[main.AppData.RESCOM_SEB_FINGER_L].Draw(g, cx, dw, apdat_.resCom_.img, -1);
                }
                wy = 214 + winTopOf / 2;
                string msg = type_ == TYPE_SPONSOR_DEVELOP_DEVELOP ? "開発する" : "開発を完了しました";
                // The bottom button is selected when select_ is 6 and reports 6 through its touch.
                // Its label changes between develop and result mode.
                Draw_btmMsg_touchOne(g, msg, wy, select_ == 6, select_ == 6 ? 2 : 0, SC_WINDOW_BLACK, 6);
                // A 20-px band clip keeps the two window characters beside the button from drawing
                // outside it.
                g.ClipRect(0, wy - 2, 240, 20, true);
                Draw_windowChara_sebF(g, 44, 0, 1, 0, 0 + 32, wy + 13 + 13);
                Draw_windowChara_sebF(g, 43, 0, 2, 0, 240 - 31, wy + 13 + 13);
                g.PopClip();
                if (type_ == TYPE_SPONSOR_DEVELOP_RESULT)
                {
                    // In result mode a type 2 touch is added, with a touch option built from the
                    // same value.
                    surface.GameView.AddTouch(2, bririlin.unity.surface.TouchOption.Create(2));
                }
            }
            else if (type_ == TYPE_SPONSOR_DEVELOP_ANIME)
            {
                apdat_.DrawWindow(g, 222, 170, 0, MyFormBase.LT("商品開発"));
                apdat_.DrawBox(g, 15, 139, 224, 202);
                data.SponsorData sponsorData      = sponsorData_;
                data.ItemData itemData      = itemData_;
                int drawFrame = 0;
                int drawFrameCnt = 0;
                // The animation phase comes from ANIME_SPONSOR_DEVEL, an ascending list of frame
                // thresholds. drawFrame is the first index whose threshold is above frame_, and
                // drawFrameCnt counts frames since the previous threshold. With thresholds 10, 20
                // and frame_ 15, drawFrame is 1 and the count 5. Past the last threshold both stay
                // 0 and isFinished is true.
                bool isFinished     = frame_ >= ANIME_SPONSOR_DEVEL[ANIME_SPONSOR_DEVEL.Length - 1];
                for (int i = 0; i < ANIME_SPONSOR_DEVEL.Length; i++)
                {
                    if (frame_ < ANIME_SPONSOR_DEVEL[i])
                    {
                        drawFrame = i;
                        drawFrameCnt = frame_ - (i > 0 ? ANIME_SPONSOR_DEVEL[i - 1] : 0);
                        break;
                    }
                }
                wy = 67;
                g.DrawImage(apdat_.resEvent_.img[10], 30, wy);
                wx = 86;
                wy = 72;
                g.DrawImage(apdat_.resEvent_.img[8], wx, wy);
                cx = 120;
                dw = 135;
                int jumpY = 0;
                // Phases 2, 7 and 12 contain jumps. Within them, only sub-phases 0 and 2 of
                // ANIME_SPONSOR_DEVEL_JUMPTIME jump, and both use the length of sub-phase 0 for
                // their parabola. Sub-phase 1 and the time after the last entry keep the sponsor
                // on the ground.
                if (drawFrame == 2 || drawFrame == 7 || drawFrame == 12)
                {
                    int jumpFrameCnt = -1;
                    for (int i = 0; i < ANIME_SPONSOR_DEVEL_JUMPTIME.Length; i++)
                    {
                        if (drawFrameCnt < ANIME_SPONSOR_DEVEL_JUMPTIME[i])
                        {
                            if (i == 0 || i == 2)
                            {
                                jumpFrameCnt = drawFrameCnt - (i > 0 ? ANIME_SPONSOR_DEVEL_JUMPTIME[i - 1] : 0);
                            }
                            break;
                        }
                    }
                    if (jumpFrameCnt != -1)
                    {
                        int jumpLen = ANIME_SPONSOR_DEVEL_JUMPTIME[0];
                        jumpY = -(int)game_soccer.GameUtil.GetParabolaValue(jumpLen - 1, jumpLen, jumpFrameCnt);
                    }
                }
                data.SponsorData.Draw_sponsorChara(g, sponsorData.charaIndex_, cx, dw + jumpY);
                // Phases 4, 9 and 14 each show one result icon, read from the workI_ pairs (0,1),
                // (2,3) and (4,5) as icon id and value. An id of -1 draws nothing for that phase.
                if (drawFrame == 4 || drawFrame == 9 || drawFrame == 14)
                {
                    int index = 0;
                    if (drawFrame == 9)
                    {
                        index = 2;
                    }
                    else if (drawFrame == 14)
                    {
                        index = 4;
                    }
                    int icoId = workI_[index];
                    int icoVal = workI_[index + 1];
                    if (icoId != -1)
                    {
                        int jp  = 0;
                        int fallY = -19;
                        int offsetY = -19 - 11;
                        if (drawFrameCnt       < ANIME_SPONSOR_DEVEL_GETITEM[0])
                        {
                            // The icon eases from 0 down to -19 over
                            // ANIME_SPONSOR_DEVEL_GETITEM[0] frames, then stays at -19.
                            jp = bririlin.unity.graph.Graph.Easing(0, fallY, ANIME_SPONSOR_DEVEL_GETITEM[0], drawFrameCnt, 80);
                        }
                        else
                        {
                            jp = fallY;
                        }
                        // icoW is the icon width 18 plus the value's width scaled by 8/6. The icon
                        // and number are centred on the sponsor with the number end-aligned.
                        int icoW = 18 + font.StringWidth(icoVal + "") * 8 / 6;
                        Draw_icon(g, cx - icoW / 2, dw + offsetY + jp - 2, 4, icoId);
                        apdat_.DrawNumImage(g, 15, icoVal, cx + icoW / 2, dw + offsetY + jp + 1, 0, 4);
                    }
                }
                Draw_iconBackCommon(g, cx - 21, dw - 18 + jumpY);
                Draw_icon(g, cx - 21, dw - 18 + jumpY, 13, itemData.id_);
                if (frame_ >= ANIME_SPONSOR_DEVEL[ANIME_SPONSOR_DEVEL.Length - 1])
                {
                    string doneStr = "完成!";
                    DrawFukidashi(g, doneStr, cx, dw - 40, font.StringWidth(doneStr));
                }
                dw = 165;
                clipY = dw;
                string str   = "開発中です";
                int clipH = 14;
                // From phase 16 or the end of the animation the message changes. During phase 16
                // it slides down from framesPerStep px above y 165 to y 165 across that phase. The
                // 14-px clip at y 165 hides it until it enters the band.
                if (drawFrame >= 16 || frame_ >= ANIME_SPONSOR_DEVEL[ANIME_SPONSOR_DEVEL.Length - 1])
                {
                    if (drawFrame == 16)
                    {
                        int framesPerStep = ANIME_SPONSOR_DEVEL[16] - ANIME_SPONSOR_DEVEL[15];
                        dw = dw + game_soccer.GameUtil.RateConvert(drawFrameCnt, 0, framesPerStep, -framesPerStep, 0, true);
                    }
                    str = "開発が完了しました";
                }
                g.ClipRect(0, clipY, 240f, clipH, true);
                g.SetColor(main.AppData.COLOR_STR_BLACK);
                g.DrawString(MyFormBase.LT(str), 120, dw, 2);
                g.PopClip();
                cx = 35 + 6;
                dw = 185;
                // The progress bar fills from 0 to 156 px between thresholds 0 and 15. Its
                // 158-wide black back and outline are drawn first.
                int progressW = game_soccer.GameUtil.RateConvert(frame_, ANIME_SPONSOR_DEVEL[0], ANIME_SPONSOR_DEVEL[15], 0, 156, true);
                g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(0, 0, 0));
                g.FillRect(cx, dw + 1, 158, 10);
                g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(115, 175, 188));
                g.DrawRect(cx, dw + 1, 157, 9);
                g.SetColor(bririlin.unity.ui.Graphics.GetColorOfRGB(0, 254, 0));
                g.FillRect(cx + 1, dw + 2, progressW, 9 - 1);
                if (isFinished)
                {
                    Draw_btmCursor(g, 213, 204, frame_ - ANIME_SPONSOR_DEVEL[ANIME_SPONSOR_DEVEL.Length - 1]);
                }
                int charaMotion     = 0;
                int charaMotionCnt = 0;
                // After the last threshold both side characters switch to motion 4, with a count
                // that starts at 0 on the final threshold.
                if (frame_ >= ANIME_SPONSOR_DEVEL[ANIME_SPONSOR_DEVEL.Length - 1])
                {
                    charaMotion     = 4;
                    charaMotionCnt = frame_ - ANIME_SPONSOR_DEVEL[ANIME_SPONSOR_DEVEL.Length - 1];
                }
                Draw_windowChara(g, 44, charaMotion, 1, charaMotionCnt, 58, 137);
                Draw_windowChara(g, 43, charaMotion, 2, charaMotionCnt, 186, 137);
                surface.GameView.AddTouch(2, bririlin.unity.surface.TouchOption.Create(2));
            }
            else if (type_ == TYPE_SHOPPING_TOP2)
            {
                Draw_shoppingTop2(g);
            }
            else if (type_ == TYPE_MINIGAME)
            { // MINIGAME
                // The fade is drawn over the whole game area with the origin at 0,0. The previous
                // origin is saved and restored afterwards so the window below keeps its placement.
                int originX = g.GetOriginX();
                int originY = g.GetOriginY();
                g.SetOrigin(0, 0);
                main.AppData.Draw_fadeOutImg(g, 0, 0, surface.GameView.GetInstance().GetGameWidth(), surface.GameView.GetInstance().GetGameHeight());
                g.SetOrigin(originX, originY);
                int winW = 230;
                int winH   = 240;
                // The clip covers the 230 x 240 window centred on 120, plus 2 px above, so the
                // mini game drawn by udat_ stays inside it.
                g.ClipRect(120 - winW / 2, 120 - winH / 2 - 2, winW, winH + 2, true);
                apdat_.DrawWindow(g, winW, winH, 0, "特別レッスン");
                udat_.Draw_miniGame(g, this);
                g.PopClip();
                // While CheckFirstTouch(17) is true, a drag touch covering 2000 px around the
                // screen is registered with flags 32 + 8. Otherwise the drag touch covers just the
                // game width and height.
                if (view_.CheckFirstTouch(17))
                    surface.GameView.AddTouch(g, 17, -1000, -1000, 2000, 2000, 0, bririlin.unity.surface.TouchOption.Drag(1, 1).Flag(32 + 8));
                else
                {
                    var gv = surface.GameView.GetInstance();
                    surface.GameView.AddTouch(g, 17, 0, 0, gv.GetGameWidth(), gv.GetGameHeight(), 0, bririlin.unity.surface.TouchOption.Drag(1, 1));
                }
            }
            else if (type_ == TYPE_MINIGAME_RESULT)
            {
                apdat_.DrawWindow(g, 228, DEF_WSIZE_H1, 0, MyFormBase.LT("<0>の成果", "特別レッスン"));
                apdat_.DrawBox(g, 15, 55, 225, 201);
                wx = 20;
                wy = 63;
                dw = wy - 12;
                g.SetColor(main.AppData.COLOR_STR_BLACK);
                g.DrawString(MyFormBase.LT("景品を獲得しました!"), 120, dw, 2);
                // A 19-px band clip holds the main player at x 38 and up to two extra players at x
                // 193 and 209. Their uids come from value2_ and value3_; a uid of -1, or one that
                // finds no player, is skipped.
                g.ClipRect(0, dw - 2 - 2, 240, 19, true);
                data.PlayerData pData    = playerData_;
                int[] imgs = pData.GetGraphicsImgs(0);
                // Each player's head flag is set on the shared display object just around its own
                // draw and reset after it.
                udat_.GetDispPlayer().setHeadFlag(1024);
                game.UserData.DrawDispPlayer(g, 38, dw + 24, udat_.GetDispPlayer(), pData, imgs, 0, 1, 0, 0, 0);
                udat_.GetDispPlayer().setHeadFlag();
                for (int i = 0; i < 2; i++)
                {
                    int uid = i == 0 ? value2_ : value3_;
                    if (uid      == -1)
                    {
                        continue;
                    }
                    data.PlayerData tPlayerData    = data.PlayerData.GetPlayerDataFromUid(uid);
                    if (tPlayerData  == null)
                    {
                        continue;
                    }
                    int waku = 0;
                    int motionPtn = 0;
                    int alphaRank = 2;
                    cx         = 193 + 16 * i;
                    udat_.GetDispPlayer().setHeadFlag(1024);
                    int[] imgs1 = tPlayerData.GetGraphicsImgs(0);
                    game.UserData.DrawDispPlayer(g, cx, dw + 24, udat_.GetDispPlayer(), tPlayerData, imgs1, waku, alphaRank, motionPtn, 0, 0);
                    udat_.GetDispPlayer().setHeadFlag();
                }
                g.PopClip();
                int loopCnt     = scrollValue_;
                for (; loopCnt < ary1.Size(); loopCnt++)
                {
                    int row = loopCnt - scrollValue_;
                    if (row >= 6)
                    {
                        break;
                    }
                    // Each list entry is an int[] of type, value and second value. Types 0 to 2
                    // are research points, drawn with their icon, name and comma number. Type 3 is
                    // an item index into apdat_.itemData_, with a count. Other types get only the
                    // badge image.
                    int[] objValue = (int[])ary1.ElementAt(loopCnt);
                    int objType = objValue[0];
                    int value      = objValue[1];
                    int value2      = objValue[2];
                    cx         = wx;
                    dw         = 69 + row * 23;
                    int ofsX         = -31;
                    if (objType    == 0 || objType == 1 || objType == 2)
                    {
                        apdat_.DrawSeb(g, cx, dw + 4, apdat_.resTennis_.seb[main.AppData.RESTENNIS_SEB_ICON_RESEARCH], apdat_.resTennis_.img[main.AppData.RESTENNIS_IMG_ICON_RESEARCH], objType);
                        g.SetColor(SC_WINDOW_BLACK);
                        g.DrawString(MyFormBase.LT(game.UserData.RESEARCHP_NAME[objType]), cx + 16 + 2, dw + 8 - 2);
                        apdat_.DrawNumImageComma(g, 39, value, cx + 195 + 3 + ofsX, dw + 7, 0, 0, 4);
                    }
                    else if (objType       == 3)
                    {
                        data.ItemData itemData     = apdat_.itemData_[value];
                        Draw_icon(g, wx, dw - 4 + 5, 13, itemData.id_);
                        g.SetColor(SC_WINDOW_BLACK);
                        g.DrawString(MyFormBase.LT(itemData.name_), cx + 16 + 2, dw + 8 - 2);
                        apdat_.Draw_multiValue(g, cx + 195 + 3 + ofsX, dw + 7, value2, 39, 4);
                    }
                    int jg         = 0;
                    // The badge jumps while frame_ is from 10 to 17. The parabola covers 8 frames
                    // at a height of 6 and is counted from frame 10.
                    int[] jumpFrame = new int[]{10, 18};
                    if (frame_ >= jumpFrame[0] && frame_ < jumpFrame[1])
                    {
                        int jumpFrameLen = jumpFrame[1] - jumpFrame[0];
                        jg = -(int)game_soccer.GameUtil.GetParabolaValue(jumpFrameLen - 2, jumpFrameLen, frame_ - jumpFrame[0]);
                    }
                    g.DrawImage(apdat_.resTennis_.img[main.AppData.RESTENNIS_IMG_MATCH_SCOREBOARD_GET], cx + 198 - 29, dw + 6 + jg);
                }
                dw = 215;
                Draw_btmMsg_touch(g, "了解", 120, dw, 0);
                // The scroll bar and the six-row window match the guest list, starting from
                // scrollValue_.
                apdat_.DrawVerticalScroll2(g, wx + 207, wy + 3, 3, 146, scrollValue_, ary1.Size() - 1, 6);
            }
            else if (type_ == TYPE_COAT_LIST)
            { // COACH
                Draw_coatList(g);
            }
            else if (type_ == TYPE_COAT_INFO)
            {
                Draw_coatInfo(g);
            }
            else if (type_ == TYPE_COAT_COACHLIST || type_ == TYPE_COAT_COACHLIST_ADD)
            {
                Draw_coatCoachList(g);
            }
            else if (type_ == TYPE_COAT_PRACTICECOUSELIST)
            {
                Draw_practiceCourseList(g);
            }
            else if (type_ == TYPE_EVENT_YOROKOBI)
            { // EVENT
                Draw_eventYorokobi(g);
            }
            else if (type_ == TYPE_EVENT_YOROKOBI_GETTITLE)
            {
                Draw_eventYorokobi_getTitle(g);
            }
            else if (type_ == TYPE_AWARDS_CEREMONY)
            {
                Draw_awardsCeremoney(g);
            }
            else if (type_ == TYPE_DIALOG_PAY_POINT)
            { // DIALOG
                apdat_.DrawWindow(g, 210, 110, 0, MyFormBase.LT("メッセージ"));
                apdat_.DrawBox(g, 26, 90, 213, 148);
                wx = 120;
                wy = 115;
                for (int i = 0; i < 2; i++)
                {
                    cx = wx;
                    dw = wy + 20 * i;
                    if (i == 0)
                    {
                        int cost = value1_;
                        string str = "を消費して";
                        // totalW combines an 18-px icon, 8 px per GetFig(cost), a 2-px gap and the
                        // text width. Outside en-US the number starts at the left edge and the
                        // text ends at the right. For en-US the sides swap: the text starts at the
                        // left and the number ends at the right.
                        int totalW = 18 + main.AppData.GetFig(cost) * 8 + 2 + font.StringWidth(str);
                        if (bririlin.unity.util.Language.GetLanguageCode() != "en-US")
                        {
                            apdat_.Draw_researchPointNum(g, 39, cx - totalW / 2, dw + 1, 2, cost, 2, 1);
                            g.SetColor(main.AppData.COLOR_STR_BLACK);
                            g.DrawString(MyFormBase.LT(str), cx + totalW / 2, dw, 4);
                        }
                        else
                        {
                            apdat_.Draw_researchPointNum(g, 39, cx + totalW / 2, dw + 1, 2, cost, 2, 4);
                            g.SetColor(main.AppData.COLOR_STR_BLACK);
                            g.DrawString(MyFormBase.LT(str), cx - totalW / 2, dw, 1);
                        }
                    }
                    else
                    {
                        g.SetColor(main.AppData.COLOR_STR_BLACK);
                        g.DrawString(MyFormBase.LT("ﾚﾍﾞﾙｱｯﾌﾟしますか"), cx, dw, 2);
                    }
                }
                // Select buttons are sized to the widest label + 2 and spaced 72
                // apart around the centre.
                if (type_ != TYPE_SAVE || saveState_ == 2 && selectButtons_ != null && font != null)
                {
                    float longestTextWidth = 0.0F;
                    err_line = 2061;
                    for (int i = 0; i < selectButtons_.Length; i++)
                    {
                        if (selectButtons_[i] == null)
                        {
                            continue;
                        }
                        float width = font.StringWidthF(selectButtons_[i]);
                        if (longestTextWidth < width)
                        {
                            longestTextWidth = width;
                        }
                    }
                    longestTextWidth += 2.0F;
                    err_line = 2062;
                    // Each button's touch area reaches 100 px beyond its highlight on every side.
                    // When goCoinShop_Install_ is set, the vertical reach shrinks to 13 px.
                    int touchExtendW = 200;
                    int touchExtendH = 200;
                    if (goCoinShop_Install_)
                    {
                        touchExtendH = 26;
                    }
                    for (int i = 0; i < selectButtons_.Length; i++)
                    {
                        if (selectButtons_[i] == null)
                        {
                            continue;
                        }
                        // Buttons are spaced 72 px apart around x 120. Two buttons land at 84 and
                        // 156, and three at 48, 120 and 192. Null labels keep their slot but draw
                        // nothing.
                        int x3 = 120 - (selectButtons_.Length - 1) * 72 / 2 + i * 72;
                        if (i == select_)
                        {
                            g.SetColor(SC_WINDOW_SELECT);
                            g.FillRect(x3 - longestTextWidth / 2.0F - 5.0F, 164.0F, longestTextWidth + 10.0F, 17.0F);
                        }
                        g.SetColor(SC_WINDOW_BLACK);
                        g.DrawString(MyFormBase.LT(selectButtons_[i]), x3, 167.0F, 2);
                        surface.GameView.AddTouch(g, 3, (int)(x3 - longestTextWidth / 2.0F - 5.0F - touchExtendW / 2), 164 - touchExtendH / 2, (int)(longestTextWidth + 10.0F + touchExtendW), 17 + touchExtendH, 131072 + i);
                    }
                }
            }
            else if (type_ == TYPE_INFO_MEMBER)
            { // STORE
                // A type 2 touch is registered before the member window is drawn.
                surface.GameView.AddTouch(2);
                apdat_.DrawWindow(g, 221, 176, 0, MyFormBase.LT("会員情報"));
                apdat_.DrawBox(g, 16, 67, 223, 188);
                // scrollValue_ picks the member info view: 0 shows the income graph and 1 the
                // popularity bar. Other values leave the box empty.
                if (scrollValue_ == 0)
                {
                    Draw_storeIncomeGraph(g, -1);
                }
                else if (scrollValue_ == 1)
                {
                    Draw_storePopularBar(g, 0);
                }
            }
            else if (type_ == TYPE_PARADE)
            { // OTHER
                Draw_parade(g);
            }
        }
    }
}
