/*
 * Prints one totals section of the report owned by a Wydruk parent, chosen by PAR_Ogolem_co: "SY"
 * for the MPKKlucz level, "ST" for a cost centre, "Z" for a plant and "W" for the whole printout.
 * Each section takes the parent's S_Kwota sums for Bil, Pod and NKUP at that level. The PB sum is
 * added only when the grandparent's v_PnB is set, and for "W" with v_PnB a Bil minus Pod
 * difference is also printed. Run pushes an ExecutionControl on FormStack, prepares the XTPKOpis
 * query and runs the body at most once, since RowLoadData stops once CurrentDataRow leaves -1.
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
public class Ogolem
{
   /// <summary>
   /// Registry filled in RegisterFields with PAR_Ogolem_co and the three XTPKOpis columns.
   /// </summary>
   public FieldStack reflect;
   private System.EventHandler   handlerUpdate_PAR_Ogolem_co;
   private DataEngine DataSource2tableXTPKOpis;
   public TableXTPKOpis tableXTPKOpisLink2 = new TableXTPKOpis();
   public string field_PAR_Ogolem_co = Language.ZeroStr("", "XX");
   private const string format_PAR_Ogolem_co = "XX";
   public bool isDirty_PAR_Ogolem_co;
    [ParentProgram(false, true)]
   public Wydruk parent;
   public ExecutionControl executionControl;
   public Ogolem() 
   {
       RegisterFields();
   }
   public Ogolem(Wydruk parentControl)
   {
       parent = parentControl;
       RegisterFields();
   }
   public virtual string FormatPAR_Ogolem_co { get {
      return format_PAR_Ogolem_co;
   } }
   /// <summary>
   /// ZeroStr normalises the value before comparing, so only a real change sets
   /// isDirty_PAR_Ogolem_co and raises the update event.
   /// </summary>
   public virtual string PAR_Ogolem_co { 
      get {
         return field_PAR_Ogolem_co;
      }
      set {
         if  (field_PAR_Ogolem_co != Language.ZeroStr(value, format_PAR_Ogolem_co)) {
            field_PAR_Ogolem_co = Language.ZeroStr(value, format_PAR_Ogolem_co);
            isDirty_PAR_Ogolem_co = true;
            if  (handlerUpdate_PAR_Ogolem_co != null) {
               handlerUpdate_PAR_Ogolem_co(this, null);
            }
         }
      }
   }
   public event EventHandler eventUpdate_PAR_Ogolem_co {
      add {
         handlerUpdate_PAR_Ogolem_co += value;
      }
      remove {
         handlerUpdate_PAR_Ogolem_co -= value;
      }
   }
   private void RegisterFields()
   {
   // The registered name "PAR Ogółem co" is spelled differently from the property, so lookups
   // through reflect must use the registered name. The direct setter writes the field without
   // marking it dirty.
   reflect = new FieldStack(this, false); reflect.Register("PAR Ogółem co", null, typeof(string), () => PAR_Ogolem_co, value => {PAR_Ogolem_co = (string) value;}, value => {field_PAR_Ogolem_co = (string) value;}, () => isDirty_PAR_Ogolem_co);
   tableXTPKOpisLink2.RegisterOkresO(reflect);
   tableXTPKOpisLink2.RegisterKonto(reflect);
   tableXTPKOpisLink2.RegisterNzKonta(reflect);
   }
   private void ResetDirty()
   {
   isDirty_PAR_Ogolem_co = false;
   tableXTPKOpisLink2.ResetDirty();
   }
   public static  Ogolem Provide(Wydruk parentControl)
   {
   return new Ogolem(parentControl);
   }
   private void RowInitialize() {
      // "SY" and "ST" are compared untrimmed, while "Z" and "W" are compared after STrim.
      // Surrounding spaces are ignored only for the last two codes.
      if  (Strings.StrEquals(PAR_Ogolem_co, "SY")) {
         // The PB column is formatted twice: first as a number with "N#9.2C", then that text with
         // the "X" text format. When v_PnB is false an empty string is formatted instead, so the
         // section still receives five values.
         parent.IOPrinter.Append("AMor.QuadaLio_ksg_kosztow_amortyz_W_", "Report_Ogolem_Syntetyka", new object[5] { Language.Str(parent.tableROB_Rozkosz.MPKKlucz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
            Language.Str(parent.v_S_AmBil_Synt.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_AmPod_Synt.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_AmNKUP_Synt.S_Kwota, "N#########.##C"), Language.Str(parent.parent.parent.v_PnB ? Language.Str(parent.v_S_AmPB_Synt.S_Kwota, "N#9.2C") : "", "XXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      if  (Strings.StrEquals(PAR_Ogolem_co, "ST")) {
         parent.IOPrinter.Append("AMor.QuadaLio_ksg_kosztow_amortyz_W_", "Report_Ogolem_StanKoszt", new object[5] { Language.Str(parent.tableROB_Rozkosz.SyStan.Konto_anal_, "#######P0Z0"), 
            Language.Str(parent.v_S_AmBil_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_AmPod_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_AmNKUP_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.parent.parent.v_PnB ? Language.Str(parent.v_S_AmPB_Stan.S_Kwota, "N#9.2C") : "", "XXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      if  (Strings.StrEquals(Strings.STrim(PAR_Ogolem_co), "Z")) {
         parent.IOPrinter.Append("AMor.QuadaLio_ksg_kosztow_amortyz_W_", "Report_Ogolem_Zaklad", new object[5] { Language.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"), 
            Language.Str(parent.v_S_AmBil_Zak.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_AmPod_Zak.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_AmNKUP_Zak.S_Kwota, "N#########.##C"), Language.Str(parent.parent.parent.v_PnB ? Language.Str(parent.v_S_AmPB_Zak.S_Kwota, "N#9.2C") : "", "XXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      // "W" can print two sections: this one always, and the difference section below when v_PnB
      // is also set.
      if  (Strings.StrEquals(Strings.STrim(PAR_Ogolem_co), "W")) {
         parent.IOPrinter.Append("AMor.QuadaLio_ksg_kosztow_amortyz_W_", "Report_Ogolem_Wydruk", new object[4] { Language.Str(parent.v_S_AmBil_Wydr.S_Kwota, "N#########.##C"), 
            Language.Str(parent.v_S_AmPod_Wydr.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_AmNKUP_Wydr.S_Kwota, "N#########.##C"), Language.Str(parent.parent.parent.v_PnB ? Language.Str(parent.v_S_AmPB_Wydr.S_Kwota, "N#9.2C") : "", "XXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      // Prints v_S_AmBil_Wydr minus v_S_AmPod_Wydr. For example, 1200.00 and 950.00 print 250.00
      // in the "N#########.##C" format; the result is negative when the Pod sum is larger.
      if  (Strings.StrEquals(Strings.STrim(PAR_Ogolem_co), "W") && parent.parent.parent.v_PnB) {
         parent.IOPrinter.Append("AMor.QuadaLio_ksg_kosztow_amortyz_W_", "Report_Ogolem_Ogolna_roznica", new object[1] { Language.Str(parent.v_S_AmBil_Wydr.S_Kwota - parent.v_S_AmPod_Wydr.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
      }
   }
   private void InitDatabase() {
      tableXTPKOpisLink2.SetFields("OkresO,Konto,NzKonta");
      tableXTPKOpisLink2.CreateTable();
      // Only the Min parameters are used, so period and account must match exactly.
      tableXTPKOpisLink2.SetWhereFilter("(OkresO = @OkresOMin) AND (Konto = @KontoMin)");
      tableXTPKOpisLink2.SetOrder(tableXTPKOpisLink2.GetKey(1, true));
      DataSource2tableXTPKOpis = tableXTPKOpisLink2.GetSource();
   }
   public virtual void Run()
   {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // The first RowLoadData call sets CurrentDataRow to 0, and the next call returns false, so
      // the body runs at most once.
      for (int RowNumber = 0 ; RowLoadData(RowNumber) ; RowNumber = RowNumber + 1) {
          RowInitialize();
          // Each mode flag that is set leads to its own Update call on the XTPKOpis table.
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
   public virtual void Run(string ParamPAR_Ogolem_co)
   {
      // Sets the backing field directly, skipping the dirty flag and the update event.
      field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
      Run();
   }
   public virtual void Terminate() {
   }
   public virtual void CloseForm() {
   }
   public virtual bool RowLoadData(int RowNumber)
   {
      bool RowResult;
      executionControl.DisableKeys = true;
      // A CurrentDataRow other than -1 means a row was already handled, which ends the loop in
      // Run.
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
      // Parameters come from the grandparent's v_OkresO and the parent's MPKKlucz; ReinitSource
      // reruns the query with them.
      DataSource2tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.v_OkresO));
      DataSource2tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.v_OkresO));
      DataSource2tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
      DataSource2tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
      DataSource2tableXTPKOpis.ReinitSource();
   }
   if  (DataSource2tableXTPKOpis != null) {
      // Only row 0 is read; with no match the columns are cleared to 0 and empty strings.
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
   // Always true; only the CurrentDataRow check ends the loop.
   return true;
   }
   public virtual bool ProcessKeys(bool sendKeyBack) {
   return false;
   }

}
}
