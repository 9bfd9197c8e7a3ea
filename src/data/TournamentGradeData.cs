namespace data
{
	public class TournamentGradeData
	{
		public string execsScript_;
		public int id_;
		// The tournament points that this grade's meter needs.
		public int point_;
		public int tournamentDataId_;

		// Condition 0: the grade's tournament points; 1: its tournament won (-1: none to win).
		public static bool IsTournamentGradeUp(int condition)
		{
			main.AppData apdat = form.MyFormBase.apdat_;
			TournamentGradeData tgd = apdat.udat_.GetTournamentGradeData();
			if (condition == 0) return apdat.udat_.GetTournamentPointMeterRate() >= 100;
			return tgd.tournamentDataId_ == -1 || apdat.tournamentData_[tgd.tournamentDataId_].victoryNum_ > 0;
		}
	}
}
