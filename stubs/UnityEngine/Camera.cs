// Stand-in for the game engine's Camera component; nothing is rendered.
namespace UnityEngine
{
	public class Camera : Component
	{
	}
}
