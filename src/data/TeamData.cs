namespace data
{
	public class TeamData
	{
		public string name_;
		public int[] paramI_;
		public int xls_playerData_single1_;

		// The team's singles ace among the table's players; null if none is there.
		public PlayerData GetAce()
		{
			foreach (PlayerData pd in form.MyFormBase.apdat_.initPlayerData_)
			{
				if (pd.uid_ == xls_playerData_single1_) return pd;
			}
			return null;
		}
	}
}
