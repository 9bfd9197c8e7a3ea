namespace game
{
	// The club's grounds: its courts and the people on the club screen.
	public class ClubManager
	{
		// Everyone waiting appears in one group.
		public static bool APPEAR_MANY;
		public int[] paramI_ = new int[8];
		// The people on the club screen (Player).
		public java.util.Vector playerList_ = new java.util.Vector();
		public java.util.Vector<game.TArea> tAreaList_ = new java.util.Vector<game.TArea>();
		// Who may appear next (PlayerData), from SetAppearGuestAndCoachList.
		private java.util.Vector appearList_ = new java.util.Vector();
		private static ClubManager instance_;

		// paramI_ slot of the site level: the courts 0 to it are open.
		public const int PARAMI_SITE_LV = 4;
		public const int SITE_LV_MAX = 5;
		// People in a group.
		private const int GROUP_NUM = 3;

		public static game.ClubManager GetInstance()
		{
			return instance_;
		}

		// A new club's grounds: court 0, nobody on it.
		public static void NewClub()
		{
			instance_ = new ClubManager();
			instance_.Update_clubSiteLv(0);
		}

		// The next group of those waiting comes in at point (an x on the club screen). The
		// one caller passes 0, true and false, which change nothing here.
		public void Appear_oneGroup(int point, int wait, bool now, bool flag)
		{
			int num = APPEAR_MANY ? appearList_.Size() : System.Math.Min(GROUP_NUM, appearList_.Size());
			for (int i = 0; i < num; i++)
			{
				Appear((data.PlayerData)appearList_.ElementAt(0), point);
				appearList_.RemoveElementAt(0);
			}
		}

		// pd comes onto the club screen at point.
		public Player Appear(data.PlayerData pd, int point)
		{
			Player pl = new Player();
			pl.playerData_ = pd;
			pl.pos_ = new bririlin.unity.m3d4.util3d.Vector3D(point, 0f, 0f);
			pd.appear_ = true;
			playerList_.Add(pl);
			return pl;
		}

		// Who stands for pd on the club screen; null if pd is not on it.
		public Player GetPlayer(data.PlayerData pd)
		{
			for (int i = 0; i < playerList_.Size(); i++)
			{
				if (((Player)playerList_.ElementAt(i)).playerData_ == pd) return (Player)playerList_.ElementAt(i);
			}
			return null;
		}

		// The members and the guests met who are not on the club screen. flag is false at the
		// one caller and changes nothing here.
		public void SetAppearGuestAndCoachList(bool flag)
		{
			java.util.Vector<data.PlayerData> list = form.MyFormBase.apdat_.udat_.playerDataList_;
			appearList_.RemoveAllElements();
			for (int i = 0; i < list.Size(); i++)
			{
				if (!list.ElementAt(i).appear_ && list.ElementAt(i).state_ != 0) appearList_.Add(list.ElementAt(i));
			}
		}

		public void Update_clubSiteLv(int lv)
		{
			paramI_[PARAMI_SITE_LV] = lv;
			while (tAreaList_.Size() <= lv) tAreaList_.Add(new TArea(tAreaList_.Size()));
		}
	}
}
