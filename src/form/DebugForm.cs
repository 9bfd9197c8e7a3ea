namespace form
{
	public class DebugForm : MyFormBase
	{
		public static int ch_testBall_ballType_;
		public static int ch_testBall_chPos_;
		public static int ch_testBall_fallPosRandom;
		public static int ch_testBall_param_;
	}
}
