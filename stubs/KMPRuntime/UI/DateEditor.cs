// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's date entry
// box, written from ZenteNor's callers. BindControls shows a date field with SetValueIfDifferent,
// the Validated handlers read Value back. The date shows as DD/MM/YYYY (Language.Str), the empty
// date (new DateTime(0)) as a blank box; typed text is read back the same way, or as a date of the
// current culture, and text that is no date leaves the previous value.
namespace KMPRuntime.UI
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using KMPRuntime.Lang;

    public class DateEditor : TextEditor
    {
        private const string Picture = "DD/MM/YYYY";
        private DateTime value = new DateTime(0);

        public DateEditor()
        {
            MaxLength = Picture.Length;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DateTime Value
        {
            get { return IsUserModified ? Typed() : value; }
            set
            {
                this.value = value;
                ShowText(Language.Str(value, Picture + "Z").Trim());
            }
        }

        public void SetValueIfDifferent(DateTime newValue)
        {
            if (newValue != value || IsUserModified)
                Value = newValue;
            IsUserModified = false;
        }

        private DateTime Typed()
        {
            string text = Text.Trim();
            if (text.Length == 0)
                return new DateTime(0);
            DateTime date = Language.DVal(text, Picture);
            if (date.Ticks != 0)
                return date;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? date.Date : value;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (IsUserModified)
            {
                value = Typed();
                ShowText(Language.Str(value, Picture + "Z").Trim());
            }
            base.OnValidating(e);
        }
    }
}
