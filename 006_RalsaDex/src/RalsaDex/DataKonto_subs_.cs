/*
 * Wraps a single integer so that changes can be observed. Setting Konto_subs_ to a different value
 * stores it, marks it dirty and raises the update event, while the string form is parsed and
 * printed through Language with the fixed format.
 */
using System;
using KMPRuntime.Lang;

namespace RalsaDex
{
    public class DataKonto_subs_
    {
        private const string format_Konto_subs_ = "####P0Z0";

        public int field_Konto_subs_;
        public bool isDirty_Konto_subs_;

        private EventHandler handlerUpdate_Konto_subs_;

        public virtual string FormatKonto_subs_ { get { return format_Konto_subs_; } }
        public virtual int Konto_subs_
        {
            get { return field_Konto_subs_; }
            set
            {
                // Only a real change counts: setting 4 over 4 is ignored, while setting 5 over 4
                // stores 5, sets the flag and fires the event.
                if (field_Konto_subs_ != value)
                {
                    field_Konto_subs_ = value;
                    isDirty_Konto_subs_ = true;
                    if (handlerUpdate_Konto_subs_ != null) handlerUpdate_Konto_subs_(this, null);
                }
            }
        }
        public virtual string Konto_subs__String
        {
            get { return Language.Str(Konto_subs_, format_Konto_subs_); }
            set { Konto_subs_ = Language.ValInt(value, format_Konto_subs_); }
        }

        public event EventHandler eventUpdate_Konto_subs_ { add { handlerUpdate_Konto_subs_ += value; } remove { handlerUpdate_Konto_subs_ -= value; } }

        /// <summary>
        /// Clears the value to zero without touching the dirty flag or raising the event.
        /// </summary>
        public virtual void Reset()
        {
            field_Konto_subs_ = 0;
        }
        /// <summary>
        /// The raw writer (third delegate) stores the cast value with no dirty flag and no event.
        /// The second delegate goes through the tracked property.
        /// </summary>
        public virtual void Register(FieldStack reflect, string name) { reflect.Register(name, null, typeof(int), delegate() { return Konto_subs_; }, delegate(Object val) { Konto_subs_ = (int)val; }, delegate(Object val) { field_Konto_subs_ = (int)val; }, delegate() { return isDirty_Konto_subs_; }); }

    }
}
