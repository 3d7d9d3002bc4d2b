/*
 * Holds a boolean flag with a text face. Tak_Nie_P tracks changes with a dirty flag and an event,
 * and Tak_Nie_P_String maps the flag to and from the two labels in range_Tak_Nie_P. Register
 * exposes the boolean, not the text, to a FieldStack.
 */
using KMPRuntime.Lang;
using System;

namespace ZenteNor.Model
{
    public class DataTak_Nie_P
    {
        private const string format_Tak_Nie_P = "X";
        public bool field_Tak_Nie_P = false;
        public bool isDirty_Tak_Nie_P = false;
        public virtual string FormatTak_Nie_P => "X";
        public virtual bool Tak_Nie_P
        {
            get { return field_Tak_Nie_P; }
            set { if (field_Tak_Nie_P != value) { field_Tak_Nie_P = value; isDirty_Tak_Nie_P = true; eventUpdate_Tak_Nie_P?.Invoke(this, null); };}
        }
        /// <summary>
        /// Returns "Tak" when the flag is true and "Nie" when it is false.
        /// </summary>
        public virtual string Tak_Nie_P_String
        {
            get
            {
                if (Tak_Nie_P)
                    return "Tak";
                if (!Tak_Nie_P)
                    return "Nie";
                return "";
            }
            set
            {
                // Passes the text, the mask, range_Tak_Nie_P and false to Language.ValBool. The
                // result is assigned through Tak_Nie_P, so a changed value sets the dirty flag and
                // raises the event.
                Tak_Nie_P = Language.ValBool(value, "X", range_Tak_Nie_P, false);
            }
        }
        public string[] range_Tak_Nie_P = { "Tak", "Nie" };
        public virtual void Reset()
        {
            // Sets the field to false directly, so no event fires and the dirty flag stays as it
            // was.
            field_Tak_Nie_P = false;
        }
        public virtual void Register(FieldStack reflect, string name)
        {
            reflect.Register(name, null, typeof(bool),
                () => { return Tak_Nie_P; },
                (val) => { Tak_Nie_P = (bool)val; },
                (val) => { field_Tak_Nie_P = (bool)val; },
                () => { return isDirty_Tak_Nie_P; }
            );
        }
    public event EventHandler eventUpdate_Tak_Nie_P;
    }
}
