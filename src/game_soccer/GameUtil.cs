namespace game_soccer
{
	public class GameUtil
	{
		private static System.Random random_ = new System.Random();

		/// <summary>The lift of a hop of the given height that lasts time frames, at frame cnt.</summary>
		public static float GetParabolaValue(float height, int time, int cnt)
		{
			if (time <= 0 || cnt <= 0 || cnt >= time) return 0f;
			return height * 4f * cnt * (time - cnt) / ((float)time * time);
		}

		/// <summary>A number from 0 to max - 1 (0 when max is 0).</summary>
		public static int Random(int max)
		{
			return random_.Next(max);
		}

		/// <summary>Maps value from the range inA..inB onto outA..outB, kept inside it when clamp is set.</summary>
		public static float RateConvert(float value, float inA, float inB, float outA, float outB, bool clamp)
		{
			if (inA == inB) return outB;
			float rate = (value - inA) / (inB - inA);
			if (clamp) rate = rate < 0f ? 0f : (rate > 1f ? 1f : rate);
			return outA + (outB - outA) * rate;
		}

		public static int RateConvert(int value, int inA, int inB, int outA, int outB, bool clamp)
		{
			return (int)RateConvert((float)value, (float)inA, (float)inB, (float)outA, (float)outB, clamp);
		}
	}
}
