/*
 * Holds one string kept in the form Language.ZeroStr gives for format_Jednostka_miary_1, starting
 * from ZeroStr of an empty string. The setter normalizes input the same way. Only on a real change
 * does it mark the instance dirty and raise the update event. Register hands a FieldStack
 * delegates to read, to set through the property, to write the field raw and to query the dirty
 * flag.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    public class DataJednostka_miary_1 {
        private const string format_Jednostka_miary_1 = "UUUUU";
        public string field_Jednostka_miary_1 = (Language.ZeroStr("", format_Jednostka_miary_1));
        public bool isDirty_Jednostka_miary_1 = false;
        private EventHandler __eventUpdate_Jednostka_miary_1;

        public virtual string FormatJednostka_miary_1 {
            get {
    			return format_Jednostka_miary_1;
    		}
        }

        public virtual string Jednostka_miary_1 {
            get {
    			return field_Jednostka_miary_1;
    		}

            set {
    			// ZeroStr is applied once for the comparison and again for the store, so both use
    			// the normalized form.
    			if ((field_Jednostka_miary_1 != (Language.ZeroStr(value, format_Jednostka_miary_1)))) {
    				field_Jednostka_miary_1 = (Language.ZeroStr(value, format_Jednostka_miary_1));

    				isDirty_Jednostka_miary_1 = true;
    				if ((__eventUpdate_Jednostka_miary_1 != null)) {
    					__eventUpdate_Jednostka_miary_1(this, null);
    				}
    			}
    		}
        }

        public event EventHandler eventUpdate_Jednostka_miary_1 {
            add {__eventUpdate_Jednostka_miary_1 += value;}
            remove {__eventUpdate_Jednostka_miary_1 -= value;}
        }

        public virtual void Reset() {
            field_Jednostka_miary_1 = (Language.ZeroStr("", format_Jednostka_miary_1));
        }

        public virtual void Register(FieldStack reflect, string name) {
            reflect.Register(name, null, typeof(string), new FieldStack.GetValue(delegate() { return Jednostka_miary_1; }), new FieldStack.SetValue(delegate(object val) {Jednostka_miary_1 = ((string)(val)); }), new FieldStack.SetValue(delegate(object val) {field_Jednostka_miary_1 = ((string)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_Jednostka_miary_1; }));
        }
    }
}
