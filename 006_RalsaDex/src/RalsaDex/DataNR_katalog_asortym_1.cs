/*
 * Holds a string normalized through Language.ZeroStr with format_NR_katalog_asortym_1; the field
 * starts as ZeroStr of an empty string, and Reset restores that. Assignments through the property
 * compare normalized forms, so an input that normalizes to the stored string changes nothing and
 * fires no event. Otherwise the new form is stored, isDirty_NR_katalog_asortym_1 becomes true and
 * the update event is raised.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    public class DataNR_katalog_asortym_1 {
        private const string format_NR_katalog_asortym_1 = "UUUUUUUUUUUUUUU";
        public string field_NR_katalog_asortym_1 = (Language.ZeroStr("", format_NR_katalog_asortym_1));
        public bool isDirty_NR_katalog_asortym_1 = false;
        private EventHandler __eventUpdate_NR_katalog_asortym_1;

        public virtual string FormatNR_katalog_asortym_1 {
            get {
    			return format_NR_katalog_asortym_1;
    		}
        }

        public virtual string NR_katalog_asortym_1 {
            get {
    			return field_NR_katalog_asortym_1;
    		}

            set {
    			if ((field_NR_katalog_asortym_1 != (Language.ZeroStr(value, format_NR_katalog_asortym_1)))) {
    				field_NR_katalog_asortym_1 = (Language.ZeroStr(value, format_NR_katalog_asortym_1));

    				isDirty_NR_katalog_asortym_1 = true;
    				if ((__eventUpdate_NR_katalog_asortym_1 != null)) {
    					__eventUpdate_NR_katalog_asortym_1(this, null);
    				}
    			}
    		}
        }

        public event EventHandler eventUpdate_NR_katalog_asortym_1 {
            add {__eventUpdate_NR_katalog_asortym_1 += value;}
            remove {__eventUpdate_NR_katalog_asortym_1 -= value;}
        }

        public virtual void Reset() {
            field_NR_katalog_asortym_1 = (Language.ZeroStr("", format_NR_katalog_asortym_1));
        }

        public virtual void Register(FieldStack reflect, string name) {
            // Of the two setter delegates, the first goes through the property with its tracking.
            // The second stores val unnormalized and leaves the dirty flag and event alone. A
            // non-string val makes either cast throw.
            reflect.Register(name, null, typeof(string), new FieldStack.GetValue(delegate() { return NR_katalog_asortym_1; }), new FieldStack.SetValue(delegate(object val) {NR_katalog_asortym_1 = ((string)(val)); }), new FieldStack.SetValue(delegate(object val) {field_NR_katalog_asortym_1 = ((string)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_NR_katalog_asortym_1; }));
        }
    }
}
