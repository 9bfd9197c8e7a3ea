namespace data
{
	public class CategoryData
	{
		public int icon_;
		public int id_;

		public void ChangeState(int p1)
		{
			throw new System.NotImplementedException();
		}
	}
}
