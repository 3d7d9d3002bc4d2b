/*
 * Reads the AMGrupRoMa... no wait, wrong file — first file:
 */
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.Wpisanie_rekordow_ODP
{
	// Standard Task LoopTo Row
	public class RODZDZ
	{
		// Private Automatic Variable
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields and holds only the Rok and SyRoDz columns of tableAMRodzDz.
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// Leaves parent null, and InitDatabase and RowInitialize both read through the parent
		/// chain, so parent must be set before Run.
		/// </summary>
		public RODZDZ()
		{
			RegisterFields();
		}
		
		[ParentProgram(false, true)]
		public Ustal_slownik_i_zapisz parent;
		
		public RODZDZ(Ustal_slownik_i_zapisz parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMRodzDz.RegisterRok(reflect);
			tableAMRodzDz.RegisterSyRoDz(reflect);
		}
		
		private void ResetDirty()
		{
			tableAMRodzDz.ResetDirty();
		}
		
		/// <summary>
		/// Only constructs the task bound to parentControl; the caller must still call Run.
		/// </summary>
		public static RODZDZ Provide(Ustal_slownik_i_zapisz parentControl)
		{
			return new RODZDZ(parentControl);
		}
		
		// Standard Data Control Block
		// Data Control Instruction
		public RalsaDex.TableAMRodzDz tableAMRodzDz = new TableAMRodzDz();
		// End Standard Data Control Block
		
		// Link Task
		public LinkWrite_5 TaskLinkWrite_5;
		
		/// <summary>
		/// The Move must come before LinkWrite_5 runs, because LinkWrite_5 builds its DodKlucz
		/// filter and new-record values from v_symbol.SySlownik. A new LinkWrite_5 is made for
		/// every row and replaces the stored reference, so Terminate, CloseForm and ProcessKeys
		/// reach only the one from the latest row.
		/// </summary>
		private void RowInitialize()
		{
			// Move
			parent.parent.parent.parent.v_symbol.SySlownik = tableAMRodzDz.SyRoDz;
			
			TaskLinkWrite_5 = LinkWrite_5.Provide(this);
			TaskLinkWrite_5.Run();
		}
		
		/// <summary>
		/// Null when GetSource returned nothing. In that case DataInitialize returns false outside
		/// create mode, so no row is processed.
		/// </summary>
		public DataEngine DataSourcetableAMRodzDz;
		
		private void InitDatabase()
		{
			// Runs before the source is built. The IsCustomSort test below and the mode tests in
			// Run read this same executionControl.
			executionControl.RestoreCurrentMode();
			
			tableAMRodzDz.SetFields("Rok,SyRoDz");
			tableAMRodzDz.CreateTable();
			// Only rows whose Rok equals @RokMin are read. The value comes from the ancestor's
			// PAR_Rok_S.Rok, while LinkWrite_5 filters on PAR_Rok.Rok instead.
			tableAMRodzDz.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort set on executionControl takes precedence. Otherwise rows come in the
			// order given by GetKey(1, true).
			tableAMRodzDz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRodzDz.GetKey(1, true));
			DataSourcetableAMRodzDz = tableAMRodzDz.GetSource();
			if(DataSourcetableAMRodzDz != null)
			{
				// The parameters are bound once, before InitSource loads the rows, so the year is
				// fixed for the whole Run.
				DataSourcetableAMRodzDz.AddQuery("RokMin", tableAMRodzDz.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
				DataSourcetableAMRodzDz.AddQuery("RokMax", tableAMRodzDz.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
				DataSourcetableAMRodzDz.InitSource();
			}
		}
		
		// Standard Task Methods
		public virtual void Run()
		{
			// Show Form
			// Form Started
			
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			// Init Database
			InitDatabase();
			
			// Loop is the row number passed to RowLoadData. Processing stops at the first call
			// that returns false, for example after rows 0, 1 and 2 when three rows match.
			for(int Loop = 0; RowLoadData(Loop); Loop++)
			{
				// This runs the link task before the table action below, so the PK_Odpis record is
				// written before this row is inserted, updated or deleted.
				RowInitialize();
				// Next
				
				// Form Event - Form Started
				
				if(executionControl.IsCreateMode)
				{
					// Each mode flag is tested separately rather than with else, so the action
					// follows whichever flags executionControl reports.
					tableAMRodzDz.Insert();
				}
				
				if(executionControl.IsUpdateMode)
				{
					tableAMRodzDz.Update();
				}
				
				
				if(executionControl.IsDeleteMode)
				{
					tableAMRodzDz.Delete();
				}
				
				// Lets pending application events run once per row.
				executionControl.ApplicationEvents();
			}
			
			// Terminate runs first so the link task is ended while this control is still on
			// FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			// Terminate Task Link
			if(TaskLinkWrite_5 != null)
			{
				TaskLinkWrite_5.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			// Terminate Task Link
			if(TaskLinkWrite_5 != null)
			{
				TaskLinkWrite_5.CloseForm();
			}
		}
		
		/// <summary>
		/// Keys stay disabled while a row loads and are re-enabled on every exit path. Dirty flags
		/// are cleared whether or not a row was found, so loaded or defaulted values do not count
		/// as edits. CheckEOF is false here, so the early return never fires and only
		/// DataInitialize decides when the loop ends.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			bool CheckEOF = false;
			if(executionControl.CurrentDataRow != -1)
			{
				if(CheckEOF)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			
			result = DataInitialize(RowNumber);
			// Recorded even when DataInitialize found no row.
			executionControl.CurrentDataRow = RowNumber;
			if(result)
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
		/// Outside create mode, reads row RowNumber and returns false if there is no source or no
		/// such row. In create mode it reads nothing: it sets Rok to 0 and SyRoDz to empty, then
		/// returns true for every RowNumber.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			if(executionControl.IsCreateMode == false)
			{
				tableAMRodzDz.ResetIdentity();
				if(DataSourcetableAMRodzDz == null)
				{
					return false;
				}
				if(!DataSourcetableAMRodzDz.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView DataRow = DataSourcetableAMRodzDz.ReadRow(RowNumber);
				// The identity is read before the field values, matching the ResetIdentity done
				// just above.
				tableAMRodzDz.ReadIdentity(DataRow);
				tableAMRodzDz.ReadRok(DataRow);
				tableAMRodzDz.ReadSyRoDz(DataRow);
			}
			else
			{
				// Initialize View Data
				tableAMRodzDz.ResetIdentity();
				
				tableAMRodzDz.Rok = 0;
				tableAMRodzDz.SyRoDz = "";
			}
			return true;
		}
		
		/// <summary>
		/// Forwards to the current link task, ignores its result and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(TaskLinkWrite_5 != null)
			{
				TaskLinkWrite_5.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
	
    // Standard Task LoopTo Row
    public class LinkWrite_5
    {
    	// Private Automatic Variable
    	public ExecutionControl executionControl;
    	/// <summary>
    	/// Holds the eight PK_Odpis columns that are registered in RegisterFields.
    	/// </summary>
    	public FieldStack reflect;
    	
    	public LinkWrite_5()
    	{
    		RegisterFields();
    	}
    	    	
    	/// <summary>
    	/// A RODZDZ. Adding four more parent links from here reaches the ancestor whose v_symbol
    	/// RODZDZ has just set.
    	/// </summary>
    	[ParentProgram(false, true)]
    	public RODZDZ parent;
    	
    	public LinkWrite_5(RODZDZ parentControl)
    	{
    		this.parent = parentControl; 
    		RegisterFields();
    	}
    	
    	private void RegisterFields()
    	{
    		reflect = new FieldStack(this, false);
    		tablePK_OdpisLink0.RegisterRok(reflect);
    		tablePK_OdpisLink0.RegisterMies(reflect);
    		tablePK_OdpisLink0.RegisterPrzedmiot(reflect);
    		tablePK_OdpisLink0.RegisterStrKonta(reflect);
    		tablePK_OdpisLink0.RegisterDodKlucz(reflect);
    		tablePK_OdpisLink0.RegisterSyZak(reflect);
    		tablePK_OdpisLink0.RegisterSyStan(reflect);
    		tablePK_OdpisLink0.RegisterSySlow(reflect);
    	}
    	
    	private void ResetDirty()
    	{
    		tablePK_OdpisLink0.ResetDirty();
    	}
    	
    	public static LinkWrite_5 Provide(RODZDZ parentControl)
    	{
    		return new LinkWrite_5(parentControl);
    	}
    	
    	// Standard Data Control Block
    	// Data Control Instruction
    	public RalsaDex.TablePK_Odpis tablePK_OdpisLink0 = new TablePK_Odpis();
    	// End Standard Data Control Block
    	
    	private void RowInitialize()
    	{
    		// Move
    		tablePK_OdpisLink0.SyZak.SY_zakladu_Z = parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z;
    		
    		// Move
    		tablePK_OdpisLink0.SyStan.Konto_anal_ = parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_;
    		
    		// Move
    		tablePK_OdpisLink0.SySlow.SySlownik = parent.parent.parent.parent.parent.v_symbol.SySlownik;
    	}
    	
    	/// <summary>
    	/// Created in InitDatabase. Its query parameters are bound anew on every DataInitialize
    	/// call.
    	/// </summary>
    	private DataEngine DataSource0tablePK_Odpis;
    	
    	private void InitDatabase()
    	{
    		tablePK_OdpisLink0.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow");
    		tablePK_OdpisLink0.CreateTable();
    		// Matches on five key columns, using only the Min parameters. No values are bound and
    		// no rows are loaded here; DataInitialize does both through ReinitSource.
    		tablePK_OdpisLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin) AND (DodKlucz = @DodKluczMin)");
    		tablePK_OdpisLink0.SetOrder(tablePK_OdpisLink0.GetKey(1, true));
    		DataSource0tablePK_Odpis = tablePK_OdpisLink0.GetSource();
    	}
    	
    	// Standard Task Methods
    	public virtual void Run()
    	{
    		// Show Form
    		// Form Started
    		
    		executionControl = new ExecutionControl('M', true, true, true, true);
    		FormStack.Stack.Add(executionControl);
    		
    		// Init Database
    		InitDatabase();
    		
    		// DataInitialize always returns true, so the first call always yields a row. Because
    		// CheckEOF is true, any later call returns false once CurrentDataRow is no longer -1,
    		// so if CurrentDataRow starts at -1 the body runs once, for row 0.
    		for(int Loop = 0; RowLoadData(Loop); Loop++)
    		{
    			RowInitialize();
    			// Next
    			
    			// Form Event - Form Started
    			
    			if(executionControl.IsCreateMode)
    			{
    				// All four mode branches call the same Write, so the mode only decides whether
    				// a write happens, not which kind.
    				tablePK_OdpisLink0.Write();
    			}
    			
    			if(executionControl.IsUpdateMode)
    			{
    				tablePK_OdpisLink0.Write();
    			}
    			
    			if(executionControl.IsSelectMode)
    			{
    				tablePK_OdpisLink0.Write();
    			}
    			
    			if(executionControl.IsDeleteMode)
    			{
    				tablePK_OdpisLink0.Write();
    			}
    			
    			executionControl.ApplicationEvents();
    		}
    		
    		Terminate();
    		FormStack.Stack.Remove(executionControl);
    	}
    	
    	/// <summary>
    	/// There is no nested task to end, so nothing is done here.
    	/// </summary>
    	public virtual void Terminate()
    	{
    		// Terminate Control
    	}
    	
    	public virtual void CloseForm()
    	{
    		// Close Control
    	}
    	
    	/// <summary>
    	/// This has the same shape as RODZDZ.RowLoadData, but CheckEOF is true, which stops the
    	/// loop after the first row has loaded.
    	/// </summary>
    	public virtual bool RowLoadData(int RowNumber)
    	{
    		executionControl.DisableKeys = true;
    		bool result;
    		bool CheckEOF = true;
    		if(executionControl.CurrentDataRow != -1)
    		{
    			if(CheckEOF)
    			{
    				executionControl.DisableKeys = false;
    				return false;
    			}
    		}
    		
    		result = DataInitialize(RowNumber);
    		executionControl.CurrentDataRow = RowNumber;
    		if(result)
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
    	/// Always returns true. It loads the first PK_Odpis record matching the current ancestor
    	/// values, or fills a new record from those values when none matches.
    	/// </summary>
    	private bool DataInitialize(int RowNumber)
    	{
    		tablePK_OdpisLink0.ResetIdentity();
    		if(DataSource0tablePK_Odpis != null)
    		{
    			// Bound on every call from the ancestor's current values, so the filter uses the
    			// SySlownik that RODZDZ.RowInitialize wrote just before this task ran.
    			DataSource0tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink0.PrepareRok(parent.parent.parent.parent.parent.PAR_Rok.Rok));
    			DataSource0tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink0.PrepareRok(parent.parent.parent.parent.parent.PAR_Rok.Rok));
    			DataSource0tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink0.PrepareMies(parent.parent.parent.parent.parent.PAR_Mc.Miesiac));
    			DataSource0tablePK_Odpis.AddQuery("MiesMax", tablePK_OdpisLink0.PrepareMies(parent.parent.parent.parent.parent.PAR_Mc.Miesiac));
    			DataSource0tablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
    			DataSource0tablePK_Odpis.AddQuery("PrzedmiotMax", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
    			DataSource0tablePK_Odpis.AddQuery("StrKontaMin", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
    			DataSource0tablePK_Odpis.AddQuery("StrKontaMax", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
    			// DodKlucz is Language.Str of SY_zakladu_Z with "#3P0Z0", then Language.Str of
    			// Konto_anal_ with "#7P0Z0", then SySlownik. The same expression fills a new
    			// record below, so a written record matches this filter on a later run.
    			DataSource0tablePK_Odpis.AddQuery("DodKluczMin", tablePK_OdpisLink0.PrepareDodKlucz(Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik));
    			DataSource0tablePK_Odpis.AddQuery("DodKluczMax", tablePK_OdpisLink0.PrepareDodKlucz(Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik));
    			DataSource0tablePK_Odpis.ReinitSource();
    		}
    		
    		if(DataSource0tablePK_Odpis != null)
    		{
    			// Only row 0 is read. If several records match, the first in GetKey(1, true) order
    			// is used.
    			if(DataSource0tablePK_Odpis.HasRow(0))
    			{
    				DataRowView DataRow = DataSource0tablePK_Odpis.ReadRow(0);
    				tablePK_OdpisLink0.ReadIdentity(DataRow);
    				tablePK_OdpisLink0.ReadRok(DataRow);
    				tablePK_OdpisLink0.ReadMies(DataRow);
    				tablePK_OdpisLink0.ReadPrzedmiot(DataRow);
    				tablePK_OdpisLink0.ReadStrKonta(DataRow);
    				tablePK_OdpisLink0.ReadDodKlucz(DataRow);
    				tablePK_OdpisLink0.ReadSyZak(DataRow);
    				tablePK_OdpisLink0.ReadSyStan(DataRow);
    				tablePK_OdpisLink0.ReadSySlow(DataRow);
    			}
    			else
    			{
    				// Initialize View Data
    				tablePK_OdpisLink0.ResetIdentity();
    				
    				// Key fields are copied from the same ancestor values used in the filter, so
    				// the new record carries the key that was searched for.
    				tablePK_OdpisLink0.Rok.Rok = parent.parent.parent.parent.parent.PAR_Rok.Rok;
    				tablePK_OdpisLink0.Mies.Miesiac = parent.parent.parent.parent.parent.PAR_Mc.Miesiac;
    				tablePK_OdpisLink0.Przedmiot = parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot;
    				tablePK_OdpisLink0.StrKonta.Strona_Ksiegowa = parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa;
    				tablePK_OdpisLink0.DodKlucz = Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik;
    				// These zero values do not survive. In Run, RowInitialize follows RowLoadData
    				// and copies v_zaklad, v_stanowisko and v_symbol into SyZak, SyStan and SySlow
    				// before Write.
    				tablePK_OdpisLink0.SyZak.SY_zakladu_Z = 0;
    				tablePK_OdpisLink0.SyStan.Konto_anal_ = 0;
    				tablePK_OdpisLink0.SySlow.SySlownik = "";
    			}
    		}
    		return true;
    	}
    	
    	/// <summary>
    	/// This task starts no nested task, so there is nothing to forward, and the result is
    	/// always false.
    	/// </summary>
    	public virtual bool ProcessKeys(bool sendKeyBack)
    	{
    		return false;
    	}
    }
}
