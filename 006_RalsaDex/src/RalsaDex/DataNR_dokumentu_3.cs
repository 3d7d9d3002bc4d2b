/*
 * Stores one int with change tracking and a text form. The NR_dokumentu setter applies no rounding
 * or normalization: any value different from the stored one is written, marks the instance dirty
 * and raises eventUpdate_NR_dokumentu. NR_dokumentu_String formats with Language.Str and parses
 * with Language.ValInt, both using format_NR_dokumentu. Its setter goes through the int property,
 * so tracking still applies.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    public class DataNR_dokumentu {
        private const string format_NR_dokumentu = "######";
        public int field_NR_dokumentu = 0;
        public bool isDirty_NR_dokumentu = false;
        private EventHandler __eventUpdate_NR_dokumentu;

        public virtual string FormatNR_dokumentu {
            get {
    			return format_NR_dokumentu;
    		}
        }

        public virtual int NR_dokumentu {
            get {
    			return field_NR_dokumentu;
    		}

            set {
    			if ((field_NR_dokumentu != value)) {
    				field_NR_dokumentu = value;

    				isDirty_NR_dokumentu = true;
    				if ((__eventUpdate_NR_dokumentu != null)) {
    					__eventUpdate_NR_dokumentu(this, null);
    				}
    			}
    		}
        }

        public virtual string NR_dokumentu_String {
            get {
    			return (Language.Str(NR_dokumentu, format_NR_dokumentu));
    		}

            set {
    			NR_dokumentu = Language.ValInt(value, format_NR_dokumentu);
    		}
        }

        public event EventHandler eventUpdate_NR_dokumentu {
            add {__eventUpdate_NR_dokumentu += value;}
            remove {__eventUpdate_NR_dokumentu -= value;}
        }

        public virtual void Reset() {
            field_NR_dokumentu = 0;
        }

        public virtual void Register(FieldStack reflect, string name) {
            // The casts unbox, so the setter delegates throw InvalidCastException when val is null
            // or not a boxed int.
            reflect.Register(name, null, typeof(int), new FieldStack.GetValue(delegate() { return NR_dokumentu; }), new FieldStack.SetValue(delegate(object val) {NR_dokumentu = ((int)(val)); }), new FieldStack.SetValue(delegate(object val) {field_NR_dokumentu = ((int)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_NR_dokumentu; }));
        }
    }
}
