// Stand-in for the maker's framework: build configuration flags, read once from the environment settings.
namespace bririlin.common.cfg
{
	public static class Config
	{
		public static readonly bool DEBUG_CMD;
		public static readonly bool PRINT;
		public static readonly bool TRIAL_VERSION;

		// An explicit static constructor so the settings are read at first use, not earlier.
		static Config()
		{
			DEBUG_CMD = ReadFlag("PROGRAM_DEBUG_CMD");
			PRINT = ReadFlag("PROGRAM_PRINT");
			TRIAL_VERSION = ReadFlag("PROGRAM_TRIAL_VERSION");
		}

		private static bool ReadFlag(string name)
		{
			string value = System.Environment.GetEnvironmentVariable(name);
			if (value == null) return false;
			value = value.Trim();
			return value == "1" || string.Equals(value, "true", System.StringComparison.OrdinalIgnoreCase);
		}
	}
}
