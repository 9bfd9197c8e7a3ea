namespace form
{
	// The boot: the start has loaded everything; the title follows.
	public class BootForm : MyFormBase
	{
		public BootForm() : base(main.AppData.FORMID_BOOT)
		{
		}

		public override bool Update()
		{
			formMan_.ChangeCurrentForm(apdat_.frmTitle_);
			return false;
		}
	}
}
