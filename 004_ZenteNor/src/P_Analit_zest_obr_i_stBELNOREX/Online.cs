/*
 * Runs a modal form under an ExecutionControl whose shared flags (terminating, editing, active,
 * current row, key and binding switches) are read by every method here. Run wires the GUI flow,
 * form-init and terminate delegates, then shows the dialog. Loading a row goes through
 * RowLoadData, which calls DataInitialize to fetch one group record by the parent's year and a
 * dictionary symbol and copy it into link fields. Shutdown funnels through Terminate, which
 * finalizes the task, stops each non-null subprogram, unregisters handlers and closes the form.
 */
using System; 
using System.Data; 
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
	/// <summary> Formularz okna online. </summary>
	public partial class Online : System.Windows.Forms.Form
	{
		#region Execution control and basic methods

		/// <summary> Wykonanie programu. </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			// Handlers are registered before the dialog opens; DataInitialize and Terminate
			// unregister them later.
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		#endregion

		/// <summary> Zakończenie programu. </summary>
		public virtual void Terminate() {
			// The guard makes shutdown run once, since Terminate can reach Close, which raises
			// OnClosed, which calls Terminate again.
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			// Pending edits are finalized only while editing and dirty, and before the task itself
			// is finalized.
			if (executionControl.IsEditing && IsDirty()) RowFinalize();
			TaskFinalize();
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			if (ProgPlusSGrupWNP != null) ProgPlusSGrupWNP.Terminate();
			if (ProgP_Zaklady != null) ProgP_Zaklady.Terminate();
			if (ProgPlusSKRST != null) ProgPlusSKRST.Terminate();
			if (ProgPrzegladarkahelp_AMNKaSTra_1 != null) ProgPrzegladarkahelp_AMNKaSTra_1.Terminate();
			if (ProgP_SGrup != null) ProgP_SGrup.Terminate();
			if (ProgP_SRoMaj != null) ProgP_SRoMaj.Terminate();
			if (ProgP_SSGW != null) ProgP_SSGW.Terminate();
			if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.Terminate();
			if (ProgP_STyp != null) ProgP_STyp.Terminate();
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate();
			if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate();
			// Once inactive, clicks on the form no longer move focus to the current control.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			// With the source null, a later DataInitialize skips both its query and its row read.
			DataSource19tableAMSGrpWNP = null;
			tableAMSGrpWNPLink19.ResetIdentity();
		}
		/// <summary> Closing the form. </summary>
		protected override void OnClosed(EventArgs e) {
			// The flag is set first so CloseForm, reached through Terminate, does not call Close
			// on a form that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		/// <summary> Closing all subprograms of the program. </summary>
		public virtual void CloseForm() {
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			if (ProgPlusSGrupWNP != null) ProgPlusSGrupWNP.CloseForm();
			if (ProgP_Zaklady != null) ProgP_Zaklady.CloseForm();
			if (ProgPlusSKRST != null) ProgPlusSKRST.CloseForm();
			if (ProgPrzegladarkahelp_AMNKaSTra_1 != null) ProgPrzegladarkahelp_AMNKaSTra_1.CloseForm();
			if (ProgP_SGrup != null) ProgP_SGrup.CloseForm();
			if (ProgP_SRoMaj != null) ProgP_SRoMaj.CloseForm();
			if (ProgP_SSGW != null) ProgP_SSGW.CloseForm();
			if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.CloseForm();
			if (ProgP_STyp != null) ProgP_STyp.CloseForm();
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.CloseForm();
			if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.CloseForm();
			if (this.Visible && !executionControl.IsOnClosed) Close();
		}

		/// <summary> Kliknięcie myszką. </summary>
		private void Online_Click(Object sender, System.EventArgs e) {
			if (executionControl.IsActive) executionControl.FocusCurrent();
		}

		/// <summary> Wczytanie wiersza. </summary>
		/// <param name="RowNumber"> Numer wiersza. </param>
		/// <returns> Czy wiersz został wczytany. </returns>
		public virtual Boolean RowLoadData(Int32 RowNumber) {
			// Keys stay disabled during the load, and every return path turns them back on.
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) RowFinalize();
			Boolean result;
			// A row that is still current after the optional finalize blocks the load, which
			// returns false without touching the data.
			if (executionControl.CurrentDataRow != -1) {
				executionControl.DisableKeys = false;
				return false;
			}
			// Binding is off while DataInitialize rewrites the fields, and is switched back on
			// before the controls are bound.
			executionControl.BindControls = false;
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (result) {
				// Controls are bound and the dirty state cleared before RowInitialize, then bound
				// again to show whatever RowInitialize changed.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		/// <summary> Inicjalizacja danych. </summary>
		/// <returns> Czy dane zostały zainicjalizowane. </returns>
		private Boolean DataInitialize(Int32 RowNumber) {
			// Handlers are detached while fields are rewritten and reattached at the end, so
			// loading does not fire them.
			UnregisterUpdateHandlers();
			tableAMSGrpWNPLink19.ResetIdentity();
			if (DataSource19tableAMSGrpWNP != null) {
				// Min and Max get the same value, so the range narrows to exactly one year and,
				// below, one symbol.
				DataSource19tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink19.PrepareRok((Decimal)parent.v0_rok.Rok));
				DataSource19tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink19.PrepareRok((Decimal)parent.v0_rok.Rok));
				DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource19tableAMSGrpWNP.ReinitSource();
			}
			if (DataSource19tableAMSGrpWNP != null) {
				// Only the first row is read; any further matches are ignored.
				if (DataSource19tableAMSGrpWNP.HasRow(0)) {
					DataRowView row = DataSource19tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink19.ReadIdentity(row);
					tableAMSGrpWNPLink19.ReadRok(row);
					tableAMSGrpWNPLink19.ReadSyGrWNP(row);
					tableAMSGrpWNPLink19.ReadNaGrWNP(row);
					v_jest_grupa_WNP = true;
				}
				else {
					// With no match the link fields fall back to 0 and empty strings, and
					// v_jest_grupa_WNP records that no group was found.
					tableAMSGrpWNPLink19.ResetIdentity();
					tableAMSGrpWNPLink19.Rok = 0L;
					tableAMSGrpWNPLink19.SyGrWNP = "";
					tableAMSGrpWNPLink19.NaGrWNP = "";
					v_jest_grupa_WNP = false;
				}
			}
			v_F7_Opcje = "F7 Opcje";
			RegisterUpdateHandlers();
			return true;
		}
	}
}
