// Stand-in for the game engine's three-component vector.
namespace UnityEngine
{
	public struct Vector3
	{
		public static readonly Vector3 zero = new Vector3(0f, 0f, 0f);

		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
}
