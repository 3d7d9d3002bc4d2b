/*
 * Corrects one TableRozKoszDodZd record, found by the year, month, KRST, NrInw and NrKol of the
 * parent's tableDefKontMPKLink0. The correction takes off the difference between the
 * great-grandparent's v_AmBil, v_AmPod and v_AmNKUP and the grandparent's _Dod sums. Run registers
 * its control on FormStack, sets fields, filter and order in InitDatabase, and then loops on
 * RowLoadData. DataInitialize binds the keys, calls ReinitSource and either reads row 0 or blanks
 * the record. The guard in RowLoadData refuses every call after the first, so RowInitialize and
 * one Update run once per Run, whatever the mode.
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
public class Rozdz_dod_1
{
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public Reszta_do_ostatniego_konta parent; 
    /// <summary>
    /// Created once in InitDatabase; its parameters are replaced and ReinitSource is called on each
    /// DataInitialize.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource0tableRozKoszDodZd;

    /// <summary>
    /// The record whose three amounts RowInitialize rewrites and Update stores.
    /// </summary>
    public TableRozKoszDodZd tableRozKoszDodZdLink0 = new TableRozKoszDodZd();


    public Rozdz_dod_1()
    {
        RegisterFields();
    }
    public Rozdz_dod_1(Reszta_do_ostatniego_konta parentControl)
    {
        parent = parentControl;
        RegisterFields();
    }

    private void RegisterFields()
    {
        this.reflect = new FieldStack(this, false);
        tableRozKoszDodZdLink0.RegisterRok(reflect);
        tableRozKoszDodZdLink0.RegisterMiesiac(reflect);
        tableRozKoszDodZdLink0.RegisterKRST(reflect);
        tableRozKoszDodZdLink0.RegisterNrInw(reflect);
        tableRozKoszDodZdLink0.RegisterNrKol(reflect);
        tableRozKoszDodZdLink0.RegisterAmBil(reflect);
        tableRozKoszDodZdLink0.RegisterAmPod(reflect);
        tableRozKoszDodZdLink0.RegisterAmNKUP(reflect);				
    }

    private void ResetDirty()
    {
        tableRozKoszDodZdLink0.ResetDirty();
    }

    public static Rozdz_dod_1 Provide(Reszta_do_ostatniego_konta parentControl)
    {
        return new Rozdz_dod_1(parentControl);
    }    

    /// <summary>
    /// Each amount is reduced by asset total minus the sum of the additional entries, as Rozdz_dod
    /// took each share off it. Example: total 50.00, additional sum 49.98, so 0.02 more comes off
    /// this entry.
    /// </summary>
    private void RowInitialize()
    {
        // Example: AmNKUP 12.50, v_AmNKUP 25.00 and v_SUMA_AmNKUP_Dod 25.01 give a difference of
        // -0.01, so the entry becomes 12.51.
        tableRozKoszDodZdLink0.AmBil.S_Kwota = tableRozKoszDodZdLink0.AmBil.S_Kwota - (parent.parent.parent.v_AmBil.S_Kwota - parent.parent.v_SUMA_AmBil_Dod.S_Kwota);
        tableRozKoszDodZdLink0.AmPod.S_Kwota = tableRozKoszDodZdLink0.AmPod.S_Kwota - (parent.parent.parent.v_AmPod.S_Kwota - parent.parent.v_SUMA_AmPod_Dod.S_Kwota);
        tableRozKoszDodZdLink0.AmNKUP.S_Kwota = tableRozKoszDodZdLink0.AmNKUP.S_Kwota - (parent.parent.parent.v_AmNKUP.S_Kwota - parent.parent.v_SUMA_AmNKUP_Dod.S_Kwota);

    }

    private void InitDatabase()
    {
        // Only fields, filter and order are set here; binding happens per load in DataInitialize.
        tableRozKoszDodZdLink0.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,AmBil,AmPod,AmNKUP,SyZak,SyStan");
        tableRozKoszDodZdLink0.CreateTable();
        // Every key is an exact match, with no bypass for NrInw.
        tableRozKoszDodZdLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");		    	
        tableRozKoszDodZdLink0.SetOrder(tableRozKoszDodZdLink0.GetKey(1, true));	
        DataSource0tableRozKoszDodZd = tableRozKoszDodZdLink0.GetSource();		
    }

    public virtual void Run()
    {
        // A fresh control for each Run; it stays on FormStack until after Terminate.
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(this.executionControl);
        InitDatabase();

        // Runs exactly once, because DataInitialize always returns true and the guard in
        // RowLoadData refuses every call after the first.
        for (int i = 0; RowLoadData(i); i++)
        {
            RowInitialize();
            // Create, update and delete mode each call Update, so the found or blanked record is
            // written, never inserted or removed.
            if (executionControl.IsCreateMode)
            {
                tableRozKoszDodZdLink0.Update();
            }
            if (executionControl.IsUpdateMode)
            {
                tableRozKoszDodZdLink0.Update();
            }
            if (executionControl.IsDeleteMode)
            {
                tableRozKoszDodZdLink0.Update();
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
        // The constant true means the only test is whether CurrentDataRow has left -1, which the
        // first call sets to 0.
        if (executionControl.CurrentDataRow != -1 && ((true)))
        {
            executionControl.DisableKeys = false; return false;
        }
        bool StatusDataLoaded = DataInitialize(RowNumber);
        // Recording the row here is what makes the next call stop.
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
    /// The row read is always row 0 of the rebound query, whatever RowNumber is.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
        tableRozKoszDodZdLink0.ResetIdentity();
	
		// All five keys come from the parent's tableDefKontMPKLink0, with Min and Max set equal,
		// before ReinitSource is called.
		if (DataSource0tableRozKoszDodZd != null)
		{
			DataSource0tableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZdLink0.PrepareRok(parent.tableDefKontMPKLink0.Rok.Rok));
			DataSource0tableRozKoszDodZd.AddQuery("RokMax", tableRozKoszDodZdLink0.PrepareRok(parent.tableDefKontMPKLink0.Rok.Rok));
			DataSource0tableRozKoszDodZd.AddQuery("MiesiacMin", tableRozKoszDodZdLink0.PrepareMiesiac(parent.tableDefKontMPKLink0.Mies.Miesiac));
			DataSource0tableRozKoszDodZd.AddQuery("MiesiacMax", tableRozKoszDodZdLink0.PrepareMiesiac(parent.tableDefKontMPKLink0.Mies.Miesiac));
			DataSource0tableRozKoszDodZd.AddQuery("KRSTMin", tableRozKoszDodZdLink0.PrepareKRST(parent.tableDefKontMPKLink0.KRST.KRST));
			DataSource0tableRozKoszDodZd.AddQuery("KRSTMax", tableRozKoszDodZdLink0.PrepareKRST(parent.tableDefKontMPKLink0.KRST.KRST));
			DataSource0tableRozKoszDodZd.AddQuery("NrInwMin", tableRozKoszDodZdLink0.PrepareNrInw(parent.tableDefKontMPKLink0.NrInw.S_Indeks));
			DataSource0tableRozKoszDodZd.AddQuery("NrInwMax", tableRozKoszDodZdLink0.PrepareNrInw(parent.tableDefKontMPKLink0.NrInw.S_Indeks));
			DataSource0tableRozKoszDodZd.AddQuery("NrKolMin", tableRozKoszDodZdLink0.PrepareNrKol(parent.tableDefKontMPKLink0.NrKol.Numer));
			DataSource0tableRozKoszDodZd.AddQuery("NrKolMax", tableRozKoszDodZdLink0.PrepareNrKol(parent.tableDefKontMPKLink0.NrKol.Numer));
			DataSource0tableRozKoszDodZd.ReinitSource();
		}
		
		// A null source skips both binding and reading, leaving the fields as they were apart from
		// the identity reset.
		if (DataSource0tableRozKoszDodZd != null)
		{
			if (DataSource0tableRozKoszDodZd.HasRow(0))
			{
				DataRowView row = DataSource0tableRozKoszDodZd.ReadRow(0);
				tableRozKoszDodZdLink0.ReadIdentity(row);
				tableRozKoszDodZdLink0.ReadRok(row);
				tableRozKoszDodZdLink0.ReadMiesiac(row);
				tableRozKoszDodZdLink0.ReadKRST(row);
				tableRozKoszDodZdLink0.ReadNrInw(row);
				tableRozKoszDodZdLink0.ReadNrKol(row);
				tableRozKoszDodZdLink0.ReadAmBil(row);
				tableRozKoszDodZdLink0.ReadAmPod(row);
				tableRozKoszDodZdLink0.ReadAmNKUP(row);
			}
			else
			{
				// No match: keys and amounts are zeroed, so RowInitialize leaves each amount as
				// minus its difference before Update.
				tableRozKoszDodZdLink0.ResetIdentity();
				tableRozKoszDodZdLink0.Rok.Rok = 0;
				tableRozKoszDodZdLink0.Miesiac.Miesiac = 0;
				tableRozKoszDodZdLink0.KRST.KRST = 0;
				tableRozKoszDodZdLink0.NrInw.S_Indeks = "";
				tableRozKoszDodZdLink0.NrKol.Numer = 0;
				tableRozKoszDodZdLink0.AmBil.S_Kwota = 0m;
				tableRozKoszDodZdLink0.AmPod.S_Kwota = 0m;
				tableRozKoszDodZdLink0.AmNKUP.S_Kwota = 0m;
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
