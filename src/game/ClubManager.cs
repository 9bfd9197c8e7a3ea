namespace game
{
	public class ClubManager
	{
		public static bool APPEAR_MANY;
		public int[] paramI_;
		public java.util.Vector playerList_;
		public java.util.Vector<game.TArea> tAreaList_;

		public void Appear_oneGroup(int p1, int p2, bool p3, bool p4)
		{
			throw new System.NotImplementedException();
		}

		public static game.ClubManager GetInstance()
		{
			throw new System.NotImplementedException();
		}

		public void SetAppearGuestAndCoachList(bool p1)
		{
			throw new System.NotImplementedException();
		}

		public void Update_clubSiteLv(int p1)
		{
			throw new System.NotImplementedException();
		}
	}
}
