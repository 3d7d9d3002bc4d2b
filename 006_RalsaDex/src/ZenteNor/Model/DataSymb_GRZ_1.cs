/*
 * Keeps a short masked text value normalized by Language.ZeroStr. Changing it through Symb_GRZ
 * sets isDirty_Symb_GRZ and raises eventUpdate_Symb_GRZ, while Reset and the raw delegate given to
 * FieldStack write the field silently.
 */
using KMPRuntime.Lang;
using System;

namespace ZenteNor.Model
{
    public class DataSymb_GRZ
    {
        private const string format_Symb_GRZ = "UUU";
        public bool isDirty_Symb_GRZ = false;
        public virtual string FormatSymb_GRZ => format_Symb_GRZ;
        public string field_Symb_GRZ = Language.ZeroStr("", format_Symb_GRZ);
        public virtual string Symb_GRZ
        {
            get { return field_Symb_GRZ; }
            // Stores the normalized form, not the raw input, so the getter may return text that
            // differs from what was assigned.
            set { if (field_Symb_GRZ != Language.ZeroStr(value, format_Symb_GRZ)) { field_Symb_GRZ = Language.ZeroStr(value, format_Symb_GRZ); isDirty_Symb_GRZ = true; eventUpdate_Symb_GRZ?.Invoke(this, null); };}
        }
        public virtual void Reset()
        {
            field_Symb_GRZ = Language.ZeroStr("", format_Symb_GRZ);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string),
                () => { return Symb_GRZ; },
                (val) => { Symb_GRZ = (string)val; },
                (val) => { field_Symb_GRZ = (string)val; },
                () => { return isDirty_Symb_GRZ; }
            );
        }
    public event EventHandler eventUpdate_Symb_GRZ;
    }
}
