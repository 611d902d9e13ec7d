namespace Graphics.Viz.Net.View
{
	/// <summary>
	/// This delegate handles a mouse event raised by a view.
	/// </summary>
	/// <param name="xSender">the view which raised the event</param>
	/// <param name="xMouseEventArgs">the event which must be handled</param>
	public delegate void MouseEventHandler(object xSender, MouseEventArgs xMouseEventArgs);

}
