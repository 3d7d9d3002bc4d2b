/*
 * Holds a decimal that each assignment through wartosc passes through Numbers.Round(value, 2),
 * with a dirty flag and an update event that react only to a changed rounded value. wartosc_String
 * formats with Language.Str and parses with Language.ValDec using format_wartosc, assigning
 * through wartosc. Register gives a FieldStack delegates for reading, tracked writing, raw writing
 * and the dirty check.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    public class Datawartosc {
        private const string format_wartosc = "N############.##C";
        public decimal field_wartosc = 0M;
        public bool isDirty_wartosc = false;
        private EventHandler __eventUpdate_wartosc;

        public virtual string Formatwartosc {
            get {
    			return format_wartosc;
    		}
        }

        public virtual decimal wartosc {
            get {
    			return field_wartosc;
    		}

            set {
    			if ((field_wartosc != (Numbers.Round(value, 2)))) {
    				field_wartosc = (Numbers.Round(value, 2));

    				isDirty_wartosc = true;
    				// The event is raised after the field and isDirty_wartosc are set, so handlers
    				// see the new state.
    				if ((__eventUpdate_wartosc != null)) {
    					__eventUpdate_wartosc(this, null);
    				}
    			}
    		}
        }

        public virtual string wartosc_String {
            get {
    			return (Language.Str(wartosc, format_wartosc));
    		}

            set {
    			wartosc = (Language.ValDec(value, format_wartosc,0M));
    		}
        }

        public event EventHandler eventUpdate_wartosc {
            add {__eventUpdate_wartosc += value;}
            remove {__eventUpdate_wartosc -= value;}
        }

        public virtual void Reset() {
            field_wartosc = 0M;
        }

        public virtual void Register(FieldStack reflect, string name) {
            // (decimal)val unboxes, so null or a boxed type other than decimal throws
            // InvalidCastException.
            reflect.Register(name, null, typeof(decimal), new FieldStack.GetValue(delegate() { return wartosc; }), new FieldStack.SetValue(delegate(object val) {wartosc = ((decimal)(val)); }), new FieldStack.SetValue(delegate(object val) {field_wartosc = ((decimal)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_wartosc; }));
        }
    }
}
