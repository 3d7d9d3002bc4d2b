/*
 * Processes every record of the CzSklad_KOP table inside a parent DordeTo_z_kopii_MILARO task. Run
 * first runs the CzSkl_Kasuj sub-task once, then opens the table with no filter. For each row
 * read, it runs the CzSkl_Pisz sub-task, marks that records exist, and inserts, updates or deletes
 * the row according to the execution mode. When the rows run out, it sets the parent's
 * v_ok_czsklad flag from the parent's v_ok_rozkosz flag and whether any row was seen, then
 * terminates the sub-tasks. All table columns and v_sa_rekordy are exposed through the reflect
 * field stack, and their dirty flags are cleared after each row load.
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
  public class CzSkl_KOP {
    //Deklaracje pól
    private const string format_v_sa_rekordy = "X";
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Backing field, false from construction. RowInitialize sets it true for each row, so
    /// TaskFinalize can tell from it whether any row was processed.
    /// </summary>
    public bool field_v_sa_rekordy;//v-sa rekordy
    public bool isDirty_v_sa_rekordy;
    [ParentProgram(false, true)]
    public DordeTo_z_kopii_MILARO parent;
      //Definicje tabel
      //Definicja sql przeszukiwania
      public DataEngine DataSourcetableCzSklad_KOP;
      //Obiekty bloków
      public CzSkl_Kasuj TaskCzSkl_Kasuj;
      public CzSkl_Pisz TaskCzSkl_Pisz;
      //Tablice dla bloków
      //Definicje tabel
      public TableCzSklad_KOP tableCzSklad_KOP=new TableCzSklad_KOP();
    public CzSkl_KOP() {
      RegisterFields();
    }
    public CzSkl_KOP(DordeTo_z_kopii_MILARO parentControl) {
      parent=parentControl;
      RegisterFields();
    }
    public virtual string Formatv_sa_rekordy { get { return format_v_sa_rekordy; } }
    /// <summary>
    /// The setter acts only on a real change: assigning the current value leaves the dirty flag
    /// alone and raises no eventUpdate_v_sa_rekordy, which is fired with null event args.
    /// </summary>
    public virtual bool v_sa_rekordy { get { return field_v_sa_rekordy; } set { if(field_v_sa_rekordy!=value) { field_v_sa_rekordy=value; isDirty_v_sa_rekordy=true; if(eventUpdate_v_sa_rekordy!=null) { eventUpdate_v_sa_rekordy(this, null); } } } }
    public virtual string v_sa_rekordy_String { get { return Language.Str(v_sa_rekordy,format_v_sa_rekordy); } set { v_sa_rekordy=Language.ValBool(value,format_v_sa_rekordy); } }
    public event EventHandler eventUpdate_v_sa_rekordy;
    /// <summary>
    /// Both constructors call this, so reflect and all registrations exist even when no parent is
    /// given.
    /// </summary>
    private void RegisterFields() {
      reflect=new FieldStack(this, false);
      tableCzSklad_KOP.RegisterRok(reflect);
      tableCzSklad_KOP.RegisterMiesiac(reflect);
      tableCzSklad_KOP.RegisterKRST(reflect);
      tableCzSklad_KOP.RegisterNrInw(reflect);
      tableCzSklad_KOP.RegisterNrCzSkl(reflect);
      tableCzSklad_KOP.RegisterDSP(reflect);
      tableCzSklad_KOP.RegisterNazwa(reflect);
      tableCzSklad_KOP.RegisterIlo(reflect);
      tableCzSklad_KOP.RegisterCena(reflect);
      tableCzSklad_KOP.RegisterWPBrutto(reflect);
      tableCzSklad_KOP.RegisterUmNarast(reflect);
      tableCzSklad_KOP.RegisterSyDost(reflect);
      tableCzSklad_KOP.RegisterWskRozchCa(reflect);
      tableCzSklad_KOP.RegisterDzZakup(reflect);
      tableCzSklad_KOP.RegisterDzPrzych(reflect);
      tableCzSklad_KOP.RegisterDzRozch(reflect);
      tableCzSklad_KOP.RegisterDzEkspl(reflect);
      tableCzSklad_KOP.RegisterRokProd(reflect);
      tableCzSklad_KOP.RegisterMcProd(reflect);
      tableCzSklad_KOP.RegisterNrFabr(reflect);
      tableCzSklad_KOP.RegisterOpis1(reflect);
      tableCzSklad_KOP.RegisterOpis2(reflect);
      // The four delegates are, in order: a getter, a setter that goes through the property
      // (marking it dirty and raising the event), a raw setter that writes the backing field
      // without either, and a dirty-flag query.
      reflect.Register("v-sa rekordy",null,typeof(bool),delegate() {
        return v_sa_rekordy;
      },delegate(object val){
        v_sa_rekordy=(bool)val;
      },delegate(object val){
        field_v_sa_rekordy=(bool)val;
      },delegate() {
        return isDirty_v_sa_rekordy;
      });
    }
    /// <summary>
    /// Called after every row load, whether it hit or missed, so values just read from the source
    /// start out unchanged.
    /// </summary>
    private void ResetDirty() {
      isDirty_v_sa_rekordy=false;
      tableCzSklad_KOP.ResetDirty();
    }
    public static CzSkl_KOP Provide(DordeTo_z_kopii_MILARO parentControl) {
      return new CzSkl_KOP(parentControl);
    }
    /// <summary>
    /// Runs before InitDatabase, so CzSkl_Kasuj has finished before this table is opened and read.
    /// </summary>
    private void TaskInitialize() {
      TaskCzSkl_Kasuj=CzSkl_Kasuj.Provide(this);
      TaskCzSkl_Kasuj.Run();
    }
    private void TaskFinalize() {
      // Example: with no rows, v_sa_rekordy is false, so v_ok_czsklad becomes true whatever
      // v_ok_rozkosz holds. Once a row has set it true, v_ok_czsklad simply takes
      // parent.v_ok_rozkosz.
      parent.v_ok_czsklad=(parent.v_ok_rozkosz||!(v_sa_rekordy));
    }
    private void RowInitialize() {
      // A new CzSkl_Pisz instance is created and run for each row; only the last one stays
      // reachable for Terminate, CloseForm and ProcessKeys.
      TaskCzSkl_Pisz=CzSkl_Pisz.Provide(this);
      TaskCzSkl_Pisz.Run();
      v_sa_rekordy=true;
    }
    private void InitDatabase() {
      executionControl.RestoreCurrentMode();
      // The empty where filter reads the whole table. The order is the custom sort when one is
      // active, and key 1 otherwise.
      tableCzSklad_KOP.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,DSP,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SyDost,WskRozchCa,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
      tableCzSklad_KOP.CreateTable();
      tableCzSklad_KOP.SetWhereFilter("");
      tableCzSklad_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableCzSklad_KOP.GetKey(1, true));
      DataSourcetableCzSklad_KOP=tableCzSklad_KOP.GetSource();
      // With no source, InitSource is skipped and DataInitialize returns false outside create
      // mode, so the row loop runs zero times.
      if(DataSourcetableCzSklad_KOP!=null) {
        DataSourcetableCzSklad_KOP.InitSource();
      }
    }
    public virtual void Run() {
      executionControl=new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      InitDatabase();
      // Each pass runs RowInitialize first, so CzSkl_Pisz sees the current row before it is
      // inserted, updated or deleted. The three mode checks are independent, so each mode flag
      // that is set triggers its own operation.
      for(int RowNumber=0; RowLoadData(RowNumber) ; RowNumber++) {
        RowInitialize();
        if(executionControl.IsCreateMode) {
          tableCzSklad_KOP.Insert();
        }
        if(executionControl.IsUpdateMode) {
          tableCzSklad_KOP.Update();
        }
        if(executionControl.IsDeleteMode) {
          tableCzSklad_KOP.Delete();
        }
        executionControl.ApplicationEvents();
      }
      // TaskFinalize runs after the loop, so v_sa_rekordy already tells whether any row was
      // processed.
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
    public virtual void Terminate() {
      if(TaskCzSkl_Kasuj!=null) {
        TaskCzSkl_Kasuj.Terminate();
      }
      if(TaskCzSkl_Pisz!=null) {
        TaskCzSkl_Pisz.Terminate();
      }
    }
    public virtual void CloseForm() {
      if(TaskCzSkl_Kasuj!=null) {
        TaskCzSkl_Kasuj.CloseForm();
      }
      if(TaskCzSkl_Pisz!=null) {
        TaskCzSkl_Pisz.CloseForm();
      }
    }
    /* DataEngine section */
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys=true;
      bool ResultDataInitialize;
      bool Expression=false;
      // Expression is constant false here, so this branch never ends the scan; the loop stops only
      // when DataInitialize returns false.
      if(executionControl.CurrentDataRow!=-1) {//If data already loaded and not searching for first row, assume no data
        if(Expression) {//Condition for ending search
            executionControl.DisableKeys=false;
          return false;
        }
      }
      ResultDataInitialize=DataInitialize(RowNumber);
      // CurrentDataRow is updated whether or not the load succeeded.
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
      // Outside create mode, rows are read by position from the source. RowNumber 0, 1, 2 and so
      // on walk the table in the order set in InitDatabase until HasRow fails.
      if(!(executionControl.IsCreateMode)) {
        tableCzSklad_KOP.ResetIdentity();
        if(DataSourcetableCzSklad_KOP==null) {
          return false;
        }
        if(!(DataSourcetableCzSklad_KOP.HasRow(RowNumber))) {
          return false;
        }
        DataRowView DataSourcetableCzSklad_KOPRow=DataSourcetableCzSklad_KOP.ReadRow(RowNumber);
        tableCzSklad_KOP.ReadIdentity(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadRok(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadMiesiac(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadKRST(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadNrInw(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadNrCzSkl(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadDSP(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadNazwa(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadIlo(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadCena(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadWPBrutto(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadUmNarast(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadSyDost(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadWskRozchCa(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadDzZakup(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadDzPrzych(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadDzRozch(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadDzEkspl(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadRokProd(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadMcProd(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadNrFabr(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadOpis1(DataSourcetableCzSklad_KOPRow);
        tableCzSklad_KOP.ReadOpis2(DataSourcetableCzSklad_KOPRow);
      } else {
        // In create mode the source is not consulted. Every column is blanked to zero, empty text,
        // false or Dates.InitialDate, and true is returned for any row number.
        tableCzSklad_KOP.ResetIdentity();
        tableCzSklad_KOP.Rok.Rok=0;
        tableCzSklad_KOP.Miesiac.Miesiac=0;
        tableCzSklad_KOP.KRST.KRST=0;
        tableCzSklad_KOP.NrInw.S_Indeks="";
        tableCzSklad_KOP.NrCzSkl.NrCzSkl=0;
        tableCzSklad_KOP.DSP.DSP="";
        tableCzSklad_KOP.Nazwa.NZ_asortymentu="";
        tableCzSklad_KOP.Ilo=0;
        tableCzSklad_KOP.Cena.S_Kwota=0;
        tableCzSklad_KOP.WPBrutto.S_Kwota=0;
        tableCzSklad_KOP.UmNarast.S_Kwota=0;
        tableCzSklad_KOP.SyDost.Konto_anal_=0;
        tableCzSklad_KOP.WskRozchCa.Tak_Nie_P=false;
        tableCzSklad_KOP.DzZakup=Dates.InitialDate;
        tableCzSklad_KOP.DzPrzych=Dates.InitialDate;
        tableCzSklad_KOP.DzRozch=Dates.InitialDate;
        tableCzSklad_KOP.DzEkspl=Dates.InitialDate;
        tableCzSklad_KOP.RokProd.Rok=0;
        tableCzSklad_KOP.McProd.Miesiac=0;
        tableCzSklad_KOP.NrFabr.NrFabr="";
        tableCzSklad_KOP.Opis1.S_Opis="";
        tableCzSklad_KOP.Opis2.S_Opis="";
      }
      return true;
    }
    /// <summary>
    /// Passes the key flag to whichever sub-tasks exist and always returns false itself.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      if(TaskCzSkl_Kasuj!=null) {
        TaskCzSkl_Kasuj.ProcessKeys(sendKeyBack);
      }
      if(TaskCzSkl_Pisz!=null) {
        TaskCzSkl_Pisz.ProcessKeys(sendKeyBack);
      }
      return false;
    }
  }
}
