/*
 * Holds an int, wyroznik_ceny_Z_2, stored unchanged by its setter. A string view formats it with
 * "##" via Language.Str and parses it via Language.ValInt. A change sets isDirty and fires
 * eventUpdate.
 */
using KMPRuntime.Lang;
namespace RalsaDex {
	///<summary>Automatically generated</summary>
	public class Datawyroznik_ceny_Z_2 {
		public int field_wyroznik_ceny_Z_2;
		public bool isDirty_wyroznik_ceny_Z_2 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_wyroznik_ceny_Z_2;
		const string format_wyroznik_ceny_Z_2 = "##";
		///<summary>Automatically generated</summary>
		public virtual string Formatwyroznik_ceny_Z_2 {
			get {
				return (format_wyroznik_ceny_Z_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual int wyroznik_ceny_Z_2 {
			get {
				return field_wyroznik_ceny_Z_2;
			}
			set {
				// No normalization is applied, so any int is accepted, even one wider than the
				// format's two positions.
				if (field_wyroznik_ceny_Z_2!=value) {
					field_wyroznik_ceny_Z_2=value;
					isDirty_wyroznik_ceny_Z_2=true;
					if (eventUpdate_wyroznik_ceny_Z_2!=null) {
						eventUpdate_wyroznik_ceny_Z_2(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string wyroznik_ceny_Z_2_String {
			get {
				return (Language.Str(wyroznik_ceny_Z_2, format_wyroznik_ceny_Z_2));
			}
			set {
				// Parsed text enters through the int property, so it triggers the same dirty flag
				// and event as a direct assignment.
				wyroznik_ceny_Z_2=Language.ValInt(value, format_wyroznik_ceny_Z_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			field_wyroznik_ceny_Z_2=0;
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			// The third delegate writes the field without comparison, so it neither flags nor
			// notifies.
			reflect.Register(name, null, typeof(int), delegate() { return wyroznik_ceny_Z_2; }, delegate(object val) { wyroznik_ceny_Z_2=(int)val; }, delegate(object val) { field_wyroznik_ceny_Z_2=(int)val; }, delegate() { return isDirty_wyroznik_ceny_Z_2; });
		}
	}
}
