/*
 * Holds the decimal wartosc_2, passed through Numbers.Round(value, 2) on every property write. Its
 * text view uses "N############.##C" with Language.Str and Language.ValDec. A real change marks
 * isDirty and raises eventUpdate.
 */
using KMPRuntime.Lang;
namespace RalsaDex {
	///<summary>Automatically generated</summary>
	public class Datawartosc_2 {
		public decimal field_wartosc_2;
		/// <summary>
		/// Set true on the first real change through the property. Nothing in this class sets it
		/// back to false, including Reset. Register's last delegate reports it to FieldStack.
		/// </summary>
		public bool isDirty_wartosc_2 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_wartosc_2;
		const string format_wartosc_2 = "N############.##C";
		///<summary>Automatically generated</summary>
		public virtual string Formatwartosc_2 {
			get {
				return (format_wartosc_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual decimal wartosc_2 {
			get {
				return field_wartosc_2;
			}
			set {
				if (field_wartosc_2!=Numbers.Round(value, 2)) {
					field_wartosc_2=Numbers.Round(value, 2);
					isDirty_wartosc_2=true;
					if (eventUpdate_wartosc_2!=null) {
						eventUpdate_wartosc_2(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string wartosc_2_String {
			get {
				return (Language.Str(wartosc_2, format_wartosc_2));
			}
			set {
				wartosc_2=Language.ValDec(value, format_wartosc_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			field_wartosc_2=0;
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			reflect.Register(name, null, typeof(decimal), delegate() { return wartosc_2; }, delegate(object val) { wartosc_2=(decimal)val; }, delegate(object val) { field_wartosc_2=(decimal)val; }, delegate() { return isDirty_wartosc_2; });
		}
	}
}
