/*
 * Each test starts from the constructor's new club, writes save or system-save slots directly,
 * steps frames or sends keys, and then checks money, records, the top form and the text that
 * Screen returns. Month turns come from stepping until the month slot leaves 3, and year ends come
 * from LastFrameOfYear. Animation waits take the last entries of UserData's timing tables, so the
 * frame counts follow those tables.
 */
using form;
using main;
using Xunit;

namespace tests
{
	// The calendar: the month's turn, the year's end and its review, the play-time bonus report,
	// the bottom-bar effect and the ending.
	public class CalendarTests : GameTest
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so every test gets its own host and a freshly
		/// started club.
		/// </summary>
		public CalendarTests()
		{
			NewClub();
		}

		private int TopType()
		{
			// The explicit cast throws when the top form is not a SubForm, so call this only while
			// a sub form is on top.
			return ((SubForm)MyFormBase.formMan_.GetTopForm()).type_;
		}

		// The last frame of March of the year index `year`, so that the next club frame ends the year.
		private void LastFrameOfYear(int year)
		{
			int[] ints = Apdat().save_.ints;
			ints[AppData.SAVEI_YEAR] = year;
			ints[AppData.SAVEI_MONTH] = 2;
			ints[AppData.SAVEI_WEEK] = 3;
			ints[AppData.SAVEI_GAMESEC] = AppData.WEEK_SECOND - 1;
		}

		[Fact]
		public void AMonthsTurnShowsTheMonthWindowAndAddsTheMemberIncome()
		{
			long money = Apdat().save_.longs[AppData.SAVEL_MONEY];
			int income = host_.game_.udat_.GetMemberIncome();
			while (Apdat().save_.ints[AppData.SAVEI_MONTH] == 3) host_.Frames(1);
			Assert.True(income > 0);
			Assert.Equal(money + income, Apdat().save_.longs[AppData.SAVEL_MONEY]);
			Assert.Equal(income, host_.game_.udat_.getRecordInfo(game.UserData.RECORD_MEMBER, 0, true));
			Assert.Contains("\"春の練習成果\"", Screen());
			// Waiting for the last entry of MWANIME_MEMBER lets the month window's animation reach
			// the step that draws the income in 万円.
			host_.Frames(game.UserData.MWANIME_MEMBER[game.UserData.MWANIME_MEMBER.Length - 1]);
			Assert.Contains("\"" + income + "万円\"", Screen());
		}

		[Fact]
		public void TheYearsEndShowsTheReviewScreensInOrderThenThePlayTimeBonus()
		{
			Apdat().sysSave_.ints[AppData.SYSSAVEI_PLAY_BONUS_TICKET] = 2;
			LastFrameOfYear(0);
			host_.Frames(1);
			Assert.Equal(1, Apdat().save_.ints[AppData.SAVEI_YEAR]);
			// The review screens have consecutive type numbers, and each one takes two OKs before
			// the next comes up.
			for (int type = SubForm.TYPE_YEAR_STUDIO; type <= SubForm.TYPE_YEAR_SPONSOR_INCOME; type++)
			{
				Assert.Equal(type, TopType());
				host_.Command("key OK");
				host_.Command("key OK");
			}
			Assert.Equal(SubForm.TYPE_STARTUPBONUS, TopType());
			Assert.Equal(2, ((SubForm)MyFormBase.formMan_.GetTopForm()).value1_);
		}

		[Fact]
		public void ReportZeroGrantsTheStoredTicketsOnceAndClearsThem()
		{
			int[] points = host_.game_.udat_.researchPoint_;
			int before = points[2];
			Apdat().sysSave_.ints[AppData.SYSSAVEI_PLAY_BONUS_TICKET] = 3;
			// The second push finds the ticket count already cleared to 0, so the kind-2 points
			// rise by 3 once, not by 6.
			for (int i = 0; i < 2; i++)
			{
				MyFormBase.formMan_.Push(new SubForm(SubForm.TYPE_REPORT) { reportId_ = SubForm.REPORT_STARTUPBONUS });
				host_.Command("wait 10");
				host_.Command("key OK");
				Assert.Same(Apdat().frmGame_, MyFormBase.formMan_.GetTopForm());
			}
			Assert.Equal(before + 3, points[2]);
			Assert.Equal(0, Apdat().sysSave_.ints[AppData.SYSSAVEI_PLAY_BONUS_TICKET]);
		}

		[Fact]
		public void TheBottomBarEffectPaysTheExperienceInFullByTheEnd()
		{
			game.UserData udat = host_.game_.udat_;
			data.PlayerData pd = udat.playerDataList_.ElementAt(0);
			pd.lv_ = 100;
			int exp = pd.exp_;
			int[] anime = game.UserData.BTMBAR_EFF_ANIME;
			udat.Regist_btmBarEff(pd, 2, 50);
			// One frame short of the second-to-last entry, the experience is still unpaid while
			// +50 shows. The second step brings the total wait to the last entry, so with entries
			// 40 and 60 it waits 39 and then 21 frames.
			host_.Frames(anime[anime.Length - 2] - 1);
			Assert.Equal(exp, pd.exp_);
			Assert.Contains("\"+50\"", Screen());
			host_.Frames(anime[anime.Length - 1] - anime[anime.Length - 2] + 1);
			Assert.Equal(exp + 50, pd.exp_);
			Assert.Equal(0, udat.btmBar_[0]);
		}

		[Fact]
		public void TheEndingTellsItsEventsOnceAtTheLastYearAfterTheClearPoints()
		{
			LastFrameOfYear(AppData.ENDING_YEAR - 1);
			host_.Frames(1);
			for (int i = 0; i < 12; i++) host_.Command("key OK");
			Assert.Equal(SubForm.TYPE_CLEARPOINT, TopType());
			for (int i = 0; i < 4; i++) host_.Command("key OK");
			// Passing the clear points stores the current money as the high score, which is why
			// the high-score talk appears among the ending lines.
			Assert.Equal(Apdat().save_.longs[AppData.SAVEL_MONEY], Apdat().sysSave_.longs[AppData.SYSSAVEL_HIGHSCORE]);
			Assert.Equal(SubForm.TYPE_ENDING, TopType());
			// ED_1, the new high score's pair, ED_2: seven talk lines.
			host_.Frames(1);
			string shown = "";
			for (int i = 0; i < 7; i++)
			{
				shown += Screen();
				host_.Command("key OK");
			}
			host_.Frames(1);
			Assert.Same(Apdat().frmGame_, MyFormBase.formMan_.GetTopForm());
			int ed1 = shown.IndexOf("ついに最後の年度");
			int high = shown.IndexOf("ハイスコアを更新");
			int ed2 = shown.IndexOf("お疲れさま");
			Assert.True(0 <= ed1 && ed1 < high && high < ed2);
			// At ENDING_YEAR itself the same year end shows no ending: after the same twelve OKs,
			// the game form is on top.
			LastFrameOfYear(AppData.ENDING_YEAR);
			host_.Frames(1);
			for (int i = 0; i < 12; i++) host_.Command("key OK");
			Assert.Same(Apdat().frmGame_, MyFormBase.formMan_.GetTopForm());
		}

		[Fact]
		public void APresentAndAPromotionShowInTheMonthWindowsPracticeRows()
		{
			// 強化 > クラブ活動: 練習会 with the first item as the present, then コース認定 of the first guest.
			Play("key OK", "key DOWN", "key OK", "key DOWN", "key OK", "key OK", "key OK", "key OK", "key OK", "key RIGHT", "key OK", "wait 60", "key OK");
			Play("key DOWN", "key DOWN", "key DOWN", "key DOWN", "key OK", "key OK", "key OK", "wait 40", "key OK", "wait 60", "key OK");
			Play("soft 2", "soft 2", "soft 2", "soft 2");
			while (Apdat().save_.ints[AppData.SAVEI_MONTH] == 3) host_.Frames(1);
			// The practice event's gain and the promotion land in slots 0 and 1 as 10 and 1, drawn
			// as +10 and +1.
			Assert.Equal(10, Udat().monthDispData_[0]);
			Assert.Equal(1, Udat().monthDispData_[1]);
			string screen = Screen();
			Assert.Contains("\"+10\"", screen);
			Assert.Contains("\"+1\"", screen);
		}
	}
}
