/*
 * Stores one masked text value, rewritten by Language.ZeroStr on every tracked write. A dirty flag
 * and eventUpdate_Telefon_1 mark each effective change, and Register hands a FieldStack the four
 * delegates it uses for access.
 */
using KMPRuntime.Lang;
using System;

namespace RalsaDex
{
    public class DataTelefon_1
    {
        private const string format_Telefon_1 = "XXXXXXXXXX";
        public bool isDirty_Telefon_1 = false;
        public virtual string FormatTelefon_1 => format_Telefon_1;
        public string field_Telefon_1 = Language.ZeroStr("", format_Telefon_1);
        public virtual string Telefon_1
        {
            get { return field_Telefon_1; }
            set { if (field_Telefon_1 != Language.ZeroStr(value, format_Telefon_1)) { field_Telefon_1 = Language.ZeroStr(value, format_Telefon_1); isDirty_Telefon_1 = true; eventUpdate_Telefon_1?.Invoke(this, null); };}
        }
        public virtual void Reset()
        {
            field_Telefon_1 = Language.ZeroStr("", format_Telefon_1);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            // Registered with a null second argument and typeof(string). The raw-setter delegate
            // writes field_Telefon_1 unnormalized, leaving isDirty_Telefon_1 and subscribers
            // untouched.
            reflect.Register(name, null, typeof(string),
                () => { return Telefon_1; },
                (val) => { Telefon_1 = (string)val; },
                (val) => { field_Telefon_1 = (string)val; },
                () => { return isDirty_Telefon_1; }
            );
        }
    public event EventHandler eventUpdate_Telefon_1;
    }
}
