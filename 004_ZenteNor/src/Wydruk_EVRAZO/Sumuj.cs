/*
 * Adds one decimal amount to six running totals kept in the ROB_Sumy_wydruku table, then writes
 * the totals back. The amount is read through reflect at a field number shifted by the parent's
 * v_pole_z_bazy.Nr_kolejny. The six table links share one NrSumy value taken from the parent's
 * v_nr_kol.Nr_kolejny, and they differ only in the ZnakOnChange code each is filtered and seeded
 * with: K, P, G, S, Z or O. Run puts the execution control on FormStack and prepares the six
 * filtered sources in InitDatabase. It then loops: RowLoadData calls DataInitialize to load or
 * zero-seed each total, RowInitialize adds the amount, and Update saves each link for whichever
 * mode flags are set.
 */
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace ZenteNor.Wydruk_EVRAZO
{
  /// <summary>
  /// Each numbered link field pairs with the DataEngine field of the same number. The number only
  /// tells the pairs apart. The codes K, P, G, S, Z and O go with 0, 6, 12, 18, 24 and 30, in that
  /// order.
  /// </summary>
  public class Sumuj 
  {
    /// <summary>
    /// Created anew on each Run. Its CurrentDataRow decides when RowLoadData ends the loop, and its
    /// mode flags decide whether the links are updated on a pass.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built in RegisterFields from the links' fields. RowInitialize reads its addend through it by
    /// field number.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Filtered source for link 0, assigned in InitDatabase. While it is null, DataInitialize
    /// neither queries nor reads for this link. The other five DataSource fields follow the same
    /// rule for their links.
    /// </summary>
    private DataEngine DataSource0tableROB_Sumy_wydruku;
    private DataEngine DataSource6tableROB_Sumy_wydruku;
    private DataEngine DataSource12tableROB_Sumy_wydruku;
    private DataEngine DataSource18tableROB_Sumy_wydruku;
    private DataEngine DataSource24tableROB_Sumy_wydruku;
    private DataEngine DataSource30tableROB_Sumy_wydruku;
    /// <summary>
    /// The parent supplies both numbers the run depends on: v_nr_kol.Nr_kolejny selects the NrSumy
    /// of all six rows, and v_pole_z_bazy.Nr_kolejny shifts the field index read in RowInitialize.
    /// It must be set before Run, because DataInitialize and RowInitialize both dereference it.
    /// </summary>
    [ParentProgram(false, true)]
    public BribeVan_KASTRA.Linia_i_suma parent;
    /// <summary>
    /// Six independent row buffers on the same table. Each one holds the single row matching its
    /// NrSumy and code from the load in DataInitialize until the Update calls in Run.
    /// </summary>
    public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink0 = new RalsaDex.TableROB_Sumy_wydruku();
    public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink6 = new RalsaDex.TableROB_Sumy_wydruku();
    public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink12 = new RalsaDex.TableROB_Sumy_wydruku();
    public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink18 = new RalsaDex.TableROB_Sumy_wydruku();
    public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink24 = new RalsaDex.TableROB_Sumy_wydruku();
    public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink30 = new RalsaDex.TableROB_Sumy_wydruku();

    /* CONSTRUCTORS */

    public Sumuj()
    {
      // This constructor leaves parent null, so parent has to be assigned before Run is called.
      RegisterFields();
    }

    public Sumuj(BribeVan_KASTRA.Linia_i_suma parentControl) 
    {
      this.parent = parentControl;
      RegisterFields();
    }

    /* REGISTER LINKED FIELDS */

    private void RegisterFields()
    {
      // All six links register onto this one stack, three fields each, so it receives eighteen
      // registrations in the order of these calls.
      this.reflect = new FieldStack(this, false);
      tableROB_Sumy_wydrukuLink0.RegisterNrSumy(this.reflect);
      tableROB_Sumy_wydrukuLink0.RegisterZnakOnChange(this.reflect);
      tableROB_Sumy_wydrukuLink0.RegisterWartosc(this.reflect);
      tableROB_Sumy_wydrukuLink6.RegisterNrSumy(this.reflect);
      tableROB_Sumy_wydrukuLink6.RegisterZnakOnChange(this.reflect);
      tableROB_Sumy_wydrukuLink6.RegisterWartosc(this.reflect);
      tableROB_Sumy_wydrukuLink12.RegisterNrSumy(this.reflect);
      tableROB_Sumy_wydrukuLink12.RegisterZnakOnChange(this.reflect);
      tableROB_Sumy_wydrukuLink12.RegisterWartosc(this.reflect);
      tableROB_Sumy_wydrukuLink18.RegisterNrSumy(this.reflect);
      tableROB_Sumy_wydrukuLink18.RegisterZnakOnChange(this.reflect);
      tableROB_Sumy_wydrukuLink18.RegisterWartosc(this.reflect);
      tableROB_Sumy_wydrukuLink24.RegisterNrSumy(this.reflect);
      tableROB_Sumy_wydrukuLink24.RegisterZnakOnChange(this.reflect);
      tableROB_Sumy_wydrukuLink24.RegisterWartosc(this.reflect);
      tableROB_Sumy_wydrukuLink30.RegisterNrSumy(this.reflect);
      tableROB_Sumy_wydrukuLink30.RegisterZnakOnChange(this.reflect);
      tableROB_Sumy_wydrukuLink30.RegisterWartosc(this.reflect);
    }
      
    /* RESET DIRTY BITS */

    private void ResetDirty()
    {
      // RowLoadData calls this after both outcomes of DataInitialize, so values that were just
      // read or seeded start the pass with cleared dirty bits before RowInitialize changes
      // Wartosc.
      tableROB_Sumy_wydrukuLink0.ResetDirty();
      tableROB_Sumy_wydrukuLink6.ResetDirty();
      tableROB_Sumy_wydrukuLink12.ResetDirty();
      tableROB_Sumy_wydrukuLink18.ResetDirty();
      tableROB_Sumy_wydrukuLink24.ResetDirty();
      tableROB_Sumy_wydrukuLink30.ResetDirty();
    }

    /* PROVIDE METHODS */

    static public Sumuj Provide(BribeVan_KASTRA.Linia_i_suma parentControl)
    {
      // Factory equivalent to the constructor that takes a parent.
      return new Sumuj(parentControl);
    }

    /* RUN TIME INITIALIZE PROCEDURE */

    private void RowInitialize()
    {
      // The addend is the decimal at field number FieldNum(110) + v_pole_z_bazy.Nr_kolejny - 1, so
      // Nr_kolejny 1 reads FieldNum(110) itself and Nr_kolejny 3 reads two positions on. All six
      // totals get the same addend. For example, a stored total of 10.00 with an addend of 2.50
      // becomes 12.50, and a total seeded to 0 becomes 2.50.
      tableROB_Sumy_wydrukuLink0.Wartosc.S_Kwota = (tableROB_Sumy_wydrukuLink0.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(110) + parent.v_pole_z_bazy.Nr_kolejny - 1));
      tableROB_Sumy_wydrukuLink6.Wartosc.S_Kwota = (tableROB_Sumy_wydrukuLink6.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(110) + parent.v_pole_z_bazy.Nr_kolejny - 1));
      tableROB_Sumy_wydrukuLink12.Wartosc.S_Kwota = (tableROB_Sumy_wydrukuLink12.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(110) + parent.v_pole_z_bazy.Nr_kolejny - 1));
      tableROB_Sumy_wydrukuLink18.Wartosc.S_Kwota = (tableROB_Sumy_wydrukuLink18.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(110) + parent.v_pole_z_bazy.Nr_kolejny - 1));
      tableROB_Sumy_wydrukuLink24.Wartosc.S_Kwota = (tableROB_Sumy_wydrukuLink24.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(110) + parent.v_pole_z_bazy.Nr_kolejny - 1));
      tableROB_Sumy_wydrukuLink30.Wartosc.S_Kwota = (tableROB_Sumy_wydrukuLink30.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(110) + parent.v_pole_z_bazy.Nr_kolejny - 1));
    }

    /// <summary>
    /// Runs once per Run, before any row is loaded. Each link gets the same column list, table
    /// creation, exact-match filter on NrSumy and ZnakOnChange, and ordering from GetKey(1, true).
    /// The filter's parameters receive their values later, through AddQuery in DataInitialize.
    /// </summary>
    private void InitDatabase()
    {
      tableROB_Sumy_wydrukuLink0.SetFields("NrSumy,ZnakOnChange,Wartosc");
      tableROB_Sumy_wydrukuLink0.CreateTable();
      tableROB_Sumy_wydrukuLink0.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
      tableROB_Sumy_wydrukuLink0.SetOrder(tableROB_Sumy_wydrukuLink0.GetKey(1, true));
      // DataInitialize queries the source captured here. If GetSource yields null, this link is
      // never queried or read.
      this.DataSource0tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink0.GetSource();
      tableROB_Sumy_wydrukuLink6.SetFields("NrSumy,ZnakOnChange,Wartosc");
      tableROB_Sumy_wydrukuLink6.CreateTable();
      tableROB_Sumy_wydrukuLink6.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
      tableROB_Sumy_wydrukuLink6.SetOrder(tableROB_Sumy_wydrukuLink6.GetKey(1, true));
      this.DataSource6tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink6.GetSource();
      tableROB_Sumy_wydrukuLink12.SetFields("NrSumy,ZnakOnChange,Wartosc");
      tableROB_Sumy_wydrukuLink12.CreateTable();
      tableROB_Sumy_wydrukuLink12.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
      tableROB_Sumy_wydrukuLink12.SetOrder(tableROB_Sumy_wydrukuLink12.GetKey(1, true));
      this.DataSource12tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink12.GetSource();
      tableROB_Sumy_wydrukuLink18.SetFields("NrSumy,ZnakOnChange,Wartosc");
      tableROB_Sumy_wydrukuLink18.CreateTable();
      tableROB_Sumy_wydrukuLink18.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
      tableROB_Sumy_wydrukuLink18.SetOrder(tableROB_Sumy_wydrukuLink18.GetKey(1, true));
      this.DataSource18tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink18.GetSource();
      tableROB_Sumy_wydrukuLink24.SetFields("NrSumy,ZnakOnChange,Wartosc");
      tableROB_Sumy_wydrukuLink24.CreateTable();
      tableROB_Sumy_wydrukuLink24.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
      tableROB_Sumy_wydrukuLink24.SetOrder(tableROB_Sumy_wydrukuLink24.GetKey(1, true));
      this.DataSource24tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink24.GetSource();
      tableROB_Sumy_wydrukuLink30.SetFields("NrSumy,ZnakOnChange,Wartosc");
      tableROB_Sumy_wydrukuLink30.CreateTable();
      tableROB_Sumy_wydrukuLink30.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
      tableROB_Sumy_wydrukuLink30.SetOrder(tableROB_Sumy_wydrukuLink30.GetKey(1, true));
      this.DataSource30tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink30.GetSource();
    }

    public virtual void Run()
    {
      // A fresh control for each run. It is added to FormStack.Stack before InitDatabase and
      // removed after Terminate, so it stays on the stack for the whole load, add and save cycle.
      this.executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(this.executionControl);
      InitDatabase();
      
      // RowLoadData both loads the totals and decides whether to continue. It returns false unless
      // CurrentDataRow is -1, and it sets CurrentDataRow to the row number. So after a first pass
      // with 0, the next check ends the loop unless CurrentDataRow is set back to -1 in between.
      // If CurrentDataRow is not -1 when Run starts, the body never runs.
      for (int iWeakCount = 0; RowLoadData(iWeakCount); iWeakCount++)
      {
        // The addition comes after the load in RowLoadData and before any Update, so each saved
        // total includes this pass's addend.
        RowInitialize();

        // The three mode checks are separate ifs, not else-ifs. Each one calls Update on all six
        // links in the same order, so a control with several modes set updates each link once per
        // set mode.
        if (this.executionControl.IsCreateMode)
        {
          this.tableROB_Sumy_wydrukuLink0.Update();
          this.tableROB_Sumy_wydrukuLink6.Update();
          this.tableROB_Sumy_wydrukuLink12.Update();
          this.tableROB_Sumy_wydrukuLink18.Update();
          this.tableROB_Sumy_wydrukuLink24.Update();
          this.tableROB_Sumy_wydrukuLink30.Update();
        }
        if (this.executionControl.IsUpdateMode)
        {
          this.tableROB_Sumy_wydrukuLink0.Update();
          this.tableROB_Sumy_wydrukuLink6.Update();
          this.tableROB_Sumy_wydrukuLink12.Update();
          this.tableROB_Sumy_wydrukuLink18.Update();
          this.tableROB_Sumy_wydrukuLink24.Update();
          this.tableROB_Sumy_wydrukuLink30.Update();
        }
        if (this.executionControl.IsDeleteMode)
        {
          this.tableROB_Sumy_wydrukuLink0.Update();
          this.tableROB_Sumy_wydrukuLink6.Update();
          this.tableROB_Sumy_wydrukuLink12.Update();
          this.tableROB_Sumy_wydrukuLink18.Update();
          this.tableROB_Sumy_wydrukuLink24.Update();
          this.tableROB_Sumy_wydrukuLink30.Update();
        }

        // Processes application events once per pass, after the saves.
        this.executionControl.ApplicationEvents();
      }

      // Terminate is an empty virtual hook in this class. It is called while the control is still
      // on FormStack.Stack, so an override still finds it there.
      Terminate(); 
      FormStack.Stack.Remove(this.executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    public virtual bool RowLoadData(int RowNumber)
    {
      bool dataInitialize;

      // Keys stay disabled while the totals load. Every return path below sets DisableKeys back to
      // false.
      this.executionControl.DisableKeys = true; 
      // Only a control whose CurrentDataRow is -1 gets a load. Any other value ends the loop
      // without touching the links or their dirty bits.
      if (executionControl.CurrentDataRow != -1)
      {
        this.executionControl.DisableKeys = false; 
        return false;
      }
      
      dataInitialize = DataInitialize( RowNumber ); 
      // CurrentDataRow is set whatever DataInitialize returns, and that is what makes the next
      // call fail the check above.
      this.executionControl.CurrentDataRow = RowNumber;

      // Both branches reset dirty bits and re-enable keys. They differ only in the result, which
      // becomes the loop condition in Run.
      if (dataInitialize)
      {
        this.ResetDirty();
        this.executionControl.DisableKeys = false; 
        return true;
      }
      else 
      {
        this.ResetDirty();
        this.executionControl.DisableKeys = false; 
        return false;
      }
    }

    /// <summary>
    /// Loads or seeds the six totals for NrSumy = parent.v_nr_kol.Nr_kolejny, one link per code.
    /// Identities on all six links are cleared first, so a link whose source is null starts from
    /// the ResetIdentity state rather than from an earlier row.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      tableROB_Sumy_wydrukuLink0.ResetIdentity();
      tableROB_Sumy_wydrukuLink6.ResetIdentity();
      tableROB_Sumy_wydrukuLink12.ResetIdentity();
      tableROB_Sumy_wydrukuLink18.ResetIdentity();
      tableROB_Sumy_wydrukuLink24.ResetIdentity();
      tableROB_Sumy_wydrukuLink30.ResetIdentity();

      if (this.DataSource0tableROB_Sumy_wydruku != null)
      {
        // Min and Max receive the same prepared value. The filter set in InitDatabase uses the Min
        // names. ReinitSource comes after all four AddQuery calls, so the source is re-initialised
        // with this pass's NrSumy and code.
        this.DataSource0tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink0.PrepareNrSumy(parent.v_nr_kol.Nr_kolejny));
        this.DataSource0tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink0.PrepareNrSumy(parent.v_nr_kol.Nr_kolejny));
        this.DataSource0tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink0.PrepareZnakOnChange("K"));
        this.DataSource0tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink0.PrepareZnakOnChange("K"));
        this.DataSource0tableROB_Sumy_wydruku.ReinitSource();
      }

      if (this.DataSource0tableROB_Sumy_wydruku != null)
      { 
        // Only row 0 is read. The filter matches one NrSumy and one code, so at most the first
        // matching row in the GetKey(1, true) order is used.
        if (this.DataSource0tableROB_Sumy_wydruku.HasRow(0))
        {
          DataRowView DataRow = this.DataSource0tableROB_Sumy_wydruku.ReadRow(0);
          // Identity, key fields and the stored total all come from the row, so RowInitialize adds
          // to the saved Wartosc rather than to zero.
          tableROB_Sumy_wydrukuLink0.ReadIdentity(DataRow);
          tableROB_Sumy_wydrukuLink0.ReadNrSumy(DataRow);
          tableROB_Sumy_wydrukuLink0.ReadZnakOnChange(DataRow);
          tableROB_Sumy_wydrukuLink0.ReadWartosc(DataRow);
        }
        else 
        { 
          // No stored row yet, so the total starts from zero. NrSumy and ZnakOnChange are set to
          // the values used in the filter.
          tableROB_Sumy_wydrukuLink0.ResetIdentity();
          // NrSumy is taken from v_nr_kol, while RowInitialize uses v_pole_z_bazy to pick the
          // field it adds.
          tableROB_Sumy_wydrukuLink0.NrSumy.Nr_kolejny=parent.v_nr_kol.Nr_kolejny;
          tableROB_Sumy_wydrukuLink0.ZnakOnChange="K";
          tableROB_Sumy_wydrukuLink0.Wartosc.S_Kwota=0;
        }
      }

      // The same load-or-seed steps as link 0, with code P. Links 12, 18, 24 and 30 repeat them
      // with G, S, Z and O.
      if (this.DataSource6tableROB_Sumy_wydruku != null)
      {
        this.DataSource6tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink6.PrepareNrSumy(parent.v_nr_kol.Nr_kolejny));
        this.DataSource6tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink6.PrepareNrSumy(parent.v_nr_kol.Nr_kolejny));
        this.DataSource6tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink6.PrepareZnakOnChange("P"));
        this.DataSource6tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink6.PrepareZnakOnChange("P"));
        this.DataSource6tableROB_Sumy_wydruku.ReinitSource();
      }

      if (this.DataSource6tableROB_Sumy_wydruku != null)
      { 
        if (this.DataSource6tableROB_Sumy_wydruku.HasRow(0))
        {
          DataRowView DataRow = this.DataSource6tableROB_Sumy_wydruku.ReadRow(0);
          tableROB_Sumy_wydrukuLink6.ReadIdentity(DataRow);
          tableROB_Sumy_wydrukuLink6.ReadNrSumy(DataRow);
          tableROB_Sumy_wydrukuLink6.ReadZnakOnChange(DataRow);
          tableROB_Sumy_wydrukuLink6.ReadWartosc(DataRow);
        }
        else 
        { 
          tableROB_Sumy_wydrukuLink6.ResetIdentity();
          tableROB_Sumy_wydrukuLink6.NrSumy.Nr_kolejny=parent.v_nr_kol.Nr_kolejny;
          tableROB_Sumy_wydrukuLink6.ZnakOnChange="P";
          tableROB_Sumy_wydrukuLink6.Wartosc.S_Kwota=0;
        }
      }

      if (this.DataSource12tableROB_Sumy_wydruku != null)
      {
        this.DataSource12tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink12.PrepareNrSumy(parent.v_nr_kol.Nr_kolejny));
        this.DataSource12tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink12.PrepareNrSumy(parent.v_nr_kol.Nr_kolejny));
        this.DataSource12tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink12.PrepareZnakOnChange("G"));
        this.DataSource12tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink12.PrepareZnakOnChange("G"));
        this.DataSource12tableROB_Sumy_wydruku.ReinitSource();
      }

      if (this.DataSource12tableROB_Sumy_wydruku != null)
      { 
        if (this.DataSource12tableROB_Sumy_wydruku.HasRow(0))
        {
          DataRowView DataRow = this.DataSource12tableROB_Sumy_wydruku.ReadRow(0);
          tableROB_Sumy_wydrukuLink12.ReadIdentity(DataRow);
          tableROB_Sumy_wydrukuLink12.ReadNrSumy(DataRow);
          tableROB_Sumy_wydrukuLink12.ReadZnakOnChange(DataRow);
          tableROB_Sumy_wydrukuLink12.ReadWartosc(DataRow);
        }
        else 
        { 
          tableROB_Sumy_wydrukuLink12.ResetIdentity();
          tableROB_Sumy_wydrukuLink12.NrSumy.Nr_kolejny=parent.v_nr_kol.Nr_kolejny;
          tableROB_Sumy_wydrukuLink12.ZnakOnChange="G";
          tableROB_Sumy_wydrukuLink12.Wartosc.S_Kwota=0;
        }
      }

      if (this.DataSource18tableROB_Sumy_wydruku != null)
      {
        this.DataSource18tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink18.PrepareNrSumy(parent.v_nr_kol.Nr_kolejny));
        this.DataSource18tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink18.PrepareNrSumy(parent.v_nr_kol.Nr_kolejny));
        this.DataSource18tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink18.PrepareZnakOnChange("S"));
        this.DataSource18tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink18.PrepareZnakOnChange("S"));
        this.DataSource18tableROB_Sumy_wydruku.ReinitSource();
      }

      if (this.DataSource18tableROB_Sumy_wydruku != null)
      { 
        if (this.DataSource18tableROB_Sumy_wydruku.HasRow(0))
        {
          DataRowView DataRow = this.DataSource18tableROB_Sumy_wydruku.ReadRow(0);
          tableROB_Sumy_wydrukuLink18.ReadIdentity(DataRow);
          tableROB_Sumy_wydrukuLink18.ReadNrSumy(DataRow);
          tableROB_Sumy_wydrukuLink18.ReadZnakOnChange(DataRow);
          tableROB_Sumy_wydrukuLink18.ReadWartosc(DataRow);
        }
        else 
        { 
          tableROB_Sumy_wydrukuLink18.ResetIdentity();
          tableROB_Sumy_wydrukuLink18.NrSumy.Nr_kolejny=parent.v_nr_kol.Nr_kolejny;
          tableROB_Sumy_wydrukuLink18.ZnakOnChange="S";
          tableROB_Sumy_wydrukuLink18.Wartosc.S_Kwota=0;
        }
      }

      if (this.DataSource24tableROB_Sumy_wydruku != null)
      {
        this.DataSource24tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink24.PrepareNrSumy(parent.v_nr_kol.Nr_kolejny));
        this.DataSource24tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink24.PrepareNrSumy(parent.v_nr_kol.Nr_kolejny));
        this.DataSource24tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink24.PrepareZnakOnChange("Z"));
        this.DataSource24tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink24.PrepareZnakOnChange("Z"));
        this.DataSource24tableROB_Sumy_wydruku.ReinitSource();
      }

      if (this.DataSource24tableROB_Sumy_wydruku != null)
      { 
        if (this.DataSource24tableROB_Sumy_wydruku.HasRow(0))
        {
          DataRowView DataRow = this.DataSource24tableROB_Sumy_wydruku.ReadRow(0);
          tableROB_Sumy_wydrukuLink24.ReadIdentity(DataRow);
          tableROB_Sumy_wydrukuLink24.ReadNrSumy(DataRow);
          tableROB_Sumy_wydrukuLink24.ReadZnakOnChange(DataRow);
          tableROB_Sumy_wydrukuLink24.ReadWartosc(DataRow);
        }
        else 
        { 
          tableROB_Sumy_wydrukuLink24.ResetIdentity();
          tableROB_Sumy_wydrukuLink24.NrSumy.Nr_kolejny=parent.v_nr_kol.Nr_kolejny;
          tableROB_Sumy_wydrukuLink24.ZnakOnChange="Z";
          tableROB_Sumy_wydrukuLink24.Wartosc.S_Kwota=0;
        }
      }

      if (this.DataSource30tableROB_Sumy_wydruku != null)
      {
        this.DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink30.PrepareNrSumy(parent.v_nr_kol.Nr_kolejny));
        this.DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink30.PrepareNrSumy(parent.v_nr_kol.Nr_kolejny));
        this.DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
        this.DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
        this.DataSource30tableROB_Sumy_wydruku.ReinitSource();
      }

      if (this.DataSource30tableROB_Sumy_wydruku != null)
      { 
        if (this.DataSource30tableROB_Sumy_wydruku.HasRow(0))
        {
          DataRowView DataRow = this.DataSource30tableROB_Sumy_wydruku.ReadRow(0);
          tableROB_Sumy_wydrukuLink30.ReadIdentity(DataRow);
          tableROB_Sumy_wydrukuLink30.ReadNrSumy(DataRow);
          tableROB_Sumy_wydrukuLink30.ReadZnakOnChange(DataRow);
          tableROB_Sumy_wydrukuLink30.ReadWartosc(DataRow);
        }
        else 
        { 
          tableROB_Sumy_wydrukuLink30.ResetIdentity();
          tableROB_Sumy_wydrukuLink30.NrSumy.Nr_kolejny=parent.v_nr_kol.Nr_kolejny;
          tableROB_Sumy_wydrukuLink30.ZnakOnChange="O";
          tableROB_Sumy_wydrukuLink30.Wartosc.S_Kwota=0;
        }
      }

      // The method returns true in every case, including when a source is null or has no matching
      // row. On a first pass, RowLoadData therefore always returns true and Run goes on to
      // RowInitialize.
      return true;
    }

    /// <summary>
    /// Returns false whatever sendKeyBack is; this class handles no keys itself.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }    
}
