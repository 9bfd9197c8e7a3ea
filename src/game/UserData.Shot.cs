/*
 * Plans the flight of a tennis shot once a player reaches the ball. ShotBall copies the ball's
 * position as the start and calls ShotBall_cal. ShotBall_cal picks the shot type and power, rolls
 * for a miss, chooses a landing point and a flight time, and turns them into per-axis speeds and
 * accelerations on the ball through the Set_ballMove_* helpers. Those helpers, SetArea and the
 * area setters write into shared static scratch (BALL_FALL_POS, BALL_MIDDLE_POS, BALL_MIDDLE_TIME,
 * OUT_BALL_PARAM, the area arrays) and into Ball.BALLHITRATE_OUTDATA, and each call overwrites
 * them. After the motion is set, the ball's recorded path is checked against the net, and in a
 * match the shot ends with sounds, speech balloons and once-only treasures in some challenge
 * modes.
 */
namespace game
{
    public partial class UserData
    {
        /// <summary>
        /// shotPattern chooses the branch: 0 lands at x 0, z coatH/2 in 22 frames, 1 is a normal
        /// shot, 2 a serve, 3 a passing shot, 4 a test shot between fixed areas, and 5 uses the
        /// debug form's settings. moveType 0 flies one arc, while other values fly in two stages
        /// through BALL_MIDDLE_POS. calNum counts earlier touches and lengthens and raises the
        /// flight. Results are written to ball (pos_, fallPos_, v_, a_, a2_, paramI_, paramF_).
        /// Returns false only for a non-tricky moveType 0 shot that crosses z 0 below
        /// COATLINE_NET_HEIGHT; a miss and every other shot return true.
        /// </summary>
        private bool ShotBall_cal(Ball ball, int shotPattern, int moveType, bririlin.unity.m3d4.util3d.Vector3D startPos, int goCoat, bool startBall, int serveCoatSide, Player shotPlayer, int calNum, bool isServe, bririlin.unity.m3d4.util3d.Vector3D[] COATLINEPOS, float coatW, float coatH, bool isTennisForm)
        {
            // Bit 2 of the ball's flag word paramI_[19] is cleared before anything else is
            // decided.
            ball.paramI_[19] = bririlin.unity.util.BitUtil.Off(ball.paramI_[19], 2);
            // -1 means no practice gate: the miss roll further down then skips the extra
            // P_BALL_PARAMI[2] percentage check.
            int practiceBallParamI2 = -1;
            if(isTennisForm == false)
            {
                if(ball.tArea_ != null)
                {
                    // The practice court fills the static TArea.P_BALL_PARAMI and P_BALL_PARAMF
                    // arrays. Their [2] gates the miss roll here. Further down, P_BALL_PARAMI[0]
                    // and [1] and the floats replace the flight time, shot type, landing point and
                    // lift.
                    if(isServe == true)
                    {
                        ball.tArea_.SetPracticeBallShotInfoServe(TArea.P_BALL_PARAMI, TArea.P_BALL_PARAMF, goCoat);
                    }
                    else
                    {
                        ball.tArea_.SetPracticeBallShotInfo(TArea.P_BALL_PARAMI, TArea.P_BALL_PARAMF, shotPlayer);
                    }
                    practiceBallParamI2 = TArea.P_BALL_PARAMI[2];
                }
            }
            
            data.PlayerData playerData = shotPlayer.GetPlayerData();

            //いつもドロップを出現させたいなどの強制モードは各形態の練習モードが担当する


            //ドロップを打つ条件1ボールが自分の到達値より高い位置
            bool dropAriaHigh = ball.pos_.y_ > Player.STROKEPOINT_STROKE && ball.pos_.y_ > Player.STROKEPOINT_VOLLEY;
            // is_dropDV marks a drop volley. It forces shot type 5 in patterns 1 and 2, divides
            // the landing scatter by 3, cuts the miss chance to a fifth and rules out a tricky
            // shot.
            bool is_dropDV = false;
            if(isTennisForm == true)
            {
                //条件2 前衛に決めたプレイヤー、中盤の高さより高いがボレーポイントより高くない。ストロークストロークポイントが反映される
                //serveBallだとshotPlayerのほうが商店でなくなってしまうのでこっちで判定しちゃう
                is_dropDV = shotPlayer.IsOrderTop() && ball.pos_.y_ > Player.STROKEPOINT_STROKE && ball.pos_.y_ <= Player.STROKEPOINT_VOLLEY && !shotPlayer.IsSaveMax() && moveType == 0;
                //条件3 前衛優先枠でない物 前衛のZ座標がコートラインの3/5ラインより前にいる。上のif分で決める所だけど出現率を上げたいから成功させちゃう。
                if(is_dropDV == false && moveType == 0)
                {
                    //前衛がネット際のときのドロップ補正
                    float disZ = System.Math.Abs(shotPlayer.pos_.z_ - COATLINE_POS_DATA[15].z_);
                    // With coat_h_ 2400, the player must be within 480 of the net middle's z, the
                    // ball must be above 70% of STROKEPOINT_STROKE but not above
                    // STROKEPOINT_VOLLEY, and ball.paramI_[7] must be 0. This test reads the field
                    // coat_h_ and COATLINE_POS_DATA, not the coatH and COATLINEPOS arguments.
                    if(disZ < (coat_h_ / 2) * 40 / 100
                    && ball.pos_.y_ > Player.STROKEPOINT_STROKE * 7f / 10f
                    && ball.pos_.y_ <= Player.STROKEPOINT_VOLLEY
                    && ball.paramI_[7] == 0)
                        {
                            is_dropDV = true;
                        }
                }
            }
            else
            {
                //プラクティス
                is_dropDV = ball.pos_.y_ > Player.STROKEPOINT_STROKE
                    && ball.pos_.y_ <= Player.STROKEPOINT_VOLLEY * 500f / 100f
                    && !shotPlayer.IsSaveMax() && moveType == 0;

                if(shotPlayer.tArea_ != null)
                {
                    // Practice 6 with a volley-enabled player turns the drop on whatever the
                    // ball's height or the save state; the distance check below can still turn it
                    // off.
                    if(shotPlayer.tArea_.GetPracticeId() == 6 && shotPlayer.tArea_.IsEnableVolleyChara(shotPlayer))
                    {
                        is_dropDV = true;
                    }
                }
            }
            //ドロップボレー打ち時
            if (dropAriaHigh)
            {
                // Bit 4 of the player's paramI_[10] mirrors dropAriaHigh (ball above both hitting
                // points). It is set or cleared on every shot.
                shotPlayer.paramI_[10] = bririlin.unity.util.BitUtil.On(shotPlayer.paramI_[10], 4);
            }
            else
            {
                shotPlayer.paramI_[10] = bririlin.unity.util.BitUtil.Off(shotPlayer.paramI_[10], 4);
            }

            bool isTrickyShot = false;
            //前衛のY座標がコートの5/5側のときはドロップ禁止
            //前衛が手前にいるときは5/5に届かないのでNG
            if (shotPlayer.IsFrontCoat())
            {
                // A drop is refused once the player stands more than coatH/4 from the net middle,
                // 600 with coatH 2400. This is measured toward negative z for a front-court player
                // and toward positive z otherwise.
                if (shotPlayer.pos_.z_ < COATLINEPOS[15].z_ - coatH  / 4)
                {
                    is_dropDV = false;
                }
            }
            else
            {
                if (shotPlayer.pos_.z_ > COATLINEPOS[15].z_ + coatH  / 4)
                {
                    is_dropDV = false;
                }
            }
            int shotTypeId = 0;
            AI_CoatParts aicp = null;
            // In a match the shot type starts from the team AI's best-rated court part. aicp stays
            // null in practice and is only passed on to SetShotFallArea.
            if (isTennisForm == true)
            {
                aicp = shotPlayer.team_.ai_.GetTopEvaCoatParts();
                shotTypeId = aicp.GetTopEvaShotId();
            }
            int ballParam = 0;          //ボールの大きさ0～1000

            //ショットパターン 通常ショットプラクティス
            if (shotPattern == 5)
            {
                //ショットタイプのみチェック
                shotTypeId = form.DebugForm.ch_testBall_ballType_;
            }
            else if(shotPattern == 1 || shotPattern == 2)
            {
                //ランダム率
                shotTypeId = playerData.GetShotType(shotPlayer);
                if(is_dropDV == true)
                {
                    // Type 5 is the drop: SetShotAreaConnerPos gives it a short area and
                    // SetShotStartConfirm gives it its own sound. The serve filter below only
                    // touches types 3 and 4.
                    shotTypeId = 5;
                }
                if(shotPattern == 2)
                {
                    //サービスはロブとスライスNG
                    if(shotTypeId == 3 || shotTypeId == 4)
                    {
                        shotTypeId = 0;
                    }
                }
            }
            else if(shotPattern == 3)
            {
                // Passing shots always use type 0, and their power comes from GetShotPower with
                // its third argument true.
                shotTypeId = 0;
            }

            if(shotPattern == 5)
            {
                //ボールの大きさ0～1000
                ballParam = form.DebugForm.ch_testBall_param_;
            }
            else if(shotPattern == 1 || shotPattern == 2)
            {
                //ボールの大きさ0～1000
                ballParam = shotPlayer.GetShotPower(shotTypeId, isServe, false, is_dropDV);
            }
            else
            {
                //ボールの大きさ0～1000
                ballParam = shotPlayer.GetShotPower(shotTypeId, isServe, shotPattern == 3, is_dropDV);
            }
            


            //ボールのすすむスピード*****************************
            int[] muki0_param = Ball.MOVE_PI[shotTypeId][0];
            // Each shot type has two parameter rows, [0] for power 0 and [1] for power 1000, and
            // every flight value below is taken between them by ballParam. For example, move_power
            // is muki0_param[0] at power 0 and muki1_param[0] at power 1000.
            int[] muki1_param = Ball.MOVE_PI[shotTypeId][1];
            float[] muki0_paramf = Ball.MOVE_PF[shotTypeId][0];
            float[] muki1_paramf = Ball.MOVE_PF[shotTypeId][1];
            //ボールの進むスピード mill
            int move_power = game_soccer.GameUtil.RateConvert(ballParam, (int)0, (int)1000, muki0_param[0], muki1_param[0], true);
            //ボールの縦のパワー 弧状のトップの高さ
            float middle_height_lv = game_soccer.GameUtil.RateConvert((float)ballParam, 0f, 1000f, muki0_paramf[0], muki1_paramf[0], true);

            //ボールの重力 最終到達地点で高さ
            float y_power_muki0 = game_soccer.GameUtil.RateConvert((float)ballParam, 0f, 1000f, muki0_paramf[2], muki1_paramf[2], true);

            //ボールの回転量
            float z_rot_cutrate = game_soccer.GameUtil.RateConvert((float)ballParam, 0f, 1000f, muki0_paramf[3], muki1_paramf[3], true);

            //ボールの曲がる具合 真ん中の到達地点の横への振れ幅
            float side_power = game_soccer.GameUtil.RateConvert((float)ballParam, 0f, 1000f, muki0_paramf[1], muki1_paramf[1], true);

            //ドロップの横の振れ幅
            float side_power_drop = game_soccer.GameUtil.RateConvert((float)ballParam, 0f, 1000f, muki0_paramf[4], muki1_paramf[4], true);
            //*******************************************
            ballParam = main.AppData.ClampMin(ballParam, 1); //ショットパワーが0だと0wあぼーんするので修正
                                                             //triedShotPowerRateはマイナスの補正もあるので募集の必要ない
            ballParam = (int)(ballParam * shotPlayer.GetTriedShotPowerRate());
            // The shape values above used the unscaled power. From here on, ballParam is clamped
            // to at least 1 both before and after GetTriedShotPowerRate, and this is the power
            // that sets speed and area. Example: 0 becomes 1, times a rate of 0.5 gives 0 as an
            // int, and it is raised to 1 again.
            ballParam = main.AppData.ClampMin(ballParam, 1);
            // paramI_[16] keeps this final power, and [17] is 1 for a save-max shot and 0
            // otherwise.
            ball.paramI_[16] = ballParam;
            ball.paramI_[17] = shotPlayer.IsSaveMax() == false? 0 : 1;

            //*****モードに応じた球の強さ*************************
            float mo_power = 1;
            // When ball.paramI_[9] is 3, the incoming power in paramI_[15] is cut to a fifth
            // before it is compared with this shot's power.
            if (ball.paramI_[9] == 3)
            {
                //フレンド戦等
                ball.paramI_[15] = ball.paramI_[15] * 20 / 100;
            }
            //*****************************************************

            //angleにより、ボールの跳ね返り方が変わる
            //0～のちルート(最大値/1000) 1000 = 最大値
            if(ballParam != 0)
            {
                // mo_power is the incoming power divided by this shot's power, for example 600 in
                // and 400 out gives 1.5. The result becomes the speed rate stored in
                // ball.paramF_[0].
                mo_power = ball.paramI_[15] / (float)ballParam;        //普通を1としたボールの跳ね返り度合を数値にする
            }
            
            if(mo_power >= 1f)  //1以上の場合は反発する
            {
                // Above 1 the excess is stretched by a factor that runs from 1 at power 0 to 3 at
                // power 1000. Example: 1.5 at power 1000 becomes 1 + 0.5 × 3 = 2.5.
                float mo_power2 = mo_power - 1f;
                //ボールの反発する強さはボールのパワーの強さで変わる。パワーが大きければ大きいほどボールは反発する
                float mo_power3 = game_soccer.GameUtil.RateConvert((float)ballParam, 0f, 1000f, 1f, 3f, true);
                mo_power = 1f + mo_power2 * mo_power3;
            }
            else      //1を切るときはクッションが効いてスピードが落ちる
            {
                // Below 1 the rate is damped further, by a factor from 1 at power 0 down to 0.6 at
                // power 1000. Example: 0.8 at power 1000 becomes 0.48.
                float mo_power3 = game_soccer.GameUtil.RateConvert((float)ballParam, 0f, 1000f, 1f, 0.6f, true);
                mo_power = mo_power * mo_power3;
            }

            //スピードmilを設定 ballrate[0]でスピードが変わる。基準は1だが　0からスピードが無限大までありえる
            ball.paramF_[0] = mo_power;

            //スピードを落とすための倍率が設定されたがここではパワーは加算しないようにしておく
            float pow_cut_lv = 1;
            //リバウンドするとき
            if(mo_power <= 1f)
            {
                //ここでは加算させない
                pow_cut_lv = 1.05f;
            }
            else
            {
                //リバウンドパワー1より大きいとき
                pow_cut_lv = main.AppData.ClampMin(1f / mo_power, 0.1f);
            }
            
            // paramI_[15] is overwritten with the power the next hit of this ball compares
            // against. It is 5% above this shot's power when the rate is at most 1; otherwise it
            // is the power divided by the rate, but never below a tenth of it. Example: power 400
            // and rate 2.5 give 400 × 0.4 = 160.
            ball.paramI_[15] = (int)(ballParam * pow_cut_lv);

            // In a match the player's and the team AI's evaluations are updated with the speed
            // rate before the hit-rate table is built.
            if (isTennisForm == true)
            {
                //調整して良い打ち方か確認
                shotPlayer.Update_playW_shot(ball.paramF_[0]);
                shotPlayer.team_.ai_.Update_evaShot(shotPlayer);
            }
            

            //打ち方による、ボールの挙動変化
            //ロブは強すぎるとトップから打ち込まれてしまうので対応
            ball.SetBallHitRate(Ball.BALLHITRATE_OUTDATA, ball.paramF_[0]);
            // SetBallHitRate fills the static Ball.BALLHITRATE_OUTDATA from the speed rate. Below,
            // [0] is the landing scatter radius, [2] a time factor used above 1, [3] a lift factor
            // used above 1, [4] and [5] the tricky time and lift factors, [6] the tricky chance in
            // % and [7] the miss chance in %. Drops and types 3 and 4 get a third of the scatter
            // and neutral time and lift factors.
            if (is_dropDV || shotTypeId == 3 || shotTypeId == 4)
            {
                Ball.BALLHITRATE_OUTDATA[0] = Ball.BALLHITRATE_OUTDATA[0] / 3;   //ずれ幅小さく
                Ball.BALLHITRATE_OUTDATA[2] = 1;
                Ball.BALLHITRATE_OUTDATA[3] = 1;
            }
            //パッシングショットはアウト補正が有効
            if(shotPattern == 3)
            {
                // Passing shots miss half again as often.
                Ball.BALLHITRATE_OUTDATA[7] *= 1.5f;
            }

            

            //ミニスタ補正***********************************************・
            if (shotPattern != 3)
            {
                // paramI_[38] is cleared on every non-passing shot. It is set to 1, with
                // paramI_[39] set to 2, only when the mini-sta roll below passes.
                shotPlayer.paramI_[38] = 0;
                bool r_miniSta = false;
                //敏捷値設定 サーブはミニスタ防止
                if (dropAriaHigh == false && isServe == false && shotPlayer.GetSaveRate() < 15)
                {
                    // tmpAgi is the length of the vector in the player's paramF_[3] and
                    // paramF_[4]. The flag needs it above 1 and a speed rate above 1.2, and never
                    // applies to a serve, a high ball or a save rate of 15 or more.
                    double tmpAgi = System.Math.Sqrt((double)(shotPlayer.paramF_[3] * shotPlayer.paramF_[3] + shotPlayer.paramF_[4] * shotPlayer.paramF_[4]));
                    if (tmpAgi > 1 && ball.paramF_[0] > 1.2f)
                    {
                        r_miniSta = true;
                    }
                }

                // For role 1 the flag survives only when Random(100) is 75 or more.
                if (r_miniSta == true && shotPlayer.role_ == 1)
                {
                    //RB25％;
                    if (game_soccer.GameUtil.Random(100) < 75)
                    {
                        r_miniSta = false;
                    }
                }

                if(r_miniSta == true)
                {
                    shotPlayer.paramI_[38] = 1;
                    shotPlayer.paramI_[39] = 2;
                }
            }
            //**************************************************


            //ドロップを打つときはアウト率が20％
            if (is_dropDV)
            {
                // This keeps a fifth of the miss chance, applied after any passing-shot boost.
                // Example: 15 becomes 3.
                Ball.BALLHITRATE_OUTDATA[7] = Ball.BALLHITRATE_OUTDATA[7] * 20 / 100;
            }

            // Outside a match the miss roll is always allowed; in a match gameManager_.paramI_[9]
            // must be above 0.
            int isGame = 1;
            if (isTennisForm == true)
            {
                isGame = gameManager_.paramI_[9];
            }
            //確率でアウト
            if(practiceBallParamI2 == -1 || game_soccer.GameUtil.Random(100) < practiceBallParamI2)
            {
                // A miss needs the practice gate to pass (no gate when practiceBallParamI2 is -1,
                // otherwise a roll under it), the first touch (calNum 0) and a roll under [7]. It
                // sends the ball wide and returns true, skipping the net check, the confirm sound
                // and the log.
                if (isGame > 0 && calNum == 0 && game_soccer.GameUtil.Random(100) < Ball.BALLHITRATE_OUTDATA[7])
                {
                    ShotBall_cal_irregularBound(ball, true, shotPlayer, COATLINEPOS, coatW, coatH, goCoat, side_power_drop);
                    shotPlayer.Regist_charaFukidashi(4);
                    apdat_.PlaySe(main.AppData.RESSOUND_SND_SE_SHOT_MISS);
                    return true; //当たらず終了
                }
            }
            

            //ここから実際に飛ぶ先
            //飛んでいく先********************************************************************************************
            //移動目的地
            float ballX1 = 0;
            //目標地点Z座標
            float box_z1 = 0f;

            //目標地点 
            int goal_minute = 22;
            // These -1 slots record the flight time after each stage for SetShotLog. A slot keeps
            // -1 when its stage did not run.
            int goal_minute_start = -1;
            int goal_minute_tmp = -1;
            int goal_minute_smash = -1;
            //通常バウンドの飛ぶ時速
            int goal_minute_boundspd = -1;
            int goal_minute_tricky = -1;

            //Y方向の弾道最高点*********************
            float ypower_muki1 = COATLINE_NET_HEIGHT * 150f / 100f;

            bool passingCoat = false; //逆コートまでちゃんと飛んでいくか判定

            if (shotPattern == 0)
            {
                // The net runs across z 0, so z coatH/2 is the positive end of the court.
                BALL_FALL_POS.Set(0, 0, coatH / 2);
            }else if(shotPattern == 1 || shotPattern == 3)
            {
                /////////////////////ゆーざーショット//////////////
                SetShotAreaConnerPos(DEBUG_SHOT_FALL_AREA[2], shotTypeId, ballParam, goCoat, COATLINEPOS, coatW, coatH);
                // centerX and disLinePosX are the area's middle and its width across, taken from
                // corners 0 and 3 set just above. With coatW 1000 the width is 900.
                float centerX = (DEBUG_SHOT_FALL_AREA[2][0].x_ + DEBUG_SHOT_FALL_AREA[2][3].x_) / 2;
                float disLinePosX = java.lang.JMath.Abs(DEBUG_SHOT_FALL_AREA[2][3].x_ - DEBUG_SHOT_FALL_AREA[2][0].x_);
                int shotAngleJudge = shotPlayer.GetMatchTactics();
                int shotAngle = 0;
                // The match tactic sets shotAngle, the Easing curve for the off-center aim. Tactic
                // 0 gives 10 and tactic 2 gives 0. Tactics 1 and 3 go from 10 at speed rate 3 up
                // to 90 or 30 at speed rate 1. Any other value keeps 0.
                if(shotAngleJudge == 0)
                {
                    shotAngle = 10;
                }else if(shotAngleJudge == 1)
                {
                    shotAngle = (int)game_soccer.GameUtil.RateConvert(ball.paramF_[0], 3f, 1f, 10f, 90f, true);
                }
                else if (shotAngleJudge == 3)
                {
                    shotAngle = (int)game_soccer.GameUtil.RateConvert(ball.paramF_[0], 3f, 1f, 10f, 30f, true);
                }else if(shotAngleJudge == 2)
                {
                    shotAngle = 0;
                }
                // shotLine is an offset between 0 and half the area's width, taken by Graph.Easing
                // at a random one of 100 steps with shotAngle as its curve. The next line puts it
                // on either side of centerX with a 50% roll.
                float shotLine = bririlin.unity.graph.Graph.Easing(0, disLinePosX / 2, 100, game_soccer.GameUtil.Random(100), shotAngle);
                
                ballX1 = (game_soccer.GameUtil.Random(100) < 50 ? centerX + shotLine : centerX - shotLine);


                //-------------------------------------------------------------
                //アウトコート補正

                //前進パワーによって、目的地点を奥まで伸ばす
                if (goCoat == 1)
                {
                    // Depth is eased from the area's net-side edge toward its far edge. For goCoat
                    // 1 corner 0 is nearer the net, and for goCoat 0 corner 1 is, so the two calls
                    // swap their ends.
                    box_z1 = bririlin.unity.graph.Graph.Easing(DEBUG_SHOT_FALL_AREA[2][0].z_, DEBUG_SHOT_FALL_AREA[2][1].z_, 100, game_soccer.GameUtil.Random(100), shotAngle);
                }
                else
                {
                    box_z1 = bririlin.unity.graph.Graph.Easing(DEBUG_SHOT_FALL_AREA[2][1].z_, DEBUG_SHOT_FALL_AREA[2][0].z_, 100, game_soccer.GameUtil.Random(100), shotAngle);
                }
                float shotLine2 = 0;
                if (isTennisForm == true)
                {
                    // In a match shotLine2 aims away from the nearest enemy. When he is at smaller
                    // x than the net middle, it lies between 100 past him and the area's larger-x
                    // edge; otherwise it lies between the area's smaller-x edge and 100 short of
                    // him. In both cases it is eased from his side with curve 60.
                    Player ne = this.gameManager_.GetNearPlayerFromPos(shotPlayer.pos_, shotPlayer.team_.enemyTeam_);
                    float XshotLine2gx1 = DEBUG_SHOT_FALL_AREA[2][0].x_;
                    float XshotLine2gx2 = DEBUG_SHOT_FALL_AREA[2][3].x_;
                    int CenterLine = 60; //相手がセンターラインから何処の位置にいるか
                    float linePulse = 100;
                    if (ne.pos_.x_ < COATLINE_POS_DATA[15].x_)
                    {
                        XshotLine2gx1 = ne.pos_.x_ + linePulse;
                        shotLine2 = bririlin.unity.graph.Graph.Easing(XshotLine2gx1, XshotLine2gx2, 100, game_soccer.GameUtil.Random(100), CenterLine);
                    }
                    else
                    {
                        XshotLine2gx2 = ne.pos_.x_ - linePulse;
                        shotLine2 = bririlin.unity.graph.Graph.Easing(XshotLine2gx2, XshotLine2gx1, 100, game_soccer.GameUtil.Random(100), CenterLine);
                    }
                }

                if(isTennisForm == true)
                {
                    float rateCenter = 1;
                    float ratePointJump = 1;
                    // ratePointJump blends the aim toward shotLine2. Half of it comes from how
                    // slow the shot is (speed rate 3 gives 0, speed rate 1 gives 1000), and half
                    // from how near the net the hitter stands (|z| at 70% of half the court gives
                    // 0, at 30% gives 1000). Averages of 400 or less keep ballX1, and 1000 moves
                    // it fully onto shotLine2.
                    int waveLine = (int)(game_soccer.GameUtil.RateConvert(ball.paramF_[0], 3f, 1f, 0f, 1000f, true));
                    int confrimPlayerPosZ = (int)(game_soccer.GameUtil.RateConvert(System.Math.Abs(shotPlayer.pos_.z_), coat_h_ / 2 * 7 / 10, coat_h_ / 2 * 3 / 10, 0f, 1000f, true));
                    int confrimPulseTakano = (int)((0.5f * waveLine + 0.5f * confrimPlayerPosZ) / 1);

                    ratePointJump = game_soccer.GameUtil.RateConvert((float)confrimPulseTakano, 400f, 1000f, 0f, 1f, true);
                    rateCenter = 1 - ratePointJump;
                    // rateCenter plus ratePointJump is always 1, so the division leaves the
                    // weighted sum unchanged.
                    ballX1 = (rateCenter * ballX1 + ratePointJump * shotLine2) / (rateCenter + ratePointJump);
                }


                //-----

                if (Ball.BALLHITRATE_OUTDATA[0] > 0)
                {
                    // Scatter moves the landing by the radius [0] in a random whole-degree
                    // direction. For passing shots the radius is first made 5% larger in the
                    // shared table.
                    int angle = game_soccer.GameUtil.Random(360);
                    double rad = java.lang.JMath.ToRadians(angle);
                    
                    if (shotPattern == 3)
                    {
                        Ball.BALLHITRATE_OUTDATA[0] *= 1.05f;
                    }
                    ballX1 += (float)(Ball.BALLHITRATE_OUTDATA[0] * java.lang.JMath.Cos(rad));      //致命的なイレギュラーの影響
                    box_z1 += (float)(Ball.BALLHITRATE_OUTDATA[0] * java.lang.JMath.Sin(rad));
                }

                //***
                BALL_FALL_POS.Set(ballX1, 0, box_z1);

                // A positive swing is negated when the landing is at larger x than the start.
                // Example: start x 0, landing x 300 and side 40 give -40, so at the middle time
                // the ball is 40 toward smaller x from the straight line. Zero or negative swings
                // are left as they are.
                if (side_power > 0)
                {
                    //振れ幅を出す
                    if (BALL_FALL_POS.x_ > startPos.x_)
                    {
                        //左にまげる
                        side_power = side_power * -1;
                    }
                }
            }
            else if (shotPattern == 2)
            {
                //*********************************
                SetShotFallArea(SHOT_FALL_AREA, 1, goCoat, serveCoatSide, false, aicp, COATLINEPOS, coatW, coatH);
                
                // A serve lands in the service box picked by serveCoatSide. x falls anywhere
                // across the box, and z is eased from the box's middle toward the service line
                // with curve 100; corner 0 holds that line for goCoat 0 and corner 1 holds it for
                // goCoat 1.
                ballX1 = game_soccer.GameUtil.RateConvert((float)game_soccer.GameUtil.Random(100), 0f, 99f, SHOT_FALL_AREA[0].x_, SHOT_FALL_AREA[3].x_, true);
                if (goCoat == 0)
                {
                    box_z1 = bririlin.unity.graph.Graph.Easing((SHOT_FALL_AREA[1].z_ * 50 + SHOT_FALL_AREA[0].z_ * 50) / 100, SHOT_FALL_AREA[0].z_, 99, game_soccer.GameUtil.Random(100), 100);
                }
                else
                {
                    box_z1 = bririlin.unity.graph.Graph.Easing((SHOT_FALL_AREA[0].z_ * 50 + SHOT_FALL_AREA[1].z_ * 50) / 100, SHOT_FALL_AREA[1].z_, 99, game_soccer.GameUtil.Random(100), 100);
                }
                BALL_FALL_POS.Set(ballX1, 0, box_z1);
            }else if(shotPattern == 4)
            {
                // Pattern 4 moves startPos itself, changing the caller's vector, to the middle of
                // area TESTSHOT_AREANO_START on the other half. The landing goes to the middle of
                // area TESTSHOT_AREANO_FALL on goCoat's half.
                SetCoatAreaCenterPos(startPos, 1 - goCoat, TESTSHOT_AREANO_START, COATLINEPOS, coatW, coatH);
                SetCoatAreaCenterPos(BALL_FALL_POS, goCoat, TESTSHOT_AREANO_FALL, COATLINEPOS, coatW, coatH);
            }
            else if (shotPattern == 5)
            {
                //開発用
                SetShotAreaConnerPos(DEBUG_SHOT_FALL_AREA[0], shotTypeId, 0, goCoat, COATLINEPOS, coatW, coatH);
                // Debug areas: [0] and [1] hold the areas at power 0 and power 1000, and [2] the
                // area at the form's power. The landing is drawn from [2] at random or at its
                // middle.
                SetShotAreaConnerPos(DEBUG_SHOT_FALL_AREA[1], shotTypeId, 1000, goCoat, COATLINEPOS, coatW, coatH);

                SetShotAreaConnerPos(DEBUG_SHOT_FALL_AREA[2], shotTypeId, form.DebugForm.ch_testBall_param_, goCoat, COATLINEPOS, coatW, coatH);
                //前後左右ランダムかそうでないか
                if (form.DebugForm.ch_testBall_fallPosRandom == 1)
                {
                    ballX1 = game_soccer.GameUtil.RateConvert((float)game_soccer.GameUtil.Random(100), 0f, 99f, DEBUG_SHOT_FALL_AREA[2][0].x_, DEBUG_SHOT_FALL_AREA[2][3].x_, true);
                    box_z1 = game_soccer.GameUtil.RateConvert((float)game_soccer.GameUtil.Random(100), 0f, 99f, DEBUG_SHOT_FALL_AREA[2][0].z_, DEBUG_SHOT_FALL_AREA[2][1].z_, true);
                }
                else
                {
                    //平均値
                    ballX1 = (DEBUG_SHOT_FALL_AREA[2][0].x_ + DEBUG_SHOT_FALL_AREA[2][3].x_) / 2;
                    box_z1 = (DEBUG_SHOT_FALL_AREA[2][0].z_ + DEBUG_SHOT_FALL_AREA[2][1].z_) / 2;
                }
                BALL_FALL_POS.Set(ballX1, 0, box_z1);

                //debug用　-----------------------
                //出力用のエリアを計算
                if (form.DebugForm.ch_testBall_chPos_ == 1)
                {
                    // With chPos set to 1, the shot is replaced by one from the middle of side 0's
                    // power-0 area, at net height, to the middle of side 1's power-0 area.
                    // startPos is overwritten.
                    SetShotAreaConnerPos_debugForm(DEBUG_SHOT_FALL_AREA[3], shotTypeId, 0, 0, COATLINEPOS, coatW, coatH);
                    SetShotAreaConnerPos_debugForm(DEBUG_SHOT_FALL_AREA[4], shotTypeId, 0, 1, COATLINEPOS, coatW, coatH);

                    ballX1 = (DEBUG_SHOT_FALL_AREA[3][0].x_ + DEBUG_SHOT_FALL_AREA[3][3].x_) / 2;
                    box_z1 = (DEBUG_SHOT_FALL_AREA[3][0].z_ + DEBUG_SHOT_FALL_AREA[3][1].z_) / 2;
                    startPos.Set(ballX1, COATLINE_NET_HEIGHT, box_z1);

                    //********************************************
                    //着陸予測位置
                    ballX1 = (DEBUG_SHOT_FALL_AREA[4][0].x_ + DEBUG_SHOT_FALL_AREA[4][3].x_) / 2;
                    box_z1 = (DEBUG_SHOT_FALL_AREA[4][0].z_ + DEBUG_SHOT_FALL_AREA[4][1].z_) / 2;
                    BALL_FALL_POS.Set(ballX1, 0, box_z1);
                }
            }

            //***ここから到達時間を設定する*********************************************************************************************
            if (shotPattern == 0)
            {
                goal_minute = 22;
            }
            else if (shotPattern == 1 || shotPattern == 2 || shotPattern == 3)
            {
                // goal_minute_start records the initial 22 before the distance rule replaces it.
                goal_minute_start = goal_minute;
                float disXCircleX = startPos.x_ - BALL_FALL_POS.x_;
                float disCircleZ = BALL_FALL_POS.z_ - startPos.z_;

                float disMinus = coatH;
                float disHitball = (float)java.lang.JMath.Sqrt( disXCircleX * disXCircleX + disCircleZ * disCircleZ);
                // The flight time scales with how far the shot goes compared with coatH. Distance
                // minus coatH, over -200 to 200, maps to 1 minus through 1 plus the type's
                // SHOTYTPE_FALLTIMERATE_DIS, with false as the last argument. The result is then
                // held at 0.2 or more and multiplied into move_power.
                float disTime = game_soccer.GameUtil.RateConvert(disHitball - disMinus, -200f, 200f,
                    1 - Ball.SHOTYTPE_FALLTIMERATE_DIS[shotTypeId], 1 + Ball.SHOTYTPE_FALLTIMERATE_DIS[shotTypeId], false);

                if (disTime < 0.2f)
                {
                    disTime = 0.2f;
                }
                goal_minute = (int)(move_power * disTime);
                goal_minute_tmp = goal_minute;

                if (dropAriaHigh == true && isServe == false)
                {
                    // A high ball that is not a serve scales the time by the type's
                    // SHOTYTPE_FALLTIMERATE_SMASH.
                    goal_minute = (int)(goal_minute * Ball.SHOTYTPE_FALLTIMERATE_SMASH[shotTypeId]);
                    goal_minute_smash = goal_minute;
                }

                if (shotPattern == 3 && goal_minute >= 40)
                {
                    // Passing shots of 40 frames or more lower the time factor [2] by a fifth.
                    Ball.BALLHITRATE_OUTDATA[2] *= 0.8f;
                }

                //パワーがある程加速が付きにくくなる
                //**************************************
                if (Ball.BALLHITRATE_OUTDATA[2] > 1f)
                {
                    // A time factor above 1 fades with flight time: it is multiplied by 1 at 25
                    // frames down to 0.5 at 60 frames, and never goes below 1. Example: [2] 1.6 at
                    // 25 frames gives 40; at 60 frames 0.8 is raised to 1 and the time stays.
                    float speedPow = game_soccer.GameUtil.RateConvert((float)goal_minute, 25f, 60f, 1f, 0.5f, true);
                    float speedRate = main.AppData.ClampMin(Ball.BALLHITRATE_OUTDATA[2] * speedPow, 1f);

                    goal_minute = (int)(goal_minute * speedRate);
                    goal_minute_boundspd = goal_minute;
                }
                //****************************************************

                //サーブは球速が変わる
                if (isServe == true)
                {
                    int igagara = shotPlayer.GetPlayerData().GetParamEva(1, 5, shotPlayer.IsAura(), shotPlayer);
                    // Serves use the player's GetParamEva(1, 5, ...) value. A value of 0 makes the
                    // flight 1.1 times as long, and 1000 makes it 0.9 times.
                    float igagara_rate = game_soccer.GameUtil.RateConvert((float)igagara, 0f, 1000f, 1.1f, 0.9f, true);

                    goal_minute = (int)(goal_minute * igagara_rate);
                }
            }else if(shotPattern == 4)
            {
                goal_minute = 22;
            }else if(shotPattern == 5)
            {
                float disCircleX = startPos.x_ - BALL_FALL_POS.x_;
                float disCircleY = BALL_FALL_POS.z_ - startPos.z_;
                float disMinus = coatH;
                
                float disHitball = (float)java.lang.JMath.Sqrt(disCircleX * disCircleX + disCircleY * disCircleY);
                // Pattern 5 uses a fixed 0.2 for each of six shot types, so shotTypeId has to be 0
                // to 5 here.
                float[] rateFallTime = { 0.2f, 0.2f, 0.2f, 0.2f, 0.2f, 0.2f };
                
                float disTime = game_soccer.GameUtil.RateConvert(disHitball - disMinus, -200f, 200f,
                    1f - rateFallTime[shotTypeId], 1f + rateFallTime[shotTypeId], false);
                
                if (disTime < 0.2f)
                {
                    disTime = 0.2f;
                }
                goal_minute = (int)(move_power * disTime);
            }

            //***********************************************************************
            if (shotPattern == 0)
            {
                // Pattern 0 tops out halfway between start and landing at 150% of net height, 135
                // with 90.
                BALL_MIDDLE_POS.Set((BALL_FALL_POS.x_ + startPos.x_) / 2, ypower_muki1, (BALL_FALL_POS.z_ + startPos.z_) / 2);
            }
            else if (shotPattern == 1 || shotPattern == 2 || shotPattern == 3)
            {
                int randZ = game_soccer.GameUtil.Random(100);
                // The arc top for normal, serve and passing shots is a random 120% to 180% of net
                // height, 108 to 162 with 90. When the ball is already higher, a random 110% to
                // 130% of its own height is used instead.
                ypower_muki1 = game_soccer.GameUtil.RateConvert((float)randZ, 0f, 99f, COATLINE_NET_HEIGHT * 120f / 100f, COATLINE_NET_HEIGHT * 180f / 100f, true);

                //ボールの軌道Highが打つ瞬間のYより低いならその高さの１１０～１３０％に設定
                if (ypower_muki1 < ball.pos_.y_)
                {
                    randZ = game_soccer.GameUtil.Random(100);
                    ypower_muki1 = game_soccer.GameUtil.RateConvert((float)randZ, 0f, 99f, ball.pos_.y_ * 110 / 100, ball.pos_.y_ * 130 / 100, true);
                }
                BALL_MIDDLE_POS.Set((BALL_FALL_POS.x_ + startPos.x_) / 2, ypower_muki1, (BALL_FALL_POS.z_ + startPos.z_) / 2);
            }

            //最終到達地とボールが高く揚がり始める目標地点の比率
            BALL_MIDDLE_TIME[0] = goal_minute * BALL_MIDDLE_TIME_RATE[0] / 100;
            // Each half is goal_minute × 50 / 100 in integer maths, so 45 frames gives 22 and 22.
            BALL_MIDDLE_TIME[1] = goal_minute * BALL_MIDDLE_TIME_RATE[1] / 100;

            if(shotPattern == 0)
            {
                if (goCoat == 0x80000)
                {
                    goal_minute = goal_minute * 200 / 100;
                    ypower_muki1 = ypower_muki1 * 200 / 100;
                }
            }
            //***
            if (shotPattern == 0)
            {
                // The middle point is set again so that pattern 0 picks up a doubled height.
                // Pattern 5 puts it on z 0, the net line, and pattern 3 keeps the point set
                // earlier.
                BALL_MIDDLE_POS.Set((BALL_FALL_POS.x_ + startPos.x_) / 2, ypower_muki1, (BALL_FALL_POS.z_ + startPos.z_) / 2);
            }
            else if (shotPattern == 1 || shotPattern == 2)
            {
                BALL_MIDDLE_POS.Set((BALL_FALL_POS.x_ + startPos.x_) / 2, ypower_muki1, (BALL_FALL_POS.z_ + startPos.z_) / 2);
            }
            else if (shotPattern == 5)
            {
                BALL_MIDDLE_POS.Set((BALL_FALL_POS.x_ + startPos.x_) / 2, ypower_muki1, 0);
            }

            // Recomputed because goal_minute may have doubled just above.
            BALL_MIDDLE_TIME[0] = goal_minute * BALL_MIDDLE_TIME_RATE[0] / 100;
            BALL_MIDDLE_TIME[1] = goal_minute * BALL_MIDDLE_TIME_RATE[1] / 100;
            if (!passingCoat)
            {
                // A ball already above the planned middle point marks passingCoat. That later
                // picks Set_ballMove_vyay over the rising _strong arc and turns moveType 1 into 2.
                if (ball.pos_.y_ > BALL_MIDDLE_POS.y_)
                {
                    passingCoat = true;
                }
            }
            if (Ball.BALLHITRATE_OUTDATA[3] > 1)
            {
                // A lift factor [3] above 1 raises middle_height_lv, truncated to a whole number.
                middle_height_lv = (int)(middle_height_lv * Ball.BALLHITRATE_OUTDATA[3]);
            }


            //確率でトリッキーなパスになる
            if (calNum == 0 && game_soccer.GameUtil.Random(100) < Ball.BALLHITRATE_OUTDATA[6] && !is_dropDV)
            {
                // A tricky shot comes only on the first touch, never for a drop, with chance [6]%.
                // Time and lift are scaled by [4] and [5] and truncated, and the net check below
                // is skipped for it.
                isTrickyShot = true;
                goal_minute = (int)(goal_minute * Ball.BALLHITRATE_OUTDATA[4]);
                middle_height_lv = (int)(middle_height_lv * Ball.BALLHITRATE_OUTDATA[5]);
                goal_minute_tricky = goal_minute;
            }
            // The ball is placed at startPos only here, so patterns 4 and 5 start from their moved
            // start; before this line ball.pos_ was only read.
            ball.pos_.Set(startPos);

            

            if(isTennisForm == false)
            {
                if(ball.tArea_ != null)
                {
                    // On a practice court the court's numbers replace the computed ones, after
                    // scatter and tricky scaling. The flight time comes from P_BALL_PARAMI[0] (80%
                    // for a drop), the type from [1], and the landing x, z and lift from the
                    // floats. The end rate is fixed at 0.9, z_rot_cutrate at 0.7, and there is no
                    // side swing. Both drop flags are cleared, so later steps see a plain shot.
                    goal_minute = TArea.P_BALL_PARAMI[0];
                    if(is_dropDV == true)
                    {
                        goal_minute = goal_minute * 80 / 100;
                    }

                    shotTypeId = TArea.P_BALL_PARAMI[1];
                    BALL_FALL_POS.x_ = TArea.P_BALL_PARAMF[0];
                    BALL_FALL_POS.y_ = 0;
                    BALL_FALL_POS.z_ = TArea.P_BALL_PARAMF[1];

                    middle_height_lv = TArea.P_BALL_PARAMF[2];
                    y_power_muki0 = 0.9f;
                    z_rot_cutrate = 0.7f;
                    side_power = 0;

                    dropAriaHigh = false;
                    is_dropDV = false;
                }
            }

            //複数回触るときは弾道が変わる
            if(calNum > 0)
            {
                float goal_minut_rate = 1;
                float middle_hight_rate = 1;

                float add_range = 0;
                // Each earlier touch stretches time and lift, by 1.1 for the first calNum/5
                // touches and by 1.3 after that, and pushes the landing 30 farther from the net.
                // Example: calNum 5 gives 1.1 × 1.3^4 ≈ 3.14 and 150; calNum 3 gives 1.3^3 ≈ 2.20
                // and 90.
                for (int i = 0; i < calNum; i++)
                {
                    if(i >= calNum / 5)
                    {
                        goal_minut_rate = goal_minut_rate * 1.3f;
                        middle_hight_rate = middle_hight_rate * 1.3f;
                    }
                    else
                    {
                        goal_minut_rate = goal_minut_rate * 1.1f;
                        middle_hight_rate = middle_hight_rate * 1.1f;
                    }
                    add_range += goCoat == 0 ? -30f : 30f;
                }
                goal_minute = (int)(goal_minute * goal_minut_rate);
                middle_height_lv = (int)(middle_height_lv * middle_hight_rate);
                BALL_FALL_POS.z_ += add_range;//Zを変動させて着地点を奥・前にする
            }
            

            // MoveStart runs before the speeds are written. fallPos_ and paramI_[0] then hold the
            // landing and the flight time that the helpers below read.
            ball.MoveStart();

            ball.fallPos_.Set(BALL_FALL_POS);

            ball.paramI_[0] = goal_minute;
            // x moves straight to the landing, with side_power as the offset at the middle time.
            Set_ballMove_vxax(OUT_BALL_PARAM, ball.paramI_[0], side_power, ball.fallPos_.x_ - ball.pos_.x_);
            ball.v_.x_ = OUT_BALL_PARAM[0];
            ball.a_.x_ = OUT_BALL_PARAM[1];

            // moveType 0 flies one arc with middle_height_lv as lift. Otherwise the path runs
            // through BALL_MIDDLE_POS: at constant vertical speed when the ball is already above
            // it, or rising to it as the top.
            if (moveType == 0)
            {
                Set_ballMove_vyay_normal(OUT_BALL_PARAM, ball.pos_, ball.fallPos_, goal_minute, middle_height_lv);
            }
            else
            {
                if (passingCoat)
                {
                    Set_ballMove_vyay(OUT_BALL_PARAM, ball.pos_, BALL_MIDDLE_POS, ball.fallPos_, BALL_MIDDLE_TIME[0], BALL_MIDDLE_TIME[1]);
                }
                else
                {
                    Set_ballMove_vyay_strong(OUT_BALL_PARAM, ball.pos_, BALL_MIDDLE_POS, ball.fallPos_, BALL_MIDDLE_TIME[0], BALL_MIDDLE_TIME[1]);
                }
            }

            // OUT_BALL_PARAM is shared scratch, so each axis's values are copied out before the
            // next helper overwrites them. a2_ holds the second-stage acceleration.
            ball.v_.y_ = OUT_BALL_PARAM[0];
            ball.a_.y_ = OUT_BALL_PARAM[1];
            ball.a2_.y_ = OUT_BALL_PARAM[2];


            if (moveType == 0)
            {
                // z slows to y_power_muki0 times its start speed by the landing.
                Set_ballMove_vzaz(OUT_BALL_PARAM, ball.paramI_[0], ball.fallPos_.z_ - ball.pos_.z_, y_power_muki0);
                ball.v_.z_ = OUT_BALL_PARAM[0];
                ball.a_.z_ = OUT_BALL_PARAM[1];
            }
            else
            {
                // The first z stage runs at constant speed (end rate 1); the second accelerates to
                // cover the rest from the middle point.
                Set_ballMove_vzaz_2step(OUT_BALL_PARAM, BALL_MIDDLE_POS, BALL_MIDDLE_TIME[0], BALL_MIDDLE_TIME[1], BALL_MIDDLE_POS.z_ - ball.pos_.z_, ball.fallPos_.z_ - BALL_MIDDLE_POS.z_, 1f, y_power_muki0);
                ball.v_.z_ = OUT_BALL_PARAM[0];
                ball.a_.z_ = OUT_BALL_PARAM[1];
                ball.a2_.z_ = OUT_BALL_PARAM[2];
            }
            // moveType 2 marks a two-stage flight that started above its middle point, and this is
            // the value SetShotStartInfo stores.
            if (moveType == 1 && passingCoat)
            {
                moveType = 2;
            }

            // Must follow the middle-time update, since SetShotStartInfo stores
            // BALL_MIDDLE_TIME[0].
            SetShotStartInfo(ball, ball.pos_, moveType,
                shotTypeId, shotPlayer, dropAriaHigh, is_dropDV, y_power_muki0, z_rot_cutrate, serveCoatSide,
                COATLINEPOS, coatW, coatH, goCoat, side_power_drop, false);

            // Record_moveData fills ball.recordPos_, the path that the net check walks.
            ball.Record_moveData();


            //ネット際に高さ判定以下で打つと戻ってくる
            if (isTrickyShot == false && moveType == 0)
            {
                // Net check for non-tricky single arcs: the first recorded point past z 0 into
                // goCoat's half (negative z for 0, positive z for 1) must be at or above net
                // height. Otherwise false is returned with the motion already set, and with no
                // confirm, log or balloons.
                if (goCoat == 0)
                {
                    for (int i = 0; i < ball.recordPos_.Length; i++)
                    {

                        if (ball.recordPos_[i].z_ < 0)
                        {
                            if (ball.recordPos_[i].y_ < COATLINE_NET_HEIGHT)
                            {
                                return false;
                            }
                            // Only the first point past the net counts.
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < ball.recordPos_.Length; i++)
                    {
                        if (ball.recordPos_[i].z_ > 0)
                        {
                            if (ball.recordPos_[i].y_ < COATLINE_NET_HEIGHT)
                            {
                                return false;
                            }
                            break;
                        }
                    }
                }
            }

            SetShotStartConfirm(shotPlayer, shotTypeId, false, dropAriaHigh);

            
            // The last value is 1 for a non-tricky shot and 0 for a tricky one; kind is always 0.
            SetShotLog(shotTypeId, ballParam, ball.pos_, ball.fallPos_, goal_minute, 
                goal_minute_start, goal_minute_tmp, goal_minute_smash, goal_minute_boundspd, 
                goal_minute_tricky, 0, calNum, isTrickyShot == true?0:1);

            // This end block reads the field isTennisForm_, not the isTennisForm argument.
            if (isTennisForm_)
            {
                // && binds tighter than ||: balloon 5 shows for save max alone, or for a save rate
                // of 50 or more on a high ball.
                if (shotPlayer.IsSaveMax() || shotPlayer.GetSaveRate() >= 50 && dropAriaHigh)
                {
                    shotPlayer.Regist_charaFukidashi(5);
                }
                if (gameManager_.paramI_[9] == 1)
                {
                    gameManager_.Regist_slideMsg(0, new object[] { new java.lang.JInteger(gameManager_.paramI_[20]) }, 0);
                }
                //宝箱を与える
                if (gameManager_.paramI_[9] > 0)
                {
                    //モード限定
                    if (gameManager_.paramI_[PARAMI_MONTH_CNT] == 0 && gameManager_.paramI_[9] == 10) //月の挑戦
                    {
                        // Each challenge mode (10, 20, 30) gives one treasure while its counter is
                        // 0 and then raises the counter. Only the first completed shot after the
                        // counter is cleared earns it.
                        int iid = gameManager_.AddTresure(1);
                        gameManager_.Regist_slideMsg(4, new object[] { new java.lang.JInteger(1), new java.lang.JInteger(gameManager_.paramI_[9]) }, iid);
                        gameManager_.paramI_[PARAMI_MONTH_CNT]++;
                    }
                    if (gameManager_.paramI_[PARAMI_WEEK_CNT] == 0 && gameManager_.paramI_[9] == 20) //週の挑戦
                    {
                        int iid = gameManager_.AddTresure(2);
                        gameManager_.Regist_slideMsg(4, new object[] { new java.lang.JInteger(2), new java.lang.JInteger(gameManager_.paramI_[9]) }, iid);
                        gameManager_.paramI_[PARAMI_WEEK_CNT]++;
                    }
                    if (gameManager_.paramI_[PARAMI_GUEST_DISCOVERNUM] == 0 && gameManager_.paramI_[9] == 30) //ゲスト発掘戦
                    {
                        int iid = gameManager_.AddTresure(3);
                        gameManager_.Regist_slideMsg(4, new object[] { new java.lang.JInteger(3), new java.lang.JInteger(gameManager_.paramI_[9]) }, iid);
                        gameManager_.paramI_[PARAMI_GUEST_DISCOVERNUM]++;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Static scratch for the current landing point; ShotBall_cal overwrites it on each call
        /// before copying it into ball.fallPos_.
        /// </summary>
        public static bririlin.unity.m3d4.util3d.Vector3D BALL_FALL_POS = new bririlin.unity.m3d4.util3d.Vector3D();
        /// <summary>
        /// Static middle point of a flight: x and z halfway between start and landing (z 0 for
        /// pattern 5), y the arc top ypower_muki1.
        /// </summary>
        public static bririlin.unity.m3d4.util3d.Vector3D BALL_MIDDLE_POS = new bririlin.unity.m3d4.util3d.Vector3D();
        /// <summary>
        /// Frames before and after the middle point, recomputed from goal_minute on each shot and
        /// read by SetShotStartInfo.
        /// </summary>
        public static int[] BALL_MIDDLE_TIME = new int[2];
        // The shares of the flight time up to the middle point and after it, in %.
        public static int[] BALL_MIDDLE_TIME_RATE = { 50, 50 };
        // The court of every shot (a match's and each club court's): its length and width; the
        // net runs across its middle at z 0.
        public int coat_h_ = 2400;
        /// <summary>
        /// Court width that ShotBall passes as coatW; shot areas span 45% of it on each side of the
        /// middle.
        /// </summary>
        public const int COAT_W = 1000;
        /// <summary>
        /// Net height, which sets the arc-top range, the net check's threshold and a miss's lift.
        /// </summary>
        public static float COATLINE_NET_HEIGHT = 90f;
        // [15] the net's middle, the court's origin; the others are not read.
        public static bririlin.unity.m3d4.util3d.Vector3D[] COATLINE_POS_DATA = NewPosArray(16);
        /// <summary>
        /// Four corners each: [0] power 0, [1] power 1000, [2] the aim area of patterns 1, 3 and 5,
        /// and [3] and [4] the chPos start and landing areas.
        /// </summary>
        public static bririlin.unity.m3d4.util3d.Vector3D[][] DEBUG_SHOT_FALL_AREA = { NewPosArray(4), NewPosArray(4), NewPosArray(4), NewPosArray(4), NewPosArray(4) };
        /// <summary>
        /// Read for the mode in paramI_[9], the nearest enemy, slide messages and treasures.
        /// </summary>
        public game.GameManager gameManager_;
        // True while a match (TennisForm) is played.
        public bool isTennisForm_;
        /// <summary>
        /// Three slots written by the Set_ballMove_* helpers: speed, acceleration, and second-stage
        /// acceleration.
        /// </summary>
        public static float[] OUT_BALL_PARAM = new float[3];
        // paramI_ slots of the month's and the week's challenge counts, cleared at each turn.
        public const int PARAMI_MONTH_CNT = 41;
        public const int PARAMI_WEEK_CNT = 42;
        /// <summary>
        /// Service box corners, refilled by SetShotFallArea on each serve.
        /// </summary>
        public static bririlin.unity.m3d4.util3d.Vector3D[] SHOT_FALL_AREA = NewPosArray(4);
        // The service line's distance from the net, in % of half the court.
        private const int SERVICE_LINE = 54;
        // A miss's flight time.
        private const int IRREGULAR_TIME = 30;
        /// <summary>
        /// Area numbers for pattern 4 in SetCoatAreaCenterPos's 3-by-3 layout.
        /// </summary>
        public static int TESTSHOT_AREANO_FALL;
        public static int TESTSHOT_AREANO_START;

        // A player reaches the ball: the shot (a serve, or pattern 1) from where the ball is, on
        // the court of COATLINE_POS_DATA, in a match or in practice (ball.tArea_ the court). The
        // ball then flies as ShotBall_cal set it; false when it went into the net.
        public bool ShotBall(Ball ball, Player player, bool isServe, int goCoat, int serveCoatSide, bool isTennisForm)
        {
            // The start is a separate copy, so writes to startPos inside ShotBall_cal and the
            // later ball.pos_.Set never share one vector.
            bririlin.unity.m3d4.util3d.Vector3D start = new bririlin.unity.m3d4.util3d.Vector3D(ball.pos_.x_, ball.pos_.y_, ball.pos_.z_);
            // Always moveType 0 (one arc) and calNum 0 (first touch), so both the miss roll and
            // the tricky roll can happen.
            return ShotBall_cal(ball, isServe ? 2 : 1, 0, start, goCoat, false, serveCoatSide, player, 0, isServe, COATLINE_POS_DATA, COAT_W, coat_h_, isTennisForm);
        }

        /// <summary>
        /// Each slot gets its own Vector3D, so Set on one corner never changes another.
        /// </summary>
        private static bririlin.unity.m3d4.util3d.Vector3D[] NewPosArray(int num)
        {
            bririlin.unity.m3d4.util3d.Vector3D[] ary = new bririlin.unity.m3d4.util3d.Vector3D[num];
            for (int i = 0; i < num; i++) ary[i] = new bririlin.unity.m3d4.util3d.Vector3D();
            return ary;
        }

        // Speed and acceleration along x to move dx in time frames, swinging side off the
        // straight line at the middle time.
        public void Set_ballMove_vxax(float[] outParam, int time, float side, float dx)
        {
            // Example: time 40, side 50, dx 400 gives a = -400/1600 = -0.25 and v = 10 + 5 = 15.
            // At 40 frames x has moved 600 - 200 = 400, and at 20 frames 300 - 50 = 250, which is
            // 50 past the straight line's 200.
            outParam[1] = -8f * side / (time * time);
            outParam[0] = dx / time - outParam[1] * time / 2f;
        }

        // Through the middle point: straight down to it, then on to the landing.
        public void Set_ballMove_vyay(float[] outParam, bririlin.unity.m3d4.util3d.Vector3D pos, bririlin.unity.m3d4.util3d.Vector3D middle, bririlin.unity.m3d4.util3d.Vector3D fall, int time1, int time2)
        {
            // Constant speed to the middle, then a2 chosen so that from that speed fall.y_ is
            // reached after time2. Example: pos 100, middle 150, fall 0, times 20 and 20 give v
            // 2.5 and a2 = 2 × (-150 - 50)/400 = -1.
            outParam[0] = (middle.y_ - pos.y_) / time1;
            outParam[1] = 0f;
            outParam[2] = 2f * (fall.y_ - middle.y_ - outParam[0] * time2) / (time2 * time2);
        }

        // One arc to the landing in time frames, lift above the straight line at the middle time.
        public void Set_ballMove_vyay_normal(float[] outParam, bririlin.unity.m3d4.util3d.Vector3D pos, bririlin.unity.m3d4.util3d.Vector3D fall, int time, float lift)
        {
            // Example: lift 40, time 40, from y 100 to 0 gives a = -320/1600 = -0.2 and v = -2.5 +
            // 4 = 1.5. At 20 frames y is 100 + 30 - 40 = 90, 40 above the line's 50.
            outParam[1] = -8f * lift / (time * time);
            outParam[0] = (fall.y_ - pos.y_) / time - outParam[1] * time / 2f;
            outParam[2] = 0f;
        }

        // Up to the middle point as the top of the arc, then down to the landing.
        public void Set_ballMove_vyay_strong(float[] outParam, bririlin.unity.m3d4.util3d.Vector3D pos, bririlin.unity.m3d4.util3d.Vector3D middle, bririlin.unity.m3d4.util3d.Vector3D fall, int time1, int time2)
        {
            // Speed is zero at time1, so the middle point is the arc's top, and a2 then falls from
            // rest. Example: pos 100, middle 180, time1 20 give a = -160/400 = -0.4 and v = 8,
            // which reaches 180 at 20 frames.
            outParam[1] = 2f * (pos.y_ - middle.y_) / (time1 * time1);
            outParam[0] = -outParam[1] * time1;
            outParam[2] = 2f * (fall.y_ - middle.y_) / (time2 * time2);
        }

        // Speed and deceleration along z to move dz in time frames, ending at endRate of the
        // starting speed.
        public void Set_ballMove_vzaz(float[] outParam, int time, float dz, float endRate)
        {
            // The average of start and end speed times time equals dz. Example: dz 1000, time 40,
            // endRate 0.5 give v = 2000/60 ≈ 33.3 and a ≈ -0.42, ending near 16.7.
            outParam[0] = 2f * dz / (time * (1f + endRate));
            outParam[1] = (endRate - 1f) * outParam[0] / time;
        }

        // dz1 to the middle point in time1 as Set_ballMove_vzaz, then dz2 in time2 from there.
        public void Set_ballMove_vzaz_2step(float[] outParam, bririlin.unity.m3d4.util3d.Vector3D middle, int time1, int time2, float dz1, float dz2, float endRate1, float endRate2)
        {
            Set_ballMove_vzaz(outParam, time1, dz1, endRate1);
            // v1 is the first stage's end speed, and a2 covers dz2 in time2 from it. With endRate1
            // 1, as ShotBall_cal passes it, the first stage has no acceleration.
            float v1 = outParam[0] * endRate1;
            outParam[2] = 2f * (dz2 - v1 * time2) / (time2 * time2);
        }

        // The middle of area areaNo of the side's half, the half cut 3 by 3 (areaNo % 3 across,
        // areaNo / 3 from the net back); y is kept.
        public void SetCoatAreaCenterPos(bririlin.unity.m3d4.util3d.Vector3D pos, int side, int areaNo, bririlin.unity.m3d4.util3d.Vector3D[] coatLinePos, float coatW, float coatH)
        {
            bririlin.unity.m3d4.util3d.Vector3D c = coatLinePos[15];
            // Each row is coatH/6 deep, and its middle lies 1, 3 or 5 twelfths of coatH from the
            // net. Example: coatH 2400, areaNo 4, side 1 gives x at the middle and z 600 past it;
            // areaNo 0 gives x coatW/3 toward smaller x and z 200.
            pos.Set(c.x_ + (areaNo % 3 - 1) * coatW / 3f, pos.y_, c.z_ + (side == 0 ? -1 : 1) * (areaNo / 3 * 2 + 1) * coatH / 12f);
        }

        // The corners of where a shot may land on the goCoat side: 0 and 3 span the width, 0 and
        // 1 the depth, 0 at the far edge for goCoat 0 and at the near one for goCoat 1. Stronger
        // shots go deeper; a drop stays short.
        public void SetShotAreaConnerPos(bririlin.unity.m3d4.util3d.Vector3D[] area, int shotType, int power, int goCoat, bririlin.unity.m3d4.util3d.Vector3D[] coatLinePos, float coatW, float coatH)
        {
            // A drop lands 10% to 30% of half the court from the net; other types land from
            // 35..60% to 75..95%, set by power. Example: coatH 2400 and power 0 give 420 to 900
            // from the net, across 45% of coatW on each side.
            float near = shotType == 5 ? 10f : game_soccer.GameUtil.RateConvert((float)power, 0f, 1000f, 35f, 60f, true);
            float far = shotType == 5 ? 30f : game_soccer.GameUtil.RateConvert((float)power, 0f, 1000f, 75f, 95f, true);
            SetArea(area, coatLinePos[15], goCoat, coatW * 45 / 100, coatH / 2 * near / 100, coatH / 2 * far / 100);
        }

        // The debug form's area on the side.
        public void SetShotAreaConnerPos_debugForm(bririlin.unity.m3d4.util3d.Vector3D[] area, int shotType, int power, int side, bririlin.unity.m3d4.util3d.Vector3D[] coatLinePos, float coatW, float coatH)
        {
            // Same area as SetShotAreaConnerPos, with side in goCoat's place.
            SetShotAreaConnerPos(area, shotType, power, side, coatLinePos, coatW, coatH);
        }

        // The service box of a serve on the goCoat side, serveCoatSide 0 the half of x below the
        // middle and 1 the other; corners as in SetShotAreaConnerPos.
        public void SetShotFallArea(bririlin.unity.m3d4.util3d.Vector3D[] area, int kind, int goCoat, int serveCoatSide, bool flag, game.AI_CoatParts aicp, bririlin.unity.m3d4.util3d.Vector3D[] coatLinePos, float coatW, float coatH)
        {
            // The box middle sits coatW/4 off the court middle and extends coatW/4 each way, so
            // serveCoatSide 0 spans middle - coatW/2 to the middle. Depth runs from the net to 54%
            // of half the court, 648 with 2400.
            bririlin.unity.m3d4.util3d.Vector3D c = new bririlin.unity.m3d4.util3d.Vector3D(coatLinePos[15].x_ + (serveCoatSide == 0 ? -coatW / 4 : coatW / 4), 0f, coatLinePos[15].z_);
            SetArea(area, c, goCoat, coatW / 4, 0f, coatH / 2 * SERVICE_LINE / 100);
        }

        // Corners about c across, from near to far off the net on the goCoat side.
        private static void SetArea(bririlin.unity.m3d4.util3d.Vector3D[] area, bririlin.unity.m3d4.util3d.Vector3D c, int goCoat, float halfW, float near, float far)
        {
            // goCoat 0 puts the area on negative z and any other value on positive z. Corners 0
            // and 3 share z0, and corners 1 and 2 share z1.
            float z0 = goCoat == 0 ? c.z_ - far : c.z_ + near;
            float z1 = goCoat == 0 ? c.z_ - near : c.z_ + far;
            area[0].Set(c.x_ - halfW, 0f, z0);
            area[1].Set(c.x_ - halfW, 0f, z1);
            area[2].Set(c.x_ + halfW, 0f, z1);
            area[3].Set(c.x_ + halfW, 0f, z0);
        }

        // The shot's numbers, to the debug log.
        public void SetShotLog(int shotType, int power, bririlin.unity.m3d4.util3d.Vector3D start, bririlin.unity.m3d4.util3d.Vector3D fall, int goal, int goalStart, int goalTmp, int goalSmash, int goalBoundSpd, int goalTricky, int kind, int calNum, int straight)
        {
            main.AppData.LogOut("shot " + shotType + " " + power + " (" + start.x_ + "," + start.y_ + "," + start.z_ + ")-(" + fall.x_ + "," + fall.z_ + ") " + goal + " " + goalStart + " " + goalTmp + " " + goalSmash + " " + goalBoundSpd + " " + goalTricky + " " + kind + " " + calNum + " " + straight);
        }

        // The shot is made: its sound, the player's last shot type, its save spent.
        public void SetShotStartConfirm(game.Player player, int shotType, bool flag, bool high)
        {
            // Sound priority: save max first, then type 5, then the soft shot sound.
            apdat_.PlaySe(player.IsSaveMax() ? main.AppData.RESSOUND_SND_SE_SHOT_MAX : shotType == 5 ? main.AppData.RESSOUND_SND_SE_SHOT_DROP : main.AppData.RESSOUND_SND_SE_SHOT_SOFT);
            // paramI_[12] keeps the type of the last shot, and paramI_[11] is reset on each made
            // shot.
            player.paramI_[12] = shotType;
            player.paramI_[11] = 0;
        }

        // What the flight reads: its move type, shot type, middle time and the speed kept at a
        // bounce.
        public void SetShotStartInfo(game.Ball ball, bririlin.unity.m3d4.util3d.Vector3D pos, int moveType, int shotType, game.Player player, bool high, bool drop, float endRate, float zRot, int serveCoatSide, bririlin.unity.m3d4.util3d.Vector3D[] coatLinePos, float coatW, float coatH, int goCoat, float sidePowerDrop, bool flag)
        {
            // paramI_[4] takes whatever BALL_MIDDLE_TIME[0] holds at the time of the call.
            ball.paramI_[2] = moveType;
            ball.paramI_[3] = shotType;
            ball.paramI_[4] = BALL_MIDDLE_TIME[0];
            ball.paramF_[1] = zRot;
        }

        // A miss: the ball flies off wide of the court on the goCoat side.
        public void ShotBall_cal_irregularBound(game.Ball ball, bool miss, game.Player shotPlayer, bririlin.unity.m3d4.util3d.Vector3D[] coatLinePos, float coatW, float coatH, int goCoat, float sidePowerDrop)
        {
            bririlin.unity.m3d4.util3d.Vector3D c = coatLinePos[15];
            ball.MoveStart();
            // The landing lies 50 plus Random(200) beyond a randomly chosen side edge, which is
            // coatW/2 from the middle, at a random depth into goCoat's half.
            ball.fallPos_.Set(c.x_ + (game_soccer.GameUtil.Random(2) == 0 ? -1 : 1) * (coatW / 2 + 50 + game_soccer.GameUtil.Random(200)), 0f, c.z_ + (goCoat == 0 ? -1 : 1) * game_soccer.GameUtil.Random((int)coatH / 2));
            // A fixed 30-frame flight with no side swing, an arc lifting twice the net height, and
            // constant z speed (end rate 1).
            ball.paramI_[0] = IRREGULAR_TIME;
            Set_ballMove_vxax(OUT_BALL_PARAM, IRREGULAR_TIME, 0f, ball.fallPos_.x_ - ball.pos_.x_);
            ball.v_.x_ = OUT_BALL_PARAM[0];
            ball.a_.x_ = OUT_BALL_PARAM[1];
            Set_ballMove_vyay_normal(OUT_BALL_PARAM, ball.pos_, ball.fallPos_, IRREGULAR_TIME, COATLINE_NET_HEIGHT * 2);
            ball.v_.y_ = OUT_BALL_PARAM[0];
            ball.a_.y_ = OUT_BALL_PARAM[1];
            Set_ballMove_vzaz(OUT_BALL_PARAM, IRREGULAR_TIME, ball.fallPos_.z_ - ball.pos_.z_, 1f);
            ball.v_.z_ = OUT_BALL_PARAM[0];
            ball.a_.z_ = OUT_BALL_PARAM[1];
            // Stored as move type 0 and shot type 0, with z_rot_cutrate 1.
            SetShotStartInfo(ball, ball.pos_, 0, 0, shotPlayer, false, false, 1f, 1f, 0, coatLinePos, coatW, coatH, goCoat, sidePowerDrop, miss);
        }
    }
}
