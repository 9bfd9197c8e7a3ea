namespace game
{
	public class MapMain
	{
		public static int[] APPEAR_POINT;
		public static data.MapchipMainData mapchip_vacant;

		public void UpdateTenantMapcip()
		{
			throw new System.NotImplementedException();
		}
	}
}
