// Stand-in for the Java-port runtime: java.lang.Integer, a boxed int.
namespace java.lang
{
	public class JInteger
	{
		private readonly int value_;

		public JInteger(int value)
		{
			value_ = value;
		}

		public int IntValue()
		{
			return value_;
		}

		// Java's Integer prints its value, so boxed arguments read right when joined into text.
		public override string ToString()
		{
			return value_.ToString();
		}
	}
}
