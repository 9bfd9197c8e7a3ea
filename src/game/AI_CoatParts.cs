namespace game
{
	public class AI_CoatParts
	{
		public int GetTopEvaShotId()
		{
			throw new System.NotImplementedException();
		}
	}
}
