using data;
using form;
using Xunit;

namespace tests
{
	// Facilities: strengthen, build on a vacant lot, demolish, driven as run/ does; what a built one
	// earns and costs at the month's turn.
	public class FacilityTests : GameTest
	{
		private long Money()
		{
			return host_.game_.apdat_.save_.longs[main.AppData.SAVEL_MONEY];
		}

		// A new club, then クラブ管理 > テナント: the strengthening list, its third row the shop.
		private void OpenTenants()
		{
			NewClub();
			Play("key OK", "key DOWN", "key DOWN", "key DOWN", "key DOWN", "key OK", "key DOWN", "key DOWN", "key DOWN", "key OK");
			Assert.Equal(SubForm.TYPE_TENANT_STRENGTH, Top().type_);
		}

		private TenantData Shop()
		{
			return host_.game_.apdat_.tenantData_[3];
		}

		[Fact]
		public void StrengtheningPaysItsCostAndRaisesItsLevel()
		{
			OpenTenants();
			Play("key DOWN", "key DOWN", "key OK", "key OK");
			Assert.Equal(SubForm.TYPE_TENANT_LVUP, Top().type_);
			Assert.Equal(3000 - 500, Money());
			Play("wait 60", "key OK");
			Assert.Equal(SubForm.TYPE_TENANT_STRENGTH, Top().type_);
			Assert.Equal(2, Shop().lv_);
			Assert.Equal(1000, Shop().GetStrengthCost());
		}

		[Fact]
		public void AtTheMaximumLevelItCannotBeRaised()
		{
			OpenTenants();
			Shop().lv_ = TenantData.LV_MAX;
			Play("key DOWN", "key DOWN", "key OK", "key OK");
			Assert.Equal(SubForm.TYPE_TENANT_STRENGTH, Top().type_);
			Assert.Equal(TenantData.LV_MAX, Shop().lv_);
			Assert.Equal(3000, Money());
		}

		[Fact]
		public void WithTooLittleMoneyNothingChanges()
		{
			OpenTenants();
			host_.game_.apdat_.save_.longs[main.AppData.SAVEL_MONEY] = 499;
			Play("key DOWN", "key DOWN");
			// The list draws the shop's cost in the warning colour.
			Assert.Contains(host_.game_.GetGraphics().calls_, c => c.text_ == "500万円" && c.color_ == main.AppData.COLOR_STR_RED);
			Play("key OK", "key OK");
			Assert.Equal(SubForm.TYPE_TENANT_STRENGTH2, Top().type_);
			Assert.Equal(1, Shop().lv_);
			Assert.Equal(499, Money());
		}

		[Fact]
		public void BuildingOnAVacantLotPutsTheFacilityThere()
		{
			OpenTenants();
			// The grounds, lot 2: what can be built there, the shop second.
			Play("soft 1", "key RIGHT", "key OK", "key DOWN", "key OK", "key OK");
			game.Tenant lot = host_.game_.udat_.tenants_[1];
			Assert.True(lot.IsEnable());
			Assert.Equal(Shop().id_, lot.tenantDataId_);
			Assert.Equal(3000 - 500, Money());
			// The first of its kind: the event, and the shop is no longer new.
			Assert.Equal(SubForm.TYPE_TENANT_INITBUILD, Top().type_);
			Assert.False(Shop().IsNew());
			Play("wait 35", "key OK", "wait 1");
			Assert.Equal(SubForm.TYPE_TENANT_INFO, Top().type_);
		}

		[Fact]
		public void DemolishingFreesTheLot()
		{
			OpenTenants();
			game.Tenant lot = host_.game_.udat_.tenants_[0];
			lot.BuildTenant(Shop().id_);
			lot.ChangeState(1);
			Play("soft 1", "key OK");
			Assert.Equal(SubForm.TYPE_TENANT_DESTRUCT, Top().type_);
			Play("key OK");
			Assert.False(lot.IsEnable());
			Assert.Equal(-1, lot.tenantDataId_);
			Assert.Equal(SubForm.TYPE_TENANT_INFO, Top().type_);
		}

		// The removal screen and the first-build event, given a vacant lot, draw it as 空き地.
		[Fact]
		public void AVacantLotIsDrawnOnTheRemovalScreenAndTheFirstBuildEvent()
		{
			NewClub();
			SubForm destruct = new SubForm(SubForm.TYPE_TENANT_DESTRUCT) { tenantDataId_ = -1, tenant_ = host_.game_.udat_.tenants_[0] };
			MyFormBase.formMan_.Push(destruct);
			Play("wait 1");
			Assert.Contains("\"空き地を撤去しますか\"", Screen());
			MyFormBase.formMan_.Remove(destruct);
			MyFormBase.formMan_.Push(new SubForm(SubForm.TYPE_TENANT_INITBUILD));
			Play("wait 35");
			Assert.Contains("\"初の空き地が誕生\"", Screen());
		}

		[Fact]
		public void AMonthsTurnAddsABuiltFacilitysEarningsAndPointsAndPaysItsUpkeep()
		{
			NewClub();
			game.UserData udat = host_.game_.udat_;
			game.Tenant lot = udat.tenants_[1];
			lot.BuildTenant(4);
			lot.ChangeState(1);
			long money = Money() + udat.GetMemberIncome();
			int points = udat.researchPoint_[0];
			while (host_.game_.apdat_.save_.ints[main.AppData.SAVEI_MONTH] == 3) host_.Frames(1);
			// The cafe at level 1: 30万円 earned, 4.5万円 upkeep (4 paid), 5 points of kind 0; the
			// court, on no lot, 10 more.
			Assert.Equal(money + 30 - 4, Money());
			Assert.Equal(points + 5 + 10, udat.researchPoint_[0]);
			Assert.Equal(30, udat.getRecordInfo(game.UserData.RECORD_TENANT, 0, true));
			Assert.Equal(4, udat.getRecordInfo(game.UserData.RECORD_TENANT, 0, false));
		}
	}
}
