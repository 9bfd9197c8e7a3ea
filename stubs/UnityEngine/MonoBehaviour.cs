// Stand-in for the engine: UnityEngine.MonoBehaviour, the base of the game's start class (the host calls Start and Update).
namespace UnityEngine
{
	public class MonoBehaviour
	{
	}
}
