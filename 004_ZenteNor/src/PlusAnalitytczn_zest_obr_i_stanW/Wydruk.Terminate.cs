/*
 * Shuts down the Wydruk form together with its sub-tasks and called programs, and loads a data row
 * into it. Terminate runs its steps in this order: finalize the row and task, terminate the
 * children, deactivate, unregister handlers, close the form, then null the data sources and text
 * fields. OnClosed sets IsOnClosed before calling Terminate, so CloseForm does not call Close on a
 * form that is already closed. RowLoadData binds controls only when loading succeeded and the
 * grandparent's v_Czy_nacis_ESC flag is false.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
	public partial class Wydruk : System.Windows.Forms.Form {
		
		public virtual void Terminate() {
			// A second call, for example from OnClosed after an explicit Terminate, returns here
			// without repeating the shutdown.
			if (executionControl.IsTerminating) {
				return;
			}
			executionControl.IsTerminating = true;
			this.RowFinalize();
			this.TaskFinalize();
			if (this.TaskOpcje_wydruku != null)
				this.TaskOpcje_wydruku.Terminate();
			if (this.TaskPocz_STRONY != null)
				this.TaskPocz_STRONY.Terminate();
			if (this.TaskOgolem != null)
				this.TaskOgolem.Terminate();
			if (this.TaskSumuj_Op != null)
				this.TaskSumuj_Op.Terminate();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
			ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			if (ProgPlusCentruj_tekst_PROC != null)
			ProgPlusCentruj_tekst_PROC.Terminate();
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			ProgPlusStopka_wydruku_ZENREREX.Terminate();
			if (ProgiTN_decyzja != null)
			ProgiTN_decyzja.Terminate();
			// Cleared only after the children are terminated, and Wydruk_Click checks it before
			// moving focus.
			executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
			this.CloseForm();
			this.DataSourcetableROB_KASTRA = null;
			tableROB_KASTRA.ResetIdentity();
			
			this.DataSource65tableAMSZakl = null;
			tableAMSZaklLink65.ResetIdentity();
			
			this.DataSource71tableAMStanKosz = null;
			tableAMStanKoszLink71.ResetIdentity();
			
			this.DataSource79tableAMSezon = null;
			tableAMSezonLink79.ResetIdentity();
			
			this.DataSource150tableDokPrzerz = null;
			tableDokPrzerzLink150.ResetIdentity();
			
			this.textDataWydruk_Naglowek_STR_pelny_szeroki_18 = null;
			this.textDataWydruk_Naglowek_STR_pelny_waski_14 = null;
			this.textDataWydruk_Koniec_STR_23 = null;
			this.textDataWydruk_Naglowek_STR_krot_szeroki_18 = null;
			this.textDataWydruk_Naglowek_STR_krot_waski_14 = null;
			this.textDataWydruk_StanKosz_szeroki_6 = null;
			this.textDataWydruk_StanKosz_waski_4 = null;
			this.textDataWydruk_Rekordy_szeroki_7 = null;
			this.textDataWydruk_Rekordy_waski_4 = null;
		}
		
		protected override void OnClosed(EventArgs e) {
			executionControl.IsOnClosed = true;
			this.Terminate();
			// Focus goes to the parent before the base class raises Closed.
			KMPRuntime.Lang.Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		public virtual void CloseForm() {
			if (this.TaskOpcje_wydruku != null)
				this.TaskOpcje_wydruku.CloseForm();
			if (this.TaskPocz_STRONY != null)
				this.TaskPocz_STRONY.CloseForm();
			if (this.TaskOgolem != null)
				this.TaskOgolem.CloseForm();
			if (this.TaskSumuj_Op != null)
				this.TaskSumuj_Op.CloseForm();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
			ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			if (ProgPlusCentruj_tekst_PROC != null)
			ProgPlusCentruj_tekst_PROC.CloseForm();
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			if (ProgiTN_decyzja != null)
			ProgiTN_decyzja.CloseForm();
			// When called through OnClosed the form is already closing, so Close is skipped.
			if (this.Visible && !executionControl.IsOnClosed) {
				this.Close();
			}
		}
		
		private void Wydruk_Click(object sender, EventArgs e) {
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber) {
			// Keys stay disabled and binding stays off while DataInitialize runs, and DisableKeys
			// goes back to false on both return paths.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// The ESC flag is read after loading, and if it is set the row counts as not loaded
			// and the method returns false without binding.
			bool parent_v_Czy_nacis_ESC = parent.parent.v_Czy_nacis_ESC;
			executionControl.BindControls = true;
			if (result && !parent_v_Czy_nacis_ESC) {
				// BindControls is called once before and once after the keys are enabled again.
				this.BindControls();
				executionControl.DisableKeys = false;
				this.BindControls();
				return true;
			} else {
				executionControl.DisableKeys = false;
				return false;
			}
		}
	}
}
