namespace form
{
	public class DebugForm : MyFormBase
	{
		public DebugForm() : base(main.AppData.FORMID_DEBUG)
		{
		}

		public static int ch_testBall_ballType_;
		public static int ch_testBall_chPos_;
		public static int ch_testBall_fallPosRandom;
		public static int ch_testBall_param_;
	}
}
