/*
 * Holds one string value stored in its Language.ZeroStr-normalized form for a one-character
 * format, together with a list of three listed values. Setting TP_Pola_TPK to a different
 * normalized value marks it dirty and raises the update event, and Register exposes it to a
 * FieldStack.
 */
using System;
using KMPRuntime.Lang;

namespace RalsaDex
{
    public class DataTP_Pola_TPK
    {
        private const string format_TP_Pola_TPK = "#";

        public string field_TP_Pola_TPK = Language.ZeroStr("", format_TP_Pola_TPK);
        public bool isDirty_TP_Pola_TPK;

        /// <summary>
        /// Lists the values 1, 2 and 3. The setter does not consult this list.
        /// </summary>
        public string[] range_TP_Pola_TPK = new string[] { "1", "2", "3" };

        private EventHandler handlerUpdate_TP_Pola_TPK;

        public virtual string FormatTP_Pola_TPK { get { return format_TP_Pola_TPK; } }
        public virtual string TP_Pola_TPK
        {
            get { return field_TP_Pola_TPK; }
            set
            {
                // Comparison and storage both use the normalized input, so a value that normalizes
                // to the current one is ignored.
                if (field_TP_Pola_TPK != Language.ZeroStr(value, format_TP_Pola_TPK))
                {
                    field_TP_Pola_TPK = Language.ZeroStr(value, format_TP_Pola_TPK);
                    isDirty_TP_Pola_TPK = true;
                    if (handlerUpdate_TP_Pola_TPK != null) handlerUpdate_TP_Pola_TPK(this, null);
                }
            }
        }

        public event EventHandler eventUpdate_TP_Pola_TPK { add { handlerUpdate_TP_Pola_TPK += value; } remove { handlerUpdate_TP_Pola_TPK -= value; } }

        public virtual void Reset()
        {
            // Writes the field directly, so the dirty flag and the event are left untouched.
            field_TP_Pola_TPK = Language.ZeroStr("", format_TP_Pola_TPK);
        }
        public virtual void Register(FieldStack reflect, string name) { reflect.Register(name, null, typeof(string), delegate() { return TP_Pola_TPK; }, delegate(Object val) { TP_Pola_TPK = (string)val; }, delegate(Object val) { field_TP_Pola_TPK = (string)val; }, delegate() { return isDirty_TP_Pola_TPK; }); }

    }
}
