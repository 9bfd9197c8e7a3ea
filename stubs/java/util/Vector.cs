// Stand-in for the Java-port runtime: java.util.Vector, a list of objects.
using System.Collections.Generic;

namespace java.util
{
	/// <summary>
	/// Unlike Java's Vector, whose methods are synchronized, this stub takes no lock. Add, Remove
	/// and RemoveElement return nothing, where Java returns a boolean.
	/// </summary>
	public class Vector
	{
		protected readonly List<object> items_ = new List<object>();

		public void Add(object item)
		{
			items_.Add(item);
		}

		public void AddElement(object item)
		{
			items_.Add(item);
		}

		public object ElementAt(int index)
		{
			return items_[index];
		}

		public int IndexOf(object item)
		{
			return items_.IndexOf(item);
		}

		public void Remove(object item)
		{
			items_.Remove(item);
		}

		public void RemoveAllElements()
		{
			items_.Clear();
		}

		public void RemoveElement(object item)
		{
			items_.Remove(item);
		}

		public void RemoveElementAt(int index)
		{
			items_.RemoveAt(index);
		}

		public int Size()
		{
			return items_.Count;
		}
	}
}
