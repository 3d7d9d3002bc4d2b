// KMPRuntime stand-in (the converted platform's runtime is not served): written from ZenteNor's callers.
namespace KMPRuntime.Flow
{
	/// <summary>
	/// A form's PerformGUI: called by ExecutionControl.ExecuteFlow for each tab position the
	/// focus crosses. tabIndex is the position reached, direction is true when moving forward,
	/// keyboard is true when the move did not come from the mouse. Returning false stops the move.
	/// </summary>
	public delegate bool GUIFlowControl(int tabIndex, bool direction, bool keyboard);
}
