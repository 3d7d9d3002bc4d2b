/*
 * Keeps a string normalized through ZeroStr with the "UUU" format, plus a dirty flag and an update
 * event. A change made through Waluta_2 is stored only when the normalized value differs, and is
 * then flagged and announced. Reset writes the normalized empty value directly.
 */
namespace RalsaDex
{
	public class DataWaluta_2
	{
		private const string format_Waluta_2 = "UUU";
		public string field_Waluta_2 = KMPRuntime.Lang.Language.ZeroStr("", format_Waluta_2);
		public bool isDirty_Waluta_2 = false;
		private event System.EventHandler eventUpdate;

		public virtual string FormatWaluta_2 { get { return format_Waluta_2; } }
		public virtual string Waluta_2
		{
			get
			{
				return field_Waluta_2;
			}
			set
			{
				if (field_Waluta_2 != KMPRuntime.Lang.Language.ZeroStr(value, format_Waluta_2))
				{
					field_Waluta_2 = KMPRuntime.Lang.Language.ZeroStr(value, format_Waluta_2);
					isDirty_Waluta_2 = true;
					if (eventUpdate != null) eventUpdate(this, null);
				}
			}
		}
		public event System.EventHandler eventUpdate_Waluta_2 { add { eventUpdate += value; } remove { eventUpdate -= value; } }

		public virtual void Reset()
		{
			field_Waluta_2 = KMPRuntime.Lang.Language.ZeroStr("", format_Waluta_2);
		}

		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
		{
			// The getter delegate reads through the property; the third delegate skips the
			// setter's dirty flag and event.
			reflect.Register(name, null, typeof(string), () => { return Waluta_2; }, val => { Waluta_2 = (string)val; }, val => { field_Waluta_2 = (string)val; }, () => { return isDirty_Waluta_2; });
		}
	}
}
