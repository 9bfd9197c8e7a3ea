using System.IO;
using form;
using run;

namespace tests
{
	// What the tests that drive the game as run/ does share: the host, its output, commands, the screen.
	public abstract class GameTest
	{
		protected StringWriter out_ = new StringWriter();
		protected Host host_;

		protected GameTest()
		{
			host_ = new Host(out_);
		}

		protected void Play(params string[] commands)
		{
			foreach (string command in commands) host_.Command(command);
		}

		// The screen as "show" prints it.
		protected string Screen()
		{
			out_.GetStringBuilder().Clear();
			host_.Command("show");
			return out_.ToString();
		}

		protected SubForm Top()
		{
			return MyFormBase.formMan_.GetTopForm() as SubForm;
		}

		protected main.AppData Apdat()
		{
			return host_.game_.apdat_;
		}

		protected game.UserData Udat()
		{
			return host_.game_.udat_;
		}

		// Boot, title, the new-game screen with a typed club name, its start, the club screen.
		protected void NewClub(string name = "東京ＴＣ")
		{
			Play("wait 1", "key OK", "key OK", "text " + name, "key RIGHT", "key RIGHT", "key OK", "key OK", "wait 2");
		}
	}
}
