/*
 * Keeps an int condition code with a text view, a dirty flag and an update event. Changes are
 * detected only in the int property, which stores a differing value, marks it dirty and notifies
 * subscribers. The text property maps codes to the labels in range_PK2_Warunek_2, and on write it
 * parses the text through ValInt, passing that label range, and assigns the result to the int
 * property.
 */
namespace RalsaDex
{
	public class DataPK2_Warunek_2
	{
		private const string format_PK2_Warunek_2 = "#";
		public int field_PK2_Warunek_2 = 0;
		public string[] range_PK2_Warunek_2 =
		{
			"0 Brak warunku", "1 Obroty Wn", "2 Obroty Ma", "3 Saldo Wn", "4 Saldo Ma"
		};
		public bool isDirty_PK2_Warunek_2 = false;
		private event System.EventHandler eventUpdate;

		public virtual string FormatPK2_Warunek_2 { get { return format_PK2_Warunek_2; } }
		public virtual int PK2_Warunek_2
		{
			get
			{
				return field_PK2_Warunek_2;
			}
			set
			{
				if (field_PK2_Warunek_2 != value)
				{
					field_PK2_Warunek_2 = value;
					isDirty_PK2_Warunek_2 = true;
					if (eventUpdate != null) eventUpdate(this, null);
				}
			}
		}
		public virtual string PK2_Warunek_2_String
		{
			get
			{
				// Codes 0 to 4 give their label; anything else, such as 5, gives an empty string.
				if (PK2_Warunek_2 == 0) return "0 Brak warunku";
				if (PK2_Warunek_2 == 1) return "1 Obroty Wn";
				if (PK2_Warunek_2 == 2) return "2 Obroty Ma";
				if (PK2_Warunek_2 == 3) return "3 Saldo Wn";
				if (PK2_Warunek_2 == 4) return "4 Saldo Ma";
				return "";
			}
			set
			{
				PK2_Warunek_2 = KMPRuntime.Lang.Language.ValInt(value, format_PK2_Warunek_2, range_PK2_Warunek_2, 0);
			}
		}
		public event System.EventHandler eventUpdate_PK2_Warunek_2 { add { eventUpdate += value; } remove { eventUpdate -= value; } }

		public virtual void Reset()
		{
			field_PK2_Warunek_2 = 0;
		}

		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
		{
			// The third delegate assigns the field directly, bypassing the dirty flag and the
			// update event that the second delegate triggers through the property.
			reflect.Register(name, null, typeof(int), () => { return PK2_Warunek_2; }, val => { PK2_Warunek_2 = (int)val; }, val => { field_PK2_Warunek_2 = (int)val; }, () => { return isDirty_PK2_Warunek_2; });
		}
	}
}
