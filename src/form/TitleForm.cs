using bririlin.unity.ui;

namespace form
{
	// The title: a new game opens the new-game screen, whose end starts the club.
	public class TitleForm : MyFormBase
	{
		public string newGameName_ = "スマッシュＴＣ";
		public string newManagerName_ = "山田太郎";
		private SubForm newGame_;
		// 0 new game, 1 continue (offered once a club has been saved).
		private int select_;
		// 万円
		private const long START_MONEY = 3000;

		public TitleForm() : base(main.AppData.FORMID_TITLE)
		{
		}

		public override bool Update()
		{
			if (newGame_ != null)
			{
				// The new-game screen has closed: result_ 0 when it was finished, not backed out of.
				bool finished = newGame_.result_ == 0;
				newGame_ = null;
				if (finished)
				{
					NewGame();
					formMan_.ChangeCurrentForm(apdat_.frmGame_);
					return false;
				}
			}
			int slot = apdat_.sysSave_.ints[main.AppData.SYSSAVEI_CURRENT_SAVE];
			if (slot != 0 && (canvas_.CheckKeyRepeat(kfw.C.PAD_UP) || canvas_.CheckKeyRepeat(kfw.C.PAD_DOWN))) select_ = 1 - select_;
			if (canvas_.CheckKeyPulse(kfw.C.PAD_OK) && select_ == 1)
			{
				apdat_.LoadGame(slot);
				formMan_.ChangeCurrentForm(apdat_.frmGame_);
				Push(new SubForm(SubForm.TYPE_CHANGE_BGM_MAIN));
				return false;
			}
			if (canvas_.CheckKeyPulse(kfw.C.PAD_OK))
			{
				newGame_ = new SubForm(SubForm.TYPE_NEWGAME2);
				return Push(newGame_);
			}
			return true;
		}

		// A new club: a fresh save with the club's name, the first date and the starting money.
		private void NewGame()
		{
			apdat_.NewClubData();
			apdat_.save_ = new bririlin.unity.util.Property(main.AppData.SAVEI_END, main.AppData.SAVEL_END, main.AppData.SAVES_END, main.AppData.SAVEB_END, main.AppData.SAVEP_END);
			main.AppData.currentSaveSlot_ = main.AppData.RSSYS_SAVE1;
			apdat_.save_.strs[main.AppData.SAVES_NAME] = newGameName_;
			apdat_.teamData_[0].name_ = newGameName_;
			apdat_.save_.ints[main.AppData.SAVEI_MONTH] = 3;
			apdat_.save_.longs[main.AppData.SAVEL_MONEY] = START_MONEY;
			apdat_.udat_.NewPeople();
			apdat_.udat_.NewTenants();
		}

		public override void Draw(Graphics g)
		{
			g.SetColor(Graphics.GetColorOfRGB(255, 255, 255));
			g.FillRect(0, 0, view_.GetGameWidth(), view_.GetGameHeight());
			g.SetColor(Graphics.GetColorOfRGB(0, 0, 0));
			g.DrawString(LT("(the title)"), 120, 80, 2);
			if (apdat_.sysSave_.ints[main.AppData.SYSSAVEI_CURRENT_SAVE] != 0)
			{
				g.DrawRect(70, 158 + select_ * 20, 100, 16);
				g.DrawString(LT("つづきから"), 120, 180, 2);
			}
			g.DrawString(LT("はじめから"), 120, 160, 2);
		}
	}
}
