/*
 * Draws the main body of the sub-form for several form types, chosen by `type_`: an animated event
 * window for `TYPE_TENANT_INITBUILD`, a full-screen fade-out for `TYPE_FADE_OUT`, a four-page club
 * report for `TYPE_CLUB_INFO`, and a hand-off to `Draw_newGameAndReports` for every other type.
 * The animation is driven by `frame_`. The club report uses `page_` to pick its page and
 * `scrollValue_` to scroll the results list, and the fade uses `value1_` to pick its pattern.
 * Figures are read from the shared `apdat_` and `udat_` objects and drawn straight onto `g`. Each
 * `ClipRect` is paired with a `PopClip`, and each `PushFontSize` with a `BackFontSize`, so the
 * graphics state is left as it was found. The tenant and club-info paths end by registering a
 * touch option with `GameView`; the fade path returns before that.
 */
using bririlin.unity.ui;
using main;
using System.IO;
using java.lang;
using game_soccer;
using data;
using surface;
using game;
namespace form
{
    public partial class SubForm : MyFormBase, JRunnable
    {
        /// <summary>
        /// Branches on `type_` in order: tenant event first, then the nested negative tests send
        /// every type other than club info, ticket price and fade-out to `Draw_newGameAndReports`.
        /// `TYPE_TICKET_PRICE` reaches the `return` at the end of that block and draws nothing
        /// here.
        /// </summary>
        private void Draw_eventsAndScenes(Graphics g)
        {
            int baseX = 0;
            int baseY = 0;
            int drawX = 0;
            int drawY = 0;
            Font font = g.GetFont(null);
            // Tenant-build event: a window holding a small isometric preview of the new tenant,
            // two characters, and two lines of text that appear as `frame_` advances.
            if (type_ == TYPE_TENANT_INITBUILD)
            {
                apdat_.DrawWindow(g, 230, 176, 0, MyFormBase.LT("イベント"));
                apdat_.DrawBox(g, 12, 136, 227, 205);
                TenantData tenantData = tenantData_;
                baseY = 64;
                g.DrawImage(apdat_.resEvent_.img[35], 30f, baseY);
                baseX = 59;
                baseY = 66;
                // The outline is 121x75 and the fill starts one pixel inside it. The clip is set
                // to 122x76 so chips placed around the diamond cannot spill outside the framed
                // preview.
                g.SetColor(Graphics.GetColorOfRGB(181, 219, 166));
                g.DrawRect(baseX, baseY, 121f, 75f);
                g.SetColor(Graphics.GetColorOfRGB(219, 249, 207));
                g.FillRect(baseX + 1, baseY + 1, 120f, 74f);
                g.ClipRect(baseX, baseY, 122f, 76f, true);
                // Moves the anchor to (90, 82), the top chip of the 2x2 footprint inside the
                // preview box.
                baseX += 31;
                baseY += 16;
                // The four chips form a diamond. Tracing it from (90, 82): i=0 gives (90, 82); i=1
                // (i/2=0, i%2=1) gives (60, 97); i=2 gives (120, 97); i=3 (i/2=1, i%2=1) gives
                // (90, 112). Each step moves 30 px across and 15 px down.
                for (int i = 0; i < 4; i++)
                {
                    drawX = baseX + i / 2 * 30 - i % 2 * 30;
                    drawY = baseY + i / 2 * 15 + i % 2 * 15;
                    MapchipMainData mapchipMainData = null;
                    // With a tenant, each chip comes from its `img_` entry. Without one, the chips
                    // come from four consecutive ids starting at the vacant chip's `id_`, so the
                    // array must hold entries `id_` to `id_+3`.
                    if (tenantData != null)
                    {
                        mapchipMainData = apdat_.mapchipMainData_[tenantData.img_[i]];
                    }
                    else
                    {
                        mapchipMainData = apdat_.mapchipMainData_[MapMain.mapchip_vacant.id_ + i];
                    }
                    // The mapchip entry supplies both the seb index and the image index into
                    // `resMapChipMain_`, and the last argument is 0.
                    apdat_.DrawSeb(g, drawX, drawY, apdat_.resMapChipMain_.seb[mapchipMainData.seb_], apdat_.resMapChipMain_.img[mapchipMainData.img_], 0);
                }
                // Pops the clip pushed for the preview box so the characters and text below are
                // not confined to it.
                g.PopClip();
                int charaFrame = 0;
                // The character animation counts frames from frame 35. For example, `frame_` 40
                // gives 5, and any `frame_` below 35 gives 0 after `ClampMin`.
                charaFrame = AppData.ClampMin(frame_ - 35, 0);
                // Draws two characters at x 46 and x 194, both at y 141. The left one gets id 44
                // and frame 1, and the right one id 43 and frame 2.
                for (int i = 0; i < 2; i++)
                {
                    drawX = ((i == 0) ? 46 : 194);
                    drawY = 141;
                    int frame = (i == 0) ? 1 : 2;
                    int id = (i == 0) ? 44 : 43;
                    Draw_windowChara(g, id, 4, frame, charaFrame, drawX, drawY);
                }
                baseY = 159;
                // The height of the text strip comes from `frame_` through `RateConvert` with the
                // bounds 5 to 35 and 0 to 48. The two lines at y 165 and 185 therefore show only
                // as far as that clip height reaches below y 159.
                int clipHeight = GameUtil.RateConvert(frame_, 5, 35, 0, 48, true);
                g.ClipRect(0f, baseY, 240f, clipHeight, true);
                drawY = 165;
                g.SetColor(SC_WINDOW_BLUE);
                // Japanese and other languages use different keys for the first line, and both are
                // filled with the same `save_.strs[0]` value.
                if (MyFormBase.Jp())
                {
                    g.DrawString(MyFormBase.LT("<0>に", apdat_.save_.strs[0]), 120f, drawY, 2);
                }
                else
                {
                    g.DrawString(MyFormBase.LT("<0>に2", apdat_.save_.strs[0]), 120f, drawY, 2);
                }
                drawY = 185;
                // When there is no tenant, the name slot is filled with the localized vacant-lot
                // text instead of a tenant name.
                g.DrawString(MyFormBase.LT("初の<0>が誕生", tenantData != null ? tenantData.name_ : MyFormBase.LT("空き地")), 120f, drawY, 2);
                g.PopClip();
                // The bottom cursor appears only once the text timing ends at frame 35, and gets
                // its own frame count starting at 0.
                if (frame_ >= 35)
                {
                    Draw_btmCursor(g, 213, 204, frame_ - 35);
                }
                // Registers the touch option before the early `return`, because this branch never
                // reaches the registration at the end of the method.
                GameView.AddTouch(2, bririlin.unity.surface.TouchOption.Create(2));
                return;
            }
            // Inverted tests: anything that is not club info falls into this block, and club info
            // skips past it to the report pages.
            if (type_ != TYPE_CLUB_INFO)
            {
                if (type_ != TYPE_TICKET_PRICE)
                {
                    if (type_ != TYPE_FADE_OUT)
                    {
                        Draw_newGameAndReports(g);
                        return;
                    }
                    // Fade-out transition. The origin is set to 0,0 so the tiles are laid out in
                    // whole-screen coordinates from `GameView`'s game size, whatever origin the
                    // form had before.
                    int tileWidth = 0;
                    int tileHeight = 0;
                    GameView gameView = GameView.GetInstance();
                    int gameWidth = gameView.GetGameWidth();
                    int gameHeight = gameView.GetGameHeight();
                    int originX = g.GetOriginX();
                    int originY = g.GetOriginY();
                    g.SetOrigin(0, 0);
                    // Pattern 0 splits the screen into a grid of `SCENE_IMG_DIV_X[0]` by
                    // `SCENE_IMG_DIV_Y[0]` tiles. Every tile in a row grows downward to the same
                    // height at the same time.
                    if (value1_ == 0)
                    {
                        tileWidth = gameWidth / SCENE_IMG_DIV_X[0];
                        for (int j = 0; j < SCENE_IMG_DIV_Y[0]; j++)
                        {
                            baseY = 0 + gameHeight * j / SCENE_IMG_DIV_Y[0];
                            // Each row starts `SCENE_CHANGE_WAIT[0]` frames after the row above.
                            // Its height comes from `RateConvert` over `SCENE_CHANGE_ONETIME[0]`
                            // frames, up to one row's share of the screen height.
                            tileHeight = GameUtil.RateConvert(frame_ - j * SCENE_CHANGE_WAIT[0], 0, SCENE_CHANGE_ONETIME[0], 0, gameHeight / SCENE_IMG_DIV_Y[0], true);
                            for (int i = 0; i < SCENE_IMG_DIV_X[0]; i++)
                            {
                                baseX = 0 + gameWidth * i / SCENE_IMG_DIV_X[0];
                                // The source x is `baseX % 120`, so the fade image is sampled as a
                                // pattern that repeats every 120 px across the screen.
                                g.DrawImage(apdat_.resCom_.img[AppData.RESCOM_IMG_FADEOUT], baseX, baseY, baseX % 120, 0, tileWidth, tileHeight);
                            }
                        }
                    }
                    // Pattern 1 uses 40 px rows, and `SCENE_IMG_DIV_X[1]` columns whose widths
                    // grow one after another from left to right.
                    if (value1_ == 1)
                    {
                        tileHeight = 40;
                        // One extra row covers a remainder. For example, a height of 330 gives
                        // 330/40+1 = 9 rows, and the ninth starts at y 320.
                        int rowCount = gameHeight / tileHeight + 1;
                        for (int j = 0; j < rowCount; j++)
                        {
                            baseY = tileHeight * j;
                            // `rowHeight` is 40 limited by `ClampMax` to the space left below
                            // `baseY`. For example, a height of 330 leaves the row at 320 with a
                            // height of 10, and a height of exactly 320 leaves that row with 0.
                            int rowHeight = AppData.ClampMax(tileHeight, gameHeight - baseY);
                            for (int i = 0; i < SCENE_IMG_DIV_X[1]; i++)
                            {
                                baseX = 0 + gameWidth * i / SCENE_IMG_DIV_X[1];
                                // Column i starts `SCENE_CHANGE_WAIT[1]` frames after column i-1.
                                // The target width is one column's share plus 1 px, so adjoining
                                // columns leave no gap after integer division.
                                tileWidth = GameUtil.RateConvert(frame_ - i * SCENE_CHANGE_WAIT[1], 0, SCENE_CHANGE_ONETIME[1], 0, gameWidth / SCENE_IMG_DIV_X[1] + 1, true);
                                int firstWidth = tileWidth;
                                int restWidth = 0;
                                // A tile that would run past the 120 px edge of the source image
                                // is drawn in two pieces. For example, `baseX` 80 with width 60
                                // gives `80+60 = 140`, so 40 px are drawn from source x 80 and the
                                // remaining 20 px from source x 0 at screen x 120.
                                if (baseX % 120 + firstWidth >= 120)
                                {
                                    firstWidth = 120 - baseX % 120;
                                    restWidth = tileWidth - firstWidth;
                                }
                                g.DrawImage(apdat_.resCom_.img[AppData.RESCOM_IMG_FADEOUT], baseX, baseY, baseX % 120, 0, firstWidth, rowHeight);
                                if (restWidth > 0)
                                {
                                    g.DrawImage(apdat_.resCom_.img[AppData.RESCOM_IMG_FADEOUT], baseX + firstWidth, baseY, 0, 0, restWidth, rowHeight);
                                }
                            }
                        }
                    }
                    // Pattern 2 covers the screen with 20x20 cells, adding one extra column and
                    // row to cover any remainder. For example, a width of 240 gives 13 columns.
                    if (value1_ == 2)
                    {
                        tileWidth = 20;
                        tileHeight = 20;
                        int gameWidth2 = gameView.GetGameWidth();
                        int columnCount = gameWidth2 / tileWidth + 1;
                        int gameHeight2 = gameView.GetGameHeight();
                        int rowCount = gameHeight2 / tileHeight + 1;
                        for (int j = 0; j < rowCount; j++)
                        {
                            baseY = tileHeight * j;
                            for (int i = 0; i < columnCount; i++)
                            {
                                baseX = tileWidth * i;
                                // The delay is `(i + j) * SCENE_CHANGE_WAIT[2]`, so cells on the
                                // same anti-diagonal grow together and the fade sweeps from the
                                // top-left corner. Width and height use the same timing and grow
                                // in step.
                                int width = GameUtil.RateConvert(frame_ - (j * SCENE_CHANGE_WAIT[2] + i * SCENE_CHANGE_WAIT[2]), 0, SCENE_CHANGE_ONETIME[2], 0, tileWidth, true);
                                int height = GameUtil.RateConvert(frame_ - (j * SCENE_CHANGE_WAIT[2] + i * SCENE_CHANGE_WAIT[2]), 0, SCENE_CHANGE_ONETIME[2], 0, tileHeight, true);
                                Draw_fadeOutImg(g, baseX, baseY, width, height, false);
                            }
                        }
                    }
                }
                // Returns before the touch registration at the end, so the fade and ticket-price
                // types register no touch option here.
                return;
            }
            // Club info report. `teamData_[0]` supplies the team name for the first page's title.
            TeamData teamData = apdat_.teamData_[0];
            string title = string.Empty;
            // Picks the title per page: page 0 shows the club overview, pages 1 and 2 the income
            // and expense tables, and any other value the match results.
            if (page_ == 0)
            {
                // The year (`save_.ints[1]` plus 1), the team name and the page number are joined
                // into one tab-separated string. The key names only placeholders <0> and <2>, the
                // year and page positions.
                title = MyFormBase.LT("<0>年目 クラブ情報 <2>/4", string.Concat(new object[]
                {
                    apdat_.save_.ints[1] + 1,
                    "\t",
                    teamData.name_,
                    "\t",
                    page_ + 1
                }));
            }
            else if (page_ == 1 || page_ == 2)
            {
                title = MyFormBase.LT("収支情報 <0>/4", page_ + 1);
            }
            else
            {
                title = MyFormBase.LT("試合結果 <0>/4", page_ + 1);
            }
            apdat_.DrawWindow(g, 231, 185, 0, title);
            apdat_.DrawBox(g, 13, 64, 228, 194);
            Draw_titleBarArrow(g, 231, 185);
            // Page 0 has a header row, a 2x2 grid of counts, a tenant preview with three activity
            // values, sponsor and product counts, and a win/loss line.
            if (page_ == 0)
            {
                baseX = 24;
                baseY = 60;
                // The header has three slots at x 24, 123 (`24+100+5+2-8`) and 166 (`24+145+5-8`).
                // They hold the club's save-slot name, a labelled icon and a point meter.
                for (int i = 0; i < 3; i++)
                {
                    drawX = 0;
                    drawY = baseY;
                    if (i == 0)
                    {
                        drawX = baseX;
                    }
                    else if (i == 1)
                    {
                        drawX = baseX + 100 + 5 + 2 - 8;
                    }
                    else if (i == 2)
                    {
                        drawX = baseX + 145 + 5 - 8;
                    }
                    if (i == 0)
                    {
                        g.SetColor(AppData.COLOR_STR_BLACK);
                        if (MyFormBase.Jp())
                        {
                            g.DrawString(MyFormBase.LT(apdat_.save_.strs[0]), drawX, drawY);
                        }
                        else
                        {
                            // In English the name is drawn at font size 9 and 1 px lower, and the
                            // size is restored right after.
                            MyFormBase.PushFontSize(g, 9);
                            g.DrawString(MyFormBase.LT(apdat_.save_.strs[0]), drawX, drawY + 1);
                            MyFormBase.BackFontSize(g);
                        }
                    }
                    else if (i == 1)
                    {
                        g.SetColor(AppData.COLOR_STR_BLACK);
                        if (MyFormBase.Jp())
                        {
                            g.DrawString(MyFormBase.LT("大会"), drawX, drawY);
                        }
                        else
                        {
                            MyFormBase.PushFontSize(g, 9);
                            g.DrawString(MyFormBase.LT("大会"), drawX - 28, drawY + 1);
                            MyFormBase.BackFontSize(g);
                        }
                        // The icon's value comes from `udat_.paramI_[24]`, and the icon is placed
                        // relative to the label position.
                        Draw_icon(g, drawX + 24 + 6 - 3, drawY - 2 + 2, 18, udat_.paramI_[24]);
                    }
                    else if (i == 2)
                    {
                        udat_.Draw_tournamentPointMeter(g, drawX, drawY + 2, 52);
                    }
                }
                // The two cell columns sit symmetrically about x 120: `baseX = 120 - (92 + 6) =
                // 22`. So the columns start at x 22 and x 126, and the rows at y 83 and y 101.
                int cellWidth = 92;
                int cellGap = 12;
                baseX = 120 - (cellWidth + cellGap / 2);
                baseY = 83;
                for (int i = 0; i < 4; i++)
                {
                    drawX = baseX + (cellWidth + cellGap) * (i % 2);
                    drawY = baseY + 18 * (i / 2);
                    int count = 0;
                    string label = string.Empty;
                    string valueText = string.Empty;
                    if (i == 0)
                    {
                        // Cell 0 shows the size of `memberPlayerDataList_`.
                        count = udat_.memberPlayerDataList_.Size();
                        label = "所属選手";
                        valueText = MyFormBase.LT("", count);
                    }
                    else if (i == 1)
                    {
                        // Cell 1 adds up `victoryNum_` only for tournaments that have more than
                        // one entry in `matchEnemy_`.
                        for (int j = 0; j < apdat_.tournamentData_.Length; j++)
                        {
                            TournamentData tournamentData = apdat_.tournamentData_[j];
                            if (tournamentData.matchEnemy_.Length > 1)
                            {
                                count += tournamentData.victoryNum_;
                            }
                        }
                        label = "ﾄｰﾅﾒﾝﾄ優勝";
                        valueText = MyFormBase.LT("", count);
                    }
                    else if (i == 2)
                    {
                        // Cell 2 counts the players in `playerDataList_` whose `charaType_` is 1
                        // and whose `state_` is non-zero. The count is turned into text directly,
                        // without `LT`.
                        for (int j = 0; j < udat_.playerDataList_.Size(); j++)
                        {
                            PlayerData playerData = udat_.playerDataList_.ElementAt(j);
                            if (playerData.charaType_ == 1)
                            {
                                if (playerData.state_ != 0)
                                {
                                    count++;
                                }
                            }
                        }
                        label = "お客発見";
                        valueText = string.Concat(count, string.Empty);
                    }
                    else if (i == 3)
                    {
                        // Cell 3 adds up `userWinNum_` only for tournaments that have exactly one
                        // entry in `matchEnemy_`, the complement of cell 1's filter.
                        for (int j = 0; j < apdat_.tournamentData_.Length; j++)
                        {
                            TournamentData tournamentData = apdat_.tournamentData_[j];
                            if (tournamentData.matchEnemy_.Length == 1)
                            {
                                count += tournamentData.userWinNum_;
                            }
                        }
                        label = "大会優勝";
                        valueText = MyFormBase.LT("", count);
                    }
                    // Values are drawn at the cell's left plus 92, with alignment flag 4. Cell 2
                    // is pulled in by 12 px to 80.
                    int valueOffset = cellWidth + ((i == 2) ? -12 : 0);
                    g.SetColor(AppData.COLOR_STR_BLUE);
                    if (MyFormBase.En())
                    {
                        MyFormBase.PushFontSize(g, 9);
                    }
                    g.DrawString(MyFormBase.LT(label), drawX, drawY);
                    if (MyFormBase.En())
                    {
                        MyFormBase.BackFontSize(g);
                    }
                    g.SetColor(AppData.COLOR_STR_BLACK);
                    // In English, cell 2's value goes back to offset 92. The `label` comparison
                    // works only because `label` holds the untranslated key.
                    if (MyFormBase.En() && label == "お客発見")
                    {
                        valueOffset += 12;
                    }
                    if (MyFormBase.En())
                    {
                        MyFormBase.PushFontSize(g, 9);
                    }
                    g.DrawString(MyFormBase.LT(valueText), drawX + valueOffset, drawY, 4);
                    if (MyFormBase.En())
                    {
                        MyFormBase.BackFontSize(g);
                    }
                    if (MyFormBase.En() && label == "お客発見")
                    {
                        valueOffset -= 12;
                    }
                }
                // A panel 211x60 at (15, 121) is drawn first. A lighter 88x58 box inside it holds
                // a preview of the first tenant, clipped to that box.
                baseX = 15;
                baseY = 121;
                g.SetColor(Graphics.GetColorOfRGB(198, 211, 109));
                g.FillRect(baseX, baseY, 211f, 60f);
                int boxX = baseX;
                int boxY = baseY;
                g.SetColor(Graphics.GetColorOfRGB(198, 211, 109));
                g.DrawRect(boxX, boxY, 89f, 59f);
                g.SetColor(Graphics.GetColorOfRGB(246, 249, 187));
                g.FillRect(boxX + 1, boxY + 1, 88f, 58f);
                g.ClipRect(boxX + 1, boxY + 1, 88f, 58f, true);
                // Uses the same null fallback to the four vacant chips as the tenant event branch,
                // but reads `tenantData_[0]`.
                TenantData firstTenant = apdat_.tenantData_[0];
                for (int i = 0; i < 4; i++)
                {
                    // The same diamond layout, anchored at (30, 147) for a box at (15, 121). Chip
                    // 1 lands at x 0, left of the box, and the clip cuts that part off.
                    drawX = boxX + 15 + i / 2 * 30 - i % 2 * 30;
                    drawY = boxY + 29 + -3 + i / 2 * 15 + i % 2 * 15;
                    MapchipMainData mapchipMainData2 = null;
                    if (firstTenant != null)
                    {
                        mapchipMainData2 = apdat_.mapchipMainData_[firstTenant.img_[i]];
                    }
                    else
                    {
                        mapchipMainData2 = apdat_.mapchipMainData_[MapMain.mapchip_vacant.id_ + i];
                    }
                    apdat_.DrawSeb(g, drawX, drawY, apdat_.resMapChipMain_.seb[mapchipMainData2.seb_], apdat_.resMapChipMain_.img[mapchipMainData2.img_], 0);
                }
                g.PopClip();
                baseX = 110;
                baseY = 128;
                // Three rows 17 px apart from y 128. Each row pairs the name
                // `UserData.element_name[i]` with `udat_.GetClubActivityParam(i)`.
                for (int i = 0; i < 3; i++)
                {
                    drawX = baseX;
                    drawY = baseY + 17 * i;
                    string elementName = string.Empty;
                    int paramValue = 0;
                    if (i == 0)
                    {
                        elementName = UserData.element_name[0];
                        paramValue = udat_.GetClubActivityParam(0);
                    }
                    else if (i == 1)
                    {
                        elementName = UserData.element_name[1];
                        paramValue = udat_.GetClubActivityParam(1);
                    }
                    else if (i == 2)
                    {
                        elementName = UserData.element_name[2];
                        paramValue = udat_.GetClubActivityParam(2);
                    }
                    if (MyFormBase.En())
                    {
                        MyFormBase.PushFontSize(g, 9);
                    }
                    g.SetColor(AppData.COLOR_STR_BLUE);
                    g.DrawString(MyFormBase.LT(elementName), drawX, drawY);
                    if (MyFormBase.En())
                    {
                        MyFormBase.BackFontSize(g);
                    }
                    int valueX = drawX + 84 + 2;
                    // Each row draws its value with a different widget: a numeric option value, a
                    // gauge number and a meter. Each is positioned from `valueX = drawX + 86`.
                    if (i == 0)
                    {
                        apdat_.Draw_optionValue(g, valueX + 23, drawY + 2, paramValue, 39, 4, 1, 18, 1);
                    }
                    else if (i == 1)
                    {
                        Draw_tennisHeatGageNum(g, valueX - 43 + 11, drawY + 2, paramValue);
                    }
                    else if (i == 2)
                    {
                        udat_.Draw_nameValueMeter(g, valueX - 41 + 11, drawY + 2, 52, paramValue);
                    }
                }
                // Counts the sponsors whose `state_` is 2.
                int sponsorCount = 0;
                for (int j = 0; j < apdat_.sponsorData_.Length; j++)
                {
                    SponsorData sponsorData = apdat_.sponsorData_[j];
                    if (sponsorData.state_ == 2)
                    {
                        sponsorCount++;
                    }
                }
                baseX = 20;
                baseY = 186;
                g.SetColor(SC_WINDOW_BLUE);
                if (MyFormBase.Jp())
                {
                    g.DrawString(MyFormBase.LT("ｽﾎﾟﾝｻｰ"), baseX, baseY);
                }
                else
                {
                    MyFormBase.PushFontSize(g, 10);
                    g.DrawString(MyFormBase.LT("ｽﾎﾟﾝｻｰ"), baseX, baseY);
                    MyFormBase.BackFontSize(g);
                }
                g.SetColor(SC_WINDOW_BLACK);
                // Non-Japanese text uses size 10 and sits 1 px lower. The same pattern repeats for
                // the product count below.
                if (MyFormBase.Jp())
                {
                    g.DrawString(MyFormBase.LT("", sponsorCount), baseX + 66, baseY);
                }
                else
                {
                    MyFormBase.PushFontSize(g, 10);
                    g.DrawString(MyFormBase.LT("", sponsorCount), baseX + 66, baseY + 1);
                    MyFormBase.BackFontSize(g);
                }
                baseX = 110;
                // Counts the items whose `sellState_` is 1.
                int itemCount = 0;
                for (int j = 0; j < apdat_.itemData_.Length; j++)
                {
                    ItemData itemData = apdat_.itemData_[j];
                    if (itemData.sellState_ == 1)
                    {
                        itemCount++;
                    }
                }
                g.SetColor(SC_WINDOW_BLUE);
                if (MyFormBase.Jp())
                {
                    g.DrawString(MyFormBase.LT("開発商品"), baseX + 10, baseY);
                }
                else
                {
                    MyFormBase.PushFontSize(g, 9);
                    g.DrawString(MyFormBase.LT("開発商品"), baseX + 10, baseY + 1);
                    MyFormBase.BackFontSize(g);
                }
                g.SetColor(SC_WINDOW_BLACK);
                if (MyFormBase.Jp())
                {
                    g.DrawString(MyFormBase.LT("", itemCount), baseX + 114, baseY, 4);
                }
                else
                {
                    MyFormBase.PushFontSize(g, 10);
                    g.DrawString(MyFormBase.LT("", itemCount), baseX + 114, baseY + 1, 4);
                    MyFormBase.BackFontSize(g);
                }
                baseY = 208;
                // The total is `paramI_[14] + paramI_[15]`. The three values are tab-joined into
                // the key's <0>, <1> and <2> in that order, then centred at x 120 on y 208.
                int matchCount = udat_.paramI_[14] + udat_.paramI_[15];
                g.SetColor(SC_WINDOW_BLACK);
                string resultText = MyFormBase.LT("<0>戦  <1>勝  <2>敗", string.Concat(new object[]
                {
                    matchCount,
                    "\t",
                    udat_.paramI_[14],
                    "\t",
                    udat_.paramI_[15]
                }));
                if (MyFormBase.Jp())
                {
                    g.DrawString(MyFormBase.LT(resultText), 120f, baseY, 2);
                }
                else
                {
                    MyFormBase.PushFontSize(g, 10);
                    g.DrawString(MyFormBase.LT(resultText), 120f, baseY + 1, 2);
                    MyFormBase.BackFontSize(g);
                }
            }
            else if (page_ == 1 || page_ == 2)
            {
                // Pages 1 and 2 share one income/expense table. Page 1 is labelled with a season
                // icon and name, and page 2 with the yearly label.
                baseY = 61;
                g.SetColor(SC_WINDOW_BLACK);
                if (page_ == 1)
                {
                    // The season shown comes from `GetSeason` on `save_.ints[2]`, and indexes both
                    // the icon frame and `SEASON_NAME`.
                    int season = apdat_.GetSeason(apdat_.save_.ints[2]);
                    apdat_.DrawSeb(g, 28, baseY - 3 - 1, apdat_.resCom_.seb[AppData.RESCOM_SEB_ICON_SEASON], apdat_.resCom_.img[AppData.RESCOM_IMG_ICON_SEASON], season);
                    g.DrawString(MyFormBase.LT(AppData.SEASON_NAME[season]), 49f, baseY);
                }
                else
                {
                    g.DrawString(MyFormBase.LT("年間"), 28f, baseY);
                }
                g.SetColor(SC_WINDOW_GRAY);
                // The column headers move left in other languages (121 to 108, 194 to 174). The
                // values stay right-aligned at x 144 and x 217.
                if (MyFormBase.Jp())
                {
                    g.DrawString(MyFormBase.LT("収入"), 121f, baseY);
                }
                else
                {
                    g.DrawString(MyFormBase.LT("収入"), 108f, baseY);
                }
                if (MyFormBase.Jp())
                {
                    g.DrawString(MyFormBase.LT("支出"), 194f, baseY);
                }
                else
                {
                    g.DrawString(MyFormBase.LT("支出"), 174f, baseY);
                }
                // In English the whole table is drawn at size 11. The matching `BackFontSize`
                // comes after the profit line, so any early exit between them would leave the font
                // changed.
                int fontSize = 12;
                if (MyFormBase.En())
                {
                    fontSize = 11;
                    MyFormBase.PushFontSize(g, fontSize);
                }
                baseX = 23;
                baseY = 79;
                int profit = 0;
                int income = 0;
                int expense = 0;
                // One row per `RECORD_NAME` entry, 18 px apart from y 79. Each row shows that
                // record's income and expense.
                for (int j = 0; j < UserData.RECORD_NAME.Length; j++)
                {
                    drawY = baseY + 18 * j;
                    g.SetColor(SC_WINDOW_BLACK);
                    g.DrawString(MyFormBase.LT(UserData.RECORD_NAME[j]), baseX, drawY);
                    // Separator lines go under every row except the last, where the blue total
                    // rule at y 184 takes their place.
                    if (j != UserData.RECORD_NAME.Length - 1)
                    {
                        g.SetColor(Graphics.GetColorOfRGB(199, 223, 148));
                        g.DrawLine(baseX, drawY + 12 + 2, baseX + 210 - 12, drawY + 12 + 2, 1f);
                    }
                    // Page 1 asks `getRecordInfo` for the current season, and page 2 passes -1.
                    // The same -1 choice is used for the member count below.
                    int recordSeason = (page_ == 1) ? apdat_.GetSeason() : -1;
                    g.SetColor(SC_WINDOW_BLUE);
                    income = udat_.getRecordInfo(j, recordSeason, true);
                    g.DrawString(MyFormBase.YEN(MyFormBase.LT("万円"), income), baseX + 121, drawY, 4);
                    g.SetColor(SC_WINDOW_RED);
                    expense = udat_.getRecordInfo(j, recordSeason, false);
                    g.DrawString(MyFormBase.YEN(MyFormBase.LT("万円"), expense), baseX + 194, drawY, 4);
                    // `profit` is the running sum of income minus expense. For example, rows (100,
                    // 30) and (50, 80) give `70 + (-30) = 40`, drawn in blue.
                    profit += income - expense;
                }
                g.SetColor(Graphics.GetColorOfRGB(146, 184, 247));
                g.DrawLine(23f, 184f, 221f, 184f, 1f);
                g.SetColor(SC_WINDOW_BLACK);
                g.DrawString(MyFormBase.LT("利益"), baseX, 188f);
                // A zero profit counts as non-negative and is drawn in blue, and only a negative
                // total turns red.
                if (profit >= 0)
                {
                    g.SetColor(SC_WINDOW_BLUE);
                }
                else
                {
                    g.SetColor(SC_WINDOW_RED);
                }
                g.DrawString(MyFormBase.YEN(MyFormBase.LT("万円"), profit), baseX + 194, 188f, 4);
                if (MyFormBase.En())
                {
                    MyFormBase.BackFontSize(g);
                }
                baseY = 206;
                // The characters are drawn at y 234 but clipped to the 17 px strip from y 206.
                // Only their upper part shows behind the member count line.
                g.ClipRect(0f, baseY, 240f, 17f, true);
                Draw_windowChara_sebF(g, 44, 0, 1, 0, 30, baseY + 28);
                Draw_windowChara_sebF(g, 43, 0, 2, 0, 209, baseY + 28);
                g.PopClip();
                baseY = 209;
                g.SetColor(SC_WINDOW_BLUE);
                if (MyFormBase.Jp())
                {
                    g.DrawString(MyFormBase.LT("入会数"), 67f, baseY);
                }
                else
                {
                    MyFormBase.PushFontSize(g, 10);
                    g.DrawString(MyFormBase.LT("入会数"), 58f, baseY);
                    MyFormBase.BackFontSize(g);
                }
                int memberSeason = (page_ == 1) ? apdat_.GetSeason() : -1;
                int memberAddNum = udat_.getRecordMemberAddNum(memberSeason);
                // The position of the added-member value depends on `IsPplNum`, at x 167 or x 179.
                // The number-sheet sprite is drawn at x 169 in both cases.
                if (apdat_.IsPplNum())
                {
                    apdat_.Draw_plusValue(g, 167, baseY + 1, memberAddNum, 39, 4);
                }
                else
                {
                    apdat_.Draw_plusValue(g, 179, baseY + 1, memberAddNum, 39, 4);
                }
                apdat_.DrawSeb(g, 169, baseY + 2, apdat_.resCom_.seb[AppData.RESCOM_SEB_NUMBER08], apdat_.resCom_.img[AppData.RESCOM_IMG_NUMBER08], 18);
            }
            else if (page_ == 3)
            {
                // Page 3 lists the most recent match results, at most six rows at a time, starting
                // at `scrollValue_`.
                baseY = 61;
                g.SetColor(SC_WINDOW_BLACK);
                if (MyFormBase.En())
                {
                    MyFormBase.PushFontSize(g, 9);
                }
                g.DrawString(MyFormBase.LT("試合"), 20f, baseY);
                g.DrawString(MyFormBase.LT("ﾁｰﾑ"), 77f, baseY);
                g.DrawString(MyFormBase.LT("ｽｺｱ"), 150f, baseY);
                if (MyFormBase.Jp())
                {
                    g.DrawString(MyFormBase.LT("勝敗"), 193f, baseY);
                }
                else
                {
                    g.DrawString(MyFormBase.LT("勝敗"), 183f, baseY);
                }
                if (MyFormBase.En())
                {
                    MyFormBase.BackFontSize(g);
                }
                baseX = 38;
                baseY = 81;
                // Stops after six rows, or at the end of `tournamentResultList_`, whichever comes
                // first.
                for (int k = scrollValue_; k < udat_.tournamentResultList_.Size(); k++)
                {
                    int row = k - scrollValue_;
                    if (row >= 6)
                    {
                        break;
                    }
                    // The list is read newest first. For example, size 10 and `scrollValue_` 2
                    // walk k from 2 to 7, read indices 7 down to 2, and draw rows 0 to 5.
                    int index = udat_.tournamentResultList_.Size() - k - 1;
                    int[] result = udat_.tournamentResultList_.ElementAt(index);
                    // Each result is an `int` array: match number, tournament index, team index,
                    // the two scores, and a win flag where 1 means a win.
                    int matchNo = result[0];
                    int tournamentIndex = result[1];
                    int teamIndex = result[2];
                    int scoreA = result[3];
                    int scoreB = result[4];
                    int winFlag = result[5];
                    bool isWin = winFlag == 1;
                    bool isLose = !isWin;
                    if (isWin)
                    {
                        g.SetColor(SC_WINDOW_BLACK);
                    }
                    else if (isLose)
                    {
                        g.SetColor(SC_WINDOW_RED);
                    }
                    // Rows are 21 px apart from y 81. The four columns are drawn at x 33, 47, 161
                    // and 201.
                    drawY = baseY + row * 21;
                    for (int j = 0; j < 4; j++)
                    {
                        if (j == 0)
                        {
                            drawX = baseX - 5;
                        }
                        else if (j == 1)
                        {
                            drawX = baseX + 21 - 12;
                        }
                        else if (j == 2)
                        {
                            drawX = baseX + 119 + 4;
                        }
                        else if (j == 3)
                        {
                            drawX = baseX + 159 + 4;
                        }
                        if (MyFormBase.En())
                        {
                            MyFormBase.PushFontSize(g, 9);
                        }
                        if (j == 0)
                        {
                            g.SetColor(AppData.COLOR_STR_BLACK);
                            g.DrawString(MyFormBase.LT(matchNo + string.Empty), drawX, drawY, 4);
                        }
                        else if (j == 1)
                        {
                            TournamentData tournament = apdat_.tournamentData_[tournamentIndex];
                            string teamName = string.Empty;
                            // A tournament with more than one `matchEnemy_` entry is labelled with
                            // its own name, otherwise with the opposing team's name from
                            // `teamData_`.
                            if (tournament.matchEnemy_.Length > 1)
                            {
                                teamName = tournament.name_;
                            }
                            else
                            {
                                teamName = apdat_.teamData_[teamIndex].name_;
                            }
                            tournament.Draw_tournamentIcon_18_18(g, drawX, drawY - 3);
                            g.SetColor(AppData.COLOR_STR_BLACK);
                            g.DrawString(MyFormBase.LT(teamName), drawX + 20, drawY);
                        }
                        else if (j == 2)
                        {
                            g.SetColor(AppData.COLOR_STR_BLACK);
                            if (MyFormBase.Jp())
                            {
                                g.DrawString(MyFormBase.LT("<0>-<1>", scoreA + "\t" + scoreB), drawX, drawY, 2);
                            }
                            else
                            {
                                g.DrawString(MyFormBase.LT("<0>-<1>", scoreA + "\t" + scoreB), drawX + 3, drawY, 2);
                            }
                        }
                        else if (j == 3)
                        {
                            // A win is marked in blue and any other flag value in red, using the
                            // localized mark.
                            string mark = string.Empty;
                            if (isWin)
                            {
                                g.SetColor(SC_WINDOW_BLUE);
                                mark = "○";
                            }
                            else
                            {
                                g.SetColor(SC_WINDOW_RED);
                                mark = "×";
                            }
                            g.DrawString(MyFormBase.LT(mark), drawX, drawY);
                        }
                        if (MyFormBase.En())
                        {
                            MyFormBase.BackFontSize(g);
                        }
                    }
                }
                // The scroll bar's maximum is the list size minus one, with six visible rows,
                // matching the loop's six-row window.
                apdat_.DrawVerticalScroll2(g, 231, 76, 3, 128, scrollValue_, udat_.tournamentResultList_.Size() - 1, 6);
                baseY = 206;
                g.ClipRect(0f, baseY, 240f, 17f, true);
                Draw_windowChara_sebF(g, 44, 0, 1, 0, 30, baseY + 28);
                Draw_windowChara_sebF(g, 43, 0, 2, 0, 209, baseY + 28);
                g.PopClip();
                baseY = 209;
                g.SetColor(SC_WINDOW_BLUE);
                g.DrawString(MyFormBase.LT("最近の戦績"), 120f, baseY, 2);
            }
            // Registers the same touch option as the tenant event branch, after every club info
            // page.
            GameView.AddTouch(2, bririlin.unity.surface.TouchOption.Create(2));
        }
    }
}
