/*
 * Holds four formatted string parameters, and when run it derives a category range from
 * PAR_Kategoria and starts an XNagObEw_Obsluga task with itself as parent. Each property setter
 * normalises its value with Language.ZeroStr and the field's format; on a real change it sets a
 * dirty flag and raises the matching update event. The FieldStack registration exposes the same
 * fields by name, including a raw setter that skips both the flag and the event. The Run overloads
 * store their arguments straight into the backing fields and then run a row loop in which
 * RowInitialize computes vKatOd and vKatDo and starts the sub-task.
 */
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.XNagObEw
{
	public class XNagObEw : IXNagObEw
	{
		const string format_RET_SySlow = @"UUU";
		const string format_PAR_Kategoria = @"X";
		const string format_vKatOd = @"X";
		const string format_vKatDo = @"X";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Each backing field starts as the normalised empty string for its format, so assigning an
		/// empty value to a fresh instance compares equal and raises no event.
		/// </summary>
		public string field_RET_SySlow = Language.ZeroStr(@"", format_RET_SySlow);
		public bool isDirty_RET_SySlow;
		public string field_PAR_Kategoria = Language.ZeroStr(@"", format_PAR_Kategoria);
		public bool isDirty_PAR_Kategoria;
		public string field_vKatOd = Language.ZeroStr(@"", format_vKatOd);
		public bool isDirty_vKatOd;
		public string field_vKatDo = Language.ZeroStr(@"", format_vKatDo);
		public bool isDirty_vKatDo;
		public XNagObEw_Obsluga TaskXNagObEw_Obsluga;
		[ParentProgram(true, true)]
		public object parent;

// Child Functions
		public IKorekta_sciezek_dla_AMOR ProgKorekta_sciezek_dla_AMOR;

// Constructors
		public XNagObEw()
		{
			RegisterFields();
		}

		public XNagObEw(object parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatRET_SySlow
		{
			get { return format_RET_SySlow; }
		}

		public virtual string RET_SySlow
		{
			get { return field_RET_SySlow; }
			set
			{
				// The comparison uses the normalised value, so assigning anything that normalises
				// to the current value leaves the dirty flag and the event untouched; the other
				// three properties follow the same pattern.
				if (field_RET_SySlow != Language.ZeroStr(value, format_RET_SySlow))
				{
					this.field_RET_SySlow = Language.ZeroStr(value, format_RET_SySlow);
					isDirty_RET_SySlow = true;
					// The event is raised only after the field and dirty flag are updated, so
					// handlers read the new value.
					if (eventUpdate_RET_SySlow != null)
					{
						eventUpdate_RET_SySlow(this, null);
					}
				}
			}
		}

		public virtual string FormatPAR_Kategoria
		{
			get { return format_PAR_Kategoria; }
		}

		public virtual string PAR_Kategoria
		{
			get { return field_PAR_Kategoria; }
			set
			{
				if (field_PAR_Kategoria != Language.ZeroStr(value, format_PAR_Kategoria))
				{
					this.field_PAR_Kategoria = Language.ZeroStr(value, format_PAR_Kategoria);
					isDirty_PAR_Kategoria = true;
					if (eventUpdate_PAR_Kategoria != null)
					{
						eventUpdate_PAR_Kategoria(this, null);
					}
				}
			}
		}

		public virtual string FormatvKatOd
		{
			get { return format_vKatOd; }
		}

		public virtual string vKatOd
		{
			get { return field_vKatOd; }
			set
			{
				if (field_vKatOd != Language.ZeroStr(value, format_vKatOd))
				{
					this.field_vKatOd = Language.ZeroStr(value, format_vKatOd);
					isDirty_vKatOd = true;
					if (eventUpdate_vKatOd != null)
					{
						eventUpdate_vKatOd(this, null);
					}
				}
			}
		}

		public virtual string FormatvKatDo
		{
			get { return format_vKatDo; }
		}

		public virtual string vKatDo
		{
			get { return field_vKatDo; }
			set
			{
				if (field_vKatDo != Language.ZeroStr(value, format_vKatDo))
				{
					this.field_vKatDo = Language.ZeroStr(value, format_vKatDo);
					isDirty_vKatDo = true;
					if (eventUpdate_vKatDo != null)
					{
						eventUpdate_vKatDo(this, null);
					}
				}
			}
		}

		public event System.EventHandler eventUpdate_RET_SySlow;

		public event System.EventHandler eventUpdate_PAR_Kategoria;

		public event System.EventHandler eventUpdate_vKatOd;

		public event System.EventHandler eventUpdate_vKatDo;


		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, true);
			// Each registration supplies a name, a getter, a setter through the property that sets
			// the dirty flag and raises the event, a raw setter that writes the backing field
			// directly, and the dirty-flag reader.
			reflect.Register("RET SySlow",
				null, typeof(string),
				delegate() { return RET_SySlow; },
				delegate(object val) { this.RET_SySlow = (string)val; },
				delegate(object val) { this.field_RET_SySlow = (string)val; },
				delegate() { return isDirty_RET_SySlow; });
			reflect.Register("PAR Kategoria",
				null, typeof(string),
				delegate() { return PAR_Kategoria; },
				delegate(object val) { this.PAR_Kategoria = (string)val; },
				delegate(object val) { this.field_PAR_Kategoria = (string)val; },
				delegate() { return isDirty_PAR_Kategoria; });
			reflect.Register("vKatOd",
				null, typeof(string),
				delegate() { return vKatOd; },
				delegate(object val) { this.vKatOd = (string)val; },
				delegate(object val) { this.field_vKatOd = (string)val; },
				delegate() { return isDirty_vKatOd; });
			reflect.Register("vKatDo",
				null, typeof(string),
				delegate() { return vKatDo; },
				delegate(object val) { this.vKatDo = (string)val; },
				delegate(object val) { this.field_vKatDo = (string)val; },
				delegate() { return isDirty_vKatDo; });
		}

		/// <summary>
		/// Called on both exits of RowLoadData, so changes made before a row starts are not
		/// reported as dirty.
		/// </summary>
		private void ResetDirty()
		{

			isDirty_RET_SySlow = false;
			isDirty_PAR_Kategoria = false;
			isDirty_vKatOd = false;
			isDirty_vKatDo = false;
		}
		public static XNagObEw Provide(object parentControl)
		{
			return new XNagObEw(parentControl);
		}

		private void RowInitialize()
		{
			// A blank or all-space PAR_Kategoria widens the range to A through Z, while a value
			// such as K gives the range K to K. Both assignments go through the properties, so
			// they set dirty flags and raise update events.
			vKatOd = Strings.StrEquals(Strings.STrim( PAR_Kategoria ) , "") ? "A" : PAR_Kategoria;
			vKatDo = Strings.StrEquals(Strings.STrim( PAR_Kategoria ) , "") ? "Z" : PAR_Kategoria;
			// Any sub-task left from an earlier pass is terminated before a new one is provided
			// and run with this object as parent.
			if (TaskXNagObEw_Obsluga != null)
			{
				TaskXNagObEw_Obsluga.Terminate();
			}
			TaskXNagObEw_Obsluga = XNagObEw_Obsluga.Provide(this);
			TaskXNagObEw_Obsluga.Run();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(string ParamRET_SySlow)
		{
			// Parameters are written to the backing fields, not the properties, so no dirty flag
			// is set and no update event is raised.
			field_RET_SySlow = Language.ZeroStr(ParamRET_SySlow, FormatRET_SySlow);
			Run();
		}


		public virtual void Run(string ParamRET_SySlow, string ParamPAR_Kategoria)
		{
			field_RET_SySlow = Language.ZeroStr(ParamRET_SySlow, FormatRET_SySlow);
			field_PAR_Kategoria = Language.ZeroStr(ParamPAR_Kategoria, FormatPAR_Kategoria);
			Run();
		}


		/// <summary>
		/// Stops the sub-task and the child function where they are set, then closes their forms
		/// through CloseForm.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.TaskXNagObEw_Obsluga != null)
			{
				TaskXNagObEw_Obsluga.Terminate();
			}
			if (this.ProgKorekta_sciezek_dla_AMOR != null)
			{
				ProgKorekta_sciezek_dla_AMOR.Terminate();
			}
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (this.TaskXNagObEw_Obsluga != null)
			{
				TaskXNagObEw_Obsluga.CloseForm();
			}
			if (this.ProgKorekta_sciezek_dla_AMOR != null)
			{
				ProgKorekta_sciezek_dla_AMOR.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			bool inputLoop;

			executionControl.DisableKeys = true;
			// Because breakFlag starts as true, the || never calls PoolEscKey, and whenever
			// CurrentDataRow is not -1 the method returns false at once. Otherwise one row starts
			// and CurrentDataRow becomes 0, after which, with CurrentDataRow still 0, the next
			// call returns false.
			bool breakFlag = true;
			breakFlag = breakFlag || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (breakFlag)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			inputLoop = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (inputLoop)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// No row source exists, so every row number counts as loaded and only the CurrentDataRow
		/// check in RowLoadData bounds the loop.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Forwards the flag only to the child function when it is set, not to the sub-task, and
		/// always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (this.ProgKorekta_sciezek_dla_AMOR != null)
			{
				ProgKorekta_sciezek_dla_AMOR.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
