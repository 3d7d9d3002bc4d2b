/*
 * Works out a 12-character pattern, RET_Wzor, from the PAR_ZerUstSzabl switch and a year. "Z" and
 * "U" give fixed patterns; any other value takes DomSez from the AMParAmor row whose Okres_obrot
 * equals the year. Run hooks the year-change handler and puts executionControl on FormStack. It
 * then gets a year from IPlusDaj_Rok_ZENREREX when none is set, sets up the table query, and loops
 * over RowLoadData, RowInitialize and the table update. RowLoadData ends the loop once
 * CurrentDataRow is no longer -1. It sets CurrentDataRow to the loaded row number, so after row 0
 * the next call returns false.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor;
using ZenteNor.AllPrograms;
using ZenteNor.PlusZerujUstaw_SEZON_PROC;
	
namespace ZenteNor.PlusZerujUstaw_SEZON_PROC
{
	public class PlusZerujUstaw_SEZON_PROC : IPlusZerujUstaw_SEZON_PROC
	{
		// Program call parameters
		// PhysicalProgram instance data
		public RalsaDex.TableAMParAmor tableAMParAmorLink4 = new RalsaDex.TableAMParAmor();
		private const string format_PAR_ZerUstSzabl = "U";
		private const string format_RET_Wzor = "XXXXXXXXXXXX";
		
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		private RalsaDex.DataRok data_Rok_S = new RalsaDex.DataRok();
		public string field_PAR_ZerUstSzabl = "".ZeroStr(format_PAR_ZerUstSzabl);
		public bool isDirty_PAR_ZerUstSzabl;
		public string field_RET_Wzor = "".ZeroStr(format_RET_Wzor);
		public bool isDirty_RET_Wzor;
		
		[ParentProgram(true, true)]
		public object parent;
		
		public PlusZerujUstaw_SEZON_PROC()
		{
			RegisterFields();
		}
		
		public PlusZerujUstaw_SEZON_PROC(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual RalsaDex.DataRok Rok_S
		{ get { return data_Rok_S; } }
		
		public virtual string FormatPAR_ZerUstSzabl { get {return format_PAR_ZerUstSzabl;} }
		public virtual string PAR_ZerUstSzabl
		{
			get
			{
				return field_PAR_ZerUstSzabl;
			}
			set
			{
				// The value is normalised with ZeroStr before the comparison, so assigning the
				// value already held sets no dirty flag and raises no event.
				if (field_PAR_ZerUstSzabl != value.ZeroStr(format_PAR_ZerUstSzabl))
				{
					field_PAR_ZerUstSzabl = value.ZeroStr(format_PAR_ZerUstSzabl);
					isDirty_PAR_ZerUstSzabl = true;
					EventHandler handler = eventUpdate_PAR_ZerUstSzabl;
					if (handler != null) { handler(this, null); }
				}
			}
		}
		
		public virtual string FormatRET_Wzor { get {return format_RET_Wzor;} }
		public virtual string RET_Wzor
		{
			get
			{
				return field_RET_Wzor;
			}
			set
			{
				if (field_RET_Wzor != value.ZeroStr(format_RET_Wzor))
				{
					field_RET_Wzor = value.ZeroStr(format_RET_Wzor);
					isDirty_RET_Wzor = true;
					EventHandler handler = eventUpdate_RET_Wzor;
					if (handler != null) { handler(this, null); }
				}
			}
		}
		
		
		public event EventHandler eventUpdate_PAR_ZerUstSzabl;
		public event EventHandler eventUpdate_RET_Wzor;
		
		
		/// <summary>
		/// Runs whenever the year changes, so the lookup row always follows the current year.
		/// </summary>
		private void Update_Rok_S(object sender, EventArgs e)
		{
			LoadTableRow4tableAMParAmor();
		}
		
		private KMPRuntime.Database.DataEngine DataSource4tableAMParAmor;
		private void LoadTableRow4tableAMParAmor()
		{
			if (DataSource4tableAMParAmor != null)
			{
				DataSource4tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink4.PrepareOkres_obrot(Rok_S.Rok));
				DataSource4tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink4.PrepareOkres_obrot(Rok_S.Rok));
				DataSource4tableAMParAmor.ReinitSource();
			}
			
			if (DataSource4tableAMParAmor != null)
			{
				if (DataSource4tableAMParAmor.HasRow(0))
				{
					System.Data.DataRowView row_iteration1storemap = DataSource4tableAMParAmor.ReadRow(0);
					tableAMParAmorLink4.ReadIdentity(row_iteration1storemap);
					tableAMParAmorLink4.ReadOkres_obrot(row_iteration1storemap);
					tableAMParAmorLink4.ReadDomSez(row_iteration1storemap);
				}
				else
				{
					tableAMParAmorLink4.ResetIdentity();
					tableAMParAmorLink4.Okres_obrot = 0;
					tableAMParAmorLink4.DomSez = "";
				}
			}
		}
		
		/// <summary>
		/// Paired with UnregisterUpdateHandlers; each attach should be matched by one detach so
		/// Update_Rok_S is not subscribed twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			Rok_S.eventUpdate_Rok += Update_Rok_S;
		}
		
		private void UnregisterUpdateHandlers()
		{
			Rok_S.eventUpdate_Rok -= Update_Rok_S;
		}
		
		/// <summary>
		/// Registering our fields in the reflection dictionary allows the table dependency
		/// resolver to hook us up to the IProgram instance's fields, instead of creating
		/// default ones, when this class is loaded as a dependency by any other program
		/// </summary>
		private void RegisterFields()
		{
			// Registering lets callers reach these fields by name through reflect.
			reflect = new FieldStack(this, true);
			
			Rok_S.Register(reflect, "Rok S");
			
			// The delegates give, in order: a getter, a setter through the property (which raises
			// the event and sets the dirty flag), a raw setter on the backing field that does
			// neither, and a dirty-flag reader.
			reflect.Register("PAR Zer/Ust/Szabl", null, typeof(string), delegate() { return PAR_ZerUstSzabl; }, delegate(object val) { PAR_ZerUstSzabl = (string)val; }, delegate(object val) { field_PAR_ZerUstSzabl = (string)val; }, delegate() { return isDirty_PAR_ZerUstSzabl; });
			
			reflect.Register("RET Wzor", null, typeof(string), delegate() { return RET_Wzor; }, delegate(object val) { RET_Wzor = (string)val; }, delegate(object val) { field_RET_Wzor = (string)val; }, delegate() { return isDirty_RET_Wzor; });
			
			tableAMParAmorLink4.RegisterOkres_obrot(reflect);
			tableAMParAmorLink4.RegisterDomSez(reflect);
		}
		
		/// <summary>
		/// Some loops iterate on this program repeatedly, reloading new data for subsequent runs.
		/// Dirty flags should be reset after loading all new values to avoid data loss.
		/// </summary>
		private void ResetDirty()
		{
			Rok_S.isDirty_Rok = false;
			this.isDirty_PAR_ZerUstSzabl = false;
			this.isDirty_RET_Wzor = false;
			tableAMParAmorLink4.ResetDirty();
		}
		
		public static PlusZerujUstaw_SEZON_PROC Provide(object parentControl)
		{
			return new PlusZerujUstaw_SEZON_PROC(parentControl);
		}
		
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		
		/// <summary>
		/// A year of 0 counts as "not supplied". The helper program is then run and its RET_Rok.Rok
		/// is copied in through the property. That fires Update_Rok_S, which loads nothing yet
		/// because the data source is still null.
		/// </summary>
		private void TaskInitialize()
		{
			if (Rok_S.Rok == 0)
			{
				this.ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
				this.ProgPlusDaj_Rok_ZENREREX.Run(Rok_S.Rok);
				Rok_S.Rok = this.ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			}
		}
		
		private void RowInitialize()
		{
			// Example: "Z" gives "NNNNNNNNNNNN", "U" gives "CCCCCCCCCCCC", and any other value
			// copies DomSez from the loaded row.
			RET_Wzor = PAR_ZerUstSzabl.StrEquals("Z") ? "N".Repeat(12) : PAR_ZerUstSzabl.StrEquals("U") ? "C".Repeat(12) : tableAMParAmorLink4.DomSez;
		}
		
		private void InitDatabase()
		{
			// Must run before the row loop, because DataSource4tableAMParAmor is only taken here.
			// The filter matches on Okres_obrot, and the rows are ordered by key 1.
			tableAMParAmorLink4.SetFields("[Okres_obrot.],DomSez");
			tableAMParAmorLink4.CreateTable();
			tableAMParAmorLink4.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink4.SetOrder(tableAMParAmorLink4.GetKey(1, true));
			
			DataSource4tableAMParAmor = tableAMParAmorLink4.GetSource();
			
		}
		
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true  );
			RegisterUpdateHandlers();
			
			// Allow parent programs to send signals, even before having loaded data
			FormStack.Stack.Add(this.executionControl);
			
			// Execute program startup jobs
			TaskInitialize();
			
			InitDatabase();
			
			// The loop body runs only while RowLoadData returns true; see the overview for why it
			// stops after the first row.
			for (int RowCounter = 0; RowLoadData(RowCounter); RowCounter++)
			{
				// Read lookup fields from the row model and prepare row data for later steps
				RowInitialize();
				
				// All three modes call the same Update, so the table row is written back whichever
				// mode is active.
				if (this.executionControl.IsCreateMode)
				{
					tableAMParAmorLink4.Update();
				}
				
				if (this.executionControl.IsUpdateMode)
				{
					tableAMParAmorLink4.Update();
				}
				
				if (this.executionControl.IsDeleteMode)
				{
					tableAMParAmorLink4.Update();
				}
				
				this.executionControl.ApplicationEvents();
			}
			
			// Terminate detaches the year handler and ends the helper program before this instance
			// is taken off FormStack.
			Terminate();
			
			// Cease featuring this instance in parent forms
			FormStack.Stack.Remove(this.executionControl);
		}
		
		/// <summary>
		/// Writes the backing fields directly, so no update events fire and no dirty flags are set.
		/// A null year keeps the current one, which lets TaskInitialize fetch a year when that is
		/// 0. RowInitialize later replaces RET_Wzor.
		/// </summary>
		public virtual void Run(int? ParamRok_S, string ParamPAR_ZerUstSzabl, string ParamRET_Wzor)
		{
			if (ParamRok_S != null) { Rok_S.field_Rok = (int)ParamRok_S; }
			field_PAR_ZerUstSzabl = ParamPAR_ZerUstSzabl.ZeroStr(FormatPAR_ZerUstSzabl);
			field_RET_Wzor = ParamRET_Wzor.ZeroStr(FormatRET_Wzor);
			Run();
		}
		
		public virtual void Terminate()
		{
			// The helper program exists only if TaskInitialize had to look up a year.
			if (this.ProgPlusDaj_Rok_ZENREREX != null) { this.ProgPlusDaj_Rok_ZENREREX.Terminate(); }
			UnregisterUpdateHandlers();
		}
		
		public virtual void CloseForm()
		{
			if (this.ProgPlusDaj_Rok_ZENREREX != null) { this.ProgPlusDaj_Rok_ZENREREX.CloseForm(); }
		}
		
		/// <summary>
		/// Keys are disabled while the row loads and turned back on at every return. Dirty flags
		/// are cleared after the load, so only later changes count as edits.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool success;
			
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			success = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (success)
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
		/// Detaches the year handler while the row is read, so a year change during the load does
		/// not start a second reload. It resets the identity first, then runs the same
		/// query-and-read steps as LoadTableRow4tableAMParAmor. It always reports success, even
		/// when no row matched.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			tableAMParAmorLink4.ResetIdentity();
			if (DataSource4tableAMParAmor != null)
			{
				DataSource4tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink4.PrepareOkres_obrot(Rok_S.Rok));
				DataSource4tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink4.PrepareOkres_obrot(Rok_S.Rok));
				DataSource4tableAMParAmor.ReinitSource();
			}
			
			if (DataSource4tableAMParAmor != null)
			{
				if (DataSource4tableAMParAmor.HasRow(0))
				{
					System.Data.DataRowView row_iteration2storemap = DataSource4tableAMParAmor.ReadRow(0);
					tableAMParAmorLink4.ReadIdentity(row_iteration2storemap);
					tableAMParAmorLink4.ReadOkres_obrot(row_iteration2storemap);
					tableAMParAmorLink4.ReadDomSez(row_iteration2storemap);
				}
				else
				{
					tableAMParAmorLink4.ResetIdentity();
					tableAMParAmorLink4.Okres_obrot = 0;
					tableAMParAmorLink4.DomSez = "";
				}
			}
			
			RegisterUpdateHandlers();
			return true;
		}
		
		#region Event handlers
		/// <summary>
		/// Forwards the key to the helper program, if there is one, and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusDaj_Rok_ZENREREX != null) {
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			}
			
			
			bool result = false;
			return result;
		}
		#endregion
	}
}
