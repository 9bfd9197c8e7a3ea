namespace game
{
	// A court of the club.
	public class TArea
	{
		// The members who coach on it (PlayerData), 10 at most.
		public java.util.Vector belongCoatCoachList_ = new java.util.Vector();
		// [0] the front line's middle, [14] the left line, [15] the back line, [16] the right line.
		public bririlin.unity.m3d4.util3d.Vector3D[] coatLinePos_ = new bririlin.unity.m3d4.util3d.Vector3D[17];
		public int id_;
		// The practice ball of a shot (SetPracticeBallShotInfo): [0] x and [1] z of its landing,
		// [2] the lift of its arc.
		public static float[] P_BALL_PARAMF = new float[3];
		// [0] its flight time, [1] its shot type, [2] the chance in % that it may miss.
		public static int[] P_BALL_PARAMI = new int[3];
		// [0] the state (2 while a practice is broken off), [1] what the guests talk about,
		// [4] and [5] x and z of the shelf where its people leave their things, [10] the
		// practice course's id.
		public int[] paramI_ = new int[16];
		// The map chip the court looks like (its practice course's).
		public int coatDataId_;
		// Its practice ball (null while fewer than two practise) and whose turn it is to hit it,
		// from 0 at a serve.
		public Ball ball_;
		public int turn_;

		// By practice course: the flight time, shot type, chance in % that a shot may miss, the
		// depth of the landing in % of half the court, the lift of the arc.
		private static int[][] PRACTICE_BALL = { new int[] { 40, 0, 30, 70, 120 }, new int[] { 32, 1, 50, 80, 100 }, new int[] { 30, 0, 60, 75, 100 }, new int[] { 28, 0, 100, 85, 90 } };
		// A serve's depth, in the service box.
		private const int SERVE_DEPTH = 45;
		// The height at which a practice ball is hit.
		private const float HIT_Y = 60f;
		private const int VOLLEY_LV = 5;

		// Courts stand side by side, 1500 apart, each 1000 by 2400.
		public TArea(int id)
		{
			id_ = id;
			float x = 1000f + id * 1500f;
			for (int i = 0; i < coatLinePos_.Length; i++) coatLinePos_[i] = new bririlin.unity.m3d4.util3d.Vector3D(x, 0f, 1200f);
			coatLinePos_[0].Set(x, 0f, 0f);
			coatLinePos_[14].Set(x - 500f, 0f, 1200f);
			coatLinePos_[15].Set(x, 0f, 2400f);
			coatLinePos_[16].Set(x + 500f, 0f, 1200f);
			paramI_[4] = (int)x - 600;
			paramI_[5] = 1200;
		}

		public void AddBelongCoatCoach(data.PlayerData coach)
		{
			belongCoatCoachList_.Add(coach);
		}

		public void ChangeState(int state)
		{
			paramI_[0] = state;
		}

		public void ExitPractice(game.Player player)
		{
			player.ClearScript();
		}

		public data.PracticeCourseData GetPracticeCouseData()
		{
			return form.MyFormBase.apdat_.practiceCourseData_[paramI_[10]];
		}

		// Its practice course's id.
		public int GetPracticeId()
		{
			return paramI_[10];
		}

		// A player who can volley: a level of VOLLEY_LV or more.
		public bool IsEnableVolleyChara(game.Player player)
		{
			return player.GetPlayerData().lv_ >= VOLLEY_LV;
		}

		public void Set_coatDataId(data.MapchipMainData mapchip)
		{
			coatDataId_ = mapchip.id_;
		}

		// The course's ball across the net from where the ball is.
		public void SetPracticeBallShotInfo(int[] pi, float[] pf, game.Player shotPlayer)
		{
			SetPracticeBall(pi, pf, ball_.pos_.z_ < 0f ? 1 : 0, PRACTICE_BALL[GetPracticeId()][3]);
		}

		// A serve lands in the service box of the goCoat side.
		public void SetPracticeBallShotInfoServe(int[] pi, float[] pf, int goCoat)
		{
			SetPracticeBall(pi, pf, goCoat, SERVE_DEPTH);
		}

		private void SetPracticeBall(int[] pi, float[] pf, int goCoat, int depth)
		{
			int[] course = PRACTICE_BALL[GetPracticeId()];
			pi[0] = course[0];
			pi[1] = course[1];
			pi[2] = course[2];
			pf[0] = game_soccer.GameUtil.RateConvert((float)game_soccer.GameUtil.Random(100), 0f, 99f, -UserData.COAT_W / 4f, UserData.COAT_W / 4f, true);
			pf[1] = (goCoat == 0 ? -1 : 1) * form.MyFormBase.apdat_.udat_.coat_h_ / 2f * depth / 100f;
			pf[2] = course[4];
		}

		// One frame of its practice: its practising people take turns to hit the ball across the
		// net where it lands; after a ball into the net or out of the court the next serves. The
		// ball is in the court's own place (UserData.COATLINE_POS_DATA); the hitter goes to it.
		public void Update_practice(java.util.Vector players)
		{
			java.util.Vector list = new java.util.Vector();
			for (int i = 0; i < players.Size(); i++)
			{
				Player pl = (Player)players.ElementAt(i);
				if (pl.tArea_ == this && pl.command_ == Player.COMMAND_PRACTICE) list.Add(pl);
			}
			if (list.Size() < 2)
			{
				ball_ = null;
				return;
			}
			if (ball_ == null)
			{
				ball_ = new Ball();
				ball_.tArea_ = this;
				ball_.pos_.z_ = -form.MyFormBase.apdat_.udat_.coat_h_ / 2f;
				turn_ = 0;
			}
			else if (!ball_.Move())
			{
				return;
			}
			else if (System.Math.Abs(ball_.pos_.x_) > UserData.COAT_W / 2 || System.Math.Abs(ball_.pos_.z_) > form.MyFormBase.apdat_.udat_.coat_h_ / 2)
			{
				ball_.pos_.Set(0f, 0f, -form.MyFormBase.apdat_.udat_.coat_h_ / 2f);
				turn_ = 0;
			}
			Player hitter = (Player)list.ElementAt(turn_ % list.Size());
			// The side lines' middles are the net's ends.
			hitter.pos_.Set(coatLinePos_[0].x_ + ball_.pos_.x_, 0f, coatLinePos_[14].z_ + ball_.pos_.z_);
			ball_.pos_.y_ = HIT_Y;
			if (form.MyFormBase.apdat_.udat_.ShotBall(ball_, hitter, turn_ == 0, ball_.pos_.z_ < 0f ? 1 : 0, 0, false)) turn_++;
			else ball_ = null;
		}

		// On the club screen, 1/28 of its size, side by side: its lines, its practising people and
		// the ball.
		public void Draw_practice(bririlin.unity.ui.Graphics g, java.util.Vector players)
		{
			int cx = 28 + id_ * 44;
			int cy = 130;
			g.SetColor(main.AppData.COLOR_STR_BLUE);
			g.DrawRect(cx - 18, cy - 43, 36, 86);
			g.DrawLine(cx - 18, cy, cx + 18, cy, 1);
			for (int i = 0; i < players.Size(); i++)
			{
				Player pl = (Player)players.ElementAt(i);
				if (pl.tArea_ == this && pl.command_ == Player.COMMAND_PRACTICE) g.FillRect(cx + (int)(pl.pos_.x_ - coatLinePos_[0].x_) / 28 - 2, cy - (int)(pl.pos_.z_ - coatLinePos_[14].z_) / 28 - 6, 4, 6);
			}
			if (ball_ == null) return;
			g.SetColor(main.AppData.COLOR_STR_RED);
			g.FillRect(cx + (int)ball_.pos_.x_ / 28 - 1, cy - (int)(ball_.pos_.z_ + ball_.pos_.y_) / 28 - 1, 3, 3);
		}
	}
}
