/*
 * Adds the amounts of the parent's current tableAMRozKosz row to a matching ROB_Rozkosz row,
 * creating that row when none matches, and writes it back. DataInitialize looks the row up by six
 * key columns taken from the parent's tables. When found, it loads the row and sets v_jest true;
 * otherwise it fills a new row from the parent's key values with zero amounts and sets v_jest
 * false. RowInitialize then copies descriptive fields into new rows only and adds the three parent
 * amounts, and Run writes the result. RowLoadData returns false once CurrentDataRow is set, so
 * each Run handles at most one row.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using RalsaDex;

#endregion

#pragma warning disable 1591

namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
  public class Link_Write_ROB
  {
#region local constants
    //Local copies of Project constants
    private const string format_v_jest = "X";
#endregion
    
#region execution variables
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Holds whether DataInitialize found an existing matching row; RowInitialize reads it to
    /// decide whether to fill the descriptive fields.
    /// </summary>
    public bool field_v_jest;
    /// <summary>
    /// Set by the v_jest setter on a real change and cleared by ResetDirty after each row load, so
    /// the assignment inside DataInitialize never leaves it set.
    /// </summary>
    public bool isDirty_v_jest;
#endregion
    
#region environment variables
    [ParentProgram(false, true)]
    public Buduj_ROB parent;
    private DataEngine DataSource1tableROB_Rozkosz;
#endregion

#region database tables
    public TableROB_Rozkosz tableROB_RozkoszLink1 = new TableROB_Rozkosz();
#endregion

#region events
    public event System.EventHandler eventUpdate_v_jest;
#endregion
    
#region constructors
    public Link_Write_ROB()
    {
      RegisterFields();
    }
    
    public Link_Write_ROB(Buduj_ROB parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
#endregion

#region format properties
    public virtual string Formatv_jest { get { return format_v_jest; } }
#endregion

#region bound fields
		/// <summary>
		/// Marks the field dirty and raises eventUpdate_v_jest only when the value changes;
		/// assigning the same value does nothing.
		/// </summary>
		public virtual bool v_jest
    {
      get { return field_v_jest; }
      set
      {
        if (field_v_jest != value)
        {
          field_v_jest = value;
          isDirty_v_jest = true;
          if (eventUpdate_v_jest != null)
            eventUpdate_v_jest(this, null);
        }
      }
    }
#endregion

#region string bound fields
		/// <summary>
		/// Text form of v_jest, converted both ways through Language with format_v_jest; the setter
		/// goes through v_jest, so it raises the same update event.
		/// </summary>
		public virtual string v_jest_String
    {
      get { return Language.Str(v_jest, format_v_jest); } 
      set { v_jest = Language.ValBool(value, format_v_jest, null, false); }
    }
#endregion
    

#region fieldstack
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);

      // Registers v_jest under the name "v-jest" with four accessors: a getter, a setter through
      // the property, a direct setter on the backing field that skips the dirty flag and event,
      // and a dirty check.
      reflect.Register("v-jest", null, typeof(bool), 
			() => v_jest, 
			val => v_jest = (bool)val, 
			val => field_v_jest = (bool)val, 
			() => { return isDirty_v_jest; } );

      tableROB_RozkoszLink1.RegisterSyZak(reflect);
      tableROB_RozkoszLink1.RegisterSyStan(reflect);
      tableROB_RozkoszLink1.RegisterMPKKlucz(reflect);
      tableROB_RozkoszLink1.RegisterGrZdZdarzKlucz(reflect);
      tableROB_RozkoszLink1.RegisterKRST(reflect);
      tableROB_RozkoszLink1.RegisterNrInw(reflect);
      tableROB_RozkoszLink1.RegisterWNP(reflect);
      tableROB_RozkoszLink1.RegisterSyGrWNP(reflect);
      tableROB_RozkoszLink1.RegisterNrKol(reflect);
      tableROB_RozkoszLink1.RegisterAmBil(reflect);
      tableROB_RozkoszLink1.RegisterAmPod(reflect);
      tableROB_RozkoszLink1.RegisterAmNKUP(reflect);
      tableROB_RozkoszLink1.RegisterMPKNSKUP(reflect);
      tableROB_RozkoszLink1.RegisterGrZdNSKUP(reflect);
      tableROB_RozkoszLink1.RegisterSyZdarzNSKUP(reflect);
      tableROB_RozkoszLink1.RegisterSyMod(reflect);
      tableROB_RozkoszLink1.RegisterNazwa(reflect);
    }
    
    private void ResetDirty()
    {
      isDirty_v_jest = false;
      tableROB_RozkoszLink1.ResetDirty();
    }
#endregion

#region static instantiation
    public static Link_Write_ROB Provide(Buduj_ROB parentControl)
    {
      return new Link_Write_ROB(parentControl);
    }
#endregion
    
    /// <summary>
    /// Runs after DataInitialize for the loaded row. For a new row (v_jest false), it copies WNP,
    /// SyGrWNP, SyMod and Nazwa from tableAMNKaSTraLink17, and NrKol and MPKNSKUP from
    /// tableAMRozKosz. An existing row keeps its stored values for these fields.
    /// </summary>
    private void RowInitialize()
    {
      if (!v_jest)
      {
        tableROB_RozkoszLink1.WNP.Tak_Nie_P = parent.tableAMNKaSTraLink17.WskWNP;
        
        tableROB_RozkoszLink1.SyGrWNP.SySlownik = parent.tableAMNKaSTraLink17.SyGrWNP;
        
        tableROB_RozkoszLink1.NrKol.Numer = parent.tableAMRozKosz.NrKol.Numer;
        
        // This takes the opposite MPK field to the one DataInitialize uses for the key. With
        // P_Amortyzacja "1", the key comes from MPKSKUP and this field from MPKNSKUP; otherwise it
        // is the reverse.
        tableROB_RozkoszLink1.MPKNSKUP = Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "1") ? parent.tableAMRozKosz.MPKNSKUP : parent.tableAMRozKosz.MPKSKUP;
        
        tableROB_RozkoszLink1.SyMod.Konto_anal_ = (int)parent.tableAMNKaSTraLink17.SyMod;
        
        tableROB_RozkoszLink1.Nazwa.NZ_asortymentu = parent.tableAMNKaSTraLink17.Nazwa;
      }
      
      // The amounts are added, not assigned. An existing row with AmBil 100 and a parent AmBil of
      // 25 ends at 125, while a new row starts at 0 from DataInitialize and so takes the parent's
      // 25.
      tableROB_RozkoszLink1.AmBil.S_Kwota = tableROB_RozkoszLink1.AmBil.S_Kwota + parent.tableAMRozKosz.AmBil.S_Kwota;
      
      tableROB_RozkoszLink1.AmPod.S_Kwota = tableROB_RozkoszLink1.AmPod.S_Kwota + parent.tableAMRozKosz.AmPod.S_Kwota;
      
      tableROB_RozkoszLink1.AmNKUP.S_Kwota = tableROB_RozkoszLink1.AmNKUP.S_Kwota + parent.tableAMRozKosz.AmNKUP.S_Kwota;
    }
    
    /// <summary>
    /// The where filter names only the Min parameters, which DataInitialize binds before each read,
    /// and the order is key 3 of the table. No InitSource call is made here, since DataInitialize
    /// calls ReinitSource after binding the parameters.
    /// </summary>
    private void InitDatabase()
    {
      tableROB_RozkoszLink1.SetFields("SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,KRST,NrInw,WNP,SyGrWNP,NrKol,AmBil,AmPod,AmNKUP,MPK1NSKUP,GrZdNSKUP,SyZdarzNSKUP,SyMod,Nazwa");
      tableROB_RozkoszLink1.CreateTable();
      tableROB_RozkoszLink1.SetWhereFilter("(SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (MPK1Klucz = @MPK1KluczMin) AND (GrZdZdarzKlucz = @GrZdZdarzKluczMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      
      tableROB_RozkoszLink1.SetOrder(tableROB_RozkoszLink1.GetKey(3, true));
      
      DataSource1tableROB_Rozkosz = tableROB_RozkoszLink1.GetSource();
    }
    
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      
      InitDatabase();
      
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        // Must follow RowLoadData, because it depends on v_jest and on the amounts DataInitialize
        // loaded or zeroed.
        RowInitialize();
        
        // Each mode branch calls Write, so the row is written once for each of these mode flags
        // that is set.
        if (executionControl.IsCreateMode)
        {
          tableROB_RozkoszLink1.Write();
        }

        if (executionControl.IsUpdateMode)
        {
          tableROB_RozkoszLink1.Write();
        }

        if (executionControl.IsSelectMode)
        {
          tableROB_RozkoszLink1.Write();
        }

        if (executionControl.IsDeleteMode)
        {
          tableROB_RozkoszLink1.Write();
        }
        
        executionControl.ApplicationEvents();
      }
      
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
#region Termination
    public virtual void Terminate()
    {
    }
#endregion


#region close form
    public virtual void CloseForm()
    {
    }
#endregion

#region datamanagement
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      
      // Once CurrentDataRow holds a number from an earlier call, this returns false before loading
      // anything, so Run's loop stops after a single row.
      if (executionControl.CurrentDataRow != -1)
      {
        bool eot = true;
        if (eot)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      
      bool rv = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;

      if (rv)
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }
    
    /// <summary>
    /// Binds the filter parameters from the parent's current tableAMRozKosz row, re-runs the query
    /// and reads only the first result row; RowNumber is not used. It returns true in every case,
    /// including a null source, where no fields are read or set.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      tableROB_RozkoszLink1.ResetIdentity();
      if (DataSource1tableROB_Rozkosz != null)
      {
        DataSource1tableROB_Rozkosz.AddQuery("SyZakMin", tableROB_RozkoszLink1.PrepareSyZak(parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
        
        DataSource1tableROB_Rozkosz.AddQuery("SyZakMax", tableROB_RozkoszLink1.PrepareSyZak(parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
        
        DataSource1tableROB_Rozkosz.AddQuery("SyStanMin", tableROB_RozkoszLink1.PrepareSyStan(parent.tableAMRozKosz.SyStan.Konto_anal_));
        
        DataSource1tableROB_Rozkosz.AddQuery("SyStanMax", tableROB_RozkoszLink1.PrepareSyStan(parent.tableAMRozKosz.SyStan.Konto_anal_));
        
        // With P_Amortyzacja "1", the key uses the MPKSKUP, GrZdSKUP and SyZdarzSKUP values,
        // otherwise the NSKUP ones. The same choice is repeated in the new-row branch below, so a
        // created row carries the key it was searched by.
        DataSource1tableROB_Rozkosz.AddQuery("MPK1KluczMin", tableROB_RozkoszLink1.PrepareMPKKlucz(Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "1") ? parent.tableAMRozKosz.MPKSKUP : parent.tableAMRozKosz.MPKNSKUP));
        
        DataSource1tableROB_Rozkosz.AddQuery("MPK1KluczMax", tableROB_RozkoszLink1.PrepareMPKKlucz(Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "1") ? parent.tableAMRozKosz.MPKSKUP : parent.tableAMRozKosz.MPKNSKUP));
        
        // The key is the group symbol followed directly by the event symbol; for example, "G1" and
        // "Z5" give "G1Z5".
        DataSource1tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMin", tableROB_RozkoszLink1.PrepareGrZdZdarzKlucz(Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "1") ? parent.tableAMRozKosz.GrZdSKUP.Symb_GRZ + parent.tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia: parent.tableAMRozKosz.GrZdNSKUP.Symb_GRZ + parent.tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia));
        
        DataSource1tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMax", tableROB_RozkoszLink1.PrepareGrZdZdarzKlucz(Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "1") ? parent.tableAMRozKosz.GrZdSKUP.Symb_GRZ + parent.tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia: parent.tableAMRozKosz.GrZdNSKUP.Symb_GRZ + parent.tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia));
        
        DataSource1tableROB_Rozkosz.AddQuery("KRSTMin", tableROB_RozkoszLink1.PrepareKRST(parent.tableAMRozKosz.KRST.KRST));
        
        DataSource1tableROB_Rozkosz.AddQuery("KRSTMax", tableROB_RozkoszLink1.PrepareKRST(parent.tableAMRozKosz.KRST.KRST));
        
        DataSource1tableROB_Rozkosz.AddQuery("NrInwMin", tableROB_RozkoszLink1.PrepareNrInw(parent.tableAMRozKosz.NrInw.S_Indeks));
        
        DataSource1tableROB_Rozkosz.AddQuery("NrInwMax", tableROB_RozkoszLink1.PrepareNrInw(parent.tableAMRozKosz.NrInw.S_Indeks));
        
        DataSource1tableROB_Rozkosz.ReinitSource();
      }
      if (DataSource1tableROB_Rozkosz != null)
      {
        if (DataSource1tableROB_Rozkosz.HasRow(0))
        {
          DataRowView row_tableROB_RozkoszLink1 = DataSource1tableROB_Rozkosz.ReadRow(0);
          tableROB_RozkoszLink1.ReadIdentity(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadSyZak(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadSyStan(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadMPKKlucz(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadGrZdZdarzKlucz(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadKRST(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadNrInw(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadWNP(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadSyGrWNP(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadNrKol(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadAmBil(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadAmPod(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadAmNKUP(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadMPKNSKUP(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadGrZdNSKUP(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadSyZdarzNSKUP(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadSyMod(row_tableROB_RozkoszLink1);
          tableROB_RozkoszLink1.ReadNazwa(row_tableROB_RozkoszLink1);
          // Setting v_jest to true tells RowInitialize to keep the stored descriptive fields and
          // only add the amounts.
          v_jest = true;
        }
        else
        {
          // With no match, a new row is built from the same key values used in the query and with
          // zero amounts, so RowInitialize's additions start from 0.
          tableROB_RozkoszLink1.ResetIdentity();
          tableROB_RozkoszLink1.SyZak.SY_zakladu_Z = parent.tableAMRozKosz.SyZak.SY_zakladu_Z;
          tableROB_RozkoszLink1.SyStan.Konto_anal_ = parent.tableAMRozKosz.SyStan.Konto_anal_;
          tableROB_RozkoszLink1.MPKKlucz = Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "1") ? parent.tableAMRozKosz.MPKSKUP : parent.tableAMRozKosz.MPKNSKUP;
          tableROB_RozkoszLink1.GrZdZdarzKlucz = Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "1") ? parent.tableAMRozKosz.GrZdSKUP.Symb_GRZ + parent.tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia: parent.tableAMRozKosz.GrZdNSKUP.Symb_GRZ + parent.tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia;
          tableROB_RozkoszLink1.KRST.KRST = parent.tableAMRozKosz.KRST.KRST;
          tableROB_RozkoszLink1.NrInw.S_Indeks = parent.tableAMRozKosz.NrInw.S_Indeks;
          tableROB_RozkoszLink1.WNP.Tak_Nie_P = false;
          tableROB_RozkoszLink1.SyGrWNP.SySlownik = "";
          tableROB_RozkoszLink1.NrKol.Numer = 0;
          tableROB_RozkoszLink1.AmBil.S_Kwota = 0;
          tableROB_RozkoszLink1.AmPod.S_Kwota = 0;
          tableROB_RozkoszLink1.AmNKUP.S_Kwota = 0;
          tableROB_RozkoszLink1.MPKNSKUP = "";
          tableROB_RozkoszLink1.GrZdNSKUP.Symb_GRZ = "";
          tableROB_RozkoszLink1.SyZdarzNSKUP.SYMB_Zdarzenia = "";
          tableROB_RozkoszLink1.SyMod.Konto_anal_ = 0;
          tableROB_RozkoszLink1.Nazwa.NZ_asortymentu = "";
          v_jest = false;
        }
      }
      
      return true;
    }
    
#endregion

#region pcOnly
    public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
#endregion


  }
}
