/*
 * On each Tab press, moves the UI selection to the selectable below the current one. It falls back
 * to the event system's first selected object when nothing is selected or nothing lies below.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class InputNavigator : MonoBehaviour
{
    EventSystem system;
	// Use this for initialization
	void Start () {
        system = EventSystem.current;
	}
	
	// Update is called once per frame
	void Update () {
	    if(Input.GetKeyDown(KeyCode.Tab))
        {
            GameObject current = system.currentSelectedGameObject;
            Selectable currentSelectable = current != null ? current.GetComponent<Selectable>() : null;
            Selectable next = currentSelectable != null ? currentSelectable.FindSelectableOnDown() : null;

            
            if(next!=null)
            {
               
                var field = next.GetComponent<InputField>();
                if(field!=null)
                {
                    // A simulated pointer click activates an input field for typing, rather than
                    // only highlighting it, before the field becomes the selection.
                    field.OnPointerClick(new PointerEventData(system));
                }
                


                 system.SetSelectedGameObject(next.gameObject, new BaseEventData(system));
            }
            else
            {
                system.SetSelectedGameObject(system.firstSelectedGameObject, new BaseEventData(system));
            }
            
        }

        
	}
}
