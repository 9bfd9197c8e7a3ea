namespace form
{
	/// <summary>
	/// The keys of the frame, as the host hands them in: a key given for a frame counts as pressed,
	/// repeated and held in that frame.
	/// </summary>
	public class GameCanvas
	{
		public int keys_;
		public int softKey_ = -1;

		public bool CheckKeyPulse(int key)
		{
			return (keys_ & key) != 0;
		}

		public bool CheckKeyRepeat(int key)
		{
			return (keys_ & key) != 0;
		}

		public bool CheckKeyState(int key)
		{
			return (keys_ & key) != 0;
		}
	}
}
