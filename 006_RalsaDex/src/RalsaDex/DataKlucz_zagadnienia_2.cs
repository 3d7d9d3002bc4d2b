/*
 * Wraps a single string, Klucz_zagadnienia_2, that is normalized with Language.ZeroStr against the
 * format "UUUU" on every property write. Only a write that changes the normalized value marks
 * isDirty and notifies eventUpdate subscribers. The field starts out with the same normalized
 * empty value that Reset restores.
 */
using KMPRuntime.Lang;
namespace RalsaDex {
	///<summary>Automatically generated</summary>
	public class DataKlucz_zagadnienia_2 {
		public string field_Klucz_zagadnienia_2 = Language.ZeroStr("", "UUUU");
		public bool isDirty_Klucz_zagadnienia_2 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_Klucz_zagadnienia_2;
		const string format_Klucz_zagadnienia_2 = "UUUU";
		///<summary>Automatically generated</summary>
		public virtual string FormatKlucz_zagadnienia_2 {
			get {
				return (format_Klucz_zagadnienia_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string Klucz_zagadnienia_2 {
			get {
				return field_Klucz_zagadnienia_2;
			}
			set {
				if (field_Klucz_zagadnienia_2!=Language.ZeroStr(value, format_Klucz_zagadnienia_2)) {
					field_Klucz_zagadnienia_2=Language.ZeroStr(value, format_Klucz_zagadnienia_2);
					isDirty_Klucz_zagadnienia_2=true;
					if (eventUpdate_Klucz_zagadnienia_2!=null) {
						eventUpdate_Klucz_zagadnienia_2(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			field_Klucz_zagadnienia_2=Language.ZeroStr("", format_Klucz_zagadnienia_2);
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			// Hands FieldStack four accessors. The first is a getter. The second is a setter
			// through the property, which normalizes, flags and notifies. The third is a raw
			// setter that stores the cast value unnormalized. The fourth reads the dirty flag.
			// Through the raw setter a null object becomes a null string.
			reflect.Register(name, null, typeof(string), delegate() { return Klucz_zagadnienia_2; }, delegate(object val) { Klucz_zagadnienia_2=(string)val; }, delegate(object val) { field_Klucz_zagadnienia_2=(string)val; }, delegate() { return isDirty_Klucz_zagadnienia_2; });
		}
	}
}
