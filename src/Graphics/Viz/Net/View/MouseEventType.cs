namespace Graphics.Viz.Net.View
{
	/// <summary>
	/// The kind of a mouse event.
	/// </summary>
	public enum MouseEventType
	{
		/// <summary>
		/// The values are explicit, so a new kind must take a new number rather than shift these.
		/// </summary>
		None = 0,
		Over = 1,
		Select = 2,
		Drag = 3,
		DragEnd = 4,
		Click = 5,
		Down = 6,
		Up = 7
	}

}
