/*
 * Keeps a string normalized by ZeroStr with the "U" format, next to the two labels in
 * range_PK2_Strona_2, plus a dirty flag and an update event. The property setter normalizes and
 * compares, and only on a real change does it store, mark dirty and notify; Reset and the raw
 * setter given to Register write the field directly.
 */
namespace RalsaDex
{
	public class DataPK2_Strona_2
	{
		private const string format_PK2_Strona_2 = "U";
		public string field_PK2_Strona_2 = KMPRuntime.Lang.Language.ZeroStr("", format_PK2_Strona_2);
		public string[] range_PK2_Strona_2 =
		{
			"A Zapis czarny (po przeciwnej stronie)", "B Zapis czerwony (po tej samej stronie)"
		};
		public bool isDirty_PK2_Strona_2 = false;
		private event System.EventHandler eventUpdate;

		public virtual string FormatPK2_Strona_2 { get { return format_PK2_Strona_2; } }
		public virtual string PK2_Strona_2
		{
			get
			{
				return field_PK2_Strona_2;
			}
			set
			{
				if (field_PK2_Strona_2 != KMPRuntime.Lang.Language.ZeroStr(value, format_PK2_Strona_2))
				{
					field_PK2_Strona_2 = KMPRuntime.Lang.Language.ZeroStr(value, format_PK2_Strona_2);
					isDirty_PK2_Strona_2 = true;
					if (eventUpdate != null) eventUpdate(this, null);
				}
			}
		}
		public event System.EventHandler eventUpdate_PK2_Strona_2 { add { eventUpdate += value; } remove { eventUpdate -= value; } }

		public virtual void Reset()
		{
			// Like the initializer, this restores the normalized empty string, but it leaves
			// isDirty_PK2_Strona_2 as it was and raises no event.
			field_PK2_Strona_2 = KMPRuntime.Lang.Language.ZeroStr("", format_PK2_Strona_2);
		}

		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
		{
			reflect.Register(name, null, typeof(string), () => { return PK2_Strona_2; }, val => { PK2_Strona_2 = (string)val; }, val => { field_PK2_Strona_2 = (string)val; }, () => { return isDirty_PK2_Strona_2; });
		}
	}
}
