namespace data
{
	public class ItemData
	{
		public int dropRateValue_;
		public int id_;
		public string name_;
		public int[] param_;
		public int rankKickTarget_;
		public int restNum_;
		public int sellState_;
		public int typeItem_;

		public void AddItem(int p1)
		{
			throw new System.NotImplementedException();
		}

		public void AddParam(int p1, int p2)
		{
			throw new System.NotImplementedException();
		}

		public void ChangeSellState(int p1)
		{
			throw new System.NotImplementedException();
		}

		public int GetDevelopCost(int[] p1)
		{
			throw new System.NotImplementedException();
		}

		public static int GetParamMeterRate(int p1)
		{
			throw new System.NotImplementedException();
		}
	}
}
