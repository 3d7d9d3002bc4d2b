/*
 * Keeps an int code with a text view, a dirty flag and an update event. The int property is the
 * one place where changes are detected: it stores only a differing value, sets the flag and
 * notifies subscribers. The text property maps the code to one of the range_PK2_Relacja_2 labels
 * and parses text back through ValInt into the int property, so both paths share that change
 * handling.
 */
namespace RalsaDex
{
	public class DataPK2_Relacja_2
	{
		private const string format_PK2_Relacja_2 = "#";
		public int field_PK2_Relacja_2 = 0;
		public string[] range_PK2_Relacja_2 =
		{
			"0 <", "1 >", "2 <=", "3 >=", "4 =", "5 <>"
		};
		public bool isDirty_PK2_Relacja_2 = false;
		private event System.EventHandler eventUpdate;

		public virtual string FormatPK2_Relacja_2 { get { return format_PK2_Relacja_2; } }
		public virtual int PK2_Relacja_2
		{
			get
			{
				return field_PK2_Relacja_2;
			}
			set
			{
				if (field_PK2_Relacja_2 != value)
				{
					field_PK2_Relacja_2 = value;
					isDirty_PK2_Relacja_2 = true;
					if (eventUpdate != null) eventUpdate(this, null);
				}
			}
		}
		public virtual string PK2_Relacja_2_String
		{
			get
			{
				// Codes 0 to 5 give the matching label; any other code, for example 6 or -1, gives
				// an empty string.
				if (PK2_Relacja_2 == 0) return "0 <";
				if (PK2_Relacja_2 == 1) return "1 >";
				if (PK2_Relacja_2 == 2) return "2 <=";
				if (PK2_Relacja_2 == 3) return "3 >=";
				if (PK2_Relacja_2 == 4) return "4 =";
				if (PK2_Relacja_2 == 5) return "5 <>";
				return "";
			}
			set
			{
				PK2_Relacja_2 = KMPRuntime.Lang.Language.ValInt(value, format_PK2_Relacja_2, range_PK2_Relacja_2, 0);
			}
		}
		public event System.EventHandler eventUpdate_PK2_Relacja_2 { add { eventUpdate += value; } remove { eventUpdate -= value; } }

		public virtual void Reset()
		{
			field_PK2_Relacja_2 = 0;
		}

		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
		{
			reflect.Register(name, null, typeof(int), () => { return PK2_Relacja_2; }, val => { PK2_Relacja_2 = (int)val; }, val => { field_PK2_Relacja_2 = (int)val; }, () => { return isDirty_PK2_Relacja_2; });
		}
	}
}
