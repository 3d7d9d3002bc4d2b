/*
 * Builds the filter-description header lines vLinia1, vLinia2 and vLinia3 on the parent Wydruk. It
 * reads the ranges and options held on parent.parent.parent. Run registers an ExecutionControl on
 * FormStack and runs RowInitialize in a single pass. There is no database query: DataInitialize
 * returns true without loading anything. vLinia1 and vLinia2 are written only when their range
 * differs from the full default range. vLinia3 always gets the value-type text appended.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using p = KMPRuntime.Lang.Language;

using RalsaDex;

namespace ZenteNor.LandeRix
{
  public class Opcje_wydruku
  
  {    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false,true)]
    public Wydruk parent;
    /// <summary>
    /// These two month-name holders are registered in RegisterFields; the only other use in this
    /// file is clearing their dirty flags.
    /// </summary>
    private DataNazwa_miesiaca data_v_nazwa_mies_od=new DataNazwa_miesiaca();
    private DataNazwa_miesiaca data_v_nazwa_mies_do=new DataNazwa_miesiaca();
    public Opcje_wydruku() 
{
      RegisterFields();
    }
    public Opcje_wydruku(ZenteNor.LandeRix.Wydruk parentControl) 
{
      parent=parentControl;
      RegisterFields();
    }
    virtual public RalsaDex.DataNazwa_miesiaca v_nazwa_mies_od{get{return data_v_nazwa_mies_od;}}
    virtual public RalsaDex.DataNazwa_miesiaca v_nazwa_mies_do{get{return data_v_nazwa_mies_do;}}
    private void RegisterFields()
{
      reflect=new FieldStack(this,false);
      data_v_nazwa_mies_od.Register(reflect,"v-nazwa mies od");
      data_v_nazwa_mies_do.Register(reflect,"v-nazwa mies do");
    }
    private void ResetDirty()
{
      v_nazwa_mies_od.isDirty_Nazwa_miesiaca=false;
      v_nazwa_mies_do.isDirty_Nazwa_miesiaca=false;
    }
    public static ZenteNor.LandeRix.Opcje_wydruku Provide(ZenteNor.LandeRix.Wydruk parentControl) 
{
      return new Opcje_wydruku(parentControl);
    }
    private void RowInitialize()
{
      // The default ranges are 0..999 for plants and 0..9999999 for cost positions. vLinia1 is
      // reset and rebuilt only when either range is narrowed; otherwise it keeps its previous
      // value.
      if(((parent.parent.parent.P_zakl_od.SY_zakladu_Z!=0)||(parent.parent.parent.P_zakl_do.SY_zakladu_Z!=999))||((parent.parent.parent.P_StanKosz_od.Konto_anal_!=0)||(parent.parent.parent.P_StanKosz_do.Konto_anal_!=9999999)))
{
        parent.vLinia1="";
        if((parent.parent.parent.P_zakl_od.SY_zakladu_Z!=0)||(parent.parent.parent.P_zakl_do.SY_zakladu_Z!=999))
{
          // Equal bounds give the single-plant text. For example, od=5 and do=5 gives "Zakład "
          // plus 5 formatted with "#3P0Z0", while od=5 and do=12 gives the "Zakłady od ... do ..."
          // form.
          parent.vLinia1=((parent.parent.parent.P_zakl_od.SY_zakladu_Z==parent.parent.parent.P_zakl_do.SY_zakladu_Z)?"Zakład "+p.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z,"#3P0Z0"):"Zakłady od "+p.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z,"#3P0Z0")+" do "+p.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z,"#3P0Z0"));}
        if((parent.parent.parent.P_StanKosz_od.Konto_anal_!=0)||(parent.parent.parent.P_StanKosz_do.Konto_anal_!=9999999))
{
          // The cost-position text is joined to the trimmed plant text by one space, with the same
          // single-value versus range choice and the "#7P0Z0" mask.
          parent.vLinia1=Strings.STrim(parent.vLinia1)+" "+((parent.parent.parent.P_StanKosz_od.Konto_anal_==parent.parent.parent.P_StanKosz_do.Konto_anal_)?"Stanowisko kosztow "+p.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_,"#7P0Z0"):"Stanowiska kosztow od "+p.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_,"#7P0Z0")+" do "+p.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_,"#7P0Z0"));}
        }
      // The KRST default range is 0..999; only a narrower range writes vLinia2.
      if((parent.parent.parent.P_KRST_od!=0)||(parent.parent.parent.P_KRST_do!=999))
{
        parent.vLinia2="";
        parent.vLinia2="KRŚT od "+p.Str(parent.parent.parent.P_KRST_od,"#3P0Z0")+" do "+p.Str(parent.parent.parent.P_KRST_do,"#3P0Z0");}
      // The lower bound is trimmed before being compared with empty, while the upper bound is
      // compared with "ZZZZZZ" as is; either difference writes vLinia3.
      if((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_Od.SySlownik),""))||(!Strings.StrEquals(parent.parent.parent.P_RoMaj_Do.SySlownik,"ZZZZZZ")))
{
        parent.vLinia3="Rodzaj majątku od "+parent.parent.parent.P_RoMaj_Od.SySlownik+" do "+parent.parent.parent.P_RoMaj_Do.SySlownik;
        }
      // Runs unconditionally and appends to whatever vLinia3 holds, whether it was set above or
      // left from before. "W" and "P" select their own texts, and any other code gets the
      // not-passed-to-FK text.
      parent.vLinia3=Strings.STrim(parent.vLinia3)+"  "+(Strings.StrEquals(parent.parent.parent.P_Wart_WszMilaroNMilaro,"W")?"Wszystkie wartości":(Strings.StrEquals(parent.parent.parent.P_Wart_WszMilaroNMilaro,"P")?"Wartości przekazane do FK":"Wartości nie przekazane do FK"));
      if(parent.parent.parent.v_Czy_Opcja)
{
        // The chosen option is trimmed and uppercased before it is appended.
        parent.vLinia3=Strings.STrim(parent.vLinia3)+" z uwzglednieniem opcji "+Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());}
      }
    virtual public void Run()
{
      executionControl=new ExecutionControl('M',true,true,true,true);
      FormStack.Stack.Add(executionControl);
      // This loop has no Update step because this form has no table. The second RowLoadData call
      // stops it once CurrentDataRow is set.
      for(int RowNumber=0;RowLoadData(RowNumber);RowNumber++)
{
        RowInitialize();
        executionControl.ApplicationEvents();}
      Terminate();
      FormStack.Stack.Remove(executionControl);}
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
        ResetDirty();
        executionControl.DisableKeys=false;
        return true;}
      ResetDirty();
      executionControl.DisableKeys=false;
      return false;
      }
    private bool DataInitialize(int RowNumber)
{
      // With no data source, loading always succeeds, so RowInitialize runs on the first pass.
      return true;}
    virtual public bool ProcessKeys(bool sendKeyBack)
{
      return false;}
    }
}
