namespace game
{
	public class Ball
	{
		public bririlin.unity.m3d4.util3d.Vector3D a_ = new bririlin.unity.m3d4.util3d.Vector3D();
		// The accelerations of y and z after the middle time of a two-step flight.
		public bririlin.unity.m3d4.util3d.Vector3D a2_ = new bririlin.unity.m3d4.util3d.Vector3D();
		public static int[] BALL_IMG_DATA = { main.AppData.RESTENNIS_IMG_TENNIS_BALL4, main.AppData.RESTENNIS_IMG_TENNIS_BALL4_2, main.AppData.RESTENNIS_IMG_TENNIS_BALL4_3, main.AppData.RESTENNIS_IMG_TENNIS_BALL4_4 };
		public static int BALL_IMG_DATAINDEX;
		// SetBallHitRate's result: [0] scatter radius, [2] flight time factor, [3] arc factor,
		// [4] and [5] a tricky shot's time and height factors, [6] its chance in %, [7] the miss
		// chance in %.
		public static float[] BALLHITRATE_OUTDATA = new float[8];
		public bririlin.unity.m3d4.util3d.Vector3D fallPos_ = new bririlin.unity.m3d4.util3d.Vector3D();
		// By shot type (0 flat, 1 topspin, 2 hard, 3 lob, 4 slice, 5 drop), [0] at power 0 and [1]
		// at power 1000: the arc's lift, the curve, the z speed at the landing against the start,
		// the speed kept at the bounce, a drop's curve.
		public static float[][][] MOVE_PF = {
			new float[][] { new float[] { 150f, 0f, 0.9f, 0.8f, 0f }, new float[] { 100f, 0f, 0.85f, 0.8f, 0f } },
			new float[][] { new float[] { 170f, 20f, 0.8f, 0.9f, 0f }, new float[] { 120f, 40f, 0.75f, 0.95f, 0f } },
			new float[][] { new float[] { 110f, 0f, 0.95f, 0.85f, 0f }, new float[] { 70f, 0f, 0.9f, 0.9f, 0f } },
			new float[][] { new float[] { 400f, 0f, 0.9f, 0.6f, 0f }, new float[] { 300f, 0f, 0.9f, 0.6f, 0f } },
			new float[][] { new float[] { 100f, -30f, 0.85f, 0.5f, 0f }, new float[] { 80f, -50f, 0.8f, 0.5f, 0f } },
			new float[][] { new float[] { 120f, 0f, 0.7f, 0.3f, 20f }, new float[] { 100f, 0f, 0.7f, 0.3f, 30f } } };
		// By shot type, [0] at power 0 and [1] at power 1000: the flight time (frames) over a
		// court's length.
		public static int[][][] MOVE_PI = {
			new int[][] { new int[] { 44 }, new int[] { 26 } }, new int[][] { new int[] { 48 }, new int[] { 30 } },
			new int[][] { new int[] { 40 }, new int[] { 22 } }, new int[][] { new int[] { 70 }, new int[] { 50 } },
			new int[][] { new int[] { 52 }, new int[] { 36 } }, new int[][] { new int[] { 40 }, new int[] { 30 } } };
		// [0] the rebound of the shot, [1] the speed kept along the ground at a bounce.
		public float[] paramF_ = new float[2];
		// [0] the shot's flight time to its landing, [1] frames since the shot, [2] its move type,
		// [3] its shot type, [4] the middle time of a two-step flight, [7] bounces since the shot,
		// [9] 3 in a friend match, [15] the strength it comes with, [16] the shot's power, [17] 1
		// when struck at full save, [19] flags.
		public int[] paramI_ = new int[20];
		public bririlin.unity.m3d4.util3d.Vector3D pos_ = new bririlin.unity.m3d4.util3d.Vector3D();
		public bririlin.unity.m3d4.util3d.Vector3D[] recordPos_;
		// By shot type: how far the flight time moves with the distance, and the factor on a smash.
		public static float[] SHOTYTPE_FALLTIMERATE_DIS = { 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.2f };
		public static float[] SHOTYTPE_FALLTIMERATE_SMASH = { 0.7f, 0.8f, 0.6f, 0.9f, 0.8f, 1f };
		public game.TArea tArea_;
		public bririlin.unity.m3d4.util3d.Vector3D v_ = new bririlin.unity.m3d4.util3d.Vector3D();

		// The vertical speed kept at a bounce.
		private const float BOUND_RATE = 0.6f;

		public void MoveStart()
		{
			paramI_[1] = 0;
			paramI_[7] = 0;
			v_.Set(0f, 0f, 0f);
			a_.Set(0f, 0f, 0f);
			a2_.Set(0f, 0f, 0f);
		}

		// One frame of flight; true on the frame it lands and on each bounce after. At a bounce it
		// keeps paramF_[1] of its speed along the ground and BOUND_RATE upward.
		public bool Move()
		{
			Step(pos_, v_, paramI_[1]++);
			if (paramI_[7] == 0 ? paramI_[1] < paramI_[0] : pos_.y_ > 0f) return false;
			paramI_[7]++;
			paramI_[2] = 0;
			pos_.y_ = 0f;
			v_.Set(v_.x_ * paramF_[1], -v_.y_ * BOUND_RATE, v_.z_ * paramF_[1]);
			a_.x_ = 0f;
			a_.z_ = 0f;
			return true;
		}

		// The flight to its landing, a point a frame, for the net test.
		public void Record_moveData()
		{
			recordPos_ = new bririlin.unity.m3d4.util3d.Vector3D[paramI_[0]];
			bririlin.unity.m3d4.util3d.Vector3D p = new bririlin.unity.m3d4.util3d.Vector3D(pos_.x_, pos_.y_, pos_.z_);
			bririlin.unity.m3d4.util3d.Vector3D v = new bririlin.unity.m3d4.util3d.Vector3D(v_.x_, v_.y_, v_.z_);
			for (int i = 0; i < recordPos_.Length; i++)
			{
				Step(p, v, i);
				recordPos_[i] = new bririlin.unity.m3d4.util3d.Vector3D(p.x_, p.y_, p.z_);
			}
		}

		// The hit rates of a shot from the rebound (ShotBall_cal's ratio of the incoming strength
		// to the shot's power): the harder the ball came, the wider and the likelier to miss.
		public void SetBallHitRate(float[] outData, float rebound)
		{
			outData[0] = game_soccer.GameUtil.RateConvert(rebound, 1f, 3f, 20f, 200f, true);
			outData[2] = game_soccer.GameUtil.RateConvert(rebound, 1f, 3f, 1f, 1.3f, true);
			outData[3] = game_soccer.GameUtil.RateConvert(rebound, 1f, 3f, 1f, 1.5f, true);
			outData[4] = 0.8f;
			outData[5] = 1.5f;
			outData[6] = game_soccer.GameUtil.RateConvert(rebound, 1f, 3f, 0f, 10f, true);
			outData[7] = game_soccer.GameUtil.RateConvert(rebound, 0.5f, 3f, 0f, 30f, true);
		}

		// Frame t of the flight from p at speed v (both moved on); a two-step flight takes its
		// second accelerations from the middle time on.
		private void Step(bririlin.unity.m3d4.util3d.Vector3D p, bririlin.unity.m3d4.util3d.Vector3D v, int t)
		{
			bool second = paramI_[2] != 0 && t >= paramI_[4];
			float ay = second ? a2_.y_ : a_.y_;
			float az = second ? a2_.z_ : a_.z_;
			p.Set(p.x_ + v.x_ + a_.x_ / 2f, p.y_ + v.y_ + ay / 2f, p.z_ + v.z_ + az / 2f);
			v.Set(v.x_ + a_.x_, v.y_ + ay, v.z_ + az);
		}
	}
}
