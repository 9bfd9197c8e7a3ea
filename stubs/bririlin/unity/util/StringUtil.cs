// Stand-in for the maker's framework: string helpers.
namespace bririlin.unity.util
{
	public static class StringUtil
	{
		// Fills the placeholder <0> of text with arg.
		public static string Replace(string text, string arg)
		{
			return text.Replace("<0>", arg);
		}
	}
}
