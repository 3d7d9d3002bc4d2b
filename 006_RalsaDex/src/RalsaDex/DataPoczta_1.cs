/*
 * Keeps one masked text value in normalized form and records each effective edit with a dirty flag
 * and an event. Register lets a FieldStack use either the tracked property setter or a raw field
 * write.
 */
using KMPRuntime.Lang;
using System;

namespace RalsaDex
{
    public class DataPoczta_1
    {
        private const string format_Poczta_1 = "UUUUUUUUUUUUUUUUUUUU";
        public bool isDirty_Poczta_1 = false;
        public virtual string FormatPoczta_1 => format_Poczta_1;
        public string field_Poczta_1 = Language.ZeroStr("", format_Poczta_1);
        public virtual string Poczta_1
        {
            get { return field_Poczta_1; }
            // A write that leaves the normalized text unchanged does nothing, so repeated
            // assignments of the same value raise the event at most once.
            set { if (field_Poczta_1 != Language.ZeroStr(value, format_Poczta_1)) { field_Poczta_1 = Language.ZeroStr(value, format_Poczta_1); isDirty_Poczta_1 = true; eventUpdate_Poczta_1?.Invoke(this, null); };}
        }
        public virtual void Reset()
        {
            field_Poczta_1 = Language.ZeroStr("", format_Poczta_1);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string),
                () => { return Poczta_1; },
                (val) => { Poczta_1 = (string)val; },
                (val) => { field_Poczta_1 = (string)val; },
                () => { return isDirty_Poczta_1; }
            );
        }
    public event EventHandler eventUpdate_Poczta_1;
    }
}
