/*
 * Holds one long masked text value in a separate namespace, with the same pattern as the other
 * holders. The value is normalized through Language.ZeroStr on tracked writes, flagged dirty and
 * announced when it changes, and exposed to a FieldStack through delegates that Register supplies.
 */
using KMPRuntime.Lang;
using System;

namespace ZenteNor.Model
{
    public class DataPelny_plik
    {
        private const string format_Pelny_plik = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public bool isDirty_Pelny_plik = false;
        public virtual string FormatPelny_plik => format_Pelny_plik;
        public string field_Pelny_plik = Language.ZeroStr("", format_Pelny_plik);
        public virtual string Pelny_plik
        {
            get { return field_Pelny_plik; }
            // Because the comparison uses the normalized input, assigning text that differs only
            // in ways Language.ZeroStr erases counts as no change.
            set { if (field_Pelny_plik != Language.ZeroStr(value, format_Pelny_plik)) { field_Pelny_plik = Language.ZeroStr(value, format_Pelny_plik); isDirty_Pelny_plik = true; eventUpdate_Pelny_plik?.Invoke(this, null); };}
        }
        public virtual void Reset()
        {
            field_Pelny_plik = Language.ZeroStr("", format_Pelny_plik);
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            // The getter goes through Pelny_plik, so an override of the virtual property in a
            // subclass is what the FieldStack reads and writes.
            reflect.Register(name, null, typeof(string),
                () => { return Pelny_plik; },
                (val) => { Pelny_plik = (string)val; },
                (val) => { field_Pelny_plik = (string)val; },
                () => { return isDirty_Pelny_plik; }
            );
        }
    public event EventHandler eventUpdate_Pelny_plik;
    }
}
