/*
 * Counts how many of twelve one-character positions in P_String_12_CN hold "C" and returns the
 * count in RET_Ile, using 12 when there are none. Run puts a mode 'M' ExecutionControl on
 * FormStack.Stack. For each row that RowLoadData accepts, and it accepts at most one, Run calls
 * RowInitialize before processing application events. Both the input and the result are properties
 * with change events, and both are registered in a FieldStack so the runtime can read and write
 * them by name.
 */
namespace ZenteNor.PlusIle_Czynny_STR_RET_PROC
{
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using ZenteNor.AllPrograms;
	using RalsaDex;

	public class PlusIle_Czynny_STR_RET_PROC : IPlusIle_Czynny_STR_RET_PROC 
	{

		private const string format_P_String_12_CN = "XXXXXXXXXXXX";
		private const string format_RET_Ile = "##";

		public ExecutionControl executionControl;
		public FieldStack reflect;
		public bool isDirty_P_String_12_CN;
		public int field_RET_Ile;
		public bool isDirty_RET_Ile;
		[ParentProgram(true, true)]
		public object parent;
		private System.EventHandler handlerUpdate_P_String_12_CN;
		private System.EventHandler handlerUpdate_RET_Ile;

		/// <summary>
		/// Starts as an empty string run through Language.ZeroStr with the twelve-character format.
		/// The setter and Run apply the same step.
		/// </summary>
		public  string field_P_String_12_CN = Language.ZeroStr("", format_P_String_12_CN);
		
		public PlusIle_Czynny_STR_RET_PROC() 
		{
			RegisterFields();
		}

		public PlusIle_Czynny_STR_RET_PROC(object parentControl) 
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatP_String_12_CN
		{
			get{ return format_P_String_12_CN; }
		}

		public virtual string P_String_12_CN
		{
			get{ return field_P_String_12_CN;}
			set 
			{
				// Compares against the normalised value, so an input that normalises to the
				// current text sets no dirty flag and raises no event.
				if(field_P_String_12_CN != Language.ZeroStr(value, format_P_String_12_CN))
				{
					field_P_String_12_CN = Language.ZeroStr(value, format_P_String_12_CN);
					isDirty_P_String_12_CN = true;
					if(handlerUpdate_P_String_12_CN != null) handlerUpdate_P_String_12_CN(this, null); 
				}
			}
		}

		public virtual string FormatRET_Ile
		{
			get{ return format_RET_Ile; }
		}

		public virtual int RET_Ile
		{
			get{ return field_RET_Ile;}
			set 
			{
				if(field_RET_Ile != value)
				{
					field_RET_Ile = value;
					isDirty_RET_Ile = true;
					if(handlerUpdate_RET_Ile != null) handlerUpdate_RET_Ile(this, null); 
				}
			}
		}

		public virtual string RET_Ile_String
		{
			// The "##" format controls both conversions. Counts from RowInitialize, which run from
			// 1 to 12, fit in two digits.
			get{ return Language.Str(RET_Ile, format_RET_Ile);}
			set{ RET_Ile = Language.ValInt(value, format_RET_Ile);}
		}

		public event System.EventHandler eventUpdate_P_String_12_CN 
		{
			add{ handlerUpdate_P_String_12_CN = (System.EventHandler)System.Delegate.Combine(handlerUpdate_P_String_12_CN, value); }
			remove{ handlerUpdate_P_String_12_CN = (System.EventHandler)System.Delegate.Remove(handlerUpdate_P_String_12_CN, value); }
		}

		public event System.EventHandler eventUpdate_RET_Ile 
		{
			add{ handlerUpdate_RET_Ile = (System.EventHandler)System.Delegate.Combine(handlerUpdate_RET_Ile, value); }
			remove{ handlerUpdate_RET_Ile = (System.EventHandler)System.Delegate.Remove(handlerUpdate_RET_Ile, value); }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			reflect.Register("P String 12 <C|N>", null, typeof(string), 
				new FieldStack.GetValue(delegate(){ return P_String_12_CN;}),		
				new FieldStack.SetValue(delegate(object val){ P_String_12_CN = (string)val;}),
				new FieldStack.SetValue(delegate(object val){ field_P_String_12_CN = (string)val;}), 
				new FieldStack.IsDirty(delegate(){ return isDirty_P_String_12_CN;}));
			reflect.Register("RET Ile", null, typeof(int), 
				new FieldStack.GetValue(delegate(){ return RET_Ile;}),		
				new FieldStack.SetValue(delegate(object val){ RET_Ile = (int)val;}),
				new FieldStack.SetValue(delegate(object val){ field_RET_Ile = (int)val;}), 
				new FieldStack.IsDirty(delegate(){ return isDirty_RET_Ile;}));
		}

		private void ResetDirty()
		{
			isDirty_P_String_12_CN = false;
			isDirty_RET_Ile = false;
		}

		public static PlusIle_Czynny_STR_RET_PROC Provide(object parentControl)
		{
			return new PlusIle_Czynny_STR_RET_PROC(parentControl);
		}

		private void RowInitialize()
		{
			// Each of the twelve slices that Strings.SSubstring takes at offsets 1 to 12 adds 1
			// when it equals "C". The sum is split across two statements, and this first one
			// assigns through the setter. Update handlers can therefore see the count for the
			// first six slices on its own. Example: C,N,C,N,N,N gives 2 here, and N,N,N,N,N,C then
			// brings it to 3.
			RET_Ile = ((Strings.StrEquals(Strings.SSubstring(P_String_12_CN, 1, 1), "C")) ? (1) : (0)) + ((Strings.StrEquals(Strings.SSubstring(P_String_12_CN, 2, 1), "C")) ? (1) : (0)) + ((Strings.StrEquals(Strings.SSubstring(P_String_12_CN, 3, 1), "C")) ? (1) : (0)) + ((Strings.StrEquals(Strings.SSubstring(P_String_12_CN, 4, 1), "C")) ? (1) : (0)) + ((Strings.StrEquals(Strings.SSubstring(P_String_12_CN, 5, 1), "C")) ? (1) : (0)) + ((Strings.StrEquals(Strings.SSubstring(P_String_12_CN, 6, 1), "C")) ? (1) : (0));
			RET_Ile = RET_Ile + ((Strings.StrEquals(Strings.SSubstring(P_String_12_CN, 7, 1), "C")) ? (1) : (0)) + ((Strings.StrEquals(Strings.SSubstring(P_String_12_CN, 8, 1), "C")) ? (1) : (0)) + ((Strings.StrEquals(Strings.SSubstring(P_String_12_CN, 9, 1), "C")) ? (1) : (0)) + ((Strings.StrEquals(Strings.SSubstring(P_String_12_CN, 10, 1), "C")) ? (1) : (0)) + ((Strings.StrEquals(Strings.SSubstring(P_String_12_CN, 11, 1), "C")) ? (1) : (0)) + ((Strings.StrEquals(Strings.SSubstring(P_String_12_CN, 12, 1), "C")) ? (1) : (0));
			// A string with no "C" gives 12 rather than 0. So twelve "N" slices report the same
			// value as twelve "C" slices.
			if(RET_Ile == 0)
			{
				RET_Ile = 12;
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			} Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(string ParamP_String_12_CN, System.Nullable<int> ParamRET_Ile)
		{
			// Both values bypass the setters. A null count keeps the current value, and any count
			// passed in is replaced by RowInitialize when a row loads.
			field_P_String_12_CN = Language.ZeroStr(ParamP_String_12_CN, FormatP_String_12_CN);
			if(ParamRET_Ile.HasValue)field_RET_Ile = ParamRET_Ile.Value;
			Run();
		}

		public virtual void Terminate()
		{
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
				if(true)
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

		/// <summary>
		/// Reads no table and always succeeds. So the first call accepts row 0 whenever
		/// CurrentDataRow is still -1.
		/// </summary>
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
