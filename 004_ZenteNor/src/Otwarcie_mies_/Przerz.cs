/*
 * Marks a TableDokPrzerz row as processed. It finds the row whose Rok, Mc and NrInw equal the
 * grandparent program's PAR_Rok.Rok, PAR_M_c.Miesiac and tableAMNKaSTra.NrInw, sets PrzeTran to
 * true, and writes it with Update in create, update or delete mode. Run pushes an ExecutionControl
 * onto FormStack and builds the filtered source in InitDatabase. It then loops on RowLoadData,
 * which loads the row through DataInitialize, after which RowInitialize sets the flag. The query
 * values are reached through parent, so instances come from Provide with a
 * Szukaj_N_SyZak_SyStan_SyMod whose own parent is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;
using RT = KMPRuntime;

namespace ZenteNor.Otwarcie_mies_
{
  public class Przerz
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;

    [RT.Attribute.ParentProgram(false, true)]
    public Szukaj_N_SyZak_SyStan_SyMod parent;

    /// <summary>
    /// Built by InitDatabase; while it is null, DataInitialize neither queries nor reads and leaves
    /// the fields unchanged.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource0tableDokPrzerz;
    public RalsaDex.TableDokPrzerz tableDokPrzerzLink0 = new RalsaDex.TableDokPrzerz();



    public Przerz()
    {
      RegisterFields();
    }

    public Przerz(Szukaj_N_SyZak_SyStan_SyMod parentControl)
    {
      this.parent = parentControl;

      RegisterFields();
    }

    private void RegisterFields()
    {
      // The FieldStack must exist before the five fields register on it.
      reflect = new FieldStack(this, false);

      tableDokPrzerzLink0.RegisterRok(reflect);
      tableDokPrzerzLink0.RegisterMc(reflect);
      tableDokPrzerzLink0.RegisterNrInw(reflect);
      tableDokPrzerzLink0.RegisterNrKol(reflect);
      tableDokPrzerzLink0.RegisterPrzeTran(reflect);
    }

    void ResetDirty()
    {
      tableDokPrzerzLink0.ResetDirty();
    }

    public static Przerz Provide(Szukaj_N_SyZak_SyStan_SyMod parentControl)
    {
      return new Przerz(parentControl);
    }

    private void RowInitialize()
    {
      tableDokPrzerzLink0.PrzeTran = true;
    }

    private void InitDatabase()
    {
      tableDokPrzerzLink0.SetFields("Rok,Mc,NrInw,NrKol,PrzeTran");
      tableDokPrzerzLink0.CreateTable();
      tableDokPrzerzLink0.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
      tableDokPrzerzLink0.SetOrder(tableDokPrzerzLink0.GetKey(1, false));
      DataSource0tableDokPrzerz = tableDokPrzerzLink0.GetSource();
    }

    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // RowLoadData goes on only while CurrentDataRow is -1 on entry, and it then sets
      // CurrentDataRow to the row number. DataInitialize always returns true, so the body runs
      // once, for row 0, unless CurrentDataRow is reset between passes.
      for (int RN = 0; RowLoadData(RN); RN++)
      {
        RowInitialize();
        // All three modes call Update, so each mode flag that is set writes the row again.
        if (executionControl.IsCreateMode)
          tableDokPrzerzLink0.Update();
        if (executionControl.IsUpdateMode)
          tableDokPrzerzLink0.Update();
        if (executionControl.IsDeleteMode)
          tableDokPrzerzLink0.Update();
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
      bool exists;
      if (executionControl.CurrentDataRow != -1)
      {
        executionControl.DisableKeys = false;
        return false;
      }
      exists = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (exists)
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
      tableDokPrzerzLink0.ResetIdentity();
      if (DataSource0tableDokPrzerz != null)
      {
        // Values come from parent.parent, so this needs a parent whose own parent is set;
        // ReinitSource rebuilds the query on every call with their current values.
        DataSource0tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink0.PrepareRok(parent.parent.PAR_Rok.Rok));
        DataSource0tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink0.PrepareRok(parent.parent.PAR_Rok.Rok));
        DataSource0tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink0.PrepareMc(parent.parent.PAR_M_c.Miesiac));
        DataSource0tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink0.PrepareMc(parent.parent.PAR_M_c.Miesiac));
        DataSource0tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink0.PrepareNrInw(parent.parent.tableAMNKaSTra.NrInw));
        DataSource0tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink0.PrepareNrInw(parent.parent.tableAMNKaSTra.NrInw));
        DataSource0tableDokPrzerz.ReinitSource();
      }
      if (DataSource0tableDokPrzerz != null)
      {
        // Only row 0 is read, whatever RowNumber is; any further matching rows are ignored.
        if (DataSource0tableDokPrzerz.HasRow(0))
        {
          DataRowView rowView = DataSource0tableDokPrzerz.ReadRow(0);
          tableDokPrzerzLink0.ReadIdentity(rowView);
          tableDokPrzerzLink0.ReadRok(rowView);
          tableDokPrzerzLink0.ReadMc(rowView);
          tableDokPrzerzLink0.ReadNrInw(rowView);
          tableDokPrzerzLink0.ReadNrKol(rowView);
          tableDokPrzerzLink0.ReadPrzeTran(rowView);
        }
        else
        {
          // With no match the fields are cleared and true is still returned, so Run goes on to set
          // PrzeTran and call Update.
          tableDokPrzerzLink0.ResetIdentity();
          tableDokPrzerzLink0.Rok.Rok = 0;
          tableDokPrzerzLink0.Mc.Miesiac = 0;
          tableDokPrzerzLink0.NrInw.S_Indeks = "";
          tableDokPrzerzLink0.NrKol.Nr_kolejny = 0;
          tableDokPrzerzLink0.PrzeTran = false;
        }
      }
      return true;
    }

    
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }
}
