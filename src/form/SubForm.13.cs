namespace form
{
	using bririlin.unity.ui;

	// Tournaments, awards, parade
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		public static int[] ANIME_AWARDS_CEREMONEY;

		private bool Update1_4()
		{
			return Update1_5();
		}

		private void Update2_4()
		{
			Update2_5();
		}

		private void _draw2_4(Graphics g)
		{
			_draw2_5(g);
		}

		public void Draw_awardsCeremoney(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_parade(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_paradeWindow_back(Graphics g)
		{
			// Only its own screen has this back layer.
			if (type_ != TYPE_PARADE) return;
			throw new System.NotImplementedException();
		}

		public void Draw_tournamentGradeApprovalFirst(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_tournamentList(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_tournamentP25InfoTournament(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_tournamentP2Info(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Update_parade()
		{
			throw new System.NotImplementedException();
		}

		public void Update_tournamentP25InfoTournament()
		{
			throw new System.NotImplementedException();
		}
	}
}
