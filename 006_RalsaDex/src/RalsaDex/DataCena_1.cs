using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    /// <summary>
    /// Holder for a price stored with two decimal places.
    /// </summary>
    public class DataCena_1 {
        private const string format_Cena_1 = "#########.##C";
        public decimal field_Cena_1 = 0M;
        public bool isDirty_Cena_1 = false;
        private EventHandler __eventUpdate_Cena_1;

        public virtual string FormatCena_1 {
            get {
    			return format_Cena_1;
    		}
        }

        public virtual decimal Cena_1 {
            get {
    			return field_Cena_1;
    		}

            set {
    			// Comparing the rounded value avoids a spurious change event when only digits past
    			// the second decimal differ.
    			if ((field_Cena_1 != (Numbers.Round(value, 2)))) {
    				// Example: 12.344 is stored as 12.34.
    				field_Cena_1 = (Numbers.Round(value, 2));

    				isDirty_Cena_1 = true;
    				if ((__eventUpdate_Cena_1 != null)) {
    					__eventUpdate_Cena_1(this, null);
    				}
    			}
    		}
        }

        public virtual string Cena_1_String {
            get {
    			return (Language.Str(Cena_1, format_Cena_1));
    		}

            set {
    			// Parsing uses the same format as display, with 0M passed as the default.
    			Cena_1 = (Language.ValDec(value, format_Cena_1,0M));
    		}
        }

        public event EventHandler eventUpdate_Cena_1 {
            add {__eventUpdate_Cena_1 += value;}
            remove {__eventUpdate_Cena_1 -= value;}
        }

        public virtual void Reset() {
            // Reset bypasses the property, so it leaves the dirty flag as is and raises no event.
            field_Cena_1 = 0M;
        }

        public virtual void Register(FieldStack reflect, string name) {
            // Only the second setter rounds; the third stores the decimal exactly as passed.
            reflect.Register(name, null, typeof(decimal), new FieldStack.GetValue(delegate() { return Cena_1; }), new FieldStack.SetValue(delegate(object val) {Cena_1 = ((decimal)(val)); }), new FieldStack.SetValue(delegate(object val) {field_Cena_1 = ((decimal)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_Cena_1; }));
        }
    }
}
