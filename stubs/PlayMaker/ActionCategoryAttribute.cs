// Stand-in for the FSM host's attribute that names the category an action is listed under in the editor.
namespace HutongGames.PlayMaker
{
	public class ActionCategoryAttribute : System.Attribute
	{
		public ActionCategoryAttribute(string category)
		{
		}
	}
}
