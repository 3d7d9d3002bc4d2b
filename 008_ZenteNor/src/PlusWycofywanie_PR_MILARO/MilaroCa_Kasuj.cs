/*
 * Walks the TableAMRozKosz rows (MilaroCa_Kasuj) or the TableRozKoszDodZd rows
 * (MilaroCa_Kasuj_dod) that match a year, month, KRST, NrInw and NrKol key, and inserts, updates
 * then deletes, or deletes each one according to the ExecutionControl mode. The NrInw test is
 * skipped whenever @NrInwMinOption is 1. Run creates the control and pushes it on FormStack, then
 * InitDatabase binds the key values taken from parent and its ancestors. RowLoadData is then
 * called with rising row numbers: DataInitialize copies each row into the shared table object, and
 * ResetDirty clears that object's change flags. The control leaves FormStack only after Terminate
 * has returned.
 */
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusWycofywanie_PR_MILARO
{
public class MilaroCa_Kasuj
{
    /// <summary>
    /// Created anew in each Run call, and InitDatabase, RowLoadData and DataInitialize all read it,
    /// so none of them may run before Run has set it.
    /// </summary>
    public ExecutionControl executionControl;
	/// <summary>
	/// Built by RegisterFields in both constructors, which add the Rok, Miesiac, KRST, NrInw and
	/// NrKol columns to it.
	/// </summary>
	public FieldStack reflect;
    [ParentProgram(false, true)]
    public defkontrozkoszDefKont_MPK parent; 
    /// <summary>
    /// Null when GetSource returns none; no parameters are bound then, and DataInitialize reports
    /// no row outside create mode.
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableAMRozKosz;

    /// <summary>
    /// Receives each loaded row and is the record on which Insert, Update and Delete act.
    /// </summary>
    public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();

    public MilaroCa_Kasuj()
    {
        RegisterFields();
    }
    public MilaroCa_Kasuj(defkontrozkoszDefKont_MPK parentControl)
    {
        parent = parentControl;
        RegisterFields();
    }

    private void RegisterFields()
    {
        this.reflect = new FieldStack(this, false);
		tableAMRozKosz.RegisterRok(reflect);
		tableAMRozKosz.RegisterMiesiac(reflect);
		tableAMRozKosz.RegisterKRST(reflect);
		tableAMRozKosz.RegisterNrInw(reflect);
		tableAMRozKosz.RegisterNrKol(reflect);
    }

    /// <summary>
    /// Runs after every load attempt, so values that were just read or blanked start without change
    /// flags.
    /// </summary>
    private void ResetDirty()
    {
		tableAMRozKosz.ResetDirty();
    }

    public static MilaroCa_Kasuj Provide(defkontrozkoszDefKont_MPK parentControl)
    {
        return new MilaroCa_Kasuj(parentControl);
    }    

    private void InitDatabase()
    {
        // The mode is restored before the table is set up, because Run and DataInitialize branch
        // on it afterwards.
        executionControl.RestoreCurrentMode();
        tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan");
        tableAMRozKosz.CreateTable();
        // Each key must equal its Min parameter, except that the NrInw test drops out when
        // @NrInwMinOption is 1; NrInw is bound below with AddOption rather than AddQuery.
        tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (NrKol = @NrKolMin)");		    	
        // A custom sort from the control takes precedence; otherwise GetKey(1, true) gives the
        // order that decides which row each RowNumber reaches.
        tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(1, true));		
        DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();		
		
		// Without a source nothing is bound or initialized, so Run's loop stops on its first call
		// outside create mode.
		if (DataSourcetableAMRozKosz != null)
		{
			// Year, month, KRST and NrInw come from the great-grandparent's tableAMDokOperLink14,
			// and NrKol from the parent's tableDefKontMPK; each Min and Max pair gets the same
			// value.
			DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.parent.parent.tableAMDokOperLink14.Rok));
			DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(parent.parent.parent.tableAMDokOperLink14.Rok));
			DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink14.Mies));
			DataSourcetableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKosz.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink14.Mies));
			DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST(parent.parent.parent.tableAMDokOperLink14.KRST));
			DataSourcetableAMRozKosz.AddQuery("KRSTMax", tableAMRozKosz.PrepareKRST(parent.parent.parent.tableAMDokOperLink14.KRST));
			DataSourcetableAMRozKosz.AddOption("NrInwMin", tableAMRozKosz.PrepareNrInw(parent.parent.parent.tableAMDokOperLink14.NrInw));
			DataSourcetableAMRozKosz.AddOption("NrInwMax", tableAMRozKosz.PrepareNrInw(parent.parent.parent.tableAMDokOperLink14.NrInw));
			DataSourcetableAMRozKosz.AddQuery("NrKolMin", tableAMRozKosz.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
			DataSourcetableAMRozKosz.AddQuery("NrKolMax", tableAMRozKosz.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
			// Called only after all ten parameters have been added.
			DataSourcetableAMRozKosz.InitSource();
		}
		
    }
	
    public virtual void Run()
    {
        // A fresh control for each Run, which the runtime can see on FormStack until the end of
        // this method.
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(this.executionControl);
        InitDatabase();

        // RowLoadData both loads row i and decides whether the loop goes on; the loop ends on its
        // first false.
        for (int i = 0; RowLoadData(i); i++)
        {
            if (executionControl.IsCreateMode)
            {
                // In create mode the record blanked by DataInitialize is inserted, and RowLoadData
                // ends the loop after this first pass.
                tableAMRozKosz.Insert();
            }
            if (executionControl.IsUpdateMode)
            {
                // Update mode writes the row and then deletes it in the same pass.
                tableAMRozKosz.Update();
                tableAMRozKosz.Delete();
            }
            if (executionControl.IsDeleteMode)
            {
                tableAMRozKosz.Delete();
            }
            executionControl.ApplicationEvents();			
        }
        // Terminate is an empty virtual hook, so an override runs while the control is still on
        // FormStack.
        Terminate();
        FormStack.Stack.Remove(executionControl);
   }

    public virtual void Terminate()
    {
    }
	
    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// In create mode any earlier row ends the loop after the first pass; otherwise rows load
    /// until none is left or Esc is pressed.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        // Keys stay disabled for the whole load and are enabled again on each of the three return
        // paths.
        executionControl.DisableKeys = true;
        if (executionControl.CurrentDataRow != -1 && ((executionControl.IsCreateMode || Keyboard.PoolEscKey())))
        {
            executionControl.DisableKeys = false;
            return false;
        }
        bool StatusDataLoaded = DataInitialize(RowNumber);
        // Stored even when nothing loaded, so from the second call on the guard above no longer
        // sees -1.
        executionControl.CurrentDataRow = RowNumber;
        // Example outside create mode with rows 0 and 1 present: calls 0 and 1 return true, call 2
        // finds no row and returns false, so Run processes two rows.
        if (StatusDataLoaded)
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }

    private bool DataInitialize(int RowNumber)
    {
        if (!executionControl.IsCreateMode)
        {
			// The identity is cleared before the checks, so a failed read leaves no identity from
			// the previous row.
			tableAMRozKosz.ResetIdentity();
			if (DataSourcetableAMRozKosz == null)
			{
				return false;
			}
			if (!DataSourcetableAMRozKosz.HasRow(RowNumber))
			{
				return false;
			}
			System.Data.DataRowView row = DataSourcetableAMRozKosz.ReadRow(RowNumber);
			tableAMRozKosz.ReadIdentity(row);
			tableAMRozKosz.ReadRok(row);
			tableAMRozKosz.ReadMiesiac(row);
			tableAMRozKosz.ReadKRST(row);
			tableAMRozKosz.ReadNrInw(row);
			tableAMRozKosz.ReadNrKol(row);
        }
        else
        {
            // Create mode reads nothing: it zeroes the keys, empties NrInw and reports success.
            tableAMRozKosz.ResetIdentity();
            tableAMRozKosz.Rok.Rok = 0;
            tableAMRozKosz.Miesiac.Miesiac = 0;
            tableAMRozKosz.KRST.KRST = 0;
            tableAMRozKosz.NrInw.S_Indeks = "";
            tableAMRozKosz.NrKol.Numer = 0;
        }
        return true;		        
    }
	
    /// <summary>
    /// No key handling here; the result is always false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        return false;
    }

}

/// <summary>
/// Same as MilaroCa_Kasuj, but deletes the additional cost allocation entries held in
/// TableRozKoszDodZd.
/// </summary>
public class MilaroCa_Kasuj_dod
{
    public ExecutionControl executionControl;
	public FieldStack reflect;
    [ParentProgram(false, true)]
    public defkontrozkoszDefKont_MPK parent; 
    /// <summary>
    /// Null when GetSource returns none, which ends Run's loop on the first call outside create
    /// mode.
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableRozKoszDodZd;

    public TableRozKoszDodZd tableRozKoszDodZd = new TableRozKoszDodZd();

    public MilaroCa_Kasuj_dod()
    {
        RegisterFields();
    }
    public MilaroCa_Kasuj_dod(defkontrozkoszDefKont_MPK parentControl)
    {
        parent = parentControl;
        RegisterFields();
    }

    private void RegisterFields()
    {
        this.reflect = new FieldStack(this, false);
		tableRozKoszDodZd.RegisterRok(reflect);
		tableRozKoszDodZd.RegisterMiesiac(reflect);
		tableRozKoszDodZd.RegisterKRST(reflect);
		tableRozKoszDodZd.RegisterNrInw(reflect);
		tableRozKoszDodZd.RegisterNrKol(reflect);
    }

    private void ResetDirty()
    {
		tableRozKoszDodZd.ResetDirty();
    }

    public static MilaroCa_Kasuj_dod Provide(defkontrozkoszDefKont_MPK parentControl)
    {
        return new MilaroCa_Kasuj_dod(parentControl);
    }    

    private void InitDatabase()
    {
        executionControl.RestoreCurrentMode();
        tableRozKoszDodZd.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan");
        tableRozKoszDodZd.CreateTable();
        // The same key filter applied to TableRozKoszDodZd, again with the NrInw test skipped when
        // @NrInwMinOption is 1.
        tableRozKoszDodZd.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (NrKol = @NrKolMin)");		    	
        tableRozKoszDodZd.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKoszDodZd.GetKey(1, true));		
        DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource();		
		
		if (DataSourcetableRozKoszDodZd != null)
		{
			// Keys come from the same ancestors as in MilaroCa_Kasuj, so both classes select rows
			// for one key set.
			DataSourcetableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZd.PrepareRok(parent.parent.parent.tableAMDokOperLink14.Rok));
			DataSourcetableRozKoszDodZd.AddQuery("RokMax", tableRozKoszDodZd.PrepareRok(parent.parent.parent.tableAMDokOperLink14.Rok));
			DataSourcetableRozKoszDodZd.AddQuery("MiesiacMin", tableRozKoszDodZd.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink14.Mies));
			DataSourcetableRozKoszDodZd.AddQuery("MiesiacMax", tableRozKoszDodZd.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink14.Mies));
			DataSourcetableRozKoszDodZd.AddQuery("KRSTMin", tableRozKoszDodZd.PrepareKRST(parent.parent.parent.tableAMDokOperLink14.KRST));
			DataSourcetableRozKoszDodZd.AddQuery("KRSTMax", tableRozKoszDodZd.PrepareKRST(parent.parent.parent.tableAMDokOperLink14.KRST));
			DataSourcetableRozKoszDodZd.AddOption("NrInwMin", tableRozKoszDodZd.PrepareNrInw(parent.parent.parent.tableAMDokOperLink14.NrInw));
			DataSourcetableRozKoszDodZd.AddOption("NrInwMax", tableRozKoszDodZd.PrepareNrInw(parent.parent.parent.tableAMDokOperLink14.NrInw));
			DataSourcetableRozKoszDodZd.AddQuery("NrKolMin", tableRozKoszDodZd.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
			DataSourcetableRozKoszDodZd.AddQuery("NrKolMax", tableRozKoszDodZd.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
			DataSourcetableRozKoszDodZd.InitSource();
		}
		
    }
	
    public virtual void Run()
    {
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(this.executionControl);
        InitDatabase();

        // Per row, create mode inserts, update mode writes and then deletes, and delete mode
        // deletes; a create-mode run ends after one pass.
        for (int i = 0; RowLoadData(i); i++)
        {
            if (executionControl.IsCreateMode)
            {
                tableRozKoszDodZd.Insert();
            }
            if (executionControl.IsUpdateMode)
            {
                tableRozKoszDodZd.Update();
                tableRozKoszDodZd.Delete();
            }
            if (executionControl.IsDeleteMode)
            {
                tableRozKoszDodZd.Delete();
            }
            executionControl.ApplicationEvents();			
        }
        Terminate();
        FormStack.Stack.Remove(executionControl);
   }

    public virtual void Terminate()
    {
    }
	
    public virtual void CloseForm()
    {
    }

    public virtual bool RowLoadData(int RowNumber)
    {
        // CurrentDataRow is set after the first load; in create mode, or when Esc is pressed, the
        // check then stops any further row from being read.
        executionControl.DisableKeys = true;
        if (executionControl.CurrentDataRow != -1 && ((executionControl.IsCreateMode || Keyboard.PoolEscKey())))
        {
            executionControl.DisableKeys = false;
            return false;
        }
        bool StatusDataLoaded = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        // A false result here, from a null source or a missing row, is what ends Run's loop
        // outside create mode.
        if (StatusDataLoaded)
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }

    private bool DataInitialize(int RowNumber)
    {
        // A missing source or row returns false once the identity is cleared; create mode blanks
        // the keys and returns true instead.
        if (!executionControl.IsCreateMode)
        {
			tableRozKoszDodZd.ResetIdentity();
			if (DataSourcetableRozKoszDodZd == null)
			{
				return false;
			}
			if (!DataSourcetableRozKoszDodZd.HasRow(RowNumber))
			{
				return false;
			}
			System.Data.DataRowView row = DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
			tableRozKoszDodZd.ReadIdentity(row);
			tableRozKoszDodZd.ReadRok(row);
			tableRozKoszDodZd.ReadMiesiac(row);
			tableRozKoszDodZd.ReadKRST(row);
			tableRozKoszDodZd.ReadNrInw(row);
			tableRozKoszDodZd.ReadNrKol(row);
        }
        else
        {
            tableRozKoszDodZd.ResetIdentity();
            tableRozKoszDodZd.Rok.Rok = 0;
            tableRozKoszDodZd.Miesiac.Miesiac = 0;
            tableRozKoszDodZd.KRST.KRST = 0;
            tableRozKoszDodZd.NrInw.S_Indeks = "";
            tableRozKoszDodZd.NrKol.Numer = 0;
        }
        return true;		        
    }
	
    /// <summary>
    /// No key handling here; the result is always false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        return false;
    }

}
}
