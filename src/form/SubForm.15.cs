namespace form
{
	using bririlin.unity.ui;

	// Sponsors, product development, shop, items, mini-game, edit, match policy
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		public static int[] ANIME_SPONSOR_DEVEL;
		public static int[] ANIME_SPONSOR_DEVEL_GETITEM;
		public static int[] ANIME_SPONSOR_DEVEL_JUMPTIME;
		public static int[] ANIME_SPONSOR_GET_FAVORABILITY;
		public static int[] SHOPID_ARY2;
		public static string[] SPONSOR_DEVELOP_RESULT_FUKIDASHI;
		public static double SPONSORNEGO_GPOS_BOARD_LEFTX;
		public static double SPONSORNEGO_GPOS_BOARD_RIGHTX;
		public static double SPONSORNEGO_GPOS_BOARD_Z;
		public static int[] SPONSORNEGO_KUSUDAMA_OPEN_ANIME;
		public static string[] SPONSORNEGO_PLAYERFUKIDASHI;
		public static string[][] SPONSORNEGO_SPONSOR_FUKIDASHI;
		public static int[] SPONSORNEGO_SPONSORJUMPPARAM;
		public int[] sponsorNegoScreenPos;

		private bool Update1_6()
		{
			return true;
		}

		private void Update2_6()
		{
		}

		private void _draw2_6(Graphics g)
		{
		}

		public void Draw_editWindow(Graphics g, bool p1)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_editWindow_back(Graphics g)
		{
			// Only its own screen has this back layer.
			if (type_ != TYPE_EDIT) return;
			throw new System.NotImplementedException();
		}

		public void Draw_infoItem(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_matchPolicy(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_miniGameWindow_back(Graphics g)
		{
			// Only its own screen has this back layer.
			if (type_ != TYPE_MINIGAME && type_ != TYPE_MINIGAME_RESULT) return;
			throw new System.NotImplementedException();
		}

		public void Draw_shoppingTop2(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_sponsorDevelopList(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_sponsorList2(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public int[] GetSponsorNegoScoreBoradRectData(int p1)
		{
			throw new System.NotImplementedException();
		}

		public void Init_sponsorDevelList(data.SponsorData p1)
		{
			throw new System.NotImplementedException();
		}

		public void NextProcessStep()
		{
			throw new System.NotImplementedException();
		}

		public void SetSponsorNegoScreenPos(bririlin.unity.m3d4.util3d.Vector3D p1, int[] p2)
		{
			throw new System.NotImplementedException();
		}

		public bool Update_edit()
		{
			throw new System.NotImplementedException();
		}

		public void Update_matchPolicy()
		{
			throw new System.NotImplementedException();
		}

		public void Update_shoppingItemSelect()
		{
			throw new System.NotImplementedException();
		}

		public bool Update_sponsorNego()
		{
			throw new System.NotImplementedException();
		}
	}
}
