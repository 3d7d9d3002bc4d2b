/*
 * Holds the int NR_dokumentu with change tracking. Its text view is formatted with "######"
 * through Language.Str and parsed with Language.ValInt. Parsed text flows back through the int
 * property.
 */
using KMPRuntime.Lang;
namespace ZenteNor.Model {
	///<summary>Automatically generated</summary>
	public class DataNR_dokumentu {
		public int field_NR_dokumentu;
		public bool isDirty_NR_dokumentu = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_NR_dokumentu;
		const string format_NR_dokumentu = "######";
		///<summary>Automatically generated</summary>
		public virtual string FormatNR_dokumentu {
			get {
				return (format_NR_dokumentu);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual int NR_dokumentu {
			get {
				return field_NR_dokumentu;
			}
			set {
				// Writing the same number again is a no-op, so the flag stays as it was and no
				// event fires.
				if (field_NR_dokumentu!=value) {
					field_NR_dokumentu=value;
					isDirty_NR_dokumentu=true;
					if (eventUpdate_NR_dokumentu!=null) {
						eventUpdate_NR_dokumentu(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string NR_dokumentu_String {
			get {
				return (Language.Str(NR_dokumentu, format_NR_dokumentu));
			}
			set {
				NR_dokumentu=Language.ValInt(value, format_NR_dokumentu);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			field_NR_dokumentu=0;
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			// The raw setter requires a boxed int exactly, and a null or other boxed type throws
			// on unboxing.
			reflect.Register(name, null, typeof(int), delegate() { return NR_dokumentu; }, delegate(object val) { NR_dokumentu=(int)val; }, delegate(object val) { field_NR_dokumentu=(int)val; }, delegate() { return isDirty_NR_dokumentu; });
		}
	}
}
