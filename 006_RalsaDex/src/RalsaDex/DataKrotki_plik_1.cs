/*
 * Holds one masked text value that every write normalizes through Language.ZeroStr. A dirty flag
 * and eventUpdate_Krotki_plik_1 record each effective change, and Register publishes getter,
 * tracked setter, raw setter and dirty-check delegates to a FieldStack.
 */
using KMPRuntime.Lang;
using System;

namespace RalsaDex
{
    public class DataKrotki_plik_1
    {
        private const string format_Krotki_plik_1 = "XXXXXXXXXXXX";
        public bool isDirty_Krotki_plik_1 = false;
        public virtual string FormatKrotki_plik_1 => format_Krotki_plik_1;
        /// <summary>
        /// Starts from the same normalized empty value that Reset writes back.
        /// </summary>
        public string field_Krotki_plik_1 = Language.ZeroStr("", format_Krotki_plik_1);
        public virtual string Krotki_plik_1
        {
            get { return field_Krotki_plik_1; }
            // Runs Language.ZeroStr twice, once to compare and once to store, and raises the event
            // only after both the field and the flag are updated, so handlers already see the new
            // value.
            set { if (field_Krotki_plik_1 != Language.ZeroStr(value, format_Krotki_plik_1)) { field_Krotki_plik_1 = Language.ZeroStr(value, format_Krotki_plik_1); isDirty_Krotki_plik_1 = true; eventUpdate_Krotki_plik_1?.Invoke(this, null); };}
        }
        public virtual void Reset()
        {
            field_Krotki_plik_1 = Language.ZeroStr("", format_Krotki_plik_1);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string),
                () => { return Krotki_plik_1; },
                (val) => { Krotki_plik_1 = (string)val; },
                (val) => { field_Krotki_plik_1 = (string)val; },
                () => { return isDirty_Krotki_plik_1; }
            );
        }
    public event EventHandler eventUpdate_Krotki_plik_1;
    }
}
