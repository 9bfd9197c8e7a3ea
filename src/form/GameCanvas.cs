namespace form
{
	public class GameCanvas
	{
		public bool CheckKeyPulse(int p1)
		{
			throw new System.NotImplementedException();
		}

		public bool CheckKeyRepeat(int p1)
		{
			throw new System.NotImplementedException();
		}

		public bool CheckKeyState(int p1)
		{
			throw new System.NotImplementedException();
		}
	}
}
