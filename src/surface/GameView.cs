namespace surface
{
	public class GameView
	{
		public static void AddTouch(bririlin.unity.ui.Graphics g, int p1, int p2, int p3, object p4, int p5, int p6)
		{
			throw new System.NotImplementedException();
		}

		public static void AddTouch(int p1, int p2, bririlin.unity.surface.TouchOption p3)
		{
			throw new System.NotImplementedException();
		}

		public static void AddTouch(int p1, object p2)
		{
			throw new System.NotImplementedException();
		}

		public static void AddTouch(bririlin.unity.ui.Graphics g, int p1, int p2, int p3, object p4, int p5, int p6, bririlin.unity.surface.TouchOption p7)
		{
			throw new System.NotImplementedException();
		}

		public static void AddTouch(int p1)
		{
			throw new System.NotImplementedException();
		}

		public bool CheckFirstTouch(int p1)
		{
			throw new System.NotImplementedException();
		}

		public int GetGameHeight()
		{
			throw new System.NotImplementedException();
		}

		public int GetGameWidth()
		{
			throw new System.NotImplementedException();
		}

		public static surface.GameView GetInstance()
		{
			throw new System.NotImplementedException();
		}
	}
}
