/*
 * Keeps a string in the form Language.ZeroStr gives for format_TAR_CEL_CPA_HSCN_Z_1, from
 * construction onward. The property setter normalizes its input and does nothing when the result
 * equals the stored string. Otherwise it stores the result, flags the instance dirty and raises
 * the event for subscribers added through eventUpdate_TAR_CEL_CPA_HSCN_Z_1. Register gives a
 * FieldStack accessors for the value and its dirty flag.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    public class DataTAR_CEL_CPA_HSCN_Z_1 {
        private const string format_TAR_CEL_CPA_HSCN_Z_1 = "UUUUUUUUUU";
        public string field_TAR_CEL_CPA_HSCN_Z_1 = (Language.ZeroStr("", format_TAR_CEL_CPA_HSCN_Z_1));
        public bool isDirty_TAR_CEL_CPA_HSCN_Z_1 = false;
        private EventHandler __eventUpdate_TAR_CEL_CPA_HSCN_Z_1;

        public virtual string FormatTAR_CEL_CPA_HSCN_Z_1 {
            get {
    			return format_TAR_CEL_CPA_HSCN_Z_1;
    		}
        }

        public virtual string TAR_CEL_CPA_HSCN_Z_1 {
            get {
    			return field_TAR_CEL_CPA_HSCN_Z_1;
    		}

            set {
    			// String != compares contents, so a different string instance with the same
    			// characters counts as unchanged.
    			if ((field_TAR_CEL_CPA_HSCN_Z_1 != (Language.ZeroStr(value, format_TAR_CEL_CPA_HSCN_Z_1)))) {
    				field_TAR_CEL_CPA_HSCN_Z_1 = (Language.ZeroStr(value, format_TAR_CEL_CPA_HSCN_Z_1));

    				isDirty_TAR_CEL_CPA_HSCN_Z_1 = true;
    				if ((__eventUpdate_TAR_CEL_CPA_HSCN_Z_1 != null)) {
    					__eventUpdate_TAR_CEL_CPA_HSCN_Z_1(this, null);
    				}
    			}
    		}
        }

        public event EventHandler eventUpdate_TAR_CEL_CPA_HSCN_Z_1 {
            add {__eventUpdate_TAR_CEL_CPA_HSCN_Z_1 += value;}
            remove {__eventUpdate_TAR_CEL_CPA_HSCN_Z_1 -= value;}
        }

        public virtual void Reset() {
            field_TAR_CEL_CPA_HSCN_Z_1 = (Language.ZeroStr("", format_TAR_CEL_CPA_HSCN_Z_1));
        }

        public virtual void Register(FieldStack reflect, string name) {
            // The raw setter delegate stores val unnormalized, with no dirty flag or event.
            reflect.Register(name, null, typeof(string), new FieldStack.GetValue(delegate() { return TAR_CEL_CPA_HSCN_Z_1; }), new FieldStack.SetValue(delegate(object val) {TAR_CEL_CPA_HSCN_Z_1 = ((string)(val)); }), new FieldStack.SetValue(delegate(object val) {field_TAR_CEL_CPA_HSCN_Z_1 = ((string)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_TAR_CEL_CPA_HSCN_Z_1; }));
        }
    }
}
