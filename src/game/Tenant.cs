namespace game
{
	// A lot on the club's grounds. state_ 0: vacant, 1: a facility (tenantDataId_) stands on it.
	public class Tenant
	{
		public int state_;
		public int tenantDataId_ = -1;

		public void BuildTenant(int tenantDataId)
		{
			tenantDataId_ = tenantDataId;
		}

		// State 0 demolishes the facility.
		public void ChangeState(int state)
		{
			state_ = state;
			if (state == 0) tenantDataId_ = -1;
		}

		public bool IsEnable()
		{
			return state_ == 1;
		}
	}
}
