/*
 * Holds an element index and level and a state that ChangeState overwrites.
 */
namespace data
{
	public class TrainingData
	{
		public int elementIndex_;
		public int elementLv_;
		// 1 open.
		public int state_;

		public void ChangeState(int state)
		{
			state_ = state;
		}
	}
}
