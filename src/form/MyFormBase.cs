using bririlin.unity.ui;

namespace form
{
	/// <summary>
	/// Base of the game's forms: the shared AppData, input canvas, form stack and view, the form
	/// stack calls, texts and font sizes.
	/// </summary>
	public class MyFormBase : bririlin.unity.form.FormBase
	{
		public static main.AppData apdat_;
		public static GameCanvas canvas_;
		public static FormManager formMan_;
		public static surface.GameView view_;

		private static java.util.Vector fontSizes_ = new java.util.Vector();

		public MyFormBase(int id) : base(id)
		{
		}

		// One frame of the form while it is on top; false once it has left.
		public virtual bool Update()
		{
			return true;
		}

		public virtual void Draw(Graphics g)
		{
		}

		public bool Push(SubForm form)
		{
			formMan_.Push(form);
			return true;
		}

		// Removes this form, wherever it stands in the stack; when it was an event's, the next one
		// waiting is shown.
		public bool Pop()
		{
			formMan_.Remove(this);
			apdat_.NextEvent(this);
			return true;
		}

		// The text in the language in use; no table holds other languages, so it is the text itself.
		public static string LT(string text)
		{
			return text;
		}

		// The text with <0>, <1>, ... filled from the tab-separated args.
		public static string LT(string text, object args)
		{
			string[] arg = ("" + args).Split('\t');
			string str = LT(text);
			for (int i = 0; i < arg.Length; i++) str = str.Replace("<" + i + ">", arg[i]);
			return str;
		}

		// An amount with thousands commas before its unit, e.g. "1,200万円".
		public static string YEN(string unit, long value)
		{
			return value.ToString("#,0") + unit;
		}

		public static bool Jp()
		{
			return bririlin.unity.util.Language.GetLanguageCode() == "ja";
		}

		public static bool En()
		{
			return bririlin.unity.util.Language.GetLanguageCode() == "en";
		}

		public static void PushFontSize(Graphics g, int size)
		{
			fontSizes_.Add(g.GetFontSize());
			g.SetFontSize(size);
		}

		public static void BackFontSize(Graphics g)
		{
			int last = fontSizes_.Size() - 1;
			g.SetFontSize((int)fontSizes_.ElementAt(last));
			fontSizes_.RemoveElementAt(last);
		}
	}
}
