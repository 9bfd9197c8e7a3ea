namespace form
{
	public class BootForm : MyFormBase
	{
	}
}
