using KMPRuntime.Lang;
using System;

namespace RalsaDex
{
    /// <summary>
    /// Holds a thirty-position text field in a "U" pattern.
    /// </summary>
    public class DataUlica_1
    {
        private const string format_Ulica_1 = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
        public bool isDirty_Ulica_1 = false;
        public virtual string FormatUlica_1 => format_Ulica_1;
        public string field_Ulica_1 = Language.ZeroStr("", format_Ulica_1);
        public virtual string Ulica_1
        {
            get { return field_Ulica_1; }
            // The event fires only when the formatted value differs from the stored one.
            set { if (field_Ulica_1 != Language.ZeroStr(value, format_Ulica_1)) { field_Ulica_1 = Language.ZeroStr(value, format_Ulica_1); isDirty_Ulica_1 = true; eventUpdate_Ulica_1?.Invoke(this, null); };}
        }
        public virtual void Reset()
        {
            // Reset does not touch the dirty flag or raise the event.
            field_Ulica_1 = Language.ZeroStr("", format_Ulica_1);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            // The raw setter bypasses the pattern, the dirty flag and the event.
            reflect.Register(name, null, typeof(string),
                () => { return Ulica_1; },
                (val) => { Ulica_1 = (string)val; },
                (val) => { field_Ulica_1 = (string)val; },
                () => { return isDirty_Ulica_1; }
            );
        }
    public event EventHandler eventUpdate_Ulica_1;
    }
}
