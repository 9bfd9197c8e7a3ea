/*
 * Calls UserData.OpenGameElement in modes 0, 1 and 2 on a fresh club, and checks each table and
 * value that the mode changes against values recorded beforehand. The debug form runs a mode when
 * a row is chosen, while its soft key leaves the club screen as it is when Config.DEBUG_CMD is
 * off. The last two tests time the notice that the club screen shows after a court opens, and
 * close the title celebration page by page.
 */
using data;
using form;
using game;
using Xunit;

namespace tests
{
	// The unlock modes (UserData.OpenGameElement) and the debug menu that offers them; the court-open
	// message and the title celebration's last page.
	public class UnlockTests : GameTest
	{
		public UnlockTests()
		{
			NewClub();
		}

		[Fact]
		public void Mode0OpensEveryKindAndStocksEachItem()
		{
			// Each item's count is recorded first, because mode 0 adds to the stock instead of
			// setting it.
			int[] held = new int[Apdat().itemData_.Length];
			for (int i = 0; i < held.Length; i++) held[i] = Apdat().itemData_[i].num_;
			long money = Apdat().save_.longs[main.AppData.SAVEL_MONEY];
			Udat().OpenGameElement(0);
			Assert.Equal(-1, Udat().paramI_[27]);
			for (int i = 0; i < held.Length; i++)
			{
				Assert.Equal(1, Apdat().itemData_[i].sellState_);
				Assert.Equal(held[i] + 10, Apdat().itemData_[i].num_);
				Assert.Equal(10, Apdat().itemData_[i].restNum_);
			}
			Assert.All(Apdat().categoryData_, d => Assert.Equal(1, d.state_));
			Assert.All(Apdat().sponsorData_, d => Assert.Equal(2, d.state_));
			Assert.All(Apdat().tournamentData_, d => Assert.Equal(2, d.state_));
			Assert.All(Apdat().trainingData_, d => Assert.Equal(1, d.state_));
			Assert.All(Apdat().clubActivityData_, d => Assert.Equal(1, d.state_));
			Assert.All(Apdat().practiceCourseData_, d => Assert.Equal(1, d.state_));
			// The stadium (root_ 14) stays closed; the others open.
			Assert.All(Apdat().tenantData_, d => Assert.Equal(d.root_ == 14 ? 0 : 1, d.state_));
			// Mode 0 leaves the money unchanged, since adding money is mode 1's job.
			Assert.Equal(money, Apdat().save_.longs[main.AppData.SAVEL_MONEY]);
		}

		[Fact]
		public void Mode1AddsMoneyPointsAndLevels()
		{
			long money = Apdat().save_.longs[main.AppData.SAVEL_MONEY];
			int point = Udat().researchPoint_[0];
			int guests = Udat().GetClubActivityParam(0);
			Udat().OpenGameElement(1);
			Assert.Equal(money + 10000000, Apdat().save_.longs[main.AppData.SAVEL_MONEY]);
			Assert.Equal(point + 1000, Udat().researchPoint_[0]);
			// Both guests are met now, on top of the 30000 added.
			Assert.Equal(guests + 1 + 30000, Udat().GetClubActivityParam(0));
			// Each training category at its highest training's level.
			Assert.Equal(new int[] { 2, 3, 2 }, new int[] { Udat().trainingCategory_[0][0], Udat().trainingCategory_[1][0], Udat().trainingCategory_[2][0] });
			Assert.Equal(30, ((PlayerData)Udat().memberPlayerDataList_.ElementAt(0)).lv_);
		}

		[Fact]
		public void Mode2FillsEachCourtAndBuildsTheFacilities()
		{
			int members = Udat().memberPlayerDataList_.Size();
			Udat().OpenGameElement(2);
			// Mode 2 adds 27 members. Each of the 6 courts gets at least three coaches and the
			// last practice course in the table.
			Assert.Equal(members + 27, Udat().memberPlayerDataList_.Size());
			java.util.Vector<TArea> courts = ClubManager.GetInstance().tAreaList_;
			Assert.Equal(6, courts.Size());
			for (int i = 0; i < courts.Size(); i++)
			{
				Assert.True(courts.ElementAt(i).belongCoatCoachList_.Size() >= 3);
				Assert.Equal(Apdat().practiceCourseData_.Length - 1, courts.ElementAt(i).paramI_[10]);
			}
			// Tenant slot 0 stays empty while slots 1 to 3 get buildings, and of those only slot 3
			// is checked as enabled.
			Assert.False(Udat().tenants_[0].IsEnable());
			Assert.Equal(new int[] { 5, 6, 6 }, new int[] { Udat().tenants_[1].tenantDataId_, Udat().tenants_[2].tenantDataId_, Udat().tenants_[3].tenantDataId_ });
			Assert.True(Udat().tenants_[3].IsEnable());
		}

		[Fact]
		public void TheDebugMenuRunsTheChosenModeAndCloses()
		{
			DebugForm debug = new DebugForm();
			MyFormBase.formMan_.Push(debug);
			host_.Command("wait 1");
			Assert.Contains("\"開放＋資金・ポイント\"", Screen());
			long money = Apdat().save_.longs[main.AppData.SAVEL_MONEY];
			// DOWN moves to the second row. Choosing it adds the same 10000000 as
			// OpenGameElement(1) does, and then the debug form closes.
			host_.Command("key DOWN");
			host_.Command("key OK");
			Assert.Equal(money + 10000000, Apdat().save_.longs[main.AppData.SAVEL_MONEY]);
			Assert.Same(Apdat().frmGame_, MyFormBase.formMan_.GetTopForm());
		}

		[Fact]
		public void WithTheSettingOffTheDebugMenuCannotBeReached()
		{
			// The build setting gates the debug soft key, so this test fails whenever the setting
			// is on.
			Assert.False(bririlin.common.cfg.Config.DEBUG_CMD);
			host_.Command("soft " + main.AppData.SOFT_DEBUG);
			Assert.Same(Apdat().frmGame_, MyFormBase.formMan_.GetTopForm());
			Assert.DoesNotContain("デバッグ", Screen());
		}

		// 強化 > クラブ活動管理 > クラブ拡張, run and confirmed: the second court opens.
		[Fact]
		public void AnOpenedCourtIsToldOnTheClubScreenForAWhile()
		{
			// The grade and points are set beforehand, and the screen shown afterwards confirms
			// that the expansion went through.
			Udat().paramI_[24] = 1;
			Udat().researchPoint_[1] = 100;
			foreach (string command in new string[] { "key OK", "key DOWN", "key OK", "key DOWN", "key OK", "key DOWN", "key DOWN", "key DOWN", "key OK", "key OK", "key OK", "wait 1" }) host_.Command(command);
			Assert.Same(Apdat().frmGame_, MyFormBase.formMan_.GetTopForm());
			Assert.Contains("\"コート2がオープンしました\"", Screen());
			// Sixty frames later the notice is gone, because the club screen keeps it only for a
			// while.
			host_.Command("wait 60");
			Assert.DoesNotContain("オープンしました", Screen());
		}

		[Fact]
		public void TheTitleCelebrationClosesOnOkOnItsLastPage()
		{
			SubForm title = new SubForm(SubForm.TYPE_EVENT_YOROKOBI_GETTITLE);
			MyFormBase.formMan_.Push(title);
			host_.Command("key OK");
			host_.Command("key OK");
			// The first two OKs only turn pages, so the form stays on top. The third OK, on the
			// last page, closes it.
			Assert.Same(title, MyFormBase.formMan_.GetTopForm());
			host_.Command("key OK");
			Assert.Same(Apdat().frmGame_, MyFormBase.formMan_.GetTopForm());
		}
	}
}
