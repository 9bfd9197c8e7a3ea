// Stand-in for the maker's framework: the device language ("ja" unless the setting PROGRAM_LANGUAGE names another).
namespace bririlin.unity.util
{
	public static class Language
	{
		public static string GetLanguageCode()
		{
			string code = System.Environment.GetEnvironmentVariable("PROGRAM_LANGUAGE");
			if (string.IsNullOrWhiteSpace(code)) return "ja";
			return code.Trim();
		}
	}
}
