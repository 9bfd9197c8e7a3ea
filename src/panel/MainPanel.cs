namespace panel
{
	/// <summary>
	/// The text input panel: shown with a title, a starting text and a width limit (in half-width
	/// characters, a full-width one counting two); the text that the host hands in finishes it.
	/// </summary>
	public class MainPanel
	{
		// The panel waiting for its text, if any.
		public static MainPanel shown_;

		public string text_;
		public int maxWidth_;
		private System.Action onFinish_;

		public MainPanel(string title, string text, int maxWidth)
		{
			text_ = text;
			maxWidth_ = maxWidth;
		}

		public void Show(form.GameCanvas canvas, System.Action onFinish)
		{
			onFinish_ = onFinish;
			shown_ = this;
		}

		// The typed text, cut to the width the panel allows; an empty text keeps the one shown.
		public static void Enter(string text)
		{
			MainPanel panel = shown_;
			if (panel == null) return;
			int width = 0;
			int len = 0;
			while (len < text.Length)
			{
				width += text[len] > 0xFF && (text[len] < 0xFF61 || text[len] > 0xFF9F) ? 2 : 1;
				if (width > panel.maxWidth_) break;
				len++;
			}
			if (len > 0) panel.text_ = text.Substring(0, len);
			// The callback reads the text from shown_.
			panel.onFinish_();
			if (shown_ == panel) shown_ = null;
		}
	}
}
