/*
 * Drives talks, events, saving and loading, options, the manual, the newsletter and fades through
 * the test host, and checks what a new Host over the same output reads back. The save folder comes
 * from the PROGRAM_SAVE_DIR environment variable: a module initializer sets one temporary folder
 * for the run, and each instance of this class sets a fresh folder through a field initializer,
 * which runs before the base constructor builds the host. Dispose removes that per-instance
 * folder. Save is the shared key sequence that writes a save, and a new Host followed by continue
 * on the title loads it.
 */
using System;
using System.IO;
using form;
using main;
using run;
using Xunit;

namespace tests
{
	// Talk and events, saving and loading, options, manual, newsletter, fades.
	public class TalkSaveTests : GameTest, IDisposable
	{
		// A field, so that the folder is set before GameTest's constructor makes the host.
		private string saveDir_ = UseSaveDir(Path.Combine(Path.GetTempPath(), "talksave" + Guid.NewGuid()));

		// The saves of every test of a run go to a folder of the run's own, not beside the program.
		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void UseRunSaveDir()
		{
			// Runs once when the test assembly loads, before any test. Classes that never set a
			// folder of their own still use this one, and the new Guid keeps two runs from sharing
			// it.
			Environment.SetEnvironmentVariable("PROGRAM_SAVE_DIR", Path.Combine(Path.GetTempPath(), "programtests" + Guid.NewGuid()));
		}

		private static string UseSaveDir(string dir)
		{
			// Returns dir, so one field initializer both sets the variable and keeps the path for
			// Dispose.
			Environment.SetEnvironmentVariable("PROGRAM_SAVE_DIR", dir);
			return dir;
		}

		public void Dispose()
		{
			// Removes the folder with all that was saved in it. A test that never saved may leave
			// no folder, and Directory.Delete throws on a missing one, hence the Exists check.
			if (Directory.Exists(saveDir_)) Directory.Delete(saveDir_, true);
		}

		// Main menu, system, save menu, save: "please wait", then saved with its button.
		private void Save()
		{
			// The first wait draws the notice. The second wait lets the save finish, after which
			// the OK button is shown.
			Play("key OK", "key UP", "key UP", "key OK", "key DOWN", "key OK", "key OK", "wait 1");
			Assert.Contains("※このままお待ちください※", Screen());
			Play("wait 1");
			Assert.Contains("\"OK\"", Screen());
			// OK closes the saved notice, and three soft 2 presses back out of the menus, so the
			// caller's next keys start from the screen the save began on.
			Play("key OK", "soft 2", "soft 2", "soft 2");
		}

		[Fact]
		public void ATalkWithTwoLinesEndsAfterTheSecondOk()
		{
			NewClub();
			// The cast picks the ExecEvent overload that takes a string, with null meaning no
			// arguments.
			Apdat().ExecEvent(272, (string)null);
			Play("wait 1");
			Assert.Equal(SubForm.TYPE_TALK, Top().type_);
			// The first line is matched by a fragment. OK turns to the second line, and a second
			// OK ends the talk.
			Assert.Contains("説明しま", Screen());
			Play("key OK");
			Assert.Contains("グレードが上がると", Screen());
			Play("key OK");
			Assert.Same(Apdat().frmGame_, MyFormBase.formMan_.GetTopForm());
		}

		[Fact]
		public void AnAllAtOnceTalkShowsEveryLineAndItsPlayer()
		{
			NewClub();
			data.PlayerData pd = host_.game_.udat_.playerDataList_.ElementAt(0);
			// true asks for every line at once, '|' splits the text into two lines, and the
			// player's uid makes the talk show that player's full name.
			Apdat().ExecuteScript("一行目|二行目", true, null, null, 0, SubForm.TALK_CHARATYPE_PLAYER_TENNIS, pd.uid_);
			Play("wait 1");
			string screen = Screen();
			Assert.Contains("\"一行目\"", screen);
			Assert.Contains("\"二行目\"", screen);
			Assert.Contains("\"" + pd.GetFullName() + "\"", screen);
			Play("key OK");
			Assert.Same(Apdat().frmGame_, MyFormBase.formMan_.GetTopForm());
		}

		[Fact]
		public void EventsWaitTheirTurnAndAreRememberedAsSeen()
		{
			NewClub();
			Assert.False(Apdat().CheckAlreadyEvent(224));
			// Event 224 takes tab-separated arguments and shows them filled into its text. Event
			// 231 is queued and waits until 224's talk has closed.
			Apdat().ExecEvent(224, "山田\t2");
			Apdat().ExecEvent(231, (string)null);
			Play("wait 1");
			Assert.Contains("山田を2番コート", Screen());
			Play("key OK");
			// The first OK ends 224's talk and puts the queued 231 on top, which is checked
			// through its speaker type.
			Assert.Equal(5, Top().humanCharaType_);
			Play("key OK");
			Assert.Same(Apdat().frmGame_, MyFormBase.formMan_.GetTopForm());
			Assert.True(Apdat().CheckAlreadyEvent(224));
		}

		[Fact]
		public void ASaveThenALoadBringsBackTheClub()
		{
			NewClub();
			Apdat().save_.longs[AppData.SAVEL_MONEY] = 1234;
			Apdat().save_.ints[AppData.SAVEI_YEAR] = 2;
			// Running and closing 231 gives the save a seen event to carry.
			Apdat().ExecEvent(231, (string)null);
			Play("key OK");
			Save();
			long money = Apdat().save_.longs[AppData.SAVEL_MONEY];
			// Cloned, so that anything later done to the live array cannot change the copy that
			// the month and week are compared with.
			int[] date = (int[])Apdat().save_.ints.Clone();
			host_ = new Host(out_);
			// On the title, DOWN then OK picks continue, which loads the save. The loaded club's
			// name is also found in the system save's slot name.
			Play("wait 1", "key DOWN", "key OK");
			Assert.Equal("東京ＴＣ", Apdat().save_.strs[AppData.SAVES_NAME]);
			Assert.Equal("東京ＴＣ", Apdat().teamData_[0].name_);
			Assert.Equal(money, Apdat().save_.longs[AppData.SAVEL_MONEY]);
			Assert.Equal(2, Apdat().save_.ints[AppData.SAVEI_YEAR]);
			Assert.Equal(date[AppData.SAVEI_MONTH], Apdat().save_.ints[AppData.SAVEI_MONTH]);
			Assert.Equal(date[AppData.SAVEI_WEEK], Apdat().save_.ints[AppData.SAVEI_WEEK]);
			Assert.True(Apdat().CheckAlreadyEvent(231));
			Assert.Equal("東京ＴＣ", Apdat().sysSave_.strs[AppData.SYSSAVES_SAVE1_NAME]);
		}

		[Fact]
		public void ContinueBringsBackTheClubsPeopleFacilitiesAndPoints()
		{
			NewClub();
			game.UserData udat = host_.game_.udat_;
			// The scouted player is placed everywhere a load must restore it: the player list, the
			// members, the first court's coaches and the tournament entry.
			data.PlayerData hired = udat.CreatePlayerDataScout(data.PlayerData.CreateUid(), Apdat().clubActivityData_[1]);
			udat.AddPlayerDataList(hired);
			udat.AddMemberPlayerDataList(hired);
			game.ClubManager.GetInstance().tAreaList_.ElementAt(0).AddBelongCoatCoach(hired);
			// Tenant slot 2 gets a building and a state, and the tenant table's entry 1 gets a
			// state of its own, so both the user's slots and the app's table are checked after
			// loading.
			udat.tenants_[2].BuildTenant(Apdat().tenantData_[1].id_);
			udat.tenants_[2].ChangeState(1);
			Apdat().tenantData_[1].ChangeState(3);
			udat.AddResearchPoint(1, 7);
			udat.tournament_entryAry_[0] = hired;
			// Registers tournament 1 with the player in entry slot 0. After the load it must come
			// back as the row {1, uid, 0, 0, 0}.
			udat.SetJoinTournamentData(Apdat().tournamentData_[1]);
			int points = udat.researchPoint_[1];
			int members = udat.memberPlayerDataList_.Size();
			Save();
			host_ = new Host(out_);
			Play("wait 1", "key DOWN", "key OK", "wait 1");
			udat = host_.game_.udat_;
			data.PlayerData back = data.PlayerData.GetPlayerDataFromUid(hired.uid_);
			Assert.Equal(hired.name_, back.name_);
			Assert.Equal(members, udat.memberPlayerDataList_.Size());
			// Assert.Same checks that the load links the members and the court to the one object
			// found by uid, not to separate copies.
			Assert.Same(back, udat.memberPlayerDataList_.ElementAt(members - 1));
			Assert.Same(back, game.ClubManager.GetInstance().tAreaList_.ElementAt(0).belongCoatCoachList_.ElementAt(3));
			Assert.True(udat.tenants_[2].IsEnable());
			Assert.Equal(Apdat().tenantData_[1].id_, udat.tenants_[2].tenantDataId_);
			Assert.Equal(3, Apdat().tenantData_[1].state_);
			Assert.Equal(points, udat.researchPoint_[1]);
			Assert.Equal(new[] { 1, hired.uid_, 0, 0, 0 }, udat.joinTournamentList_.ElementAt(0));
			Assert.True(game.ClubManager.GetInstance().playerList_.Size() > 0);
		}

		[Fact]
		public void ANewGameAndAContinueAfterTheTitleHoldOnlyTheirOwnClub()
		{
			NewClub();
			int members = Udat().memberPlayerDataList_.Size();
			Save();
			// Keys from the club screen through the system menu back to the title, used twice
			// below.
			string[] toTitle = { "key OK", "key UP", "key UP", "key OK", "key DOWN", "key DOWN", "key OK" };
			Play(toTitle);
			NewClub("大阪ＴＣ");
			// The second club has as many members as the first had, so nothing from the saved club
			// carries into the new game.
			Assert.Equal(members, Udat().memberPlayerDataList_.Size());
			Play(toTitle);
			// Continue loads the first club's save, because the second game was never saved.
			Play("key DOWN", "key OK", "wait 1");
			Assert.Equal("東京ＴＣ", Apdat().save_.strs[AppData.SAVES_NAME]);
			Assert.Equal(members, Udat().memberPlayerDataList_.Size());
		}

		[Fact]
		public void TheManagersNameComesBackWithAContinue()
		{
			// A new game started from the title, with the manager's name typed in as text.
			Play("wait 1", "key OK", "key RIGHT", "key OK", "wait 1", "text 鈴木一郎", "key RIGHT", "key OK", "key OK", "wait 2");
			Save();
			host_ = new Host(out_);
			Play("wait 1", "key DOWN", "key OK", "wait 1");
			// Pushed by hand as a form that shows the manager's name.
			MyFormBase.formMan_.Push(new SubForm(SubForm.TYPE_YEAR_COACH_EVA));
			Play("wait 1");
			Assert.Contains("\"鈴木一郎\"", Screen());
		}

		[Fact]
		public void AChangedOptionSurvivesARestart()
		{
			NewClub();
			Play("key OK", "key UP", "key UP", "key OK", "key OK", "key OK", "key DOWN", "key LEFT", "key LEFT");
			// The option row reads '< 3 >' after the two LEFTs, which fixes the starting point for
			// the keys that follow.
			Assert.Contains("\"< 3 >\"", Screen());
			Play("key RIGHT", "key UP", "key LEFT", "key LEFT", "key LEFT", "soft 2", "soft 2", "soft 2", "soft 2");
			// Nothing is saved through the menu here. The new Host reads both levels back from the
			// system save, so leaving the options must have stored them.
			host_ = new Host(out_);
			Assert.Equal(2, Apdat().sysSave_.ints[AppData.SYSSAVEI_BGM_LEVEL]);
			Assert.Equal(4, Apdat().sysSave_.ints[AppData.SYSSAVEI_SE_LEVEL]);
		}

		[Fact]
		public void TheManualTurnsPagesStopsAtItsEndsAndEndsWithTheAboutPage()
		{
			NewClub();
			Play("key OK", "key UP", "key UP", "key UP", "key OK", "key UP", "key OK", "key LEFT");
			Assert.Contains("\"遊び方 1/6\"", Screen());
			// Six RIGHTs from page 1 would pass page 6, so page 6 still showing means RIGHT stops
			// at the last page. The LEFT on page 1 before it did the same at the first page.
			Play("key RIGHT", "key RIGHT", "key RIGHT", "key RIGHT", "key RIGHT", "key RIGHT");
			Assert.Contains("\"このゲームについて\"", Screen());
			Assert.Contains("\"遊び方 6/6\"", Screen());
			Play("soft 2");
			Assert.Equal(SubForm.TYPE_INFO_MENU, Top().type_);
		}

		[Fact]
		public void TheNewsletterTurnsPagesAndStopsAtItsEnds()
		{
			NewClub();
			Apdat().ExecEvent(274, (string)null);
			// OK on the event's talk opens the newsletter, and LEFT on its first page leaves it on
			// page 1.
			Play("wait 1", "key OK", "key LEFT");
			Assert.Equal(SubForm.TYPE_NEWS, Top().type_);
			Assert.Contains("通信 1/2", Screen());
			Play("key RIGHT", "key RIGHT");
			Assert.Contains("通信 2/2", Screen());
			Play("soft 2");
			Assert.Same(Apdat().frmGame_, MyFormBase.formMan_.GetTopForm());
		}

		[Fact]
		public void AFadeClosesItselfWhenDone()
		{
			NewClub();
			SubForm fade = new SubForm(SubForm.TYPE_FADEIN);
			MyFormBase.formMan_.Push(fade);
			// FADE_TIME_V - 1 frames leave the fade on top. One more frame ends it and removes it
			// from the stack.
			Play("wait " + (SubForm.FADE_TIME_V - 1));
			Assert.Same(fade, Top());
			Play("wait 1");
			Assert.Same(Apdat().frmGame_, MyFormBase.formMan_.GetTopForm());
		}
	}
}
