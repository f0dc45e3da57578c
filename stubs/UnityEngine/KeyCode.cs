// Stand-in for the game engine's key codes: only the key this project reads.
namespace UnityEngine
{
	public enum KeyCode
	{
		Tab
	}
}
