namespace form
{
	/// <summary>
	/// The stack of forms: the current form at the bottom, sub-forms pushed over it. Only the top
	/// form is updated; all are drawn, bottom first.
	/// </summary>
	public class FormManager
	{
		private java.util.Vector forms_ = new java.util.Vector();
		private bool drawing_;

		public bririlin.unity.form.FormBase GetTopForm()
		{
			return (bririlin.unity.form.FormBase)forms_.ElementAt(forms_.Size() - 1);
		}

		// Closes every form and makes form the current one.
		public void ChangeCurrentForm(MyFormBase form)
		{
			forms_.RemoveAllElements();
			forms_.Add(form);
		}

		// The form just under form in the stack.
		public MyFormBase GetFormUnder(MyFormBase form)
		{
			return (MyFormBase)forms_.ElementAt(forms_.IndexOf(form) - 1);
		}

		public void Push(MyFormBase form)
		{
			forms_.Add(form);
		}

		public void Remove(MyFormBase form)
		{
			forms_.Remove(form);
		}

		public void UpdateTopForm()
		{
			((MyFormBase)GetTopForm()).Update();
		}

		// A form that asks for it while being drawn (112) is drawn over the others already.
		public void DrawAllForms()
		{
			if (drawing_) return;
			drawing_ = true;
			bririlin.unity.ui.Graphics g = surface.GameView.GetInstance().GetGraphics();
			for (int i = 0; i < forms_.Size(); i++) ((MyFormBase)forms_.ElementAt(i)).Draw(g);
			drawing_ = false;
		}
	}
}
