/*
 * Holds a single-character text code with the same change tracking as the other field holders.
 * Input is normalized through Language.ZeroStr, then stored, flagged dirty and announced only when
 * it differs from the current value.
 */
using KMPRuntime.Lang;
using System;

namespace RalsaDex
{
    public class DataBz_Bo_1
    {
        private const string format_Bz_Bo_1 = "U";
        public bool isDirty_Bz_Bo_1 = false;
        public virtual string FormatBz_Bo_1 => format_Bz_Bo_1;
        public string field_Bz_Bo_1 = Language.ZeroStr("", format_Bz_Bo_1);
        public virtual string Bz_Bo_1
        {
            get { return field_Bz_Bo_1; }
            set { if (field_Bz_Bo_1 != Language.ZeroStr(value, format_Bz_Bo_1)) { field_Bz_Bo_1 = Language.ZeroStr(value, format_Bz_Bo_1); isDirty_Bz_Bo_1 = true; eventUpdate_Bz_Bo_1?.Invoke(this, null); };}
        }
        /// <summary>
        /// Public list of the four codes for this field; the setter does not compare input against
        /// it.
        /// </summary>
        public string[] range_Bz_Bo_1 = { "S", "O", "K", "Z" };
        public virtual void Reset()
        {
            field_Bz_Bo_1 = Language.ZeroStr("", format_Bz_Bo_1);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            // The third delegate writes field_Bz_Bo_1 directly, skipping normalization, the dirty
            // flag and the event, so values loaded that way must already be in stored form.
            reflect.Register(name, null, typeof(string),
                () => { return Bz_Bo_1; },
                (val) => { Bz_Bo_1 = (string)val; },
                (val) => { field_Bz_Bo_1 = (string)val; },
                () => { return isDirty_Bz_Bo_1; }
            );
        }
    public event EventHandler eventUpdate_Bz_Bo_1;
    }
}
