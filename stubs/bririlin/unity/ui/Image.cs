// Stand-in for the maker's framework: an image (a blank placeholder with an id and a size; no art is shipped).
namespace bririlin.unity.ui
{
	public class Image
	{
		// Name of the ResourceManager that handed it out, and its index there.
		internal readonly string name_;
		internal readonly int id_;
		private readonly int width_;
		private readonly int height_;

		internal Image(string name, int id, int width, int height)
		{
			name_ = name;
			id_ = id;
			width_ = width;
			height_ = height;
		}

		public int GetWidth()
		{
			return width_;
		}

		public int GetHeight()
		{
			return height_;
		}
	}
}
