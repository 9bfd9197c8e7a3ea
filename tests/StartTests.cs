/*
 * Drives the game through the test host from a new club onward, then checks the form stack, the
 * save arrays and the drawn screen text after key, soft-key and wait commands. Each test makes its
 * own club with NewClub, and the last test replaces host_ so that it can begin a second game from
 * the start.
 */
using form;
using run;
using Xunit;

namespace tests
{
	// The start: boot, title, new game, the club screen, menus and dialogs, driven as run/ does.
	public class StartTests : GameTest
	{
		[Fact]
		public void ANewClubOpensTheClubScreenWithItsName()
		{
			NewClub("東京ＴＣ");
			Assert.Same(host_.game_.apdat_.frmGame_, MyFormBase.formMan_.GetTopForm());
			Assert.Equal("東京ＴＣ", host_.game_.apdat_.save_.strs[main.AppData.SAVES_NAME]);
			Assert.Equal("東京ＴＣ", host_.game_.apdat_.teamData_[0].name_);
			Assert.Contains("\"東京ＴＣ\"", Screen());
		}

		[Fact]
		public void AMenuRowOpensItsSubMenuAndBackReturns()
		{
			NewClub("東京ＴＣ");
			Play("key OK");
			Assert.Equal(SubForm.TYPE_MAIN_MENU, Top().type_);
			Play("key DOWN", "key OK");
			Assert.Equal(SubForm.TYPE_STREN_MENU, Top().type_);
			Assert.Contains("\"クラブ活動管理\"", Screen());
			// Soft key 2 backs out one level each time: from the sub-menu to the main menu, then
			// to the club screen.
			Play("soft 2");
			Assert.Equal(SubForm.TYPE_MAIN_MENU, Top().type_);
			Play("soft 2");
			Assert.Same(host_.game_.apdat_.frmGame_, MyFormBase.formMan_.GetTopForm());
		}

		[Fact]
		public void ADialogHandsBackTheChosenButton()
		{
			NewClub("東京ＴＣ");
			SubForm dialog = new SubForm(SubForm.TYPE_MAIN_MENU).MakeDialog("よろしいですか", SubForm.BUTTONSTR_HAI_IIE);
			MyFormBase.formMan_.Push(dialog);
			Play("wait 1");
			Assert.Contains("\"いいえ\"", Screen());
			Play("key RIGHT", "key OK");
			// RIGHT moves the cursor from the first button to the second, so result_ is 1, and the
			// chosen button also closes the dialog.
			Assert.Equal(1, dialog.result_);
			Assert.Same(host_.game_.apdat_.frmGame_, MyFormBase.formMan_.GetTopForm());
		}

		[Fact]
		public void AClubNameIsCutToThePanelWidthAndAnEmptyOneKeepsTheLast()
		{
			NewClub("あいうえおかきくけこ");
			// A ten-character name comes back as its first seven characters.
			Assert.Equal("あいうえおかき", host_.game_.apdat_.save_.strs[main.AppData.SAVES_NAME]);
			// A new Host over the same output starts the program again, so the second NewClub goes
			// through a new game of its own.
			host_ = new Host(out_);
			NewClub("");
			// An empty entry falls back to the title form's newGameName_, which the next line
			// requires to be non-empty.
			Assert.Equal(host_.game_.apdat_.frmTitle_.newGameName_, host_.game_.apdat_.save_.strs[main.AppData.SAVES_NAME]);
			Assert.NotEqual("", host_.game_.apdat_.save_.strs[main.AppData.SAVES_NAME]);
		}
	}
}
