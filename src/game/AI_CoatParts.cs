namespace game
{
	// A side's court as its AI rates it: how well each shot type has done there.
	public class AI_CoatParts
	{
		public int[] evaShot_ = new int[6];

		// The best rated shot type; the lower on a tie.
		public int GetTopEvaShotId()
		{
			int top = 0;
			for (int i = 1; i < evaShot_.Length; i++)
			{
				if (evaShot_[i] > evaShot_[top]) top = i;
			}
			return top;
		}
	}
}
