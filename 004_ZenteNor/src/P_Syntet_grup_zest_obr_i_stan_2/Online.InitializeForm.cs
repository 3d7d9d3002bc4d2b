/*
 * Handles keyboard input and tab-driven field logic for a form that collects From/To filter values
 * (plant, cost station, classification code, inventory number and several dictionary codes) plus
 * month and option flags. Key presses are queued by Online_KeyDown and consumed one per call by
 * ProcessKeys, which calls itself again after each key until the buffer is empty. Zoom opens a
 * lookup program for the focused field and copies its result back into the bound variable.
 * PerformGUI runs when focus moves past a given tab position; it applies per-field rules and moves
 * to the next data row at the record's end. InitializeForm loads row 0, runs the flow and binds
 * controls, closing the form if the load failed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMP = KMPRuntime.Lang;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2 {
public partial class Online : System.Windows.Forms.Form {

	/// <summary>
	/// Handles at most one buffered key per call, then recurses to take the next one. Returns true
	/// only when a next-field move succeeded and sendKeyBack is false; every other exit returns
	/// false. With sendKeyBack true, a key that no branch clears is passed back to the window
	/// manager.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) {
		try {
            // Each lookup program kept in a field gets a chance to handle keys first. A field
            // stays null until its lookup has been opened by a zoom or by PerformGUI.
            if(ProgPlusiDaj_nazwe_miesiaca_nr!=null)
                ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
            if(ProgP_Zaklady!=null)
                ProgP_Zaklady.ProcessKeys(sendKeyBack);
            if(ProgP_Stanowiska_kosztow!=null)
                ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
            if(ProgPlusSKRST!=null)
                ProgPlusSKRST.ProcessKeys(sendKeyBack);
            if(ProgP_Kartoteka_PRZEG!=null)
                ProgP_Kartoteka_PRZEG.ProcessKeys(sendKeyBack);
            if(ProgP_SGrup!=null)
                ProgP_SGrup.ProcessKeys(sendKeyBack);
            if(ProgP_SRoMaj!=null)
                ProgP_SRoMaj.ProcessKeys(sendKeyBack);
            if(ProgP_SSGW!=null)
                ProgP_SSGW.ProcessKeys(sendKeyBack);
            if(ProgP_Rodzaje_dzialalnosci!=null)
                ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
            if(ProgP_STyp!=null)
                ProgP_STyp.ProcessKeys(sendKeyBack);
            if(ProgNacisnietoButtonOK!=null)
                ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
            if(ProgPlusiNacisnij_klawisz!=null)
                ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
            if(ProgPlusWczytaj_Opcje_PROC!=null)
                ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);

            // When the execution control refuses keys for this record, the whole buffer is
            // discarded rather than kept for later, and the recursion stops here.
            if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                Keyboard.KeyClear();
                return false;
			}

			// Set before any handler runs; the finally block clears it again on every exit path,
			// including the early returns below.
			executionControl.DisableKeys = true;
			string key = Keyboard.PeekKeyBuffer();
			// An empty buffer is the normal end of the recursive chain started at the bottom of
			// this method.
			if (string.IsNullOrEmpty(key)) {
				return false;
			}

			// Standard event activation
			key = Keyboard.PoolKeyBuffer();
			// F7 is consumed only when its custom handler returns true; otherwise it falls through
			// to the checks below.
			if (key == EventDefs.KeyF7 && EventCustomKeyF7_81()) {
				key = null;
			}
			// User actions 20 and 19 are consumed whatever their handlers do, while action 7 below
			// is consumed only when its handler returns true.
			if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20)) {
				EventCustomActivationUser_Action_20();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19)) {
				EventCustomActivationUser_Action_19();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_81()) {
				key = null;
			}

            // The main program sees the key after the form's custom events but before close,
            // cancel, zoom and navigation, so a key it handles never reaches those branches.
            if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
            {
                key = null;
            }

			if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
				Terminate();
				key = null;
			}
			// Cancel reloads row 0 and rebinds the controls, discarding unsaved edits shown on
			// screen. If row 0 cannot be loaded, the form closes instead.
			if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
				if (RowLoadData(0)) {
					BindControls();
				} else {
					Terminate();
				}
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
				Terminate();
				key = null;
			}
			// Only the block whose edit control has focus runs a lookup. Each block checks key !=
			// null and clears key when done, so a single zoom key opens at most one lookup.
			if (Keyboard.IsEventKey(key, EventDefs.EventZoom)) {
				if (EditpZakOD_SY_zakladu_Z.ContainsFocus || (ActiveControl == EditpZakOD_SY_zakladu_Z)) {
                    // Guards against a second lookup when an earlier block in this chain has
                    // already handled the zoom key.
                    if (key != null) {
                    // Text the user has typed but not yet bound is copied into the variable first,
                    // so the lookup opens at the typed value rather than the stored one.
                    if (executionControl.BindControls && EditpZakOD_SY_zakladu_Z.Enabled && !EditpZakOD_SY_zakladu_Z.ReadOnly && EditpZakOD_SY_zakladu_Z.IsUserModified) {
                     pZakOD.SY_zakladu_Z = ((int)(EditpZakOD_SY_zakladu_Z.Value));
                     }
                    // A fresh lookup instance is taken from the repository on each zoom and stored
                    // in the field, so ProcessKeys forwards keys to the most recent instance.
                    ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                    ProgP_Zaklady.Run(parent.v0_rok.Rok, pZakOD.SY_zakladu_Z);
                    // The value returned by the lookup replaces the variable even if it matches
                    // the current one.
                    pZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                    // Each call handles at most one buffered key, so these two calls process keys
                    // left over after the lookup returns, passing unhandled ones back.
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpZakDO_SY_zakladu_Z.ContainsFocus || (ActiveControl == EditpZakDO_SY_zakladu_Z)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpZakDO_SY_zakladu_Z.Enabled && !EditpZakDO_SY_zakladu_Z.ReadOnly && EditpZakDO_SY_zakladu_Z.IsUserModified) {
                     pZakDO.SY_zakladu_Z = ((int)(EditpZakDO_SY_zakladu_Z.Value));
                     }
                    ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                    ProgP_Zaklady.Run(parent.v0_rok.Rok, pZakDO.SY_zakladu_Z);
                    pZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpStKoszOD_Konto_anal_.ContainsFocus || (ActiveControl == EditpStKoszOD_Konto_anal_)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpStKoszOD_Konto_anal_.Enabled && !EditpStKoszOD_Konto_anal_.ReadOnly && EditpStKoszOD_Konto_anal_.IsUserModified) {
                     pStKoszOD.Konto_anal_ = ((int)(EditpStKoszOD_Konto_anal_.Value));
                     }
                    ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
                    // Both the From and To cost-station lookups use the same fixed literal
                    // arguments around the account code; only the starting account differs.
                    ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, 1, pStKoszOD.Konto_anal_, true, true, 1, 999);
                    pStKoszOD.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpStKoszDO_Konto_anal_.ContainsFocus || (ActiveControl == EditpStKoszDO_Konto_anal_)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpStKoszDO_Konto_anal_.Enabled && !EditpStKoszDO_Konto_anal_.ReadOnly && EditpStKoszDO_Konto_anal_.IsUserModified) {
                     pStKoszDO.Konto_anal_ = ((int)(EditpStKoszDO_Konto_anal_.Value));
                     }
                    ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
                    ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, 1, pStKoszDO.Konto_anal_, true, true, 1, 999);
                    pStKoszDO.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpKRSTOD_KRST.ContainsFocus || (ActiveControl == EditpKRSTOD_KRST)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpKRSTOD_KRST.Enabled && !EditpKRSTOD_KRST.ReadOnly && EditpKRSTOD_KRST.IsUserModified) {
                     pKRSTOD.KRST = ((int)(EditpKRSTOD_KRST.Value));
                     }
                    ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                    ProgPlusSKRST.Run(parent.v0_rok.Rok, pKRSTOD.KRST);
                    pKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpKRSTDO_KRST.ContainsFocus || (ActiveControl == EditpKRSTDO_KRST)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpKRSTDO_KRST.Enabled && !EditpKRSTDO_KRST.ReadOnly && EditpKRSTDO_KRST.IsUserModified) {
                     pKRSTDO.KRST = ((int)(EditpKRSTDO_KRST.Value));
                     }
                    ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                    ProgPlusSKRST.Run(parent.v0_rok.Rok, pKRSTDO.KRST);
                    pKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpNrInwOD_S_Indeks.ContainsFocus || (ActiveControl == EditpNrInwOD_S_Indeks)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpNrInwOD_S_Indeks.Enabled && !EditpNrInwOD_S_Indeks.ReadOnly && EditpNrInwOD_S_Indeks.IsUserModified) {
                     pNrInwOD.S_Indeks = EditpNrInwOD_S_Indeks.Text;
                     }
                    // Unlike the other lookups, this one is keyed by the parent's amortisation
                    // table year and month instead of the parent's working year.
                    ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);
                    // The inventory-number lookup is limited by the parent's year and month and by
                    // the From classification code; the To field passes the To code.
                    ProgP_Kartoteka_PRZEG.Run("", "", ((int)(parent.tableAMParAmorLink69.ROK)), ((int)(parent.tableAMParAmorLink69.MIES)), pKRSTOD.KRST, pNrInwOD.S_Indeks);
                    // The lookup can change the year and month; writing them back into the
                    // parent's table means later inventory lookups and the parent's own logic use
                    // the new period.
                    parent.tableAMParAmorLink69.ROK = ProgP_Kartoteka_PRZEG.P_Rok.Rok;
                    parent.tableAMParAmorLink69.MIES = ProgP_Kartoteka_PRZEG.P_Mc.Miesiac;
                    pKRSTOD.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                    pNrInwOD.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpNrInwDO_S_Indeks.ContainsFocus || (ActiveControl == EditpNrInwDO_S_Indeks)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpNrInwDO_S_Indeks.Enabled && !EditpNrInwDO_S_Indeks.ReadOnly && EditpNrInwDO_S_Indeks.IsUserModified) {
                     pNrInwDO.S_Indeks = EditpNrInwDO_S_Indeks.Text;
                     }
                    ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);
                    // As the From lookup, the To inventory lookup writes its classification result
                    // into its own (To) classification code field.
                    ProgP_Kartoteka_PRZEG.Run("", "", ((int)(parent.tableAMParAmorLink69.ROK)), ((int)(parent.tableAMParAmorLink69.MIES)), pKRSTDO.KRST, pNrInwDO.S_Indeks);
                    parent.tableAMParAmorLink69.ROK = ProgP_Kartoteka_PRZEG.P_Rok.Rok;
                    parent.tableAMParAmorLink69.MIES = ProgP_Kartoteka_PRZEG.P_Mc.Miesiac;
                    pKRSTDO.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
                    pNrInwDO.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpGrMajOD_SySlownik.ContainsFocus || (ActiveControl == EditpGrMajOD_SySlownik)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpGrMajOD_SySlownik.Enabled && !EditpGrMajOD_SySlownik.ReadOnly && EditpGrMajOD_SySlownik.IsUserModified) {
                     pGrMajOD.SySlownik = EditpGrMajOD_SySlownik.Text;
                     }
                    ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
                    ProgP_SGrup.Run(parent.v0_rok.Rok, pGrMajOD.SySlownik);
                    pGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpGrMajDO_SySlownik.ContainsFocus || (ActiveControl == EditpGrMajDO_SySlownik)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpGrMajDO_SySlownik.Enabled && !EditpGrMajDO_SySlownik.ReadOnly && EditpGrMajDO_SySlownik.IsUserModified) {
                     pGrMajDO.SySlownik = EditpGrMajDO_SySlownik.Text;
                     }
                    ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
                    ProgP_SGrup.Run(parent.v0_rok.Rok, pGrMajDO.SySlownik);
                    pGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpRoMajOD_SySlownik.ContainsFocus || (ActiveControl == EditpRoMajOD_SySlownik)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpRoMajOD_SySlownik.Enabled && !EditpRoMajOD_SySlownik.ReadOnly && EditpRoMajOD_SySlownik.IsUserModified) {
                     pRoMajOD.SySlownik = EditpRoMajOD_SySlownik.Text;
                     }
                    ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                    ProgP_SRoMaj.Run(parent.v0_rok.Rok, pRoMajOD.SySlownik);
                    pRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpRoMajDO_SySlownik.ContainsFocus || (ActiveControl == EditpRoMajDO_SySlownik)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpRoMajDO_SySlownik.Enabled && !EditpRoMajDO_SySlownik.ReadOnly && EditpRoMajDO_SySlownik.IsUserModified) {
                     pRoMajDO.SySlownik = EditpRoMajDO_SySlownik.Text;
                     }
                    ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                    ProgP_SRoMaj.Run(parent.v0_rok.Rok, pRoMajDO.SySlownik);
                    pRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpSSGWOD_SySlownik.ContainsFocus || (ActiveControl == EditpSSGWOD_SySlownik)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpSSGWOD_SySlownik.Enabled && !EditpSSGWOD_SySlownik.ReadOnly && EditpSSGWOD_SySlownik.IsUserModified) {
                     pSSGWOD.SySlownik = EditpSSGWOD_SySlownik.Text;
                     }
                    ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
                    ProgP_SSGW.Run(parent.v0_rok.Rok, pSSGWOD.SySlownik);
                    pSSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpSSGWDO_SySlownik.ContainsFocus || (ActiveControl == EditpSSGWDO_SySlownik)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpSSGWDO_SySlownik.Enabled && !EditpSSGWDO_SySlownik.ReadOnly && EditpSSGWDO_SySlownik.IsUserModified) {
                     pSSGWDO.SySlownik = EditpSSGWDO_SySlownik.Text;
                     }
                    ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
                    ProgP_SSGW.Run(parent.v0_rok.Rok, pSSGWDO.SySlownik);
                    pSSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpRodzDzOD_SySlownik.ContainsFocus || (ActiveControl == EditpRodzDzOD_SySlownik)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpRodzDzOD_SySlownik.Enabled && !EditpRodzDzOD_SySlownik.ReadOnly && EditpRodzDzOD_SySlownik.IsUserModified) {
                     pRodzDzOD.SySlownik = EditpRodzDzOD_SySlownik.Text;
                     }
                    ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
                    ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, pRodzDzOD.SySlownik);
                    pRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpRodzDzDO_SySlownik.ContainsFocus || (ActiveControl == EditpRodzDzDO_SySlownik)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpRodzDzDO_SySlownik.Enabled && !EditpRodzDzDO_SySlownik.ReadOnly && EditpRodzDzDO_SySlownik.IsUserModified) {
                     pRodzDzDO.SySlownik = EditpRodzDzDO_SySlownik.Text;
                     }
                    ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
                    ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, pRodzDzDO.SySlownik);
                    pRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpTypOD_SySlownik.ContainsFocus || (ActiveControl == EditpTypOD_SySlownik)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpTypOD_SySlownik.Enabled && !EditpTypOD_SySlownik.ReadOnly && EditpTypOD_SySlownik.IsUserModified) {
                     pTypOD.SySlownik = EditpTypOD_SySlownik.Text;
                     }
                    ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
                    ProgP_STyp.Run(parent.v0_rok.Rok, pTypOD.SySlownik);
                    pTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				if (EditpTypDO_SySlownik.ContainsFocus || (ActiveControl == EditpTypDO_SySlownik)) {
                    if (key != null) {
                    if (executionControl.BindControls && EditpTypDO_SySlownik.Enabled && !EditpTypDO_SySlownik.ReadOnly && EditpTypDO_SySlownik.IsUserModified) {
                     pTypDO.SySlownik = EditpTypDO_SySlownik.Text;
                     }
                    ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
                    ProgP_STyp.Run(parent.v0_rok.Rok, pTypDO.SySlownik);
                    pTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
                    ProcessKeys(true);
                    ProcessKeys(true);
                    key = null;
                    }
				}
				// Consumes the zoom key even when no listed field has focus, so it is never sent
				// back to the window manager.
				key = null;
			}
			// Refresh behaves like Cancel: it reloads row 0 and rebinds, or closes the form when
			// row 0 cannot be read.
			if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
				if (RowLoadData(0)) {
					BindControls();
				} else {
					Terminate();
				}
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
				// A control that handles the key itself, for example a multi-line editor, keeps
				// it; otherwise focus moves backward with a synthetic Shift+Tab.
				if (!Keyboard.AcceptsKey(key, ActiveControl)) {
					Keyboard.SendShiftTabKey();
				}
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
				if (!Keyboard.AcceptsKey(key, ActiveControl)) {
					// When focus moves and sendKeyBack is false (the KeyDown path), the method
					// returns at once, skipping the global handler and the recursive call below.
					if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) {
						return true;
					}
				}
				key = null;
			}
			// Keys still unhandled go to the global handler, which may consume them (by returning
			// null) or return a key to be sent back.
			key = GlobalEventHandler.HandleGlobalEvents(key);

			// Send key back to window manager
			if (sendKeyBack && key != null) {
				// Only reached with sendKeyBack true, as in the nested calls after lookups;
				// KeyDown calls pass false, so their leftover keys are dropped here.
				Keyboard.SendKeys(key);
			}
		} finally {
			// Runs on every exit, including the early returns, so keys are re-enabled before
			// control leaves this call.
			executionControl.DisableKeys = false;
		}


        // Recursion drains the buffer one key per level; the result of the inner call is ignored
        // and this level returns false.
        ProcessKeys(sendKeyBack);
		return false;
	}

	/// <summary>
	/// Order matters: the flow runs after row 0 is loaded and before binding, so flow logic sees
	/// loaded data and the controls show values it may have changed.
	/// </summary>
	private void InitializeForm() {
		TaskInitialize();
		bool ret_val = true;

		// Read first row and initialize controls
		ret_val = RowLoadData(0);

		// Perform all necessary action
		executionControl.ExecuteFlow(this, null, ActiveControl as Control);

		// Bind database to controls
		BindControls();

		// Perform task errors and terminate
		if (!ret_val) {
			// Termination comes only after the flow and binding have run, so a failed load still
			// executes the flow once before the form closes.
			Terminate();
		}
	}

	private void Online_Shown(object sender, EventArgs e) {
	}

	/// <summary>
	/// Called with the tab index the focus is moving to; index TabIndex + 1 of a control means
	/// focus has just left that control. Returns false only when the ST/WNP check below keeps focus
	/// on its checkbox.
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
		if (tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1) {
			if (keyboard) {
                // The month lookup opens only when the field was left by keyboard. It writes back
                // both the month number and its name, so the name shown always matches the chosen
                // month.
                ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
                ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca);
                VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
                VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                // Inside the keyboard branch this adds a second call to the one just below,
                // handling one more buffered key after the lookup closes.
                ProcessKeys(true);
			}
			ProcessKeys(true);
		}
		if (tabIndex == RadioPanelVE_MiesNaraat.TabIndex + 1) {
			// This can only turn the flag on: with VE_MiesNaraat equal to "N" or the parent's
			// v_1_zaklad set it becomes true, otherwise it keeps its value. Example: "T", false
			// and false leaves it false; "N" and false sets it true.
			VE_Zbiorowka.Tak_Nie_P = (Strings.StrEquals(VE_MiesNaraat, "N")) || (parent.v_1_zaklad) || VE_Zbiorowka.Tak_Nie_P;
			ProcessKeys(true);
		}
		if (tabIndex == CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1) {
			// Leaving the WNP checkbox requires ST or WNP to be ticked. The check is skipped when
			// the last key was Esc, so the user can still back out of the form.
			if (!(VE_ST.Tak_Nie_P) && !(VE_WNP.Tak_Nie_P) && !(Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
				// Focus returns to the WNP checkbox and the false result stops the move, so the
				// user must correct the choice before going on.
				Runtime.Focus(CheckBoxVE_WNP_Tak_Nie_P);
				return false;
			}
			ProcessKeys(true);
		}
		// The range is changed only when WNP is ticked and ST is not; any other combination leaves
		// the parent's classification range as it was.
		if (tabIndex == CheckBoxVE_Zbiorowka_Tak_Nie_P.TabIndex + 1) {
			if (VE_WNP.Tak_Nie_P && !(VE_ST.Tak_Nie_P)) {
				// Inside this branch both conditions are true, so the parent's classification
				// range becomes 0 to 0.
				parent.P_KRST_od = VE_WNP.Tak_Nie_P && !(VE_ST.Tak_Nie_P) ? 0 : 0;
				parent.P_KRST_do = VE_WNP.Tak_Nie_P && !(VE_ST.Tak_Nie_P) ? 0 : 999;
			}
			ProcessKeys(true);
		}
		// Reaching the record's finalize control ends the record: the init control is shown again
		// and focus wraps to the first control.
		if (tabIndex == recordFinalizeControl.TabIndex) {
			recordInitControl.Visible = true;
			executionControl.CurrentControl = recordInitControl;
			SelectNextControl(this, true, true, true, true);
			// Moves to the next data row; when no further row loads, the form closes.
			if (!RowLoadData(executionControl.CurrentDataRow + 1)) {
				Terminate();
			}
		}
		return true;
	}

	/// <summary>
	/// Every key goes through the buffer rather than being handled directly; sendKeyBack is false,
	/// so unhandled keys from this path are not re-sent to the window manager.
	/// </summary>
	private void Online_KeyDown(object sender, KeyEventArgs e) {
		Keyboard.KeyPut(e.KeyData);
		ProcessKeys(false);
	}

	/// <summary>
	/// Event-handler signature around the parameterless BindControls, so it can be attached to
	/// control events; the sender and arguments are ignored.
	/// </summary>
	public virtual void BindControls(object sender, EventArgs e) {
		BindControls();
	}

}
}
