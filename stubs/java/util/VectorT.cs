// Stand-in for the Java-port runtime: java.util.Vector<T>, a typed Vector (still usable as a plain Vector).
namespace java.util
{
	public class Vector<T> : Vector
	{
		public void Add(T item)
		{
			items_.Add(item);
		}

		// Hides the object version so that typed lists need no cast.
		public new T ElementAt(int index)
		{
			return (T)items_[index];
		}

		public void Remove(T item)
		{
			items_.Remove(item);
		}
	}
}
