/*
 * Wraps the string TAR_CEL_CPA_HSCN_Z_2, normalized with Language.ZeroStr against "UUUUUUUUUU" on
 * each property write. A real change updates the field, marks isDirty and notifies subscribers.
 * Reset and the raw Register setter store without notification.
 */
using KMPRuntime.Lang;
namespace RalsaDex {
	///<summary>Automatically generated</summary>
	public class DataTAR_CEL_CPA_HSCN_Z_2 {
		public string field_TAR_CEL_CPA_HSCN_Z_2 = Language.ZeroStr("", "UUUUUUUUUU");
		public bool isDirty_TAR_CEL_CPA_HSCN_Z_2 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_TAR_CEL_CPA_HSCN_Z_2;
		const string format_TAR_CEL_CPA_HSCN_Z_2 = "UUUUUUUUUU";
		///<summary>Automatically generated</summary>
		public virtual string FormatTAR_CEL_CPA_HSCN_Z_2 {
			get {
				return (format_TAR_CEL_CPA_HSCN_Z_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string TAR_CEL_CPA_HSCN_Z_2 {
			get {
				return field_TAR_CEL_CPA_HSCN_Z_2;
			}
			set {
				if (field_TAR_CEL_CPA_HSCN_Z_2!=Language.ZeroStr(value, format_TAR_CEL_CPA_HSCN_Z_2)) {
					field_TAR_CEL_CPA_HSCN_Z_2=Language.ZeroStr(value, format_TAR_CEL_CPA_HSCN_Z_2);
					isDirty_TAR_CEL_CPA_HSCN_Z_2=true;
					// Subscribers receive this object as sender and null event args. With no
					// subscribers the null check skips the call.
					if (eventUpdate_TAR_CEL_CPA_HSCN_Z_2!=null) {
						eventUpdate_TAR_CEL_CPA_HSCN_Z_2(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			// Writes the initializer's normalized empty value without touching isDirty.
			field_TAR_CEL_CPA_HSCN_Z_2=Language.ZeroStr("", format_TAR_CEL_CPA_HSCN_Z_2);
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			reflect.Register(name, null, typeof(string), delegate() { return TAR_CEL_CPA_HSCN_Z_2; }, delegate(object val) { TAR_CEL_CPA_HSCN_Z_2=(string)val; }, delegate(object val) { field_TAR_CEL_CPA_HSCN_Z_2=(string)val; }, delegate() { return isDirty_TAR_CEL_CPA_HSCN_Z_2; });
		}
	}
}
