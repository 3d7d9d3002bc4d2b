/*
 * Holds a decimal passed through Numbers.Round(value, 1) on each assignment through the property,
 * together with a dirty flag and an update event. The setter acts only when the rounded input
 * differs from the stored value. In that case it stores the value, sets isDirty_marza_upust_VAT_1
 * and raises the event with this as sender. The string property formats and parses with
 * format_marza_upust_VAT_1 and feeds the decimal setter.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    public class Datamarza_upust_VAT_1 {
        private const string format_marza_upust_VAT_1 = "N###.#";
        public decimal field_marza_upust_VAT_1 = 0M;
        public bool isDirty_marza_upust_VAT_1 = false;
        private EventHandler __eventUpdate_marza_upust_VAT_1;

        public virtual string Formatmarza_upust_VAT_1 {
            get {
    			return format_marza_upust_VAT_1;
    		}
        }

        public virtual decimal marza_upust_VAT_1 {
            get {
    			return field_marza_upust_VAT_1;
    		}

            set {
    			if ((field_marza_upust_VAT_1 != (Numbers.Round(value, 1)))) {
    				// Numbers.Round is evaluated twice, once for the comparison and once for the
    				// stored value.
    				field_marza_upust_VAT_1 = (Numbers.Round(value, 1));

    				isDirty_marza_upust_VAT_1 = true;
    				if ((__eventUpdate_marza_upust_VAT_1 != null)) {
    					__eventUpdate_marza_upust_VAT_1(this, null);
    				}
    			}
    		}
        }

        public virtual string marza_upust_VAT_1_String {
            get {
    			return (Language.Str(marza_upust_VAT_1, format_marza_upust_VAT_1));
    		}

            set {
    			marza_upust_VAT_1 = (Language.ValDec(value, format_marza_upust_VAT_1,0M));
    		}
        }

        public event EventHandler eventUpdate_marza_upust_VAT_1 {
            add {__eventUpdate_marza_upust_VAT_1 += value;}
            remove {__eventUpdate_marza_upust_VAT_1 -= value;}
        }

        public virtual void Reset() {
            // Reset restores 0M directly, so no handler runs and the dirty flag keeps its value.
            field_marza_upust_VAT_1 = 0M;
        }

        public virtual void Register(FieldStack reflect, string name) {
            reflect.Register(name, null, typeof(decimal), new FieldStack.GetValue(delegate() { return marza_upust_VAT_1; }), new FieldStack.SetValue(delegate(object val) {marza_upust_VAT_1 = ((decimal)(val)); }), new FieldStack.SetValue(delegate(object val) {field_marza_upust_VAT_1 = ((decimal)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_marza_upust_VAT_1; }));
        }
    }
}
