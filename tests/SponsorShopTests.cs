using data;
using form;
using Xunit;

namespace tests
{
	// Sponsors, shop, special lesson and match policy, driven as run/ does.
	public class SponsorShopTests : GameTest
	{
		public SponsorShopTests()
		{
			NewClub();
		}

		// One update of the top form, without drawing it.
		private void Step(bool ok)
		{
			MyFormBase.canvas_.keys_ = ok ? kfw.C.PAD_OK : 0;
			MyFormBase.formMan_.UpdateTopForm();
			MyFormBase.canvas_.keys_ = 0;
		}

		[Theory]
		[InlineData(2, 2)]
		[InlineData(1, 1)]
		public void ANegotiationSignsTheSponsorAt100Points(int hits, int state)
		{
			SponsorData sponsor = host_.game_.apdat_.sponsorData_[0];
			SubForm nego = new SubForm(SubForm.TYPE_SPONSOR_EF2);
			nego.sponsorData_ = sponsor;
			MyFormBase.formMan_.Push(nego);
			// Each hit on the ball's arrival takes the board's middle, 50 points.
			for (int i = 0; i < hits; i++)
			{
				while (nego.workI_ == null || nego.workI_[15] != SubForm.SPONSORNEGO_MANAGESTATE_BALLTOSS || nego.workI_[16] != 61) Step(false);
				Step(true);
			}
			while (nego.workI_[15] != SubForm.SPONSORNEGO_MANAGESTATE_RESULT || nego.workI_[16] < 50) Step(false);
			Step(true);
			Assert.Equal(hits * 50, nego.workI_[19]);
			Assert.Equal(SubForm.TYPE_SPONSOR_GET_FAVORABILITY, Top().type_);
			Assert.Equal(state, sponsor.state_);
		}

		// 強化 > スポンサー, ヤマトスポーツ under contract, 軽量ラケット: 3 points on the first row
		// (rank 2) and 1 on the second (rank 1), then 開発する.
		[Fact]
		public void ADevelopedProductRisesByPointsTimesRankAndItsPointsAndMoneyArePaid()
		{
			Apdat().sponsorData_[0].state_ = 2;
			int points = Udat().researchPoint_[2];
			long money = Apdat().save_.longs[main.AppData.SAVEL_MONEY];
			Play("key OK", "key DOWN", "key OK", "key DOWN", "key DOWN", "key OK", "key OK", "key OK");
			Play("key RIGHT", "key RIGHT", "key RIGHT", "key DOWN", "key RIGHT", "key UP", "key UP", "key OK");
			Assert.Equal(SubForm.TYPE_SPONSOR_DEVELOP_ANIME, Top().type_);
			Play("wait 200", "key OK");
			Assert.Equal(SubForm.TYPE_SPONSOR_DEVELOP_RESULT, Top().type_);
			Assert.Contains("\"+9\"", Screen());
			Assert.Equal(new int[] { 14, 17, 10, 0, 5, 0 }, Apdat().itemData_[1].param_);
			Assert.Equal(points - 4, Udat().researchPoint_[2]);
			Assert.Equal(money - 40, Apdat().save_.longs[main.AppData.SAVEL_MONEY]);
		}

		// 153 after a negotiation with サクラ飲料 names it, not the table's first sponsor.
		[Fact]
		public void TheFavorabilityScreenNamesTheSponsorNegotiatedWith()
		{
			SubForm favor = new SubForm(SubForm.TYPE_SPONSOR_GET_FAVORABILITY);
			favor.sponsorData_ = Apdat().sponsorData_[1];
			favor.workI_ = new int[7];
			MyFormBase.formMan_.Push(favor);
			Play("wait 1");
			string screen = Screen();
			Assert.Contains("\"サクラ飲料\"", screen);
			Assert.DoesNotContain("ヤマトスポーツ", screen);
		}

		// 強化 > スポンサー, ホシゾラ銀行 under contract: its product list moves with DOWN and UP; the
		// next page, ヤマトスポーツ's, not under contract, develops nothing.
		[Fact]
		public void TheLastSponsorHasAProductToListAndOnlyOneUnderContractDevelops()
		{
			Apdat().sponsorData_[4].state_ = 2;
			Play("key OK", "key DOWN", "key OK", "key DOWN", "key DOWN", "key OK", "key DOWN", "key DOWN", "key OK", "key DOWN", "key UP");
			Assert.Equal(SubForm.TYPE_SPONSOR_DEVELOP_LIST, Top().type_);
			Assert.Contains("\"ホシゾラキャップ\"", Screen());
			Play("key RIGHT", "key OK");
			Assert.Equal(SubForm.TYPE_SPONSOR_DEVELOP_LIST, Top().type_);
		}

		// ショッピング > ラケット, and 軽量ラケット (300万円) chosen with the money given.
		[Theory]
		[InlineData(3000, 2700, 1)]
		[InlineData(299, 299, 0)]
		public void BuyingPaysThePriceAndIsRefusedWhenTheMoneyIsShort(long money, long left, int held)
		{
			Play("key OK", "key DOWN", "key OK", "key DOWN", "key DOWN", "key DOWN", "key OK", "key OK", "key DOWN");
			Assert.Equal(SubForm.TYPE_SHOPPING_ITEMSELECT2, Top().type_);
			host_.game_.apdat_.save_.longs[main.AppData.SAVEL_MONEY] = money;
			Play("key OK");
			Assert.Equal(left, host_.game_.apdat_.save_.longs[main.AppData.SAVEL_MONEY]);
			Assert.Equal(held, host_.game_.apdat_.itemData_[1].num_);
			Assert.Equal(held == 1 ? SubForm.TYPE_SHOPPING_ITEMSELECT2 : SubForm.TYPE_DIALOG, Top().type_);
		}

		// 強化 > トレーニング: five balls hit as they cross the zone; the prizes come with OK.
		[Fact]
		public void TheLessonsPrizesAreGrantedOnOk()
		{
			Play("key OK", "key DOWN", "key OK", "key OK");
			for (int i = 0; i < 5; i++) Play("wait " + (i == 0 ? 22 : 42), "key OK");
			Play("wait 20");
			Assert.Equal(SubForm.TYPE_MINIGAME_RESULT, Top().type_);
			ItemData racket = host_.game_.apdat_.itemData_[0];
			int held = racket.num_;
			int points = host_.game_.udat_.researchPoint_[1];
			Play("key OK");
			Assert.Equal(held + 1, racket.num_);
			Assert.Equal(points + 50, host_.game_.udat_.researchPoint_[1]);
		}

		// ゲーム > 試合方針: the third policy chosen is kept and shown when it opens again.
		[Fact]
		public void AChosenMatchPolicyIsKept()
		{
			Play("key OK", "key UP", "key OK", "key DOWN", "key OK", "key DOWN", "key DOWN", "key OK");
			Assert.Equal(2, host_.game_.udat_.paramI_[game.UserData.PARAMI_MATCH_POLICY]);
			Play("key OK");
			Assert.Equal(SubForm.TYPE_MATCH_POLICY, Top().type_);
			Assert.Equal(2, Top().select_);
		}
	}
}
