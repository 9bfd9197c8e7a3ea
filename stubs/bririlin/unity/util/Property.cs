// Stand-in for the maker's framework: save container of int, long, string and byte slots.
namespace bririlin.unity.util
{
	public class Property
	{
		public int[] ints;
		public long[] longs;
		public string[] strs;
		public byte[] bytes;

		public Property(int intsNum, int longsNum, int strsNum, int bytesNum)
		{
			ints = new int[intsNum];
			longs = new long[longsNum];
			strs = new string[strsNum];
			for (int i = 0; i < strs.Length; i++) strs[i] = "";
			bytes = new byte[bytesNum];
		}
	}
}
