namespace game
{
	public class Player
	{
		// [1] the rebound of its last shot, [2] the strain of its shots, [3] and [4] how far it
		// moved this frame along x and z.
		public float[] paramF_ = new float[5];
		// [10] flags, [11] frames it has waited for the ball (the save), [12] its last shot type,
		// [13] and [14] its speech bubble and the frames it stays, [38] a mishit.
		public int[] paramI_ = new int[40];
		public bririlin.unity.m3d4.util3d.Vector3D pos_;
		public int role_;
		// The heights of a stroke and of a volley.
		public static float STROKEPOINT_STROKE = 100f;
		public static float STROKEPOINT_VOLLEY = 180f;
		public game.TArea tArea_;
		// Its side in a match; null at the club.
		public game.Team team_;
		// Whom it stands for.
		public data.PlayerData playerData_;
		// What it does on the club screen: 0 nothing, COMMAND_PRACTICE practising on tArea_.
		public int command_;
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

		// It leaves the club screen.
		public void Delelte_fromClub()
		{
			command_ = 0;
		}

		// Frames of waiting that fill the save.
		private const int SAVE_FRAME = 30;
		private const int FUKIDASHI_FRAME = 30;

		public int GetMatchTactics()
		{
			return team_ == null ? 0 : team_.tactics_;
		}

		public data.PlayerData GetPlayerData()
		{
			return playerData_;
		}

		public int GetSaveRate()
		{
			return main.AppData.ClampMax(paramI_[11] * 100 / SAVE_FRAME, 100);
		}

		// Its power (0 to 1000); a drop has half.
		public int GetShotPower(int shotType, bool isServe, bool isPassing, bool isDrop)
		{
			int power = GetPlayerData().GetParamEva(1, 0, IsAura(), this);
			return isDrop ? power / 2 : power;
		}

		// Strain wears the power down to 70% as it reaches twice the stamina.
		public float GetTriedShotPowerRate()
		{
			return game_soccer.GameUtil.RateConvert(paramF_[2], 0f, GetPlayerData().GetParam(1, 3) * 2f, 1f, 0.7f, true);
		}

		// A full save gives an aura.
		public bool IsAura()
		{
			return IsSaveMax();
		}

		public bool IsCharaTypeClubCoach()
		{
			return playerData_.charaType_ == 0;
		}

		// On the near half of the court (z below the net).
		public bool IsFrontCoat()
		{
			return pos_.z_ < UserData.COATLINE_POS_DATA[15].z_;
		}

		// The first of a doubles pair, the net player.
		public bool IsOrderTop()
		{
			return team_ != null && team_.playerList_.Size() > 1 && team_.playerList_.ElementAt(0) == this;
		}

		public bool IsSaveMax()
		{
			return GetSaveRate() >= 100;
		}

		// A speech bubble: 4 a miss, 5 a full-power shot.
		public void Regist_charaFukidashi(int kind)
		{
			paramI_[13] = kind;
			paramI_[14] = FUKIDASHI_FRAME;
		}

		// Nothing here reads the shelf (x and z where it leaves its things).
		public void SetHumanUseShelfInfo(int[] shelf, game.TArea tArea)
		{
			tArea_ = tArea;
		}

		// After its shot: the rebound adds to the strain.
		public void Update_playW_shot(float rebound)
		{
			paramF_[1] = rebound;
			paramF_[2] += rebound;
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
