namespace kfw
{
	// Pad keys as the canvas reports them.
	public class C
	{
		public const int PAD_LEFT = 0x10000;
		public const int PAD_UP = 0x20000;
		public const int PAD_RIGHT = 0x40000;
		public const int PAD_DOWN = 0x80000;
		public const int PAD_OK = 0x100000;
	}
}
