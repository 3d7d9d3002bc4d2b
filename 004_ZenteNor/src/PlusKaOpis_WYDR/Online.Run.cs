/*
 * Shows a modal form that looks up one record from a table link, filtered by a year taken from the
 * parent and by a dictionary symbol, and shuts down its child programs when it closes.
 * InitDatabase sets up the link's fields, filter and order and stores the data source that
 * DataInitialize later re-queries. Run wires the execution control callbacks and shows the dialog.
 * RowLoadData loads a row through DataInitialize, which binds the query parameters, re-runs the
 * source and copies the first row into the link's fields, or clears them. Terminate, OnClosed and
 * CloseForm share the executionControl flags so that shutdown runs once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusKaOpis_WYDR
{
public partial class Online: System.Windows.Forms.Form
{
   private void InitDatabase()
   {
      tableAMSGrpWNPLink14.SetFields("Rok,SyGrWNP,NaGrWNP");
      tableAMSGrpWNPLink14.CreateTable();
      // The filter refers only to the Min parameters, which DataInitialize binds before calling
      // ReinitSource.
      tableAMSGrpWNPLink14.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
      tableAMSGrpWNPLink14.SetOrder(tableAMSGrpWNPLink14.GetKey(1, true));
      // The source is kept in a field so that DataInitialize can re-query it and Terminate can
      // drop it.
      this.DataSource14tableAMSGrpWNP = tableAMSGrpWNPLink14.GetSource();
   }
   public virtual void Run()
   {
      this.executionControl = new ExecutionControl('M', true, true, true, true);
      this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
      this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
      this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
      // The handlers are registered before the dialog is shown; DataInitialize later unregisters
      // and re-registers them around each load.
      this.RegisterUpdateHandlers();
      this.executionControl.ShowDialog(this);
   }
   public virtual void Terminate()
   {
      // The guard stops re-entry. Terminate calls CloseForm, which calls Close, which runs
      // OnClosed, which calls Terminate again; that second call returns here because IsTerminating
      // is already true.
      if (executionControl.IsTerminating) return;
      executionControl.IsTerminating = true;
      // Pending edits are finalized before TaskFinalize and before the child programs are torn
      // down.
      if (executionControl.IsEditing && IsDirty())
         RowFinalize();
      TaskFinalize();
      // Each child program is terminated only if its reference is set.
      if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
         ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
      if (ProgPlusiKomunikat_Plus_zabezp_ != null)
         ProgPlusiKomunikat_Plus_zabezp_.Terminate();
      if (ProgPlusSGrupWNP != null)
         ProgPlusSGrupWNP.Terminate();
      if (ProgP_Zaklady != null)
         ProgP_Zaklady.Terminate();
      if (ProgP_Stanowiska_kosztow != null)
         ProgP_Stanowiska_kosztow.Terminate();
      if (ProgP_Mater_odpowiedzialni != null)
         ProgP_Mater_odpowiedzialni.Terminate();
      if (ProgPlusSKRST != null)
         ProgPlusSKRST.Terminate();
      if (ProgP_Kartoteka_PRZEG != null)
         ProgP_Kartoteka_PRZEG.Terminate();
      if (ProgP_SGrup != null)
         ProgP_SGrup.Terminate();
      if (ProgP_SRoMaj != null)
         ProgP_SRoMaj.Terminate();
      if (ProgP_SSGW != null)
         ProgP_SSGW.Terminate();
      if (ProgP_Rodzaje_dzialalnosci != null)
         ProgP_Rodzaje_dzialalnosci.Terminate();
      if (ProgP_STyp != null)
         ProgP_STyp.Terminate();
      if (ProgNacisnietoButtonOK != null)
         ProgNacisnietoButtonOK.Terminate();
      if (ProgPlusiNacisnij_klawisz != null)
         ProgPlusiNacisnij_klawisz.Terminate();
      if (ProgPlusWczytaj_Opcje_PROC != null)
         ProgPlusWczytaj_Opcje_PROC.Terminate();
      // The form is marked inactive before the handlers are removed, so Online_Click no longer
      // moves focus.
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      this.DataSource14tableAMSGrpWNP = null;
      tableAMSGrpWNPLink14.ResetIdentity();
   }
   protected override void OnClosed(System.EventArgs e)
   {
      // The flag is set before Terminate so that CloseForm does not call Close on a form that is
      // already closing.
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
   }
   public virtual void CloseForm()
   {
      if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
         ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
      if (ProgPlusiKomunikat_Plus_zabezp_ != null)
         ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
      if (ProgPlusSGrupWNP != null)
         ProgPlusSGrupWNP.CloseForm();
      if (ProgP_Zaklady != null)
         ProgP_Zaklady.CloseForm();
      if (ProgP_Stanowiska_kosztow != null)
         ProgP_Stanowiska_kosztow.CloseForm();
      if (ProgP_Mater_odpowiedzialni != null)
         ProgP_Mater_odpowiedzialni.CloseForm();
      if (ProgPlusSKRST != null)
         ProgPlusSKRST.CloseForm();
      if (ProgP_Kartoteka_PRZEG != null)
         ProgP_Kartoteka_PRZEG.CloseForm();
      if (ProgP_SGrup != null)
         ProgP_SGrup.CloseForm();
      if (ProgP_SRoMaj != null)
         ProgP_SRoMaj.CloseForm();
      if (ProgP_SSGW != null)
         ProgP_SSGW.CloseForm();
      if (ProgP_Rodzaje_dzialalnosci != null)
         ProgP_Rodzaje_dzialalnosci.CloseForm();
      if (ProgP_STyp != null)
         ProgP_STyp.CloseForm();
      if (ProgNacisnietoButtonOK != null)
         ProgNacisnietoButtonOK.CloseForm();
      if (ProgPlusiNacisnij_klawisz != null)
         ProgPlusiNacisnij_klawisz.CloseForm();
      if (ProgPlusWczytaj_Opcje_PROC != null)
         ProgPlusWczytaj_Opcje_PROC.CloseForm();
      // Close is called only for a visible form that did not get here from OnClosed.
      if (this.Visible && !executionControl.IsOnClosed)
         Close();
   }
   private void Online_Click(object sender, System.EventArgs e)
   {
      if (executionControl.IsActive)
         executionControl.FocusCurrent();
   }
   public virtual bool RowLoadData(int RowNumber)
   {
      // Keys stay disabled during the load, and every return path below enables them again.
      executionControl.DisableKeys = true;
      if (executionControl.IsEditing && IsDirty() &&
         executionControl.CurrentDataRow != -1)
         RowFinalize();
      bool bres, _df_result0 = true;
      // When a row is already current (CurrentDataRow is not -1), the method enables keys and
      // returns false without reloading.
      if (executionControl.CurrentDataRow != -1)
         if (_df_result0)
         {
            // tu wchodzi, gdy poprzednio by³ prawid³owy rekord
            executionControl.DisableKeys = false;
            return (false);
         }
      executionControl.BindControls = false; // in case rows are invalid
      bres = DataInitialize(RowNumber);
      // CurrentDataRow is set even if DataInitialize fails, so a later call takes the early return
      // above.
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;
      if (bres == true)
      {
         BindControls();
         // The dirty state is reset after binding, so the freshly loaded values become the clean
         // baseline.
         ResetDirty();
         executionControl.DisableKeys = false;
         RowInitialize();
         BindControls(); // in case row changed in initialize
      } else
      {
         ResetDirty();
         executionControl.DisableKeys = false;
         return (false);
      }
      return (true);
   }
   private bool DataInitialize(int RowNumber)
   {
      // Update handlers stay unregistered while the fields are rewritten and are registered again
      // at the end.
      UnregisterUpdateHandlers();
      tableAMSGrpWNPLink14.ResetIdentity();
      if (DataSource14tableAMSGrpWNP != null)
      {
         // The Min and Max parameters each get the same value: the parent's year cast to decimal,
         // then the dictionary symbol.
         DataSource14tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink14.PrepareRok((decimal)parent.v0_rok.Rok));
         DataSource14tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink14.PrepareRok((decimal)parent.v0_rok.Rok));
         DataSource14tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink14.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
         DataSource14tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink14.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
         DataSource14tableAMSGrpWNP.ReinitSource();
      }
      if (DataSource14tableAMSGrpWNP != null)
      {
         // Only row 0 is read. If the query returns three rows, the first one fills the fields and
         // the other two are ignored.
         if (DataSource14tableAMSGrpWNP.HasRow(0))
         {
            DataRowView rowView = DataSource14tableAMSGrpWNP.ReadRow(0);
            tableAMSGrpWNPLink14.ReadIdentity(rowView);
            tableAMSGrpWNPLink14.ReadRok(rowView);
            tableAMSGrpWNPLink14.ReadSyGrWNP(rowView);
            tableAMSGrpWNPLink14.ReadNaGrWNP(rowView);
            v_jest_grupa_WNP = true;
         }
         else
         {
            // When no row matches, the fields are reset to 0 and empty strings, and
            // v_jest_grupa_WNP records that no group was found.
            tableAMSGrpWNPLink14.ResetIdentity();
            tableAMSGrpWNPLink14.Rok = 0;
            tableAMSGrpWNPLink14.SyGrWNP = "";
            tableAMSGrpWNPLink14.NaGrWNP = "";
            v_jest_grupa_WNP = false;
         }
      }
      v_F7_Opcje = "F7 Opcje";
      RegisterUpdateHandlers();
      return true;
   }

}
}
