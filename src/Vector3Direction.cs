namespace HutongGames.PlayMaker.Actions
{
	/// <summary>
	/// The Vector3 axis, and its sign, that a Vector2 component is put into.
	/// </summary>
	public enum Vector3Direction
	{
		X,
		Y,
		Z,
		NegativeX,
		NegativeY,
		NegativeZ
	}
}
