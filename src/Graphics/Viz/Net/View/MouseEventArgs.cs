using System;

namespace Graphics.Viz.Net.View
{
	/// <summary>
	/// The mouse event that a view hands to its MouseEventHandler. The view gives the kind and the
	/// button; the handler sets the return type, which the view reads after the call.
	/// </summary>
	public class MouseEventArgs : EventArgs
	{
		/// <param name="xMouseEventType">the kind of the event</param>
		/// <param name="xMouseEventButtonType">the button involved in the event</param>
		public MouseEventArgs(MouseEventType xMouseEventType, MouseEventButtonType xMouseEventButtonType)
		{
			MouseEventType = xMouseEventType;
			MouseEventButtonType = xMouseEventButtonType;
		}

		/// <summary>
		/// The kind of the event.
		/// </summary>
		public MouseEventType MouseEventType { get; }

		/// <summary>
		/// The button involved in the event.
		/// </summary>
		public MouseEventButtonType MouseEventButtonType { get; }

		/// <summary>
		/// What the view should do after the event was handled; left unset it reads None.
		/// </summary>
		public MouseEventReturnType MouseEventReturnType { get; set; }
	}

}
