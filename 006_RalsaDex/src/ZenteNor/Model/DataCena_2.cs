/*
 * Holds the decimal Cena, passed through Numbers.Round(value, 2) on property writes. Its text form
 * uses "#########.##C" via Language.Str and Language.ValDec. A real change sets isDirty and raises
 * eventUpdate.
 */
using KMPRuntime.Lang;
namespace ZenteNor.Model {
	///<summary>Automatically generated</summary>
	public class DataCena {
		public decimal field_Cena;
		public bool isDirty_Cena = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_Cena;
		const string format_Cena = "#########.##C";
		///<summary>Automatically generated</summary>
		public virtual string FormatCena {
			get {
				return (format_Cena);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual decimal Cena {
			get {
				return field_Cena;
			}
			set {
				if (field_Cena!=Numbers.Round(value, 2)) {
					field_Cena=Numbers.Round(value, 2);
					isDirty_Cena=true;
					// The event is raised only after the field and flag are updated, so handlers
					// reading Cena see the new rounded value.
					if (eventUpdate_Cena!=null) {
						eventUpdate_Cena(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string Cena_String {
			get {
				return (Language.Str(Cena, format_Cena));
			}
			set {
				Cena=Language.ValDec(value, format_Cena);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			field_Cena=0;
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			reflect.Register(name, null, typeof(decimal), delegate() { return Cena; }, delegate(object val) { Cena=(decimal)val; }, delegate(object val) { field_Cena=(decimal)val; }, delegate() { return isDirty_Cena; });
		}
	}
}
