using KMPRuntime.Lang;
namespace RalsaDex {
	///<summary>Automatically generated</summary>
	public class DataNR_dokumentu_5 {
		public int field_NR_dokumentu_5;
		public bool isDirty_NR_dokumentu_5 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_NR_dokumentu_5;
		const string format_NR_dokumentu_5 = "######";
		///<summary>Automatically generated</summary>
		public virtual string FormatNR_dokumentu_5 {
			get {
				return (format_NR_dokumentu_5);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual int NR_dokumentu_5 {
			get {
				return field_NR_dokumentu_5;
			}
			set {
				// Only a different number sets the dirty flag and raises the event. Assigning the
				// same value again does nothing.
				if (field_NR_dokumentu_5!=value) {
					field_NR_dokumentu_5=value;
					isDirty_NR_dokumentu_5=true;
					if (eventUpdate_NR_dokumentu_5!=null) {
						eventUpdate_NR_dokumentu_5(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string NR_dokumentu_5_String {
			get {
				return (Language.Str(NR_dokumentu_5, format_NR_dokumentu_5));
			}
			set {
				// Text goes through the integer setter, so change tracking applies.
				NR_dokumentu_5=Language.ValInt(value, format_NR_dokumentu_5);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			// Reset sets the number back to zero without dirtying the field or notifying
			// listeners.
			field_NR_dokumentu_5=0;
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			// The setter delegates require a boxed int, and the third one writes without tracking.
			reflect.Register(name, null, typeof(int), delegate() { return NR_dokumentu_5; }, delegate(object val) { NR_dokumentu_5=(int)val; }, delegate(object val) { field_NR_dokumentu_5=(int)val; }, delegate() { return isDirty_NR_dokumentu_5; });
		}
	}
}
