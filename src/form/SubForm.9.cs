namespace form
{
	using bririlin.unity.ui;

	// Entry points, windows, menus, dialogs and new game
	public partial class SubForm : MyFormBase, java.lang.JRunnable
	{
		public static int[] ANIME_NEWGAME_START;
		public string err_method;
		public int result_;
		public static int SC_WINDOW_SELECT;
		public static int SC_WINDOW_WHITE;
		public static int[] WIN_CHA;
		public static int WNDFLAG_BOX;

		public void _draw1_1(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void _draw4_3(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public SubForm(int p1)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_btmButton(Graphics g, int p1, int p2, string p3, int p4, bool p5)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_btmCursor(Graphics g, int p1, int p2, int p3)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_btmMsg(Graphics g, string p1, int p2)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_btmMsg_touch(Graphics g, string p1, int p2, int p3, bool p4, bool p5, int p6)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_btmMsg_touch(Graphics g, string p1, int p2, int p3, int p4)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_btmMsg_touchOne(Graphics g, string p1, int p2, bool p3, int p4, int p5, int p6, bool p7)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_btmMsg_touchOne(Graphics g, string p1, int p2, bool p3, int p4, int p5, int p6)
		{
			throw new System.NotImplementedException();
		}

		public static void Draw_icon(Graphics g, int p1, int p2, int p3, int p4)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_iconBackCommon(Graphics g, int p1, int p2)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_newGame2(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_newGameCreate(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_titleBarArrow(Graphics g, int p1, int p2)
		{
			throw new System.NotImplementedException();
		}

		public void Draw_windowChara(Graphics g, int p1, int p2, int p3, int p4, int p5, int p6)
		{
			throw new System.NotImplementedException();
		}

		public static void Draw_windowChara_sebF(Graphics g, int p1, int p2, int p3, int p4, int p5, int p6)
		{
			throw new System.NotImplementedException();
		}

		public void DrawFukidashi(Graphics g, string p1, int p2, int p3)
		{
			throw new System.NotImplementedException();
		}

		public void DrawFukidashi(Graphics g, string p1, int p2, int p3, int p4)
		{
			throw new System.NotImplementedException();
		}

		public void DrawMenu(Graphics g, int p1)
		{
			throw new System.NotImplementedException();
		}

		public void DrawMenu_btmInfo(Graphics g)
		{
			throw new System.NotImplementedException();
		}

		public void DrawWindow2(Graphics g, int p1, int p2, string p3, int p4, int p5, int p6, int p7, int p8, int p9)
		{
			throw new System.NotImplementedException();
		}

		public bool IsDrawWindow()
		{
			throw new System.NotImplementedException();
		}

		public bool IsMenu()
		{
			throw new System.NotImplementedException();
		}

		public form.SubForm MakeDialog(string p1, string p2)
		{
			throw new System.NotImplementedException();
		}

		public void OnFinishMethod_SetNewGameName()
		{
			throw new System.NotImplementedException();
		}

		public void SetWinCharaJamp(int p1, int p2, int p3, int p4)
		{
			throw new System.NotImplementedException();
		}

		public void SetWinCharaJumpTennis(int p1, int p2, int p3, int p4)
		{
			throw new System.NotImplementedException();
		}

		public void Update_newGameCreate()
		{
			throw new System.NotImplementedException();
		}
	}
}
