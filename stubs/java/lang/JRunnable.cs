// Stand-in for the Java-port runtime: java.lang.Runnable (only named as a base; nothing calls run).
namespace java.lang
{
	public interface JRunnable
	{
	}
}
