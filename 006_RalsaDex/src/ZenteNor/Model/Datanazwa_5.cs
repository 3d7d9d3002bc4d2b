/*
 * Datanazwa_1 holds the string nazwa_1, normalized by Language.ZeroStr against format_nazwa_1 on
 * each property write. Only changes after normalization mark isDirty and raise eventUpdate.
 */
using KMPRuntime.Lang;
namespace ZenteNor.Model {
	///<summary>Automatically generated</summary>
	public class Datanazwa_1 {
		/// <summary>
		/// Starts with the same normalized empty value that Reset assigns, so a fresh and a reset
		/// object hold equal text.
		/// </summary>
		public string field_nazwa_1 = Language.ZeroStr("", "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_nazwa_1 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_nazwa_1;
		const string format_nazwa_1 = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		///<summary>Automatically generated</summary>
		public virtual string Formatnazwa_1 {
			get {
				return (format_nazwa_1);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string nazwa_1 {
			get {
				return field_nazwa_1;
			}
			set {
				if (field_nazwa_1!=Language.ZeroStr(value, format_nazwa_1)) {
					field_nazwa_1=Language.ZeroStr(value, format_nazwa_1);
					isDirty_nazwa_1=true;
					if (eventUpdate_nazwa_1!=null) {
						eventUpdate_nazwa_1(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			field_nazwa_1=Language.ZeroStr("", format_nazwa_1);
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			reflect.Register(name, null, typeof(string), delegate() { return nazwa_1; }, delegate(object val) { nazwa_1=(string)val; }, delegate(object val) { field_nazwa_1=(string)val; }, delegate() { return isDirty_nazwa_1; });
		}
	}
}
