/*
 * Validates range fields on the form as focus moves forward and runs lookups that fill in
 * dependent values; PerformGUI receives the tab index being moved to and checks the edit control
 * whose tab index is just below it. The checks run only while v_wszystkiezakres equals "Z". A
 * failed check sets a status message, puts focus back on the offending control and returns false.
 * Each check is skipped when the last key was Esc, so the user can still back out. The key handler
 * records each key in Keyboard before calling ProcessKeys(false), and reaching the record-finalize
 * control loads the next row or ends the form.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;


using RalsaDex;
using ZenteNor.AllPrograms;


namespace ZenteNor.P_PrzekazanieWycofanie_MILARO {
	/// <summary>Class P_PrzekazanieWycofanie_MILARO.
	/// </summary>
	public partial class P_PrzekazanieWycofanie_MILARO : Form, IP_PrzekazanieWycofanie_MILARO {
		#region GUI

		/// <param name="tabIndex">Integer tab index</param>
		/// <param name="direction">Boolean direction of movement</param>
		/// <param name="keyboard">Boolan informs about origin</param>
		/// <returns>Boolean result</returns>		
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			// Moving past the upper plant field requires "do" to be at least "od", and a
			// single-plant range must have v_jest_Z_A_K_L_A_D set.
			if (tabIndex == Editv_SyZak_do_SY_zakladu_Z.TabIndex+1) {
				if (Strings.StrEquals(v_wszystkiezakres, "Z")) {
					if ((v_SyZak_do.SY_zakladu_Z<v_SyZak_od.SY_zakladu_Z && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))) {
						FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział zakładów");
						Runtime.Focus(Editv_SyZak_do_SY_zakladu_Z);
						return false;
					}
					if ((v_SyZak_od.SY_zakladu_Z==v_SyZak_do.SY_zakladu_Z && !v_jest_Z_A_K_L_A_D && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))) {
						FormStack.Stack.MainHandlers.SetStatusMessage("Brak podanego zakładu w słowniku");
						Runtime.Focus(Editv_SyZak_do_SY_zakladu_Z);
						return false;
					};
					// For a single plant entered from the keyboard, a procedure is run with the
					// year, the current flag, the plant and the lower cost-center value. Its
					// returned flag and cost-center value overwrite the form's own.
					if ((v_SyZak_od.SY_zakladu_Z==v_SyZak_do.SY_zakladu_Z) && keyboard) {
						ProgPlusCzy_1_stan_w_zakl_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);
						ProgPlusCzy_1_stan_w_zakl_PROC.Run(v0_rok.Rok,vs_jedno_stan_w_zakl,v_SyZak_od.SY_zakladu_Z,v_SyStan_od.Konto_anal_);
						vs_jedno_stan_w_zakl = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
						v_SyStan_od.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
						ProcessKeys(true);
					}

					// When the flag is set, the cost-center range collapses to one value: with od
					// = 5, do also becomes 5.
					if ((vs_jedno_stan_w_zakl)) 
						v_SyStan_do.Konto_anal_ = v_SyStan_od.Konto_anal_;
				}
				ProcessKeys(true);
			}

			if (tabIndex == Editv_SyStan_do_Konto_anal_.TabIndex+1) {
				if (Strings.StrEquals(v_wszystkiezakres, "Z")) {
					if ((v_SyStan_do.Konto_anal_<v_SyStan_od.Konto_anal_ && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))) {
						FormStack.Stack.MainHandlers.SetStatusMessage("Bdłęny przedział stanowisk kosztów");
						Runtime.Focus(Editv_SyStan_do_Konto_anal_);
						return false;
					}
					// A range that is one plant and one cost center wide must also be confirmed by
					// v_jest_S_T_A_N_K_OSZ.
					if ((v_SyZak_od.SY_zakladu_Z==v_SyZak_do.SY_zakladu_Z && v_SyStan_od.Konto_anal_==v_SyStan_do.Konto_anal_ && !v_jest_S_T_A_N_K_OSZ && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))) {
						FormStack.Stack.MainHandlers.SetStatusMessage("Brak podanego stanowiska kosztów w słowniku");
						Runtime.Focus(Editv_SyStan_do_Konto_anal_);
						return false;
					}
				}
				ProcessKeys(true);
			}

			if (tabIndex == Editv_RodzOper.TabIndex+1) {
				if (Strings.StrEquals(v_wszystkiezakres, "Z")) {
					// Operation kind "S" is rejected only while PAR_PrzekazWycof is "W" or "P".
					if ((Strings.StrEquals(PAR_PrzekazWycof, "W") || Strings.StrEquals(PAR_PrzekazWycof, "P"))) {
						if ((Strings.StrEquals(v_RodzOper, "S") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))) {
							FormStack.Stack.MainHandlers.SetStatusMessage("Można przekazywać/wycofywać tylko Przychody, Rozchody lub Wszystkie");
							Runtime.Focus(Editv_RodzOper);
							return false;
						}
					}
					// From the keyboard, the Ustal_SyDoki task runs to set the document-symbol
					// values before keys are processed.
					if (keyboard) {
						TaskUstal_SyDoki = Ustal_SyDoki.Provide(this);
						TaskUstal_SyDoki.Run();
						ProcessKeys(true);
					}
				}
				ProcessKeys(true);
			}

			if (tabIndex == Editv_SyDok_do_SY_dokumentu_Z.TabIndex+1) {
				if (Strings.StrEquals(v_wszystkiezakres, "Z")) {
					// Symbols are compared through Language.ObjCompare, not numerically; a
					// negative result means "do" sorts before "od".
					if ((Language.ObjCompare(v_SyDok_do.SY_dokumentu_Z,v_SyDok_od.SY_dokumentu_Z)<0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))) {
						FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział symboli dokumentów");
						Runtime.Focus(Editv_SyDok_do_SY_dokumentu_Z);
						return false;
					}
					// When v_RodzOper is "W", the dictionary check for a single symbol is skipped.
					if ((!Strings.StrEquals(v_RodzOper, "W") && Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z,v_SyDok_do.SY_dokumentu_Z) && !v_jest_S_D_O_K && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))) {
						FormStack.Stack.MainHandlers.SetStatusMessage("Symbol dokumentu nie występuje w słowniku");
						Runtime.Focus(Editv_SyDok_do_SY_dokumentu_Z);
						return false;
					}
				}
				ProcessKeys(true);
			}

			if (tabIndex == Editv_Nr_do_NR_dokumentu.TabIndex+1) {
				if (Strings.StrEquals(v_wszystkiezakres, "Z")) {
					if ((v_Nr_do.NR_dokumentu<v_Nr_od.NR_dokumentu && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))) {
						FormStack.Stack.MainHandlers.SetStatusMessage("Błędny zakres numerów dokumentów");
						Runtime.Focus(Editv_Nr_do_NR_dokumentu);
						return false;
					}
					// A single number counts as missing only within a single symbol, unless
					// v_RodzOper is "W".
					if ((!Strings.StrEquals(v_RodzOper, "W") && Strings.StrEquals(v_SyDok_od.SY_dokumentu_Z,v_SyDok_do.SY_dokumentu_Z) && v_Nr_od.NR_dokumentu==v_Nr_do.NR_dokumentu && !v_jest_N_R_D_O_K && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))) {
						FormStack.Stack.MainHandlers.SetStatusMessage("Nie ma takiego numeru wśród dokumentów");
						Runtime.Focus(Editv_Nr_do_NR_dokumentu);
						return false;
					}
				}
				ProcessKeys(true);
			}

			// This test uses the finalize control's own tab index rather than index + 1. Focus
			// wraps to the record-init control, and the following row is loaded. If it fails to
			// load, the form terminates.
			if (tabIndex == recordFinalizeControl.TabIndex) {
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				this.SelectNextControl(this, true, true, true, true);
				if (!RowLoadData(executionControl.CurrentDataRow+1))
					Terminate();
			}

			return true;
		}
		#endregion

		void P_PrzekazanieWycofanie_MILARO_KeyDown(object sender, KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e) {
			BindControls();					
		}
	}
}
