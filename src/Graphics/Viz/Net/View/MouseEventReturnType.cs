namespace Graphics.Viz.Net.View
{
	/// <summary>
	/// What the view should do after a mouse event was handled.
	/// </summary>
	public enum MouseEventReturnType
	{
		/// <summary>
		/// None is 0, so a result left unset requests nothing further.
		/// </summary>
		None = 0,
		PostRedisplay = 1,
		ExecScript = 2
	}

}
