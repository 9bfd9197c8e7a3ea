namespace data
{
	public class TournamentData
	{
		public int joinCost_;
		public int[] matchEnemy_;
		public int matchForm_;
		public string name_;
		public int rank_;
		public string schedule_;
		public int state_;
		public static string[][] TOURNAMENTMATCHFORM_JOIN_STR;
		public int userWinNum_;
		public int victoryNum_;

		public void ChangeState(int p1)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_tournamentIcon_18_18(bririlin.unity.ui.Graphics g, int p1, int p2)
		{
			throw new System.NotImplementedException();
		}

		public static void RemoveNew(int p1)
		{
			throw new System.NotImplementedException();
		}
	}
}
