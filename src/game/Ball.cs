namespace game
{
	public class Ball
	{
		public bririlin.unity.m3d4.util3d.Vector3D a_;
		public bririlin.unity.m3d4.util3d.Vector3D a2_;
		public static int[] BALL_IMG_DATA = { main.AppData.RESTENNIS_IMG_TENNIS_BALL4, main.AppData.RESTENNIS_IMG_TENNIS_BALL4_2, main.AppData.RESTENNIS_IMG_TENNIS_BALL4_3, main.AppData.RESTENNIS_IMG_TENNIS_BALL4_4 };
		public static int BALL_IMG_DATAINDEX;
		public static float[] BALLHITRATE_OUTDATA;
		public bririlin.unity.m3d4.util3d.Vector3D fallPos_;
		public static float[][][] MOVE_PF;
		public static int[][][] MOVE_PI;
		public float[] paramF_;
		public int[] paramI_;
		public bririlin.unity.m3d4.util3d.Vector3D pos_;
		public bririlin.unity.m3d4.util3d.Vector3D[] recordPos_;
		public static int[] SHOTYTPE_FALLTIMERATE_DIS;
		public static int[] SHOTYTPE_FALLTIMERATE_SMASH;
		public game.TArea tArea_;
		public bririlin.unity.m3d4.util3d.Vector3D v_;

		public void MoveStart()
		{
			throw new System.NotImplementedException();
		}

		public void Record_moveData()
		{
			throw new System.NotImplementedException();
		}

		public void SetBallHitRate(float[] p1, float p2)
		{
			throw new System.NotImplementedException();
		}
	}
}
