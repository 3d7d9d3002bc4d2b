/*
 * Loads, adjusts and writes back one row of the AMRozKosz table for the current document operation
 * and cost-centre column, both reached through the parent chain. Run pushes an ExecutionControl
 * onto FormStack and calls InitDatabase to set the field list, filter and order. RowLoadData and
 * DataInitialize then query by year, month, KRST, inventory number and column number, and either
 * read the stored row or fill a blank one keyed by those values. RowInitialize copies key
 * attributes from the parents, moves the column's percentage share of three amounts from the row
 * into the parent's running sums, and the row is written.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Collections;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusWycofywanie_PR_MILARO
{
  public class Rozdz
  {
    /// <summary>
    /// Created fresh in each Run and kept on FormStack only while Run executes; RowLoadData reads
    /// and sets its CurrentDataRow and DisableKeys.
    /// </summary>
    public ExecutionControl executionControl;
    private const String format_v_jest_rozkosz = "X";
    /// <summary>
    /// Holds the single row being processed; its fields are filled by DataInitialize, changed by
    /// RowInitialize and saved by Write in Run.
    /// </summary>
    public TableAMRozKosz tableAMRozKoszLink1 = new TableAMRozKosz();
    /// <summary>
    /// Registry of this object's fields, built in RegisterFields: the local flag first, then every
    /// table column.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// True when DataInitialize found a stored row, false when it built a blank one.
    /// </summary>
    public bool field_v_jest_rozkosz;
    public bool isDirty_v_jest_rozkosz;
    /// <summary>
    /// RowInitialize and DataInitialize dereference this chain up to three levels, so Run needs an
    /// instance built with a parent.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(false, true)] public defkontrozkoszDefKont_MPK parent;
    /// <summary>
    /// Stays null until InitDatabase runs; while null, DataInitialize neither queries nor reads and
    /// leaves the row untouched.
    /// </summary>
    private DataEngine DataSource1tableAMRozKosz;
    /// <summary>
    /// Leaves parent null, so such an instance cannot run until parent is assigned.
    /// </summary>
    public Rozdz()
    {
      this.RegisterFields();
    }
    public Rozdz(defkontrozkoszDefKont_MPK parentControl)
    {
      this.parent = parentControl;
      RegisterFields();
    }
    public virtual String Formatv_jest_rozkosz
    {
      get
      {
        return format_v_jest_rozkosz;
      }
    }
    /// <summary>
    /// The setter only marks the field dirty and raises eventUpdate_v_jest_rozkosz when the value
    /// actually changes; assigning the same value does nothing.
    /// </summary>
    public virtual bool v_jest_rozkosz
    {
      get
      {
        return this.field_v_jest_rozkosz;
      }
      set
      {
        if (this.field_v_jest_rozkosz != value)
        {
          this.field_v_jest_rozkosz = value;
          isDirty_v_jest_rozkosz = true;
          if (eventUpdate_v_jest_rozkosz != null)
          {
            eventUpdate_v_jest_rozkosz(this, null);
          }
        }
      }
    }
    /// <summary>
    /// Text form of the flag, formatted and parsed with the "X" format; setting it goes through
    /// v_jest_rozkosz, so dirty marking and the event still apply.
    /// </summary>
    public virtual String v_jest_rozkosz_String
    {
      get
      {
        return Language.Str(this.v_jest_rozkosz, format_v_jest_rozkosz);
      }
      set
      {
        v_jest_rozkosz = Language.ValBool(value, format_v_jest_rozkosz, null, false);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_rozkosz;
    private void RegisterFields()
    {
      this.reflect = new FieldStack(this, false);
      // Registers a getter, a setter through the property (with dirty marking and event), a raw
      // setter that writes the backing field without either, and a dirty query.
      this.reflect.Register("v-jest rozkosz", null, typeof(bool), delegate
      {
        return this.v_jest_rozkosz;
      }, delegate(object val)
      {
        this.v_jest_rozkosz = (bool)val;
      }, delegate(object val)
      {
        this.field_v_jest_rozkosz = (bool)val;
      }, delegate
      {
        return this.isDirty_v_jest_rozkosz;
      });
      // Registers every table column on the same FieldStack, in the order used by SetFields in
      // InitDatabase.
      tableAMRozKoszLink1.RegisterRok(this.reflect);
      tableAMRozKoszLink1.RegisterMiesiac(this.reflect);
      tableAMRozKoszLink1.RegisterKRST(this.reflect);
      tableAMRozKoszLink1.RegisterNrInw(this.reflect);
      tableAMRozKoszLink1.RegisterNrKol(this.reflect);
      tableAMRozKoszLink1.RegisterSyZak(this.reflect);
      tableAMRozKoszLink1.RegisterSyStan(this.reflect);
      tableAMRozKoszLink1.RegisterAmBil(this.reflect);
      tableAMRozKoszLink1.RegisterAmPod(this.reflect);
      tableAMRozKoszLink1.RegisterAmNKUP(this.reflect);
      tableAMRozKoszLink1.RegisterFKAmPod(this.reflect);
      tableAMRozKoszLink1.RegisterFKAmNKUP(this.reflect);
      tableAMRozKoszLink1.RegisterMPKSKUP(this.reflect);
      tableAMRozKoszLink1.RegisterGrZdSKUP(this.reflect);
      tableAMRozKoszLink1.RegisterSyZdarzSKUP(this.reflect);
      tableAMRozKoszLink1.RegisterMPKNSKUP(this.reflect);
      tableAMRozKoszLink1.RegisterGrZdNSKUP(this.reflect);
      tableAMRozKoszLink1.RegisterSyZdarzNSKUP(this.reflect);
      tableAMRozKoszLink1.RegisterLiczFK(this.reflect);
      tableAMRozKoszLink1.RegisterNrDowFK(this.reflect);
      tableAMRozKoszLink1.RegisterWEdycji(this.reflect);
    }
    /// <summary>
    /// Called after each load so that values set while loading, including v_jest_rozkosz, do not
    /// count as edits.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_v_jest_rozkosz = false;
      tableAMRozKoszLink1.ResetDirty();
    }
    /// <summary>
    /// Factory equivalent to the parent-taking constructor.
    /// </summary>
    public static Rozdz Provide(defkontrozkoszDefKont_MPK parentControl)
    {
      var obj = new Rozdz(parentControl);
      return obj;
    }
    /// <summary>
    /// The amounts change on every call, whether or not the key attributes were rewritten, so each
    /// call moves the share once more.
    /// </summary>
    private void RowInitialize()
    {
      // Rewrites site, account, both cost-centre codes and the event-group and event symbols when
      // the record is new or any key attribute differs from the current source.
      if (!v_jest_rozkosz || parent.parent.parent.tablePrzekazywanie.SyZak.SY_zakladu_Z != tableAMRozKoszLink1.SyZak.SY_zakladu_Z || parent.parent.parent.tablePrzekazywanie.SyStan.Konto_anal_ != tableAMRozKoszLink1.SyStan.Konto_anal_ || !Strings.StrEquals(parent.tableDefKontMPK.MPKSKUP, tableAMRozKoszLink1.MPKSKUP) || !Strings.StrEquals(parent.tableDefZdarzMPKLink9.GrZSKUP.Symb_GRZ, tableAMRozKoszLink1.GrZdSKUP.Symb_GRZ) || !Strings.StrEquals(parent.tableDefZdarzMPKLink9.SyZdarzSKUP.SYMB_Zdarzenia, tableAMRozKoszLink1.SyZdarzSKUP.SYMB_Zdarzenia) || !Strings.StrEquals(parent.tableDefKontMPK.MPKNSKUP, tableAMRozKoszLink1.MPKNSKUP) || !Strings.StrEquals(parent.tableDefZdarzMPKLink9.GrZNKUP.Symb_GRZ, tableAMRozKoszLink1.GrZdNSKUP.Symb_GRZ) || !Strings.StrEquals(parent.tableDefZdarzMPKLink9.SyZdarzNKUP.SYMB_Zdarzenia, tableAMRozKoszLink1.SyZdarzNSKUP.SYMB_Zdarzenia))
      {
        tableAMRozKoszLink1.SyZak.SY_zakladu_Z = parent.parent.parent.tablePrzekazywanie.SyZak.SY_zakladu_Z;
        tableAMRozKoszLink1.SyStan.Konto_anal_ = parent.parent.parent.tablePrzekazywanie.SyStan.Konto_anal_;
        tableAMRozKoszLink1.MPKSKUP = parent.tableDefKontMPK.MPKSKUP;
        tableAMRozKoszLink1.MPKNSKUP = parent.tableDefKontMPK.MPKNSKUP;
        tableAMRozKoszLink1.GrZdSKUP.Symb_GRZ = parent.tableDefZdarzMPKLink9.GrZSKUP.Symb_GRZ;
        tableAMRozKoszLink1.SyZdarzSKUP.SYMB_Zdarzenia = parent.tableDefZdarzMPKLink9.SyZdarzSKUP.SYMB_Zdarzenia;
        tableAMRozKoszLink1.GrZdNSKUP.Symb_GRZ = parent.tableDefZdarzMPKLink9.GrZNKUP.Symb_GRZ;
        tableAMRozKoszLink1.SyZdarzNSKUP.SYMB_Zdarzenia = parent.tableDefZdarzMPKLink9.SyZdarzNKUP.SYMB_Zdarzenia;
      }
      // The share is the grandparent amount times UdzialProcent over 100; taking Numbers.div as
      // division, an amount of 200 at 25 percent gives 50, so a new row with AmBil 0 ends at -50.
      tableAMRozKoszLink1.AmBil.S_Kwota = tableAMRozKoszLink1.AmBil.S_Kwota - Numbers.div(parent.parent.v_AmBil.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
      tableAMRozKoszLink1.AmPod.S_Kwota = tableAMRozKoszLink1.AmPod.S_Kwota - Numbers.div(parent.parent.v_AmPod.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
      tableAMRozKoszLink1.AmNKUP.S_Kwota = tableAMRozKoszLink1.AmNKUP.S_Kwota - Numbers.div(parent.parent.v_AmNKUP.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
      // Adds the same share that was subtracted above, so the parent's sum grows by 50 in the
      // example while the row falls by 50.
      parent.v_SUMA_AmBil.S_Kwota = parent.v_SUMA_AmBil.S_Kwota + Numbers.div(parent.parent.v_AmBil.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
      parent.v_SUMA_AmPod.S_Kwota = parent.v_SUMA_AmPod.S_Kwota + Numbers.div(parent.parent.v_AmPod.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
      parent.v_SUMA_AmNKUP.S_Kwota = parent.v_SUMA_AmNKUP.S_Kwota + Numbers.div(parent.parent.v_AmNKUP.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
    }
    /// <summary>
    /// Must run before DataInitialize, which reads the source captured here.
    /// </summary>
    private void InitDatabase()
    {
      // Column list in the same order as the Register and Read calls.
      tableAMRozKoszLink1.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK,WEdycji");
      tableAMRozKoszLink1.CreateTable();
      // Matches one row by the five key columns; only the Min parameters appear, so the Max values
      // bound in DataInitialize do not affect the result.
      tableAMRozKoszLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
      // Orders by key 1 so that row 0 read in DataInitialize comes first in that order.
      tableAMRozKoszLink1.SetOrder(tableAMRozKoszLink1.GetKey(1, true));
      DataSource1tableAMRozKosz = tableAMRozKoszLink1.GetSource();
    }
    public virtual void Run()
    {
      // A fresh control per Run; it is removed from FormStack after Terminate.
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // DataInitialize sets CurrentDataRow to 0 on the first call, so the second RowLoadData call
      // returns false and the body runs at most once.
      for (int i = 0; RowLoadData(i); i++)
      {
        RowInitialize();
        // Every mode branch calls Write, so the row is saved once per set mode flag.
        if (executionControl.IsCreateMode)
        {
          tableAMRozKoszLink1.Write();
        }
        if (executionControl.IsUpdateMode)
        {
          tableAMRozKoszLink1.Write();
        }
        if (executionControl.IsSelectMode)
        {
          tableAMRozKoszLink1.Write();
        }
        if (executionControl.IsDeleteMode)
        {
          tableAMRozKoszLink1.Write();
        }
        // Lets pending application events run between rows.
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
      // Keys stay disabled while the row loads and are re-enabled on every exit path below.
      executionControl.DisableKeys = true;
      bool result;
      bool otherWise = true;
      // Any previously loaded row ends loading; otherWise is always true here, so this check alone
      // decides.
      if (executionControl.CurrentDataRow != -1)
      {
        if (otherWise)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // DataInitialize always returns true, so reaching it makes this method return true.
      result = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (result)
      {
        // Clears the dirty flags set while filling fields, including the one raised by assigning
        // v_jest_rozkosz.
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
    /// <summary>
    /// Always returns true; with no stored row it builds a default row instead of failing.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      // Clears any identity left from an earlier read, so a blank row is not saved under an old
      // identity.
      tableAMRozKoszLink1.ResetIdentity();
      if (DataSource1tableAMRozKosz != null)
      {
        // Year, month, KRST and inventory number come from the operation three levels up, and the
        // column number comes from the parent's MPK definition.
        DataSource1tableAMRozKosz.AddQuery("RokMin", tableAMRozKoszLink1.PrepareRok((decimal) parent.parent.parent.tableAMDokOperLink14.Rok));
        DataSource1tableAMRozKosz.AddQuery("RokMax", tableAMRozKoszLink1.PrepareRok((decimal) parent.parent.parent.tableAMDokOperLink14.Rok));
        DataSource1tableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKoszLink1.PrepareMiesiac((decimal) parent.parent.parent.tableAMDokOperLink14.Mies));
        DataSource1tableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKoszLink1.PrepareMiesiac((decimal) parent.parent.parent.tableAMDokOperLink14.Mies));
        DataSource1tableAMRozKosz.AddQuery("KRSTMin", tableAMRozKoszLink1.PrepareKRST((decimal) parent.parent.parent.tableAMDokOperLink14.KRST));
        DataSource1tableAMRozKosz.AddQuery("KRSTMax", tableAMRozKoszLink1.PrepareKRST((decimal) parent.parent.parent.tableAMDokOperLink14.KRST));
        DataSource1tableAMRozKosz.AddQuery("NrInwMin", tableAMRozKoszLink1.PrepareNrInw(parent.parent.parent.tableAMDokOperLink14.NrInw));
        DataSource1tableAMRozKosz.AddQuery("NrInwMax", tableAMRozKoszLink1.PrepareNrInw(parent.parent.parent.tableAMDokOperLink14.NrInw));
        DataSource1tableAMRozKosz.AddQuery("NrKolMin", tableAMRozKoszLink1.PrepareNrKol((decimal) parent.tableDefKontMPK.NrKol.Numer));
        DataSource1tableAMRozKosz.AddQuery("NrKolMax", tableAMRozKoszLink1.PrepareNrKol((decimal) parent.tableDefKontMPK.NrKol.Numer));
        // Re-runs the query with the parameters bound above.
        DataSource1tableAMRozKosz.ReinitSource();
      }
      if (DataSource1tableAMRozKosz != null)
      {
        // Only the first matching row is used; further matches are ignored.
        if (DataSource1tableAMRozKosz.HasRow(0))
        {
          DataRowView dataRowView = DataSource1tableAMRozKosz.ReadRow(0);
          tableAMRozKoszLink1.ReadIdentity(dataRowView);
          tableAMRozKoszLink1.ReadRok(dataRowView);
          tableAMRozKoszLink1.ReadMiesiac(dataRowView);
          tableAMRozKoszLink1.ReadKRST(dataRowView);
          tableAMRozKoszLink1.ReadNrInw(dataRowView);
          tableAMRozKoszLink1.ReadNrKol(dataRowView);
          tableAMRozKoszLink1.ReadSyZak(dataRowView);
          tableAMRozKoszLink1.ReadSyStan(dataRowView);
          tableAMRozKoszLink1.ReadAmBil(dataRowView);
          tableAMRozKoszLink1.ReadAmPod(dataRowView);
          tableAMRozKoszLink1.ReadAmNKUP(dataRowView);
          tableAMRozKoszLink1.ReadFKAmPod(dataRowView);
          tableAMRozKoszLink1.ReadFKAmNKUP(dataRowView);
          tableAMRozKoszLink1.ReadMPKSKUP(dataRowView);
          tableAMRozKoszLink1.ReadGrZdSKUP(dataRowView);
          tableAMRozKoszLink1.ReadSyZdarzSKUP(dataRowView);
          tableAMRozKoszLink1.ReadMPKNSKUP(dataRowView);
          tableAMRozKoszLink1.ReadGrZdNSKUP(dataRowView);
          tableAMRozKoszLink1.ReadSyZdarzNSKUP(dataRowView);
          tableAMRozKoszLink1.ReadLiczFK(dataRowView);
          tableAMRozKoszLink1.ReadNrDowFK(dataRowView);
          tableAMRozKoszLink1.ReadWEdycji(dataRowView);
          // Marks the row as stored, which decides whether RowInitialize must rewrite its key
          // attributes.
          v_jest_rozkosz = true;
        }
        else
        {
          // No stored row: the key columns take the query values and every other column is zeroed
          // or emptied.
          tableAMRozKoszLink1.ResetIdentity();
          tableAMRozKoszLink1.Rok.Rok = (int)parent.parent.parent.tableAMDokOperLink14.Rok;
          tableAMRozKoszLink1.Miesiac.Miesiac = (int)parent.parent.parent.tableAMDokOperLink14.Mies;
          tableAMRozKoszLink1.KRST.KRST = (int)parent.parent.parent.tableAMDokOperLink14.KRST;
          tableAMRozKoszLink1.NrInw.S_Indeks = parent.parent.parent.tableAMDokOperLink14.NrInw;
          tableAMRozKoszLink1.NrKol.Numer = parent.tableDefKontMPK.NrKol.Numer;
          tableAMRozKoszLink1.SyZak.SY_zakladu_Z = 0;
          tableAMRozKoszLink1.SyStan.Konto_anal_ = 0;
          tableAMRozKoszLink1.AmBil.S_Kwota = 0;
          tableAMRozKoszLink1.AmPod.S_Kwota = 0;
          tableAMRozKoszLink1.AmNKUP.S_Kwota = 0;
          tableAMRozKoszLink1.FKAmPod.S_Kwota = 0;
          tableAMRozKoszLink1.FKAmNKUP.S_Kwota = 0;
          tableAMRozKoszLink1.MPKSKUP = "";
          tableAMRozKoszLink1.GrZdSKUP.Symb_GRZ = "";
          tableAMRozKoszLink1.SyZdarzSKUP.SYMB_Zdarzenia = "";
          tableAMRozKoszLink1.MPKNSKUP = "";
          tableAMRozKoszLink1.GrZdNSKUP.Symb_GRZ = "";
          tableAMRozKoszLink1.SyZdarzNSKUP.SYMB_Zdarzenia = "";
          tableAMRozKoszLink1.LiczFK = 0;
          tableAMRozKoszLink1.NrDowFK.Nr_dokumentu_1 = "";
          tableAMRozKoszLink1.WEdycji = false;
          // A false flag makes RowInitialize copy the site, account, cost-centre and event
          // attributes from the parents.
          v_jest_rozkosz = false;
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
