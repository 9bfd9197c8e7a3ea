namespace data
{
	public class TrainingData
	{
		public int elementIndex_;
		public int elementLv_;

		public void ChangeState(int p1)
		{
			throw new System.NotImplementedException();
		}
	}
}
