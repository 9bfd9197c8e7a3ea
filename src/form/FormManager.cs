namespace form
{
	public class FormManager
	{
		public void ChangeCurrentForm(form.GameForm p1)
		{
			throw new System.NotImplementedException();
		}

		public void DrawAllForms()
		{
			throw new System.NotImplementedException();
		}

		public bririlin.unity.form.FormBase GetTopForm()
		{
			throw new System.NotImplementedException();
		}
	}
}
