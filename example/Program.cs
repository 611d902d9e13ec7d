/*
 * Drives the view's two handler types from the command line, standing in for native callers.
 * Arguments that parse as a mouse event type and button pair go to the mouse handler, and the
 * return type it chose is printed. Every other argument goes to the script handler as its message
 * text.
 */
using System;
using Graphics.Viz.Net.View;

namespace Example
{
	/// <summary>
	/// Plays the part of the native view: each argument Kind:Button is raised as a mouse event, every
	/// other argument as a script message.
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			MouseEventHandler xMouseEventHandler = (xSender, xMouseEventArgs) =>
			{
				// A click always asks for ExecScript, even with button None. Other events ask for
				// PostRedisplay only when a button is involved. Over:None matches neither branch
				// and leaves the return type as constructed.
				if (xMouseEventArgs.MouseEventType == MouseEventType.Click)
				{
					xMouseEventArgs.MouseEventReturnType = MouseEventReturnType.ExecScript;
				}
				else if (xMouseEventArgs.MouseEventButtonType != MouseEventButtonType.None)
				{
					xMouseEventArgs.MouseEventReturnType = MouseEventReturnType.PostRedisplay;
				}
			};
			ScriptMessageHandler xScriptMessageHandler = (xSender, xScriptMessageArgs) =>
				Console.WriteLine("script: " + xScriptMessageArgs.Message);

			foreach (string arg in args)
			{
				string[] parts = arg.Split(':');
				// Exactly two parts, each naming an enum member, are needed. Drag:Right becomes a
				// mouse event, while Drag:Right:x is printed as a script.
				if (parts.Length == 2
					&& Enum.TryParse(parts[0], out MouseEventType xMouseEventType)
					&& Enum.TryParse(parts[1], out MouseEventButtonType xMouseEventButtonType))
				{
					MouseEventArgs xMouseEventArgs = new MouseEventArgs(xMouseEventType, xMouseEventButtonType);
					xMouseEventHandler(null, xMouseEventArgs);
					Console.WriteLine($"{xMouseEventType} {xMouseEventButtonType} -> {xMouseEventArgs.MouseEventReturnType}");
				}
				else
				{
					xScriptMessageHandler(null, new ScriptMessageArgs(arg));
				}
			}
		}
	}
}
