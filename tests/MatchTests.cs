using System.Reflection;
using bririlin.unity.m3d4.util3d;
using data;
using form;
using game;
using Xunit;

namespace tests
{
	// The match and the shot: UserData.ShotBall_cal's rules, practice at the club, a tournament's
	// matches.
	public class MatchTests : GameTest
	{
		public MatchTests()
		{
			NewClub();
		}

		private TournamentData Tournament(int index)
		{
			return host_.game_.apdat_.tournamentData_[index];
		}

		// A member of the club, with no team (as at the club).
		private Player Member()
		{
			Player pl = new Player();
			pl.playerData_ = (PlayerData)Udat().memberPlayerDataList_.ElementAt(0);
			pl.pos_ = new Vector3D();
			return pl;
		}

		// ShotBall_cal outside a match, with no court: pattern and move type, the ball hit at start
		// toward the goCoat side.
		private bool ShotBall_cal(Ball ball, Player pl, int shotPattern, int moveType, Vector3D start, int goCoat)
		{
			ball.pos_.Set(start);
			MethodInfo cal = typeof(UserData).GetMethod("ShotBall_cal", BindingFlags.NonPublic | BindingFlags.Instance);
			object[] args = { ball, shotPattern, moveType, start, goCoat, false, 0, pl, 0, false, UserData.COATLINE_POS_DATA, (float)UserData.COAT_W, (float)Udat().coat_h_, false };
			return (bool)cal.Invoke(Udat(), args);
		}

		[Fact]
		public void AFlatShotUnderTheNetsHeightReturnsFalse()
		{
			// From the ground just before the net it cannot rise over it; from the baseline it can.
			Assert.False(ShotBall_cal(new Ball(), Member(), 0, 0, new Vector3D(0f, 0f, -100f), 1));
			Assert.True(ShotBall_cal(new Ball(), Member(), 0, 0, new Vector3D(0f, 0f, -1200f), 1));
		}

		[Fact]
		public void AShotsLandingPointLiesOnTheOtherSide()
		{
			for (int i = 0; i < 20; i++)
			{
				int goCoat = i % 2;
				Ball ball = new Ball();
				ShotBall_cal(ball, Member(), 1, 0, new Vector3D(0f, 60f, goCoat == 1 ? -1200f : 1200f), goCoat);
				Assert.True(goCoat == 1 ? ball.fallPos_.z_ > 0f : ball.fallPos_.z_ < 0f);
				Assert.InRange(System.Math.Abs(ball.fallPos_.z_), 0f, Udat().coat_h_ / 2f);
				Assert.InRange(System.Math.Abs(ball.fallPos_.x_), 0f, UserData.COAT_W / 2f);
			}
		}

		[Fact]
		public void AStrongerIncomingBallRaisesTheRebound()
		{
			Player pl = Member();
			// Power 300 (param 75 on the 0 to 1000 scale).
			pl.playerData_.param_[0] = 75;
			Ball ball = new Ball();
			ball.paramI_[15] = 600;
			ShotBall_cal(ball, pl, 0, 1, new Vector3D(0f, 0f, -1200f), 1);
			// The comments' example: 600 against 300 is 2, its excess scaled by 1.6 at power 300.
			Assert.Equal(300, ball.paramI_[16]);
			Assert.Equal(2.6f, ball.paramF_[0], 3);
			Assert.Equal(115, ball.paramI_[15]);
			ball.paramI_[15] = 900;
			ShotBall_cal(ball, pl, 0, 1, new Vector3D(0f, 0f, -1200f), 1);
			Assert.True(ball.paramF_[0] > 2.6f);
			// A weaker one is cushioned below 1.
			ball.paramI_[15] = 150;
			ShotBall_cal(ball, pl, 0, 1, new Vector3D(0f, 0f, -1200f), 1);
			Assert.True(ball.paramF_[0] < 0.5f);
		}

		[Fact]
		public void APracticeShotUsesTheCourtsValues()
		{
			// The first coaches practise on court 0 from the start; the club screen runs it.
			TArea court = ClubManager.GetInstance().tAreaList_.ElementAt(0);
			court.ball_ = null;
			Play("wait 1");
			Ball ball = court.ball_;
			Assert.Same(court, ball.tArea_);
			Assert.Equal(TArea.P_BALL_PARAMI[0], ball.paramI_[0]);
			Assert.Equal(TArea.P_BALL_PARAMI[1], ball.paramI_[3]);
			Assert.Equal(TArea.P_BALL_PARAMF[0], ball.fallPos_.x_);
			Assert.Equal(TArea.P_BALL_PARAMF[1], ball.fallPos_.z_);
			// A serve to the far service box; then the ball flies on, and lands there.
			Assert.Equal(540f, ball.fallPos_.z_);
			Play("wait " + ball.paramI_[0]);
			Assert.Equal(2, court.turn_);
			Assert.True(court.ball_.fallPos_.z_ <= 0f);
			Assert.Contains("rect  10,87 36x86", Screen());
		}

		[Fact]
		public void AMatchEndsWithAWinnerAndAScore()
		{
			Udat().tournament_entryAry_[0] = (PlayerData)Udat().memberPlayerDataList_.ElementAt(0);
			SubForm.PlayTournamentMatches(Tournament(0));
			Play("wait 1");
			Assert.IsType<TennisForm>(MyFormBase.formMan_.GetTopForm());
			Assert.True(Udat().isTennisForm_);
			Assert.Contains("\"東京ＴＣ 0 - 0 青空テニス部\"", Screen());
			for (int i = 0; i < 400 && MyFormBase.formMan_.GetTopForm() is TennisForm; i++) Play("wait 100");
			Assert.False(Udat().isTennisForm_);
			int[] result = Udat().tournamentResultList_.ElementAt(0);
			bool won = result[3] > result[4];
			Assert.Equal(4, System.Math.Max(result[3], result[4]));
			Assert.True(System.Math.Min(result[3], result[4]) < 4);
			// The one round decides the tournament; the win is counted once.
			Assert.Equal(won ? 1 : 0, Tournament(0).userWinNum_);
			Assert.Equal(won ? 1 : 0, Tournament(0).victoryNum_);
			Assert.Equal(1, Udat().tournamentResultList_.Size());
		}

		[Fact]
		public void ATeamTournamentPlaysSinglesDoublesSinglesWithItsSlotsAndMatchesWonDecide()
		{
			// 団体戦リーグ (September) with four players in S1, D, D, S2.
			for (int i = 0; i < 4; i++) Udat().tournament_entryAry_[i] = Udat().playerDataList_.ElementAt(i);
			Udat().SetJoinTournamentData(Tournament(3));
			Apdat().save_.ints[main.AppData.SAVEI_MONTH] = 8;
			Play("wait 1");
			int[][] slots = { new[] { 0 }, new[] { 1, 2 }, new[] { 3 } };
			FieldInfo teams = typeof(TennisForm).GetField("teams_", BindingFlags.NonPublic | BindingFlags.Instance);
			for (int match = 0; match < 3; match++)
			{
				object form = MyFormBase.formMan_.GetTopForm();
				java.util.Vector list = ((Team[])teams.GetValue(form))[0].playerList_;
				Assert.Equal(slots[match].Length, list.Size());
				for (int i = 0; i < list.Size(); i++) Assert.Same(Udat().playerDataList_.ElementAt(slots[match][i]), ((Player)list.ElementAt(i)).playerData_);
				for (int i = 0; i < 400 && MyFormBase.formMan_.GetTopForm() == form; i++) Play("wait 100");
			}
			// One round, its score the matches won.
			Assert.Equal(1, Udat().tournamentResultList_.Size());
			int[] result = Udat().tournamentResultList_.ElementAt(0);
			Assert.Equal(3, result[3] + result[4]);
			Assert.Equal(result[3] >= 2 ? 1 : 0, result[5]);
			Assert.Equal(result[5], Tournament(3).victoryNum_);
		}

		[Fact]
		public void AWinPlaysTheNextRoundAndALossEndsTheTournament()
		{
			Udat().tournament_entryAry_[0] = (PlayerData)Udat().memberPlayerDataList_.ElementAt(0);
			Udat().AddTournamentResult(Tournament(1), 1, 4, 2);
			SubForm.PlayTournamentMatches(Tournament(1));
			Play("wait 1");
			Assert.IsType<TennisForm>(MyFormBase.formMan_.GetTopForm());
			Assert.Contains("\"東京ＴＣ 0 - 0 港町ラケッツ\"", Screen());
			MyFormBase.formMan_.Remove((MyFormBase)MyFormBase.formMan_.GetTopForm());
			Udat().AddTournamentResult(Tournament(1), 2, 1, 4);
			SubForm.PlayTournamentMatches(Tournament(1));
			Assert.Same(host_.game_.apdat_.frmGame_, MyFormBase.formMan_.GetTopForm());
			Assert.Equal(0, Tournament(1).victoryNum_);
		}
	}
}
