namespace game
{
	public class TeamAI
	{
		public game.AI_CoatParts GetTopEvaCoatParts()
		{
			throw new System.NotImplementedException();
		}

		public void Update_evaShot(game.Player p1)
		{
			throw new System.NotImplementedException();
		}
	}
}
