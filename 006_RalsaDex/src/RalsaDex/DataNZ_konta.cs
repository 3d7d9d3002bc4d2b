/*
 * Holds one string value, always kept in its Language.ZeroStr-normalized form for the fixed
 * format, starting from the normalized empty string. A change through NZ_konta marks it dirty and
 * raises the update event, and Register exposes it to a FieldStack.
 */
using System;
using KMPRuntime.Lang;

namespace RalsaDex
{
    public class DataNZ_konta
    {
        private const string format_NZ_konta = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        public string field_NZ_konta = Language.ZeroStr("", format_NZ_konta);
        public bool isDirty_NZ_konta;

        private EventHandler handlerUpdate_NZ_konta;

        public virtual string FormatNZ_konta { get { return format_NZ_konta; } }
        public virtual string NZ_konta
        {
            get { return field_NZ_konta; }
            set
            {
                // The input is normalized before the comparison, so a value that normalizes to the
                // stored one changes nothing and raises no event.
                if (field_NZ_konta != Language.ZeroStr(value, format_NZ_konta))
                {
                    field_NZ_konta = Language.ZeroStr(value, format_NZ_konta);
                    isDirty_NZ_konta = true;
                    if (handlerUpdate_NZ_konta != null) handlerUpdate_NZ_konta(this, null);
                }
            }
        }

        public event EventHandler eventUpdate_NZ_konta { add { handlerUpdate_NZ_konta += value; } remove { handlerUpdate_NZ_konta -= value; } }

        public virtual void Reset()
        {
            // Restores the normalized empty value without setting the dirty flag or raising the
            // event.
            field_NZ_konta = Language.ZeroStr("", format_NZ_konta);
        }
        /// <summary>
        /// The raw writer stores the cast string as given, skipping ZeroStr normalization, the
        /// dirty flag and the event.
        /// </summary>
        public virtual void Register(FieldStack reflect, string name) { reflect.Register(name, null, typeof(string), delegate() { return NZ_konta; }, delegate(Object val) { NZ_konta = (string)val; }, delegate(Object val) { field_NZ_konta = (string)val; }, delegate() { return isDirty_NZ_konta; }); }

    }
}
