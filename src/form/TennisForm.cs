using bririlin.unity.ui;
using game;

namespace form
{
	// A tournament round's match: the club's entry on the near half (z below the net) against the
	// enemy team's ace, one set of SET_GAME games. A point starts with a serve; the receiving
	// side's player nearest the landing runs to it and hits the ball after its bounce
	// (UserData.ShotBall). A ball into the net or out, or one that bounces twice, ends it.
	// A team competition's round has three matches (UserData.GetMatchType).
	public class TennisForm : MyFormBase
	{
		// The court view on the screen: its top and height.
		public static float VIEW_Y = 40;
		public static float VIEW_H = 200;

		// Games that win the set.
		private const int SET_GAME = 4;
		// Court units a pixel.
		private const int SCALE = 14;
		private const int REACH = 80;
		private const float SERVE_Y = 220f;
		private const int SERVE_WAIT = 30;
		private const int POINT_WAIT = 40;
		private const int END_WAIT = 90;
		private static string[] POINT_NAME = { "0", "15", "30", "40" };
		// The team form's first entry slot of each match type (S1, D, S2).
		private static int[] TEAM_SLOT = { 0, 1, 3 };

		private data.TournamentData td_;
		private int enemy_;
		// The club's side and the enemy's.
		private Team[] teams_ = new Team[2];
		private Ball ball_ = new Ball();
		// 0 the serve to come, 1 the rally, 2 a point won, 3 the match won; wait_ frames in it.
		private int state_;
		private int wait_;
		private int[] points_ = new int[2];
		private int[] games_ = new int[2];
		private int serveSide_;
		private int hitSide_;
		private string msg_ = "";

		public TennisForm(data.TournamentData td, int enemy) : base(main.AppData.FORMID_GAME)
		{
			td_ = td;
			enemy_ = enemy;
			UserData udat = apdat_.udat_;
			udat.gameManager_ = new GameManager();
			udat.gameManager_.paramI_[9] = 2;
			udat.isTennisForm_ = true;
			data.PlayerData ace = apdat_.teamData_[enemy].GetAce();
			ace.Update_param();
			// Singles one a side, doubles two, from the match type's slots of the entry.
			int type = udat.GetMatchType();
			int slot = td.matchForm_ == 2 ? TEAM_SLOT[type] : 0;
			for (int side = 0; side < 2; side++)
			{
				teams_[side] = new Team();
				for (int i = 0; i < (type == 1 ? 2 : 1); i++)
				{
					Player pl = new Player();
					pl.playerData_ = side == 0 ? udat.tournament_entryAry_[slot + i] : ace;
					pl.pos_ = new bririlin.unity.m3d4.util3d.Vector3D();
					pl.team_ = teams_[side];
					teams_[side].playerList_.Add(pl);
				}
			}
			teams_[0].enemyTeam_ = teams_[1];
			teams_[1].enemyTeam_ = teams_[0];
			teams_[0].tactics_ = udat.paramI_[UserData.PARAMI_MATCH_POLICY];
			StartPoint();
		}

		public override bool Update()
		{
			wait_++;
			GameManager gm = apdat_.udat_.gameManager_;
			if (gm.slideMsgFrame_ > 0) gm.slideMsgFrame_--;
			for (int side = 0; side < 2; side++)
			{
				for (int i = 0; i < teams_[side].playerList_.Size(); i++)
				{
					Player pl = (Player)teams_[side].playerList_.ElementAt(i);
					if (pl.paramI_[14] > 0) pl.paramI_[14]--;
				}
			}
			if (state_ == 0 && wait_ >= SERVE_WAIT)
			{
				Shot(Server(), true);
			}
			else if (state_ == 1)
			{
				Update_rally();
			}
			else if (state_ == 2 && wait_ >= POINT_WAIT)
			{
				if (System.Math.Max(games_[0], games_[1]) < SET_GAME) return StartPoint();
				state_ = 3;
				wait_ = 0;
				msg_ = LT("<0>の勝ち", Name(games_[0] > games_[1] ? 0 : 1));
			}
			else if (state_ == 3 && (wait_ >= END_WAIT || canvas_.CheckKeyPulse(kfw.C.PAD_OK)))
			{
				// The result goes back to the tournament, which plays its next match or ends.
				apdat_.udat_.isTennisForm_ = false;
				if (td_.matchForm_ == 2) apdat_.udat_.AddTeamCompetitionResult(td_, enemy_, games_[0] > games_[1]);
				else apdat_.udat_.AddTournamentResult(td_, enemy_, games_[0], games_[1]);
				Pop();
				SubForm.PlayTournamentMatches(td_);
			}
			return true;
		}

		// The players take their places: the server right of the middle at an even point, left at
		// an odd one, the receiver across from it, a net player beside its partner at the net.
		private bool StartPoint()
		{
			state_ = 0;
			wait_ = 0;
			msg_ = "";
			apdat_.udat_.gameManager_.paramI_[20] = 0;
			float sx = (points_[0] + points_[1]) % 2 == 0 ? 200f : -200f;
			for (int side = 0; side < 2; side++)
			{
				for (int i = 0; i < teams_[side].playerList_.Size(); i++)
				{
					Player pl = (Player)teams_[side].playerList_.ElementAt(i);
					float x = (side == serveSide_ ? sx : -sx) * (pl.IsOrderTop() ? -1 : 1);
					pl.pos_.Set(x, 0f, (side == 0 ? -1 : 1) * (pl.IsOrderTop() ? 400f : 1250f));
				}
			}
			Player server = Server();
			ball_.pos_.Set(server.pos_.x_, SERVE_Y, server.pos_.z_);
			ball_.paramI_[15] = 0;
			return true;
		}

		// The serving side's back player.
		private Player Server()
		{
			java.util.Vector list = teams_[serveSide_].playerList_;
			return (Player)list.ElementAt(list.Size() - 1);
		}

		private void Shot(Player player, bool isServe)
		{
			hitSide_ = player.team_ == teams_[0] ? 0 : 1;
			state_ = 1;
			apdat_.udat_.gameManager_.paramI_[20]++;
			if (!apdat_.udat_.ShotBall(ball_, player, isServe, 1 - hitSide_, (points_[0] + points_[1]) % 2, true))
			{
				apdat_.PlaySe(main.AppData.RESSOUND_SND_SE_SHOT_NET);
				EndPoint(1 - hitSide_, LT("ネット"));
			}
		}

		// The receiver runs to just behind the landing, and after the bounce to the ball; in reach
		// it hits it.
		private void Update_rally()
		{
			Player receiver = apdat_.udat_.gameManager_.GetNearPlayerFromPos(ball_.fallPos_, teams_[1 - hitSide_]);
			if (ball_.paramI_[7] == 0) Run(receiver, ball_.fallPos_.x_, ball_.fallPos_.z_ + (hitSide_ == 0 ? 150f : -150f));
			else Run(receiver, ball_.pos_.x_, ball_.pos_.z_);
			if (ball_.Move())
			{
				float z = hitSide_ == 0 ? ball_.pos_.z_ : -ball_.pos_.z_;
				if (ball_.paramI_[7] == 2) EndPoint(hitSide_, "");
				else if (z < 0f || z > apdat_.udat_.coat_h_ / 2 || System.Math.Abs(ball_.pos_.x_) > UserData.COAT_W / 2) EndPoint(1 - hitSide_, LT("アウト"));
				if (state_ != 1) return;
			}
			float dx = ball_.pos_.x_ - receiver.pos_.x_;
			float dz = ball_.pos_.z_ - receiver.pos_.z_;
			if (ball_.paramI_[7] == 1 && dx * dx + dz * dz < REACH * REACH) Shot(receiver, false);
		}

		// A step toward (x, z) at the player's speed; standing there, its save fills.
		private void Run(Player player, float x, float z)
		{
			float dx = x - player.pos_.x_;
			float dz = z - player.pos_.z_;
			float dis = (float)System.Math.Sqrt(dx * dx + dz * dz);
			float speed = 12f + player.GetPlayerData().GetParam(1, 1) / 10f;
			float rate = dis <= speed ? 1f : speed / dis;
			if (dis <= speed) player.paramI_[11]++;
			player.paramF_[3] = dx * rate;
			player.paramF_[4] = dz * rate;
			player.pos_.Set(player.pos_.x_ + dx * rate, 0f, player.pos_.z_ + dz * rate);
		}

		// A point to side; four and two ahead win the game, and the other side serves next.
		private void EndPoint(int side, string reason)
		{
			state_ = 2;
			wait_ = 0;
			msg_ = (reason + " " + LT("<0>のポイント", Name(side))).Trim();
			if (++points_[side] < 4 || points_[side] - points_[1 - side] < 2) return;
			games_[side]++;
			points_[0] = points_[1] = 0;
			serveSide_ = 1 - serveSide_;
			msg_ = LT("<0>のゲーム", Name(side));
		}

		private string Name(int side)
		{
			return LT(apdat_.teamData_[side == 0 ? 0 : enemy_].name_);
		}

		private static float X(float x)
		{
			return 120 + x / SCALE;
		}

		private static float Y(float z)
		{
			return VIEW_Y + VIEW_H / 2 - z / SCALE;
		}

		// The games and the points, the court, the players and the ball (lifted by its height).
		public override void Draw(Graphics g)
		{
			int a = points_[0];
			int b = points_[1];
			g.SetColor(Graphics.GetColorOfRGB(255, 255, 255));
			g.FillRect(0, 0, 240, 240);
			g.SetColor(Graphics.GetColorOfRGB(0, 0, 0));
			g.DrawString(LT("<0> <1> - <2> <3>", Name(0) + "\t" + games_[0] + "\t" + games_[1] + "\t" + Name(1)), 120, 2, 2);
			g.DrawString(a >= 3 && b >= 3 ? (a == b ? "40 - 40" : a > b ? "AD - 40" : "40 - AD") : POINT_NAME[a] + " - " + POINT_NAME[b], 120, 15, 2);
			g.DrawString(apdat_.udat_.gameManager_.slideMsgFrame_ > 0 ? apdat_.udat_.gameManager_.slideMsg_ : msg_, 120, 27, 2);
			g.SetColor(Graphics.GetColorOfRGB(60, 140, 60));
			g.FillRect(0, VIEW_Y, 240, VIEW_H);
			g.SetColor(Graphics.GetColorOfRGB(255, 255, 255));
			g.DrawRect(X(-UserData.COAT_W / 2), Y(apdat_.udat_.coat_h_ / 2), UserData.COAT_W / SCALE, apdat_.udat_.coat_h_ / SCALE);
			g.DrawLine(X(-UserData.COAT_W / 2) - 6, Y(0), X(UserData.COAT_W / 2) + 6, Y(0), 1);
			for (int side = 0; side < 2; side++)
			{
				for (int i = 0; i < teams_[side].playerList_.Size(); i++)
				{
					Player pl = (Player)teams_[side].playerList_.ElementAt(i);
					g.SetColor(side == 0 ? main.AppData.COLOR_STR_BLUE : main.AppData.COLOR_STR_RED);
					g.FillRect(X(pl.pos_.x_) - 4, Y(pl.pos_.z_) - 12, 8, 12);
					if (pl.paramI_[14] > 0) g.DrawString(pl.paramI_[13] == 4 ? LT("ミス") : "!", X(pl.pos_.x_), Y(pl.pos_.z_) - 26, 2);
				}
			}
			g.SetColor(Graphics.GetColorOfRGB(255, 255, 0));
			g.FillRect(X(ball_.pos_.x_) - 2, Y(ball_.pos_.z_) - ball_.pos_.y_ / SCALE - 2, 4, 4);
		}
	}
}
