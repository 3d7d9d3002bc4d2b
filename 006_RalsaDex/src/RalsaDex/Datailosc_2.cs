/*
 * Holds the decimal ilosc_2, passed through Numbers.Round(value, 3) on property writes. It is
 * exposed as text formatted with "N##########.###C" through Language.Str and parsed with
 * Language.ValDec. Only changed values set the dirty flag and raise the event.
 */
using KMPRuntime.Lang;
namespace RalsaDex {
	///<summary>Automatically generated</summary>
	public class Datailosc_2 {
		public decimal field_ilosc_2;
		public bool isDirty_ilosc_2 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_ilosc_2;
		const string format_ilosc_2 = "N##########.###C";
		///<summary>Automatically generated</summary>
		public virtual string Formatilosc_2 {
			get {
				return (format_ilosc_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual decimal ilosc_2 {
			get {
				return field_ilosc_2;
			}
			set {
				if (field_ilosc_2!=Numbers.Round(value, 3)) {
					field_ilosc_2=Numbers.Round(value, 3);
					isDirty_ilosc_2=true;
					if (eventUpdate_ilosc_2!=null) {
						eventUpdate_ilosc_2(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string ilosc_2_String {
			get {
				return (Language.Str(ilosc_2, format_ilosc_2));
			}
			set {
				// Text goes through ValDec and then the decimal setter, so parsed input is rounded
				// and flagged like a direct assignment.
				ilosc_2=Language.ValDec(value, format_ilosc_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			// Sets zero directly, so the dirty flag and the event are bypassed.
			field_ilosc_2=0;
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			reflect.Register(name, null, typeof(decimal), delegate() { return ilosc_2; }, delegate(object val) { ilosc_2=(decimal)val; }, delegate(object val) { field_ilosc_2=(decimal)val; }, delegate() { return isDirty_ilosc_2; });
		}
	}
}
