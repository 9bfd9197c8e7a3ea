// Stand-in for the maker's framework: bit flag helpers (the second argument is a mask such as 1 << p).
namespace bririlin.unity.util
{
	public static class BitUtil
	{
		// True when any bit of mask is set in value.
		public static bool Check(int value, int mask)
		{
			return (value & mask) != 0;
		}

		public static int On(int value, int mask)
		{
			return value | mask;
		}

		public static int Off(int value, int mask)
		{
			return value & ~mask;
		}
	}
}
