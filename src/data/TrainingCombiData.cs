namespace data
{
	public class TrainingCombiData
	{
		public void ChangeState(int p1)
		{
			throw new System.NotImplementedException();
		}
	}
}
