namespace HutongGames.PlayMaker.Actions
{
	/// <summary>
	/// The tap and long-tap gestures that EasyTouchTapGesture can receive.
	/// </summary>
	public enum EasyTouchTapGestureType
	{
		SimpleTap,
		LongTap,
		LongTapStart,
		LongTapEnd,
		LongTap2Fingers,
		LongTap2FingersStart,
		LongTap2FingersEnd
	}
}
