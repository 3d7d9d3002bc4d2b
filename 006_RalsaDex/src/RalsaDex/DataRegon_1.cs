/*
 * Holds a short masked text value behind a change-tracking property. Input is normalized by
 * Language.ZeroStr, and only a differing result updates the field, sets isDirty_Regon_1 and raises
 * eventUpdate_Regon_1.
 */
using KMPRuntime.Lang;
using System;

namespace RalsaDex
{
    public class DataRegon_1
    {
        private const string format_Regon_1 = "XXXXXXX";
        public bool isDirty_Regon_1 = false;
        public virtual string FormatRegon_1 => format_Regon_1;
        public string field_Regon_1 = Language.ZeroStr("", format_Regon_1);
        public virtual string Regon_1
        {
            get { return field_Regon_1; }
            set { if (field_Regon_1 != Language.ZeroStr(value, format_Regon_1)) { field_Regon_1 = Language.ZeroStr(value, format_Regon_1); isDirty_Regon_1 = true; eventUpdate_Regon_1?.Invoke(this, null); };}
        }
        public virtual void Reset()
        {
            // Restores the empty normalized value without going through the property, so
            // subscribers are not told and the dirty flag is left as it was.
            field_Regon_1 = Language.ZeroStr("", format_Regon_1);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string),
                () => { return Regon_1; },
                (val) => { Regon_1 = (string)val; },
                (val) => { field_Regon_1 = (string)val; },
                () => { return isDirty_Regon_1; }
            );
        }
    public event EventHandler eventUpdate_Regon_1;
    }
}
