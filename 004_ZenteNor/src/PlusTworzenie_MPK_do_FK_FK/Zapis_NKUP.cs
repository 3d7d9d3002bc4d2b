/*
 * Adds the parent's amortisation amount onto two MPK_do_FK rows and writes both back. Run
 * registers an execution control and calls InitDatabase, which builds one filtered data source per
 * table link. It then loops on RowLoadData, whose DataInitialize either loads the single matching
 * row or fills defaults for each link. Inside the loop RowInitialize adds parent.v_AmNKUP.S_Kwota
 * to WarAmorWN on the first link and to WarAmorMA on the second, and both links are written. A
 * one-time gate in RowLoadData stops the loop after its first pass.
 */
#pragma warning disable 108,114
namespace ZenteNor.PlusTworzenie_MPK_do_FK_FK {
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Windows.Forms;
  using KMPRuntime;
  using KMPRuntime.Attribute;
  using KMPRuntime.Database;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  
  public class Zapis_NKUP {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    private const string format_v_jest = "X";
    /// <summary>
    /// Backing value for v_jest; its dirty flag is set only by the property setter on a real change
    /// and is cleared by ResetDirty.
    /// </summary>
    public bool field_v_jest;
    public bool isDirty_v_jest;
    
    public bool field_v_jest_490;
    public bool isDirty_v_jest_490;
    private const string format_v_jest_490 = "X";
    [ParentProgram(false, true)]
    public Rozdz parent;
    /// <summary>
    /// Engines built by InitDatabase from each link's GetSource; DataInitialize checks them for
    /// null, and when one is null that link keeps whatever values it already held.
    /// </summary>
    private DataEngine DataSource1tableMPK_do_FK;
    private DataEngine DataSource14tableMPK_do_FK;
    
    /// <summary>
    /// Link1 is keyed on the parent's tableAMRozKosz values and carries WarAmorWN. Link14 is keyed
    /// on PAR_490_NKUP with empty group and event symbols and carries WarAmorMA.
    /// </summary>
    public RalsaDex.TableMPK_do_FK tableMPK_do_FKLink1 = new RalsaDex.TableMPK_do_FK();
    public RalsaDex.TableMPK_do_FK tableMPK_do_FKLink14 = new RalsaDex.TableMPK_do_FK();
    /// <summary>
    /// Leaves parent null, yet DataInitialize and RowInitialize both read from parent, so parent
    /// must be set before Run is called.
    /// </summary>
    public Zapis_NKUP() {
      RegisterFields();
    }
    
    public Zapis_NKUP(Rozdz parentControl) {
      parent = parentControl;
      RegisterFields();
    }    

    public virtual string Formatv_jest {
      get  {
        return "X";
      }

    }

    /// <summary>
    /// The setter acts only when the value differs. For example, going from false to true stores
    /// the value, sets isDirty_v_jest and raises eventUpdate_v_jest once, while a second assignment
    /// of true does nothing.
    /// </summary>
    public virtual bool v_jest {
      get  {
        return field_v_jest;
      }
      set {
        if(field_v_jest != value) {
          field_v_jest = value;
          isDirty_v_jest = true;
          if(eventUpdate_v_jest != null) {
            eventUpdate_v_jest(this, null);
          }
        }
      }
    }

    /// <summary>
    /// Text form of v_jest, converted through Language.Str and Language.ValBool with the same
    /// format string that Formatv_jest returns.
    /// </summary>
    public virtual string v_jest_String {
      get  {
        return Language.Str(v_jest, @"X");
      }
      set  {
        v_jest = Language.ValBool(value, @"X");
      }
    }

    public event EventHandler eventUpdate_v_jest;

    public virtual string Formatv_jest_490 {
      get  {
        return "X";
      }

    }

    /// <summary>
    /// Same change-only rule as v_jest: the dirty flag and eventUpdate_v_jest_490 are touched only
    /// when the stored value actually changes.
    /// </summary>
    public virtual bool v_jest_490 {
      get  {
        return field_v_jest_490;
      }
      set {
        if(field_v_jest_490 != value) {
          field_v_jest_490 = value;
          isDirty_v_jest_490 = true;
          if(eventUpdate_v_jest_490 != null) {
            eventUpdate_v_jest_490(this, null);
          }
        }
      }
    }

    public virtual string v_jest_490_String {
      get  {
        return Language.Str(v_jest_490, @"X");
      }
      set  {
        v_jest_490 = Language.ValBool(value, @"X");
      }
    }

    public event EventHandler eventUpdate_v_jest_490;

    /// <summary>
    /// Registration order is fixed: "v-jest", then Link1's nine columns including WarAmorWN, then
    /// "v-jest 490", then Link14's columns including WarAmorMA. For each boolean, the second
    /// delegate assigns through the property and so sets dirty and raises the event, while the
    /// third writes the backing field directly without either.
    /// </summary>
    private void RegisterFields() {
      /* Variables registration */
      reflect=new FieldStack(this, false);
      /* Links registration */
      reflect.Register(
        "v-jest"
      , null
      , typeof(Boolean)
      , delegate {
        return v_jest;
      }
      , delegate (object val) {
        v_jest = (bool)val;
      }
      , delegate (object val) {
        field_v_jest= (bool)val;
      }
      ,delegate {
        return isDirty_v_jest;
      });
      tableMPK_do_FKLink1.RegisterRokS(reflect);
      tableMPK_do_FKLink1.RegisterMPK(reflect);
      tableMPK_do_FKLink1.RegisterGRZdarzI(reflect);
      tableMPK_do_FKLink1.RegisterZdarzZest10(reflect);
      tableMPK_do_FKLink1.RegisterSKUPNKUP(reflect);
      tableMPK_do_FKLink1.RegisterWarAmorWN(reflect);
      tableMPK_do_FKLink1.RegisterRdAnalityk(reflect);
      tableMPK_do_FKLink1.RegisterMaUrzadzenie(reflect);
      tableMPK_do_FKLink1.RegisterZaklad(reflect);
      reflect.Register(
        "v-jest 490"
      , null
      , typeof(Boolean)
      , delegate {
        return v_jest_490;
      }
      , delegate (object val) {
        v_jest_490 = (bool)val;
      }
      , delegate (object val) {
        field_v_jest_490= (bool)val;
      }
      ,delegate {
        return isDirty_v_jest_490;
      });
      tableMPK_do_FKLink14.RegisterRokS(reflect);
      tableMPK_do_FKLink14.RegisterMPK(reflect);
      tableMPK_do_FKLink14.RegisterGRZdarzI(reflect);
      tableMPK_do_FKLink14.RegisterZdarzZest10(reflect);
      tableMPK_do_FKLink14.RegisterSKUPNKUP(reflect);
      tableMPK_do_FKLink14.RegisterWarAmorMA(reflect);
      tableMPK_do_FKLink14.RegisterRdAnalityk(reflect);
      tableMPK_do_FKLink14.RegisterMaUrzadzenie(reflect);
      tableMPK_do_FKLink14.RegisterZaklad(reflect);
    }
    
    /// <summary>
    /// Clears both boolean flags and both links' dirty state. RowLoadData calls it after loading,
    /// so freshly read or defaulted values start out clean.
    /// </summary>
    private void ResetDirty() {
      isDirty_v_jest = false;
      isDirty_v_jest_490 = false;
      tableMPK_do_FKLink1.ResetDirty();
      tableMPK_do_FKLink14.ResetDirty();
    }
    
    public static Zapis_NKUP Provide(Rozdz parentControl) {
      return new Zapis_NKUP(parentControl);
    }
    /// <summary>
    /// Worked example: if Link1 read WarAmorWN 100 and S_Kwota is 25, Link1 is written with 125.
    /// When no row matched, the default of 0 gives 25. Link14's WarAmorMA receives the same
    /// addition.
    /// </summary>
    private void RowInitialize() {
      tableMPK_do_FKLink1.WarAmorWN=tableMPK_do_FKLink1.WarAmorWN+parent.v_AmNKUP.S_Kwota;
      tableMPK_do_FKLink14.WarAmorMA=tableMPK_do_FKLink14.WarAmorMA+parent.v_AmNKUP.S_Kwota;
    }
    /// <summary>
    /// Must run before DataInitialize because it creates both engines. Each filter compares five
    /// key columns for equality using the Min parameters, which DataInitialize supplies before
    /// calling ReinitSource.
    /// </summary>
    private void InitDatabase() {
      tableMPK_do_FKLink1.SetFields("RokS,MPK,GRZdarzI,ZdarzZest10,SKUPNKUP,WarAmorWN,RdAnalityk,MaUrzadzenie,Zaklad");
      tableMPK_do_FKLink1.CreateTable();
      tableMPK_do_FKLink1.SetWhereFilter("(RokS = @RokSMin) AND (MPK = @MPKMin) AND (GRZdarzI = @GRZdarzIMin) AND (ZdarzZest10 = @ZdarzZest10Min) AND (SKUPNKUP = @SKUPNKUPMin)");
      tableMPK_do_FKLink1.SetOrder(tableMPK_do_FKLink1.GetKey(1, true));
      DataSource1tableMPK_do_FK=tableMPK_do_FKLink1.GetSource();
      tableMPK_do_FKLink14.SetFields("RokS,MPK,GRZdarzI,ZdarzZest10,SKUPNKUP,WarAmorMA,RdAnalityk,MaUrzadzenie,Zaklad");
      tableMPK_do_FKLink14.CreateTable();
      tableMPK_do_FKLink14.SetWhereFilter("(RokS = @RokSMin) AND (MPK = @MPKMin) AND (GRZdarzI = @GRZdarzIMin) AND (ZdarzZest10 = @ZdarzZest10Min) AND (SKUPNKUP = @SKUPNKUPMin)");
      tableMPK_do_FKLink14.SetOrder(tableMPK_do_FKLink14.GetKey(1, true));
      DataSource14tableMPK_do_FK=tableMPK_do_FKLink14.GetSource();
    }

    /* Program main control function */
    public virtual void Run() {
      /* Create and register execution control */
      executionControl=new ExecutionControl('M', true, //  Form input
        true, //  Form update
        true, //  Form insert
        true //  Form delete
      );
      // The control is added before any database work and removed only after Terminate, so it
      // stays registered for the whole loop.
      FormStack.Stack.Add(executionControl);
      /* Database initialization */
      InitDatabase();
      /* Look till data exists */
      for(int RowNumber=0; RowLoadData(RowNumber); RowNumber++) {
        // Runs before the writes so that the added amount is included in what gets stored.
        RowInitialize();
        // Every mode branch writes both links in the same way, Link1 first and then Link14.
        if(executionControl.IsCreateMode) {
          tableMPK_do_FKLink1.Write();
          tableMPK_do_FKLink14.Write();
        }
       
        if(executionControl.IsUpdateMode) {
          tableMPK_do_FKLink1.Write();
          tableMPK_do_FKLink14.Write();
        }
       
        if(executionControl.IsSelectMode) {
          tableMPK_do_FKLink1.Write();
          tableMPK_do_FKLink14.Write();
        }
       
        if(executionControl.IsDeleteMode) {
          tableMPK_do_FKLink1.Write();
          tableMPK_do_FKLink14.Write();
        }
       
        executionControl.ApplicationEvents();
      }
      /* Terminate */
      Terminate();
      /* Unregister execution control */
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate() {
    }

    public virtual void CloseForm() {
    }

    /* Load data from database */
    public virtual bool RowLoadData(int RowNumber) {
      // Keys are disabled while data loads and re-enabled on every return path below.
      executionControl.DisableKeys=true;

      bool Result;

      /* One time execution gate */
      bool isOneTime = true;
      /* Prevent repeated execution for OneTime */
      if(executionControl.CurrentDataRow != -1) {
        // isOneTime is always true, so any call made after CurrentDataRow holds a value other than
        // -1 returns false without loading. If CurrentDataRow starts at -1, row 0 is loaded and
        // CurrentDataRow becomes 0, so the next call ends the loop.
        if (isOneTime) {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // DataInitialize returns true in each case, whether a row was found or defaults were filled
      // in.
      Result = DataInitialize(RowNumber);
      /* Register handled row counter */
      executionControl.CurrentDataRow=RowNumber;
      /* Action after found data record */
      if(Result) {
        /* Force dirty flags to false */
        ResetDirty();
        executionControl.DisableKeys=false;
        return true;
      }
      /* No data found */
      /* Force dirty flags to false */
      ResetDirty();
      executionControl.DisableKeys=false;
      return false;
    }
    
    private bool DataInitialize(int RowNumber) {
      // Identities are cleared before querying so that neither link keeps a previous identity.
      tableMPK_do_FKLink1.ResetIdentity();
      tableMPK_do_FKLink14.ResetIdentity();
      /* Database controller */
      if(DataSource1tableMPK_do_FK!=null) {
      // Min and Max get the same value. Year comes from PAR_Rok_S; MPK, group and event come from
      // tableAMRozKosz; SKUPNKUP is the literal "S".
      DataSource1tableMPK_do_FK.AddQuery("RokSMin", tableMPK_do_FKLink1.PrepareRokS(parent.PAR_Rok_S.Rok));
      DataSource1tableMPK_do_FK.AddQuery("RokSMax", tableMPK_do_FKLink1.PrepareRokS(parent.PAR_Rok_S.Rok));
      DataSource1tableMPK_do_FK.AddQuery("MPKMin", tableMPK_do_FKLink1.PrepareMPK(parent.tableAMRozKosz.MPKNSKUP));
      DataSource1tableMPK_do_FK.AddQuery("MPKMax", tableMPK_do_FKLink1.PrepareMPK(parent.tableAMRozKosz.MPKNSKUP));
      DataSource1tableMPK_do_FK.AddQuery("GRZdarzIMin", tableMPK_do_FKLink1.PrepareGRZdarzI(parent.tableAMRozKosz.GrZdNSKUP.Symb_GRZ));
      DataSource1tableMPK_do_FK.AddQuery("GRZdarzIMax", tableMPK_do_FKLink1.PrepareGRZdarzI(parent.tableAMRozKosz.GrZdNSKUP.Symb_GRZ));
      DataSource1tableMPK_do_FK.AddQuery("ZdarzZest10Min", tableMPK_do_FKLink1.PrepareZdarzZest10(parent.tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia));
      DataSource1tableMPK_do_FK.AddQuery("ZdarzZest10Max", tableMPK_do_FKLink1.PrepareZdarzZest10(parent.tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia));
      DataSource1tableMPK_do_FK.AddQuery("SKUPNKUPMin", tableMPK_do_FKLink1.PrepareSKUPNKUP("S"));
      DataSource1tableMPK_do_FK.AddQuery("SKUPNKUPMax", tableMPK_do_FKLink1.PrepareSKUPNKUP("S"));
        // Re-runs the query with the parameters just added, so it has to follow the AddQuery
        // calls.
        DataSource1tableMPK_do_FK.ReinitSource();
      }
      /* Reading data from controller or set default values */
      if(DataSource1tableMPK_do_FK!=null) {
        // Only row 0 is read, so if several rows match the five keys, only the first in key order
        // is used.
        if (DataSource1tableMPK_do_FK.HasRow(0)) {
          DataRowView dataViewRow=DataSource1tableMPK_do_FK.ReadRow(0);
          tableMPK_do_FKLink1.ReadIdentity(dataViewRow);
          tableMPK_do_FKLink1.ReadRokS(dataViewRow);
          tableMPK_do_FKLink1.ReadMPK(dataViewRow);
          tableMPK_do_FKLink1.ReadGRZdarzI(dataViewRow);
          tableMPK_do_FKLink1.ReadZdarzZest10(dataViewRow);
          tableMPK_do_FKLink1.ReadSKUPNKUP(dataViewRow);
          tableMPK_do_FKLink1.ReadWarAmorWN(dataViewRow);
          tableMPK_do_FKLink1.ReadRdAnalityk(dataViewRow);
          tableMPK_do_FKLink1.ReadMaUrzadzenie(dataViewRow);
          tableMPK_do_FKLink1.ReadZaklad(dataViewRow);
        }
        else {
          // With no match, the key columns are copied from the same parent values used in the
          // query. WarAmorWN starts at 0, RdAnalityk is empty, MaUrzadzenie is false and Zaklad
          // comes from PAR_Zakl_od.
          tableMPK_do_FKLink1.ResetIdentity();
          tableMPK_do_FKLink1.RokS.Rok=parent.PAR_Rok_S.Rok;
          tableMPK_do_FKLink1.MPK=parent.tableAMRozKosz.MPKNSKUP;
          tableMPK_do_FKLink1.GRZdarzI=parent.tableAMRozKosz.GrZdNSKUP.Symb_GRZ;
          tableMPK_do_FKLink1.ZdarzZest10=parent.tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia;
          tableMPK_do_FKLink1.SKUPNKUP="S";
          tableMPK_do_FKLink1.WarAmorWN=0;
          tableMPK_do_FKLink1.RdAnalityk="";
          tableMPK_do_FKLink1.MaUrzadzenie=false;
          tableMPK_do_FKLink1.Zaklad=parent.PAR_Zakl_od.SY_zakladu_Z;
        }
      }
      /* Database controller */
      if(DataSource14tableMPK_do_FK!=null) {
      DataSource14tableMPK_do_FK.AddQuery("RokSMin", tableMPK_do_FKLink14.PrepareRokS(parent.PAR_Rok_S.Rok));
      DataSource14tableMPK_do_FK.AddQuery("RokSMax", tableMPK_do_FKLink14.PrepareRokS(parent.PAR_Rok_S.Rok));
      // Link14 uses PAR_490_NKUP as MPK, empty strings for group and event, and the same year and
      // "S" as Link1.
      DataSource14tableMPK_do_FK.AddQuery("MPKMin", tableMPK_do_FKLink14.PrepareMPK(parent.PAR_490_NKUP));
      DataSource14tableMPK_do_FK.AddQuery("MPKMax", tableMPK_do_FKLink14.PrepareMPK(parent.PAR_490_NKUP));
      DataSource14tableMPK_do_FK.AddQuery("GRZdarzIMin", tableMPK_do_FKLink14.PrepareGRZdarzI(""));
      DataSource14tableMPK_do_FK.AddQuery("GRZdarzIMax", tableMPK_do_FKLink14.PrepareGRZdarzI(""));
      DataSource14tableMPK_do_FK.AddQuery("ZdarzZest10Min", tableMPK_do_FKLink14.PrepareZdarzZest10(""));
      DataSource14tableMPK_do_FK.AddQuery("ZdarzZest10Max", tableMPK_do_FKLink14.PrepareZdarzZest10(""));
      DataSource14tableMPK_do_FK.AddQuery("SKUPNKUPMin", tableMPK_do_FKLink14.PrepareSKUPNKUP("S"));
      DataSource14tableMPK_do_FK.AddQuery("SKUPNKUPMax", tableMPK_do_FKLink14.PrepareSKUPNKUP("S"));
        DataSource14tableMPK_do_FK.ReinitSource();
      }
      /* Reading data from controller or set default values */
      if(DataSource14tableMPK_do_FK!=null) {
        if (DataSource14tableMPK_do_FK.HasRow(0)) {
          DataRowView dataViewRow=DataSource14tableMPK_do_FK.ReadRow(0);
          tableMPK_do_FKLink14.ReadIdentity(dataViewRow);
          tableMPK_do_FKLink14.ReadRokS(dataViewRow);
          tableMPK_do_FKLink14.ReadMPK(dataViewRow);
          tableMPK_do_FKLink14.ReadGRZdarzI(dataViewRow);
          tableMPK_do_FKLink14.ReadZdarzZest10(dataViewRow);
          tableMPK_do_FKLink14.ReadSKUPNKUP(dataViewRow);
          tableMPK_do_FKLink14.ReadWarAmorMA(dataViewRow);
          tableMPK_do_FKLink14.ReadRdAnalityk(dataViewRow);
          tableMPK_do_FKLink14.ReadMaUrzadzenie(dataViewRow);
          tableMPK_do_FKLink14.ReadZaklad(dataViewRow);
        }
        else {
          // The defaults mirror Link14's query keys, with WarAmorMA set to 0 so that
          // RowInitialize's addition becomes the whole value.
          tableMPK_do_FKLink14.ResetIdentity();
          tableMPK_do_FKLink14.RokS.Rok=parent.PAR_Rok_S.Rok;
          tableMPK_do_FKLink14.MPK=parent.PAR_490_NKUP;
          tableMPK_do_FKLink14.GRZdarzI="";
          tableMPK_do_FKLink14.ZdarzZest10="";
          tableMPK_do_FKLink14.SKUPNKUP="S";
          tableMPK_do_FKLink14.WarAmorMA=0;
          tableMPK_do_FKLink14.RdAnalityk="";
          tableMPK_do_FKLink14.MaUrzadzenie=false;
          tableMPK_do_FKLink14.Zaklad=parent.PAR_Zakl_od.SY_zakladu_Z;
        }
      }
      return true;
    }
    
    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
    }
  }
}
