/*
 * Stores a string normalized by Language.ZeroStr with format_SWW_1 and tracks changes to it.
 * Setting SWW_1 stores the normalized input only when it differs from the current value, then sets
 * isDirty_SWW_1 and raises eventUpdate_SWW_1 with null EventArgs. There is no separate text
 * property, since the value is already a string.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    public class DataSWW_1 {
        private const string format_SWW_1 = "##########";
        public string field_SWW_1 = (Language.ZeroStr("", format_SWW_1));
        public bool isDirty_SWW_1 = false;
        private EventHandler __eventUpdate_SWW_1;

        public virtual string FormatSWW_1 {
            get {
    			return format_SWW_1;
    		}
        }

        public virtual string SWW_1 {
            get {
    			return field_SWW_1;
    		}

            set {
    			if ((field_SWW_1 != (Language.ZeroStr(value, format_SWW_1)))) {
    				field_SWW_1 = (Language.ZeroStr(value, format_SWW_1));

    				isDirty_SWW_1 = true;
    				if ((__eventUpdate_SWW_1 != null)) {
    					__eventUpdate_SWW_1(this, null);
    				}
    			}
    		}
        }

        public event EventHandler eventUpdate_SWW_1 {
            add {__eventUpdate_SWW_1 += value;}
            remove {__eventUpdate_SWW_1 -= value;}
        }

        public virtual void Reset() {
            // This is a direct write: subscribers are not notified, and isDirty_SWW_1 keeps
            // whatever value an earlier change left.
            field_SWW_1 = (Language.ZeroStr("", format_SWW_1));
        }

        public virtual void Register(FieldStack reflect, string name) {
            reflect.Register(name, null, typeof(string), new FieldStack.GetValue(delegate() { return SWW_1; }), new FieldStack.SetValue(delegate(object val) {SWW_1 = ((string)(val)); }), new FieldStack.SetValue(delegate(object val) {field_SWW_1 = ((string)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_SWW_1; }));
        }
    }
}
