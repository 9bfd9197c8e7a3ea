// Stand-in for the maker's framework: base class of the forms (screens) on the form stack.
namespace bririlin.unity.form
{
	public class FormBase
	{
		private readonly int id_;

		public FormBase(int id)
		{
			id_ = id;
		}

		public int GetId()
		{
			return id_;
		}
	}
}
