/*
 * Holds one decimal value with change tracking. The Cena setter stores the result of
 * Numbers.Round(value, 2), and only when that differs from the stored value does it set
 * isDirty_Cena and raise the update event. Cena_String converts to and from text with format_Cena
 * and goes through that same setter. Register gives a FieldStack delegates that read the value,
 * set it with tracking, write it raw, and query the dirty flag.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    public class DataCena {
        private const string format_Cena = "#########.##C";
        public decimal field_Cena = 0M;
        public bool isDirty_Cena = false;
        private EventHandler __eventUpdate_Cena;

        public virtual string FormatCena {
            get {
    			return format_Cena;
    		}
        }

        public virtual decimal Cena {
            get {
    			return field_Cena;
    		}

            set {
    			// Because the rounded value is what gets compared, two inputs that round alike
    			// count as no change, and no event fires.
    			if ((field_Cena != (Numbers.Round(value, 2)))) {
    				field_Cena = (Numbers.Round(value, 2));

    				isDirty_Cena = true;
    				if ((__eventUpdate_Cena != null)) {
    					__eventUpdate_Cena(this, null);
    				}
    			}
    		}
        }

        public virtual string Cena_String {
            get {
    			return (Language.Str(Cena, format_Cena));
    		}

            set {
    			Cena = (Language.ValDec(value, format_Cena,0M));
    		}
        }

        public event EventHandler eventUpdate_Cena {
            add {__eventUpdate_Cena += value;}
            remove {__eventUpdate_Cena -= value;}
        }

        public virtual void Reset() {
            field_Cena = 0M;
        }

        public virtual void Register(FieldStack reflect, string name) {
            reflect.Register(name, null, typeof(decimal), new FieldStack.GetValue(delegate() { return Cena; }), new FieldStack.SetValue(delegate(object val) {Cena = ((decimal)(val)); }), new FieldStack.SetValue(delegate(object val) {field_Cena = ((decimal)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_Cena; }));
        }
    }
}
