namespace game
{
	public class GameManager
	{
		public int[] paramI_;

		public int AddTresure(int p1)
		{
			throw new System.NotImplementedException();
		}

		public game.Player GetNearPlayerFromPos(bririlin.unity.m3d4.util3d.Vector3D p1, game.Team p2)
		{
			throw new System.NotImplementedException();
		}

		public void Regist_slideMsg(int p1, object[] p2, int p3)
		{
			throw new System.NotImplementedException();
		}
	}
}
