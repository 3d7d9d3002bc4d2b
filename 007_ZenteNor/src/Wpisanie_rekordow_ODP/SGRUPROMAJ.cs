/*
 * Walks the AMGrupRoMa rows of one year. For each row it copies SyGrRoMaj into the shared
 * v_symbol.SySlownik of the ancestor reached through four parent links, then runs a nested
 * LinkWrite_6 task that writes one PK_Odpis record keyed by that value. SGRUPROMAJ.Run sets up the
 * source and repeats RowLoadData, RowInitialize and the mode-dependent Insert, Update or Delete
 * until RowLoadData returns false. LinkWrite_6 reaches the same ancestor through five links, so
 * the v_symbol value written for a row is the one its filter and new record use. Both Runs keep
 * their ExecutionControl on FormStack only while they run.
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
	public class SGRUPROMAJ
	{
		// Private Automatic Variable
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields and holds only the Rok and SyGrRoMaj columns of tableAMGrupRoMa.
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// Leaves parent null, and the data setup and row moves read through the parent chain, so
		/// parent must be set before Run.
		/// </summary>
		public SGRUPROMAJ()
		{
			RegisterFields();
		}
		
		[ParentProgram(false, true)]
		public Ustal_slownik_i_zapisz parent;
		
		public SGRUPROMAJ(Ustal_slownik_i_zapisz parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMGrupRoMa.RegisterRok(reflect);
			tableAMGrupRoMa.RegisterSyGrRoMaj(reflect);
		}
		
		private void ResetDirty()
		{
			tableAMGrupRoMa.ResetDirty();
		}
		
		/// <summary>
		/// Only constructs the task bound to parentControl; the caller must still call Run.
		/// </summary>
		public static SGRUPROMAJ Provide(Ustal_slownik_i_zapisz parentControl)
		{
			return new SGRUPROMAJ(parentControl);
		}
		
		// Standard Data Control Block
		// Data Control Instruction
		public RalsaDex.TableAMGrupRoMa tableAMGrupRoMa = new TableAMGrupRoMa();
		// End Standard Data Control Block
		
		// Link Task
		public LinkWrite_6 TaskLinkWrite_6;
		
		/// <summary>
		/// The Move must come before LinkWrite_6 runs, because its DodKlucz filter and new-record
		/// values read v_symbol.SySlownik. A new LinkWrite_6 replaces the stored reference for each
		/// row, so Terminate, CloseForm and ProcessKeys reach only the latest one.
		/// </summary>
		private void RowInitialize()
		{
			// Move
			parent.parent.parent.parent.v_symbol.SySlownik = tableAMGrupRoMa.SyGrRoMaj;
			
			TaskLinkWrite_6 = LinkWrite_6.Provide(this);
			TaskLinkWrite_6.Run();
		}
		
		/// <summary>
		/// Null when GetSource returned nothing. Then DataInitialize returns false outside create
		/// mode and the loop body never runs.
		/// </summary>
		public DataEngine DataSourcetableAMGrupRoMa;
		
		private void InitDatabase()
		{
			// Runs before the source is built. The IsCustomSort test below and the mode tests in
			// Run read this same executionControl.
			executionControl.RestoreCurrentMode();
			
			tableAMGrupRoMa.SetFields("Rok,SyGrRoMaj");
			tableAMGrupRoMa.CreateTable();
			// Only rows whose Rok equals @RokMin are read, taken from the ancestor's
			// PAR_Rok_S.Rok, while LinkWrite_6 filters on PAR_Rok.Rok.
			tableAMGrupRoMa.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort set on executionControl takes precedence over the GetKey(1, true)
			// order.
			tableAMGrupRoMa.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMGrupRoMa.GetKey(1, true));
			DataSourcetableAMGrupRoMa = tableAMGrupRoMa.GetSource();
			if(DataSourcetableAMGrupRoMa != null)
			{
				// The parameters are bound once, before InitSource, so every row in this Run
				// shares one year.
				DataSourcetableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMa.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
				DataSourcetableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMa.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
				DataSourcetableAMGrupRoMa.InitSource();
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
			
			// Loop is the row number. With two matching rows, rows 0 and 1 are processed and the
			// call for row 2 ends the loop.
			for(int Loop = 0; RowLoadData(Loop); Loop++)
			{
				// The link task runs and writes its PK_Odpis record before this row's Insert,
				// Update or Delete.
				RowInitialize();
				// Next
				
				// Form Event - Form Started
				
				if(executionControl.IsCreateMode)
				{
					// Each mode flag is tested on its own, without else, so the actions follow
					// whichever flags are reported.
					tableAMGrupRoMa.Insert();
				}
				
				if(executionControl.IsUpdateMode)
				{
					tableAMGrupRoMa.Update();
				}
				
				
				if(executionControl.IsDeleteMode)
				{
					tableAMGrupRoMa.Delete();
				}
				
				// Lets pending application events run once per row.
				executionControl.ApplicationEvents();
			}
			
			// The link task is ended before this control leaves FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			// Terminate Task Link
			if(TaskLinkWrite_6 != null)
			{
				TaskLinkWrite_6.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			// Terminate Task Link
			if(TaskLinkWrite_6 != null)
			{
				TaskLinkWrite_6.CloseForm();
			}
		}
		
		/// <summary>
		/// Keys are disabled while loading and re-enabled on both exits. Dirty flags are cleared
		/// whether or not a row was found. CheckEOF is false, so only DataInitialize's result ends
		/// the loop.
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
		/// such row. In create mode it sets Rok to 0 and SyGrRoMaj to empty and returns true for
		/// every RowNumber, without reading anything.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			if(executionControl.IsCreateMode == false)
			{
				tableAMGrupRoMa.ResetIdentity();
				if(DataSourcetableAMGrupRoMa == null)
				{
					return false;
				}
				if(!DataSourcetableAMGrupRoMa.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView DataRow = DataSourcetableAMGrupRoMa.ReadRow(RowNumber);
				// The identity is read before the field values, after the ResetIdentity above.
				tableAMGrupRoMa.ReadIdentity(DataRow);
				tableAMGrupRoMa.ReadRok(DataRow);
				tableAMGrupRoMa.ReadSyGrRoMaj(DataRow);
			}
			else
			{
				// Initialize View Data
				tableAMGrupRoMa.ResetIdentity();
				
				tableAMGrupRoMa.Rok = 0;
				tableAMGrupRoMa.SyGrRoMaj = "";
			}
			return true;
		}
		
		/// <summary>
		/// Forwards to the latest link task, discards its result and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(TaskLinkWrite_6 != null)
			{
				TaskLinkWrite_6.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
	
    // Standard Task LoopTo Row
    public class LinkWrite_6
    {
    	// Private Automatic Variable
    	public ExecutionControl executionControl;
    	/// <summary>
    	/// Holds the eight PK_Odpis columns that are registered in RegisterFields.
    	/// </summary>
    	public FieldStack reflect;
    	
    	public LinkWrite_6()
    	{
    		RegisterFields();
    	}
    	    	
    	/// <summary>
    	/// A SGRUPROMAJ. Four more parent links from it reach the ancestor that owns v_symbol,
    	/// v_zaklad, v_stanowisko, PAR_Rok, PAR_Mc and tableParPKOdpis.
    	/// </summary>
    	[ParentProgram(false, true)]
    	public SGRUPROMAJ parent;
    	
    	public LinkWrite_6(SGRUPROMAJ parentControl)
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
    	
    	public static LinkWrite_6 Provide(SGRUPROMAJ parentControl)
    	{
    		return new LinkWrite_6(parentControl);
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
    	/// Set in InitDatabase. Its parameters are bound anew in each DataInitialize call before
    	/// ReinitSource.
    	/// </summary>
    	private DataEngine DataSource0tablePK_Odpis;
    	
    	private void InitDatabase()
    	{
    		tablePK_OdpisLink0.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow");
    		tablePK_OdpisLink0.CreateTable();
    		// Five equality conditions on key columns, using the Min parameters. No values are
    		// bound and no rows are loaded until DataInitialize runs.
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
    		
    		// The first RowLoadData call always succeeds, since DataInitialize returns true.
    		// CheckEOF is true, so once CurrentDataRow is no longer -1 the next call returns
    		// false; starting from -1 the body runs only for row 0.
    		for(int Loop = 0; RowLoadData(Loop); Loop++)
    		{
    			RowInitialize();
    			// Next
    			
    			// Form Event - Form Started
    			
    			if(executionControl.IsCreateMode)
    			{
    				// All four mode branches call the same Write, so the mode decides only whether
    				// it runs.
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
    	/// This mirrors SGRUPROMAJ.RowLoadData, except that CheckEOF is true, which ends the loop
    	/// after the first row.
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
    	/// Always returns true. It loads the first PK_Odpis record matching the ancestor's current
    	/// values, or fills a new one from them when none matches.
    	/// </summary>
    	private bool DataInitialize(int RowNumber)
    	{
    		tablePK_OdpisLink0.ResetIdentity();
    		if(DataSource0tablePK_Odpis != null)
    		{
    			// Rebound on every call, so the search uses the SySlownik that
    			// SGRUPROMAJ.RowInitialize stored just before.
    			DataSource0tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink0.PrepareRok(parent.parent.parent.parent.parent.PAR_Rok.Rok));
    			DataSource0tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink0.PrepareRok(parent.parent.parent.parent.parent.PAR_Rok.Rok));
    			DataSource0tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink0.PrepareMies(parent.parent.parent.parent.parent.PAR_Mc.Miesiac));
    			DataSource0tablePK_Odpis.AddQuery("MiesMax", tablePK_OdpisLink0.PrepareMies(parent.parent.parent.parent.parent.PAR_Mc.Miesiac));
    			DataSource0tablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
    			DataSource0tablePK_Odpis.AddQuery("PrzedmiotMax", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
    			DataSource0tablePK_Odpis.AddQuery("StrKontaMin", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
    			DataSource0tablePK_Odpis.AddQuery("StrKontaMax", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
    			// DodKlucz concatenates Language.Str of SY_zakladu_Z with "#3P0Z0", Language.Str
    			// of Konto_anal_ with "#7P0Z0", and SySlownik. The new-record branch builds the
    			// same string, so a written record is found by this filter later.
    			DataSource0tablePK_Odpis.AddQuery("DodKluczMin", tablePK_OdpisLink0.PrepareDodKlucz(Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik));
    			DataSource0tablePK_Odpis.AddQuery("DodKluczMax", tablePK_OdpisLink0.PrepareDodKlucz(Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik));
    			DataSource0tablePK_Odpis.ReinitSource();
    		}
    		
    		if(DataSource0tablePK_Odpis != null)
    		{
    			// Only row 0 is used. If several records match, the first in GetKey(1, true) order
    			// wins.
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
    				
    				// The key fields take the same ancestor values as the filter parameters, so
    				// the new record has the key that was searched for.
    				tablePK_OdpisLink0.Rok.Rok = parent.parent.parent.parent.parent.PAR_Rok.Rok;
    				tablePK_OdpisLink0.Mies.Miesiac = parent.parent.parent.parent.parent.PAR_Mc.Miesiac;
    				tablePK_OdpisLink0.Przedmiot = parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot;
    				tablePK_OdpisLink0.StrKonta.Strona_Ksiegowa = parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa;
    				tablePK_OdpisLink0.DodKlucz = Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik;
    				// These are overwritten after loading, because Run calls RowInitialize next,
    				// which copies the ancestor's v_zaklad, v_stanowisko and v_symbol values in
    				// before Write.
    				tablePK_OdpisLink0.SyZak.SY_zakladu_Z = 0;
    				tablePK_OdpisLink0.SyStan.Konto_anal_ = 0;
    				tablePK_OdpisLink0.SySlow.SySlownik = "";
    			}
    		}
    		return true;
    	}
    	
    	/// <summary>
    	/// This task starts no nested task, so nothing is forwarded and the result is always false.
    	/// </summary>
    	public virtual bool ProcessKeys(bool sendKeyBack)
    	{
    		return false;
    	}
    }
}
