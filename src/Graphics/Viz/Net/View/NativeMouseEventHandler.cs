using Graphics.Viz.View;

namespace Graphics.Viz.Net.View
{
	/// <summary>
	/// This delegate is the native representation of a mouse event.
	/// </summary>
	/// <param name="pvData">a pointer to data describing the native mouse event</param>
	/// <param name="pvContext">a pointer to data describing the context in which the mouse event timed</param>
	public unsafe delegate void NativeMouseEventHandler(SMouseEventData* pvData, void* pvContext);

}
