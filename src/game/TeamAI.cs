namespace game
{
	public class TeamAI
	{
		// The side's court, one part.
		public game.AI_CoatParts coatParts_ = new game.AI_CoatParts();

		public game.AI_CoatParts GetTopEvaCoatParts()
		{
			return coatParts_;
		}

		// After a player's shot: the type it hit before rates up when this ball came back at most
		// as strong as it went (rebound up to 1), down otherwise.
		public void Update_evaShot(game.Player player)
		{
			coatParts_.evaShot_[player.paramI_[12]] += player.paramF_[1] <= 1f ? 1 : -1;
		}
	}
}
