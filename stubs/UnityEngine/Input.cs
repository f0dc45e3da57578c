// Stand-in for the game engine's keyboard input: the host marks the keys that went down in
// the current frame and clears them when the frame ends.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		public static readonly HashSet<KeyCode> keysDownThisFrame = new HashSet<KeyCode>();

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDownThisFrame.Contains(key);
		}
	}
}
