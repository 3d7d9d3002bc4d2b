using KMPRuntime.Lang;
using System;

namespace RalsaDex
{
    /// <summary>
    /// Holds one long string field whose width is fixed by the length of its "X" pattern.
    /// </summary>
    public class DataPelny_plik_1
    {
        private const string format_Pelny_plik_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public bool isDirty_Pelny_plik_1 = false;
        public virtual string FormatPelny_plik_1 => format_Pelny_plik_1;
        public string field_Pelny_plik_1 = Language.ZeroStr("", format_Pelny_plik_1);
        public virtual string Pelny_plik_1
        {
            get { return field_Pelny_plik_1; }
            // The value is formatted once for the comparison and again for the store, and the
            // event fires only when the stored value actually changes.
            set { if (field_Pelny_plik_1 != Language.ZeroStr(value, format_Pelny_plik_1)) { field_Pelny_plik_1 = Language.ZeroStr(value, format_Pelny_plik_1); isDirty_Pelny_plik_1 = true; eventUpdate_Pelny_plik_1?.Invoke(this, null); };}
        }
        public virtual void Reset()
        {
            // Reset writes the field directly, so the dirty flag and listeners do not see this
            // change.
            field_Pelny_plik_1 = Language.ZeroStr("", format_Pelny_plik_1);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            // The raw setter stores the value without formatting, so its length is not forced to
            // match the pattern.
            reflect.Register(name, null, typeof(string),
                () => { return Pelny_plik_1; },
                (val) => { Pelny_plik_1 = (string)val; },
                (val) => { field_Pelny_plik_1 = (string)val; },
                () => { return isDirty_Pelny_plik_1; }
            );
        }
    public event EventHandler eventUpdate_Pelny_plik_1;
    }
}
