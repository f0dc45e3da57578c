// Stand-in for the FSM host's attribute that marks a field that must be set in the editor.
namespace HutongGames.PlayMaker
{
	public class RequiredFieldAttribute : System.Attribute
	{
	}
}
