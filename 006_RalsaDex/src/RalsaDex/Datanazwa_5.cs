using KMPRuntime.Lang;
namespace RalsaDex {
	///<summary>Automatically generated</summary>
	public class Datanazwa_5 {
		public string field_nazwa_5 = Language.ZeroStr("", "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_nazwa_5 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_nazwa_5;
		const string format_nazwa_5 = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		///<summary>Automatically generated</summary>
		public virtual string Formatnazwa_5 {
			get {
				return (format_nazwa_5);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string nazwa_5 {
			get {
				return field_nazwa_5;
			}
			set {
				// The name is normalized by the format before the comparison, so only a real
				// difference in the normalized text raises the event.
				if (field_nazwa_5!=Language.ZeroStr(value, format_nazwa_5)) {
					field_nazwa_5=Language.ZeroStr(value, format_nazwa_5);
					isDirty_nazwa_5=true;
					if (eventUpdate_nazwa_5!=null) {
						eventUpdate_nazwa_5(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			// Reset restores the normalized empty name and bypasses dirty tracking and the event.
			field_nazwa_5=Language.ZeroStr("", format_nazwa_5);
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			// The raw-write delegate keeps the string unnormalized.
			reflect.Register(name, null, typeof(string), delegate() { return nazwa_5; }, delegate(object val) { nazwa_5=(string)val; }, delegate(object val) { field_nazwa_5=(string)val; }, delegate() { return isDirty_nazwa_5; });
		}
	}
}
