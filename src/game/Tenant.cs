namespace game
{
	public class Tenant
	{
		public int state_;
		public int tenantDataId_;

		public void BuildTenant(int p1)
		{
			throw new System.NotImplementedException();
		}

		public void ChangeState(int p1)
		{
			throw new System.NotImplementedException();
		}

		public bool IsEnable()
		{
			throw new System.NotImplementedException();
		}
	}
}
