/*
 * Prints one line of a report section on the parent Wydruk's IOPrinter, choosing the line by the
 * two-character mode in PAR_CO. Run registers an ExecutionControl on FormStack and sets up the
 * XTPKOpis query. It then loops on RowLoadData, which loads at most one row. For that row it calls
 * RowInitialize to print, then calls Update on the table for each active mode flag. The query
 * takes its period from parent.parent.parent.v_OkresO and its account from
 * parent.tableROB_Rozkosz.MPKKlucz. The mode comes either from the PAR_CO property or from
 * Run(string) before the loop starts.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using p = KMPRuntime.Lang.Language;

using System.Runtime.CompilerServices;

using RalsaDex;

namespace ZenteNor.LandeRix
{
  public class DrukStanZakl
{    public ExecutionControl executionControl;
    public FieldStack reflect;
    public bool isDirty_PAR_CO;
    private const string format_PAR_CO="XX";
    [ParentProgram(false,true)]
    public Wydruk parent;
    private DataEngine DataSource2tableXTPKOpis;
    public TableXTPKOpis tableXTPKOpisLink2=new TableXTPKOpis();
    /// <summary>
    /// The initial value goes through p.ZeroStr with the same "XX" format the setter uses, so it
    /// has the same shape as any later assigned value.
    /// </summary>
    public string field_PAR_CO=p.ZeroStr("","XX");
    public DrukStanZakl() 
{
      RegisterFields();
    }
    public DrukStanZakl(ZenteNor.LandeRix.Wydruk parentControl) 
{
      parent=parentControl;
      RegisterFields();
    }
    virtual public string FormatPAR_CO{get{return format_PAR_CO;}}
    virtual public string PAR_CO
{
      get{return field_PAR_CO;}   set
{
        // The comparison is made against the normalized value, so an assignment that normalizes to
        // the current value neither sets the dirty flag nor raises eventUpdate_PAR_CO.
        if(field_PAR_CO!=p.ZeroStr(value,format_PAR_CO))
{
          field_PAR_CO=p.ZeroStr(value,format_PAR_CO);
          isDirty_PAR_CO=true;
          if(handlerUpdate_PAR_CO!=null) 
{
            // Handlers receive this instance as sender and null as event args.
            handlerUpdate_PAR_CO(this,null);}}}}
private event EventHandler handlerUpdate_PAR_CO;
    /// <summary>
    /// Add and remove are marked Synchronized, so subscriptions made from different threads are
    /// serialized on this instance.
    /// </summary>
    public event EventHandler eventUpdate_PAR_CO{
      [MethodImpl(MethodImplOptions.Synchronized)]
      add 
{
      handlerUpdate_PAR_CO+=value;}
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove 
{
        handlerUpdate_PAR_CO-=value;}}
    /// <summary>
    /// Registers "PAR CO" on the FieldStack with four delegates: a getter, a setter that goes
    /// through the property (normalizing, dirty flag, event), a raw setter that writes the field
    /// unnormalized, and a dirty-flag reader. The three XTPKOpis columns are then added to the same
    /// stack.
    /// </summary>
    private void RegisterFields()
{
      reflect=new FieldStack(this,false);
      reflect.Register("PAR CO",null,typeof(string),
        delegate()
        {
          return PAR_CO;},
        delegate(object val)
        {
          PAR_CO=(string)val;},
        delegate(object val)
        {
          field_PAR_CO=(string)val;},
        delegate()
        {
          return isDirty_PAR_CO;});
      tableXTPKOpisLink2.RegisterOkresO(reflect);
      tableXTPKOpisLink2.RegisterKonto(reflect);
      tableXTPKOpisLink2.RegisterNzKonta(reflect);
    }
    private void ResetDirty()
{
      isDirty_PAR_CO=false;
      tableXTPKOpisLink2.ResetDirty();
    }
    public static ZenteNor.LandeRix.DrukStanZakl Provide(ZenteNor.LandeRix.Wydruk parentControl) 
{
      return new DrukStanZakl(parentControl);
    }
    private void RowInitialize()
{
      // Only "Z" and "ST" print. "Z" appends the plant number and plant name. "ST" also adds the
      // cost account and its name, each formatted with a fixed mask. Any other mode prints nothing
      // for the row.
      if(Strings.StrEquals(PAR_CO,"Z"))
{
        parent.IOPrinter.Append("AMor.LandeRix","Report_DrukStanZakl_Zaklad_3",new object[]{p.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z,"###P0Z0"),p.Str(parent.tableAMSZaklLink22.NaZak,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);}
      if(Strings.StrEquals(PAR_CO,"ST"))
{
        parent.IOPrinter.Append("AMor.LandeRix","Report_DrukStanZakl_StanKosz_3",new object[]{p.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z,"###P0Z0"),p.Str(parent.tableAMSZaklLink22.NaZak,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),p.Str(parent.tableROB_Rozkosz.SyStan.Konto_anal_,"#######P0Z0"),p.Str(parent.tableAMStanKoszLink28.NaStan,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);}
      }
    private void InitDatabase()
{
      // The where filter uses only the Min parameters, although DataInitialize binds the Max ones
      // as well.
      tableXTPKOpisLink2.SetFields("OkresO,Konto,NzKonta");
      tableXTPKOpisLink2.CreateTable();
      tableXTPKOpisLink2.SetWhereFilter("(OkresO = @OkresOMin) AND (Konto = @KontoMin)");
      tableXTPKOpisLink2.SetOrder(tableXTPKOpisLink2.GetKey(1,true));
      // The source is kept so that DataInitialize can rebind parameters and reread it. It must
      // exist before the row loop starts, or DataInitialize skips the query entirely.
      DataSource2tableXTPKOpis=tableXTPKOpisLink2.GetSource();
      }
    virtual public void Run()
{
      executionControl=new ExecutionControl('M',true,true,true,true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // The first RowLoadData call stores its row number in CurrentDataRow, so the second call
      // returns false and the body runs at most once.
      for(int RowNumber=0;RowLoadData(RowNumber);RowNumber++)
{
        RowInitialize();
        // The three mode checks are independent, so with more than one flag set, Update runs once
        // per set flag.
        if(executionControl.IsCreateMode)
{
          tableXTPKOpisLink2.Update();}
        if(executionControl.IsUpdateMode)
{
          tableXTPKOpisLink2.Update();}
        if(executionControl.IsDeleteMode)
{
          tableXTPKOpisLink2.Update();}
        executionControl.ApplicationEvents();}
      Terminate();
      FormStack.Stack.Remove(executionControl);}
    virtual public void Run(string ParamPAR_CO)
{
      // Writes the backing field directly, so the value is normalized but not marked dirty, and no
      // update event fires.
      field_PAR_CO=p.ZeroStr(ParamPAR_CO,FormatPAR_CO);
      Run();}
    virtual public void Terminate()
{
      }
    virtual public void CloseForm()
{
      }
    virtual public bool RowLoadData(int RowNumber)
{
      executionControl.DisableKeys=true;
      bool RefreshingCurrentData;
      // Any value other than -1 means a row was already loaded, which ends iteration.
      if(executionControl.CurrentDataRow!=-1)
{
        {bool RedundantCondition=true;
          if(RedundantCondition)
{
            executionControl.DisableKeys=false;
            return false;}}}
      RefreshingCurrentData=DataInitialize(RowNumber);
      executionControl.CurrentDataRow=RowNumber;
      if(RefreshingCurrentData)
{
        // Clearing dirty flags right after loading makes freshly read values look unedited; the
        // false path does the same.
        ResetDirty();
        executionControl.DisableKeys=false;
        return true;}
      ResetDirty();
      executionControl.DisableKeys=false;
      return false;
      }
    private bool DataInitialize(int RowNumber)
{
      tableXTPKOpisLink2.ResetIdentity();
      if(DataSource2tableXTPKOpis!=null)
{
        // Binding period and account as both Min and Max pins the query to one exact period and
        // one exact account.
        DataSource2tableXTPKOpis.AddQuery("OkresOMin",tableXTPKOpisLink2.PrepareOkresO((decimal)(parent.parent.parent.v_OkresO)));
        DataSource2tableXTPKOpis.AddQuery("OkresOMax",tableXTPKOpisLink2.PrepareOkresO((decimal)(parent.parent.parent.v_OkresO)));
        DataSource2tableXTPKOpis.AddQuery("KontoMin",tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
        DataSource2tableXTPKOpis.AddQuery("KontoMax",tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
        DataSource2tableXTPKOpis.ReinitSource();}
      if(DataSource2tableXTPKOpis!=null)
{
        // Only row 0 is read. When nothing matches, the fields fall back to 0 and empty strings,
        // so values from an earlier read do not linger.
        if(DataSource2tableXTPKOpis.HasRow(0))
{
          DataRowView row=DataSource2tableXTPKOpis.ReadRow(0);
          tableXTPKOpisLink2.ReadIdentity(row);
          tableXTPKOpisLink2.ReadOkresO(row);
          tableXTPKOpisLink2.ReadKonto(row);
          tableXTPKOpisLink2.ReadNzKonta(row);}
        else
{
          tableXTPKOpisLink2.ResetIdentity();
          tableXTPKOpisLink2.OkresO=0;
          tableXTPKOpisLink2.Konto="";
          tableXTPKOpisLink2.NzKonta="";}}
      // Always true, so RowLoadData succeeds on the first row even when no record matched.
      return true;}
    virtual public bool ProcessKeys(bool sendKeyBack)
{
      return false;}
    }
  }
