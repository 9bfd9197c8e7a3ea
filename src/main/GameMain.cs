namespace main
{
	/// <summary>
	/// The start: the host creates it, calls Start() once and Update() once a frame, and hands
	/// in the input of each frame.
	/// </summary>
	public class GameMain : UnityEngine.MonoBehaviour
	{
		public void Start()
		{
			throw new System.NotImplementedException();
		}

		public void Update()
		{
			throw new System.NotImplementedException();
		}

		// Input for the next frame: a pad key (C.PAD_*), a soft key, a touch, a typed text.
		public void PressKey(int pad)
		{
			throw new System.NotImplementedException();
		}

		public void PressSoftKey(int n)
		{
			throw new System.NotImplementedException();
		}

		public void Touch(int x, int y)
		{
			throw new System.NotImplementedException();
		}

		public void EnterText(string text)
		{
			throw new System.NotImplementedException();
		}

		// The draws of the last frame.
		public bririlin.unity.ui.Graphics GetGraphics()
		{
			throw new System.NotImplementedException();
		}
	}
}
