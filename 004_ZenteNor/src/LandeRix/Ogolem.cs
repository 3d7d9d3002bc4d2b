/*
 * Prints one total line of the Wydruk report, chosen by the two-character code in PAR_Ogolem_co.
 * Each choice pairs a key with the S_Kwota of one of the parent's v_S_Polisy_* summaries. Run
 * registers an ExecutionControl on FormStack and configures the XTPKOpis query filtered by the
 * current period and MPKKlucz account. It then runs a loop that loads at most one row, prints it,
 * and calls Update once per active mode flag. The code is set either through the PAR_Ogolem_co
 * property or by Run(string) before the loop.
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
  public class Ogolem
{    public ExecutionControl executionControl;
    public FieldStack reflect;
    public bool isDirty_PAR_Ogolem_co;
    private const string format_PAR_Ogolem_co="XX";
    [ParentProgram(false,true)]
    public Wydruk parent;
    private DataEngine DataSource2tableXTPKOpis;
    public TableXTPKOpis tableXTPKOpisLink2=new TableXTPKOpis();
    /// <summary>
    /// The initial value is normalized with the same "XX" format as later assignments.
    /// </summary>
    public string field_PAR_Ogolem_co=p.ZeroStr("","XX");
    public Ogolem() 
{
      RegisterFields();
    }
    public Ogolem(ZenteNor.LandeRix.Wydruk parentControl) 
{
      parent=parentControl;
      RegisterFields();
    }
    virtual public string FormatPAR_Ogolem_co{get{return format_PAR_Ogolem_co;}}
    virtual public string PAR_Ogolem_co
{
      get{return field_PAR_Ogolem_co;}   set
{
        // The normalized value is compared first, so reassigning an equivalent code leaves the
        // dirty flag clear and raises no event.
        if(field_PAR_Ogolem_co!=p.ZeroStr(value,format_PAR_Ogolem_co))
{
          field_PAR_Ogolem_co=p.ZeroStr(value,format_PAR_Ogolem_co);
          isDirty_PAR_Ogolem_co=true;
          if(handlerUpdate_PAR_Ogolem_co!=null) 
{
            handlerUpdate_PAR_Ogolem_co(this,null);}}}}
private event EventHandler handlerUpdate_PAR_Ogolem_co;
    /// <summary>
    /// The Synchronized accessors serialize handler subscription on this instance.
    /// </summary>
    public event EventHandler eventUpdate_PAR_Ogolem_co{
      [MethodImpl(MethodImplOptions.Synchronized)]
      add 
{
      handlerUpdate_PAR_Ogolem_co+=value;}
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove 
{
        handlerUpdate_PAR_Ogolem_co-=value;}}
    /// <summary>
    /// "PAR Ogółem co" is registered with a getter, a property setter (normalizing, dirty, event),
    /// a raw field setter and a dirty reader. The three XTPKOpis columns follow on the same stack.
    /// </summary>
    private void RegisterFields()
{
      reflect=new FieldStack(this,false);
      reflect.Register("PAR Ogółem co",null,typeof(string),
        delegate()
        {
          return PAR_Ogolem_co;},
        delegate(object val)
        {
          PAR_Ogolem_co=(string)val;},
        delegate(object val)
        {
          field_PAR_Ogolem_co=(string)val;},
        delegate()
        {
          return isDirty_PAR_Ogolem_co;});
      tableXTPKOpisLink2.RegisterOkresO(reflect);
      tableXTPKOpisLink2.RegisterKonto(reflect);
      tableXTPKOpisLink2.RegisterNzKonta(reflect);
    }
    private void ResetDirty()
{
      isDirty_PAR_Ogolem_co=false;
      tableXTPKOpisLink2.ResetDirty();
    }
    public static ZenteNor.LandeRix.Ogolem Provide(ZenteNor.LandeRix.Wydruk parentControl) 
{
      return new Ogolem(parentControl);
    }
    private void RowInitialize()
{
      // The four checks are not chained with else, so each is tested, but a given code matches at
      // most one of them. "SY" prints MPKKlucz with the v_S_Polisy_Synt amount, and "ST" prints
      // the cost account with the v_S_Polisy_Stan amount.
      if(Strings.StrEquals(PAR_Ogolem_co,"SY"))
{
        parent.IOPrinter.Append("AMor.LandeRix","Report_Ogolem_Syntetyka_3",new object[]{p.Str(parent.tableROB_Rozkosz.MPKKlucz,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),p.Str(parent.v_S_Polisy_Synt.S_Kwota,"N#########.##C")},new object[0],new object[0]);}
      if(Strings.StrEquals(PAR_Ogolem_co,"ST"))
{
        parent.IOPrinter.Append("AMor.LandeRix","Report_Ogolem_StanKoszt_3",new object[]{p.Str(parent.tableROB_Rozkosz.SyStan.Konto_anal_,"#######P0Z0"),p.Str(parent.v_S_Polisy_Stan.S_Kwota,"N#########.##C")},new object[0],new object[0]);}
      // Unlike the SY and ST checks, Z and W compare the Strings.STrim result rather than the raw
      // code.
      if(Strings.StrEquals(Strings.STrim(PAR_Ogolem_co),"Z"))
{
        parent.IOPrinter.Append("AMor.LandeRix","Report_Ogolem_Zaklad_3",new object[]{p.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z,"###P0Z0"),p.Str(parent.v_S_Polisy_Zak.S_Kwota,"N#########.##C")},new object[0],new object[0]);}
      if(Strings.StrEquals(Strings.STrim(PAR_Ogolem_co),"W"))
{
        // "W" prints only the whole-print amount, with no key column.
        parent.IOPrinter.Append("AMor.LandeRix","Report_Ogolem_Wydruk_3",new object[]{p.Str(parent.v_S_Polisy_Wydr.S_Kwota,"N#########.##C")},new object[0],new object[0]);}
      }
    private void InitDatabase()
{
      tableXTPKOpisLink2.SetFields("OkresO,Konto,NzKonta");
      tableXTPKOpisLink2.CreateTable();
      // The filter reads only @OkresOMin and @KontoMin; the Max parameters are bound but not
      // referenced.
      tableXTPKOpisLink2.SetWhereFilter("(OkresO = @OkresOMin) AND (Konto = @KontoMin)");
      tableXTPKOpisLink2.SetOrder(tableXTPKOpisLink2.GetKey(1,true));
      DataSource2tableXTPKOpis=tableXTPKOpisLink2.GetSource();
      }
    virtual public void Run()
{
      executionControl=new ExecutionControl('M',true,true,true,true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // The first pass stores its row number in CurrentDataRow, so the next RowLoadData call
      // returns false and the body runs once at most.
      for(int RowNumber=0;RowLoadData(RowNumber);RowNumber++)
{
        RowInitialize();
        // Each set mode flag triggers its own Update, so two set flags mean two Update calls.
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
    virtual public void Run(string ParamPAR_Ogolem_co)
{
      // Bypasses the property, so the code is normalized without setting the dirty flag or firing
      // eventUpdate_PAR_Ogolem_co.
      field_PAR_Ogolem_co=p.ZeroStr(ParamPAR_Ogolem_co,FormatPAR_Ogolem_co);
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
      // A stored row number ends the loop; only the initial -1 state lets a row load.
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
        // Dirty flags are cleared after every load so that values just read are not treated as
        // edits.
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
        // Period and account are each bound as Min and Max from the parent chain, fixing the query
        // to a single value of each.
        DataSource2tableXTPKOpis.AddQuery("OkresOMin",tableXTPKOpisLink2.PrepareOkresO((decimal)(parent.parent.parent.v_OkresO)));
        DataSource2tableXTPKOpis.AddQuery("OkresOMax",tableXTPKOpisLink2.PrepareOkresO((decimal)(parent.parent.parent.v_OkresO)));
        DataSource2tableXTPKOpis.AddQuery("KontoMin",tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
        DataSource2tableXTPKOpis.AddQuery("KontoMax",tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
        DataSource2tableXTPKOpis.ReinitSource();}
      if(DataSource2tableXTPKOpis!=null)
{
        // Only the first matching row is used. With no match, the columns are reset to 0 and empty
        // strings instead of keeping an earlier read.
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
      // Returns true whether or not a record was found, so the print step still runs.
      return true;}
    virtual public bool ProcessKeys(bool sendKeyBack)
{
      return false;}
    }
  }
