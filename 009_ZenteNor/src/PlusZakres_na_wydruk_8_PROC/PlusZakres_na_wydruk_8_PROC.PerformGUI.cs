/*
 * Runs a parameter-entry form that collects paired from/to bounds for plants, cost positions,
 * materially responsible persons, KRŚT symbols, inventory numbers, several dictionary codes, dates
 * and amounts. InitializeForm prepares the task and database, loads the first data row and starts
 * the main flow. PerformGUI is then called with a tab index, a direction flag and a keyboard flag,
 * and works on whichever field that index follows. It checks the bounds just entered, shows a
 * status message and refocuses the field when they fail, calls helper programs to fill in
 * defaults, and queues synthetic keys. Keystrokes caught by the form are queued into the same
 * Keyboard buffer and handed to ProcessKeys.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusZakres_na_wydruk_8_PROC
{
	public partial class PlusZakres_na_wydruk_8_PROC: System.Windows.Forms.Form, ZenteNor.AllPrograms.IPlusZakres_na_wydruk_8_PROC
	{
		/// <summary>
		/// Setup order matters: the database must be initialised before RowLoadData(0) reads row
		/// zero. Termination on a failed load waits until the main flow has run and the controls
		/// are bound.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
			var e = true;
			//Load rows
			InitDatabase();
			e = RowLoadData(0);
			//The main flow
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();
			if( ! e )
				Terminate();
		}
		private void PlusZakres_na_wydruk_8_PROC_Shown(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Each block matches the index just past one "to" field, so it runs as focus leaves that
		/// field. Returning false keeps focus on the refocused field, and returning true lets the
		/// move go ahead. Every check is skipped when the last key was Esc, so the user can leave
		/// without fixing the input.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex,bool direction,bool keyboard)
		{
			if (tabIndex == 0 && !direction)
			{
				if (tabIndex == 0 && !direction)
				{
					// At index zero with direction false, the form records its own escape in
					// v_moj_esc and queues an Esc key for ProcessKeys to handle.
					v_moj_esc = true;
					Keyboard.KeyPut(EventDefs.KeyEsc);
				}
			}
			if (tabIndex == EditPAR_Zakl_do_SY_zakladu_Z.TabIndex + 1)
			{
				// The dictionary-existence check applies only to a single plant (from equals to);
				// for a real range only the ordering below is checked. v_jest_zaklad is read here
				// but set elsewhere.
				if (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && ! v_jest_zaklad && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Podany zakład nie występuje w słowniku");
					Runtime.Focus(EditPAR_Zakl_do_SY_zakladu_Z);
					return false;
				}
				// Numeric ordering check: for example, from 5 to 3 is rejected and focus returns
				// to the "to" plant field.
				if (PAR_Zakl_od.SY_zakladu_Z > PAR_Zakl_do.SY_zakladu_Z && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział zakładów");
					Runtime.Focus(EditPAR_Zakl_do_SY_zakladu_Z);
					return false;
				}
				// For a single plant, or when v_czy_zakres is set, the helper program is run with
				// the year, the current single-position flag, the plant and the cost position. Its
				// results overwrite the from-plant, the from-position and v_1_stanowisko.
				if (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z || v_czy_zakres)
				{
					ProgPlusCzy_1_stan_w_zakl_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCzy_1_stan_w_zakl_PROC>(this);
					ProgPlusCzy_1_stan_w_zakl_PROC.Run(PAR_Rok_S.Rok,v_1_stanowisko,PAR_Zakl_od.SY_zakladu_Z,PAR_StanKosz_od.Konto_anal_);
					v_1_stanowisko = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
					PAR_Zakl_od.SY_zakladu_Z = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyZak.SY_zakladu_Z;
					PAR_StanKosz_od.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
					ProcessKeys(true);
					// When the helper reports a single position, the "to" bound is copied from the
					// "from" bound, so the range holds that one position.
					if (v_1_stanowisko)
						PAR_StanKosz_do.Konto_anal_ = PAR_StanKosz_od.Konto_anal_;
				}
				ProcessKeys(true);
			}
			if (tabIndex == EditPAR_StanKosz_do_Konto_anal_.TabIndex + 1)
			{
				// An existence check on the cost position runs only when both the plant range and
				// the position range are single values.
				if (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && PAR_StanKosz_od.Konto_anal_ == PAR_StanKosz_do.Konto_anal_ && ! v_jest_stankosz && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Podane stanowisko nie występuje w słowniku");
					Runtime.Focus(EditPAR_StanKosz_do_Konto_anal_);
					return false;
				}
				if (PAR_StanKosz_od.Konto_anal_ > PAR_StanKosz_do.Konto_anal_ && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział stanowisk kosztów");
					Runtime.Focus(EditPAR_StanKosz_do_Konto_anal_);
					return false;
				}
				// && binds tighter than ||, so the helper runs either for a single plant and
				// position or whenever v_czy_zakres is set. Only the "from" materially responsible
				// bound is overwritten from its result.
				if (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && PAR_StanKosz_od.Konto_anal_ == PAR_StanKosz_do.Konto_anal_ || v_czy_zakres)
				{
					ProgP_Daj_Mat_Odpow_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Daj_Mat_Odpow_PROC>(this);
					ProgP_Daj_Mat_Odpow_PROC.Run(PAR_Rok_S.Rok,PAR_Zakl_od.SY_zakladu_Z,PAR_StanKosz_od.Konto_anal_,PAR_Mat_odp_od.Konto_anal_);
					PAR_Mat_odp_od.Konto_anal_ = ProgP_Daj_Mat_Odpow_PROC.RET_SyMod.Konto_anal_;
					ProcessKeys(true);
				}
				ProcessKeys(true);
			}
			if (tabIndex == EditPAR_Mat_odp_do_Konto_anal_.TabIndex + 1)
			{
				if (PAR_Zakl_od.SY_zakladu_Z == PAR_Zakl_do.SY_zakladu_Z && PAR_StanKosz_od.Konto_anal_ == PAR_StanKosz_do.Konto_anal_ && PAR_Mat_odp_od.Konto_anal_ == PAR_Mat_odp_do.Konto_anal_ && ! v_jest_materodp && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Podany materialnie odpow.nie występuje w słowniku.");
					Runtime.Focus(EditPAR_Mat_odp_do_Konto_anal_);
					return false;
				}
				if (PAR_Mat_odp_od.Konto_anal_ > PAR_Mat_odp_do.Konto_anal_ && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział materialnie odpowiedzialnych");
					Runtime.Focus(EditPAR_Mat_odp_do_Konto_anal_);
					return false;
				}
				ProcessKeys(true);
			}
			if (tabIndex == EditPAR_KRST_do.TabIndex + 1)
			{
				// A KRŚT value of zero on both bounds skips the existence check, while the
				// ordering check below still applies.
				if (PAR_KRST_od == PAR_KRST_do && PAR_KRST_od != 0 && ! v_jest_KRST && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Symbol KRŚT nie występuje w słowniku");
					Runtime.Focus(EditPAR_KRST_do);
					return false;
				}
				if (PAR_KRST_od > PAR_KRST_do && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział symboli KRŚT");
					Runtime.Focus(EditPAR_KRST_do);
					return false;
				}
				// A single KRŚT, the KRSTwNrInw flag on the parameter table, and a "T" at offset 9
				// of PAR_OCoPytac are all required. On a move with direction true, the front of
				// the "from" inventory number is rebuilt from the KRŚT formatted with the picture
				// shown, and the text SSubstring takes at offset 4 for 6 characters is kept after
				// it.
				if (PAR_KRST_od == PAR_KRST_do && tableAMParAmorLink110.KRSTwNrInw && Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,9,1),"T"))
				{
					if (direction)
 					{
						PAR_NrInw_od.S_Indeks = Language.Str(PAR_KRST_od,"#3P0Z0") + Strings.SSubstring(PAR_NrInw_od.S_Indeks,4,6);
					}
				}
				// This is the same rebuild for the "to" inventory number, controlled by offset 10
				// of PAR_OCoPytac instead of offset 9.
				if (PAR_KRST_od == PAR_KRST_do && tableAMParAmorLink110.KRSTwNrInw && Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,10,1),"T"))
				{
					if (direction)
 					{
						PAR_NrInw_do.S_Indeks = Language.Str(PAR_KRST_od,"#3P0Z0") + Strings.SSubstring(PAR_NrInw_do.S_Indeks,4,6);
					}
				}
				// Under the same conditions as the "from" rebuild, three right-arrow keys are
				// queued, but only when the move came from the keyboard.
				if (PAR_KRST_od == PAR_KRST_do && tableAMParAmorLink110.KRSTwNrInw && Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,9,1),"T"))
				{
					if (direction)
 					{
						if (keyboard)
						{
							Keyboard.KeyPut(Strings.Repeat(EventDefs.KeyRght,3));
						}
					}
				}
				ProcessKeys(true);
			}
			if (tabIndex == EditPAR_NrInw_od_S_Indeks.TabIndex + 1)
			{
				// Leaving the "from" inventory field queues the same three right-arrow keys under
				// the offset-10 condition that governs the "to" number.
				if (PAR_KRST_od == PAR_KRST_do && tableAMParAmorLink110.KRSTwNrInw && Strings.StrEquals(Strings.SSubstring(PAR_OCoPytac,10,1),"T"))
				{
					if (direction)
 					{
						if (keyboard)
						{
							Keyboard.KeyPut(Strings.Repeat(EventDefs.KeyRght,3));
						}
					}
				}
				ProcessKeys(true);
			}
			if (tabIndex == EditPAR_NrInw_do_S_Indeks.TabIndex + 1)
			{
				// An existence check runs only when the KRŚT and the inventory number are both
				// single values.
				if (PAR_KRST_od == PAR_KRST_do && Strings.StrEquals(PAR_NrInw_od.S_Indeks,PAR_NrInw_do.S_Indeks) && ! v_jest_NrInw && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Podany KRŚT + nr inwentarzowy nie występuje na kartotece");
					Runtime.Focus(EditPAR_NrInw_do_S_Indeks);
					return false;
				}
				// Inventory numbers are strings, so their order is decided by Language.ObjCompare
				// rather than by numeric comparison.
				if (Language.ObjCompare(PAR_NrInw_od.S_Indeks,PAR_NrInw_do.S_Indeks) > 0 && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział numerów inwentarzowych");
					Runtime.Focus(EditPAR_NrInw_do_S_Indeks);
					return false;
				}
				ProcessKeys(true);
			}
			if (tabIndex == EditPAR_GrpMaj_do_SySlownik.TabIndex + 1)
			{
				// The dictionary-code blocks from here down share one pattern. Equal string bounds
				// need their v_jest_* flag set, and ObjCompare must not rank "from" after "to".
				if (Strings.StrEquals(PAR_GrpMaj_od.SySlownik,PAR_GrpMaj_do.SySlownik) && ! v_jest_GrpMaj && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Grupa rozdaju majątku nie występuje w słowniku");
					Runtime.Focus(EditPAR_GrpMaj_do_SySlownik);
					return false;
				}
				if (Language.ObjCompare(PAR_GrpMaj_od.SySlownik,PAR_GrpMaj_do.SySlownik) > 0 && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział grup rodzajów majątku");
					Runtime.Focus(EditPAR_GrpMaj_do_SySlownik);
					return false;
				}
				ProcessKeys(true);
			}
			if (tabIndex == EditPAR_RoMaj_do_SySlownik.TabIndex + 1)
			{
				// This block follows the same equal-bounds existence check and ordering rule,
				// using v_jest_romaj.
				if (Strings.StrEquals(PAR_RoMaj_od.SySlownik,PAR_RoMaj_do.SySlownik) && ! v_jest_romaj && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Rodzaj majątku nie występuje wsłowniku");
					Runtime.Focus(EditPAR_RoMaj_do_SySlownik);
					return false;
				}
				if (Language.ObjCompare(PAR_RoMaj_od.SySlownik,PAR_RoMaj_do.SySlownik) > 0 && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział rodzajów majątku");
					Runtime.Focus(EditPAR_RoMaj_do_SySlownik);
					return false;
				}
				ProcessKeys(true);
			}
			if (tabIndex == EditPAR_SSGW_do_SySlownik.TabIndex + 1)
			{
				// This block follows the same pattern, using v_jest_SSGW.
				if (Strings.StrEquals(PAR_SSGW_od.SySlownik,PAR_SSGW_do.SySlownik) && ! v_jest_SSGW && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("SGW nie występuje w słowniku");
					Runtime.Focus(EditPAR_SSGW_do_SySlownik);
					return false;
				}
				if (Language.ObjCompare(PAR_SSGW_od.SySlownik,PAR_SSGW_do.SySlownik) > 0 && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział SGW");
					Runtime.Focus(EditPAR_SSGW_do_SySlownik);
					return false;
				}
				ProcessKeys(true);
			}
			if (tabIndex == EditPAR_RodzDz_do_SySlownik.TabIndex + 1)
			{
				// This block follows the same pattern, using v_jest_rodzdz.
				if (Strings.StrEquals(PAR_RodzDz_od.SySlownik,PAR_RodzDz_do.SySlownik) && ! v_jest_rodzdz && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Rodzaj działalności nie występuje w słowniku");
					Runtime.Focus(EditPAR_RodzDz_do_SySlownik);
					return false;
				}
				if (Language.ObjCompare(PAR_RodzDz_od.SySlownik,PAR_RodzDz_do.SySlownik) > 0 && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział rodzajów działalności");
					Runtime.Focus(EditPAR_RodzDz_do_SySlownik);
					return false;
				}
				ProcessKeys(true);
			}
			if (tabIndex == EditPAR_Typ_do_SySlownik.TabIndex + 1)
			{
				// This block follows the same pattern, using v_jest_SyTyp.
				if (Strings.StrEquals(PAR_Typ_od.SySlownik,PAR_Typ_do.SySlownik) && ! v_jest_SyTyp && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Symbol typu nie występuje w słowniku");
					Runtime.Focus(EditPAR_Typ_do_SySlownik);
					return false;
				}
				if (Language.ObjCompare(PAR_Typ_od.SySlownik,PAR_Typ_do.SySlownik) > 0 && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział symboli typu");
					Runtime.Focus(EditPAR_Typ_do_SySlownik);
					return false;
				}
				ProcessKeys(true);
			}
			if (tabIndex == EditPAR_DzEkspl_do_Data.TabIndex + 1)
			{
				// Dates are checked only for order; there is no existence check.
				if (PAR_DzEkspl_od.Data > PAR_DzEkspl_do.Data && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział dat");
					Runtime.Focus(EditPAR_DzEkspl_do_Data);
					return false;
				}
				ProcessKeys(true);
			}
			if (tabIndex == EditPAR_Wartosc_Do_S_Kwota.TabIndex + 1)
			{
				// Amounts are checked only for order, so equal bounds are accepted.
				if (PAR_Wartosc_Od.S_Kwota > PAR_Wartosc_Do.S_Kwota && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
					Runtime.Focus(EditPAR_Wartosc_Do_S_Kwota);
					return false;
				}
				ProcessKeys(true);
			}
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				// On reaching the finalize control, the init control is made visible and made
				// current before focus moves on. The next row is then loaded at CurrentDataRow +
				// 1, and the form terminates when none loads.
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this,true,true,true,true);
				if (! RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}
			}
			return true;
		}
		private void PlusZakres_na_wydruk_8_PROC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Raw keystrokes go into the shared Keyboard buffer and are processed with false,
			// while PerformGUI always passes true.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		/// <summary>
		/// This event-handler-shaped overload lets the parameterless BindControls be attached to a
		/// control event.
		/// </summary>
		public virtual void BindControls(object sender,EventArgs e)
		{
			BindControls();
		}
	}
}
