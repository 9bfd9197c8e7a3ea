/*
 * An empty class with no fields or methods, holding no data.
 */
namespace data
{
	public class RankCalData
	{
	}
}
