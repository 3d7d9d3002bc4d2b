/*
 * Wraps one masked text value, normalized with Language.ZeroStr, and reports edits through a dirty
 * flag and an event. A FieldStack reaches it only through the delegates that Register hands over,
 * choosing between the tracked property setter and a raw field write.
 */
using KMPRuntime.Lang;
using System;

namespace RalsaDex
{
    public class DataKod_pocztowy_1
    {
        private const string format_Kod_pocztowy_1 = "##-###";
        public bool isDirty_Kod_pocztowy_1 = false;
        public virtual string FormatKod_pocztowy_1 => format_Kod_pocztowy_1;
        public string field_Kod_pocztowy_1 = Language.ZeroStr("", format_Kod_pocztowy_1);
        public virtual string Kod_pocztowy_1
        {
            get { return field_Kod_pocztowy_1; }
            // Assigns the already normalized text, sets isDirty_Kod_pocztowy_1, then notifies
            // handlers with null event args, so handlers must not read the second argument.
            set { if (field_Kod_pocztowy_1 != Language.ZeroStr(value, format_Kod_pocztowy_1)) { field_Kod_pocztowy_1 = Language.ZeroStr(value, format_Kod_pocztowy_1); isDirty_Kod_pocztowy_1 = true; eventUpdate_Kod_pocztowy_1?.Invoke(this, null); };}
        }
        /// <summary>
        /// Writes the normalized empty value straight to the field, so no event fires and the dirty
        /// flag keeps whatever state it had.
        /// </summary>
        public virtual void Reset()
        {
            field_Kod_pocztowy_1 = Language.ZeroStr("", format_Kod_pocztowy_1);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string),
                () => { return Kod_pocztowy_1; },
                (val) => { Kod_pocztowy_1 = (string)val; },
                (val) => { field_Kod_pocztowy_1 = (string)val; },
                () => { return isDirty_Kod_pocztowy_1; }
            );
        }
    public event EventHandler eventUpdate_Kod_pocztowy_1;
    }
}
