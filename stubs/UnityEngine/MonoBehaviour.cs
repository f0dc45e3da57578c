// Stand-in for the game engine's script component. The engine calls a script's Start and Update
// by name, private or not; SendMessage does the same here, so the host's part can do it.
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		public void SendMessage(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			if (method != null)
				method.Invoke(this, null);
		}
	}
}
