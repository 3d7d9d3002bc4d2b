/*
 * Prints one heading section of the report owned by a Wydruk parent. The two-character PAR_CO code
 * picks the section: "Z" gives a plant heading and "ST" a plant plus cost-centre heading, both
 * filled from the parent's current tables. Run pushes an ExecutionControl onto FormStack and sets
 * up the XTPKOpis query. It then loops through RowLoadData and RowInitialize, and the body runs at
 * most once per Run because RowLoadData stops once CurrentDataRow has been set. Before printing,
 * the XTPKOpis row is looked up by the grandparent's period and the parent's MPKKlucz.
 */
using System;
using KMPRuntime;
using System.Data.OleDb;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_
{
public class DrukStanZakl
{
   /// <summary>
   /// Field registry built in RegisterFields; it exposes PAR CO and the three XTPKOpis columns by
   /// name, each with getter, setters and a dirty check.
   /// </summary>
   public FieldStack reflect;
   private System.EventHandler   handlerUpdate_PAR_CO;
   private DataEngine DataSource2tableXTPKOpis;
   public TableXTPKOpis tableXTPKOpisLink2 = new TableXTPKOpis();
   public string field_PAR_CO = Language.ZeroStr("", "XX");
   private const string format_PAR_CO = "XX";
   public bool isDirty_PAR_CO;
    [ParentProgram(false, true)]
   public Wydruk parent;
   public ExecutionControl executionControl;
   public DrukStanZakl() 
   {
       RegisterFields();
   }
   public DrukStanZakl(Wydruk parentControl)
   {
       parent = parentControl;
       RegisterFields();
   }
   public virtual string FormatPAR_CO { get {
      return format_PAR_CO;
   } }
   /// <summary>
   /// The setter normalises the value with ZeroStr against the "XX" format before comparing, so
   /// assigning an equal value leaves isDirty_PAR_CO and the update event untouched; only a real
   /// change sets the flag and raises the event.
   /// </summary>
   public virtual string PAR_CO { 
      get {
         return field_PAR_CO;
      }
      set {
         if  (field_PAR_CO != Language.ZeroStr(value, format_PAR_CO)) {
            field_PAR_CO = Language.ZeroStr(value, format_PAR_CO);
            isDirty_PAR_CO = true;
            if  (handlerUpdate_PAR_CO != null) {
               handlerUpdate_PAR_CO(this, null);
            }
         }
      }
   }
   public event EventHandler eventUpdate_PAR_CO {
      add {
         handlerUpdate_PAR_CO += value;
      }
      remove {
         handlerUpdate_PAR_CO -= value;
      }
   }
   private void RegisterFields()
   {
   // PAR CO is registered with two setters: one goes through the property, which marks the field
   // dirty and raises the event, and the other writes field_PAR_CO directly, which does neither.
   reflect = new FieldStack(this, false); reflect.Register("PAR CO", null, typeof(string), () => PAR_CO, value => {PAR_CO = (string) value;}, value => {field_PAR_CO = (string) value;}, () => isDirty_PAR_CO);
   tableXTPKOpisLink2.RegisterOkresO(reflect);
   tableXTPKOpisLink2.RegisterKonto(reflect);
   tableXTPKOpisLink2.RegisterNzKonta(reflect);
   }
   private void ResetDirty()
   {
   isDirty_PAR_CO = false;
   tableXTPKOpisLink2.ResetDirty();
   }
   public static  DrukStanZakl Provide(Wydruk parentControl)
   {
   return new DrukStanZakl(parentControl);
   }
   /// <summary>
   /// Both tests compare PAR_CO without trimming it, and any code other than these two prints
   /// nothing. Plant numbers use the "###P0Z0" format and cost-centre accounts "#######P0Z0".
   /// </summary>
   private void RowInitialize() {
      if  (Strings.StrEquals(PAR_CO, "Z")) {
         parent.IOPrinter.Append("AMor.QuadaLio_ksg_kosztow_amortyz_W_", "Report_DrukStanZakl_Zaklad", new object[2] { Language.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink16.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      if  (Strings.StrEquals(PAR_CO, "ST")) {
         parent.IOPrinter.Append("AMor.QuadaLio_ksg_kosztow_amortyz_W_", "Report_DrukStanZakl_StanKosz", new object[4] { Language.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"), 
            Language.Str(parent.tableAMSZaklLink16.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_Rozkosz.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink22.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
   }
   private void InitDatabase() {
      tableXTPKOpisLink2.SetFields("OkresO,Konto,NzKonta");
      tableXTPKOpisLink2.CreateTable();
      // Only the Min parameters appear in the filter, so period and account are both matched
      // exactly; the Max parameters added in DataInitialize are not referenced by it.
      tableXTPKOpisLink2.SetWhereFilter("(OkresO = @OkresOMin) AND (Konto = @KontoMin)");
      tableXTPKOpisLink2.SetOrder(tableXTPKOpisLink2.GetKey(1, true));
      DataSource2tableXTPKOpis = tableXTPKOpisLink2.GetSource();
   }
   public virtual void Run()
   {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // The first RowLoadData call leaves CurrentDataRow at 0, so the second call sees a value
      // other than -1 and returns false; the body therefore runs at most once.
      for (int RowNumber = 0 ; RowLoadData(RowNumber) ; RowNumber = RowNumber + 1) {
          RowInitialize();
          // Each of the three mode flags that is set leads to its own Update call on the XTPKOpis
          // table.
          if  (executionControl.IsCreateMode)
          {
             tableXTPKOpisLink2.Update();
          }
          if  (executionControl.IsUpdateMode)
          {
             tableXTPKOpisLink2.Update();
          }
          if  (executionControl.IsDeleteMode)
          {
             tableXTPKOpisLink2.Update();
          }
          executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
   }
   public virtual void Run(string ParamPAR_CO)
   {
      // Writes the backing field directly, so a parameter passed to Run neither sets
      // isDirty_PAR_CO nor raises eventUpdate_PAR_CO.
      field_PAR_CO = Language.ZeroStr(ParamPAR_CO, FormatPAR_CO);
      Run();
   }
   public virtual void Terminate() {
   }
   public virtual void CloseForm() {
   }
   public virtual bool RowLoadData(int RowNumber)
   {
      bool RowResult;
      // Keys stay disabled while the row is loaded and are re-enabled on every exit path.
      executionControl.DisableKeys = true;
      // Any CurrentDataRow other than -1 ends the loop in Run.
      if  (executionControl.CurrentDataRow != -1) {
       executionControl.DisableKeys = false;
       return false;
      }
      RowResult = this.DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if  (RowResult)
      {
       ResetDirty();
       executionControl.DisableKeys = false;
       return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
   }
   private bool DataInitialize(int RowNumber)
   {
   tableXTPKOpisLink2.ResetIdentity();
   if  (DataSource2tableXTPKOpis != null) {
      // The parameters are refreshed on each call from the grandparent's v_OkresO and the parent's
      // MPKKlucz, and ReinitSource reruns the query with them.
      DataSource2tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.v_OkresO));
      DataSource2tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.v_OkresO));
      DataSource2tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
      DataSource2tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
      DataSource2tableXTPKOpis.ReinitSource();
   }
   if  (DataSource2tableXTPKOpis != null) {
      // Only row 0 is read. When the query finds nothing, the columns are cleared to 0 and empty
      // strings, so no values from an earlier lookup remain.
      if  (DataSource2tableXTPKOpis.HasRow(0)) {
         var row = DataSource2tableXTPKOpis.ReadRow(0);
         tableXTPKOpisLink2.ReadIdentity(row);
         tableXTPKOpisLink2.ReadOkresO(row);
         tableXTPKOpisLink2.ReadKonto(row);
         tableXTPKOpisLink2.ReadNzKonta(row);
      }
      else {
         tableXTPKOpisLink2.ResetIdentity();
         tableXTPKOpisLink2.OkresO = 0;
         tableXTPKOpisLink2.Konto = "";
         tableXTPKOpisLink2.NzKonta = "";
      }
   }
   // Always true, so the result of RowLoadData depends only on the CurrentDataRow check.
   return true;
   }
   public virtual bool ProcessKeys(bool sendKeyBack) {
   return false;
   }

}
}
