/*
 * Loads or creates the single RozKoszDodZd record whose key matches year, month, KRST, inventory
 * number and sequence number taken from the two parent levels, runs Przepisz_2 on it, then writes
 * it back. InitDatabase sets the columns, a five-part equality filter and key order without
 * opening the source. DataInitialize binds the filter parameters and reinitialises the source on
 * each load. If the query returns a row, it is read into tableRozKoszDodZdLink0; otherwise the key
 * columns are filled from the same parent values and every other column is zeroed or emptied.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
namespace ZenteNor.DordeTo_z_kopii_MILARO {
  public class Rozdzielnik_Pisz_1 {
    //Deklaracje pól
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public Rozdz_dod_KOP parent;
      //Definicje tabel
      //Definicja sql przeszukiwania
      DataEngine DataSource0tableRozKoszDodZd;
      //Obiekty bloków
      public Przepisz_2 TaskPrzepisz_2;
      //Tablice dla bloków
      //Definicje tabel
      public TableRozKoszDodZd tableRozKoszDodZdLink0=new TableRozKoszDodZd();
    public Rozdzielnik_Pisz_1() {
      RegisterFields();
    }
    public Rozdzielnik_Pisz_1(Rozdz_dod_KOP parentControl) {
      parent=parentControl;
      RegisterFields();
    }
    /// <summary>
    /// Registers all 25 table columns with this task's field stack; it runs from either
    /// constructor.
    /// </summary>
    private void RegisterFields() {
      reflect=new FieldStack(this, false);
      tableRozKoszDodZdLink0.RegisterRok(reflect);
      tableRozKoszDodZdLink0.RegisterMiesiac(reflect);
      tableRozKoszDodZdLink0.RegisterKRST(reflect);
      tableRozKoszDodZdLink0.RegisterNrInw(reflect);
      tableRozKoszDodZdLink0.RegisterNrKol(reflect);
      tableRozKoszDodZdLink0.RegisterSyZak(reflect);
      tableRozKoszDodZdLink0.RegisterSyStan(reflect);
      tableRozKoszDodZdLink0.RegisterAmBil(reflect);
      tableRozKoszDodZdLink0.RegisterAmPod(reflect);
      tableRozKoszDodZdLink0.RegisterAmNKUP(reflect);
      tableRozKoszDodZdLink0.RegisterFKAmPod(reflect);
      tableRozKoszDodZdLink0.RegisterFKAmNKUP(reflect);
      tableRozKoszDodZdLink0.RegisterKOPFKAmPod(reflect);
      tableRozKoszDodZdLink0.RegisterKOPFKAmNKUP(reflect);
      tableRozKoszDodZdLink0.RegisterWEdycji(reflect);
      tableRozKoszDodZdLink0.RegisterKontoMPKSKUP(reflect);
      tableRozKoszDodZdLink0.RegisterGrZdSKUP(reflect);
      tableRozKoszDodZdLink0.RegisterSyZdarzSKUP(reflect);
      tableRozKoszDodZdLink0.RegisterKontoMPKNSKUP(reflect);
      tableRozKoszDodZdLink0.RegisterGrZdNSKUP(reflect);
      tableRozKoszDodZdLink0.RegisterSyZdarzNSKUP(reflect);
      tableRozKoszDodZdLink0.RegisterLiczFK(reflect);
      tableRozKoszDodZdLink0.RegisterNrDowFK(reflect);
      tableRozKoszDodZdLink0.RegisterZestawSKUP(reflect);
      tableRozKoszDodZdLink0.RegisterZestawNKUP(reflect);
    }
    /// <summary>
    /// Clears the linked table's dirty flags after each load, so values just read or defaulted
    /// start out unchanged.
    /// </summary>
    private void ResetDirty() {
      tableRozKoszDodZdLink0.ResetDirty();
    }
    public static Rozdzielnik_Pisz_1 Provide(Rozdz_dod_KOP parentControl) {
      return new Rozdzielnik_Pisz_1(parentControl);
    }
    /// <summary>
    /// Przepisz_2 runs once per record, before Write, so anything it changes in the loaded record
    /// is in place when the record is written. A fresh instance is created each time.
    /// </summary>
    private void RowInitialize() {
      TaskPrzepisz_2=Przepisz_2.Provide(this);
      TaskPrzepisz_2.Run();
    }
    private void InitDatabase() {
      tableRozKoszDodZdLink0.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,KontoMPKSKUP,GrZdSKUP,SyZdarzSKUP,KontoMPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK,ZestawSKUP,ZestawNKUP");
      tableRozKoszDodZdLink0.CreateTable();
      // The filter selects records whose five key columns equal the ...Min parameters that
      // DataInitialize binds from the parent tasks.
      tableRozKoszDodZdLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
      tableRozKoszDodZdLink0.SetOrder(tableRozKoszDodZdLink0.GetKey(1, true));
      // The source is only fetched here; it is queried later by ReinitSource in DataInitialize,
      // once the parameters are bound.
      DataSource0tableRozKoszDodZd=tableRozKoszDodZdLink0.GetSource();
    }
    public virtual void Run() {
      executionControl=new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // Because RowLoadData ends the scan after the first loaded row, this loop body runs once per
      // Run.
      for(int RowNumber=0; RowLoadData(RowNumber) ; RowNumber++) {
        RowInitialize();
        // Write is used in create, update, select and delete mode alike. The checks are
        // independent, so each mode flag that is set causes another Write.
        if(executionControl.IsCreateMode) {
          tableRozKoszDodZdLink0.Write();
        }
        if(executionControl.IsUpdateMode) {
          tableRozKoszDodZdLink0.Write();
        }
        if(executionControl.IsSelectMode) {
          tableRozKoszDodZdLink0.Write();
        }
        if(executionControl.IsDeleteMode) {
          tableRozKoszDodZdLink0.Write();
        }
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
    /// <summary>
    /// Only the most recent Przepisz_2 instance is reached here.
    /// </summary>
    public virtual void Terminate() {
      if(TaskPrzepisz_2!=null) {
        TaskPrzepisz_2.Terminate();
      }
    }
    public virtual void CloseForm() {
      if(TaskPrzepisz_2!=null) {
        TaskPrzepisz_2.CloseForm();
      }
    }
    /* DataEngine section */
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys=true;
      bool ResultDataInitialize;
      // Expression is constant true, so once the first load has set CurrentDataRow to 0, the next
      // call returns false.
      bool Expression=true;
      if(executionControl.CurrentDataRow!=-1) {//If data already loaded and not searching for first row, assume no data
        if(Expression) {//Condition for ending search
            executionControl.DisableKeys=false;
          return false;
        }
      }
      ResultDataInitialize=DataInitialize(RowNumber);
      executionControl.CurrentDataRow=RowNumber;//Set to current in case of outer call
      if(ResultDataInitialize) {
        ResetDirty();
        executionControl.DisableKeys=false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys=false;
      return false;
    }
    private bool DataInitialize(int RowNumber) {
      // Clears the identity left from any earlier load before the new lookup.
      tableRozKoszDodZdLink0.ResetIdentity();
      if(DataSource0tableRozKoszDodZd!=null) {
        // Each key value is bound to both its Min and Max parameter. Year and month come from the
        // grandparent's tablePrzekazywanieLink13, KRST and inventory number from the grandparent's
        // v_KRST and v_NrInw, and the sequence number from the parent's tableRozKoszDodZd_KOP.
        DataSource0tableRozKoszDodZd.AddQuery("RokMin",tableRozKoszDodZdLink0.PrepareRok(Convert.ToDecimal(parent.parent.tablePrzekazywanieLink13.Rok.Rok)));
        DataSource0tableRozKoszDodZd.AddQuery("RokMax",tableRozKoszDodZdLink0.PrepareRok(Convert.ToDecimal(parent.parent.tablePrzekazywanieLink13.Rok.Rok)));
        DataSource0tableRozKoszDodZd.AddQuery("MiesiacMin",tableRozKoszDodZdLink0.PrepareMiesiac(Convert.ToDecimal(parent.parent.tablePrzekazywanieLink13.Mc.Miesiac)));
        DataSource0tableRozKoszDodZd.AddQuery("MiesiacMax",tableRozKoszDodZdLink0.PrepareMiesiac(Convert.ToDecimal(parent.parent.tablePrzekazywanieLink13.Mc.Miesiac)));
        DataSource0tableRozKoszDodZd.AddQuery("KRSTMin",tableRozKoszDodZdLink0.PrepareKRST(Convert.ToDecimal(parent.parent.v_KRST.KRST)));
        DataSource0tableRozKoszDodZd.AddQuery("KRSTMax",tableRozKoszDodZdLink0.PrepareKRST(Convert.ToDecimal(parent.parent.v_KRST.KRST)));
        DataSource0tableRozKoszDodZd.AddQuery("NrInwMin",tableRozKoszDodZdLink0.PrepareNrInw(Convert.ToString(parent.parent.v_NrInw.S_Indeks)));
        DataSource0tableRozKoszDodZd.AddQuery("NrInwMax",tableRozKoszDodZdLink0.PrepareNrInw(Convert.ToString(parent.parent.v_NrInw.S_Indeks)));
        DataSource0tableRozKoszDodZd.AddQuery("NrKolMin",tableRozKoszDodZdLink0.PrepareNrKol(Convert.ToDecimal(parent.tableRozKoszDodZd_KOP.NrKol.Numer)));
        DataSource0tableRozKoszDodZd.AddQuery("NrKolMax",tableRozKoszDodZdLink0.PrepareNrKol(Convert.ToDecimal(parent.tableRozKoszDodZd_KOP.NrKol.Numer)));
        // ReinitSource reruns the query with the newly bound values, so each load reflects the
        // parent's current record.
        DataSource0tableRozKoszDodZd.ReinitSource();
      }
      if(DataSource0tableRozKoszDodZd!=null) {
        // Row 0 is read whatever RowNumber is; if several rows match, the first in key 1 order is
        // taken.
        if(DataSource0tableRozKoszDodZd.HasRow(0)) {
          DataRowView DataSource0tableRozKoszDodZdRow=DataSource0tableRozKoszDodZd.ReadRow(0);
          tableRozKoszDodZdLink0.ReadIdentity(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadRok(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadMiesiac(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadKRST(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadNrInw(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadNrKol(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadSyZak(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadSyStan(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadAmBil(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadAmPod(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadAmNKUP(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadFKAmPod(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadFKAmNKUP(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadKOPFKAmPod(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadKOPFKAmNKUP(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadWEdycji(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadKontoMPKSKUP(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadGrZdSKUP(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadSyZdarzSKUP(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadKontoMPKNSKUP(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadGrZdNSKUP(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadSyZdarzNSKUP(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadLiczFK(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadNrDowFK(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadZestawSKUP(DataSource0tableRozKoszDodZdRow);
          tableRozKoszDodZdLink0.ReadZestawNKUP(DataSource0tableRozKoszDodZdRow);
        } else {
          // No match: the key columns get the same values used in the filter, so the new record
          // carries the key that was searched for, and all other columns start at zero, empty text
          // or false.
          tableRozKoszDodZdLink0.ResetIdentity();
          tableRozKoszDodZdLink0.Rok.Rok=parent.parent.tablePrzekazywanieLink13.Rok.Rok;
          tableRozKoszDodZdLink0.Miesiac.Miesiac=parent.parent.tablePrzekazywanieLink13.Mc.Miesiac;
          tableRozKoszDodZdLink0.KRST.KRST=parent.parent.v_KRST.KRST;
          tableRozKoszDodZdLink0.NrInw.S_Indeks=parent.parent.v_NrInw.S_Indeks;
          tableRozKoszDodZdLink0.NrKol.Numer=parent.tableRozKoszDodZd_KOP.NrKol.Numer;
          tableRozKoszDodZdLink0.SyZak.SY_zakladu_Z=0;
          tableRozKoszDodZdLink0.SyStan.Konto_anal_=0;
          tableRozKoszDodZdLink0.AmBil.S_Kwota=0;
          tableRozKoszDodZdLink0.AmPod.S_Kwota=0;
          tableRozKoszDodZdLink0.AmNKUP.S_Kwota=0;
          tableRozKoszDodZdLink0.FKAmPod.S_Kwota=0;
          tableRozKoszDodZdLink0.FKAmNKUP.S_Kwota=0;
          tableRozKoszDodZdLink0.KOPFKAmPod.S_Kwota=0;
          tableRozKoszDodZdLink0.KOPFKAmNKUP.S_Kwota=0;
          tableRozKoszDodZdLink0.WEdycji=false;
          tableRozKoszDodZdLink0.KontoMPKSKUP="";
          tableRozKoszDodZdLink0.GrZdSKUP.Symb_GRZ="";
          tableRozKoszDodZdLink0.SyZdarzSKUP.SYMB_Zdarzenia="";
          tableRozKoszDodZdLink0.KontoMPKNSKUP="";
          tableRozKoszDodZdLink0.GrZdNSKUP.Symb_GRZ="";
          tableRozKoszDodZdLink0.SyZdarzNSKUP.SYMB_Zdarzenia="";
          tableRozKoszDodZdLink0.LiczFK=0;
          tableRozKoszDodZdLink0.NrDowFK.Nr_dokumentu_1="";
          tableRozKoszDodZdLink0.ZestawSKUP=0;
          tableRozKoszDodZdLink0.ZestawNKUP=0;
        }
      }
      // Returns true even when the source is null; in that case no columns are read or set beyond
      // the identity reset.
      return true;
    }
    /// <summary>
    /// Passes the key flag to the current Przepisz_2, if any, and always returns false itself.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      if(TaskPrzepisz_2!=null) {
        TaskPrzepisz_2.ProcessKeys(sendKeyBack);
      }
      return false;
    }
  }
}
