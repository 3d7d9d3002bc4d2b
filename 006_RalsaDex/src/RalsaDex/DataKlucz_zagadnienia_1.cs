/*
 * Keeps a single string normalized by Language.ZeroStr with format_Klucz_zagadnienia_1, both at
 * construction and on each assignment. The property setter compares the normalized input with the
 * stored value. If they differ, it stores the input, sets isDirty_Klucz_zagadnienia_1 and notifies
 * subscribers, passing this as sender and null event args.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    public class DataKlucz_zagadnienia_1 {
        private const string format_Klucz_zagadnienia_1 = "UUUU";
        public string field_Klucz_zagadnienia_1 = (Language.ZeroStr("", format_Klucz_zagadnienia_1));
        public bool isDirty_Klucz_zagadnienia_1 = false;
        private EventHandler __eventUpdate_Klucz_zagadnienia_1;

        public virtual string FormatKlucz_zagadnienia_1 {
            get {
    			return format_Klucz_zagadnienia_1;
    		}
        }

        public virtual string Klucz_zagadnienia_1 {
            get {
    			return field_Klucz_zagadnienia_1;
    		}

            set {
    			if ((field_Klucz_zagadnienia_1 != (Language.ZeroStr(value, format_Klucz_zagadnienia_1)))) {
    				field_Klucz_zagadnienia_1 = (Language.ZeroStr(value, format_Klucz_zagadnienia_1));

    				isDirty_Klucz_zagadnienia_1 = true;
    				if ((__eventUpdate_Klucz_zagadnienia_1 != null)) {
    					__eventUpdate_Klucz_zagadnienia_1(this, null);
    				}
    			}
    		}
        }

        public event EventHandler eventUpdate_Klucz_zagadnienia_1 {
            add {__eventUpdate_Klucz_zagadnienia_1 += value;}
            remove {__eventUpdate_Klucz_zagadnienia_1 -= value;}
        }

        public virtual void Reset() {
            // Reset rewrites the field directly, so it raises no event and leaves
            // isDirty_Klucz_zagadnienia_1 as it was; nothing in this class sets that flag back to
            // false.
            field_Klucz_zagadnienia_1 = (Language.ZeroStr("", format_Klucz_zagadnienia_1));
        }

        public virtual void Register(FieldStack reflect, string name) {
            // The third delegate writes the field with no ZeroStr call, no dirty flag and no
            // event.
            reflect.Register(name, null, typeof(string), new FieldStack.GetValue(delegate() { return Klucz_zagadnienia_1; }), new FieldStack.SetValue(delegate(object val) {Klucz_zagadnienia_1 = ((string)(val)); }), new FieldStack.SetValue(delegate(object val) {field_Klucz_zagadnienia_1 = ((string)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_Klucz_zagadnienia_1; }));
        }
    }
}
