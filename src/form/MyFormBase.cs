namespace form
{
	public class MyFormBase : bririlin.unity.form.FormBase
	{
		public static main.AppData apdat_;
		public form.GameCanvas canvas_;
		public form.FormManager formMan_;
		public surface.GameView view_;

		public static void BackFontSize(bririlin.unity.ui.Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public static bool En()
		{
			throw new System.NotImplementedException();
		}

		public static bool Jp()
		{
			throw new System.NotImplementedException();
		}

		public static string LT(string p1)
		{
			throw new System.NotImplementedException();
		}

		public static string LT(string p1, object p2)
		{
			throw new System.NotImplementedException();
		}

		public bool Pop()
		{
			throw new System.NotImplementedException();
		}

		public bool Push(form.SubForm p1)
		{
			throw new System.NotImplementedException();
		}

		public static void PushFontSize(bririlin.unity.ui.Graphics g, int p1)
		{
			throw new System.NotImplementedException();
		}

		public static string YEN(string p1, long p2)
		{
			throw new System.NotImplementedException();
		}
	}
}
