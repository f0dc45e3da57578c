// Stand-in for the game engine's UI event system: it holds the current and the first selected
// object of one form.
namespace UnityEngine.EventSystems
{
	public class EventSystem
	{
		public static EventSystem current;

		public GameObject firstSelectedGameObject;

		public GameObject currentSelectedGameObject { get; private set; }

		public void SetSelectedGameObject(GameObject selected, BaseEventData eventData)
		{
			currentSelectedGameObject = selected;
		}
	}
}
