namespace game_soccer
{
	public class GameCamera
	{
		public void ChangeCameraState(int p1)
		{
			throw new System.NotImplementedException();
		}

		public void SetMapMainBasePos()
		{
			throw new System.NotImplementedException();
		}
	}
}
