/*
 * Stores one masked text value and tracks changes to it. Writes through Konto_1 are normalized,
 * compared, flagged dirty and announced, while Register also gives a FieldStack a raw write path
 * that bypasses all of that.
 */
using KMPRuntime.Lang;
using System;

namespace RalsaDex
{
    public class DataKonto_1
    {
        private const string format_Konto_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public bool isDirty_Konto_1 = false;
        public virtual string FormatKonto_1 => format_Konto_1;
        public string field_Konto_1 = Language.ZeroStr("", format_Konto_1);
        public virtual string Konto_1
        {
            get { return field_Konto_1; }
            set { if (field_Konto_1 != Language.ZeroStr(value, format_Konto_1)) { field_Konto_1 = Language.ZeroStr(value, format_Konto_1); isDirty_Konto_1 = true; eventUpdate_Konto_1?.Invoke(this, null); };}
        }
        public virtual void Reset()
        {
            field_Konto_1 = Language.ZeroStr("", format_Konto_1);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            // Each setter lambda casts val to string, so a null passes through, but a non-string
            // object throws InvalidCastException before anything is stored.
            reflect.Register(name, null, typeof(string),
                () => { return Konto_1; },
                (val) => { Konto_1 = (string)val; },
                (val) => { field_Konto_1 = (string)val; },
                () => { return isDirty_Konto_1; }
            );
        }
    public event EventHandler eventUpdate_Konto_1;
    }
}
