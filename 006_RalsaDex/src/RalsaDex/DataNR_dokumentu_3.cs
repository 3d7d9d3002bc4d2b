using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    /// <summary>
    /// Holder for an integer document number with a six-position text format.
    /// </summary>
    public class DataNR_dokumentu_3 {
        private const string format_NR_dokumentu_3 = "######";
        public int field_NR_dokumentu_3 = 0;
        public bool isDirty_NR_dokumentu_3 = false;
        private EventHandler __eventUpdate_NR_dokumentu_3;

        public virtual string FormatNR_dokumentu_3 {
            get {
    			return format_NR_dokumentu_3;
    		}
        }

        public virtual int NR_dokumentu_3 {
            get {
    			return field_NR_dokumentu_3;
    		}

            set {
    			// Any different integer is a change; an equal one leaves the flag and subscribers
    			// untouched.
    			if ((field_NR_dokumentu_3 != value)) {
    				field_NR_dokumentu_3 = value;

    				// This is the only place the flag is set, and nothing here clears it.
    				isDirty_NR_dokumentu_3 = true;
    				if ((__eventUpdate_NR_dokumentu_3 != null)) {
    					// Event arguments are null; handlers read the number from the sender.
    					__eventUpdate_NR_dokumentu_3(this, null);
    				}
    			}
    		}
        }

        public virtual string NR_dokumentu_3_String {
            get {
    			return (Language.Str(NR_dokumentu_3, format_NR_dokumentu_3));
    		}

            set {
    			// The integer is parsed using the display format.
    			NR_dokumentu_3 = Language.ValInt(value, format_NR_dokumentu_3);
    		}
        }

        public event EventHandler eventUpdate_NR_dokumentu_3 {
            add {__eventUpdate_NR_dokumentu_3 += value;}
            remove {__eventUpdate_NR_dokumentu_3 -= value;}
        }

        public virtual void Reset() {
            // Reset writes zero directly, without marking the field dirty or notifying
            // subscribers.
            field_NR_dokumentu_3 = 0;
        }

        public virtual void Register(FieldStack reflect, string name) {
            // Use the second setter for tracked changes; the third bypasses the dirty flag and the
            // event.
            reflect.Register(name, null, typeof(int), new FieldStack.GetValue(delegate() { return NR_dokumentu_3; }), new FieldStack.SetValue(delegate(object val) {NR_dokumentu_3 = ((int)(val)); }), new FieldStack.SetValue(delegate(object val) {field_NR_dokumentu_3 = ((int)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_NR_dokumentu_3; }));
        }
    }
}
