/*
 * Keeps a string code normalized by ZeroStr with the "U" format, together with the two labels of
 * range_Typ_operacji_GPK_2, a dirty flag and an update event. Assigning the property normalizes
 * the input, and only a result that differs from the stored value is stored, marks the field dirty
 * and notifies subscribers.
 */
namespace RalsaDex
{
	public class DataTyp_operacji_GPK_2
	{
		private const string format_Typ_operacji_GPK_2 = "U";
		public string field_Typ_operacji_GPK_2 = KMPRuntime.Lang.Language.ZeroStr("", format_Typ_operacji_GPK_2);
		public string[] range_Typ_operacji_GPK_2 =
		{
			"A Wyksięgować z zebranych kont", "B Wyksięgować ze wskazanego konta"
		};
		public bool isDirty_Typ_operacji_GPK_2 = false;
		/// <summary>
		/// Private handler list; subscribers attach through eventUpdate_Typ_operacji_GPK_2 and are
		/// called with this as sender and null event args.
		/// </summary>
		private event System.EventHandler eventUpdate;

		public virtual string FormatTyp_operacji_GPK_2 { get { return format_Typ_operacji_GPK_2; } }
		public virtual string Typ_operacji_GPK_2
		{
			get
			{
				return field_Typ_operacji_GPK_2;
			}
			set
			{
				if (field_Typ_operacji_GPK_2 != KMPRuntime.Lang.Language.ZeroStr(value, format_Typ_operacji_GPK_2))
				{
					field_Typ_operacji_GPK_2 = KMPRuntime.Lang.Language.ZeroStr(value, format_Typ_operacji_GPK_2);
					isDirty_Typ_operacji_GPK_2 = true;
					if (eventUpdate != null) eventUpdate(this, null);
				}
			}
		}
		public event System.EventHandler eventUpdate_Typ_operacji_GPK_2 { add { eventUpdate += value; } remove { eventUpdate -= value; } }

		public virtual void Reset()
		{
			// Restores the initial normalized empty value without notifying anyone or touching the
			// dirty flag.
			field_Typ_operacji_GPK_2 = KMPRuntime.Lang.Language.ZeroStr("", format_Typ_operacji_GPK_2);
		}

		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
		{
			reflect.Register(name, null, typeof(string), () => { return Typ_operacji_GPK_2; }, val => { Typ_operacji_GPK_2 = (string)val; }, val => { field_Typ_operacji_GPK_2 = (string)val; }, () => { return isDirty_Typ_operacji_GPK_2; });
		}
	}
}
