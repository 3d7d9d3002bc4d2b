/*
 * Holds one integer code with a dirty flag and a change event. Writes that change the value go
 * through S_Kod, while Reset and the raw delegate passed to FieldStack write field_S_Kod directly.
 */
namespace ZenteNor.Model
{
	public class DataS_Kod
	{
		private const string format_S_Kod = "###P0Z0";
		public int field_S_Kod = 0;
		public bool isDirty_S_Kod = false;
		private event System.EventHandler eventUpdate;

		public virtual string FormatS_Kod { get { return format_S_Kod; } }
		public virtual int S_Kod
		{
			get
			{
				return field_S_Kod;
			}
			set
			{
				// Example: with 7 held, setting 7 does nothing, while setting 8 stores it, sets
				// isDirty_S_Kod and raises eventUpdate_S_Kod.
				if (field_S_Kod != value)
				{
					field_S_Kod = value;
					isDirty_S_Kod = true;
					if (eventUpdate != null) eventUpdate(this, null);
				}
			}
		}
		public virtual string S_Kod_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(S_Kod, format_S_Kod);
			}
			set
			{
				S_Kod = KMPRuntime.Lang.Language.ValInt(value, format_S_Kod, null, 0);
			}
		}
		public event System.EventHandler eventUpdate_S_Kod { add { eventUpdate += value; } remove { eventUpdate -= value; } }

		public virtual void Reset()
		{
			field_S_Kod = 0;
		}

		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
		{
			reflect.Register(name, null, typeof(int), () => { return S_Kod; }, val => { S_Kod = (int)val; }, val => { field_S_Kod = (int)val; }, () => { return isDirty_S_Kod; });
		}
	}
}
