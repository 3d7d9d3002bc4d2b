/*
 * Writes a single error entry into the Raport table for the current user, with error number 70 and
 * a fixed description. Run binds the table's fields, filter and order in InitDatabase, then loops
 * through RowLoadData; the CurrentDataRow check there lets at most one pass through. Each pass,
 * DataInitialize re-queries by operator and a key string built from the parent's current records.
 * It then sets the fields, RowInitialize fills in the message, and Write runs in whichever mode is
 * active.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Auth;

namespace ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO
{
  // Program Link_Create_Raport
  public class Link_Create_Raport
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public PlusPrzekazywanie_ZM_ODP_MILARO parent;
	
	/// <summary>
	/// Bound in InitDatabase but given query parameters only in DataInitialize, where the operator
	/// and key are known; a null source skips the query, and the fields are still set.
	/// </summary>
	private DataEngine DataSource0tableRaport;
    public RalsaDex.TableRaport tableRaportLink0 = new RalsaDex.TableRaport();
	
	  // Constructor
    public Link_Create_Raport() 
    {
      RegisterFields();
    }

    // Constructor
    public Link_Create_Raport(PlusPrzekazywanie_ZM_ODP_MILARO parentControl) 
    {
      parent = parentControl;
      RegisterFields();
    }

    private void RegisterFields()
    {
      reflect = new FieldStack(this);

      this.tableRaportLink0.RegisterOperator(reflect);
      this.tableRaportLink0.RegisterKlucz(reflect);
      this.tableRaportLink0.RegisterSOpis(reflect);
      this.tableRaportLink0.RegisterNrBledu(reflect);
    }

    private void ResetDirty()
    {
      this.tableRaportLink0.ResetDirty();
    }

    public static Link_Create_Raport Provide(PlusPrzekazywanie_ZM_ODP_MILARO parentControl) 
    {  
      return new Link_Create_Raport(parentControl); 
    }

    private void RowInitialize()
    {
      // Sets the description and error number after DataInitialize has cleared them, so the
      // written entry always carries these values.
      tableRaportLink0.SOpis.S_Opis = "Zła kolejność przekazywania";
      tableRaportLink0.NrBledu = 70;
    }
	private void InitDatabase()
    {
      tableRaportLink0.SetFields("Operator,Klucz,SOpis,NrBledu");
      tableRaportLink0.CreateTable();
      tableRaportLink0.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
      tableRaportLink0.SetOrder(tableRaportLink0.GetKey(1, true));
      DataSource0tableRaport = tableRaportLink0.GetSource();
    }
    // Overriden Roundup methods
    public virtual void Run()
    {
      this.executionControl = new ExecutionControl('M', true, true, true, true);
      // Push execution controler on stack to comunicate with session
      FormStack.Stack.Add(this.executionControl);
	  
	  InitDatabase();
  
      for (int rowCounter = 0; RowLoadData(rowCounter); rowCounter++)
      {
        RowInitialize();
        // Write is called in every mode, so the entry is stored whether the control is in create,
        // update, select or delete mode.
        if (this.executionControl.IsCreateMode) { this.tableRaportLink0.Write(); }
        if (this.executionControl.IsUpdateMode) { this.tableRaportLink0.Write(); }
        if (this.executionControl.IsSelectMode) { this.tableRaportLink0.Write(); }
        if (this.executionControl.IsDeleteMode) { this.tableRaportLink0.Write(); }
        this.executionControl.ApplicationEvents();
      }
      Terminate();
      // Pop execution controler from stack
      FormStack.Stack.Remove(this.executionControl);
    }

    // Overriden Close methods
    public virtual void Terminate()
    {
    }
    public virtual void CloseForm()
    {
    }

    // Overriden Live Server And SQL  methods
    public virtual bool RowLoadData(int RowNumber)
    {
      this.executionControl.DisableKeys = true;
      bool result;
      bool autoBreakClose = true;
      // Passes only while CurrentDataRow is -1; after the first load it holds the row number, so
      // the next call returns false and at most one entry is written per run.
      if (this.executionControl.CurrentDataRow != -1 && autoBreakClose)
      {
        this.executionControl.DisableKeys = false;
        return false;
      }

      result = DataInitialize(RowNumber);

      this.executionControl.CurrentDataRow = RowNumber;
      if (result)
      {
        this.ResetDirty();
        this.executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        this.ResetDirty();  // Also on EOF condition
        this.executionControl.DisableKeys = false;
        return false;
      }
    }

	private bool DataInitialize(int RowNumber)
    {
      tableRaportLink0.ResetIdentity();
      if(DataSource0tableRaport != null)
      {
        // The operator name is upper-cased both here and where Operator is assigned below, so the
        // filter and the written record use the same value.
        DataSource0tableRaport.AddQuery("OperatorMin", tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
        DataSource0tableRaport.AddQuery("OperatorMax", tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
        // The key joins parent values in a fixed order: Rok, Mies, GrNum, NR_dokumentu, SyDok,
        // KRST and NrInw, each number formatted with its own pattern. The same expression is
        // repeated for KluczMax and for Klucz.Komentarz, so a change to one must be made in all
        // three.
        DataSource0tableRaport.AddQuery("KluczMin", tableRaportLink0.PrepareKlucz(Language.Str(parent.tableAMDokOperLink15.Rok, "#4") + Language.Str(parent.tableAMDokOperLink15.Mies, "#2") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6") + parent.tableAMDokOperLink15.SyDok + Language.Str(parent.tableAMDokOperLink15.KRST, "#3Z0") + parent.tableAMDokOperLink15.NrInw));
        DataSource0tableRaport.AddQuery("KluczMax", tableRaportLink0.PrepareKlucz(Language.Str(parent.tableAMDokOperLink15.Rok, "#4") + Language.Str(parent.tableAMDokOperLink15.Mies, "#2") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6") + parent.tableAMDokOperLink15.SyDok + Language.Str(parent.tableAMDokOperLink15.KRST, "#3Z0") + parent.tableAMDokOperLink15.NrInw));
        // The source is re-initialised after the new parameter values are added, so the lookup
        // reflects the current parent record.
        DataSource0tableRaport.ReinitSource();
      }
      tableRaportLink0.Operator.Operator = Users.User(0).ToUpper();
      // Fields are assigned whether or not the lookup found a stored entry, so the entry is built
      // from these values rather than from a stored row.
      tableRaportLink0.Klucz.Komentarz = Language.Str(parent.tableAMDokOperLink15.Rok, "#4") + Language.Str(parent.tableAMDokOperLink15.Mies, "#2") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6") + parent.tableAMDokOperLink15.SyDok + Language.Str(parent.tableAMDokOperLink15.KRST, "#3Z0") + parent.tableAMDokOperLink15.NrInw;
      tableRaportLink0.SOpis.S_Opis = "";
      tableRaportLink0.NrBledu = 0;
      // Always reports a row; stopping the loop is left to the CurrentDataRow check in
      // RowLoadData.
      return true;
    }

    // Overriden event handler methods
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        bool processed = false;
        return processed;
    }

  }
  // End of Program Link_Create_Raport
}
