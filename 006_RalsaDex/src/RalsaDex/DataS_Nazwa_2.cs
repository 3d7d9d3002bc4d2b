/*
 * Keeps a string normalized through ZeroStr with a long "X" format, plus a dirty flag and an
 * update event. A write through S_Nazwa_2 stores the normalized value only when it differs from
 * the stored one, then marks it dirty and notifies subscribers. Reset and the raw setter passed to
 * Register write the field without doing either.
 */
namespace RalsaDex
{
	public class DataS_Nazwa_2
	{
		private const string format_S_Nazwa_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_S_Nazwa_2 = KMPRuntime.Lang.Language.ZeroStr("", format_S_Nazwa_2);
		public bool isDirty_S_Nazwa_2 = false;
		private event System.EventHandler eventUpdate;

		public virtual string FormatS_Nazwa_2 { get { return format_S_Nazwa_2; } }
		public virtual string S_Nazwa_2
		{
			get
			{
				return field_S_Nazwa_2;
			}
			set
			{
				// Because the value is normalized before the comparison, content that is equal
				// after formatting counts as no change.
				if (field_S_Nazwa_2 != KMPRuntime.Lang.Language.ZeroStr(value, format_S_Nazwa_2))
				{
					field_S_Nazwa_2 = KMPRuntime.Lang.Language.ZeroStr(value, format_S_Nazwa_2);
					isDirty_S_Nazwa_2 = true;
					if (eventUpdate != null) eventUpdate(this, null);
				}
			}
		}
		public event System.EventHandler eventUpdate_S_Nazwa_2 { add { eventUpdate += value; } remove { eventUpdate -= value; } }

		public virtual void Reset()
		{
			field_S_Nazwa_2 = KMPRuntime.Lang.Language.ZeroStr("", format_S_Nazwa_2);
		}

		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
		{
			reflect.Register(name, null, typeof(string), () => { return S_Nazwa_2; }, val => { S_Nazwa_2 = (string)val; }, val => { field_S_Nazwa_2 = (string)val; }, () => { return isDirty_S_Nazwa_2; });
		}
	}
}
