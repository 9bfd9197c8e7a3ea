/*
 * Drives the tournament screens and the user data behind them, starting from the fresh club the
 * constructor makes. Some tests reach the screens through keys and touches. Others set entries
 * directly through tournament_entryAry_ and SetJoinTournamentData, then let a frame pass so that
 * the game reacts, for example by starting a TennisForm on a tournament's date. The last test
 * calls AddTournamentResult and Finish_tournament directly, then follows the ceremony, parade,
 * title and trophy screens as OKs and waits move from one to the next.
 */
using data;
using form;
using Xunit;

namespace tests
{
	// Tournaments: list, entry, grade-up, a won tournament's trophy and ceremony.
	public class TournamentTests : GameTest
	{
		public TournamentTests()
		{
			NewClub();
		}

		private TournamentData Tournament(int index)
		{
			// Index 0 is the tournament that the entry screens open first, and its win is the one
			// grade 1 asks for.
			return host_.game_.apdat_.tournamentData_[index];
		}

		[Fact]
		public void TheListShowsItsPageAndAClosedTournamentDoesNotOpen()
		{
			// Main menu, tournament menu, singles.
			Play("key OK", "key OK", "key OK", "wait 1");
			string screen = Screen();
			Assert.Contains("\"市民カップ\"", screen);
			Assert.Contains("\"春季オープン\"", screen);
			Assert.DoesNotContain("地区大会", screen);
			// Two DOWNs land on a closed row, and OK there leaves the list on top.
			Play("key DOWN", "key DOWN", "key OK");
			Assert.Equal(SubForm.TYPE_TOURNAMENT_P1_LIST, Top().type_);
		}

		// The singles list, 市民カップ, its entry list after the first talk is closed.
		private void OpenEntry()
		{
			// From the club screen to the first tournament's entry list, closing a talk on the
			// way.
			Play("key OK", "key OK", "key OK", "wait 1", "key OK", "key OK", "wait 1", "key OK", "wait 1");
		}

		[Fact]
		public void AnEmptySlotIsRefusedWithEvent229()
		{
			OpenEntry();
			// The 出場する button.
			Play("touch 120 190", "wait 1");
			Assert.True(host_.game_.apdat_.CheckAlreadyEvent(main.AppData.EVENT_TOURNAMENT_ENTRYLIST_EXIST_EMPTY));
			Play("key OK", "wait 1");
			Assert.Equal(SubForm.TYPE_TOURNAMENT_P3_JOIN_LIST, Top().type_);
			// Closing the refusal returns to the join list, and nothing has been registered.
			Assert.Equal(0, host_.game_.udat_.joinTournamentList_.Size());
		}

		[Fact]
		public void AFullEntryPaysTheJoinCostAndRegistersTheEntry()
		{
			OpenEntry();
			// The first slot takes the first member from the player list.
			Play("key OK", "wait 1", "key OK", "wait 1");
			object member = host_.game_.udat_.memberPlayerDataList_.ElementAt(0);
			Assert.Same(member, host_.game_.udat_.tournament_entryAry_[0]);
			Play("touch 120 190", "wait 1");
			Assert.Contains("\"このメンバーで出場します\"", Screen());
			Play("key OK", "wait 1");
			// The new club's 3000 less the join cost of tournament 0. The first join row starts
			// with the tournament index, 0.
			Assert.Equal(3000 - Tournament(0).joinCost_, host_.game_.apdat_.save_.longs[main.AppData.SAVEL_MONEY]);
			Assert.Equal(0, host_.game_.udat_.joinTournamentList_.ElementAt(0)[0]);
			Assert.Same(member, host_.game_.udat_.tournament_entryAry_[0]);
		}

		[Fact]
		public void TwoEntriesAreBothKeptAndEachPlaysInItsMonth()
		{
			game.UserData udat = Udat();
			// 春季オープン (May) with the first member, then 市民カップ (April, now) with the second.
			udat.tournament_entryAry_[0] = (PlayerData)udat.memberPlayerDataList_.ElementAt(0);
			// Each SetJoinTournamentData call takes whoever is in entry slot 0 at that moment, so
			// the slot is refilled before the second call.
			udat.SetJoinTournamentData(Tournament(1));
			udat.tournament_entryAry_[0] = (PlayerData)udat.memberPlayerDataList_.ElementAt(1);
			udat.SetJoinTournamentData(Tournament(0));
			// One frame starts the current month's match. Entry slot 0 then holds the second
			// member, and the row left behind is tournament 1's.
			Play("wait 1");
			Assert.IsType<TennisForm>(MyFormBase.formMan_.GetTopForm());
			Assert.Same(udat.memberPlayerDataList_.ElementAt(1), udat.tournament_entryAry_[0]);
			Assert.Equal(1, udat.joinTournamentList_.ElementAt(0)[0]);
			// Removing the match form and setting the month to 4 lets the next frame start the
			// other entry's match.
			MyFormBase.formMan_.Remove((MyFormBase)MyFormBase.formMan_.GetTopForm());
			Apdat().save_.ints[main.AppData.SAVEI_MONTH] = 4;
			Play("wait 1");
			Assert.IsType<TennisForm>(MyFormBase.formMan_.GetTopForm());
			Assert.Same(udat.memberPlayerDataList_.ElementAt(0), udat.tournament_entryAry_[0]);
			Assert.Equal(0, udat.joinTournamentList_.Size());
		}

		// An entered player dismissed before the date: the entry is withdrawn, no match is played.
		[Fact]
		public void AnEntryWhosePlayerIsDismissedIsWithdrawn()
		{
			game.UserData udat = Udat();
			PlayerData pd = (PlayerData)udat.memberPlayerDataList_.ElementAt(0);
			udat.tournament_entryAry_[0] = pd;
			udat.SetJoinTournamentData(Tournament(0));
			// The dismissal comes after the join, so the check on the date finds the entered
			// player gone.
			udat.Dismissal(pd);
			Play("wait 2");
			Assert.IsNotType<TennisForm>(MyFormBase.formMan_.GetTopForm());
			Assert.Equal(0, udat.joinTournamentList_.Size());
		}

		[Fact]
		public void GradeUpNeedsTheGradesPointsAndItsTournamentWon()
		{
			game.UserData udat = host_.game_.udat_;
			udat.paramI_[24] = 1;
			udat.paramI_[game.UserData.PARAMI_TOURNAMENT_POINT] = 30;
			// The screen's update alone, with OK pressed.
			SubForm grade = new SubForm(SubForm.TYPE_TOURNAMENT_GRADE_APPROVAL);
			MyFormBase.canvas_.keys_ = kfw.C.PAD_OK;
			// Update is called directly with OK held in the canvas keys, so no frame is run and
			// nothing is drawn.
			grade.Update();
			// Without the tournament won, the grade stays at 1 and the not-cleared event is marked
			// as seen.
			Assert.Equal(1, udat.paramI_[24]);
			Assert.True(host_.game_.apdat_.CheckAlreadyEvent(main.AppData.EVENT_TOURNAMENTGRADEUP_NOTCLEAR));
			// Grade 1 asks for 市民カップ won.
			Tournament(0).victoryNum_ = 1;
			// With the win, the same Update raises the grade, sets the points to 0 and opens
			// tournament 2.
			grade.Update();
			Assert.Equal(2, udat.paramI_[24]);
			Assert.Equal(0, udat.paramI_[game.UserData.PARAMI_TOURNAMENT_POINT]);
			Assert.Equal(1, Tournament(2).state_);
		}

		// クラブ管理 > 大会グレード, 登録する: grade E's script finds ミライ電機 and puts its
		// スマートウォッチ on sale, with the item's page 107.
		[Fact]
		public void AGradeUpFindsASponsorAndPutsAnItemOnSale()
		{
			Play("key OK", "key DOWN", "key DOWN", "key DOWN", "key DOWN", "key OK", "key DOWN", "key DOWN", "key OK");
			// Nine OKs go through the grade-up script's talks and reach the item page it opens.
			for (int i = 0; i < 9; i++) Play("key OK");
			Assert.Equal(SubForm.TYPE_INFO_ITEM, Top().type_);
			Assert.Contains("\"スマートウォッチ\"", Screen());
			Assert.Equal(1, Apdat().sponsorData_[2].state_);
			Assert.Equal(1, Apdat().itemData_[8].sellState_);
		}

		[Fact]
		public void AWonTournamentAddsATrophyAfterItsCeremonyParadeAndTitle()
		{
			// AddTournamentResult stores a six-value row, and the next assert pins its exact
			// layout.
			host_.game_.udat_.AddTournamentResult(Tournament(0), 1, 2, 0);
			Assert.Equal(new int[] { 1, 0, 1, 2, 0, 1 }, host_.game_.udat_.tournamentResultList_.ElementAt(0));
			// Counts the win on the tournament and puts the ceremony on top by the next frame.
			SubForm.Finish_tournament(Tournament(0), true);
			Assert.Equal(1, Tournament(0).victoryNum_);
			Play("wait 1");
			Assert.Equal(SubForm.TYPE_AWARDS_CEREMONY, Top().type_);
			Play("key OK", "key OK", "key OK");
			Assert.Contains("\"優勝トロフィー\"", Screen());
			Assert.Equal(22, host_.game_.apdat_.lastJingle_);
			Play("key OK");
			Assert.Equal(SubForm.TYPE_PARADE, Top().type_);
			Assert.Contains("\"祝 市民カップ 優勝パレード\"", Screen());
			// The parade ends on its own after enough frames and hands over to the title screen.
			Play("wait 130");
			Assert.Equal(SubForm.TYPE_EVENT_YOROKOBI_GETTITLE, Top().type_);
			string title = Screen();
			Assert.Contains("\"タイトル獲得\"", title);
			Assert.Contains("90,110 \"市民カップ\"", title);
			Play("key OK", "key OK", "key OK");
			Assert.Equal(SubForm.TYPE_TOURNAMENT_BATTLE_TROPHY, Top().type_);
			string screen = Screen();
			Assert.Contains("\"市民カップ\"", screen);
			// After the single win the trophy count reads ×1.
			Assert.Contains("\"×1\"", screen);
		}
	}
}
