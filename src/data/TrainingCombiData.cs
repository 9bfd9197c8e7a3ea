/*
 * Holds only a state; ChangeState stores any value given, with no other effect.
 */
namespace data
{
	public class TrainingCombiData
	{
		// 1 open.
		public int state_;

		public void ChangeState(int state)
		{
			state_ = state;
		}
	}
}
