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
		// Whom it stands for.
		public data.PlayerData playerData_;
		// What it does on the club screen: 0 nothing, COMMAND_PRACTICE practising on tArea_.
		public int command_;
		// x and z of the shelf where it left its things; null for none.
		public int[] shelf_;
		// The head pose the candidate list sets for one draw (1024); the placeholder art has one
		// pose, so nothing reads it.
		public int headFlag_;

		public const int COMMAND_PRACTICE = 1;

		public void AddCommandJoinPractice()
		{
			command_ = COMMAND_PRACTICE;
		}

		public void ClearScript()
		{
			command_ = 0;
		}

		// It leaves the club screen: its things go with it.
		public void Delelte_fromClub()
		{
			shelf_ = null;
			command_ = 0;
		}

		public int GetMatchTactics()
		{
			throw new System.NotImplementedException();
		}

		public data.PlayerData GetPlayerData()
		{
			return playerData_;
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
			return playerData_.charaType_ == 0;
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

		public void SetHumanUseShelfInfo(int[] shelf, game.TArea tArea)
		{
			shelf_ = shelf;
			tArea_ = tArea;
		}

		public void Update_playW_shot(float p1)
		{
			throw new System.NotImplementedException();
		}

		public void setHeadFlag(int flag)
		{
			headFlag_ = flag;
		}

		public void setHeadFlag()
		{
			headFlag_ = 0;
		}
	}
}
