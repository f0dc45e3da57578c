namespace HutongGames.PlayMaker.Actions
{
	/// <summary>
	/// Chooses which of EasyTouch's pickable layers an action reads or writes.
	/// </summary>
	public enum LayerType
	{
		Layer2D,
		Layer3D
	}
}
