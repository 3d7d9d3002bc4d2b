// Datasource table AMRozKosz

using System;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using FormControl = KMPRuntime.Flow.ExecutionControl;

namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
  /// <summary>
  /// Builds and stores one AMRozKosz row holding a percentage share of three amounts for one column
  /// of the parent's definition. Run pushes a new execution control on the form stack, sets up a
  /// keyed query, then loops through RowLoadData. In RowLoadData, DataInitialize looks the record
  /// up by year, month, KRST, NrInw and column number, and either loads it and sets v_jest_rozkosz
  /// or blanks every column. RowInitialize then fills the key, symbol and amount columns from the
  /// parent chain and adds each share to the parent's running totals, and Update stores the row.
  /// The flag and every column are registered in one FieldStack, and their dirty flags are cleared
  /// after each load.
  /// </summary>
  public class Rozdz_
  {
    /// <summary>
    /// Replaced by each Run. RowLoadData reads and sets its CurrentDataRow and toggles DisableKeys,
    /// and Run tests its mode flags.
    /// </summary>
    public FormControl executionControl;
    public FieldStack reflect;
    private const string format_v_jest_rozkosz = "X";
    /// <summary>
    /// Backing value of v_jest_rozkosz: true when DataInitialize loaded a stored record, false
    /// after it blanked the row. Writing it directly skips the dirty flag and the event.
    /// </summary>
    public bool field_v_jest_rozkosz;
    public bool isDirty_v_jest_rozkosz = false;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public defkontrozkoszDefKont_MPK parent;

    /// <summary>
    /// Set by InitDatabase. DataInitialize binds parameters and reads rows only while it is not
    /// null.
    /// </summary>
    private DataEngine DataSource1tableAMRozKosz;


    /// <summary>
    /// The current row: filled or blanked by DataInitialize, completed by RowInitialize, then
    /// written by Update.
    /// </summary>
    public TableAMRozKosz tableAMRozKoszLink1 = new TableAMRozKosz();

    public Rozdz_()
    {
      RegisterFields();
    }

    public Rozdz_(defkontrozkoszDefKont_MPK parentControl)
    {
      this.parent = parentControl;
      RegisterFields();
    }

    public virtual string Formatv_jest_rozkosz
    {
      get
      {
        return format_v_jest_rozkosz;
      }
    }

    public virtual bool v_jest_rozkosz
    {
      get
      {
        return field_v_jest_rozkosz;
      }
      set
      {
        // Assigning an unchanged value neither marks the field dirty nor raises the event.
        if (field_v_jest_rozkosz != value)
        {
          field_v_jest_rozkosz = value;
          isDirty_v_jest_rozkosz = true;
          if (eventUpdate_v_jest_rozkosz != null)
            eventUpdate_v_jest_rozkosz(this, null);
        }
      }
    }
    /// <summary>
    /// The setter parses with Language.ValBool and goes through the property, so a changed value is
    /// marked dirty and raises the event.
    /// </summary>
    public virtual string v_jest_rozkosz_String
    {
      get
      {
        return Language.Str(v_jest_rozkosz, format_v_jest_rozkosz);
      }
      set
      {
        v_jest_rozkosz = Language.ValBool(value, format_v_jest_rozkosz);
      }
    }
    public event EventHandler eventUpdate_v_jest_rozkosz;


    private void RegisterFields()
    {
      reflect = new FieldStack(this,false);
      // The delegates are, in order: read, write through the property, write straight to the
      // field, and dirty test.
      reflect.Register("v-jest rozkosz", null, typeof(bool),
                       delegate { return v_jest_rozkosz; },
                       delegate(object val) { this.v_jest_rozkosz = (bool)val; },
                       delegate(object val) { this.field_v_jest_rozkosz = (bool)val; },
                       delegate { return isDirty_v_jest_rozkosz; });
      // The columns are registered in the same order as the field list in InitDatabase.
      tableAMRozKoszLink1.RegisterRok(reflect);
      tableAMRozKoszLink1.RegisterMiesiac(reflect);
      tableAMRozKoszLink1.RegisterKRST(reflect);
      tableAMRozKoszLink1.RegisterNrInw(reflect);
      tableAMRozKoszLink1.RegisterNrKol(reflect);
      tableAMRozKoszLink1.RegisterSyZak(reflect);
      tableAMRozKoszLink1.RegisterSyStan(reflect);
      tableAMRozKoszLink1.RegisterAmBil(reflect);
      tableAMRozKoszLink1.RegisterAmPod(reflect);
      tableAMRozKoszLink1.RegisterAmNKUP(reflect);
      tableAMRozKoszLink1.RegisterFKAmPod(reflect);
      tableAMRozKoszLink1.RegisterFKAmNKUP(reflect);
      tableAMRozKoszLink1.RegisterMPKSKUP(reflect);
      tableAMRozKoszLink1.RegisterGrZdSKUP(reflect);
      tableAMRozKoszLink1.RegisterSyZdarzSKUP(reflect);
      tableAMRozKoszLink1.RegisterMPKNSKUP(reflect);
      tableAMRozKoszLink1.RegisterGrZdNSKUP(reflect);
      tableAMRozKoszLink1.RegisterSyZdarzNSKUP(reflect);
      tableAMRozKoszLink1.RegisterLiczFK(reflect);
      tableAMRozKoszLink1.RegisterNrDowFK(reflect);
      tableAMRozKoszLink1.RegisterKOPFKAmPod(reflect);
      tableAMRozKoszLink1.RegisterKOPFKAmNKUP(reflect);
      tableAMRozKoszLink1.RegisterWEdycji(reflect);
    }
    /// <summary>
    /// Called after every DataInitialize, so values set while loading, the flag included, are not
    /// left as pending changes.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_v_jest_rozkosz = false;
      tableAMRozKoszLink1.ResetDirty();
    }

    public static Rozdz_ Provide(defkontrozkoszDefKont_MPK parentControl)
    {
      return new Rozdz_(parentControl);
    }

    /// <summary>
    /// Runs after DataInitialize, so the flag tells whether a stored record was loaded.
    /// </summary>
    void RowInitialize()
    {
      // The symbols are copied when no record exists or any of them differs; when all of them
      // match, the copy would change nothing.
      if (!this.v_jest_rozkosz||parent.parent.parent.tablePrzekazywanie.SyZak.SY_zakladu_Z!=tableAMRozKoszLink1.SyZak.SY_zakladu_Z||parent.parent.parent.tablePrzekazywanie.SyStan.Konto_anal_!=tableAMRozKoszLink1.SyStan.Konto_anal_||
          !Strings.StrEquals(parent.tableDefKontMPK.MPKSKUP,tableAMRozKoszLink1.MPKSKUP)||
          !Strings.StrEquals(parent.tableDefZdarzMPKLink9.GrZSKUP.Symb_GRZ,tableAMRozKoszLink1.GrZdSKUP.Symb_GRZ)||
          !Strings.StrEquals(parent.tableDefZdarzMPKLink9.SyZdarzSKUP.SYMB_Zdarzenia,tableAMRozKoszLink1.SyZdarzSKUP.SYMB_Zdarzenia)||
          !Strings.StrEquals(parent.tableDefKontMPK.MPKNSKUP,tableAMRozKoszLink1.MPKNSKUP)||
          !Strings.StrEquals(parent.tableDefZdarzMPKLink9.GrZNKUP.Symb_GRZ,tableAMRozKoszLink1.GrZdNSKUP.Symb_GRZ)||
          !Strings.StrEquals(parent.tableDefZdarzMPKLink9.SyZdarzNKUP.SYMB_Zdarzenia,tableAMRozKoszLink1.SyZdarzNSKUP.SYMB_Zdarzenia))
      {
        // The plant, account, the two cost-centre codes and the group and event symbols are all
        // copied from the definitions compared in the test above.
        tableAMRozKoszLink1.SyZak.SY_zakladu_Z=parent.parent.parent.tablePrzekazywanie.SyZak.SY_zakladu_Z;
        tableAMRozKoszLink1.SyStan.Konto_anal_=parent.parent.parent.tablePrzekazywanie.SyStan.Konto_anal_;
        tableAMRozKoszLink1.MPKSKUP=parent.tableDefKontMPK.MPKSKUP;
        tableAMRozKoszLink1.GrZdSKUP.Symb_GRZ=parent.tableDefZdarzMPKLink9.GrZSKUP.Symb_GRZ;
        tableAMRozKoszLink1.SyZdarzSKUP.SYMB_Zdarzenia=parent.tableDefZdarzMPKLink9.SyZdarzSKUP.SYMB_Zdarzenia;
        tableAMRozKoszLink1.MPKNSKUP=parent.tableDefKontMPK.MPKNSKUP;
        tableAMRozKoszLink1.GrZdNSKUP.Symb_GRZ=parent.tableDefZdarzMPKLink9.GrZNKUP.Symb_GRZ;
        tableAMRozKoszLink1.SyZdarzNSKUP.SYMB_Zdarzenia=parent.tableDefZdarzMPKLink9.SyZdarzNKUP.SYMB_Zdarzenia;
      }
      // Each share is the grandparent's amount times UdzialProcent over 100: AmBil 1000 with
      // UdzialProcent 25 gives 1000*25/100 = 250.
      tableAMRozKoszLink1.AmBil.S_Kwota = Numbers.div(parent.parent.v_AmBil.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
      tableAMRozKoszLink1.AmPod.S_Kwota = Numbers.div(parent.parent.v_AmPod.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
      tableAMRozKoszLink1.AmNKUP.S_Kwota = Numbers.div(parent.parent.v_AmNKUP.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
      // The same share is computed again and added to the parent's running total, so the totals
      // grow by every row written.
      parent.v_SUMA_AmBil.S_Kwota = parent.v_SUMA_AmBil.S_Kwota + Numbers.div(parent.parent.v_AmBil.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
      parent.v_SUMA_AmPod.S_Kwota = parent.v_SUMA_AmPod.S_Kwota + Numbers.div(parent.parent.v_AmPod.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
      parent.v_SUMA_AmNKUP.S_Kwota = parent.v_SUMA_AmNKUP.S_Kwota + Numbers.div(parent.parent.v_AmNKUP.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
      // Year, month and column number are those the query in DataInitialize filters on. KRST and
      // NrInw come from the operation document, the former key: the record found under INFODOK's
      // key goes back under it, as the card does, and Reszta_do_ostatniego_konta looks for it there.
      tableAMRozKoszLink1.Rok.Rok = (int)parent.parent.parent.tableAMDokOperLink15.Rok;
      tableAMRozKoszLink1.Miesiac.Miesiac = (int)parent.parent.parent.tableAMDokOperLink15.Mies;
      tableAMRozKoszLink1.KRST.KRST = (int)parent.parent.parent.tableAMDokOperLink15.KRST;
      tableAMRozKoszLink1.NrInw.S_Indeks = parent.parent.parent.tableAMDokOperLink15.NrInw;
      // Matches the NrKolMin parameter, so the row keeps the column it was looked up by.
      tableAMRozKoszLink1.NrKol.Numer = parent.tableDefKontMPK.NrKol.Numer;
    }

    /// <summary>
    /// Must run before the first DataInitialize, which relies on the field list, filter and source
    /// set here.
    /// </summary>
    void InitDatabase()
    {
      tableAMRozKoszLink1.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK,KOPFKAmPod,KOPFKAmNKUP,WEdycji");
      tableAMRozKoszLink1.CreateTable();
      // Every key part is matched by equality to its Min parameter.
      tableAMRozKoszLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
      // The ordering decides which matching row ReadRow(0) returns.
      tableAMRozKoszLink1.SetOrder(tableAMRozKoszLink1.GetKey(1/*index*/, true/*isWEdycji*/));
      DataSource1tableAMRozKosz = tableAMRozKoszLink1.GetSource();
    }

    public virtual void Run()
    {
      executionControl=new FormControl('M', true, true, true, true);
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

      InitDatabase();

      // The first call sets CurrentDataRow to 0, so the second call returns false and the body
      // runs at most once.
      for (int iRow = 0; RowLoadData(iRow); ++iRow)
      {
        RowInitialize();
        // All three modes end in the same Update call, which stores the row RowInitialize just
        // built.
        if (executionControl.IsCreateMode)
        {
          tableAMRozKoszLink1.Update();
        }
        if (executionControl.IsUpdateMode)
        {
          tableAMRozKoszLink1.Update();
        }
        if (executionControl.IsDeleteMode)
        {
          tableAMRozKoszLink1.Update();
        }
        executionControl.ApplicationEvents();
      }
      Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Empty virtual hook that Run calls after the loop and before it removes the control from the
    /// stack.
    /// </summary>
    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// Keys are disabled while loading and re-enabled on every return path.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool returnValue;
      bool major = true;
      // Because major is always true, any value other than -1 ends the loop here without querying.
      if (executionControl.CurrentDataRow != -1)
      {
        if (major == true)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // DataInitialize returns true on every path, so past the check above this method returns
      // true.
      returnValue = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (returnValue == true)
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
    /// Process query on <see cref="tableAMRozKoszLink1"/>
    /// </summary>
    private bool DataInitialize(
      int RowNumber    )
    {
      // Clearing the identity first means a lookup that finds nothing keeps no identity from the
      // previous record.
      tableAMRozKoszLink1.ResetIdentity();

      if (DataSource1tableAMRozKosz != null)
      {
        // Year and month come from the operation document, KRST and NrInw from INFODOK, and the
        // column number from the parent's definition. ReinitSource reruns the query with these
        // values.
        DataSource1tableAMRozKosz.AddQuery("RokMin", tableAMRozKoszLink1.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok) );
        DataSource1tableAMRozKosz.AddQuery("RokMax", tableAMRozKoszLink1.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok) );
        DataSource1tableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKoszLink1.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink15.Mies) );
        DataSource1tableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKoszLink1.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink15.Mies) );
        DataSource1tableAMRozKosz.AddQuery("KRSTMin", tableAMRozKoszLink1.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST) );
        DataSource1tableAMRozKosz.AddQuery("KRSTMax", tableAMRozKoszLink1.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST) );
        DataSource1tableAMRozKosz.AddQuery("NrInwMin", tableAMRozKoszLink1.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw) );
        DataSource1tableAMRozKosz.AddQuery("NrInwMax", tableAMRozKoszLink1.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw) );
        DataSource1tableAMRozKosz.AddQuery("NrKolMin", tableAMRozKoszLink1.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer) );
        DataSource1tableAMRozKosz.AddQuery("NrKolMax", tableAMRozKoszLink1.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer) );
        DataSource1tableAMRozKosz.ReinitSource();
      }

      if (DataSource1tableAMRozKosz != null)
      {
        if (DataSource1tableAMRozKosz.HasRow(0))
        {
          DataRowView row = DataSource1tableAMRozKosz.ReadRow(0);
          tableAMRozKoszLink1.ReadIdentity(row);
          tableAMRozKoszLink1.ReadRok(row);
          tableAMRozKoszLink1.ReadMiesiac(row);
          tableAMRozKoszLink1.ReadKRST(row);
          tableAMRozKoszLink1.ReadNrInw(row);
          tableAMRozKoszLink1.ReadNrKol(row);
          tableAMRozKoszLink1.ReadSyZak(row);
          tableAMRozKoszLink1.ReadSyStan(row);
          tableAMRozKoszLink1.ReadAmBil(row);
          tableAMRozKoszLink1.ReadAmPod(row);
          tableAMRozKoszLink1.ReadAmNKUP(row);
          tableAMRozKoszLink1.ReadFKAmPod(row);
          tableAMRozKoszLink1.ReadFKAmNKUP(row);
          tableAMRozKoszLink1.ReadMPKSKUP(row);
          tableAMRozKoszLink1.ReadGrZdSKUP(row);
          tableAMRozKoszLink1.ReadSyZdarzSKUP(row);
          tableAMRozKoszLink1.ReadMPKNSKUP(row);
          tableAMRozKoszLink1.ReadGrZdNSKUP(row);
          tableAMRozKoszLink1.ReadSyZdarzNSKUP(row);
          tableAMRozKoszLink1.ReadLiczFK(row);
          tableAMRozKoszLink1.ReadNrDowFK(row);
          tableAMRozKoszLink1.ReadKOPFKAmPod(row);
          tableAMRozKoszLink1.ReadKOPFKAmNKUP(row);
          tableAMRozKoszLink1.ReadWEdycji(row);
          // Set through the property, so a change raises the event; RowLoadData then clears the
          // dirty flag.
          this.v_jest_rozkosz = true;
        }
        else
        {
          // With no stored record, every column becomes zero, empty or false. The false flag then
          // makes RowInitialize copy all the symbols.
          tableAMRozKoszLink1.ResetIdentity();
          tableAMRozKoszLink1.Rok.Rok = 0;
          tableAMRozKoszLink1.Miesiac.Miesiac = 0;
          tableAMRozKoszLink1.KRST.KRST = 0;
          tableAMRozKoszLink1.NrInw.S_Indeks = "";
          tableAMRozKoszLink1.NrKol.Numer = 0;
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
          tableAMRozKoszLink1.KOPFKAmPod.S_Kwota = 0;
          tableAMRozKoszLink1.KOPFKAmNKUP.S_Kwota = 0;
          tableAMRozKoszLink1.WEdycji = false;
          this.v_jest_rozkosz = false;
        }
      }
      // Returns true even when nothing was found or the source is null. v_jest_rozkosz carries the
      // outcome.
      return true;
    }
    /// <summary>
    /// Returns false whatever sendKeyBack is.
    /// </summary>
    public virtual bool ProcessKeys(
      bool sendKeyBack    )
    {
      return false;
    }

  }

}
