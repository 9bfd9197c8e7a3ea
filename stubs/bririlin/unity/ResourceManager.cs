// Stand-in for the maker's framework: resource set of images and sprite sets (blank placeholders; no art is shipped).
using bririlin.unity.ui;

namespace bririlin.unity
{
	public class ResourceManager
	{
		// Width and height of every placeholder image and sprite part.
		internal const int PLACEHOLDER_SIZE = 16;

		public Image[] img;
		public SpriteSet[] seb;

		public ResourceManager(string name, int imgNum, int sebNum)
		{
			img = new Image[imgNum];
			for (int i = 0; i < imgNum; i++)
			{
				img[i] = new Image(name, i, PLACEHOLDER_SIZE, PLACEHOLDER_SIZE);
			}
			seb = new SpriteSet[sebNum];
			for (int i = 0; i < sebNum; i++)
			{
				seb[i] = new SpriteSet(name, i);
			}
		}
	}
}
