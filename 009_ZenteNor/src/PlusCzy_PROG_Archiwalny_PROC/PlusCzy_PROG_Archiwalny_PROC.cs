/*
 * Works out whether the running application is an archive instance and returns the answer as one
 * boolean. Run puts an ExecutionControl on FormStack.Stack and drives RowLoadData, which loads at
 * most one row. TaskFinalize then computes the flag, and Terminate runs before the control is
 * taken off the stack.
 */
namespace ZenteNor.PlusCzy_PROG_Archiwalny_PROC
{
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using ZenteNor.AllPrograms;
	using RalsaDex;

	public class PlusCzy_PROG_Archiwalny_PROC : IPlusCzy_PROG_Archiwalny_PROC 
	{

		private const string format_RET_Czy_FK_archiwaln = "X";

		public ExecutionControl executionControl;
		public FieldStack reflect;
		public bool field_RET_Czy_FK_archiwaln;
		public bool isDirty_RET_Czy_FK_archiwaln;
		[ParentProgram(true, true)]
		public object parent;
		private System.EventHandler handlerUpdate_RET_Czy_FK_archiwaln;
		
		public PlusCzy_PROG_Archiwalny_PROC() 
		{
			RegisterFields();
		}

		public PlusCzy_PROG_Archiwalny_PROC(object parentControl) 
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatRET_Czy_FK_archiwaln
		{
			get{ return format_RET_Czy_FK_archiwaln; }
		}

		public virtual bool RET_Czy_FK_archiwaln
		{
			get{ return field_RET_Czy_FK_archiwaln;}
			set 
			{
				// Acts only on a real change, and then marks the flag dirty and raises
				// eventUpdate_RET_Czy_FK_archiwaln with null event args.
				if(field_RET_Czy_FK_archiwaln != value)
				{
					field_RET_Czy_FK_archiwaln = value;
					isDirty_RET_Czy_FK_archiwaln = true;
					if(handlerUpdate_RET_Czy_FK_archiwaln != null) handlerUpdate_RET_Czy_FK_archiwaln(this, null); 
				}
			}
		}

		public virtual string RET_Czy_FK_archiwaln_String
		{
			get{ return Language.Str(RET_Czy_FK_archiwaln, format_RET_Czy_FK_archiwaln);}
			set{ RET_Czy_FK_archiwaln = Language.ValBool(value, format_RET_Czy_FK_archiwaln);}
		}

		public event System.EventHandler eventUpdate_RET_Czy_FK_archiwaln 
		{
			add{ handlerUpdate_RET_Czy_FK_archiwaln = (System.EventHandler)System.Delegate.Combine(handlerUpdate_RET_Czy_FK_archiwaln, value); }
			remove{ handlerUpdate_RET_Czy_FK_archiwaln = (System.EventHandler)System.Delegate.Remove(handlerUpdate_RET_Czy_FK_archiwaln, value); }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			// The first setter goes through the property, so it sets the dirty flag and raises the
			// event. The second writes the backing field directly and does neither.
			reflect.Register("RET Czy FK archiwaln", null, typeof(bool), 
				new FieldStack.GetValue(delegate(){ return RET_Czy_FK_archiwaln;}),		
				new FieldStack.SetValue(delegate(object val){ RET_Czy_FK_archiwaln = (bool)val;}),
				new FieldStack.SetValue(delegate(object val){ field_RET_Czy_FK_archiwaln = (bool)val;}), 
				new FieldStack.IsDirty(delegate(){ return isDirty_RET_Czy_FK_archiwaln;}));
		}

		private void ResetDirty()
		{
			isDirty_RET_Czy_FK_archiwaln = false;
		}

		public static PlusCzy_PROG_Archiwalny_PROC Provide(object parentControl)
		{
			return new PlusCzy_PROG_Archiwalny_PROC(parentControl);
		}

		private void TaskFinalize()
		{
			// Upper-casing the application name makes the "ARCH" match ignore case. The flag is
			// true only when Strings.SIndexOf returns a position greater than zero.
			RET_Czy_FK_archiwaln = Strings.SIndexOf(Runtime.GetAppName().ToUpper(), "ARCH") > 0;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				executionControl.ApplicationEvents();
			}
			// Runs after the row loop and before Terminate, so it overwrites any value passed to
			// Run(bool?).
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(System.Nullable<bool> ParamRET_Czy_FK_archiwaln)
		{
			// Bypasses the setter, so no dirty flag is set and no event is raised. A null leaves
			// the current value.
			if(ParamRET_Czy_FK_archiwaln.HasValue)field_RET_Czy_FK_archiwaln = ParamRET_Czy_FK_archiwaln.Value;
			Run();
		}

		public virtual void Terminate()
		{
			CloseForm();
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// The condition below is always true. Once an earlier call has stored a row number,
			// this returns false and ends Run's loop.
			if(executionControl.CurrentDataRow != -1)
			{
				if(true || Keyboard.PoolEscKey())
				{ 
					executionControl.DisableKeys = false;
					return false;
				}
			}

			bool loadResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(loadResult == true)
			{
				ResetDirty(); 
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty(); 
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
