using System;

namespace Graphics.Viz.Net.View
{
	/// <summary>
	/// The script message that a view hands to its ScriptMessageHandler.
	/// </summary>
	public class ScriptMessageArgs : EventArgs
	{
		/// <param name="xMessage">the message to process/send</param>
		public ScriptMessageArgs(string xMessage)
		{
			Message = xMessage;
		}

		/// <summary>
		/// The text of the message.
		/// </summary>
		public string Message { get; }
	}

}
