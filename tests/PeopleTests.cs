/*
 * Each test starts a new club with its main menu open and walks the menus with key and soft
 * commands, reading the top SubForm's type and data between steps. Event windows pushed along the
 * way are closed by CloseTalks, and animations are waited out with fixed wait counts. Results are
 * checked on UserData's lists and research points, ClubManager's courts and players, and the
 * AppData item table.
 */
using data;
using form;
using game;
using java.util;
using Xunit;

namespace tests
{
	// The club's people: recruitment, activities, courts and coaches, dismissal, driven as run/ does.
	public class PeopleTests : GameTest
	{
		// OK until no talk (an event's window) is on top.
		private void CloseTalks()
		{
			// Talk windows are the types at or below TYPE_TALK_ALLDISP. The cap of 20 OKs ends the
			// loop even if talks keep coming, and Top() gives null, so this throws, when the top
			// form is not a SubForm.
			for (int i = 0; i < 20 && Top().type_ <= SubForm.TYPE_TALK_ALLDISP; i++) Play("key OK");
		}

		// A new club, its main menu open.
		private void NewClubMenu()
		{
			NewClub();
			Play("key OK");
		}

		// The guest menu's row (0 scout, 1 promotion, 2 exchange event) from the main menu.
		private void GuestRow(int row)
		{
			// Three DOWNs from the main menu's first row reach the guest menu.
			Play("key DOWN", "key DOWN", "key DOWN", "key OK");
			for (int i = 0; i < row; i++) Play("key DOWN");
			Play("key OK");
		}

		// The activity of 146 run with no present: paid, its animation, its outcome closed.
		private void RunActivity()
		{
			// The 70-frame wait covers the activity's animation before its outcome is closed.
			Play("key OK", "key RIGHT", "key OK", "wait 70", "key OK");
		}

		[Fact]
		public void HiringACandidateAddsAMember()
		{
			NewClubMenu();
			// The scout row goes through the scout activity and pays its cost.
			GuestRow(0);
			Assert.Equal("スカウト", Top().clubActivityData_.name_);
			RunActivity();
			// After paying, the kind-1 research points are 0.
			Assert.Equal(0, Udat().researchPoint_[1]);
			Assert.Equal(SubForm.TYPE_CLUBACTIVITY_SCOUT_CANDIDATE, Top().type_);
			Play("key OK");
			Assert.Equal(SubForm.TYPE_CLUBACTIVITY_SCOUT_CANDIDATE_INFO, Top().type_);
			PlayerData hired = Top().playerData_;
			// Hire; the events' talks come before the celebration.
			Play("key OK");
			CloseTalks();
			// The frame after the hire can push more event talks, so talks are closed both before
			// and after it.
			Play("wait 1");
			CloseTalks();
			Play("wait 40");
			Assert.Equal(SubForm.TYPE_EVENT_YOROKOBI, Top().type_);
			Play("key OK");
			// A new club has three members, so the hire makes four and sits at index 3.
			Assert.Equal(4, Udat().memberPlayerDataList_.Size());
			Assert.Same(hired, Udat().memberPlayerDataList_.ElementAt(3));
			// The uid lookup returns the same object, which shows that the hire is registered for
			// lookup as well as listed.
			Assert.Same(hired, PlayerData.GetPlayerDataFromUid(hired.uid_));
		}

		[Fact]
		public void AnActivityTooDearForThePointsIsRefused()
		{
			NewClubMenu();
			Play("key DOWN", "key OK", "key DOWN", "key OK", "key DOWN", "key DOWN", "key OK");
			Assert.Equal(SubForm.TYPE_AS_EVENT_INFO, Top().type_);
			Assert.Equal("ファン感謝祭", Top().clubActivityData_.name_);
			Play("key OK");
			// The refusal leaves the same screen on top and the kind-2 points at 20, unspent.
			Assert.Equal(SubForm.TYPE_AS_EVENT_INFO, Top().type_);
			Assert.Equal(20, Udat().researchPoint_[2]);
			Assert.Equal(1, Top().clubActivityData_.state_);
		}

		[Fact]
		public void TheGuestRowsRunTheExchangeEventAndThePromotion()
		{
			NewClubMenu();
			PlayerData guest = Udat().playerDataList_.ElementAt(3);
			GuestRow(2);
			Assert.Equal("練習会", Top().clubActivityData_.name_);
			RunActivity();
			// The exchange event yields 10 kind-0 points, which the promotion below spends back to
			// 0.
			Assert.Equal(10, Udat().researchPoint_[0]);
			Assert.Equal(SubForm.TYPE_GUEST_MANAGE, Top().type_);
			Play("key UP", "key OK");
			Assert.Equal(SubForm.TYPE_CLUBACTIVITY_COURSE_GUEST_LIST, Top().type_);
			Play("key OK", "key OK", "wait 40", "key OK", "wait 40", "key OK", "wait 1");
			Assert.Equal(1, guest.GetGuestParamLv(1));
			Assert.Equal(0, Udat().researchPoint_[0]);
			Assert.Equal(SubForm.TYPE_GUEST_MANAGE, Top().type_);
		}

		[Fact]
		public void AnEmptyPromotionListIsLeftWithoutACrash()
		{
			NewClubMenu();
			// With index 3's elevation flag cleared, the promotion list has no rows, yet moving
			// the cursor and pressing OK must still fall back to the guest menu.
			Udat().playerDataList_.ElementAt(3).Set_elevationOkFlag(false);
			GuestRow(1);
			Play("key UP", "key DOWN", "key OK");
			Assert.Equal(SubForm.TYPE_GUEST_MANAGE, Top().type_);
		}

		[Fact]
		public void HiredAndMovedCoachesPractiseOnTheCourtThatListsThem()
		{
			NewClubMenu();
			// Raising the club site to level 1 gives tAreaList_ a second court, which is read
			// below at index 1.
			ClubManager.GetInstance().Update_clubSiteLv(1);
			TArea court2 = ClubManager.GetInstance().tAreaList_.ElementAt(1);
			// The hired member is added straight to both lists, skipping the scout screens.
			PlayerData hired = Udat().CreatePlayerDataScout(PlayerData.CreateUid(), null);
			Udat().AddPlayerDataList(hired);
			Udat().AddMemberPlayerDataList(hired);
			PlayerData moved = (PlayerData)Udat().memberPlayerDataList_.ElementAt(0);
			// Court 2's coaches (164), the add row: the hired member (165, row 3), then the first.
			Play("key DOWN", "key DOWN", "key OK", "key DOWN", "key DOWN", "key OK", "key OK", "key RIGHT", "key OK");
			Play("key OK", "key UP", "key OK");
			CloseTalks();
			Play("key DOWN", "key OK", "key OK");
			CloseTalks();
			Assert.Equal(2, court2.belongCoatCoachList_.Size());
			// Back on the court list (162), which counts who practises, then on the club screen.
			foreach (string[] back in new string[][] { new[] { "soft 2", "soft 2", "wait 1" }, new[] { "soft 2", "soft 2", "soft 2", "wait 2" } })
			{
				Play(back);
				foreach (PlayerData pd in new PlayerData[] { hired, moved })
				{
					Player pl = ClubManager.GetInstance().GetPlayer(pd);
					Assert.Same(court2, pl.tArea_);
					Assert.Equal(Player.COMMAND_PRACTICE, pl.command_);
				}
			}
		}

		[Fact]
		public void AnEleventhCoachOnACourtIsRefusedWithEvent378()
		{
			NewClubMenu();
			TArea court = ClubManager.GetInstance().tAreaList_.ElementAt(0);
			// Seven added coaches plus the new club's three on court 0 make ten, so the add row
			// must refuse an eleventh.
			for (int i = 0; i < 7; i++)
			{
				PlayerData pd = Udat().CreatePlayerDataScout(PlayerData.CreateUid(), null);
				Udat().AddPlayerDataList(pd);
				Udat().AddMemberPlayerDataList(pd);
				court.AddBelongCoatCoach(pd);
			}
			Play("key DOWN", "key DOWN", "key OK", "key DOWN", "key DOWN", "key OK", "key OK", "key OK");
			Assert.Equal(SubForm.TYPE_COAT_COACHLIST, Top().type_);
			Play("key UP", "key OK");
			// The refusal shows as event 378 marked as seen, the count staying at 10, and the add
			// screen not opening.
			Assert.True(host_.game_.apdat_.CheckAlreadyEvent(378));
			Assert.Equal(10, court.belongCoatCoachList_.Size());
			Assert.NotEqual(SubForm.TYPE_COAT_COACHLIST_ADD, Top().type_);
		}

		[Fact]
		public void DismissalRemovesTheMemberEverywhereAndGivesAnItem()
		{
			NewClubMenu();
			PlayerData pd = (PlayerData)Udat().memberPlayerDataList_.ElementAt(1);
			int items = 0;
			// Summing every item's num_ before and after shows the dismissal's gift: with 12
			// before and 13 after, 12 - 13 gives the -1 checked below.
			foreach (ItemData item in host_.game_.apdat_.itemData_) items += item.num_;
			Play("key DOWN", "key DOWN", "key OK", "key UP", "key OK");
			Assert.Equal(SubForm.TYPE_PROC_DISMISSAL, Top().type_);
			Play("key DOWN", "key OK", "key OK", "wait 1");
			Assert.Equal(-1, Udat().memberPlayerDataList_.IndexOf(pd));
			Assert.Equal(-1, Udat().playerDataList_.IndexOf(pd));
			Assert.Equal(-1, ClubManager.GetInstance().tAreaList_.ElementAt(0).belongCoatCoachList_.IndexOf(pd));
			Vector players = ClubManager.GetInstance().playerList_;
			for (int i = 0; i < players.Size(); i++) Assert.NotSame(pd, ((Player)players.ElementAt(i)).GetPlayerData());
			foreach (ItemData item in host_.game_.apdat_.itemData_) items -= item.num_;
			Assert.Equal(-1, items);
		}

		[Fact]
		public void ANewClubsCoachesStandOnCourtZero()
		{
			NewClubMenu();
			TArea court = ClubManager.GetInstance().tAreaList_.ElementAt(0);
			Vector players = ClubManager.GetInstance().playerList_;
			int coaches = 0;
			for (int i = 0; i < players.Size(); i++)
			{
				Player pl = (Player)players.ElementAt(i);
				if (!pl.IsCharaTypeClubCoach()) continue;
				coaches++;
				Assert.Same(court, pl.tArea_);
				Assert.Equal(Player.COMMAND_PRACTICE, pl.command_);
				// Each coach must stand within court 0's lines, between points 14 and 16 across
				// and points 0 and 15 along.
				Assert.InRange(pl.pos_.x_, court.coatLinePos_[14].x_, court.coatLinePos_[16].x_);
				Assert.InRange(pl.pos_.z_, court.coatLinePos_[0].z_, court.coatLinePos_[15].z_);
			}
			Assert.Equal(3, coaches);
		}
	}
}
