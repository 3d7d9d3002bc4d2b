/*
 * Walks the TableAMDokOper rows that match the parent's PAR_Rok year, PAR_M_c month and
 * tableAMNKaSTra KRST and have WskPrzerzutu true and PrzeTran false. For each row it copies the
 * Part fields into the parent's v_N_ variables, runs a fresh Przerz child and marks the row
 * PrzeTran true. Run pushes an ExecutionControl and calls InitDatabase to build and open the
 * filtered source. It then loops RowLoadData and RowInitialize, followed by Insert, Update or
 * Delete depending on the mode. Terminate, CloseForm and ProcessKeys forward to the last Przerz
 * created, if there is one.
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
  public class Szukaj_N_SyZak_SyStan_SyMod
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;

    [RT.Attribute.ParentProgram(false, true)]
    public Otwarcie_mies_ parent;

    public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();
    public KMPRuntime.Database.DataEngine DataSourcetableAMDokOper;

    /// <summary>
    /// Replaced by a new Przerz for every row in RowInitialize, so it refers only to the latest
    /// child; null until the first row is processed.
    /// </summary>
    public Przerz TaskPrzerz;
    
    public Szukaj_N_SyZak_SyStan_SyMod()
    {
      RegisterFields();
    }

    public Szukaj_N_SyZak_SyStan_SyMod(Otwarcie_mies_ parentControl)
    {
      this.parent = parentControl;

      RegisterFields();
    }

    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);

      tableAMDokOper.RegisterRok(reflect);
      tableAMDokOper.RegisterMies(reflect);
      tableAMDokOper.RegisterKRST(reflect);
      tableAMDokOper.RegisterNrInw(reflect);
      tableAMDokOper.RegisterWskPrzerzutu(reflect);
      tableAMDokOper.RegisterPrzeTran(reflect);
      tableAMDokOper.RegisterPartSyZak(reflect);
      tableAMDokOper.RegisterPartSyStan(reflect);
      tableAMDokOper.RegisterPartSyMod(reflect);
      tableAMDokOper.RegisterPartKRST(reflect);
      tableAMDokOper.RegisterPartDSP(reflect);
      tableAMDokOper.RegisterPartNrInw(reflect);
      tableAMDokOper.RegisterSyDok(reflect);
      tableAMDokOper.RegisterNR_dokumentu(reflect);
    }

    void ResetDirty()
    {
      tableAMDokOper.ResetDirty();
    }

    public static Szukaj_N_SyZak_SyStan_SyMod Provide(Otwarcie_mies_ parentControl)
    {
      return new Szukaj_N_SyZak_SyStan_SyMod(parentControl);
    }

    private void RowInitialize()
    {
      // Copied before the child task runs, so the parent's v_N_ variables already hold this row's
      // Part values while Przerz.Run executes.
      parent.v_N_SyZak.SY_zakladu_Z = (int)tableAMDokOper.PartSyZak;
      parent.v_N_SyStan.Konto_anal_ = (int)tableAMDokOper.PartSyStan;
      parent.v_N_SyMod.Konto_anal_ = (int)tableAMDokOper.PartSyMod;
      // KRST, DSP and NrInw are copied only when v_czytac_NrInw_MT is set and PartNrInw is not
      // blank after trimming. For example, a PartNrInw of three spaces trims to an empty string
      // and leaves the parent's previous values in place.
      if (parent.v_czytac_NrInw_MT && !Strings.StrEquals(Strings.STrim(tableAMDokOper.PartNrInw), ""))
      {
        parent.v_N_KRST = (int)tableAMDokOper.PartKRST;
        parent.v_N_DSP.DSP = tableAMDokOper.PartDSP;
        parent.v_N_NrInw.S_Indeks = tableAMDokOper.PartNrInw;
      }
      // The child looks up its row by parent.tableAMNKaSTra.NrInw, not by the v_N_NrInw value set
      // above.
      TaskPrzerz = Przerz.Provide(this);
      TaskPrzerz.Run();
      // Set after the child finishes; Run then stores it with Insert, Update or Delete, and a row
      // saved with PrzeTran true no longer matches the PrzeTran = false condition of the filter.
      tableAMDokOper.PrzeTran = true;
    }

    private void InitDatabase()
    {
      // Uses executionControl, so Run must create it before calling this method.
      executionControl.RestoreCurrentMode();
      tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,WskPrzerzutu,PrzeTran,PartSyZak,PartSyStan,PartSyMod,PartKRST,PartDSP,PartNrInw,SyDok,NR_dokumentu");
      tableAMDokOper.CreateTable();
      // When @NrInwMinOption is 1 the NrInw comparison is bypassed; the NrInw values below are
      // supplied with AddOption, while every other parameter uses AddQuery.
      tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (WskPrzerzutu = @WskPrzerzutuMin) AND (PrzeTran = @PrzeTranMin)");
      tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
      DataSourcetableAMDokOper = tableAMDokOper.GetSource();
      if (DataSourcetableAMDokOper != null)
      {
        DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.PAR_Rok.Rok));
        DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.PAR_Rok.Rok));
        DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.PAR_M_c.Miesiac));
        DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(parent.PAR_M_c.Miesiac));
        DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(parent.tableAMNKaSTra.KRST));
        DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(parent.tableAMNKaSTra.KRST));
        DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
        DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
        // Fixed values, not parent data: only rows with WskPrzerzutu true and PrzeTran false are
        // selected.
        DataSourcetableAMDokOper.AddQuery("WskPrzerzutuMin", tableAMDokOper.PrepareWskPrzerzutu(true));
        DataSourcetableAMDokOper.AddQuery("WskPrzerzutuMax", tableAMDokOper.PrepareWskPrzerzutu(true));
        DataSourcetableAMDokOper.AddQuery("PrzeTranMin", tableAMDokOper.PreparePrzeTran(false));
        DataSourcetableAMDokOper.AddQuery("PrzeTranMax", tableAMDokOper.PreparePrzeTran(false));
        DataSourcetableAMDokOper.InitSource();
      }
    }

    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // RowLoadData returns false once CurrentDataRow is no longer -1, and outside create mode
      // also when no row exists at RowNumber.
      for (int RN = 0; RowLoadData(RN); RN++)
      {
        RowInitialize();
        if (executionControl.IsCreateMode)
          tableAMDokOper.Insert();
        if (executionControl.IsUpdateMode)
          tableAMDokOper.Update();
        if (executionControl.IsDeleteMode)
          tableAMDokOper.Delete();
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
      if (TaskPrzerz != null)
        TaskPrzerz.Terminate();
    }

    public virtual void CloseForm()
    {
      if (TaskPrzerz != null)
        TaskPrzerz.CloseForm();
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
      // In create mode nothing is read; the fields are blanked and true is returned, so the loop
      // body runs and Insert is called.
      if (!executionControl.IsCreateMode)
      {
        tableAMDokOper.ResetIdentity();
        // Returns false when the source was not built or RowNumber is past the last row, e.g.
        // RowNumber 3 with rows 0 to 2, which ends the loop in Run.
        if (DataSourcetableAMDokOper == null)
          return false;
        if (!DataSourcetableAMDokOper.HasRow(RowNumber))
          return false;
        DataRowView rowView = DataSourcetableAMDokOper.ReadRow(RowNumber);
        tableAMDokOper.ReadIdentity(rowView);
        tableAMDokOper.ReadRok(rowView);
        tableAMDokOper.ReadMies(rowView);
        tableAMDokOper.ReadKRST(rowView);
        tableAMDokOper.ReadNrInw(rowView);
        tableAMDokOper.ReadWskPrzerzutu(rowView);
        tableAMDokOper.ReadPrzeTran(rowView);
        tableAMDokOper.ReadPartSyZak(rowView);
        tableAMDokOper.ReadPartSyStan(rowView);
        tableAMDokOper.ReadPartSyMod(rowView);
        tableAMDokOper.ReadPartKRST(rowView);
        tableAMDokOper.ReadPartDSP(rowView);
        tableAMDokOper.ReadPartNrInw(rowView);
        tableAMDokOper.ReadSyDok(rowView);
        tableAMDokOper.ReadNR_dokumentu(rowView);
      }
      else
      {
        tableAMDokOper.ResetIdentity();
        tableAMDokOper.Rok = 0;
        tableAMDokOper.Mies = 0;
        tableAMDokOper.KRST = 0;
        tableAMDokOper.NrInw = "";
        tableAMDokOper.WskPrzerzutu = false;
        tableAMDokOper.PrzeTran = false;
        tableAMDokOper.PartSyZak = 0;
        tableAMDokOper.PartSyStan = 0;
        tableAMDokOper.PartSyMod = 0;
        tableAMDokOper.PartKRST = 0;
        tableAMDokOper.PartDSP = "";
        tableAMDokOper.PartNrInw = "";
        tableAMDokOper.SyDok = "";
        tableAMDokOper.NR_dokumentu = 0;
      }
      return true;
    }

    
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      {if (TaskPrzerz != null)TaskPrzerz.ProcessKeys(sendKeyBack); }

      return false;
    }
  }
}
