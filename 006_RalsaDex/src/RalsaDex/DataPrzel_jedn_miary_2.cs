/*
 * Holds a decimal, Przel_jedn_miary_2, that passes through Numbers.Round(value, 3) on every
 * property write. A string view formats it with "####.###" via Language.Str and parses text back
 * with Language.ValDec. Parsed text goes through the decimal property, so it gets the same
 * rounding, dirty flag and event as a direct assignment.
 */
using KMPRuntime.Lang;
namespace RalsaDex {
	///<summary>Automatically generated</summary>
	public class DataPrzel_jedn_miary_2 {
		public decimal field_Przel_jedn_miary_2;
		public bool isDirty_Przel_jedn_miary_2 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_Przel_jedn_miary_2;
		const string format_Przel_jedn_miary_2 = "####.###";
		///<summary>Automatically generated</summary>
		public virtual string FormatPrzel_jedn_miary_2 {
			get {
				return (format_Przel_jedn_miary_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual decimal Przel_jedn_miary_2 {
			get {
				return field_Przel_jedn_miary_2;
			}
			set {
				// The != on decimal compares numeric value, not scale, so a rounded result of 2.50
				// matches a stored 2.5 and triggers nothing.
				if (field_Przel_jedn_miary_2!=Numbers.Round(value, 3)) {
					field_Przel_jedn_miary_2=Numbers.Round(value, 3);
					isDirty_Przel_jedn_miary_2=true;
					if (eventUpdate_Przel_jedn_miary_2!=null) {
						eventUpdate_Przel_jedn_miary_2(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string Przel_jedn_miary_2_String {
			get {
				return (Language.Str(Przel_jedn_miary_2, format_Przel_jedn_miary_2));
			}
			set {
				Przel_jedn_miary_2=Language.ValDec(value, format_Przel_jedn_miary_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			// Zeroes the field directly, so isDirty keeps its current value and no event is
			// raised.
			field_Przel_jedn_miary_2=0;
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			reflect.Register(name, null, typeof(decimal), delegate() { return Przel_jedn_miary_2; }, delegate(object val) { Przel_jedn_miary_2=(decimal)val; }, delegate(object val) { field_Przel_jedn_miary_2=(decimal)val; }, delegate() { return isDirty_Przel_jedn_miary_2; });
		}
	}
}
