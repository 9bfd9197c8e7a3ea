// Stand-in for the maker's framework: a sprite set of a ResourceManager (a blank placeholder; draws are recorded).
using bririlin.unity.ui;

namespace bririlin.unity
{
	public class SpriteSet
	{
		// Name of the ResourceManager that handed it out, and its index there.
		private readonly string name_;
		private readonly int id_;

		internal SpriteSet(string name, int id)
		{
			name_ = name;
			id_ = id;
		}

		// imgs would hold the art of the parts; the placeholder has none, so only the id and frame are recorded.
		public void Draw(Graphics g, int x, int y, Image[] imgs, int frame)
		{
			g.DrawSprite(name_, id_, frame, x, y, ResourceManager.PLACEHOLDER_SIZE, ResourceManager.PLACEHOLDER_SIZE);
		}

		// flag (0 or -1 at the callers) would pick a transform of the art; the placeholder has none.
		public void DrawFrame(Graphics g, float x, float y, Image[] imgs, int frame, int flag)
		{
			g.DrawSprite(name_, id_, frame, x, y, ResourceManager.PLACEHOLDER_SIZE, ResourceManager.PLACEHOLDER_SIZE);
		}

		// The part of a frame: { source x, source y, offset x, offset y, width, height }
		// (callers read the width at [4]). Every placeholder part is one square at the draw point.
		public int[] GetSprite(int frame, int part)
		{
			return new int[] { 0, 0, 0, 0, ResourceManager.PLACEHOLDER_SIZE, ResourceManager.PLACEHOLDER_SIZE };
		}
	}
}
