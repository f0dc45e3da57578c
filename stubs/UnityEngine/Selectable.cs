// Stand-in for the game engine's selectable UI control, with explicit navigation downwards.
namespace UnityEngine.UI
{
	public class Selectable : MonoBehaviour
	{
		public Selectable selectOnDown;

		public Selectable FindSelectableOnDown()
		{
			return selectOnDown;
		}
	}
}
