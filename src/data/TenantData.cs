namespace data
{
	public class TenantData
	{
		public int id_;
		public int[] img_;
		public int lv_;
		public string name_;
		public float paramKeepCost_;
		public int root_;
		public int state_;
		public int stateCnt_;

		public void ChangeState(int p1)
		{
			throw new System.NotImplementedException();
		}

		public long GetBuildCost()
		{
			throw new System.NotImplementedException();
		}

		public int[] GetLvUpAddParam()
		{
			throw new System.NotImplementedException();
		}

		public int GetStrengthCost()
		{
			throw new System.NotImplementedException();
		}

		public bool IsMaxLv()
		{
			throw new System.NotImplementedException();
		}

		public bool IsNew()
		{
			throw new System.NotImplementedException();
		}

		public bool IsTAreaOrStadiumTenant()
		{
			throw new System.NotImplementedException();
		}
	}
}
