/*
 * Holds one integer with a dirty flag and a change event. The event is a private field-like event
 * published under eventUpdate_SY_zakladu_Z, so only this class can raise it.
 */
namespace ZenteNor.Model
{
	public class DataSY_zakladu_Z
	{
		private const string format_SY_zakladu_Z = "###P0Z0";
		public int field_SY_zakladu_Z = 0;
		public bool isDirty_SY_zakladu_Z = false;
		private event System.EventHandler eventUpdate;

		public virtual string FormatSY_zakladu_Z { get { return format_SY_zakladu_Z; } }
		public virtual int SY_zakladu_Z
		{
			get
			{
				return field_SY_zakladu_Z;
			}
			set
			{
				if (field_SY_zakladu_Z != value)
				{
					field_SY_zakladu_Z = value;
					isDirty_SY_zakladu_Z = true;
					if (eventUpdate != null) eventUpdate(this, null);
				}
			}
		}
		public virtual string SY_zakladu_Z_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(SY_zakladu_Z, format_SY_zakladu_Z);
			}
			set
			{
				// Parses with the field's format plus two more arguments, null and 0, then assigns
				// through SY_zakladu_Z, so a change is marked dirty and announced.
				SY_zakladu_Z = KMPRuntime.Lang.Language.ValInt(value, format_SY_zakladu_Z, null, 0);
			}
		}
		public event System.EventHandler eventUpdate_SY_zakladu_Z { add { eventUpdate += value; } remove { eventUpdate -= value; } }

		public virtual void Reset()
		{
			// Zeroes the field without raising the event or touching the dirty flag.
			field_SY_zakladu_Z = 0;
		}

		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
		{
			reflect.Register(name, null, typeof(int), () => { return SY_zakladu_Z; }, val => { SY_zakladu_Z = (int)val; }, val => { field_SY_zakladu_Z = (int)val; }, () => { return isDirty_SY_zakladu_Z; });
		}
	}
}
