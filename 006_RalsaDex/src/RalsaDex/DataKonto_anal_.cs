/*
 * Holds one integer value with change tracking. The Konto_anal_ setter acts only when the value
 * actually changes: it stores it, sets the dirty flag and raises the update event. The string
 * property converts to and from text through Language using the fixed format.
 */
using System;
using KMPRuntime.Lang;

namespace RalsaDex
{
    public class DataKonto_anal_
    {
        private const string format_Konto_anal_ = "#######P0Z0";

        public int field_Konto_anal_;
        public bool isDirty_Konto_anal_;

        private EventHandler handlerUpdate_Konto_anal_;

        public virtual string FormatKonto_anal_ { get { return format_Konto_anal_; } }
        public virtual int Konto_anal_
        {
            get { return field_Konto_anal_; }
            set
            {
                // Assigning the value already held does nothing, so neither the dirty flag nor the
                // event fires.
                if (field_Konto_anal_ != value)
                {
                    field_Konto_anal_ = value;
                    isDirty_Konto_anal_ = true;
                    if (handlerUpdate_Konto_anal_ != null) handlerUpdate_Konto_anal_(this, null);
                }
            }
        }
        public virtual string Konto_anal__String
        {
            get { return Language.Str(Konto_anal_, format_Konto_anal_); }
            set { Konto_anal_ = Language.ValInt(value, format_Konto_anal_); }
        }

        public event EventHandler eventUpdate_Konto_anal_ { add { handlerUpdate_Konto_anal_ += value; } remove { handlerUpdate_Konto_anal_ -= value; } }

        /// <summary>
        /// Writes the field directly, so a reset neither marks the value dirty nor raises the
        /// update event.
        /// </summary>
        public virtual void Reset()
        {
            field_Konto_anal_ = 0;
        }
        /// <summary>
        /// The first two delegates read and write through the property. The third writes the field
        /// directly, bypassing the dirty flag and the event. The last reports the dirty flag.
        /// </summary>
        public virtual void Register(FieldStack reflect, string name) { reflect.Register(name, null, typeof(int), delegate() { return Konto_anal_; }, delegate(Object val) { Konto_anal_ = (int)val; }, delegate(Object val) { field_Konto_anal_ = (int)val; }, delegate() { return isDirty_Konto_anal_; }); }

    }
}
