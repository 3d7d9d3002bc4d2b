using KMPRuntime.Lang;
namespace RalsaDex {
	///<summary>Automatically generated</summary>
	public class DataCena_2 {
		public decimal field_Cena_2;
		public bool isDirty_Cena_2 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_Cena_2;
		const string format_Cena_2 = "#########.##C";
		///<summary>Automatically generated</summary>
		public virtual string FormatCena_2 {
			get {
				return (format_Cena_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual decimal Cena_2 {
			get {
				return field_Cena_2;
			}
			set {
				// The value is rounded to two places first, so 10.004 over a stored 10.00 is not a
				// change.
				if (field_Cena_2!=Numbers.Round(value, 2)) {
					field_Cena_2=Numbers.Round(value, 2);
					isDirty_Cena_2=true;
					if (eventUpdate_Cena_2!=null) {
						eventUpdate_Cena_2(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string Cena_2_String {
			get {
				return (Language.Str(Cena_2, format_Cena_2));
			}
			set {
				// A parsed string goes through the setter, so it is rounded and can raise the
				// event.
				Cena_2=Language.ValDec(value, format_Cena_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			// This bypasses the setter, so the dirty flag and listeners are left untouched.
			field_Cena_2=0;
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			reflect.Register(name, null, typeof(decimal), delegate() { return Cena_2; }, delegate(object val) { Cena_2=(decimal)val; }, delegate(object val) { field_Cena_2=(decimal)val; }, delegate() { return isDirty_Cena_2; });
		}
	}
}
