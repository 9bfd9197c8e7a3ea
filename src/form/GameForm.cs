using bririlin.unity.ui;
using main;

namespace form
{
	// The club screen: the club's name, date and money; OK opens the main menu.
	public class GameForm : MyFormBase
	{
		public GameForm() : base(AppData.FORMID_TENNIS)
		{
		}

		public override bool Update()
		{
			SubForm.Update_joinTournament();
			if (canvas_.CheckKeyPulse(kfw.C.PAD_OK)) return Push(new SubForm(SubForm.TYPE_MAIN_MENU));
			SubForm.Update_calendar();
			return true;
		}

		public override void Draw(Graphics g)
		{
			int[] ints = apdat_.save_.ints;
			g.SetColor(Graphics.GetColorOfRGB(0, 0, 0));
			g.DrawString(apdat_.save_.strs[AppData.SAVES_NAME], 4, 2);
			g.DrawString(LT("<0>年目 <1>月 <2>週", (ints[AppData.SAVEI_YEAR] + 1) + "\t" + (ints[AppData.SAVEI_MONTH] + 1) + "\t" + (ints[AppData.SAVEI_WEEK] + 1)), 236, 2, 4);
			g.DrawString(YEN(LT("万円"), apdat_.save_.longs[AppData.SAVEL_MONEY]), 236, 18, 4);
			SubForm.Draw_calendar(g);
		}

		public void Start_coatOpenEff(int p1, int p2)
		{
			throw new System.NotImplementedException();
		}
	}
}
