/*
 * Keeps one string normalized by Language.ZeroStr with format_nazwa_1, starting from ZeroStr of an
 * empty string. Setting nazwa_1 normalizes the input and, only if that differs from the stored
 * string, stores it, marks the instance dirty and raises eventUpdate_nazwa_1. Register supplies a
 * FieldStack with accessors for reading, for tracked and raw writing, and for the dirty state.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    public class Datanazwa_1 {
        private const string format_nazwa_1 = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_nazwa_1 = (Language.ZeroStr("", format_nazwa_1));
        public bool isDirty_nazwa_1 = false;
        private EventHandler __eventUpdate_nazwa_1;

        public virtual string Formatnazwa_1 {
            get {
    			return format_nazwa_1;
    		}
        }

        public virtual string nazwa_1 {
            get {
    			return field_nazwa_1;
    		}

            set {
    			if ((field_nazwa_1 != (Language.ZeroStr(value, format_nazwa_1)))) {
    				field_nazwa_1 = (Language.ZeroStr(value, format_nazwa_1));

    				isDirty_nazwa_1 = true;
    				if ((__eventUpdate_nazwa_1 != null)) {
    					__eventUpdate_nazwa_1(this, null);
    				}
    			}
    		}
        }

        public event EventHandler eventUpdate_nazwa_1 {
            add {__eventUpdate_nazwa_1 += value;}
            remove {__eventUpdate_nazwa_1 -= value;}
        }

        public virtual void Reset() {
            // This writes the field directly, so no event is raised and isDirty_nazwa_1 is
            // unchanged.
            field_nazwa_1 = (Language.ZeroStr("", format_nazwa_1));
        }

        public virtual void Register(FieldStack reflect, string name) {
            // (string)val accepts null but throws InvalidCastException for a non-string object.
            reflect.Register(name, null, typeof(string), new FieldStack.GetValue(delegate() { return nazwa_1; }), new FieldStack.SetValue(delegate(object val) {nazwa_1 = ((string)(val)); }), new FieldStack.SetValue(delegate(object val) {field_nazwa_1 = ((string)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_nazwa_1; }));
        }
    }
}
