// Stand-in for the FSM host's attribute that gives the help text of an action or field in the editor.
namespace HutongGames.PlayMaker
{
	public class TooltipAttribute : System.Attribute
	{
		public TooltipAttribute(string text)
		{
		}
	}
}
