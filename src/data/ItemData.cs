namespace data
{
	public class ItemData
	{
		public int dropRateValue_;
		public int id_;
		public string name_;
		public int[] param_;
		// In 万円.
		public int price_;
		public int rankKickTarget_;
		// How many the club holds.
		public int num_;
		// The stock left to sell.
		public int restNum_;
		// 1 on sale in the shop.
		public int sellState_;
		// Index in sponsorData_ of the sponsor whose product it is; -1 none.
		public int sponsor_;
		// 0 racket, 1 shoes, 2 wear, 3 goods: the shop that sells it.
		public int typeItem_;

		public void AddItem(int num)
		{
			num_ += num;
		}

		public void AddParam(int index, int value)
		{
			param_[index] += value;
		}

		public void ChangeSellState(int state)
		{
			sellState_ = state;
		}

		// 10万円 for each point put into a parameter (points[0..5]).
		public int GetDevelopCost(int[] points)
		{
			int cost = 0;
			for (int i = 0; i < param_.Length; i++) cost += points[i] * 10;
			return cost;
		}

		// A parameter's meter, 0 to 100; 100 fills it.
		public static int GetParamMeterRate(int value)
		{
			return main.AppData.ClampMax(value, 100);
		}
	}
}
