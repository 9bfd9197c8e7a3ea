namespace data
{
	// A kind of facility. state_: 0 closed, 1 open and never built (new), 2 being strengthened,
	// 3 built at least once. lv_ is the level of every one of its kind.
	public class TenantData
	{
		public const int LV_MAX = 5;

		// 万円
		public int buildCost_;
		public int id_;
		public int[] img_;
		// The rise at each level of income, upkeep and research points 0 and 1.
		public int[] lvUpParam_;
		public int lv_;
		public string name_;
		public float paramKeepCost_;
		public int root_;
		public int state_;
		public int stateCnt_;

		public void ChangeState(int state)
		{
			state_ = state;
			stateCnt_ = 0;
		}

		public long GetBuildCost()
		{
			return buildCost_;
		}

		public int[] GetLvUpAddParam()
		{
			return lvUpParam_;
		}

		// Each level costs the build cost once more.
		public int GetStrengthCost()
		{
			return buildCost_ * lv_;
		}

		// Value kind at its level (0 income, 1 upkeep, 2 and 3 research points 0 and 1, all a month):
		// each but the upkeep is the rise times the level.
		public int GetParam(int kind)
		{
			return kind == 1 ? (int)paramKeepCost_ : lvUpParam_[kind] * lv_;
		}

		public bool IsMaxLv()
		{
			return lv_ >= LV_MAX;
		}

		public bool IsNew()
		{
			return state_ == 1 && !IsTAreaOrStadiumTenant();
		}

		// The courts (root 0) and the stadium (root 14) stand on no lot.
		public bool IsTAreaOrStadiumTenant()
		{
			return root_ == 0 || root_ == 14;
		}
	}
}
