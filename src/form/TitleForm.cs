namespace form
{
	public class TitleForm : MyFormBase
	{
		public string newGameName_;
	}
}
