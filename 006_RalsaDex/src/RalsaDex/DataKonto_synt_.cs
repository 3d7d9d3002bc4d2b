/*
 * Keeps one integer whose changes are tracked. A different value passed to the Konto_synt_ setter
 * is stored, flagged dirty and announced through the update event. The string property formats and
 * parses it with Language and the fixed format.
 */
using System;
using KMPRuntime.Lang;

namespace RalsaDex
{
    public class DataKonto_synt_
    {
        private const string format_Konto_synt_ = "###P0Z0";

        public int field_Konto_synt_;
        public bool isDirty_Konto_synt_;

        private EventHandler handlerUpdate_Konto_synt_;

        public virtual string FormatKonto_synt_ { get { return format_Konto_synt_; } }
        public virtual int Konto_synt_
        {
            get { return field_Konto_synt_; }
            set
            {
                // Equal values are skipped, so repeated assignments of the same number raise no
                // event.
                if (field_Konto_synt_ != value)
                {
                    field_Konto_synt_ = value;
                    isDirty_Konto_synt_ = true;
                    if (handlerUpdate_Konto_synt_ != null) handlerUpdate_Konto_synt_(this, null);
                }
            }
        }
        public virtual string Konto_synt__String
        {
            get { return Language.Str(Konto_synt_, format_Konto_synt_); }
            set { Konto_synt_ = Language.ValInt(value, format_Konto_synt_); }
        }

        public event EventHandler eventUpdate_Konto_synt_ { add { handlerUpdate_Konto_synt_ += value; } remove { handlerUpdate_Konto_synt_ -= value; } }

        public virtual void Reset()
        {
            // Zeroes the field directly, so the dirty flag keeps its previous state and no event
            // is raised.
            field_Konto_synt_ = 0;
        }
        /// <summary>
        /// The delegates give a FieldStack tracked reads and writes through the property, an
        /// untracked direct write to the field, and a read of the dirty flag.
        /// </summary>
        public virtual void Register(FieldStack reflect, string name) { reflect.Register(name, null, typeof(int), delegate() { return Konto_synt_; }, delegate(Object val) { Konto_synt_ = (int)val; }, delegate(Object val) { field_Konto_synt_ = (int)val; }, delegate() { return isDirty_Konto_synt_; }); }

    }
}
