/*
 * Finds or prepares one PK_Odpis record, fills its account columns and writes it. The record is
 * keyed by the month in the parent's v_data_akt and by the Przedmiot, StrKonta and DodKlucz of the
 * record on the object two levels above the parent. Run calls InitDatabase to set the field list,
 * filter and order. The row loop then calls RowLoadData, whose DataInitialize binds the query
 * parameters and either reads the matching row or builds a blank record. RowInitialize sets the
 * accounts from F5's v_Konto_SKUP and v_Konto_NKUP, and Write is issued for each active mode.
 * RowInitialize also copies those accounts to the object two levels above F5, which is where F9
 * reads them from.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor
{
  namespace Def_PK_odpisow
  {
    public class Link_Write
    {
      public ExecutionControl     executionControl;
      public FieldStack reflect;
      //-- komponenty ----------------------------------------------------------
      private
        DataEngine DataSource0tablePK_Odpis;
      [ParentProgram(false,true)]
      public Zapis_petla_dat parent=null;
      /// <summary>
      /// The single record buffer that is read, defaulted, given accounts and written on each row.
      /// </summary>
      public TablePK_Odpis tablePK_OdpisLink0=
          new TablePK_Odpis();
    //----------------------- konstruktory ----------------------------------
    //----------------------- konstruktor -----------------------------------
    public
      Link_Write()
      {
        RegisterFields();
      }
      //----------------------- konstruktor -----------------------------------
      public
        Link_Write(Zapis_petla_dat parentControl)
        {
          parent=parentControl;

          RegisterFields();
        }
      //----------------------- registerFields --------------------------------
      private void RegisterFields()
      {
        reflect=new FieldStack(this,false);
        // The fourteen fields registered here are the same ones named in SetFields and read in
        // DataInitialize. Keep the three lists in step when a column is added.
        tablePK_OdpisLink0.RegisterRok(reflect);
        tablePK_OdpisLink0.RegisterMies(reflect);
        tablePK_OdpisLink0.RegisterPrzedmiot(reflect);
        tablePK_OdpisLink0.RegisterStrKonta(reflect);
        tablePK_OdpisLink0.RegisterDodKlucz(reflect);
        tablePK_OdpisLink0.RegisterAmBilMa(reflect);
        tablePK_OdpisLink0.RegisterAmPodWn(reflect);
        tablePK_OdpisLink0.RegisterAmNKUPWn(reflect);
        tablePK_OdpisLink0.RegisterGrZdAmBilMa(reflect);
        tablePK_OdpisLink0.RegisterSyZdAmBilMa(reflect);
        tablePK_OdpisLink0.RegisterGrZdAmPodWn(reflect);
        tablePK_OdpisLink0.RegisterSyZdAmPodWn(reflect);
        tablePK_OdpisLink0.RegisterGrZdAmNKUPWn(reflect);
        tablePK_OdpisLink0.RegisterSyZdAmNKUPWn(reflect);
      }
    //----------------------- resetDirty ------------------------------------
    private void ResetDirty()
    {
      // Called after each load in RowLoadData, so values just read or defaulted start out marked
      // as unchanged.
      tablePK_OdpisLink0.ResetDirty();
    }
    //----------------------- provide ---------------------------------------
    public
      static Link_Write Provide(Zapis_petla_dat parentControl)
      {
        return (new Link_Write(parentControl));
      }
    //----------------------- rowInitialize ---------------------------------
    private void RowInitialize()
    {
      //---------------------------------------------------------------------
      if (Strings.StrEquals(parent.parent.parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa,"M"))
      {
        //*** Konto
        tablePK_OdpisLink0.AmBilMa=parent.parent.v_Konto_SKUP;
      }
      //---
      if (Strings.StrEquals(parent.parent.parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W"))
      {
        //*** Konto
        tablePK_OdpisLink0.AmPodWn=parent.parent.v_Konto_SKUP;
        //*** Konto NKUP
        tablePK_OdpisLink0.AmNKUPWn=parent.parent.v_Konto_NKUP;
      }
      //---------------------------------------------------------------------
      //*** Ostatnia operacja
      parent.parent.parent.parent.v_uspr_SKUP=parent.parent.v_Konto_SKUP;
      //*** Ostatnia operacja
      parent.parent.parent.parent.v_uspr_NKUP=parent.parent.v_Konto_NKUP;
    }
    //----------------------- initDatabase ----------------------------------
    private void InitDatabase()
    {
      // The column order in this list matches the Register and Read calls.
      tablePK_OdpisLink0.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,AmBilMa,AmPodWn,AmNKUPWn,GrZdAmBilMa,SyZdAmBilMa,GrZdAmPodWn,SyZdAmPodWn,GrZdAmNKUPWn,SyZdAmNKUPWn");
      tablePK_OdpisLink0.CreateTable();
      // Matches on all five key columns using only the Min parameters, so only records with
      // exactly the current key values are returned.
      tablePK_OdpisLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin) AND (DodKlucz = @DodKluczMin)");
      tablePK_OdpisLink0.SetOrder(tablePK_OdpisLink0.GetKey(1,true));
      // Fetched after the fields, filter and order are set, so the source uses them.
      // DataInitialize then only changes the parameters and reinitialises it.
      DataSource0tablePK_Odpis=tablePK_OdpisLink0.GetSource();
    }
    //----------------------- run -------------------------------------------
    public virtual void Run()
    {
      executionControl=new ExecutionControl('M',true,true,true,true);
      FormStack.Stack.Add(executionControl);

      // Must run before the loop, otherwise DataSource0tablePK_Odpis is null and DataInitialize
      // skips both the lookup and the defaults.
      InitDatabase();
      for(int loopCounter=0;RowLoadData(loopCounter);loopCounter++)
      {
        RowInitialize();

        //*** Zapis w trybie ADD lub MODIFY lub SELECT lub REMOVE
        if (executionControl.IsCreateMode)
        {
          tablePK_OdpisLink0.Write();
        }
        //*** Zapis w trybie UPDATE lub MODIFY lub SELECT lub REMOVE
        if (executionControl.IsUpdateMode)
        {
          tablePK_OdpisLink0.Write();
        }
        //*** Zapis w trybie SELECT lub REMOVE
        if (executionControl.IsSelectMode)
        {
          tablePK_OdpisLink0.Write();
        }
        //*** Zapis w trybie REMOVE
        if (executionControl.IsDeleteMode)
        {
          tablePK_OdpisLink0.Write();
        }

        executionControl.ApplicationEvents();
      }
      Terminate();

      FormStack.Stack.Remove(executionControl);
    }
    //----------------------- terminate -------------------------------------
    public virtual void Terminate()
    {
    }
    //----------------------- closeForm -------------------------------------
    public virtual void CloseForm()
    {
    }
    //----------------------- rowLoadData -----------------------------------
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys=true;
      bool result=false;

      bool terminateLoop=
           true
      ;

      // terminateLoop is fixed true, so the loop stops on any call after a row number has been
      // recorded. With CurrentDataRow starting at -1, one row is processed per Run.
      if (executionControl.CurrentDataRow!=-1)
      {
        if (terminateLoop==true) {executionControl.DisableKeys=false;return(false);}
      }

      result=DataInitialize(RowNumber);
      // Recorded after DataInitialize, so the next call's CurrentDataRow check ends the loop.
      executionControl.CurrentDataRow=RowNumber;

      if (result)
      {
        // Dirty flags are cleared in both branches, so the freshly loaded or defaulted values
        // never count as changes.
        ResetDirty();
        executionControl.DisableKeys=false;
        return(true);
      }
      else
      {
        ResetDirty();
        executionControl.DisableKeys=false;
        return(false);
      }
    }
    //----------------------- dataInitialize --------------------------------
    private bool DataInitialize(int RowNumber)
    {
      //*** Tabela
      tablePK_OdpisLink0.ResetIdentity();
      //---
      if (DataSource0tablePK_Odpis!=null)
      {
        DataSource0tablePK_Odpis.AddQuery("RokMin",tablePK_OdpisLink0.PrepareRok(parent.v_data_akt.Data.Year));
        DataSource0tablePK_Odpis.AddQuery("RokMax",tablePK_OdpisLink0.PrepareRok(parent.v_data_akt.Data.Year));
        DataSource0tablePK_Odpis.AddQuery("MiesMin",tablePK_OdpisLink0.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
        DataSource0tablePK_Odpis.AddQuery("MiesMax",tablePK_OdpisLink0.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
        DataSource0tablePK_Odpis.AddQuery("PrzedmiotMin",tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.tablePK_Odpis.Przedmiot));
        DataSource0tablePK_Odpis.AddQuery("PrzedmiotMax",tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.tablePK_Odpis.Przedmiot));
        DataSource0tablePK_Odpis.AddQuery("StrKontaMin",tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa));
        DataSource0tablePK_Odpis.AddQuery("StrKontaMax",tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa));
        DataSource0tablePK_Odpis.AddQuery("DodKluczMin",tablePK_OdpisLink0.PrepareDodKlucz(parent.parent.parent.tablePK_Odpis.DodKlucz));
        DataSource0tablePK_Odpis.AddQuery("DodKluczMax",tablePK_OdpisLink0.PrepareDodKlucz(parent.parent.parent.tablePK_Odpis.DodKlucz));
        DataSource0tablePK_Odpis.ReinitSource();
      }
      //---
      DataRowView ds0tablePK_Odpis;
      if (DataSource0tablePK_Odpis!=null)
      {
        // Only row 0 of the result is used. When it exists, its identity and all fourteen fields
        // are loaded into the buffer.
        if (DataSource0tablePK_Odpis.HasRow(0))
        {
          ds0tablePK_Odpis=DataSource0tablePK_Odpis.ReadRow(0);
          tablePK_OdpisLink0.ReadIdentity(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadRok(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadMies(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadPrzedmiot(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadStrKonta(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadDodKlucz(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadAmBilMa(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadAmPodWn(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadAmNKUPWn(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadGrZdAmBilMa(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadSyZdAmBilMa(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadGrZdAmPodWn(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadSyZdAmPodWn(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadGrZdAmNKUPWn(ds0tablePK_Odpis);
          tablePK_OdpisLink0.ReadSyZdAmNKUPWn(ds0tablePK_Odpis);
        }
        else
        {
          // No record exists for this key, so a new one is built with the key from the current
          // month and the ancestor record, and every account and event field is set to "".
          // RowInitialize then fills the accounts for the side chosen by Strona_Ksiegowa.
          tablePK_OdpisLink0.ResetIdentity();
          tablePK_OdpisLink0.Rok.Rok=parent.v_data_akt.Data.Year;
          tablePK_OdpisLink0.Mies.Miesiac=Dates.Month(parent.v_data_akt.Data);
          tablePK_OdpisLink0.Przedmiot=parent.parent.parent.tablePK_Odpis.Przedmiot;
          tablePK_OdpisLink0.StrKonta.Strona_Ksiegowa=parent.parent.parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa;
          tablePK_OdpisLink0.DodKlucz=parent.parent.parent.tablePK_Odpis.DodKlucz;
          tablePK_OdpisLink0.AmBilMa="";
          tablePK_OdpisLink0.AmPodWn="";
          tablePK_OdpisLink0.AmNKUPWn="";
          tablePK_OdpisLink0.GrZdAmBilMa.Symb_GRZ="";
          tablePK_OdpisLink0.SyZdAmBilMa.SYMB_Zdarzenia="";
          tablePK_OdpisLink0.GrZdAmPodWn.Symb_GRZ="";
          tablePK_OdpisLink0.SyZdAmPodWn.SYMB_Zdarzenia="";
          tablePK_OdpisLink0.GrZdAmNKUPWn.Symb_GRZ="";
          tablePK_OdpisLink0.SyZdAmNKUPWn.SYMB_Zdarzenia="";
        }
      }
      // Always true, even when nothing was found, because the not-found case is handled by
      // building a new record.
      return(true);
    }
    //----------------------- processKeys -----------------------------------
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return(false);
    }
    //----------------------- END OF PROGRAM --------------------------------
  }
  }
}
