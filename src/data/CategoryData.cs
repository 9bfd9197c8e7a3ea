/*
 * Holds a category's icon, id and state; PlayerData.GetCategoryData picks one by index.
 */
namespace data
{
	public class CategoryData
	{
		public int icon_;
		public int id_;
		// 1 open.
		public int state_;

		public void ChangeState(int state)
		{
			state_ = state;
		}
	}
}
