/*
 * Holds one int with dirty tracking and conversion to and from text through
 * format_SY_magazynu_Z_1. The int setter compares and stores the value as given, with no rounding.
 * Only on a change does it set isDirty_SY_magazynu_Z_1 and raise the update event. The string
 * setter parses with Language.ValInt and routes the result through the int setter; the getter
 * formats with Language.Str.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    public class DataSY_magazynu_Z_1 {
        private const string format_SY_magazynu_Z_1 = "##P0Z0";
        public int field_SY_magazynu_Z_1 = 0;
        public bool isDirty_SY_magazynu_Z_1 = false;
        private EventHandler __eventUpdate_SY_magazynu_Z_1;

        public virtual string FormatSY_magazynu_Z_1 {
            get {
    			return format_SY_magazynu_Z_1;
    		}
        }

        public virtual int SY_magazynu_Z_1 {
            get {
    			return field_SY_magazynu_Z_1;
    		}

            set {
    			if ((field_SY_magazynu_Z_1 != value)) {
    				field_SY_magazynu_Z_1 = value;

    				isDirty_SY_magazynu_Z_1 = true;
    				if ((__eventUpdate_SY_magazynu_Z_1 != null)) {
    					__eventUpdate_SY_magazynu_Z_1(this, null);
    				}
    			}
    		}
        }

        /// <summary>
        /// Text assigned here that parses to the current number raises no event, because the int
        /// setter compares after parsing.
        /// </summary>
        public virtual string SY_magazynu_Z_1_String {
            get {
    			return (Language.Str(SY_magazynu_Z_1, format_SY_magazynu_Z_1));
    		}

            set {
    			SY_magazynu_Z_1 = Language.ValInt(value, format_SY_magazynu_Z_1);
    		}
        }

        public event EventHandler eventUpdate_SY_magazynu_Z_1 {
            add {__eventUpdate_SY_magazynu_Z_1 += value;}
            remove {__eventUpdate_SY_magazynu_Z_1 -= value;}
        }

        public virtual void Reset() {
            field_SY_magazynu_Z_1 = 0;
        }

        public virtual void Register(FieldStack reflect, string name) {
            // (int)val needs a boxed int; null or a boxed value of another numeric type throws
            // InvalidCastException.
            reflect.Register(name, null, typeof(int), new FieldStack.GetValue(delegate() { return SY_magazynu_Z_1; }), new FieldStack.SetValue(delegate(object val) {SY_magazynu_Z_1 = ((int)(val)); }), new FieldStack.SetValue(delegate(object val) {field_SY_magazynu_Z_1 = ((int)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_SY_magazynu_Z_1; }));
        }
    }
}
