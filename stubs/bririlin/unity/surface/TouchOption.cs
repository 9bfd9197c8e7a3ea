// Stand-in for the maker's framework: options of a touch area (the values are kept for the game's GameView to read).
namespace bririlin.unity.surface
{
	public class TouchOption
	{
		// The value given to Create; 0 when Create is called without one.
		public int value_;
		// Extra pixels around the touch area, in the order Margin takes them: left, right, top, bottom.
		public int marginLeft_;
		public int marginRight_;
		public int marginTop_;
		public int marginBottom_;

		public static TouchOption Create()
		{
			return new TouchOption();
		}

		public static TouchOption Create(int value)
		{
			TouchOption option = new TouchOption();
			option.value_ = value;
			return option;
		}

		// Dragging is not handed in by the host, so the option is a plain one.
		public static TouchOption Drag(int dragX, int dragY)
		{
			return new TouchOption();
		}

		// Callers widen the left arrow with Margin(50, 5, ..) and the right one with Margin(5, 40, ..),
		// so the first two are the left and right margins.
		public TouchOption Margin(int left, int right, int top, int bottom)
		{
			marginLeft_ = left;
			marginRight_ = right;
			marginTop_ = top;
			marginBottom_ = bottom;
			return this;
		}

		// The flags and the extra values are read by no one here.
		public TouchOption Flag(int flag)
		{
			return this;
		}

		public TouchOption ExtendValues(params int[] values)
		{
			return this;
		}
	}
}
