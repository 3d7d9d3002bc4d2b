/*
 * Keeps a decimal that each property assignment passes through Numbers.Round(value, 3), with a
 * dirty flag and an update event that fire only on an actual change. The string property formats
 * with Language.Str and parses with Language.ValDec using format_Przel_jedn_miary_1, passing 0M as
 * ValDec's third argument, and assigns through the decimal property. Register lets a FieldStack
 * read the value, set it with tracking, set it raw or ask whether it changed.
 */
using System;

using KMPRuntime.Lang;

namespace RalsaDex {
    public class DataPrzel_jedn_miary_1 {
        private const string format_Przel_jedn_miary_1 = "####.###";
        public decimal field_Przel_jedn_miary_1 = 0M;
        public bool isDirty_Przel_jedn_miary_1 = false;
        private EventHandler __eventUpdate_Przel_jedn_miary_1;

        public virtual string FormatPrzel_jedn_miary_1 {
            get {
    			return format_Przel_jedn_miary_1;
    		}
        }

        public virtual decimal Przel_jedn_miary_1 {
            get {
    			return field_Przel_jedn_miary_1;
    		}

            set {
    			if ((field_Przel_jedn_miary_1 != (Numbers.Round(value, 3)))) {
    				field_Przel_jedn_miary_1 = (Numbers.Round(value, 3));

    				isDirty_Przel_jedn_miary_1 = true;
    				if ((__eventUpdate_Przel_jedn_miary_1 != null)) {
    					// Handlers run after the field and flag are updated, so a handler that
    					// reads Przel_jedn_miary_1 sees the new value.
    					__eventUpdate_Przel_jedn_miary_1(this, null);
    				}
    			}
    		}
        }

        public virtual string Przel_jedn_miary_1_String {
            get {
    			return (Language.Str(Przel_jedn_miary_1, format_Przel_jedn_miary_1));
    		}

            set {
    			Przel_jedn_miary_1 = (Language.ValDec(value, format_Przel_jedn_miary_1,0M));
    		}
        }

        public event EventHandler eventUpdate_Przel_jedn_miary_1 {
            add {__eventUpdate_Przel_jedn_miary_1 += value;}
            remove {__eventUpdate_Przel_jedn_miary_1 -= value;}
        }

        public virtual void Reset() {
            // Reset bypasses the setter, so there is no event and the dirty flag is untouched.
            field_Przel_jedn_miary_1 = 0M;
        }

        public virtual void Register(FieldStack reflect, string name) {
            reflect.Register(name, null, typeof(decimal), new FieldStack.GetValue(delegate() { return Przel_jedn_miary_1; }), new FieldStack.SetValue(delegate(object val) {Przel_jedn_miary_1 = ((decimal)(val)); }), new FieldStack.SetValue(delegate(object val) {field_Przel_jedn_miary_1 = ((decimal)(val)); }), new FieldStack.IsDirty(delegate() { return isDirty_Przel_jedn_miary_1; }));
        }
    }
}
