// Stand-in for the maker's framework: log output (to standard error).
namespace bririlin.unity.util
{
	public static class Log
	{
		public static void Info(System.Exception e)
		{
			System.Console.Error.WriteLine(e);
		}
	}
}
