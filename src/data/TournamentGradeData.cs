namespace data
{
	public class TournamentGradeData
	{
		public string execsScript_;
		public int id_;
		public int tournamentDataId_;

		public static bool IsTournamentGradeUp(int p1)
		{
			throw new System.NotImplementedException();
		}
	}
}
