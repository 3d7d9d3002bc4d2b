/*
 * Keeps a string normalized through ZeroStr with the "####" format, plus a dirty flag and an
 * update event; it has no label list. A property write compares the normalized input with the
 * stored value and, only when they differ, stores it, sets the flag and notifies subscribers.
 */
namespace RalsaDex
{
	public class DataSY_stopa_VAT_2
	{
		private const string format_SY_stopa_VAT_2 = "####";
		public string field_SY_stopa_VAT_2 = KMPRuntime.Lang.Language.ZeroStr("", format_SY_stopa_VAT_2);
		public bool isDirty_SY_stopa_VAT_2 = false;
		private event System.EventHandler eventUpdate;

		public virtual string FormatSY_stopa_VAT_2 { get { return format_SY_stopa_VAT_2; } }
		public virtual string SY_stopa_VAT_2
		{
			get
			{
				return field_SY_stopa_VAT_2;
			}
			set
			{
				if (field_SY_stopa_VAT_2 != KMPRuntime.Lang.Language.ZeroStr(value, format_SY_stopa_VAT_2))
				{
					field_SY_stopa_VAT_2 = KMPRuntime.Lang.Language.ZeroStr(value, format_SY_stopa_VAT_2);
					isDirty_SY_stopa_VAT_2 = true;
					if (eventUpdate != null) eventUpdate(this, null);
				}
			}
		}
		public event System.EventHandler eventUpdate_SY_stopa_VAT_2 { add { eventUpdate += value; } remove { eventUpdate -= value; } }

		public virtual void Reset()
		{
			// Restores the initial normalized empty value directly, so subscribers are not
			// notified and the dirty flag is unchanged.
			field_SY_stopa_VAT_2 = KMPRuntime.Lang.Language.ZeroStr("", format_SY_stopa_VAT_2);
		}

		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
		{
			reflect.Register(name, null, typeof(string), () => { return SY_stopa_VAT_2; }, val => { SY_stopa_VAT_2 = (string)val; }, val => { field_SY_stopa_VAT_2 = (string)val; }, () => { return isDirty_SY_stopa_VAT_2; });
		}
	}
}
