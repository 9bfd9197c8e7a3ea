/*
 * Paints one frame of a SubForm. Background layers for the edit, mini-game and parade windows are
 * drawn first. The method then returns early if the form is hidden, waiting, or covered by another
 * form. Otherwise it branches on type_ to draw a dialog, a menu, a talk window, a manual or news
 * page, a fade, or a list. Each branch usually also registers its touch areas through
 * surface.GameView.AddTouch. err_method and err_line are updated along the way, so an error can be
 * traced to the section that was drawing.
 */
namespace form
{
	using java.lang;
	using java.util;
	using data;
	using bririlin.unity;
	using bririlin.unity.form;
	using bririlin.unity.surface;
	using bririlin.unity.ui;
	using bririlin.unity.util;
	using main;
	using game_soccer;

	using bririlin.common.cfg;
	public partial class SubForm:MyFormBase,java.lang.JRunnable
	{
		/// <summary>
		/// Chooses what to draw from type_, and reads frame_, page_, select_ and textLay_ as set
		/// elsewhere in SubForm. Any type without its own branch falls through to
		/// Draw_otherScreens.
		/// </summary>
		private void _draw(Graphics g)
		{
			// These three background calls come before the hide and wait checks, so they are still
			// painted while untilActiveHide_ is set or wait_ is above zero.
			Draw_editWindow_back(g);
			Draw_miniGameWindow_back(g);
			Draw_paradeWindow_back(g);
			err_method="_draw()";
			if(untilActiveHide_) return;
			if(wait_>0) return;

			int checkTmp=0;
			int tag=0;
			int ii=0;

			int canvasWidth=0;
			int canvasHeight=0;
			int rt=0;
			// isDrawStadiumByForm is never set to true in this method, so the visibility check
			// below depends only on IsMenu() and on whether this form is on top.
			bool isDrawStadiumByForm=false;

			// When IsDrawWindow() is true, every top-form check is skipped and the form always
			// draws.
			if(IsDrawWindow()){
			}else{
				
				// A form that is neither a menu nor the top form draws nothing.
				if(!IsMenu() && !isDrawStadiumByForm && !apdat_.IsTopForm(this)) return;
				// A menu that is not on top is still drawn behind other forms, except when the top
				// form has id FORMID_SUB and is a SubForm that is not a menu.
				if (IsMenu() && !apdat_.IsTopForm(this)){
					FormBase tmpForm_p=formMan_.GetTopForm();
					if(tmpForm_p.GetId()==AppData.FORMID_SUB && !((SubForm)tmpForm_p).IsMenu()) {
						return;
					}
				}
			}

			Font currentFont;
			// The current font is read here so the button labels below can be measured with the
			// same font used to draw them.
			currentFont=g.GetFont(null);

			// Dialog-style window: a message box with wrapped text, then an optional row of
			// buttons.
			if(type_==TYPE_DIALOG || type_==TYPE_SAVE || type_==TYPE_NO_MYMENU) {
				err_line=205;
				apdat_.DrawWindow(g,210,110,0, LT("メッセージ"));

				apdat_.DrawBox(g,26,90,213,148);
				if(text_!=null)TextLayout.Draw(g,text_,27,91,185,78,SC_WINDOW_BLACK,4,34);

				// A save in state 1 shows a wait notice and no buttons.
				if((type_==TYPE_SAVE&&saveState_==1)){
					g.SetColor(SC_WINDOW_BLACK);
					PushFontSize(g,8);
					g.DrawString(LT("※このままお待ちください※"),120,144,2);
					BackFontSize(g);
				}

				err_line=206;
				// Buttons appear for every non-save dialog, and for a save only once saveState_ is
				// 2.
				if(type_!=TYPE_SAVE||(saveState_==2 && selectButtons_!=null && currentFont!=null)) {
					float wMax = 0;
					err_line = 2061;
					// All buttons share one width: the widest label plus 2, so the highlight and
					// touch boxes line up.
					for (int i = 0; i < selectButtons_.Length; i++) {
						if (selectButtons_[i] == null)continue;
						float w = currentFont.StringWidthF(selectButtons_[i]);
						if (wMax < w) {
							wMax = w;
						}
					}
					wMax += 2;
					err_line = 2062;
					// pcで押しやすいように、左右下をtouch判定とする

					int wGoCoinShopBtnDiff = 200;// PC用仮サイズ
					// The touch boxes are enlarged well beyond the visible button. The extra is
					// 200 px in each direction by default, and vertically only 26 when
					// goCoinShop_Install_ is set.
					int hGoCoinShopBtnDiff = 200;// PC用仮サイズ
					if (goCoinShop_Install_) {
						hGoCoinShopBtnDiff = 26/*スマホ用仮サイズ*/;
					}

					// Buttons sit 72 px apart, centred on x=120. For example, with 3 buttons the
					// centres come out at 48, 120 and 192.
					for (int i = 0; i < selectButtons_.Length; i++) {
						if(selectButtons_[i]==null)continue;
						// 左右分も追加
						int xOfWind = 120 - (selectButtons_.Length - 1) * 72 / 2 + i * 72;
						// The selected button gets a filled bar starting at y 164 (90+2+72), 17 px
						// high and wMax+10 wide.
						if (i == select_) {
							g.SetColor(SC_WINDOW_SELECT);
							g.FillRect(xOfWind - wMax / 2 - 5, 90 - 0 + 2 + 72, wMax + 10, 17);
						}
						g.SetColor(SC_WINDOW_BLACK);
						g.DrawString(LT(selectButtons_[i]), xOfWind, 167, 2);

						// The touch rect is centred on the label and widened by half the extra on
						// each side. Index i is ORed into the touch value so the handler can tell
						// which button was hit. With the defaults and wMax 40, the box is 250 wide
						// and 217 high, with its top at y 64.
						surface.GameView.AddTouch(g, 3, (int)(xOfWind - wMax / 2 - 5 - wGoCoinShopBtnDiff / 2), 164 - hGoCoinShopBtnDiff / 2, (int)(wMax + 10 + wGoCoinShopBtnDiff), 17 + hGoCoinShopBtnDiff, 131072 | i);
					}
				}
				err_line=207;
			} else if(type_==TYPE_MAIN_MENU) {
				// temac is true only when the top form is a SubForm that is also a main menu. In
				// that case the bottom info strip is drawn and the menu is not dimmed.
				bool temac=false;
				FormBase tmpForm2=formMan_.GetTopForm();
				if(tmpForm2.GetId()==AppData.FORMID_SUB) { /*MainFormなら*/
					SubForm fp2=(SubForm)tmpForm2;
					if(fp2.type_==TYPE_MAIN_MENU)
						temac=true;
				}
				if(temac) {
					DrawMenu_btmInfo(g);
				}
				DrawMenu(g,0);
				if(!temac) {
					// A covered main menu is dimmed by a half-transparent black rect, 105 wide and
					// 27 px per entry. With 5 entries it is 135 high.
					g.SetColor(Graphics.GetColorOfRGB(0,0,0,128));
					g.FillRect(1,1,105,27*menus_.Length);
					g.SetColor(Graphics.GetColorOfRGB(0,0,0,255));
				}
				// Every menu type registers the same touch option. Only the main and tennis main
				// menus pass 0 to DrawMenu; all others pass 1.
				surface.GameView.AddTouch(4,22,TouchOption.Create(2));
			} else if(type_==TYPE_MAIN_MENU_TENNIS) {
				DrawMenu(g,0);
				surface.GameView.AddTouch(4,22,TouchOption.Create(2));
			}else if(type_==TYPE_SETTING_MENU) {
				DrawMenu(g,1);
				surface.GameView.AddTouch(4,22,TouchOption.Create(2));
			}else if(type_==TYPE_TOURNAMENT_MENU) {
				DrawMenu(g,1);
				surface.GameView.AddTouch(4,22,TouchOption.Create(2));
			}else if(type_==TYPE_STREN_MENU) {
				DrawMenu(g,1);
				surface.GameView.AddTouch(4,22,TouchOption.Create(2));
			}else if(type_==TYPE_PLAYER_MANAGE) {
				DrawMenu(g,1);
				surface.GameView.AddTouch(4,22,TouchOption.Create(2));
			}else if(type_==TYPE_GUEST_MANAGE) {
				DrawMenu(g,1);
				surface.GameView.AddTouch(4,22,TouchOption.Create(2));
			}else if(type_==TYPE_CLUB_MANAGE) {
				DrawMenu(g,1);
				surface.GameView.AddTouch(4,22,TouchOption.Create(2));
			}else if(type_==TYPE_INFO_MENU) {
				DrawMenu(g,1);
				surface.GameView.AddTouch(4,22,TouchOption.Create(2));
			}else if(type_==TYPE_SYSTEM_MENU) {
				DrawMenu(g,1);
				surface.GameView.AddTouch(4,22,TouchOption.Create(2));
			}else if(type_==TYPE_SAVE_MENU) {
				DrawMenu(g,1);
				surface.GameView.AddTouch(4,22,TouchOption.Create(2));
			} else if(type_==TYPE_TALK||type_==TYPE_TALK_ALLDISP) {
				// Talk window: a text box plus a speaker portrait at 193,189 and a name at 84,174.
				apdat_.DrawWindow(g,202,122,0, LT("会話ウィンドウ"));
				apdat_.DrawBox(g,27,82,214,159);
				g.SetColor(SC_WINDOW_BLACK);
				textLay_.Draw(g,37,100);

				// In English the speaker name uses font size 10 and moves down 1 px.
				int u=0;
				if(En()) {
					PushFontSize(g,10);
					u=1;
				}
				// humanCharaType_ picks the speaker. Types 1, 3 and 4 draw no portrait or name.
				if(humanCharaType_==0) {
					Draw_windowChara(g,44,0,2, frame_, 193, 189);
					g.SetColor(SC_WINDOW_BLACK);
					g.DrawString(LT(HISHOKO_NAME),84,174+u);
				} else if(humanCharaType_==1) { 
				} else if(humanCharaType_==TALK_CHARATYPE_PLAYER_TENNIS) { 
					// An index of -1 means no speaker, so neither the portrait nor the name is
					// drawn.
					if(humanCharaIndex_!=-1) {
						PlayerData pd=PlayerData.GetPlayerDataFromUid(humanCharaIndex_);
						game.UserData.DrawDispPlayer(g, 193, 189,   udat_.GetDispPlayer(), pd
							,0, 2, 0, 0, 0);
						g.SetColor(SC_WINDOW_BLACK);
						g.DrawString(LT(pd.GetFullName()),84,174+u);
					}
				} else if(humanCharaType_==2) {
					if(humanCharaIndex_!=-1) {
						SponsorData sd=apdat_.sponsorData_[humanCharaIndex_];
						SponsorData.Draw_sponsorChara(g,sd.charaIndex_,193,189);
						g.SetColor(SC_WINDOW_BLACK);
						g.DrawString(LT(sd.name_)+"",84,174+u);
					}
				} else if(humanCharaType_==3) {
				} else if(humanCharaType_==4) {
				} else if(humanCharaType_==5) {
					Draw_windowChara(g,70,0,2, 0, 193, 189);
					g.SetColor(SC_WINDOW_BLACK);
					g.DrawString(LT(ASSOCIATION_NAME),84,174+u);
				}else if(humanCharaType_==6) {
					if(humanCharaIndex_!=-1) {
						TeamData td1=apdat_.teamData_[humanCharaIndex_];

						// For type 6 the portrait is the team's xls_playerData_single1_ player,
						// but the name shown is the team name.
						PlayerData pd=PlayerData.GetPlayerDataFromUid(td1.xls_playerData_single1_);
							game.UserData.DrawDispPlayer(g, 193, 189,
													 udat_.GetDispPlayer(), pd
			,				 0, 2	, 0, 0, 0);


						g.SetColor(SC_WINDOW_BLACK);
						g.DrawString(LT(td1.name_),84,174+u);
					}
				}else if(humanCharaType_==7) {
					apdat_.resCom_.seb[AppData.RESCOM_SEB_CHARA_PUMPKIN].DrawFrame(g,193,189,apdat_.resCom_.img,1,0);
					g.SetColor(SC_WINDOW_BLACK);
					g.DrawString(LT(PUMPKIN_NAME),84,174+u);
				}else if(humanCharaType_==8) {
					apdat_.resCom_.seb[AppData.RESCOM_SEB_CHARA_WAIRO].DrawFrame(g,193,189,apdat_.resCom_.img,1,-1);
					g.SetColor(SC_WINDOW_BLACK);
					g.DrawString(LT("ワイロ君"),84,174+u);
				}else if(humanCharaType_==9) {
					Draw_windowChara(g,58,0,2, 0, 193, 189);
					g.SetColor(SC_WINDOW_BLACK);
					g.DrawString(LT("クマックス"),84,174+u);
				}
				// Pops the font size pushed above. Both depend on En(), so the push and pop stay
				// paired.
				if(En()) {
					BackFontSize(g);
				}
				surface.GameView.AddTouch(2,
					TouchOption.Create(2));

			} else if(type_==TYPE_EVENT) {
				Draw_event(g);

			} else if(type_==TYPE_EVENT_DATA_YOROKOBI) {
				Draw_eventDataYorokobi(g);

			} else if(type_==TYPE_CONFIG) {
				DrawConfig_jp(g);
			} else if(type_==TYPE_MANUAL) {
				// English widens the manual window and box by 40, which moves each arrow 20 px
				// outward.
				int langDiff=0;
				if(En()) {
					langDiff=40;
				}
				string windowTitle=LT("遊び方");
				if(apdat_.manualSpecialExplainType_[page_]!=-1)windowTitle=LT("ﾙｰﾙ説明");
				if(Jp()) apdat_.DrawWindow(g,180+langDiff,166,0,LT(windowTitle)+" "+(page_+1)+"/"+apdat_.manualTexts_.Length);
				else if(En()) apdat_.DrawWindow(g,180+langDiff,166,0,LT(windowTitle)+" "+(page_+1)+"/"+apdat_.manualTexts_.Length);

				// touch判定
				surface.GameView.AddTouch(g,1,44-frame_%20/5-langDiff/2,56,apdat_.resCom_.seb[AppData.RESCOM_SEB_ARROW02],3,16);
				// frame_%20/5 cycles 0 to 3, so the arrows bob outward. At frame 13 the offset is
				// 2, placing the left arrow at 42 and the right at 195.
				surface.GameView.AddTouch(g,1,193+frame_%20/5+langDiff/2,56,apdat_.resCom_.seb[AppData.RESCOM_SEB_ARROW02],0,18);
				apdat_.DrawBox(g,37-langDiff/2,60,203+langDiff/2,197);
				// The last manual page is an about screen rather than text.
				if(page_==apdat_.manualTexts_.Length-1) { //このバージョンのゲームについて表示
					g.SetColor(Graphics.GetColorOfRGB(30,30,30));
					g.DrawString(LT("このゲームについて"),120,80,2);	g.DrawString(LT("テニスクラブ物語")+(Config.TRIAL_VERSION?"Lite":""),120,166,2);
					g.DrawString(LT("(C)callelin"),120,182,2);
					rt=35;
					tag=43;ii=101;
					canvasWidth=154;canvasHeight=56;
					g.DrawImage(apdat_.resEvent_.img[rt],tag,ii,13,18,canvasWidth,canvasHeight);
					g.SetColor(Graphics.GetColorOfRGB(43,116,190));
					g.DrawRect(tag,ii,canvasWidth-1,canvasHeight-1);
					

					// Shows at most 5 players from ary1. Their x positions are spread by
					// GameUtil.RateConvert between 66 for the first and 174 for the last.
					int linesNum=AppData.ClampMax(ary1.Size(),5);
					int px=66;
					int px2=174;
					for(int ilines=0;ilines<linesNum;ilines++) {
						int pxLine=GameUtil.RateConvert(ilines, 0, linesNum-1, px, px2 , true);
						// tag is reused here as the y coordinate, ii+43, which is 144.
						tag=ii+43;
						PlayerData pd=(PlayerData)ary1.ElementAt(ilines);
						game.UserData.DrawDispPlayer(g, pxLine, tag, udat_.GetDispPlayer(), pd, 1, 1, 0, 0,  frame_%20/5);
					}
				} else {
						if(Jp())textLay_.Draw(g,48,80);
						else textLay_.Draw(g,29,80);
					// Special explain types 10 to 15 draw a parameter icon, its label sprite, and
					// an animated ball. Types 0 to 2 draw nothing extra.
					if(apdat_.manualSpecialExplainType_[page_]!=-1) {
						tag=48;
						ii=78;
						int i=apdat_.manualSpecialExplainType_[page_];
						if(i==0) {
						}else if(i==1) {
						}else if(i==2) {
						}else if(i>=10 && i<=15) {
							if(En())tag-=20;
							int iKihonIndex=i-10;
							// Indexes 0 to 4 use their own label frame, and index 5 (type 15) uses
							// frame 7.
							checkTmp = ((iKihonIndex < 5)?iKihonIndex:7);
							Draw_icon(g,tag,ii,11,iKihonIndex);

							int[] list1=apdat_.resTennis_.seb[AppData.RESTENNIS_SEB_STR_PARAM01].GetSprite(iKihonIndex,0);
							// list1[4] is scaled to 150% and halved. For example, 40 becomes 30.
							// tag2 places the ball 12 px after the scaled label.
							int rt1=list1[4]*150/100/2;
							int tag1=6;
							apdat_.DrawSeb(g,tag+16+3+rt1,ii+tag1,150,
							   apdat_.resTennis_.seb[AppData.RESTENNIS_SEB_STR_PARAM01],
							   apdat_.resTennis_.img[AppData.RESTENNIS_IMG_STR_PARAM01],
							   checkTmp ,0);

							int tag2=tag+16+3+rt1+  list1[4]*150/100/2+12;


							int value_n=game.Ball.BALL_IMG_DATA[game.Ball.BALL_IMG_DATAINDEX];
							int bodyTag=8;
							int tag3=0;
							int frame1=0;
							// frame1 steps 0, 1, 2, 1 every 4 frames. tag3 then picks one of three
							// effect frames per parameter, so index 2 uses frames 6 to 8.
							frame1=(frame_%16)/4;
							if(frame1==3)frame1=1;
							tag3=frame1+iKihonIndex*3;

							apdat_.DrawSeb(g,tag2,ii+11-4,
											 100,
										apdat_.resTennis_.seb[AppData.RESTENNIS_SEB_TENNIS_BALL_EFF],
													apdat_.resTennis_.img[AppData.RESTENNIS_IMG_TENNIS_BALL_EFF],
													tag3
													,0);
							// The ball body is drawn after the effect, 4 px lower, so it sits on
							// top of it.
							apdat_.DrawSeb(g,tag2,ii+11,
											 100,
										apdat_.resTennis_.seb[bodyTag],
													apdat_.resTennis_.img[value_n],
									0
									,0);
						}
					}
				}
				surface.GameView.AddTouch(2,
					TouchOption.Create(2));
			} else if(type_==TYPE_NEWS) {
				// The title fills <0> and <1> with the current page and the page count, separated
				// by a tab.
				string str1=LT("ｽﾏｯｼｭﾃﾆｽ通信 <0>/<1>", (page_+1)+"\t"+pagesNum_);
				if(Jp()) apdat_.DrawWindow(g,194,DEF_WSIZE_H8,0,LT(str1));
				else if(En()) apdat_.DrawWindow(g,194,DEF_WSIZE_H8,0,LT(str1));
				g.DrawImage(apdat_.resCom_.img[AppData.RESCOM_IMG_WND_NEWSLOGO],29,62);
				g.SetColor(SC_WINDOW_BLUE);
				// The tournament name has name_ substituted with apdat_.save_.strs[0] before
				// drawing.
				string tourName=StringUtil.Replace(name_,apdat_.save_.strs[0]);
				
				// In English, long names shrink to fit: 25 or more characters use size 8, 17 or
				// more use 10, and others use 11. The y position shifts slightly with each size.
				if(Jp()) g.DrawString(LT(tourName),  120  ,69,2);
				else if(LT(tourName).Length>=25) { PushFontSize(g,8); g.DrawString(LT(tourName),  120  ,71,2);BackFontSize(g);}
				else if(LT(tourName).Length>=17) { PushFontSize(g,10);  g.DrawString(LT(tourName),  120  ,70,2);BackFontSize(g);}
				else {PushFontSize(g,11);g.DrawString(LT(tourName),  120  ,69,2);BackFontSize(g);}
				
				// Page arrows and their touch areas appear only when there is more than one page.
				if(pagesNum_>1) {
					surface.GameView.AddTouch(g,1,44-(frame_)%20/5,46,apdat_.resCom_.seb[AppData.RESCOM_SEB_ARROW02],3,16);
					surface.GameView.AddTouch(g,1,193+(frame_)%20/5,46,apdat_.resCom_.seb[AppData.RESCOM_SEB_ARROW02],0,18);
				} 
				
				tag=30;ii=93;
				g.SetColor(Graphics.GetColorOfRGB(164,195,233));
				g.FillRect(tag,ii,181,127);
				g.SetColor(Graphics.GetColorOfRGB(213,220,225));
				g.DrawRect(tag,ii,177,123);

				g.SetColor(Graphics.GetColorOfRGB(195,193,187));
				g.DrawRect(tag,ii,178,124);
				g.SetColor(Graphics.GetColorOfRGB(249,247,240));
				g.FillRect(tag+1,ii+1,176,122);
				// page_*108 is passed to textLay_.Draw as the starting offset, so each page begins
				// where the last one ended. The ruled lines are 18 px apart, from y 103 to 211.
				int paintContentsNum=18*6;
				for(int ilines=0;ilines<7;ilines++) {
					Draw_dottedLine(g,32,205,103+18*ilines,Graphics.GetColorOfRGB(211,226,228));
				}
				int value_n=game.Ball.BALL_IMG_DATA[game.Ball.BALL_IMG_DATAINDEX];
				int bodyTag=8;
				// Two ball sprites are drawn at x 200 and 208, y 220.
				for(int i=0;i<2;i++) {
					tag=200+8*i;ii=220;
					apdat_.DrawSeb(g,tag,ii,
					   apdat_.resTennis_.seb[bodyTag],
						apdat_.resTennis_.img[value_n],
					0);
				}
				textLay_.Draw(g,41,106,page_*paintContentsNum);
				surface.GameView.AddTouch(2,
					TouchOption.Create(2));
			}else if(type_==TYPE_WAIT) {
			} else if(type_==TYPE_CLEARPOINT) {
				Draw_clearPoint(g);
				surface.GameView.AddTouch(2,
					TouchOption.Create(2));
			} else if(type_==TYPE_ENDING) {
			} else if(type_==TYPE_FADEIN) {
				// a3 rises from 0 at frame 0 to 255 at FADE_TIME_V and sets the alpha of a white
				// overlay. The render mode is reset afterwards so later drawing is not blended.
				int a3=GameUtil.RateConvert(frame_, 0, FADE_TIME_V, 0, 255, true);
				if(a3>0) {
					g.SetRenderMode(2,a3,255);
					g.SetColor(Graphics.GetColorOfRGB(255,255,255));
					g.FillRect(0,TennisForm.VIEW_Y,240,TennisForm.VIEW_H);
					g.SetRenderMode(0,255,0);
				}
			} else if(type_==TYPE_FADEOUT) {
				// The mirror of the fade-in: alpha falls from 255 to 0, and nothing is drawn once
				// it reaches 0.
				int a4=GameUtil.RateConvert(frame_, 0, FADE_TIME_V, 255, 0, true);
				if(a4>0) {
					g.SetRenderMode(2,a4,255);
					g.SetColor(Graphics.GetColorOfRGB(255,255,255));
					g.FillRect(0,TennisForm.VIEW_Y,240,TennisForm.VIEW_H);
					g.SetRenderMode(0,255,0);
				}
			} else if(type_==TYPE_TEAMEDIT) {
			} else if(type_==TYPE_CHARAINFO_LIST_EQUIP) {
				Draw_charaInfoListEquip(g);
			}else if(type_==TYPE_MEMBER || type_==TYPE_MEMBER_BENCH || type_==TYPE_TRAINING_P || type_==TYPE_INFO_PLAYERALL 
				|| type_==TYPE_INFO_PLAYERALL_MATCH || type_==TYPE_TOURNAMENT_P4_PLAYER_LIST_NEW ) {
				// All these list types share one member-list drawer.
				Draw_memberList(g);
			} else {
				// Any type not handled above is passed on to Draw_otherScreens.
				Draw_otherScreens( g);
			}
		}
	}
}
