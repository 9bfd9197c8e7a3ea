namespace data
{
	public class PracticeCourseData
	{
		public int id_;
		public string name_;
		// 0 not open, 1 open.
		public int state_;
		// Index into AppData.mapchipMainData_: the court's look with this course.
		public int mapchip_;

		public void ChangeState(int state)
		{
			state_ = state;
		}

		public data.MapchipMainData GetMapchipMainData()
		{
			return form.MyFormBase.apdat_.mapchipMainData_[mapchip_];
		}
	}
}
