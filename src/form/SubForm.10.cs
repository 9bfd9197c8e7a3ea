namespace form
{
	using bririlin.unity.ui;

	// Talk and events, options, manual, newsletter, fades
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		public static int[] SCENE_CHANGE_ONETIME;
		public static int[] SCENE_CHANGE_WAIT;
		public static int[] SCENE_IMG_DIV_X;
		public static int[] SCENE_IMG_DIV_Y;

		private bool Update1_1()
		{
			return Update1_2();
		}

		private void Update2_1()
		{
			Update2_2();
		}

		private void _draw2_1(Graphics g)
		{
			_draw2_2(g);
		}

		public void Draw_dottedLine(Graphics g, int p1, int p2, int p3, int p4)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_event(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_eventDataYorokobi(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_fadeOutImg(Graphics g, int p1, int p2, int p3, int p4, bool p5)
		{
			throw new System.NotImplementedException();
		}

		public void DrawConfig_jp(Graphics g)
		{
			throw new System.NotImplementedException();
		}
	}
}
