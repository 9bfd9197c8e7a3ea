namespace data
{
	public class TeamData
	{
		public string name_;
		public int[] paramI_;
		public int xls_playerData_single1_;
	}
}
