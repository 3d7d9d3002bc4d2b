using KMPRuntime.Lang;
using System;

namespace RalsaDex
{
    /// <summary>
    /// Holds a three-position symbol in the pattern "UUU".
    /// </summary>
    public class DataSymb_GRZ_1
    {
        private const string format_Symb_GRZ_1 = "UUU";
        public bool isDirty_Symb_GRZ_1 = false;
        public virtual string FormatSymb_GRZ_1 => format_Symb_GRZ_1;
        public string field_Symb_GRZ_1 = Language.ZeroStr("", format_Symb_GRZ_1);
        public virtual string Symb_GRZ_1
        {
            get { return field_Symb_GRZ_1; }
            // The input is formatted before the comparison, so equivalent input does not set the
            // dirty flag or raise the event.
            set { if (field_Symb_GRZ_1 != Language.ZeroStr(value, format_Symb_GRZ_1)) { field_Symb_GRZ_1 = Language.ZeroStr(value, format_Symb_GRZ_1); isDirty_Symb_GRZ_1 = true; eventUpdate_Symb_GRZ_1?.Invoke(this, null); };}
        }
        public virtual void Reset()
        {
            // Reset does not clear the dirty flag and raises no event.
            field_Symb_GRZ_1 = Language.ZeroStr("", format_Symb_GRZ_1);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            // The raw setter stores the value as given, skipping formatting, the dirty flag and
            // notification.
            reflect.Register(name, null, typeof(string),
                () => { return Symb_GRZ_1; },
                (val) => { Symb_GRZ_1 = (string)val; },
                (val) => { field_Symb_GRZ_1 = (string)val; },
                () => { return isDirty_Symb_GRZ_1; }
            );
        }
    public event EventHandler eventUpdate_Symb_GRZ_1;
    }
}
