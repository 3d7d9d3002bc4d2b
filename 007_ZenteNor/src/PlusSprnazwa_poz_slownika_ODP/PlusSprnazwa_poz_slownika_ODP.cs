/*
 * Looks up one entry in a dictionary chosen by PAR_Slownik, for the year in PAR_Rok_S and the
 * symbol in PAR_Symbol. It reports in RET_jest whether the entry was found and puts the entry's
 * name in RET_Nazwa. The caller fills the parameters, usually through the Run overload with
 * arguments. Run pushes an execution control onto FormStack and loads a single row, and
 * RowInitialize then starts the subtask whose name matches the trimmed dictionary name. RODZWNP,
 * SGRUP and SSGW each query their own table and write RET_jest and RET_Nazwa back through this
 * object's properties. Terminate, CloseForm and ProcessKeys forward to every subtask field that is
 * set.
 */
using ZenteNor.PlusSprnazwa_poz_slownika_ODP;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections;
using System.Windows.Forms;
namespace ZenteNor.PlusSprnazwa_poz_slownika_ODP
{
	/// <summary>
	/// Both constructors call RegisterFields, so the FieldStack in reflect exists before Run or any
	/// caller uses it.
	/// </summary>
	public class PlusSprnazwa_poz_slownika_ODP : ZenteNor.AllPrograms.IPlusSprnazwa_poz_slownika_ODP
	{
		/// <summary>
		/// These are the format masks passed to ZeroStr, Str and ValBool. The setters compare and
		/// store values only after normalising them with these masks.
		/// </summary>
		private const string format_PAR_Slownik = "UUUUUUUUUU";
		
		private const string format_RET_jest = "X";
		
		private const string format_RET_Nazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		
		
		/// <summary>
		/// A new one is created on each Run and stays on FormStack for the whole row loop.
		/// RowLoadData reads and writes its CurrentDataRow and DisableKeys, so RowLoadData needs
		/// Run to have created it first.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		
		public KMPRuntime.Lang.FieldStack reflect;
		
		/// <summary>
		/// This is the year parameter. It is exposed read-only through PAR_Rok_S, so callers change
		/// its fields instead of replacing the object. Subtasks read PAR_Rok_S.Rok when they bind
		/// their queries.
		/// </summary>
		private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok
		();
		
		public string field_PAR_Slownik = KMPRuntime.Lang.Language
		.ZeroStr("", "UUUUUUUUUU");
		
		/// <summary>
		/// The property setters raise dirty flags only when the value really changes. ResetDirty
		/// clears them after every row load.
		/// </summary>
		public bool isDirty_PAR_Slownik;
		
		private RalsaDex.DataSySlownik data_PAR_Symbol = new RalsaDex.DataSySlownik
		();
		
		public bool field_RET_jest;
		
		public bool isDirty_RET_jest;
		
		public string field_RET_Nazwa = KMPRuntime.Lang.Language.ZeroStr
		("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		
		public bool isDirty_RET_Nazwa;
		
		/// <summary>
		/// Only the one-argument constructor sets this. It stays null when the parameterless
		/// constructor is used.
		/// </summary>
		[ParentProgramAttribute(true, true)]
		public object parent;
		
		/// <summary>
		/// These are the subtask slots. Each stays set after Run returns, so later Terminate,
		/// CloseForm and ProcessKeys calls still reach it.
		/// </summary>
		public ZenteNor.PlusSprnazwa_poz_slownika_ODP.SGRUP TaskSGRUP;
		
		public ZenteNor.PlusSprnazwa_poz_slownika_ODP.SSGW TaskSSGW;
		
		public ZenteNor.PlusSprnazwa_poz_slownika_ODP.RODZWNP TaskRODZWNP;
		
		public ZenteNor.PlusSprnazwa_poz_slownika_ODP.SGRUPWNP TaskSGRUPWNP;
		
		public ZenteNor.PlusSprnazwa_poz_slownika_ODP.RODZDZ TaskRODZDZ;
		
		public ZenteNor.PlusSprnazwa_poz_slownika_ODP.SGRUPROMAJ TaskSGRUPROMAJ;
		
		public ZenteNor.PlusSprnazwa_poz_slownika_ODP.ROMAJ TaskROMAJ;
		
		public ZenteNor.PlusSprnazwa_poz_slownika_ODP.STYP TaskSTYP;
		
		public PlusSprnazwa_poz_slownika_ODP()
		{
			
			this.RegisterFields();
		}
		
		public PlusSprnazwa_poz_slownika_ODP(object parentControl)
		{
			
			this.parent = parentControl;
			
			this.RegisterFields();
		}
		
		public virtual RalsaDex.DataRok PAR_Rok_S
		{
			
			get
			{
				
				return this.data_PAR_Rok_S;
			}
		}
		
		public virtual string FormatPAR_Slownik
		{
			
			get
			{
				
				return format_PAR_Slownik;
			}
		}
		
		public virtual string PAR_Slownik
		{
			
			get
			{
				
				return this.field_PAR_Slownik;
			}
			
			set
			{
				
				// The incoming value is normalised first. Assigning a value that normalises to the
				// current one, such as the same name twice, neither marks the field dirty nor
				// raises eventUpdate_PAR_Slownik.
				if ((this.field_PAR_Slownik != KMPRuntime.Lang.Language.ZeroStr
				(value, format_PAR_Slownik)))
				{
					
					this.field_PAR_Slownik = KMPRuntime.Lang.Language.ZeroStr
					(value, format_PAR_Slownik);
					
					this.isDirty_PAR_Slownik = true;
					
					if ((this.eventUpdate_PAR_Slownik != null))
					{
						
						this.eventUpdate_PAR_Slownik(this, null);
					}
				}
			}
		}
		
		public virtual RalsaDex.DataSySlownik PAR_Symbol
		{
			
			get
			{
				
				return this.data_PAR_Symbol;
			}
		}
		
		public virtual string FormatRET_jest
		{
			
			get
			{
				
				return format_RET_jest;
			}
		}
		
		public virtual bool RET_jest
		{
			
			get
			{
				
				return this.field_RET_jest;
			}
			
			set
			{
				
				if ((this.field_RET_jest != value))
				{
					
					this.field_RET_jest = value;
					
					this.isDirty_RET_jest = true;
					
					if ((this.eventUpdate_RET_jest != null))
					{
						
						this.eventUpdate_RET_jest(this, null);
					}
				}
			}
		}
		
		public virtual string RET_jest_String
		{
			
			get
			{
				
				// This is the text form of RET_jest, using the one-character mask. The setter
				// parses through ValBool and then assigns RET_jest, so the dirty flag and event
				// fire only on a change.
				return KMPRuntime.Lang.Language.Str(this.RET_jest, format_RET_jest
				);
			}
			
			set
			{
				
				this.RET_jest = KMPRuntime.Lang.Language.ValBool(value, format_RET_jest, null, false);
			}
		}
		
		public virtual string FormatRET_Nazwa
		{
			
			get
			{
				
				return format_RET_Nazwa;
			}
		}
		
		public virtual string RET_Nazwa
		{
			
			get
			{
				
				return this.field_RET_Nazwa;
			}
			
			set
			{
				
				if ((this.field_RET_Nazwa != KMPRuntime.Lang.Language.ZeroStr
				(value, format_RET_Nazwa)))
				{
					
					this.field_RET_Nazwa = KMPRuntime.Lang.Language.ZeroStr
					(value, format_RET_Nazwa);
					
					this.isDirty_RET_Nazwa = true;
					
					if ((this.eventUpdate_RET_Nazwa != null))
					{
						
						this.eventUpdate_RET_Nazwa(this, null);
					}
				}
			}
		}
		
		public event EventHandler eventUpdate_PAR_Slownik;
		
		public event EventHandler eventUpdate_RET_jest;
		
		public event EventHandler eventUpdate_RET_Nazwa;
		
		private void RegisterFields()
		{
			
			// Each scalar field is registered with its name, its type, a getter, a setter that
			// goes through the property (dirty flag and event), a raw setter that writes the
			// backing field with neither, and a dirty-flag reader. The two data objects register
			// themselves under their own names.
			this.reflect = new KMPRuntime.Lang.FieldStack(this, true);
			
			data_PAR_Rok_S.Register(this.reflect, "PAR Rok S");
			
			this.reflect.Register("PAR Slownik", null, typeof(string), () =>
			{
				
				return this.PAR_Slownik;
				
			}, (object val) =>
			{
				
				this.PAR_Slownik = ((string)(val));
				return;
				
			}, (object val) =>
			{
				
				this.field_PAR_Slownik = ((string)(val));
				return;
				
			}, () =>
			{
				
				return this.isDirty_PAR_Slownik;
				
			});
			
			data_PAR_Symbol.Register(this.reflect, "PAR Symbol");
			
			this.reflect.Register("RET jest", null, typeof(bool), () =>
			{
				
				return this.RET_jest;
				
			}, (object val) =>
			{
				
				this.RET_jest = ((bool)(val));
				return;
				
			}, (object val) =>
			{
				
				this.field_RET_jest = ((bool)(val));
				return;
				
			}, () =>
			{
				
				return this.isDirty_RET_jest;
				
			});
			
			this.reflect.Register("RET Nazwa", null, typeof(string), () =>
			{
				
				return this.RET_Nazwa;
				
			}, (object val) =>
			{
				
				this.RET_Nazwa = ((string)(val));
				return;
				
			}, (object val) =>
			{
				
				this.field_RET_Nazwa = ((string)(val));
				return;
				
			}, () =>
			{
				
				return this.isDirty_RET_Nazwa;
				
			});
		}
		
		private void ResetDirty()
		{
			
			// The flags inside the two data objects are cleared too, so every registered value
			// starts clean.
			PAR_Rok_S.isDirty_Rok = false;
			
			this.isDirty_PAR_Slownik = false;
			
			PAR_Symbol.isDirty_SySlownik = false;
			
			this.isDirty_RET_jest = false;
			
			this.isDirty_RET_Nazwa = false;
		}
		
		/// <summary>
		/// This factory is equivalent to the one-argument constructor. It is what subtasks and
		/// callers use to get an instance with its parent set.
		/// </summary>
		public static PlusSprnazwa_poz_slownika_ODP Provide(object parentControl)
		{
			
			return new PlusSprnazwa_poz_slownika_ODP
			(parentControl);
		}
		
		private void RowInitialize()
		{
			
			// The checks are not chained with else, but they all compare the same trimmed name
			// against different literals, so at most one subtask is created and run. A name that
			// matches none of them runs nothing and leaves RET_jest and RET_Nazwa as they were
			// before Run.
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(
			this.PAR_Slownik), "SGRUP"))
			{
				
				// Passing this lets the subtask read PAR_Rok_S and PAR_Symbol and write RET_jest
				// and RET_Nazwa on this instance. The subtask's Run returns only after its own row
				// loop ends.
				this.TaskSGRUP = ZenteNor.PlusSprnazwa_poz_slownika_ODP.
				SGRUP.Provide(this);
				TaskSGRUP.Run();
			}
			
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(
			this.PAR_Slownik), "SSGW"))
			{
				
				this.TaskSSGW = ZenteNor.PlusSprnazwa_poz_slownika_ODP.
				SSGW.Provide(this);
				TaskSSGW.Run();
			}
			
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(
			this.PAR_Slownik), "RODZWNP"))
			{
				
				this.TaskRODZWNP = ZenteNor.PlusSprnazwa_poz_slownika_ODP.
				RODZWNP.Provide(this);
				TaskRODZWNP.Run();
			}
			
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(
			this.PAR_Slownik), "SGRUPWNP"))
			{
				
				this.TaskSGRUPWNP = ZenteNor.PlusSprnazwa_poz_slownika_ODP.
				SGRUPWNP.Provide(this);
				TaskSGRUPWNP.Run();
			}
			
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(
			this.PAR_Slownik), "RODZDZ"))
			{
				
				this.TaskRODZDZ = ZenteNor.PlusSprnazwa_poz_slownika_ODP.
				RODZDZ.Provide(this);
				TaskRODZDZ.Run();
			}
			
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(
			this.PAR_Slownik), "SGRUPROMAJ"))
			{
				
				this.TaskSGRUPROMAJ = ZenteNor.PlusSprnazwa_poz_slownika_ODP.
				SGRUPROMAJ.Provide(this);
				TaskSGRUPROMAJ.Run();
			}
			
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(
			this.PAR_Slownik), "ROMAJ"))
			{
				
				this.TaskROMAJ = ZenteNor.PlusSprnazwa_poz_slownika_ODP.ROMAJ.
				Provide(this);
				TaskROMAJ.Run();
			}
			
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(
			this.PAR_Slownik), "STYP"))
			{
				
				this.TaskSTYP = ZenteNor.PlusSprnazwa_poz_slownika_ODP.STYP.
				Provide(this);
				TaskSTYP.Run();
			}
		}
		
		public virtual void Run()
		{
			
			// The control is pushed before any row loads and is removed only after Terminate, so
			// Terminate runs while it is still on FormStack.
			this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			
			int RowNumber = 0;
			
			// Trace: RowLoadData(0) runs DataInitialize and stores CurrentDataRow = 0, and the
			// body runs once. Then RowLoadData(1) finds 0 rather than -1 and returns false. So
			// RowInitialize runs at most once per Run.
			while (this.RowLoadData(RowNumber))
			{
				
				this.RowInitialize();
				
				this.executionControl.ApplicationEvents();
				
				RowNumber++;
			}
			
			this.Terminate();
			
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Null Rok and RET_jest arguments keep the current values. The three string arguments
		/// always overwrite their fields after ZeroStr, and a null string is passed to ZeroStr as
		/// it is. These writes go straight to the backing fields, so no update event fires.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_Slownik
		, string ParamPAR_Symbol, bool? ParamRET_jest, string ParamRET_Nazwa
		)
		{
			
			if (ParamPAR_Rok_S != null)
			{
				
				PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
			}
			
			this.field_PAR_Slownik = KMPRuntime.Lang.Language.ZeroStr(
			ParamPAR_Slownik, this.FormatPAR_Slownik);
			
			PAR_Symbol.field_SySlownik = KMPRuntime.Lang.Language.ZeroStr
			(ParamPAR_Symbol, PAR_Symbol.FormatSySlownik);
			
			if (ParamRET_jest != null)
			{
				
				this.field_RET_jest = ParamRET_jest.Value;
			}
			
			this.field_RET_Nazwa = KMPRuntime.Lang.Language.ZeroStr(ParamRET_Nazwa
			, this.FormatRET_Nazwa);
			
			this.Run();
		}
		
		public virtual void Terminate()
		{
			
			// This terminates every subtask slot that is set, in declaration order. RODZWNP, SGRUP
			// and SSGW have empty Terminate bodies, so for them the call does nothing.
			if (this.TaskSGRUP != null)
			{
				
				this.TaskSGRUP.Terminate();
			}
			
			if (this.TaskSSGW != null)
			{
				
				this.TaskSSGW.Terminate();
			}
			
			if (this.TaskRODZWNP != null)
			{
				
				this.TaskRODZWNP.Terminate();
			}
			
			if (this.TaskSGRUPWNP != null)
			{
				
				this.TaskSGRUPWNP.Terminate();
			}
			
			if (this.TaskRODZDZ != null)
			{
				
				this.TaskRODZDZ.Terminate();
			}
			
			if (this.TaskSGRUPROMAJ != null)
			{
				
				this.TaskSGRUPROMAJ.Terminate();
			}
			
			if (this.TaskROMAJ != null)
			{
				
				this.TaskROMAJ.Terminate();
			}
			
			if (this.TaskSTYP != null)
			{
				
				this.TaskSTYP.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			
			if (this.TaskSGRUP != null)
			{
				
				this.TaskSGRUP.CloseForm();
			}
			
			if (this.TaskSSGW != null)
			{
				
				this.TaskSSGW.CloseForm();
			}
			
			if (this.TaskRODZWNP != null)
			{
				
				this.TaskRODZWNP.CloseForm();
			}
			
			if (this.TaskSGRUPWNP != null)
			{
				
				this.TaskSGRUPWNP.CloseForm();
			}
			
			if (this.TaskRODZDZ != null)
			{
				
				this.TaskRODZDZ.CloseForm();
			}
			
			if (this.TaskSGRUPROMAJ != null)
			{
				
				this.TaskSGRUPROMAJ.CloseForm();
			}
			
			if (this.TaskROMAJ != null)
			{
				
				this.TaskROMAJ.CloseForm();
			}
			
			if (this.TaskSTYP != null)
			{
				
				this.TaskSTYP.CloseForm();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			
			// Keys stay disabled while data loads and are re-enabled on every return path.
			this.executionControl.DisableKeys = true;
			
			// Loading stops if CurrentDataRow already holds something other than -1. Otherwise
			// DataInitialize runs and RowNumber is stored, which makes the next call stop.
			if (this.executionControl.CurrentDataRow != -1)
			{
				
				if (true)
				{
					
					this.executionControl.DisableKeys = false;
					
					return false;
				}
			}
			
			bool Result = this.DataInitialize(RowNumber);
			
			this.executionControl.CurrentDataRow = RowNumber;
			
			if (Result)
			{
				
				// Dirty flags are cleared on both outcomes, so values written during loading count
				// as the row's starting state.
				this.ResetDirty();
				
				this.executionControl.DisableKeys = false;
				
				return true;
			}
			
			this.ResetDirty();
			
			this.executionControl.DisableKeys = false;
			
			return false;
		}
		
		/// <summary>
		/// There is no data source here, so this always succeeds and the first row always loads.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			
			// Keys are forwarded to each subtask that is set, and their results are ignored. This
			// program itself always returns false.
			if (TaskSGRUP != null)
			{
				
				TaskSGRUP.ProcessKeys(sendKeyBack);
			}
			
			if (TaskSSGW != null)
			{
				
				TaskSSGW.ProcessKeys(sendKeyBack);
			}
			
			if (TaskRODZWNP != null)
			{
				
				TaskRODZWNP.ProcessKeys(sendKeyBack);
			}
			
			if (TaskSGRUPWNP != null)
			{
				
				TaskSGRUPWNP.ProcessKeys(sendKeyBack);
			}
			
			if (TaskRODZDZ != null)
			{
				
				TaskRODZDZ.ProcessKeys(sendKeyBack);
			}
			
			if (TaskSGRUPROMAJ != null)
			{
				
				TaskSGRUPROMAJ.ProcessKeys(sendKeyBack);
			}
			
			if (TaskROMAJ != null)
			{
				
				TaskROMAJ.ProcessKeys(sendKeyBack);
			}
			
			if (TaskSTYP != null)
			{
				
				TaskSTYP.ProcessKeys(sendKeyBack);
			}
			
			return false;
		}
	}
}
