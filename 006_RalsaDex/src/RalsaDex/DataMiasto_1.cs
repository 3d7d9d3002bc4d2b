/*
 * Wraps one masked text value that a FieldStack reads and writes through delegates. Tracked writes
 * normalize the input, and only a differing result is stored, flagged dirty and broadcast on
 * eventUpdate_Miasto_1.
 */
using KMPRuntime.Lang;
using System;

namespace RalsaDex
{
    public class DataMiasto_1
    {
        private const string format_Miasto_1 = "UUUUUUUUUUUUUUUUUUUU";
        public bool isDirty_Miasto_1 = false;
        public virtual string FormatMiasto_1 => format_Miasto_1;
        public string field_Miasto_1 = Language.ZeroStr("", format_Miasto_1);
        public virtual string Miasto_1
        {
            get { return field_Miasto_1; }
            set { if (field_Miasto_1 != Language.ZeroStr(value, format_Miasto_1)) { field_Miasto_1 = Language.ZeroStr(value, format_Miasto_1); isDirty_Miasto_1 = true; eventUpdate_Miasto_1?.Invoke(this, null); };}
        }
        public virtual void Reset()
        {
            field_Miasto_1 = Language.ZeroStr("", format_Miasto_1);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            // The registered getter goes through the property, while the dirty-check lambda reads
            // isDirty_Miasto_1 live on each call, not a value captured at registration.
            reflect.Register(name, null, typeof(string),
                () => { return Miasto_1; },
                (val) => { Miasto_1 = (string)val; },
                (val) => { field_Miasto_1 = (string)val; },
                () => { return isDirty_Miasto_1; }
            );
        }
    public event EventHandler eventUpdate_Miasto_1;
    }
}
