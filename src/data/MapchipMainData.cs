/*
 * Three ints; PracticeCourseData.GetMapchipMainData picks one through its mapchip_ index.
 */
namespace data
{
	public class MapchipMainData
	{
		public int img_;
		public int seb_;
		public int id_;
	}
}
