// Stand-in for the game engine's base object (UnityEngine.Object); the engine is not rebuilt.
namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
	}
}
