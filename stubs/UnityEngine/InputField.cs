// Stand-in for the game engine's text input field: a click focuses it.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class InputField : Selectable
	{
		public bool isFocused { get; private set; }

		public void OnPointerClick(PointerEventData eventData)
		{
			isFocused = true;
		}
	}
}
