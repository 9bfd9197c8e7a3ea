using bririlin.unity.ui;

namespace form
{
	// The debug menu, opened from the club screen only under Config.DEBUG_CMD: the three modes
	// of UserData.OpenGameElement.
	public class DebugForm : MyFormBase
	{
		private static readonly string[] MODE_NAME = { "全て開放", "開放＋資金・ポイント", "開放＋コート・施設" };
		private int select_;

		public DebugForm() : base(main.AppData.FORMID_DEBUG)
		{
		}

		// The test ball (shot pattern 5): its shot type, 1 to start it at the net, 1 for a random
		// landing in the area, its power.
		public static int ch_testBall_ballType_ = 0;
		public static int ch_testBall_chPos_ = 0;
		public static int ch_testBall_fallPosRandom = 1;
		public static int ch_testBall_param_ = 500;

		// UP and DOWN choose a mode; OK runs it and closes the menu.
		public override bool Update()
		{
			int num = MODE_NAME.Length;
			if (canvas_.CheckKeyRepeat(kfw.C.PAD_UP)) select_ = (select_ - 1 + num) % num;
			if (canvas_.CheckKeyRepeat(kfw.C.PAD_DOWN)) select_ = (select_ + 1) % num;
			if (canvas_.CheckKeyPulse(kfw.C.PAD_OK))
			{
				apdat_.udat_.OpenGameElement(select_);
				return Pop();
			}
			if (apdat_.IsPushSoftLabel(2)) return Pop();
			return true;
		}

		public override void Draw(Graphics g)
		{
			apdat_.DrawWindow(g, 200, 100, 0, LT("デバッグ"));
			for (int i = 0; i < MODE_NAME.Length; i++)
			{
				g.SetColor(i == select_ ? SubForm.SC_WINDOW_SELECT : SubForm.SC_WINDOW_WHITE);
				g.FillRect(30, 96 + i * 24, 180, 20);
				g.SetColor(SubForm.SC_WINDOW_BLACK);
				g.DrawString(LT(MODE_NAME[i]), 120, 99 + i * 24, 2);
			}
		}
	}
}
