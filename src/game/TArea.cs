namespace game
{
	public class TArea
	{
		public java.util.Vector belongCoatCoachList_;
		public bririlin.unity.m3d4.util3d.Vector3D[] coatLinePos_;
		public int id_;
		public static float[] P_BALL_PARAMF;
		public static int[] P_BALL_PARAMI;
		public int[] paramI_;

		public void AddBelongCoatCoach(data.PlayerData p1)
		{
			throw new System.NotImplementedException();
		}

		public void ChangeState(int p1)
		{
			throw new System.NotImplementedException();
		}

		public void ExitPractice(game.Player p1)
		{
			throw new System.NotImplementedException();
		}

		public data.PracticeCourseData GetPracticeCouseData()
		{
			throw new System.NotImplementedException();
		}

		public int GetPracticeId()
		{
			throw new System.NotImplementedException();
		}

		public bool IsEnableVolleyChara(game.Player p1)
		{
			throw new System.NotImplementedException();
		}

		public void Set_coatDataId(data.MapchipMainData p1)
		{
			throw new System.NotImplementedException();
		}

		public void SetPracticeBallShotInfo(int[] p1, float[] p2, game.Player p3)
		{
			throw new System.NotImplementedException();
		}

		public void SetPracticeBallShotInfoServe(int[] p1, float[] p2, int p3)
		{
			throw new System.NotImplementedException();
		}
	}
}
