namespace data
{
	public class PlayerData
	{
		// 0 a player of the club (the members, who coach on the courts), 1 a guest (a customer of
		// the club, met when state_ is not 0), 2 a model that scouting copies (never in the club).
		public int charaType_;
		public int exp_;
		public int gender_;
		// A guest's params: param 0 (satisfaction) has its value at [0] and level at [1], param 1
		// (the class) at [2] and [3]; [4] is 1 while the next class may be certified; [5] is the
		// course taken, -1 none.
		public int[] guestParam_;
		public static string[] GUESTPARAM_COURSE_NAME = { "体験", "初級", "中級", "上級", "プロ" };
		public static string[] GUESTPARAMID_NAME = { "満足度", "クラス" };
		public static string[] GUESTPARAMID_NAME_SHORT = { "満足", "ｸﾗｽ" };
		public int lv_;
		public int popular_;
		public string name_;
		// [0] the base params, [1] what the equipment adds to them.
		public int[][] param_item_;
		public static string[] PARAM_NAME = { "パワー", "スピード", "テクニック", "スタミナ", "メンタル", "センス" };
		public int state_;
		public int uid_;
		// Index into AppData.categoryData_.
		public int category_;
		// The params in play: base, equipment and LV_PARAM a level (Update_param).
		public int[] param_;
		// True while a Player stands for it on the club screen.
		public bool appear_;

		private const int LV_PARAM = 5;
		// Uids given by CreateUid start above the table's and, after a continue, the saved club's.
		public static int lastUid_ = 1000;

		// A level every lv_ * 10 exp.
		public void AddExp(int value, bool update)
		{
			exp_ += value;
			while (exp_ >= lv_ * 10)
			{
				exp_ -= lv_ * 10;
				SetLv(lv_ + 1, update);
			}
		}

		public void ChangeState(int state)
		{
			state_ = state;
		}

		public static int CreateUid()
		{
			return ++lastUid_;
		}

		public void Finish_appear(game.Player player)
		{
			appear_ = false;
		}

		public data.CategoryData GetCategoryData()
		{
			return form.MyFormBase.apdat_.categoryData_[category_];
		}

		// Research points of kind 0 to certify the next class.
		public int GetElevationCost()
		{
			return (GetGuestParamLv(1) + 1) * 10;
		}

		// A guest's fee a month for the course taken (guestParam_[5]), in 万円: 10 a course level.
		public int GetMonthCourseFee()
		{
			return (guestParam_[5] + 1) * 10;
		}

		public string GetFullName()
		{
			return name_;
		}

		// The resTennisBodyLower_, resTennisBodyUpper_ and resTennisHead_ images of the look; kind is
		// 0 at every caller.
		public int[] GetGraphicsImgs(int kind)
		{
			return new int[] { gender_, gender_, uid_ % 8 };
		}

		public int[] GetGraphicsImgs()
		{
			return GetGraphicsImgs(0);
		}

		public int GetGuestParamLv(int id)
		{
			return guestParam_[id * 2 + 1];
		}

		public int GetGuestParamValue(int id)
		{
			return guestParam_[id * 2];
		}

		public string GetName1()
		{
			return name_;
		}

		// Param id: kind 0 its base value, 1 the value in play.
		public int GetParam(int kind, int id)
		{
			return kind == 0 ? param_item_[0][id] : param_[id];
		}

		// GetParam on a 0 to 1000 scale, a fifth more with an aura.
		public int GetParamEva(int kind, int id, bool aura, game.Player player)
		{
			int eva = GetParam(kind, id) * 4;
			return System.Math.Min(aura ? eva * 6 / 5 : eva, 1000);
		}

		// A member or guest of the club; null for none.
		public static data.PlayerData GetPlayerDataFromUid(int uid)
		{
			java.util.Vector<PlayerData> list = form.MyFormBase.apdat_.udat_.playerDataList_;
			for (int i = 0; i < list.Size(); i++)
			{
				if (list.ElementAt(i).uid_ == uid) return list.ElementAt(i);
			}
			return null;
		}

		public int GetPopular()
		{
			return popular_;
		}

		// Flat (0), or by a chance of up to 50% from the technique a topspin, hard, lob or slice
		// (1 to 4).
		public int GetShotType(game.Player player)
		{
			int rate = GetParamEva(1, 2, player.IsAura(), player) / 20;
			return game_soccer.GameUtil.Random(100) < rate ? 1 + game_soccer.GameUtil.Random(4) : 0;
		}

		public void LvUpGuestParam(int id)
		{
			guestParam_[id * 2 + 1]++;
		}

		// Leaves the court it coaches on, if any.
		public void RemoveBelongCoat()
		{
			java.util.Vector<game.TArea> areas = game.ClubManager.GetInstance().tAreaList_;
			for (int i = 0; i < areas.Size(); i++) areas.ElementAt(i).belongCoatCoachList_.Remove(this);
		}

		public void Set_elevationOkFlag(bool ok)
		{
			guestParam_[4] = ok ? 1 : 0;
		}

		public void SetLv(int lv, bool update)
		{
			lv_ = lv;
			if (update) Update_param();
		}

		public void Update_param()
		{
			param_ = new int[PARAM_NAME.Length];
			for (int i = 0; i < param_.Length; i++) param_[i] = param_item_[0][i] + param_item_[1][i] + lv_ * LV_PARAM;
		}
	}
}
