// Stand-in for the host program (Unity): creates the start class, calls Start() once and Update() once a frame, hands in the input it is given and prints the screen.
using System;
using System.Globalization;
using System.IO;
using bririlin.unity.ui;

namespace run
{
	public class Host
	{
		public main.GameMain game_ = new main.GameMain();
		private TextWriter out_;

		public Host(TextWriter output)
		{
			out_ = output;
			game_.Start();
		}

		// One command of the input file; a key, soft key or touch is handed in for one frame.
		public void Command(string line)
		{
			string[] words = line.Trim().Split(' ', 2);
			string arg = words.Length > 1 ? words[1] : "";
			switch (words[0])
			{
				case "": case "#": break;
				case "key": game_.PressKey(KeyCode(arg)); Frames(1); break;
				case "soft": game_.PressSoftKey(int.Parse(arg)); Frames(1); break;
				case "touch":
					string[] xy = arg.Split(' ');
					game_.Touch(int.Parse(xy[0]), int.Parse(xy[1]));
					Frames(1);
					break;
				case "text": game_.EnterText(arg); break;
				case "wait": Frames(int.Parse(arg)); break;
				case "show": Show(line); break;
				default: throw new ArgumentException("unknown command: " + line);
			}
		}

		public void Frames(int n)
		{
			for (int i = 0; i < n; i++) game_.Update();
		}

		public static int KeyCode(string name)
		{
			switch (name)
			{
				case "LEFT": return 0x10000;
				case "UP": return 0x20000;
				case "RIGHT": return 0x40000;
				case "DOWN": return 0x80000;
				case "OK": return 0x100000;
				// The debug fast-forward, CheckKeyState(64); it acts only under PROGRAM_DEBUG_CMD.
				case "FAST": return 64;
			}
			throw new ArgumentException("unknown key: " + name);
		}

		// Prints the last frame: one line for each string, rectangle, line, image and sprite drawn.
		public void Show(string title)
		{
			out_.WriteLine("== " + title);
			foreach (Graphics.Call c in game_.GetGraphics().calls_) out_.WriteLine("  " + Describe(c));
		}

		public static string Describe(Graphics.Call c)
		{
			string at = N(c.x_) + "," + N(c.y_);
			switch (c.kind_)
			{
				case Graphics.Kind.String: return "text  " + at + " \"" + c.text_ + "\"";
				case Graphics.Kind.Rect: return "rect  " + at + " " + N(c.w_) + "x" + N(c.h_) + " #" + c.color_.ToString("X8");
				case Graphics.Kind.FillRect: return "fill  " + at + " " + N(c.w_) + "x" + N(c.h_) + " #" + c.color_.ToString("X8");
				case Graphics.Kind.Line: return "line  " + at + " +" + N(c.w_) + "," + N(c.h_);
				case Graphics.Kind.Image: return "image " + at + " " + c.text_ + ".img[" + c.id_ + "]";
				default: return "seb   " + at + " " + c.text_ + ".seb[" + c.id_ + "] frame " + c.frame_;
			}
		}

		private static string N(float v)
		{
			return v.ToString("0.#", CultureInfo.InvariantCulture);
		}
	}
}
