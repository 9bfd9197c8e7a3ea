using System;
using System.IO;

namespace run
{
	public static class Program
	{
		// dotnet run --project run -- FILE: plays the commands of FILE, one a line.
		public static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: dotnet run --project run -- FILE");
				return 2;
			}
			Host host = new Host(Console.Out);
			foreach (string line in File.ReadAllLines(args[0])) host.Command(line);
			return 0;
		}
	}
}
