namespace Graphics.Viz.Net.View
{
	/// <summary>
	/// The mouse button involved in a mouse event.
	/// </summary>
	public enum MouseEventButtonType
	{
		/// <summary>
		/// 0 is the default of any enum field, so an unset button reads as None.
		/// </summary>
		None = 0,
		Left = 1,
		Middle = 2,
		Right = 3
	}

}
