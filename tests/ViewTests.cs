/*
 * Checks the delegate contracts a view relies on. A mouse handler sees the event type and button,
 * and it answers by setting the return type on the same args object. A script handler receives the
 * message text unchanged. A native mouse handler called through an unmanaged function pointer gets
 * the raw data and context pointers.
 */
using System;
using System.Runtime.InteropServices;
using Graphics.Viz.Net.View;
using Graphics.Viz.View;
using Xunit;

namespace Graphics.Tests
{
	/// <summary>
	/// The handlers that a view raises its mouse events and script messages to.
	/// </summary>
	public class ViewTests
	{
		[Fact]
		public void MouseEventHandlerGetsTheEventAndItsAnswerReachesTheView()
		{
			MouseEventArgs xSeen = null;
			MouseEventHandler xHandler = (xSender, xArgs) =>
			{
				xSeen = xArgs;
				// The answer is written into the args rather than returned, so the caller reads it
				// from its own reference after the call.
				xArgs.MouseEventReturnType = MouseEventReturnType.ExecScript;
			};
			MouseEventArgs xMouseEventArgs = new MouseEventArgs(MouseEventType.Drag, MouseEventButtonType.Right);
			xHandler(this, xMouseEventArgs);

			Assert.Equal(MouseEventType.Drag, xSeen.MouseEventType);
			Assert.Equal(MouseEventButtonType.Right, xSeen.MouseEventButtonType);
			Assert.Equal(MouseEventReturnType.ExecScript, xMouseEventArgs.MouseEventReturnType);

			// A handler that sets nothing leaves the return type at None.
			MouseEventArgs xUnanswered = new MouseEventArgs(MouseEventType.Over, MouseEventButtonType.None);
			((MouseEventHandler)((xSender, xArgs) => { }))(this, xUnanswered);
			Assert.Equal(MouseEventReturnType.None, xUnanswered.MouseEventReturnType);
		}

		[Fact]
		public unsafe void NativeMouseEventHandlerIsCalledThroughANativePointer()
		{
			IntPtr pData = IntPtr.Zero, pContext = IntPtr.Zero;
			NativeMouseEventHandler xHandler = (pvData, pvContext) =>
			{
				pData = (IntPtr)pvData;
				pContext = (IntPtr)pvContext;
			};
			// Casting the marshalled thunk to an unmanaged function pointer calls the delegate the
			// way native code would. Both pointers pass through untouched.
			delegate* unmanaged<SMouseEventData*, void*, void> pfn =
				(delegate* unmanaged<SMouseEventData*, void*, void>)Marshal.GetFunctionPointerForDelegate(xHandler);
			// Both are stack locals, so their addresses stay fixed during the call without
			// pinning.
			SMouseEventData data = default;
			int context = 7;

			pfn(&data, &context);
			// Keeps the delegate reachable past the native call; collecting it would invalidate
			// the thunk.
			GC.KeepAlive(xHandler);

			Assert.Equal((IntPtr)(&data), pData);
			Assert.Equal((IntPtr)(&context), pContext);
		}

		[Fact]
		public void ScriptMessageHandlerGetsTheMessage()
		{
			string xMessage = null;
			ScriptMessageHandler xHandler = (xSender, xArgs) => xMessage = xArgs.Message;

			// A message containing a space still arrives as one string.
			xHandler(this, new ScriptMessageArgs("two words"));

			Assert.Equal("two words", xMessage);
		}
	}
}
