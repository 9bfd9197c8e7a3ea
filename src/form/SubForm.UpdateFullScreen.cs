/*
 * Runs the per-update input and timing logic for the full-screen SubForm types: new-game setup,
 * income and item info, fades, startup bonus, reports, injury and year-end screens.
 * Update_newGameAndReports branches on type_ and reads page_, select_ and frame_ together with key
 * input from canvas_; any type it does not handle goes to Update_yearEnd and from there to
 * Update_popups. Closing a screen calls Pop, and opening a further screen calls Push with a new
 * SubForm.
 */
using System;
using bririlin.common.cfg;
using bririlin.unity.util;
using bririlin.unity.form;
using java.lang;
using data;
using game;
using panel;
using kfw;

namespace form
{
	/*全画面演出系form*/
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		/// <summary>
		/// Returns true once a handled type finishes its update, or the value of Pop when the form
		/// closes in that update.
		/// </summary>
		private bool Update_newGameAndReports()
		{
			if (type_ == TYPE_NEWGAME2)
			{
				//select_
				//	0..クラブ名決める
				//	1..監督名決める
				//	2..決定
				//page_
				//	0..新監督作戦編
				//	1..新監督説明ページ
				if (page_ == 0)
				{
					int num = 3; //3
					if (canvas_.CheckKeyRepeat(C.PAD_LEFT))
					{
						// Three choices wrap around, so LEFT from select_ 0 gives (0 - 1 + 3) % 3
						// = 2, and RIGHT from 2 gives 0.
						select_ = ((select_ - 1) + num) % num;
					}
					if (canvas_.CheckKeyRepeat(C.PAD_RIGHT))
					{
						select_ = ((select_ + 1) % num);
					}
				}
				else if (page_ == 1)
				{
					// The explanation page needs no input to end: once frame_ reaches the last
					// entry of ANIME_NEWGAME_START, result_ is set to 0 before the form pops.
					if (frame_ >= ANIME_NEWGAME_START[ANIME_NEWGAME_START.Length - 1])
					{
						result_ = 0;
						return Pop();
					}
				}
				if (canvas_.CheckKeyPulse(C.PAD_OK))
				{
					if (page_ == 0)
					{
						TeamData teamData = apdat_.teamData_[0]; //自チーム(初期状態の選択チームは0番目)
						string str = null; //監督名
						if (select_ == 0)
						{
							//新しいクラブ名を入力
							MainPanel panel = new MainPanel("クラブ名(全角７文字)", apdat_.frmTitle_.newGameName_, 14);
							// The name is taken in through the panel's callback, and this form
							// stays on page 0.
							panel.Show(canvas_, OnFinishMethod_SetNewGameName); //パネル開く
						}
						else if (select_ == 1)
						{
							//新しい監督名を入力
							var form = new SubForm(TYPE_NEWGAME_CREATE); //新規ゲーム
							// The creation form is stacked on top of this one, which keeps page 0
							// and select_ 1 for when it returns.
							Push(form);
						}
						else if (select_ == 2)
						{
							//作戦情報表示して
							frame_ = 0;
							page_ = 1;
						}
					}
					else
					{
						// OK on the explanation page jumps to the last animation frame; the next
						// Update_newGameAndReports call then sees frame_ at the end and pops with
						// result_ 0, so OK skips rather than exits at once.
						frame_ = ANIME_NEWGAME_START[ANIME_NEWGAME_START.Length - 1];
					}
				}
				else if (apdat_.IsPushSoftLabel(2)) //c
				{
					// The soft key closes the form only on page 0 and is ignored on the
					// explanation page.
					if (page_ == 0)
					{
						return Pop();
					}
				}
			}
			else if (type_ == TYPE_NEWGAME_CREATE)
			{
				Update_newGameCreate();
			}
			else
			if (type_ == TYPE_TRAINING_INIT)
			{
				return Pop();
			}
			else
			if (type_ == TYPE_INCOME)
			{
				if (canvas_.CheckKeyRepeat(C.PAD_UP))
				{
					// Both keys wrap over two pages, so UP from page_ 0 gives (0 - 1 + 2) % 2 = 1.
					page_ = ((page_ - 1) + 2) % 2;
				}
				if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
				{
					page_ = ((page_ + 1) % 2);
				}
				if (canvas_.CheckKeyPulse(C.PAD_OK)) //戻る
				{
					return Pop();
				}
				if (apdat_.IsPushSoftLabel(2)) //戻る <c>
				{
					return Pop();
				}
			}
			else
			if (type_ == TYPE_INFO_ITEM)
			{
				formMan_.DrawAllForms(); //constantupdateの分
				
				if (canvas_.CheckKeyPulse(C.PAD_OK)) //戻る
				{
					return Pop();
				}
				if (apdat_.IsPushSoftLabel(2)) //<c>
				{
					return Pop();
				}
			}
			else
			if ((type_ == TYPE_FADE_OUT2) || (type_ == TYPE_FADE_IN2))
			{
				// Fade forms close by time alone once frame_ reaches FADE_TIME_V.
				if (frame_ >= FADE_TIME_V)
				{
					return Pop();
				}
			}
			else
			if (type_ == TYPE_CLUB_HISTORY)
			{
			}
			else
			if (type_ == TYPE_STARTUPBONUS)
			{
				formMan_.DrawAllForms();
				if (page_ == 0)
				{
					// The bonus screen runs page 0 for 35 frames, then page 1 until the last entry
					// of STATUSBONUS_ANIME_P1, then page 4, where the player makes the choice.
					if (frame_ >= 35)
					{
						page_ = 1;
						frame_ = 0; //new
					}
				}
				else if (page_ == 1)
				{
					// The test is for equality, so the effect is added only on the update whose
					// frame_ is exactly 22 below the end value.
					if (frame_  == STATUSBONUS_ANIME_P1[STATUSBONUS_ANIME_P1.Length - 1] - 22)
					{
						AddEffectAnime(17, 120, 117, 0, 0);
					}
					if (frame_ >= STATUSBONUS_ANIME_P1[STATUSBONUS_ANIME_P1.Length - 1])
					{
						page_ = 4; //月初、月内イベントでソフトキー
						frame_ = 0;
					}
				}
				else
				{
					if (canvas_.CheckKeyRepeat(C.PAD_UP))
					{
						select_ = ((select_ - 1) + 2) % 2;
					}
					if (canvas_.CheckKeyRepeat(C.PAD_DOWN))
					{
						select_ = ((select_ + 1) % 2);
					}
					if (canvas_.CheckKeyPulse(C.PAD_OK)) //戻る
					{
						// With select_ 0, the report with reportId_ 0 is pushed and this form
						// still pops in the same update.
						if (select_ == 0)
						{
							var form = new SubForm(TYPE_REPORT);
							form.reportId_ = 0;
							Push(form);
						}
						return Pop();
					}
				}
			}
			else
				
			if (type_ == TYPE_REPORT)
			{
				if (frame_ == 1)
				{
					apdat_.PlaySe(main.AppData.RESSOUND_SND_SE_PINGPONG); //カーソル選択
				}
				// Input is ignored for the first 10 frames, and the sound plays at frame 1.
				if (frame_ < 10)
				{
					return true;
				}
				//早送り
				if (canvas_.CheckKeyPulse(C.PAD_OK) || Config.DEBUG_CMD && canvas_.CheckKeyState(64))
				{
					// For these ids the first OK skips to the end of SPONSOR_DISCOVER_ANIME and a
					// second OK closes the form. The other listed ids close on the first OK, and
					// ids in neither list are not closed here.
					if ((reportId_ == 3) || (reportId_ == 11)  || (reportId_ == 12)  || (reportId_ == 13))	
					{
						if (frame_ < SPONSOR_DISCOVER_ANIME[SPONSOR_DISCOVER_ANIME.Length - 1])
						{
							frame_ = SPONSOR_DISCOVER_ANIME[SPONSOR_DISCOVER_ANIME.Length - 1];
						}
						else //ここでイベント抜ける
						{
							return Pop();
						}
					}
					else if ((reportId_ == 0) || (reportId_ == 1) ||  (reportId_ == 2) || (reportId_ == 4) || (reportId_ == 5) || (reportId_ == 6) || (reportId_ == 7) || (reportId_ == 8) || (reportId_ == 9) || (reportId_ == 10))
					{
						//予備券獲得
						if (reportId_ == 0)
						{
							// The stored count is added first and then cleared before saving. A
							// failed save is only logged, when Config.PRINT is set, and the form
							// pops anyway.
							udat_.AddResearchPoint(2, apdat_.sysSave_.ints[12]); //予備券獲得
							apdat_.sysSave_.ints[12] = 0; //予備券獲得記録クリア
							try
							{
								apdat_.SaveGame(false);
							}
							catch (System.Exception e)
							{
								if (Config.PRINT)
								{
									Log.Info(e);
								}
							}
						}
						else if (reportId_ == 5) //ペナルティ獲得
						{
						}
						else if (reportId_ == 7)
						{
							udat_.AddResearchPoint(2, value2_); //予備券獲得
						}
						else if (reportId_ == 8) //怪我共有
						{
							
						}
						else if (reportId_ == 9) //怪我共有
						{
							
						}
						//普通のコメント表示なので抜ける
						return Pop();
					}
				}
			}
			else if (type_ == TYPE_GET_INJURY)
			{
				if (frame_ == 1)
				{
					apdat_.PlayJingle(main.AppData.RESSOUND_SND_JINGLE_SAD); //怪我ジングル
				}
				if (canvas_.CheckKeyPulse(C.PAD_OK) || Config.DEBUG_CMD && canvas_.CheckKeyState(64))
				{
					// The first OK before frame 35 jumps to 35; any OK after that closes the form.
					if (frame_ < 35)
					{
						frame_ = 35;
					}
					else if (frame_ >= 35)
					{
						return Pop();
					}
				}
			}
			else if (type_ == TYPE_SHOPPING_ITEMSELECT2)
			{
				Update_shoppingItemSelect();
			}
			else
			{
				// Types not handled here fall through to Update_yearEnd and then Update_popups.
				return Update_yearEnd();
			}
			return true;
		}
		
		private bool Update_yearEnd()
		{
			// Each year-end type is handled inline or passed to its own update method; any
			// unmatched type goes to Update_popups.
			if (type_ == TYPE_YEAR_STUDIO)
			{
				//早送り
				if (canvas_.CheckKeyPulse(C.PAD_OK) || Config.DEBUG_CMD && canvas_.CheckKeyState(64))
				{
					// The first OK skips to frame 10, a later OK closes. Unlike the
					// Update_newGameAndReports branches, the result of Pop is not returned here.
					if (frame_ < 10)
					{
						frame_ = 10;
					}
					else
					{
						Pop();
					}
				}
			}
			else
			if (type_ == TYPE_YEAR_WORLDMVP)
			{
			}
			else
			if (type_ == TYPE_YEAR_CLUB_EVA)
			{
				Update_yearClubEva();
			}
			else
			if (type_ == TYPE_YEAR_CLUB_EVA_NEWVER)
			{
				Update_yearClubEvaNewVer();
			}
			else
			if (type_ == TYPE_YEAR_COACH_EVA)
			{
				Update_yearCoachEva();
			}
			else
			if (type_ == TYPE_YEAR_SPONSOR_INCOME)
			{
				Update_yearSponsorIncome();
			}
			else
			if (type_ == TYPE_REPRESENTAION_REPORT)
			{
				//早送り
				if (canvas_.CheckKeyPulse(C.PAD_OK) || Config.DEBUG_CMD && canvas_.CheckKeyState(64))
				{
					// This screen uses 20 as its skip frame, where the studio screen uses 10.
					if (frame_ < 20)
					{
						frame_ = 20;
					}
					else
					{
						Pop();
					}
				}
			}
			else
			if (type_ == TYPE_EVENT_GETMONEY) 
			{

			}
			else
			if (type_ == TYPE_EVENT_REPRESENTAION_PLAYER) 
			{
				
			}
			else
			{
				 return Update_popups();
			}
			return true;
		}
	}
}
