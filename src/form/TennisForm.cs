namespace form
{
	public class TennisForm : MyFormBase
	{
		public TennisForm() : base(main.AppData.FORMID_GAME)
		{
		}

		public static float VIEW_H;
		public static float VIEW_Y;
	}
}
