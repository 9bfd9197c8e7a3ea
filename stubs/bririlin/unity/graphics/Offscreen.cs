// Stand-in for the maker's framework: offscreen surface (only declared as a field type).
namespace bririlin.unity.graphics
{
	public class Offscreen
	{
	}
}
