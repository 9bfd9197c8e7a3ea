namespace game
{
	// A court of the club.
	public class TArea
	{
		// The members who coach on it (PlayerData), 10 at most.
		public java.util.Vector belongCoatCoachList_ = new java.util.Vector();
		// [0] the front line's middle, [14] the left line, [15] the back line, [16] the right line.
		public bririlin.unity.m3d4.util3d.Vector3D[] coatLinePos_ = new bririlin.unity.m3d4.util3d.Vector3D[17];
		public int id_;
		public static float[] P_BALL_PARAMF;
		public static int[] P_BALL_PARAMI;
		// [0] the state (2 while a practice is broken off), [1] what the guests talk about,
		// [4] and [5] x and z of the shelf where its people leave their things, [10] the
		// practice course's id.
		public int[] paramI_ = new int[16];
		// The map chip the court looks like (its practice course's).
		public int coatDataId_;

		// Courts stand side by side, 1500 apart, each 1000 by 2400.
		public TArea(int id)
		{
			id_ = id;
			float x = 1000f + id * 1500f;
			for (int i = 0; i < coatLinePos_.Length; i++) coatLinePos_[i] = new bririlin.unity.m3d4.util3d.Vector3D(x, 0f, 1200f);
			coatLinePos_[0].Set(x, 0f, 0f);
			coatLinePos_[14].Set(x - 500f, 0f, 1200f);
			coatLinePos_[15].Set(x, 0f, 2400f);
			coatLinePos_[16].Set(x + 500f, 0f, 1200f);
			paramI_[4] = (int)x - 600;
			paramI_[5] = 1200;
		}

		public void AddBelongCoatCoach(data.PlayerData coach)
		{
			belongCoatCoachList_.Add(coach);
		}

		public void ChangeState(int state)
		{
			paramI_[0] = state;
		}

		public void ExitPractice(game.Player player)
		{
			player.ClearScript();
		}

		public data.PracticeCourseData GetPracticeCouseData()
		{
			return form.MyFormBase.apdat_.practiceCourseData_[paramI_[10]];
		}

		public int GetPracticeId()
		{
			throw new System.NotImplementedException();
		}

		public bool IsEnableVolleyChara(game.Player p1)
		{
			throw new System.NotImplementedException();
		}

		public void Set_coatDataId(data.MapchipMainData mapchip)
		{
			coatDataId_ = mapchip.id_;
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
