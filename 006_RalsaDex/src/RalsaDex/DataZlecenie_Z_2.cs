/*
 * Keeps a string normalized through ZeroStr with the "UUUUUUUUUUUU" format, with a dirty flag and
 * an update event. The Zlecenie_Z_2 setter normalizes the input and, when it differs from the
 * stored value, stores it, sets the flag and notifies subscribers.
 */
namespace RalsaDex
{
	public class DataZlecenie_Z_2
	{
		private const string format_Zlecenie_Z_2 = "UUUUUUUUUUUU";
		public string field_Zlecenie_Z_2 = KMPRuntime.Lang.Language.ZeroStr("", format_Zlecenie_Z_2);
		public bool isDirty_Zlecenie_Z_2 = false;
		private event System.EventHandler eventUpdate;

		public virtual string FormatZlecenie_Z_2 { get { return format_Zlecenie_Z_2; } }
		public virtual string Zlecenie_Z_2
		{
			get
			{
				return field_Zlecenie_Z_2;
			}
			set
			{
				// ZeroStr runs on the incoming value before the comparison, so assigning content
				// that normalizes to the stored value does nothing.
				if (field_Zlecenie_Z_2 != KMPRuntime.Lang.Language.ZeroStr(value, format_Zlecenie_Z_2))
				{
					field_Zlecenie_Z_2 = KMPRuntime.Lang.Language.ZeroStr(value, format_Zlecenie_Z_2);
					isDirty_Zlecenie_Z_2 = true;
					if (eventUpdate != null) eventUpdate(this, null);
				}
			}
		}
		public event System.EventHandler eventUpdate_Zlecenie_Z_2 { add { eventUpdate += value; } remove { eventUpdate -= value; } }

		public virtual void Reset()
		{
			field_Zlecenie_Z_2 = KMPRuntime.Lang.Language.ZeroStr("", format_Zlecenie_Z_2);
		}

		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
		{
			reflect.Register(name, null, typeof(string), () => { return Zlecenie_Z_2; }, val => { Zlecenie_Z_2 = (string)val; }, val => { field_Zlecenie_Z_2 = (string)val; }, () => { return isDirty_Zlecenie_Z_2; });
		}
	}
}
