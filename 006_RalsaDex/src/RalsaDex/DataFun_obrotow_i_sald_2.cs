/*
 * Keeps one string value, normalized through KMPRuntime.Lang.Language.ZeroStr with the "#" format,
 * together with a dirty flag and an update event. A write through the property normalizes the
 * input, then stores it only if it differs, sets the flag and notifies subscribers. Register gives
 * a FieldStack four accessors: a read, a write through the property, a raw field write that skips
 * normalization and notification, and a dirty query.
 */
namespace RalsaDex
{
	public class DataFun_obrotow_i_sald_2
	{
		private const string format_Fun_obrotow_i_sald_2 = "#";
		public string field_Fun_obrotow_i_sald_2 = KMPRuntime.Lang.Language.ZeroStr("", format_Fun_obrotow_i_sald_2);
		public string[] range_Fun_obrotow_i_sald_2 =
		{
			"0 nie występuje", "1 Obroty BO WN", "2 Obroty BO MA", "3 Saldo BO WN", "4 Saldo BO MA", "5 Obroty WN", "6 Obroty MA", "7 Saldo WN", "8 Saldo MA"
		};
		public bool isDirty_Fun_obrotow_i_sald_2 = false;
		/// <summary>
		/// Handlers are added and removed through the public eventUpdate_Fun_obrotow_i_sald_2 event
		/// and are called with this as sender and null event args.
		/// </summary>
		private event System.EventHandler eventUpdate;

		public virtual string FormatFun_obrotow_i_sald_2 { get { return format_Fun_obrotow_i_sald_2; } }
		public virtual string Fun_obrotow_i_sald_2
		{
			get
			{
				return field_Fun_obrotow_i_sald_2;
			}
			set
			{
				if (field_Fun_obrotow_i_sald_2 != KMPRuntime.Lang.Language.ZeroStr(value, format_Fun_obrotow_i_sald_2))
				{
					field_Fun_obrotow_i_sald_2 = KMPRuntime.Lang.Language.ZeroStr(value, format_Fun_obrotow_i_sald_2);
					isDirty_Fun_obrotow_i_sald_2 = true;
					if (eventUpdate != null) eventUpdate(this, null);
				}
			}
		}
		public event System.EventHandler eventUpdate_Fun_obrotow_i_sald_2 { add { eventUpdate += value; } remove { eventUpdate -= value; } }

		public virtual void Reset()
		{
			field_Fun_obrotow_i_sald_2 = KMPRuntime.Lang.Language.ZeroStr("", format_Fun_obrotow_i_sald_2);
		}

		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
		{
			reflect.Register(name, null, typeof(string), () => { return Fun_obrotow_i_sald_2; }, val => { Fun_obrotow_i_sald_2 = (string)val; }, val => { field_Fun_obrotow_i_sald_2 = (string)val; }, () => { return isDirty_Fun_obrotow_i_sald_2; });
		}
	}
}
