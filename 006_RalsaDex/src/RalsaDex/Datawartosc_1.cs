using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    /// <summary>
    /// Holder for a monetary value stored with two decimal places.
    /// </summary>
    public class Datawartosc_1 {
        private const string format_wartosc_1 = "N############.##C";
        public decimal field_wartosc_1 = 0M;
        public bool isDirty_wartosc_1 = false;
        private EventHandler __eventUpdate_wartosc_1;

        public virtual string Formatwartosc_1 {
            get {
    			return format_wartosc_1;
    		}
        }

        public virtual decimal wartosc_1 {
            get {
    			return field_wartosc_1;
    		}

            set {
    			// The comparison uses the rounded value, so writing 99.994 over a stored 99.99
    			// changes nothing.
    			if ((field_wartosc_1 != (Numbers.Round(value, 2)))) {
    				// Example: 1250.456 is stored as 1250.46.
    				field_wartosc_1 = (Numbers.Round(value, 2));

    				isDirty_wartosc_1 = true;
    				if ((__eventUpdate_wartosc_1 != null)) {
    					__eventUpdate_wartosc_1(this, null);
    				}
    			}
    		}
        }

        public virtual string wartosc_1_String {
            get {
    			return (Language.Str(wartosc_1, format_wartosc_1));
    		}

            set {
    			// Parsing shares the display format, with 0M passed as the default.
    			wartosc_1 = (Language.ValDec(value, format_wartosc_1,0M));
    		}
        }

        public event EventHandler eventUpdate_wartosc_1 {
            add {__eventUpdate_wartosc_1 += value;}
            remove {__eventUpdate_wartosc_1 -= value;}
        }

        public virtual void Reset() {
            // Reset bypasses the property: the dirty flag is unchanged and no event fires.
            field_wartosc_1 = 0M;
        }

        public virtual void Register(FieldStack reflect, string name) {
            // Only the property setter rounds; the raw setter stores exactly what it is given.
            reflect.Register(name, null, typeof(decimal), new FieldStack.GetValue(delegate() { return wartosc_1; }), new FieldStack.SetValue(delegate(object val) {wartosc_1 = ((decimal)(val)); }), new FieldStack.SetValue(delegate(object val) {field_wartosc_1 = ((decimal)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_wartosc_1; }));
        }
    }
}
