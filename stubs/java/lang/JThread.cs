// Stand-in for the Java-port runtime: java.lang.Thread (only declared as a field type).
namespace java.lang
{
	public class JThread
	{
	}
}
