namespace form
{
	public class TennisForm : MyFormBase
	{
		public static float VIEW_H;
		public static float VIEW_Y;
	}
}
