// Plain stand-in for the map camera: no map view is drawn, so it only keeps its state.
namespace game_soccer
{
	public class GameCamera
	{
		// The club screen draws no map, so the camera only keeps what it was told.
		public int state_;
		public bool atMainBase_;

		public void ChangeCameraState(int state)
		{
			state_ = state;
		}

		public void SetMapMainBasePos()
		{
			atMainBase_ = true;
		}
	}
}
