/*
 * Goes through the DefZdarzMPK rows that belong to the current DEL_DefKont row and writes each one
 * according to the current mode. InitDatabase builds the filter once per Run. Year and month come
 * from parent.parent.v_data, KRST and NrInw from four levels up, and NrKol from the parent's
 * current tableDefKontMPK row. NrInw is passed as an option, so its test can be skipped. Run
 * registers its control on FormStack, loads rows with RowLoadData until none is left, and inserts,
 * updates or deletes each one. In create mode the fields are cleared instead of read.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using System.Collections.Generic;
using StLang = KMPRuntime.Lang.Language;
using View = KMPRuntime.Database.DataEngine;
using RalsaDex;
using System.Windows.Forms;
using ZenteNor;
namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
  public class DEL_DefZdarz
  {
    // IO METHODS
    // None

    // Control state.
    public ExecutionControl executionControl;

    // TABLES and VIEWS.
    public RalsaDex.TableDefZdarzMPK tableDefZdarzMPK = new RalsaDex.TableDefZdarzMPK();

    /// <summary>
    /// Built in InitDatabase. When it is null, DataInitialize returns false outside create mode, so
    /// the loop stops at once.
    /// </summary>
    public View DataSourcetableDefZdarzMPK;

    // FIELD STACK.
    public FieldStack reflect;

    // FIELD - ===========
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public DEL_DefKont parent;

    public DEL_DefZdarz() : base() {
      RegisterFields();
      
    }

    /// <summary>
    /// The parent chain must be set before Run, because InitDatabase reads up to four levels of
    /// parent.
    /// </summary>
    public DEL_DefZdarz(DEL_DefKont parentControl) : base() {
      parent = parentControl; 
      RegisterFields();
      
    }

    /// <summary>
    /// Registers nine fields: the five keys shared with DEL_DefKont's linked table, plus the
    /// GrZSKUP, SyZdarzSKUP, GrZNKUP and SyZdarzNKUP fields that only this task reads.
    /// </summary>
    private void RegisterFields() {
      reflect = new FieldStack(this, false);
      tableDefZdarzMPK.RegisterRok(reflect);
      tableDefZdarzMPK.RegisterMies(reflect);
      tableDefZdarzMPK.RegisterKRST(reflect);
      tableDefZdarzMPK.RegisterNrInw(reflect);
      tableDefZdarzMPK.RegisterNrKol(reflect);
      tableDefZdarzMPK.RegisterGrZSKUP(reflect);
      tableDefZdarzMPK.RegisterSyZdarzSKUP(reflect);
      tableDefZdarzMPK.RegisterGrZNKUP(reflect);
      tableDefZdarzMPK.RegisterSyZdarzNKUP(reflect);
    }

    private void ResetDirty() {
      tableDefZdarzMPK.ResetDirty();
    }

    /// <summary>
    /// DEL_DefKont.RowInitialize calls this and then Run for each of its rows where v_jest is true.
    /// </summary>
    public static DEL_DefZdarz Provide(DEL_DefKont parentControl) {
      DEL_DefZdarz result = new DEL_DefZdarz(parentControl);
      return result;
    }

    /// <summary>
    /// The parameters are taken once per Run. NrKolMin and NrKolMax come from the parent's row that
    /// is loaded at the time of the call, so later changes to that row do not alter this task's
    /// filter.
    /// </summary>
    private void InitDatabase() {
      executionControl.RestoreCurrentMode();
      tableDefZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
      tableDefZdarzMPK.CreateTable();
      // Unlike DEL_DefKont's linked lookup, NrInw can be skipped here through @NrInwMinOption,
      // while NrKol must always match.
      tableDefZdarzMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (NrKol = @NrKolMin)");
      tableDefZdarzMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefZdarzMPK.GetKey(1, true));
      DataSourcetableDefZdarzMPK = tableDefZdarzMPK.GetSource();
      if (DataSourcetableDefZdarzMPK != null) {
        DataSourcetableDefZdarzMPK.AddQuery("RokMin",tableDefZdarzMPK.PrepareRok(parent.parent.v_data.Data.Year));
        DataSourcetableDefZdarzMPK.AddQuery("RokMax",tableDefZdarzMPK.PrepareRok(parent.parent.v_data.Data.Year));
        DataSourcetableDefZdarzMPK.AddQuery("MiesMin",tableDefZdarzMPK.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
        DataSourcetableDefZdarzMPK.AddQuery("MiesMax",tableDefZdarzMPK.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
        DataSourcetableDefZdarzMPK.AddQuery("KRSTMin",tableDefZdarzMPK.PrepareKRST(parent.parent.parent.parent.tableINFODOKLink111.KRST));
        DataSourcetableDefZdarzMPK.AddQuery("KRSTMax",tableDefZdarzMPK.PrepareKRST(parent.parent.parent.parent.tableINFODOKLink111.KRST));
        DataSourcetableDefZdarzMPK.AddOption("NrInwMin",tableDefZdarzMPK.PrepareNrInw(parent.parent.parent.parent.tableINFODOKLink111.NrInw));
        DataSourcetableDefZdarzMPK.AddOption("NrInwMax",tableDefZdarzMPK.PrepareNrInw(parent.parent.parent.parent.tableINFODOKLink111.NrInw));
        DataSourcetableDefZdarzMPK.AddQuery("NrKolMin",tableDefZdarzMPK.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
        DataSourcetableDefZdarzMPK.AddQuery("NrKolMax",tableDefZdarzMPK.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
        DataSourcetableDefZdarzMPK.InitSource();
      }
    }

    /// <summary>
    /// A new control for each Run. It is removed from FormStack after Terminate.
    /// </summary>
    public virtual void Run() {
      executionControl = new ExecutionControl('D', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
        
        // CREATE.
        if (executionControl.IsCreateMode) {
          // Create mode inserts the cleared record that DataInitialize prepared.
          tableDefZdarzMPK.Insert();
        }

        // UPDATE.
        if (executionControl.IsUpdateMode) {
          tableDefZdarzMPK.Update();
        }

        // DELETE.
        if (executionControl.IsDeleteMode) {
          tableDefZdarzMPK.Delete();
        }
        // Called once per row after the write.
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Empty. DEL_DefKont calls it from its own Terminate.
    /// </summary>
    public virtual void Terminate() {
    }

    public virtual void CloseForm() {
    }

    /// <summary>
    /// formExit is always false, so the CurrentDataRow check never returns early and the result
    /// equals what DataInitialize returned. Dirty state is reset on both paths.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      bool dataAvailable;
      bool formExit = false;
      if (executionControl.CurrentDataRow != -1) {
        if (formExit) {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      dataAvailable = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (dataAvailable) {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      } else {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }

    /// <summary>
    /// Outside create mode it reads row RowNumber, including the four extra fields. In create mode
    /// it clears all nine fields, returns true for every RowNumber and never reads the view.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      if (!executionControl.IsCreateMode) {
        tableDefZdarzMPK.ResetIdentity();
        if (DataSourcetableDefZdarzMPK == null) { return false; }
        if (!DataSourcetableDefZdarzMPK.HasRow(RowNumber)) { return false; }
        var RowHolder = DataSourcetableDefZdarzMPK.ReadRow(RowNumber);
        tableDefZdarzMPK.ReadIdentity(RowHolder);
        tableDefZdarzMPK.ReadRok(RowHolder);
        tableDefZdarzMPK.ReadMies(RowHolder);
        tableDefZdarzMPK.ReadKRST(RowHolder);
        tableDefZdarzMPK.ReadNrInw(RowHolder);
        tableDefZdarzMPK.ReadNrKol(RowHolder);
        tableDefZdarzMPK.ReadGrZSKUP(RowHolder);
        tableDefZdarzMPK.ReadSyZdarzSKUP(RowHolder);
        tableDefZdarzMPK.ReadGrZNKUP(RowHolder);
        tableDefZdarzMPK.ReadSyZdarzNKUP(RowHolder);
      } else {
        tableDefZdarzMPK.ResetIdentity();
        tableDefZdarzMPK.Rok.Rok = 0;
        tableDefZdarzMPK.Mies.Miesiac = 0;
        tableDefZdarzMPK.KRST.KRST = 0;
        tableDefZdarzMPK.NrInw.S_Indeks = "";
        tableDefZdarzMPK.NrKol.Numer = 0;
        tableDefZdarzMPK.GrZSKUP.Symb_GRZ = "";
        tableDefZdarzMPK.SyZdarzSKUP.SYMB_Zdarzenia = "";
        tableDefZdarzMPK.GrZNKUP.Symb_GRZ = "";
        tableDefZdarzMPK.SyZdarzNKUP.SYMB_Zdarzenia = "";
      }
      return true;
    }

    /// <summary>
    /// No children to forward to; it always returns false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
    }

  } // Program.
} // Name space.
