namespace form
{
	using bririlin.unity.ui;

	// Calendar: reports, year-end review, celebrations
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		public static int[] ANIME_ELEVATIONOK_P2;
		public static int[] ANIME_GUEST_SATISFY_BONUS;
		public static int[] CLUBRANKUP_ANIME;
		public static int[] SPONSOR_DISCOVER_ANIME;

		private bool Update1_2()
		{
			return Update1_3();
		}

		private void Update2_2()
		{
			Update2_3();
		}

		private void _draw2_2(Graphics g)
		{
			_draw2_3(g);
		}

		public void AddEffectAnime(int p1, int p2, int p3, int p4, int p5)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_clearPoint(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void DrawEffect(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public bool Update_bonusFan()
		{
			throw new System.NotImplementedException();
		}

		public void Update_yearClubEva()
		{
			throw new System.NotImplementedException();
		}

		public void Update_yearClubEvaNewVer()
		{
			throw new System.NotImplementedException();
		}

		public void Update_yearCoachEva()
		{
			throw new System.NotImplementedException();
		}

		public void Update_yearSponsorIncome()
		{
			throw new System.NotImplementedException();
		}
	}
}
