namespace Graphics.Viz.Net.View
{
	/// <summary>
	/// This delegate can process/send script messages.
	/// </summary>
	/// <param name="xSender">the view which is handling the message</param>
	/// <param name="xScriptMessageArgs">the message to process/send.</param>
	public delegate void ScriptMessageHandler(object xSender, ScriptMessageArgs xScriptMessageArgs);

}
