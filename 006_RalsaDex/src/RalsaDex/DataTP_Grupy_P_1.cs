/*
 * Holds a two-character text code for a choice field, normalized through Language.ZeroStr, with
 * dirty tracking and a change event. Register exposes the value to a FieldStack as a string with
 * tracked and raw write paths.
 */
using KMPRuntime.Lang;
using System;

namespace RalsaDex
{
    public class DataTP_Grupy_P_1
    {
        private const string format_TP_Grupy_P_1 = "UA";
        public bool isDirty_TP_Grupy_P_1 = false;
        public virtual string FormatTP_Grupy_P_1 => format_TP_Grupy_P_1;
        public string field_TP_Grupy_P_1 = Language.ZeroStr("", format_TP_Grupy_P_1);
        public virtual string TP_Grupy_P_1
        {
            get { return field_TP_Grupy_P_1; }
            // Only input whose normalized form differs from the stored code is kept; on a change
            // the flag is set before handlers are called with null event args.
            set { if (field_TP_Grupy_P_1 != Language.ZeroStr(value, format_TP_Grupy_P_1)) { field_TP_Grupy_P_1 = Language.ZeroStr(value, format_TP_Grupy_P_1); isDirty_TP_Grupy_P_1 = true; eventUpdate_TP_Grupy_P_1?.Invoke(this, null); };}
        }
        /// <summary>
        /// Option labels for this field, three entries; the setter does not look them up.
        /// </summary>
        public string[] range_TP_Grupy_P_1 = { "K op. typu kontrah.", "P op. typu wykaz osób", "I inne" };
        public virtual void Reset()
        {
            field_TP_Grupy_P_1 = Language.ZeroStr("", format_TP_Grupy_P_1);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string),
                () => { return TP_Grupy_P_1; },
                (val) => { TP_Grupy_P_1 = (string)val; },
                (val) => { field_TP_Grupy_P_1 = (string)val; },
                () => { return isDirty_TP_Grupy_P_1; }
            );
        }
    public event EventHandler eventUpdate_TP_Grupy_P_1;
    }
}
