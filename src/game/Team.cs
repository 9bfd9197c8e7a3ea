namespace game
{
	// A side of a match.
	public class Team
	{
		public game.TeamAI ai_ = new game.TeamAI();
		public game.Team enemyTeam_;
		// Its players (Player); in doubles the first plays at the net.
		public java.util.Vector playerList_ = new java.util.Vector();
		// Its match policy, 0 to 3 (UserData.PARAMI_MATCH_POLICY for the club).
		public int tactics_;
	}
}
