namespace game
{
	public class MapMain
	{
		// Where people come onto the club screen: the gate's x.
		public static int[] APPEAR_POINT = { 0 };
		// The first of the vacant lot's four map chips.
		public static data.MapchipMainData mapchip_vacant;

		public MapMain(data.MapchipMainData[] mapchipMainData)
		{
			mapchip_vacant = mapchipMainData[0];
		}

		// The club screen draws no map, so no chip changes with the lots.
		public void UpdateTenantMapcip()
		{
		}
	}
}
