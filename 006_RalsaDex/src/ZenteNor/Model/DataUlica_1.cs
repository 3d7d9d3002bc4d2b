/*
 * Holds one masked text value behind a tracked property. Input is normalized by Language.ZeroStr,
 * and only a real change is stored, marked dirty and announced. Register offers a FieldStack both
 * that path and a raw field write.
 */
using KMPRuntime.Lang;
using System;

namespace ZenteNor.Model
{
    public class DataUlica
    {
        private const string format_Ulica = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
        public bool isDirty_Ulica = false;
        public virtual string FormatUlica => format_Ulica;
        public string field_Ulica = Language.ZeroStr("", format_Ulica);
        public virtual string Ulica
        {
            get { return field_Ulica; }
            // Handlers of eventUpdate_Ulica receive this instance and null args, and run after
            // field_Ulica already holds the new text.
            set { if (field_Ulica != Language.ZeroStr(value, format_Ulica)) { field_Ulica = Language.ZeroStr(value, format_Ulica); isDirty_Ulica = true; eventUpdate_Ulica?.Invoke(this, null); };}
        }
        public virtual void Reset()
        {
            field_Ulica = Language.ZeroStr("", format_Ulica);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(string),
                () => { return Ulica; },
                (val) => { Ulica = (string)val; },
                (val) => { field_Ulica = (string)val; },
                () => { return isDirty_Ulica; }
            );
        }
    public event EventHandler eventUpdate_Ulica;
    }
}
