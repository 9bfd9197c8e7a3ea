using bririlin.unity.ui;

namespace form
{
	// The title: a new game opens the new-game screen, whose end starts the club.
	public class TitleForm : MyFormBase
	{
		public string newGameName_ = "スマッシュＴＣ";
		public string newManagerName_ = "山田太郎";
		private SubForm newGame_;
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
			apdat_.save_ = new bririlin.unity.util.Property(main.AppData.SAVEI_END, main.AppData.SAVEL_END, main.AppData.SAVES_END, main.AppData.SAVEB_END);
			apdat_.save_.strs[main.AppData.SAVES_NAME] = newGameName_;
			apdat_.teamData_[0].name_ = newGameName_;
			apdat_.save_.ints[main.AppData.SAVEI_YEAR] = 1;
			apdat_.save_.ints[main.AppData.SAVEI_MONTH] = 3;
			apdat_.save_.longs[main.AppData.SAVEL_MONEY] = START_MONEY;
		}

		public override void Draw(Graphics g)
		{
			g.SetColor(Graphics.GetColorOfRGB(255, 255, 255));
			g.FillRect(0, 0, view_.GetGameWidth(), view_.GetGameHeight());
			g.SetColor(Graphics.GetColorOfRGB(0, 0, 0));
			g.DrawString(LT("(the title)"), 120, 80, 2);
			g.DrawString(LT("はじめから"), 120, 160, 2);
		}
	}
}
