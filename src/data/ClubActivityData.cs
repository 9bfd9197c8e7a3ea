namespace data
{
	public class ClubActivityData
	{
		// The kind of research point that pays for it (UserData.researchPoint_).
		public int costType_;
		// FLAG_NEW: opened and not yet seen in the list; 32: once a season (state_ 2 once done).
		public int flag_;
		public string name_;
		// 0 not open, 1 open, 2 done this season.
		public int state_;
		// 1 scouting, 6 extending the club (a court more), 7 certifying a guest's class.
		public int type_;
		// Research points it costs; for the extension, a court level.
		public int cost_;

		public const int FLAG_NEW = 1;

		public void ChangeState(int state)
		{
			if (state_ == 0 && state == 1) flag_ |= FLAG_NEW;
			state_ = state;
		}

		// The club may extend up to its tournament grade.
		public static int GetAbleMaxExtensionLv()
		{
			return form.MyFormBase.apdat_.udat_.paramI_[24];
		}

		public static int GetCost(data.ClubActivityData activity)
		{
			return activity.type_ == 6 ? activity.cost_ * GetNextExtensionLv() : activity.cost_;
		}

		public static int GetNextExtensionLv()
		{
			return game.ClubManager.GetInstance().paramI_[game.ClubManager.PARAMI_SITE_LV] + 1;
		}

		public static bool IsExtensionLvMax()
		{
			return game.ClubManager.GetInstance().paramI_[game.ClubManager.PARAMI_SITE_LV] >= game.ClubManager.SITE_LV_MAX;
		}

		public static void RemoveNewMark()
		{
			foreach (ClubActivityData activity in form.MyFormBase.apdat_.clubActivityData_) activity.flag_ &= ~FLAG_NEW;
		}
	}
}
