/*
 * Finds one TableAMRozKosz record whose year, month, KRST, NrInw and NrKol equal those of the
 * parent's tableDefKontMPKLink0. It then corrects that record's AmBil, AmPod and AmNKUP by the
 * difference between the great-grandparent's v_ totals and the grandparent's v_SUMA_ sums. Run
 * pushes its ExecutionControl on FormStack, sets fields, filter and order in InitDatabase, then
 * loops on RowLoadData. DataInitialize binds the keys, calls ReinitSource and reads the record.
 * The guard in RowLoadData refuses every call after the first, so RowInitialize and Update run
 * once per Run.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusWycofywanie_PR_MILARO
{
public class Rozdz_1
{
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public Reszta_do_ostatniego_konta parent; 
    /// <summary>
    /// Set once by InitDatabase; DataInitialize rebinds its parameters and calls ReinitSource on
    /// every load.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource0tableAMRozKosz;

    /// <summary>
    /// Holds the single record being corrected; RowInitialize changes its three amounts in place
    /// before Update.
    /// </summary>
    public TableAMRozKosz tableAMRozKoszLink0 = new TableAMRozKosz();


    public Rozdz_1()
    {
        RegisterFields();
    }
    public Rozdz_1(Reszta_do_ostatniego_konta parentControl)
    {
        parent = parentControl;
        RegisterFields();
    }

    private void RegisterFields()
    {
        this.reflect = new FieldStack(this, false);
        tableAMRozKoszLink0.RegisterRok(reflect);
        tableAMRozKoszLink0.RegisterMiesiac(reflect);
        tableAMRozKoszLink0.RegisterKRST(reflect);
        tableAMRozKoszLink0.RegisterNrInw(reflect);
        tableAMRozKoszLink0.RegisterNrKol(reflect);
        tableAMRozKoszLink0.RegisterAmBil(reflect);
        tableAMRozKoszLink0.RegisterAmPod(reflect);
        tableAMRozKoszLink0.RegisterAmNKUP(reflect);				
    }

    private void ResetDirty()
    {
        tableAMRozKoszLink0.ResetDirty();
    }

    public static Rozdz_1 Provide(Reszta_do_ostatniego_konta parentControl)
    {
        return new Rozdz_1(parentControl);
    }    

    /// <summary>
    /// Subtracts the rounding remainder from this entry, as Rozdz took each share off it. Example:
    /// asset total 100.00, shares taken 100.01, so this entry gets 0.01 back. A positive remainder
    /// lowers the entry instead.
    /// </summary>
    private void RowInitialize()
    {
        // Example: entry AmBil 40.00, great-grandparent v_AmBil 120.00, grandparent v_SUMA_AmBil
        // 119.97; the difference 0.03 is subtracted, leaving 39.97.
        tableAMRozKoszLink0.AmBil.S_Kwota = tableAMRozKoszLink0.AmBil.S_Kwota - (parent.parent.parent.v_AmBil.S_Kwota - parent.parent.v_SUMA_AmBil.S_Kwota);
        tableAMRozKoszLink0.AmPod.S_Kwota = tableAMRozKoszLink0.AmPod.S_Kwota - (parent.parent.parent.v_AmPod.S_Kwota - parent.parent.v_SUMA_AmPod.S_Kwota);
        tableAMRozKoszLink0.AmNKUP.S_Kwota = tableAMRozKoszLink0.AmNKUP.S_Kwota - (parent.parent.parent.v_AmNKUP.S_Kwota - parent.parent.v_SUMA_AmNKUP.S_Kwota);
    }

    private void InitDatabase()
    {
        // No parameters are bound here; DataInitialize adds them just before each read.
        tableAMRozKoszLink0.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,AmBil,AmPod,AmNKUP,SyZak,SyStan");
        tableAMRozKoszLink0.CreateTable();
        // All five keys must match exactly, and only row 0 of the result, in the GetKey(1, true)
        // order set next, is read.
        tableAMRozKoszLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");		    	
        tableAMRozKoszLink0.SetOrder(tableAMRozKoszLink0.GetKey(1, true));	
        DataSource0tableAMRozKosz = tableAMRozKoszLink0.GetSource();		
    }

    public virtual void Run()
    {
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(this.executionControl);
        InitDatabase();

        // The body runs exactly once: the first RowLoadData call succeeds because DataInitialize
        // always returns true, and the guard refuses every later call.
        for (int i = 0; RowLoadData(i); i++)
        {
            RowInitialize();
            // Each of the three modes leads to the same Update; no branch inserts or deletes.
            if (executionControl.IsCreateMode)
            {
                tableAMRozKoszLink0.Update();
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMRozKoszLink0.Update();
            }
            if (executionControl.IsDeleteMode)
            {
                tableAMRozKoszLink0.Update();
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
        executionControl.DisableKeys = true;
        // With the constant true, any call made after CurrentDataRow has left -1 returns false:
        // call 0 loads and call 1 stops.
        if (executionControl.CurrentDataRow != -1 && ((true)))
        {
            executionControl.DisableKeys = false; return false;
        }
        bool StatusDataLoaded = DataInitialize(RowNumber);
        // Stored after the load, which is what makes the guard stop the next call.
        executionControl.CurrentDataRow = RowNumber;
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

    /// <summary>
    /// Whatever RowNumber is, the row read is row 0 of the freshly rebound query.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
        tableAMRozKoszLink0.ResetIdentity();
	
		if (DataSource0tableAMRozKosz != null)
		{
			// Keys come from the parent's tableDefKontMPKLink0; ReinitSource is called once all
			// ten parameters are in place.
			DataSource0tableAMRozKosz.AddQuery("RokMin", tableAMRozKoszLink0.PrepareRok(parent.tableDefKontMPKLink0.Rok.Rok));
			DataSource0tableAMRozKosz.AddQuery("RokMax", tableAMRozKoszLink0.PrepareRok(parent.tableDefKontMPKLink0.Rok.Rok));
			DataSource0tableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKoszLink0.PrepareMiesiac(parent.tableDefKontMPKLink0.Mies.Miesiac));
			DataSource0tableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKoszLink0.PrepareMiesiac(parent.tableDefKontMPKLink0.Mies.Miesiac));
			DataSource0tableAMRozKosz.AddQuery("KRSTMin", tableAMRozKoszLink0.PrepareKRST(parent.tableDefKontMPKLink0.KRST.KRST));
			DataSource0tableAMRozKosz.AddQuery("KRSTMax", tableAMRozKoszLink0.PrepareKRST(parent.tableDefKontMPKLink0.KRST.KRST));
			DataSource0tableAMRozKosz.AddQuery("NrInwMin", tableAMRozKoszLink0.PrepareNrInw(parent.tableDefKontMPKLink0.NrInw.S_Indeks));
			DataSource0tableAMRozKosz.AddQuery("NrInwMax", tableAMRozKoszLink0.PrepareNrInw(parent.tableDefKontMPKLink0.NrInw.S_Indeks));
			DataSource0tableAMRozKosz.AddQuery("NrKolMin", tableAMRozKoszLink0.PrepareNrKol(parent.tableDefKontMPKLink0.NrKol.Numer));
			DataSource0tableAMRozKosz.AddQuery("NrKolMax", tableAMRozKoszLink0.PrepareNrKol(parent.tableDefKontMPKLink0.NrKol.Numer));
			DataSource0tableAMRozKosz.ReinitSource();
		}
		
		// With no source, only the identity reset above happens, and the fields keep the values
		// they held before.
		if (DataSource0tableAMRozKosz != null)
		{
			if (DataSource0tableAMRozKosz.HasRow(0))
			{
				DataRowView row = DataSource0tableAMRozKosz.ReadRow(0);
				tableAMRozKoszLink0.ReadIdentity(row);
				tableAMRozKoszLink0.ReadRok(row);
				tableAMRozKoszLink0.ReadMiesiac(row);
				tableAMRozKoszLink0.ReadKRST(row);
				tableAMRozKoszLink0.ReadNrInw(row);
				tableAMRozKoszLink0.ReadNrKol(row);
				tableAMRozKoszLink0.ReadAmBil(row);
				tableAMRozKoszLink0.ReadAmPod(row);
				tableAMRozKoszLink0.ReadAmNKUP(row);
			}
			else
			{
				// No matching row: keys and amounts are zeroed, so RowInitialize then stores the
				// negated difference, for example 0 - 0.03 = -0.03, and Update still runs.
				tableAMRozKoszLink0.ResetIdentity();
				tableAMRozKoszLink0.Rok.Rok = 0;
				tableAMRozKoszLink0.Miesiac.Miesiac = 0;
				tableAMRozKoszLink0.KRST.KRST = 0;
				tableAMRozKoszLink0.NrInw.S_Indeks = "";
				tableAMRozKoszLink0.NrKol.Numer = 0;
				tableAMRozKoszLink0.AmBil.S_Kwota = 0m;
				tableAMRozKoszLink0.AmPod.S_Kwota = 0m;
				tableAMRozKoszLink0.AmNKUP.S_Kwota = 0m;
			}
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
