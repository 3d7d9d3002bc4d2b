/*
 * Holds the string SWW_2, normalized by Language.ZeroStr with the format "##########" whenever it
 * is assigned through the property. A change after normalization sets isDirty and raises
 * eventUpdate. A write that ZeroStr maps to the stored value does nothing.
 */
using KMPRuntime.Lang;
namespace RalsaDex {
	///<summary>Automatically generated</summary>
	public class DataSWW_2 {
		public string field_SWW_2 = Language.ZeroStr("", "##########");
		public bool isDirty_SWW_2 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_SWW_2;
		const string format_SWW_2 = "##########";
		///<summary>Automatically generated</summary>
		public virtual string FormatSWW_2 {
			get {
				return (format_SWW_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string SWW_2 {
			get {
				return field_SWW_2;
			}
			set {
				if (field_SWW_2!=Language.ZeroStr(value, format_SWW_2)) {
					field_SWW_2=Language.ZeroStr(value, format_SWW_2);
					isDirty_SWW_2=true;
					if (eventUpdate_SWW_2!=null) {
						eventUpdate_SWW_2(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			// Restores the same value the field initializer produces, bypassing the dirty flag and
			// the event.
			field_SWW_2=Language.ZeroStr("", format_SWW_2);
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			reflect.Register(name, null, typeof(string), delegate() { return SWW_2; }, delegate(object val) { SWW_2=(string)val; }, delegate(object val) { field_SWW_2=(string)val; }, delegate() { return isDirty_SWW_2; });
		}
	}
}
