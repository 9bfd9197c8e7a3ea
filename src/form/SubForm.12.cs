namespace form
{
	using bririlin.unity.ui;

	// Facilities
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		public static int[] TLUP_ANIME_TIME;

		private bool Update1_3()
		{
			return Update1_4();
		}

		private void Update2_3()
		{
			Update2_4();
		}

		private void _draw2_3(Graphics g)
		{
			_draw2_4(g);
		}

		public void Draw_maphcipWindow(Graphics g, int p1, int p2, int p3, int p4, int p5, int p6, data.TenantData p7)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_newMark(Graphics g, int p1, int p2, int p3)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_storeIncomeGraph(Graphics g, int p1)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_storePopularBar(Graphics g, int p1)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_tenantInfo(Graphics g, game.Tenant p1)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_tenantVac(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_upParam(Graphics g, int p1, int p2, int p3, int p4)
		{
			throw new System.NotImplementedException();
		}

		public int[] GetMeterParam(int p1)
		{
			throw new System.NotImplementedException();
		}
	}
}
