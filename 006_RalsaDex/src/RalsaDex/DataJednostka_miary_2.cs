/*
 * Holds one string value, Jednostka_miary_2, always stored in the form Language.ZeroStr returns
 * for the format "UUUUU". A write through the property normalizes the value first. It then stores
 * the value, sets isDirty and raises eventUpdate only when the normalized value differs from the
 * stored one. Reset and the raw delegate given to Register write the field directly and skip all
 * three steps.
 */
using KMPRuntime.Lang;
namespace RalsaDex {
	///<summary>Automatically generated</summary>
	public class DataJednostka_miary_2 {
		public string field_Jednostka_miary_2 = Language.ZeroStr("", "UUUUU");
		public bool isDirty_Jednostka_miary_2 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_Jednostka_miary_2;
		const string format_Jednostka_miary_2 = "UUUUU";
		///<summary>Automatically generated</summary>
		public virtual string FormatJednostka_miary_2 {
			get {
				return (format_Jednostka_miary_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string Jednostka_miary_2 {
			get {
				return field_Jednostka_miary_2;
			}
			set {
				// Both sides are compared after normalization, so assigning text that ZeroStr maps
				// to the current value leaves the flag and the event untouched.
				if (field_Jednostka_miary_2!=Language.ZeroStr(value, format_Jednostka_miary_2)) {
					field_Jednostka_miary_2=Language.ZeroStr(value, format_Jednostka_miary_2);
					isDirty_Jednostka_miary_2=true;
					if (eventUpdate_Jednostka_miary_2!=null) {
						eventUpdate_Jednostka_miary_2(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			field_Jednostka_miary_2=Language.ZeroStr("", format_Jednostka_miary_2);
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			reflect.Register(name, null, typeof(string), delegate() { return Jednostka_miary_2; }, delegate(object val) { Jednostka_miary_2=(string)val; }, delegate(object val) { field_Jednostka_miary_2=(string)val; }, delegate() { return isDirty_Jednostka_miary_2; });
		}
	}
}
