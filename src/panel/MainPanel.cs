namespace panel
{
	public class MainPanel
	{
		public MainPanel(string p1, string p2, int p3)
		{
			throw new System.NotImplementedException();
		}

		public void Show(form.GameCanvas p1, System.Action p2)
		{
			throw new System.NotImplementedException();
		}
	}
}
