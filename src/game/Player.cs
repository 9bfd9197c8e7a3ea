namespace game
{
	public class Player
	{
		public float[] paramF_;
		public int[] paramI_;
		public bririlin.unity.m3d4.util3d.Vector3D pos_;
		public int role_;
		public static float STROKEPOINT_STROKE;
		public static float STROKEPOINT_VOLLEY;
		public game.TArea tArea_;
		public game.Team team_;

		public void AddCommandJoinPractice()
		{
			throw new System.NotImplementedException();
		}

		public void ClearScript()
		{
			throw new System.NotImplementedException();
		}

		public void Delelte_fromClub()
		{
			throw new System.NotImplementedException();
		}

		public int GetMatchTactics()
		{
			throw new System.NotImplementedException();
		}

		public data.PlayerData GetPlayerData()
		{
			throw new System.NotImplementedException();
		}

		public int GetSaveRate()
		{
			throw new System.NotImplementedException();
		}

		public int GetShotPower(int p1, bool p2, bool p3, bool p4)
		{
			throw new System.NotImplementedException();
		}

		public int GetTriedShotPowerRate()
		{
			throw new System.NotImplementedException();
		}

		public bool IsAura()
		{
			throw new System.NotImplementedException();
		}

		public bool IsCharaTypeClubCoach()
		{
			throw new System.NotImplementedException();
		}

		public bool IsFrontCoat()
		{
			throw new System.NotImplementedException();
		}

		public bool IsOrderTop()
		{
			throw new System.NotImplementedException();
		}

		public bool IsSaveMax()
		{
			throw new System.NotImplementedException();
		}

		public void Regist_charaFukidashi(int p1)
		{
			throw new System.NotImplementedException();
		}

		public void SetHumanUseShelfInfo(int[] p1, game.TArea p2)
		{
			throw new System.NotImplementedException();
		}

		public void Update_playW_shot(float p1)
		{
			throw new System.NotImplementedException();
		}

		public void setHeadFlag(int p1)
		{
			throw new System.NotImplementedException();
		}

		public void setHeadFlag()
		{
			throw new System.NotImplementedException();
		}
	}
}
