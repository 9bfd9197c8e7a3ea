namespace data
{
	public class PracticeCourseData
	{
		public int id_;

		public void ChangeState(int p1)
		{
			throw new System.NotImplementedException();
		}

		public data.MapchipMainData GetMapchipMainData()
		{
			throw new System.NotImplementedException();
		}
	}
}
