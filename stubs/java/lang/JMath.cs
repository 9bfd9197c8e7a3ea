// Stand-in for the Java-port runtime: java.lang.Math.
namespace java.lang
{
	public static class JMath
	{
		public static int Abs(int value)
		{
			// Abs of int.MinValue throws OverflowException here, as System.Math.Abs does, unlike
			// Java's Math.abs, which returns the same negative value.
			return System.Math.Abs(value);
		}

		public static float Abs(float value)
		{
			return System.Math.Abs(value);
		}

		public static double Cos(double radians)
		{
			return System.Math.Cos(radians);
		}

		public static double Sin(double radians)
		{
			return System.Math.Sin(radians);
		}

		public static double Sqrt(double value)
		{
			return System.Math.Sqrt(value);
		}

		public static double ToRadians(double degrees)
		{
			return degrees * System.Math.PI / 180.0;
		}
	}
}
