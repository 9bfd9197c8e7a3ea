// Stand-in for the maker's framework: graph (easing) helpers.
namespace bririlin.unity.graph
{
	public static class Graph
	{
		// The value between start and end at frame of duration (frame clamped to 0..duration).
		// type 0 is linear; a positive type eases out (fast start, slow end) and a negative one eases
		// in, with exponent 1 + |type| / 100 (so 100 is quadratic).
		public static int Easing(float start, float end, int duration, int frame, int type)
		{
			float t = duration <= 0 ? 1f : System.Math.Clamp((float)frame / duration, 0f, 1f);
			float rate = t;
			if (type > 0)
			{
				rate = 1f - System.MathF.Pow(1f - t, 1f + type / 100f);
			}
			else if (type < 0)
			{
				rate = System.MathF.Pow(t, 1f - type / 100f);
			}
			return (int)System.MathF.Round(start + (end - start) * rate, System.MidpointRounding.AwayFromZero);
		}
	}
}
