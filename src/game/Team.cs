namespace game
{
	public class Team
	{
		public game.TeamAI ai_;
		public game.Team enemyTeam_;
	}
}
