/*
 * Runs its one task inside a pushed execution control. Run adds the control to FormStack, and
 * RowLoadData lets a pass through only while CurrentDataRow is -1, setting it to the row number so
 * that the next check ends the loop. Each pass starts a new Wczytaj with this object as its parent
 * and then pumps application events. The parameters live in fields behind properties and are
 * registered by name in the FieldStack, so the task can read and write them through reflect.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWczytaj_Opcje_PROC
{
	/// <summary>
	/// Loads a saved report option: runs its Wczytaj task once, which shows the option chosen by name
	/// and, unless the user leaves with Esc, copies the flag and the name back into PAR_Czy_Opcja and
	/// PAR_NrOpcji. PAR_Esc tells the caller whether the user left with Esc.
	/// </summary>
	public class PlusWczytaj_Opcje_PROC : IPlusWczytaj_Opcje_PROC
	{
		/// <summary>
		/// The same format goes to ZeroStr in the field initializer and in Run(bool?, string), so
		/// the name is always stored through one format.
		/// </summary>
		private const string format_PAR_NrOpcji = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_PAR_Esc = "X";

		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(true, true)]
		public object parent;

		public Wczytaj TaskWczytaj;

		private DataTak_Nie_P data_PAR_Czy_Opcja = new DataTak_Nie_P();
		public string field_PAR_NrOpcji = Language.ZeroStr("", format_PAR_NrOpcji);
		public bool isDirty_PAR_NrOpcji;
		public bool field_PAR_Esc;
		public bool isDirty_PAR_Esc;

		public event EventHandler eventUpdate_PAR_NrOpcji;
		public event EventHandler eventUpdate_PAR_Esc;

		public PlusWczytaj_Opcje_PROC()
		{
			RegisterFields();
		}

		public PlusWczytaj_Opcje_PROC(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public static PlusWczytaj_Opcje_PROC Provide(object parentControl)
		{
			return new PlusWczytaj_Opcje_PROC(parentControl);
		}

		public virtual DataTak_Nie_P PAR_Czy_Opcja
		{
			get { return data_PAR_Czy_Opcja; }
		}

		public virtual string FormatPAR_NrOpcji
		{
			get { return format_PAR_NrOpcji; }
		}

		public virtual string PAR_NrOpcji
		{
			get { return field_PAR_NrOpcji; }
			set {
				// Setting the same value again does nothing: it does not mark the field dirty and
				// raises no event.
				if (field_PAR_NrOpcji != value)
				{
					field_PAR_NrOpcji = value;
					isDirty_PAR_NrOpcji = true;
					if (eventUpdate_PAR_NrOpcji != null) eventUpdate_PAR_NrOpcji(this, null);
				}
			}
		}

		public virtual string FormatPAR_Esc
		{
			get { return format_PAR_Esc; }
		}

		public virtual bool PAR_Esc
		{
			get { return field_PAR_Esc; }
			set {
				if (field_PAR_Esc != value)
				{
					field_PAR_Esc = value;
					isDirty_PAR_Esc = true;
					if (eventUpdate_PAR_Esc != null) eventUpdate_PAR_Esc(this, null);
				}
			}
		}

		public virtual string PAR_Esc_String
		{
			get { return Language.Str(PAR_Esc, format_PAR_Esc); }
			// Goes through the PAR_Esc setter, so a converted string still marks the field dirty
			// and raises the event when it changes.
			set { PAR_Esc = Language.ValBool(value, format_PAR_Esc); }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			data_PAR_Czy_Opcja.Register(reflect, "PAR Czy Opcja");
			// Each registration gives a getter, a setter through the property (dirty flag and
			// event), a setter of the raw field that skips both, and a dirty check. The quoted
			// names are the keys the runtime looks fields up by.
			reflect.Register("PAR NrOpcji", null, typeof(string),
				new FieldStack.GetValue(() => PAR_NrOpcji),
				new FieldStack.SetValue((val) => PAR_NrOpcji = (string)val),
				new FieldStack.SetValue((val) => field_PAR_NrOpcji = (string)val),
				new FieldStack.IsDirty(() => isDirty_PAR_NrOpcji));
			reflect.Register("PAR Esc", null, typeof(bool),
				new FieldStack.GetValue(() => PAR_Esc),
				new FieldStack.SetValue((val) => PAR_Esc = (bool)val),
				new FieldStack.SetValue((val) => field_PAR_Esc = (bool)val),
				new FieldStack.IsDirty(() => isDirty_PAR_Esc));
		}

		/// <summary>
		/// Called by RowLoadData at the start of a pass, so the dirty flags show only what changed
		/// during that pass.
		/// </summary>
		private void ResetDirty()
		{
			PAR_Czy_Opcja.isDirty_Tak_Nie_P = false;
			isDirty_PAR_NrOpcji = false;
			isDirty_PAR_Esc = false;
		}

		private void RowInitialize()
		{
			// Any earlier task is terminated before it is replaced, so only one Wczytaj is live at
			// a time.
			if (TaskWczytaj != null) TaskWczytaj.Terminate();
			TaskWczytaj = Wczytaj.Provide(this);
			TaskWczytaj.Run();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for (int I = 0; RowLoadData(I); I++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// The task is ended before the control leaves FormStack, so it is torn down while its
			// parent's control is still on the stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// A null flag leaves PAR_Czy_Opcja as it is; the name is always written, through ZeroStr with
		/// its format, as the procedures write their string parameters. No change event is raised.
		/// </summary>
		public virtual void Run(bool? ParamPAR_Czy_Opcja, string ParamPAR_NrOpcji)
		{
			if (ParamPAR_Czy_Opcja != null) PAR_Czy_Opcja.field_Tak_Nie_P = ParamPAR_Czy_Opcja.Value;
			field_PAR_NrOpcji = Language.ZeroStr(ParamPAR_NrOpcji, format_PAR_NrOpcji);
			Run();
		}

		public virtual void Terminate()
		{
			if (TaskWczytaj != null) TaskWczytaj.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskWczytaj != null) TaskWczytaj.CloseForm();
		}

		/// <summary>
		/// One pass: the task runs once for each Run.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay off while the row state changes and are switched back on at both exits.
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			executionControl.CurrentDataRow = RowNumber;
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Key handling goes to the live task; with no task, nothing handles the key.
			if (TaskWczytaj != null) return TaskWczytaj.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
