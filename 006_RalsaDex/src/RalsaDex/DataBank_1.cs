/*
 * Keeps one text value normalized by Language.ZeroStr against a fixed mask. When the value really
 * changes, it marks the value dirty and raises eventUpdate_Bank_1. It exposes the value to a
 * FieldStack through four delegates: getter, tracked setter, raw setter and dirty check.
 */
using KMPRuntime.Lang;
using System;

namespace RalsaDex
{
    public class DataBank_1
    {
        private const string format_Bank_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public bool isDirty_Bank_1 = false;
        public virtual string FormatBank_1 => format_Bank_1;
        public string field_Bank_1 = Language.ZeroStr("", format_Bank_1);
        public virtual string Bank_1
        {
            get { return field_Bank_1; }
            // Compares the normalized input with the stored text, so input that normalizes to the
            // current value leaves the dirty flag and the subscribers untouched.
            set { if (field_Bank_1 != Language.ZeroStr(value, format_Bank_1)) { field_Bank_1 = Language.ZeroStr(value, format_Bank_1); isDirty_Bank_1 = true; eventUpdate_Bank_1?.Invoke(this, null); };}
        }
        public virtual void Reset()
        {
            field_Bank_1 = Language.ZeroStr("", format_Bank_1);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string),
                () => { return Bank_1; },
                (val) => { Bank_1 = (string)val; },
                (val) => { field_Bank_1 = (string)val; },
                () => { return isDirty_Bank_1; }
            );
        }
    public event EventHandler eventUpdate_Bank_1;
    }
}
