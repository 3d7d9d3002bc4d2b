// KMPRuntime stand-in (the converted platform's runtime is not served): the states a screen gives
// a control, written from ZenteNor's callers. A form's BindControls compares the state an
// expression picks with Enabled or Visible to set the control's Enabled, TabStop or Visible.
namespace KMPRuntime.UI
{
    public enum ControlStates
    {
        Enabled,
        Disabled,
        ReadWrite,
        Visible
    }
}
