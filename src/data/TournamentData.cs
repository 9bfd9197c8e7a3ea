namespace data
{
	public class TournamentData
	{
		public int joinCost_;
		public int[] matchEnemy_;
		public int matchForm_;
		// The month it is held, from 0 as SAVEI_MONTH; schedule_ is its text.
		public int month_;
		public string name_;
		public int rank_;
		public string schedule_;
		// 0 closed, 1 open and new, 2 open.
		public int state_;
		// The entry slots' labels by match form: singles, doubles, team (singles, doubles, singles).
		public static string[][] TOURNAMENTMATCHFORM_JOIN_STR = {
			new string[] { "S" }, new string[] { "D", "D" }, new string[] { "S1", "D", "D", "S2" } };
		// The club's won matches and won tournaments (trophies) in it.
		public int userWinNum_;
		public int victoryNum_;

		public void ChangeState(int state)
		{
			state_ = state;
		}

		// Its grade's icon.
		public void Draw_tournamentIcon_18_18(bririlin.unity.ui.Graphics g, int x, int y)
		{
			form.SubForm.Draw_icon(g, x + 1, y + 1, form.SubForm.ICON_RANK, rank_);
		}

		// The open tournaments of the match form lose their new mark.
		public static void RemoveNew(int matchForm)
		{
			TournamentData[] tournaments = form.MyFormBase.apdat_.tournamentData_;
			for (int i = 0; i < tournaments.Length; i++)
			{
				if (tournaments[i].matchForm_ == matchForm && tournaments[i].state_ == 1) tournaments[i].ChangeState(2);
			}
		}
	}
}
