/*
 * Holds a decimal that every property assignment passes through Numbers.Round(value, 3), with a
 * flag and an event marking real changes. ilosc_1_String formats via Language.Str and parses via
 * Language.ValDec with format_ilosc_1 and a 0M third argument. It then assigns through ilosc_1, so
 * rounding and tracking apply. Register exposes a getter, a tracked setter, a raw setter and a
 * dirty query to a FieldStack.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    public class Datailosc_1 {
        private const string format_ilosc_1 = "N##########.###C";
        public decimal field_ilosc_1 = 0M;
        public bool isDirty_ilosc_1 = false;
        private EventHandler __eventUpdate_ilosc_1;

        public virtual string Formatilosc_1 {
            get {
    			return format_ilosc_1;
    		}
        }

        public virtual decimal ilosc_1 {
            get {
    			return field_ilosc_1;
    		}

            set {
    			if ((field_ilosc_1 != (Numbers.Round(value, 3)))) {
    				field_ilosc_1 = (Numbers.Round(value, 3));

    				isDirty_ilosc_1 = true;
    				if ((__eventUpdate_ilosc_1 != null)) {
    					__eventUpdate_ilosc_1(this, null);
    				}
    			}
    		}
        }

        public virtual string ilosc_1_String {
            get {
    			return (Language.Str(ilosc_1, format_ilosc_1));
    		}

            set {
    			ilosc_1 = (Language.ValDec(value, format_ilosc_1,0M));
    		}
        }

        public event EventHandler eventUpdate_ilosc_1 {
            add {__eventUpdate_ilosc_1 += value;}
            remove {__eventUpdate_ilosc_1 -= value;}
        }

        public virtual void Reset() {
            field_ilosc_1 = 0M;
        }

        public virtual void Register(FieldStack reflect, string name) {
            // The raw setter skips Numbers.Round as well as the dirty flag and event, storing val
            // exactly as passed.
            reflect.Register(name, null, typeof(decimal), new FieldStack.GetValue(delegate() { return ilosc_1; }), new FieldStack.SetValue(delegate(object val) {ilosc_1 = ((decimal)(val)); }), new FieldStack.SetValue(delegate(object val) {field_ilosc_1 = ((decimal)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_ilosc_1; }));
        }
    }
}
