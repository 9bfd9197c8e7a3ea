/*
 * Draws the facility windows of the sub screen, choosing the layout from type_: a scrollable list
 * of facilities to strengthen, a confirmation for building or strengthening, a level-up result
 * with timed animation, and a demolish confirmation. The vacant-lot, tenant-info and every other
 * type are handed to Draw_tenantVac, Draw_tenantInfo and Draw_eventsAndScenes. Everything is read
 * from shared form state (type_, scrollValue_, select_, ary1, tenantDataId_, frame_, page_,
 * tenant_, udat_, apdat_), and touch areas are registered with GameView.AddTouch while drawing, so
 * the hit areas always match what is on screen. Each ClipRect is matched by a PopClip and each
 * PushFontSize by a BackFontSize, keeping the Graphics state balanced for later drawing.
 */
using System;
using System.IO;
using java;
using java.util;
using main;
using data;
using game;
using game_soccer;
using surface;
using bririlin.unity.ui;
using bririlin.unity.surface;

/** サブ画面 */
namespace form{
public partial class SubForm : MyFormBase, java.lang.JRunnable
{
	/// <summary>
	/// Draws the facility window for the current type_; nothing is changed here except the touch
	/// areas and the clip and font stacks, which are restored before returning.
	/// </summary>
	void Draw_facilityWindows(Graphics g)
	{
		
		
		int a, b, c, d;
		Font font = g.GetFont();

		if(type_ == TYPE_TENANT_STRENGTH)
		{
			apdat_.DrawWindow(g, 228, 176, 0, MyFormBase.LT("施設の強化"));
			apdat_.DrawBox(g, 15, 51, 224, 171);
			
			g.SetColor(SC_WINDOW_BLACK);
			
			a = 18; b = 66;
			// Shows at most three rows starting at scrollValue_, 37 px apart; with scrollValue_ =
			// 2 and six entries, rows i = 2, 3, 4 are drawn at d = 66, 103 and 140.
			for(int i=scrollValue_; i<ary1.Size(); i++){
				int row = i - scrollValue_;
				if(row >= 3)break;
				
				c = a;
				d = b + row * 37;
				
				TenantData dat = (TenantData)ary1.ElementAt(i);
				
				// T-area and stadium tenants get only a plain green framed box instead of a map
				// chip preview.
				if(!dat.IsTAreaOrStadiumTenant()){
					Draw_maphcipWindow(g, c, d, 96, 36, 17, 2, dat);
				}else{
					int w = 96;
					int h = 36;
					g.SetColor(Graphics.GetColorOfRGB(181, 219, 166));
					g.DrawRect(c, d, w - 1, h - 1);
					g.SetColor(Graphics.GetColorOfRGB(219, 249, 207));
					g.FillRect(c + 1, d + 1, w - 2, h - 2);
					g.ClipRect(c + 1, d + 1, w - 2, h - 2);
					g.PopClip();
				}
				
				if(dat.IsNew()){
					Draw_newMark(g, c, d, frame_);
				}
				
				// In render mode a translucent black strip is laid under the level and cost so
				// they stay readable over the preview.
				if(g.IsRenderModeEnable()){
					g.SetColor(Graphics.GetColorOfRGB(0, 0, 0, 64));
					g.FillRect(c + 1, d + 22, 94, 13);
					g.SetColor(Graphics.GetColorOfRGB(0, 0, 0, 255));
				}
				
				g.DrawImage(apdat_.resCom_.img[AppData.RESCOM_IMG_WND_LV], c + 1, d + 25);
				apdat_.DrawNumImage(g, 40, dat.lv_, c + 25, d + 23, 0, 2);
				
				if(dat.IsMaxLv()){
					g.DrawImage(apdat_.resCom_.img[AppData.RESCOM_IMG_WND_MAX], c + 93 - 40, d + 24 + 2);
				}else{
					int col = 39;
					// Colour index 51 replaces 39 when ChPayMoney reports false for the
					// strengthening cost.
					if(apdat_.ChPayMoney(dat.GetStrengthCost()) == false)col = 51;
					apdat_.Draw_money(g, c + 93, d + 24, dat.GetStrengthCost(), col, 4);
				}
				
				// state_ 2 marks a facility being strengthened; it gets a grey frame and fill, and
				// a progress percentage instead of a centred name.
				if(dat.state_ == 2){
					g.SetColor(Graphics.GetColorOfRGB(130, 131, 131));
				}else{
					g.SetColor(Graphics.GetColorOfRGB(97, 153, 236));
				}
				g.DrawRect(c + 96, d, 106, 35);
				
				if(dat.state_ == 2){
					g.SetColor(Graphics.GetColorOfRGB(186, 186, 186));
				}else{
					g.SetColor(Graphics.GetColorOfRGB(248, 252, 254));
				}
				g.FillRect(c + 96 + 1, d + 1, 105, 34);
				
				if(i == select_){
					g.SetColor(SC_WINDOW_SELECT);
					g.FillRect(c + 99, d + 3, 101, 30);
				}
				
				// Touch group 11 is used when the list needs scrolling (more than three entries),
				// otherwise 10. The id carries the entry index i under the 0x20000 flag so the
				// handler can find the row; the area starts at c - 11 (x = 7 for c = 18) and is
				// 241 wide, covering the whole row.
				int touchIndex = ary1.Size() > 3 ? 11 : 10;
				GameView.AddTouch(g, touchIndex, c + 99 - 30 - 80, d + 3, 241, 30, 0x20000 | i);
				
				if(dat.state_ == 2){
					// 強化中
					if(MyFormBase.Jp()){
						g.SetColor(SC_WINDOW_BLACK);
						g.DrawString(MyFormBase.LT(dat.name_), c + 149, d + 5, 2);
						
						g.SetColor(SC_WINDOW_BLACK);
						g.DrawString(MyFormBase.LT("強化中"), 134, d + 21);
						
						// Rescales stateCnt_ from the 0–200 range onto 0–100 for the percentage
						// shown next to the percent sign.
						int rate = game_soccer.GameUtil.RateConvert(dat.stateCnt_, 0, 200, 0, 100, true);
						apdat_.DrawNumImage(g, 15, rate, c + 175, d + 21 + 1, 0, 4);
						apdat_.DrawSeb(g, c + 175 + 1, d + 21 + 1, 
							apdat_.resCom_.seb[AppData.RESCOM_SEB_WND_PARSENT], 
							apdat_.resCom_.img[AppData.RESCOM_IMG_WND_PARSENT], 1);
					}else{
						g.SetColor(SC_WINDOW_BLACK);
						PushFontSize(g, 11);
						g.DrawString(MyFormBase.LT(dat.name_), c + 149, d + 5, 2);
						BackFontSize(g);
						
						g.SetColor(SC_WINDOW_BLACK);
						// English text uses a smaller font and moves the label 10 px left and the
						// number 10 px right to make room.
						int offsetX = -10;
						int offsetX2 = 10;
						PushFontSize(g, 10);
						g.DrawString(MyFormBase.LT("強化中"), 134 + offsetX, d + 21 + 1);
						BackFontSize(g);
						
						int rate = game_soccer.GameUtil.RateConvert(dat.stateCnt_, 0, 200, 0, 100, true);
						apdat_.DrawNumImage(g, 15, rate, c + 175 + offsetX2, d + 21 + 1, 0, 4);
						apdat_.DrawSeb(g, c + 175 + 1 + offsetX2, d + 21 + 1, 
							apdat_.resCom_.seb[AppData.RESCOM_SEB_WND_PARSENT], 
							apdat_.resCom_.img[AppData.RESCOM_IMG_WND_PARSENT], 1);
					}
				}else{
					g.SetColor(SC_WINDOW_BLACK);
					if(MyFormBase.Jp()){
						g.DrawString(MyFormBase.LT(dat.name_), c + 149, d + 12, 2);
					}else{
						PushFontSize(g, 11);
						g.DrawString(MyFormBase.LT(dat.name_), c + 149, d + 12, 2);
						BackFontSize(g);
					}
				}
			}
			
			// Scroll bar for three visible rows out of ary1.Size() entries, at position
			// scrollValue_.
			apdat_.DrawVerticalScroll2(g, 226, 64, 3, 110, scrollValue_, ary1.Size() - 1, 3);
			
			// The finger cursor is drawn in a second pass, after all rows and the scroll bar, so
			// no later row box paints over it.
			for(int i=scrollValue_; i<ary1.Size(); i++){
				int row = i - scrollValue_;
				if(row >= 3)break;
				
				c = a;
				d = b + row * 37;
				
				if(i == select_){
					apdat_.resCom_.seb[AppData.RESCOM_SEB_FINGER_L].Draw(g, c + 200 + 5, d + 18 + 2, apdat_.resCom_.img, -1);
				}
			}
			
			// select_ must be a valid index into ary1; the box below explains what touching the
			// selected facility does.
			TenantData selDat = (TenantData)ary1.ElementAt(select_);
			
			a = 12; b = 178;
			g.SetColor(Graphics.GetColorOfRGB(191, 203, 239));
			g.DrawRect(a, b, 214, 36);
			g.SetColor(Graphics.GetColorOfRGB(243, 245, 255));
			g.FillRect(a + 1, b + 1, 213, 35);
			
			d = 183;
			g.SetColor(Graphics.GetColorOfRGB(159, 160, 162));
			if(MyFormBase.Jp()){
				g.DrawString(MyFormBase.LT("タッチで<0>を強化します", selDat.name_), 120, d, 2);
				g.DrawString(MyFormBase.LT("収入や獲得ptが上昇します"), 120, d + 16, 2);
			}else{
				PushFontSize(g, 11);
				g.DrawString(MyFormBase.LT("タッチで<0>を強化します", selDat.name_), 120, d, 2);
				g.DrawString(MyFormBase.LT("収入や獲得ptが上昇します"), 120, d + 16, 2);
				BackFontSize(g);
			}
		}
		else if(type_ == TYPE_TENANT_VAC2 || type_ == TYPE_TENANT_STRENGTH2)
		{
			// Confirmation window shared by building (VAC2) and strengthening (STRENGTH2) the
			// facility picked by tenantDataId_.
			apdat_.DrawWindow(g, 228, 176, 0, MyFormBase.LT("確認"));
			
			apdat_.DrawBox(g, 12, 69, 230, 188);
			
			TenantData dat = apdat_.tenantData_[tenantDataId_];

			a = 18; b = 66;
			g.DrawImage(apdat_.resCom_.img[AppData.RESCOM_IMG_WND_LV], a, b);
			apdat_.DrawNumImage(g, 40, dat.lv_, a + 24, b - 2, 0, 2);

			a = 52; b = 65;
			g.SetColor(SC_WINDOW_BLACK);
			// The facility name is drawn here only for Japanese.
			if(MyFormBase.Jp()){
				g.DrawString(MyFormBase.LT(dat.name_), a, b);
			}
			
			// Upkeep cost is shown only for ordinary facilities, not T-area or stadium ones.
			if(!dat.IsTAreaOrStadiumTenant()){
				g.SetColor(SC_WINDOW_BLUE);
				if(MyFormBase.Jp()){
					g.DrawString(MyFormBase.LT("維持費"), 149, b);
				}else{
					PushFontSize(g,10);
					g.DrawString(MyFormBase.LT("維持費"), 145, b+1);
					BackFontSize(g);
				}
				
				g.SetColor(SC_WINDOW_BLACK);
				g.DrawString(YEN(MyFormBase.LT("万円"), (long)dat.paramKeepCost_), 225, b, 4);
			}
			
			a = 30; b = 83;
			g.DrawImage(apdat_.resEvent_.img[35], a, b);
			
			a = 59; b = 85;
			g.SetColor(Graphics.GetColorOfRGB(181, 219, 166));
			g.DrawRect(a, b, 121, 75);
			g.SetColor(Graphics.GetColorOfRGB(219, 249, 207));
			g.FillRect(a + 1, b + 1, 120, 74);
			// Clipping to the preview frame keeps the map chips from spilling past its border.
			g.ClipRect(a, b, 121 + 1, 75 + 1);
			
			a += 31; b += 16;
			
			
			if(!dat.IsTAreaOrStadiumTenant()){
				for(int i=0; i<4; i++){
					// Places the four chips in a diamond around (a, b): i = 0 at (0, 0), i = 1 at
					// (-30, +15), i = 2 at (+30, +15), i = 3 at (0, +30).
					c = a + (i/2)*30 - (i%2)*30;
					d = b + (i/2)*15 + (i%2)*15;

					// With no facility data, the vacant-lot chips (ids mapchip_vacant.id_ to id_ +
					// 3) are drawn instead.
					MapchipMainData dat2 = null;
					if(dat != null)
						dat2 = apdat_.mapchipMainData_[dat.img_[i]];
					else
						dat2 = apdat_.mapchipMainData_[MapMain.mapchip_vacant.id_ + i];
					
					apdat_.DrawSeb(g, c, d, 
						    apdat_.resMapChipMain_.seb[dat2.seb_], 
						    apdat_.resMapChipMain_.img[dat2.img_], 
						    0);
				}
			}
			
			g.PopClip();
			
			
			
			// Counts this facility type on the site, skipping slots with state_ 0 and tenants that
			// are not enabled.
			if(type_ == TYPE_TENANT_VAC2){
				int n = 0;
				for(int i=0; i<udat_.tenants_.Length; i++){
					Tenant t = udat_.tenants_[i];
					if(t.state_ == 0) continue; //無効
					if(t.IsEnable() == false)continue; // 再利用待機中
					if(t.tenantDataId_ == dat.id_){
						n++;
					}
				}
				
				// Zero facilities gets a blue notice; otherwise a gray line formatted with the
				// count n.
				if(n==0){
					g.SetColor(SC_WINDOW_BLUE);
					g.DrawString(MyFormBase.LT("敷地内にまだありません"), 120, 165, 2);
				}else{
					g.SetColor(SC_WINDOW_GRAY);
					g.DrawString(MyFormBase.LT("", n), 120, 165, 2);
				}

				
				g.SetColor(SC_WINDOW_BLACK);
				
				String ss = YEN(MyFormBase.LT("万円"), dat.GetBuildCost());
				// When ChPayMoney reports false, the cost is wrapped in a colour tag that
				// DrawString2 renders in a warning colour.
				if(apdat_.ChPayMoney(dat.GetBuildCost()) == false)ss = "<co=FF6419>" + ss + "</co>";
				
				g.DrawString2("<co=4B8FFF>" + MyFormBase.LT("費用") + "</co>  " + ss, 
				              120, 182, 2);
			}else if(type_ == TYPE_TENANT_STRENGTH2){
				
				// Below max level, the current level, three arrows 9 px apart and the next level
				// (lv_ + 1) are shown side by side.
				if(dat.IsMaxLv() == false){
					a = 71; b = 168;		//現在のレベル
					g.DrawImage(apdat_.resCom_.img[AppData.RESCOM_IMG_WND_LV], a, b);
					apdat_.DrawNumImage(g, 40, dat.lv_, a + 24, b - 2, 0, 2);
	
					a = 110; b = 172;		// ‥‥‥
					apdat_.DrawSeb(g, a, b, 
						apdat_.resCom_.seb[AppData.RESCOM_SEB_ARROW00], 
					    apdat_.resCom_.img[AppData.RESCOM_IMG_ARROW00], 1);
					
					apdat_.DrawSeb(g, a + 9, b, 
						apdat_.resCom_.seb[AppData.RESCOM_SEB_ARROW00], 
					    apdat_.resCom_.img[AppData.RESCOM_IMG_ARROW00], 1);
					
					apdat_.DrawSeb(g, a + 18, b, 
						apdat_.resCom_.seb[AppData.RESCOM_SEB_ARROW00], 
					    apdat_.resCom_.img[AppData.RESCOM_IMG_ARROW00], 1);
					
					a = 138; b = 168;		//次のレベル
					g.DrawImage(apdat_.resCom_.img[AppData.RESCOM_IMG_WND_LV], a, b);
					apdat_.DrawNumImage(g, 40, dat.lv_ + 1, a + 24, b - 2, 0, 2);
	
					g.SetColor(SC_WINDOW_BLACK);
	
					
					String ss = YEN(MyFormBase.LT("万円"), dat.GetStrengthCost());
					if(apdat_.ChPayMoney(dat.GetStrengthCost()) == false)ss = MyFormBase.LT("", ss);
					
					g.DrawString2(MyFormBase.LT("", ss), 
				              120, 183, 2);
				}
				else{
					a = 105;	b = 165;
					
					g.DrawImage(apdat_.resCom_.img[AppData.RESCOM_IMG_WND_LV], a, b);
					apdat_.DrawNumImage(g, 40, dat.lv_, a + 24, b - 2, 0, 2);
					
					g.SetColor(SC_WINDOW_BLUE);
					g.DrawString(MyFormBase.LT("最大LVです"), 120, 182, 2);
					
				}

			}
			
			// Below max level the window offers two buttons, select_ 0 to build or invest and 1 to
			// cancel, with the cancel button moved to x 161 for non-Japanese text. At max level
			// only a single acknowledge button is shown.
			b = 202-1;
			
			if(dat.IsMaxLv() == false){
				Draw_btmMsg_touch(g, 
				                  type_ == TYPE_TENANT_VAC2 ? MyFormBase.LT("建設する") : MyFormBase.LT("投資する")
					, 75, b, select_ == 0,
					 select_ == 0, 0);
				if(MyFormBase.Jp()){
					Draw_btmMsg_touch(g, MyFormBase.LT("やめておく")
					, 176, b, select_ == 1,
					 select_ == 1, 1);
					 
				}else{
					Draw_btmMsg_touch(g, MyFormBase.LT("やめておく")
					, 161, b, select_ == 1,
					 select_ == 1, 1);
					 
				}
			}else{
				Draw_btmMsg(g, MyFormBase.LT("了解"), b);
			}
			
		}
		else if(type_ == TYPE_TENANT_VAC)
		{
			Draw_tenantVac(g);
		}
		else if(type_ == TYPE_TENANT_LVUP)
		{
			// Level-up result window, animated from frame_ against the TLUP_ANIME_TIME thresholds.
			apdat_.DrawWindow(g, 228, 176, 0, MyFormBase.LT("施設のLVUP"));
			
			apdat_.DrawBox(g, 12, 136, 227, 205);
			
			TenantData dat = apdat_.tenantData_[tenantDataId_];
			
			a = 60; b = 70;
			
			Draw_maphcipWindow(g,
			                  a,
			                  b,
			                  122,
			 76,
			  31,
			   16, // 現時点の大きさに対応
			    dat);
			
			
			a = 20; b = 62; 
			g.SetColor(Graphics.GetColorOfRGB(60, 147, 201));
			g.DrawRect(a, b, 202, 18);
			g.SetColor(Graphics.GetColorOfRGB(76, 187, 255));
			g.DrawRect(a, b, 202, 17);
			g.SetColor(Graphics.GetColorOfRGB(247, 253, 247));
			g.FillRect(a+1, b+1, 201, 16);

			b = 65;
			// The title is revealed by a clip whose height grows from 0 to 12 while frame_ moves
			// from TLUP_ANIME_TIME[0] to TLUP_ANIME_TIME[1].
			int a2 = game_soccer.GameUtil.RateConvert(frame_, TLUP_ANIME_TIME[0], TLUP_ANIME_TIME[1], 0, 12, true);
			g.ClipRect(0, b, 240, a2);
			
			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(MyFormBase.LT("<0>のレベルが<1>になった!", dat.name_+"\t"+(dat.lv_+1)), 120, b, 2);
			
			g.PopClip();
			
			
			int frameM = 0;
			int mode = 0;
			
			// From TLUP_ANIME_TIME[2] on, both characters switch to mode 3 with frameM counting
			// frames from that point.
			if(frame_ >= TLUP_ANIME_TIME[2]){
				mode = 3;
				frameM = frame_ - TLUP_ANIME_TIME[2];
			}
			
			Draw_windowChara(g, 44, mode, 1, frameM, 34, 145);
			
			Draw_windowChara(g, 43, mode, 2, frameM, 203, 145);
			
			// Page 0 shows income and upkeep with animated rise arrows.
			if(page_ == 0){
			a = 20; b = 160;
			g.SetColor(Graphics.GetColorOfRGB(255, 229, 149));
			g.DrawRect(a, b, 109, 42);
			g.SetColor(Graphics.GetColorOfRGB(253, 252, 202));
			g.FillRect(a+1, b+1, 108, 41);
			
			a = 26; b = 171;
			g.SetColor(SC_WINDOW_BLUE);
			if(En())
			{
				PushFontSize(g, 9);
			}
			
			g.DrawString(MyFormBase.LT("収入"), a, b);
			g.DrawString(MyFormBase.LT("維持"), a, b + 17);
			
			if(En())
			{
				BackFontSize(g);
			}
			
			
			// GetMeterParam indices 0 and 1 give income and upkeep and 2 and 3 the point gains;
			// element 1 is the displayed value and element 6 is passed to Draw_upParam.
			int[] param1 = GetMeterParam(0);
			int[] param2 = GetMeterParam(1);
			
			int earn = param1[1];
			int keepCost = param2[1];

			g.SetColor(SC_WINDOW_BLACK);
			g.DrawString(YEN(MyFormBase.LT("万円"), earn), a + 62 + 6, b, 4);
			g.DrawString(YEN(MyFormBase.LT("万円"), keepCost), a + 62 + 6, b + 17, 4);

			// 矢印二つ
			
			a = 124; b = 171;
			
			int frameT;
			int frameA = 0;
			// Each arrow starts 6 frames after the one above it, counted from TLUP_ANIME_TIME[2],
			// and is skipped until its start. frameT is capped at 12 for the jump set by
			// SetWinCharaJamp, whose WIN_CHA[1] value offsets the arrow vertically. At frame_ =
			// TLUP_ANIME_TIME[2] + 8, the arrows get frameT 8 and 2.
			for(int i=0; i<2; i++){
				c = a;
				d = b + i * 17;
				
				frameA = i * 6;
				frameT = frame_ - TLUP_ANIME_TIME[2] - frameA;
				
				if(frameT < 0)continue;
				
				frameT = main.AppData.ClampMax(frameT, 12);
				SetWinCharaJamp(frameT, 0, -6, 12);
				
				int mdf=0;
				if(i == 0){
					mdf = param1[6];
				}else{
				
					mdf = param2[6];
				}
				
				Draw_upParam(g, 15,
				             c, d + WIN_CHA[1],
				              mdf);
			}
			}
			
			if(page_ == 0){
			a = 131; b = 160;
			g.SetColor(Graphics.GetColorOfRGB(255, 229, 149));
			g.DrawRect(a, b, 87, 42);
			g.SetColor(Graphics.GetColorOfRGB(253, 252, 202));
			g.FillRect(a+1, b+1, 86, 41);
			
			g.DrawImage(apdat_.resCom_.img[AppData.RESCOM_IMG_WND_TENANTGETPT], a+16, b-4);
			
			
			a = 142;
			b = 169;
			
			int frameA = 0;
			int frameT = 0;
			
			for(int i=0; i<2; i++){
				c = a;
				d = b + i * 17;
				int[] param = GetMeterParam(i + 2);
				int paramAdd = param[1];

				apdat_.Draw_researchPointNum(g, 39, c, d + 3, i, paramAdd, 7, 1);
				
				
				
				c+= 68;
				d+= 3;
				
				// Point arrows wait 12 and 18 frames, so they follow the income and upkeep arrows.
				frameA = 12 + i*6;
				
				frameT = frame_ - TLUP_ANIME_TIME[2] - frameA;

				if(frameT < 0)continue;
				
				frameT = main.AppData.ClampMax(frameT, 12);
				SetWinCharaJamp(frameT, 0, -6, 12);
				

				
				int mdf = param[6];

				Draw_upParam(g, 15,
				             c, d + WIN_CHA[1],
				              mdf);
			}
			}
			
			
			if(page_ == 1){
				// Page 1 lists up to two bonus lines, from param[3] (fatigue) and param[2]
				// (experience). Two lines start at y 164 and one line at 174, so the text stays
				// centred whether one or two lines follow.
				int[] param = dat.GetLvUpAddParam();
				
				int hoge = 0;
				if(param[3] > 0)
					hoge++;
				if(param[2] > 0)
					hoge++;
					
				
				if(hoge == 2){
				b = 164;
				}else{
					b = 174;
				}
				
				
				g.SetColor(SC_WINDOW_BLACK);
				
				if(param[3] > 0)
				{
					 //疲れが溜まりにくくなります
					if(MyFormBase.Jp()){
						g.DrawString(MyFormBase.LT("つかれがとれやすくなった！"), 120, b, 
						2);
					}else{
						PushFontSize(g, 10);
						g.DrawString(MyFormBase.LT("つかれがとれやすくなった！"), 120, b + 1, 
						2);
						BackFontSize(g);
					}
					b+=18;
				}
				
				if(param[2] > 0)
				{
				
				if(MyFormBase.Jp()){
					g.DrawString(MyFormBase.LT("経験値を入手しやすくなった！"), 120, b, 
						2);
				}else{
					PushFontSize(g, 10);
					g.DrawString(MyFormBase.LT("経験値を入手しやすくなった！"), 120, b + 1, 
						2);
						BackFontSize(g);
				}	
					b+=18;
				}
			}
			
			// The continue cursor appears only after the last animation threshold, animated from
			// the frames past it.
			if(frame_ >= TLUP_ANIME_TIME[TLUP_ANIME_TIME.Length-1]){
				Draw_btmCursor(g, FW_RIGHT_X, 208, frame_ - TLUP_ANIME_TIME[TLUP_ANIME_TIME.Length-1]);
			}

			DrawEffect(g);
			
			// あちらこちらを触わられるのを防ぐ
			GameView.AddTouch(2, TouchOption.Create(2));
		}
		else if(type_ == TYPE_TENANT_INFO)
		{
			Draw_tenantInfo(g, tenant_);
		}
		else if(type_ == TYPE_TENANT_DESTRUCT)
		{
			// Demolish confirmation; a tenantDataId_ of -1 means the slot is a vacant lot, so dat
			// stays null.
			DrawWindow2(g, 228, 176, MyFormBase.LT("施設情報"), 5, 20, 20, 0, WNDFLAG_BOX, 12);
			
			
			TenantData dat = null;
			if(tenantDataId_ != -1){
				dat = apdat_.tenantData_[tenantDataId_];
			}
			

			a = 17; b = 64;
			g.DrawImage(apdat_.resCom_.img[AppData.RESCOM_IMG_WND_LV], a, b + 2);
			if(dat != null)
				apdat_.DrawNumImage(g, 40, dat.lv_, a + 19, b, 0, 1);
			
			a = 52; b = 65;
			g.SetColor(SC_WINDOW_BLACK);
			
			if(MyFormBase.Jp()){
				if(dat != null)
					g.DrawString(MyFormBase.LT(dat.name_), a, b);
				else
					g.DrawString(MyFormBase.LT("空き地"), a, b);
			}else{
				
				String sss2;
				if(dat != null)
					sss2 = dat.name_;
				else{
					sss2 = MyFormBase.LT("空き地");
					
				}
				
				// For non-Japanese text the font size is fitted to 88 px between 11 and 9. (12 -
				// size2) / 2 then centres it vertically, for example size 9 gives an offset of 1.
				int size2 = udat_.GetLimitFontSize(g, sss2, 88, 11, 9);
					
				
				PushFontSize(g, size2);
				
				if(dat != null)
					g.DrawString(MyFormBase.LT(dat.name_), a, b + (12-size2)/2);
				else
					g.DrawString(MyFormBase.LT("空き地"), a, b + (12-size2)/2);
					
				BackFontSize(g);
			}
			
			a = 149; b = 65;

			if(MyFormBase.Jp()){
				g.DrawString(MyFormBase.LT("維持費"), 149, b);
			}else{
				PushFontSize(g,10);
				g.DrawString(MyFormBase.LT("維持費"), 145, b+1);
				BackFontSize(g);
			}

			g.SetColor(SC_WINDOW_BLACK);
			if(dat != null)
				g.DrawString(YEN(MyFormBase.LT("万円"), (long)dat.paramKeepCost_), 225, b, 4);
			
			a = 59; b = 83;
			g.SetColor(Graphics.GetColorOfRGB(181, 219, 166));
			g.DrawRect(a, b, 121, 75);
			g.SetColor(Graphics.GetColorOfRGB(219, 249, 207));
			g.FillRect(a + 1, b + 1, 120, 74);
			g.ClipRect(a, b, 121 + 1, 75 + 1);
			
			
			a = 90; b = 99;
			
			for(int i=0; i<4; i++){
				c = a + (i/2)*30 - (i%2)*30;
				d = b + (i/2)*15 + (i%2)*15;

				MapchipMainData dat2 = null;
				if(dat != null)
					dat2 = apdat_.mapchipMainData_[dat.img_[i]];
				else
					dat2 = apdat_.mapchipMainData_[MapMain.mapchip_vacant.id_ + i];
					
				apdat_.DrawSeb(g, c, d, 
					    apdat_.resMapChipMain_.seb[dat2.seb_], 
					    apdat_.resMapChipMain_.img[dat2.img_], 
					    0);
			}
			
			
			g.PopClip();
			
			g.SetColor(SC_WINDOW_BLACK);
			// The question names the vacant lot when there is no facility data.
			g.DrawString(MyFormBase.LT("<0>を撤去しますか", dat != null ? dat.name_ : MyFormBase.LT("空き地")), 120, 172, 2);
			
			
			b = 202;

			Draw_btmMsg_touch(g, MyFormBase.LT("撤去する"), 75, b, select_ == 0, select_ == 0, 0);
			

			Draw_btmMsg_touch(g, MyFormBase.LT("やめておく"), 170, b, select_ == 1, select_ == 1, 1);
			
		}else
		{
			// Every other window type is drawn by the event and scene handler.
			Draw_eventsAndScenes(g);
		}
	}
}
}
