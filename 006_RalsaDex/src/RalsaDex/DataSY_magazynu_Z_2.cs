/*
 * Holds an int, SY_magazynu_Z_2, with change tracking and an event on each real change. A string
 * view renders it through Language.Str with "##P0Z0" and parses input through Language.ValInt.
 * Parsed input then enters through the int property.
 */
using KMPRuntime.Lang;
namespace RalsaDex {
	///<summary>Automatically generated</summary>
	public class DataSY_magazynu_Z_2 {
		public int field_SY_magazynu_Z_2;
		public bool isDirty_SY_magazynu_Z_2 = false;
		///<summary>Automatically generated</summary>
		public event System.EventHandler eventUpdate_SY_magazynu_Z_2;
		const string format_SY_magazynu_Z_2 = "##P0Z0";
		///<summary>Automatically generated</summary>
		public virtual string FormatSY_magazynu_Z_2 {
			get {
				return (format_SY_magazynu_Z_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual int SY_magazynu_Z_2 {
			get {
				return field_SY_magazynu_Z_2;
			}
			set {
				// The integer is stored as given, with no rounding or range check against the
				// format, and writing an equal value is a no-op.
				if (field_SY_magazynu_Z_2!=value) {
					field_SY_magazynu_Z_2=value;
					isDirty_SY_magazynu_Z_2=true;
					if (eventUpdate_SY_magazynu_Z_2!=null) {
						eventUpdate_SY_magazynu_Z_2(this, null);
					}
				}
			}
		}
		///<summary>Automatically generated</summary>
		public virtual string SY_magazynu_Z_2_String {
			get {
				return (Language.Str(SY_magazynu_Z_2, format_SY_magazynu_Z_2));
			}
			set {
				SY_magazynu_Z_2=Language.ValInt(value, format_SY_magazynu_Z_2);
			}
		}
		///<summary>Automatically generated</summary>
		public virtual void Reset() {
			field_SY_magazynu_Z_2=0;
		}
		///<summary>Automatically generated</summary>
		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name) {
			// The raw setter unboxes val as int, so a boxed value of another numeric type, such as
			// long, throws InvalidCastException instead of converting.
			reflect.Register(name, null, typeof(int), delegate() { return SY_magazynu_Z_2; }, delegate(object val) { SY_magazynu_Z_2=(int)val; }, delegate(object val) { field_SY_magazynu_Z_2=(int)val; }, delegate() { return isDirty_SY_magazynu_Z_2; });
		}
	}
}
