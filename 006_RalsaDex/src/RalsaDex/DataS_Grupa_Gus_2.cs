/*
 * Keeps a string normalized by ZeroStr with the "###" format. A dirty flag is set on changes made
 * through S_Grupa_Gus_2, and an update event is raised with them. A write that normalizes to the
 * stored content is ignored. Register exposes a read, a property write, a raw field write and a
 * dirty query to a FieldStack.
 */
namespace RalsaDex
{
	public class DataS_Grupa_Gus_2
	{
		private const string format_S_Grupa_Gus_2 = "###";
		public string field_S_Grupa_Gus_2 = KMPRuntime.Lang.Language.ZeroStr("", format_S_Grupa_Gus_2);
		/// <summary>
		/// Set to true on a change through the property; Reset and the raw setter leave it as it
		/// is.
		/// </summary>
		public bool isDirty_S_Grupa_Gus_2 = false;
		private event System.EventHandler eventUpdate;

		public virtual string FormatS_Grupa_Gus_2 { get { return format_S_Grupa_Gus_2; } }
		public virtual string S_Grupa_Gus_2
		{
			get
			{
				return field_S_Grupa_Gus_2;
			}
			set
			{
				if (field_S_Grupa_Gus_2 != KMPRuntime.Lang.Language.ZeroStr(value, format_S_Grupa_Gus_2))
				{
					field_S_Grupa_Gus_2 = KMPRuntime.Lang.Language.ZeroStr(value, format_S_Grupa_Gus_2);
					isDirty_S_Grupa_Gus_2 = true;
					if (eventUpdate != null) eventUpdate(this, null);
				}
			}
		}
		public event System.EventHandler eventUpdate_S_Grupa_Gus_2 { add { eventUpdate += value; } remove { eventUpdate -= value; } }

		public virtual void Reset()
		{
			field_S_Grupa_Gus_2 = KMPRuntime.Lang.Language.ZeroStr("", format_S_Grupa_Gus_2);
		}

		public virtual void Register(KMPRuntime.Lang.FieldStack reflect, string name)
		{
			reflect.Register(name, null, typeof(string), () => { return S_Grupa_Gus_2; }, val => { S_Grupa_Gus_2 = (string)val; }, val => { field_S_Grupa_Gus_2 = (string)val; }, () => { return isDirty_S_Grupa_Gus_2; });
		}
	}
}
