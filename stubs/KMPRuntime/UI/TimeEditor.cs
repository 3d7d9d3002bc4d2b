// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's time entry
// box, written from ZenteNor's callers. Designers set Format (a time picture such as "HH:MM:SSZ",
// Z shows midnight blank); BindControls shows a TimeSpan field with SetValueIfDifferent, the
// Validated handlers read Value back. Shown with Language.Str, read back with Language.TVal.
namespace KMPRuntime.UI
{
    using System;
    using System.ComponentModel;
    using KMPRuntime.Lang;

    public class TimeEditor : TextEditor
    {
        private string format = "HH:MM:SS";
        private TimeSpan value;

        public string Format
        {
            get { return format; }
            set
            {
                format = value ?? "HH:MM:SS";
                MaxLength = format.TrimEnd('Z').Length;
                ShowValue();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new TimeSpan Value
        {
            get { return IsUserModified ? Language.TVal(Text, format) : value; }
            set
            {
                this.value = value;
                ShowValue();
            }
        }

        public void SetValueIfDifferent(TimeSpan newValue)
        {
            if (newValue != value || IsUserModified)
                Value = newValue;
            IsUserModified = false;
        }

        private void ShowValue()
        {
            ShowText(Language.Str(value, format).TrimEnd());
        }
    }
}
