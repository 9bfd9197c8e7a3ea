using bririlin.unity.ui;
using main;

namespace form
{
	// The club screen: the club's name, date and money; OK opens the main menu.
	public class GameForm : MyFormBase
	{
		// Frames the court-open message stays, and the court it tells of.
		private const int COAT_OPEN_EFF_TIME = 60;
		private int coatOpenEff_;
		private int coatOpenLv_;

		public GameForm() : base(AppData.FORMID_TENNIS)
		{
		}

		public override bool Update()
		{
			SubForm.Update_joinTournament();
			if (coatOpenEff_ > 0) coatOpenEff_--;
			if (canvas_.CheckKeyPulse(kfw.C.PAD_OK)) return Push(new SubForm(SubForm.TYPE_MAIN_MENU));
			if (bririlin.common.cfg.Config.DEBUG_CMD && apdat_.IsPushSoftLabel(AppData.SOFT_DEBUG))
			{
				formMan_.Push(new DebugForm());
				return true;
			}
			SubForm.Update_calendar();
			apdat_.udat_.Update_coachPos();
			game.ClubManager cm = game.ClubManager.GetInstance();
			for (int i = 0; i < cm.tAreaList_.Size(); i++) cm.tAreaList_.ElementAt(i).Update_practice(cm.playerList_);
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
			game.ClubManager cm = game.ClubManager.GetInstance();
			for (int i = 0; i < cm.tAreaList_.Size(); i++) cm.tAreaList_.ElementAt(i).Draw_practice(g, cm.playerList_);
			if (coatOpenEff_ > 0)
			{
				g.SetColor(Graphics.GetColorOfRGB(0, 0, 0));
				g.DrawString(LT("コート<0>がオープンしました", "" + (coatOpenLv_ + 1)), 120, 100, 2);
			}
		}

		// Court lv (the new site level) has opened: the club screen tells of it for a while.
		// kind is 0 at the one caller.
		public void Start_coatOpenEff(int lv, int kind)
		{
			coatOpenLv_ = lv;
			coatOpenEff_ = COAT_OPEN_EFF_TIME;
		}
	}
}
