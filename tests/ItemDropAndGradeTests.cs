/*
 * Builds bare UserData objects around a hand-made item table, with no host or screen, and checks
 * the drop choice directly: getDropItem on a Vector, GetItemFromRank over rank pools,
 * GetPlayerDismissalItem from popularity, and GetTournamentGradeRate from one paramI_ slot. Items
 * carry only a rank and a drop weight, so zero weights leave a single possible pick in these
 * cases.
 */
using data;
using game;
using Xunit;

namespace tests
{
	// UserData's item drop (getDropItem, GetItemFromRank, GetPlayerDismissalItem) and grade rate.
	public class ItemDropAndGradeTests
	{
		private static ItemData Item(int rank, int weight)
		{
			ItemData item = new ItemData();
			item.rankKickTarget_ = rank;
			item.dropRateValue_ = weight;
			return item;
		}

		private static UserData User(params ItemData[] items)
		{
			// The UserData gets its own AppData holding the given items, and GetItemFromRank and
			// GetPlayerDismissalItem read the table from there.
			UserData udat = new UserData();
			udat.apdat_ = new main.AppData();
			udat.apdat_.itemData_ = items;
			return udat;
		}

		private static java.util.Vector List(params ItemData[] items)
		{
			java.util.Vector list = new java.util.Vector();
			foreach (ItemData item in items) list.AddElement(item);
			return list;
		}

		[Fact]
		public void DropFromAnEmptyListIsNothing()
		{
			Assert.Null(User().getDropItem(List()));
		}

		[Fact]
		public void DropWithAllWeightsZeroIsTheFirst()
		{
			ItemData first = Item(1, 0);
			Assert.Same(first, User().getDropItem(List(first, Item(1, 0))));
		}

		[Fact]
		public void DropLandsOnTheOnlyWeightedItem()
		{
			ItemData second = Item(1, 5);
			// Twenty repeated draws guard against a single lucky pick.
			for (int i = 0; i < 20; i++) Assert.Same(second, User().getDropItem(List(Item(1, 0), second)));
		}

		[Fact]
		public void RankPoolsAreTriedInOrder()
		{
			ItemData none = Item(-1, 10), b = Item(1, 10), c = Item(3, 0), d = Item(4, 5);
			UserData udat = User(none, b, c, d);
			// Rank 3: ranks 1..3 hold b and c; c weighs nothing.
			Assert.Same(b, udat.GetItemFromRank(3));
			// Rank 0: nothing at rank 0 or below, so the pool up to rank 1 gives b.
			Assert.Same(b, udat.GetItemFromRank(0));
			// Rank -5: all three pools are empty.
			Assert.Null(udat.GetItemFromRank(-5));
		}

		[Fact]
		public void PopularityGivesTheRankFromOneToTen()
		{
			ItemData r1 = Item(1, 0), r3 = Item(3, 5), r10 = Item(10, 5);
			UserData udat = User(r1, r3, r10);
			PlayerData pd = new PlayerData();
			pd.popular_ = 95;
			Assert.Same(r3, udat.GetPlayerDismissalItem(pd));
			pd.popular_ = 0;
			Assert.Same(r1, udat.GetPlayerDismissalItem(pd));
			pd.popular_ = 400;
			Assert.Same(r10, udat.GetPlayerDismissalItem(pd));
		}

		[Theory]
		[InlineData(6, 100)]
		[InlineData(4, 50)]
		[InlineData(3, 25)]
		[InlineData(1, 10)]
		public void GradeRateFallsWithTheGap(int tournamentRank, int rate)
		{
			UserData udat = User();
			// With paramI_ slot 24 at 5, tournament ranks 6, 4, 3 and 1 give rates 100, 50, 25 and
			// 10.
			udat.paramI_[24] = 5;
			TournamentData td = new TournamentData();
			td.rank_ = tournamentRank;
			Assert.Equal(rate, udat.GetTournamentGradeRate(td));
		}
	}
}
