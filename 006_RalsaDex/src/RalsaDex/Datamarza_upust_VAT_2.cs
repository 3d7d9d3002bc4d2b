/*
 * Holds the decimal marza_upust_VAT_2, passed through Numbers.Round(value, 1) before comparison
 * and storage. Its text form uses "N###.#" through Language.Str and Language.ValDec. Every write
 * through the text property reaches the decimal property and its change tracking.
 */
using KMPRuntime.Lang;
namespace RalsaDex {
	///<summary>Automatically generated</summary>
	public class Datamarza_upust_VAT_2 {
		public decimal field_marza_upust_VAT_2;
		public bool isDirty_marza_upust_VAT_2 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_marza_upust_VAT_2;
		const string format_marza_upust_VAT_2 = "N###.#";
		///<summary>Automatically generated</summary>
		public virtual string Formatmarza_upust_VAT_2 {
			get {
				return (format_marza_upust_VAT_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual decimal marza_upust_VAT_2 {
			get {
				return field_marza_upust_VAT_2;
			}
			set {
				// The stored value and the comparison both use the rounded result. If that result
				// equals the current field, neither the flag nor the event follows.
				if (field_marza_upust_VAT_2!=Numbers.Round(value, 1)) {
					field_marza_upust_VAT_2=Numbers.Round(value, 1);
					isDirty_marza_upust_VAT_2=true;
					if (eventUpdate_marza_upust_VAT_2!=null) {
						eventUpdate_marza_upust_VAT_2(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string marza_upust_VAT_2_String {
			get {
				return (Language.Str(marza_upust_VAT_2, format_marza_upust_VAT_2));
			}
			set {
				marza_upust_VAT_2=Language.ValDec(value, format_marza_upust_VAT_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			field_marza_upust_VAT_2=0;
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			// The raw delegate unboxes val as decimal, so a null throws NullReferenceException and
			// a boxed int throws InvalidCastException.
			reflect.Register(name, null, typeof(decimal), delegate() { return marza_upust_VAT_2; }, delegate(object val) { marza_upust_VAT_2=(decimal)val; }, delegate(object val) { field_marza_upust_VAT_2=(decimal)val; }, delegate() { return isDirty_marza_upust_VAT_2; });
		}
	}
}
