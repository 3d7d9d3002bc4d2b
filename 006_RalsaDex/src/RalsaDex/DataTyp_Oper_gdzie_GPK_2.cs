/*
 * Keeps a string code normalized through ZeroStr with the "U" format, next to the two labels in
 * range_Typ_Oper_gdzie_GPK_2, plus a dirty flag and an update event. The property is the only path
 * that marks the value dirty and notifies subscribers, and it does so only when the normalized
 * input differs from the stored value.
 */
namespace RalsaDex
{
	public class DataTyp_Oper_gdzie_GPK_2
	{
		private const string format_Typ_Oper_gdzie_GPK_2 = "U";
		public string field_Typ_Oper_gdzie_GPK_2 = KMPRuntime.Lang.Language.ZeroStr("", format_Typ_Oper_gdzie_GPK_2);
		public string[] range_Typ_Oper_gdzie_GPK_2 =
		{
			"A Zaksięgować zgodnie ze wskazaną podstawą", "B Zaksięgować na wskazane konta dla każdej grupy podstawy"
		};
		public bool isDirty_Typ_Oper_gdzie_GPK_2 = false;
		private event System.EventHandler eventUpdate;

		public virtual string FormatTyp_Oper_gdzie_GPK_2 { get { return format_Typ_Oper_gdzie_GPK_2; } }
		public virtual string Typ_Oper_gdzie_GPK_2
		{
			get
			{
				return field_Typ_Oper_gdzie_GPK_2;
			}
			set
			{
				if (field_Typ_Oper_gdzie_GPK_2 != KMPRuntime.Lang.Language.ZeroStr(value, format_Typ_Oper_gdzie_GPK_2))
				{
					field_Typ_Oper_gdzie_GPK_2 = KMPRuntime.Lang.Language.ZeroStr(value, format_Typ_Oper_gdzie_GPK_2);
					isDirty_Typ_Oper_gdzie_GPK_2 = true;
					if (eventUpdate != null) eventUpdate(this, null);
				}
			}
		}
		public event System.EventHandler eventUpdate_Typ_Oper_gdzie_GPK_2 { add { eventUpdate += value; } remove { eventUpdate -= value; } }

		public virtual void Reset()
		{
			field_Typ_Oper_gdzie_GPK_2 = KMPRuntime.Lang.Language.ZeroStr("", format_Typ_Oper_gdzie_GPK_2);
		}

		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
		{
			// Of the two write delegates, the first goes through the property with normalization,
			// dirty marking and notification; the second assigns the field as given.
			reflect.Register(name, null, typeof(string), () => { return Typ_Oper_gdzie_GPK_2; }, val => { Typ_Oper_gdzie_GPK_2 = (string)val; }, val => { field_Typ_Oper_gdzie_GPK_2 = (string)val; }, () => { return isDirty_Typ_Oper_gdzie_GPK_2; });
		}
	}
}
