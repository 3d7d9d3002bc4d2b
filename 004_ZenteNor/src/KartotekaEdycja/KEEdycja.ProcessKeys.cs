/*
 * Runs key handling and start-up for this form. ProcessKeys first forwards the call to each child
 * task and lookup program that exists. It then takes one key from the keyboard buffer and passes
 * it down a chain of checks. Each handler that uses the key sets it to null, so later checks no
 * longer match it. Any key still left goes to the global handler and, when asked, back into the
 * keyboard. Zoom on a focused field copies its edited value into tableKastra_KOP, opens the
 * matching lookup program in modes "B" or "Z", and writes the program's result back.
 * InitializeForm loads the first row, runs the execution flow and binds the controls, then
 * terminates the form if the row could not be loaded.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using KMPRuntime.UI;
using System;
using System.Linq;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using Repository = KMPRuntime.Flow.ClassRepository.Repository;

namespace ZenteNor.KartotekaEdycja
{
	public partial class KEEdycja : System.Windows.Forms.Form
	{
		/// <summary>
		/// Handles at most one buffered key per call and then calls itself, so the buffer is worked
		/// through key by key. The loop ends when the buffer is empty or the form refuses keys, and
		/// both of those exits return false. It returns true only when a next-field move succeeds
		/// while sendKeyBack is false. sendKeyBack is passed unchanged to child programs and
		/// decides whether an unhandled key is pushed back into the keyboard.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
      // Children get the call before this form checks whether it may accept keys. A null field is
      // skipped. Several of these fields are filled by Repository.Provide in the Zoom branches
      // below, which is how a lookup opened there starts receiving this forwarding.
      if (TaskKEMiesSezWieksze12 != null)
      {
        TaskKEMiesSezWieksze12.ProcessKeys(sendKeyBack);
      }

      if (TaskKEWiekszeMiesSez != null)
      {
        TaskKEWiekszeMiesSez.ProcessKeys(sendKeyBack);
      }

      if (TaskKEDajSezon != null)
      {
        TaskKEDajSezon.ProcessKeys(sendKeyBack);
      }

      if (TaskKEUsun != null)
      {
        TaskKEUsun.ProcessKeys(sendKeyBack);
      }


      if (ProgiTN_decyzja != null)
      {
        ProgiTN_decyzja.ProcessKeys(sendKeyBack);
      }

      if (ProgPlusCzy_1_zaklad_PROC != null)
      {
        ProgPlusCzy_1_zaklad_PROC.ProcessKeys(sendKeyBack);
      }

      if (ProgPlusCzy_1_stan_w_zakl_PROC != null)
      {
        ProgPlusCzy_1_stan_w_zakl_PROC.ProcessKeys(sendKeyBack);
      }

      if (ProgCzesci_skladowe != null)
      {
        ProgCzesci_skladowe.ProcessKeys(sendKeyBack);
      }

      if (ProgPlusPodpowiedz_slownik_PROC != null)
      {
        ProgPlusPodpowiedz_slownik_PROC.ProcessKeys(sendKeyBack);
      }

      if (ProgP_Zaklady != null)
      {
        ProgP_Zaklady.ProcessKeys(sendKeyBack);
      }

      if (ProgP_Stanowiska_kosztow != null)
      {
        ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
      }

      if (ProgP_Mater_odpowiedzialni != null)
      {
        ProgP_Mater_odpowiedzialni.ProcessKeys(sendKeyBack);
      }

      if (ProgP_Dostawcy != null)
      {
        ProgP_Dostawcy.ProcessKeys(sendKeyBack);
      }

      if (ProgP_SRoMaj != null)
      {
        ProgP_SRoMaj.ProcessKeys(sendKeyBack);
      }

      if (ProgP_SSGW != null)
      {
        ProgP_SSGW.ProcessKeys(sendKeyBack);
      }

      if (ProgP_Rodzaje_dzialalnosci != null)
      {
        ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
      }

      if (ProgPlusSRodzWNP != null)
      {
        ProgPlusSRodzWNP.ProcessKeys(sendKeyBack);
      }

      if (ProgP_Slownik_dotacji != null)
      {
        ProgP_Slownik_dotacji.ProcessKeys(sendKeyBack);
      }

      if (ProgPlusZerujUstaw_SEZON_PROC != null)
      {
        ProgPlusZerujUstaw_SEZON_PROC.ProcessKeys(sendKeyBack);
      }

      if (ProgP_STyp != null)
      {
        ProgP_STyp.ProcessKeys(sendKeyBack);
      }

      if (ProgP_F8_Konta_MPK != null)
      {
        ProgP_F8_Konta_MPK.ProcessKeys(sendKeyBack);
      }

      if (ProgKartotekaOpisowa != null)
      {
        ProgKartotekaOpisowa.ProcessKeys(sendKeyBack);
      }


			// When the execution control refuses keys for this form, the pending keys are cleared
			// and not kept for a later call. The finally block still resets DisableKeys.
			if (executionControl.CanAcceptKeys(this, recordInitControl) == false)
			{
        Keyboard.KeyClear();
				return false;
			}

			// Stays set while this call handles its key. It is reset in finally on every exit,
			// including the early returns and exceptions.
			executionControl.DisableKeys = true;

				// retrieve usefull keys from the keyboard buffer
				var key = Keyboard.PeekKeyBuffer();
				// Peeking leaves the buffer untouched, so an empty buffer ends the loop without
				// consuming anything. The key is removed only by PoolKeyBuffer below.
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				//search for the first standard key to process
				key = Keyboard.PoolKeyBuffer();				
				// From here on, each match sets key to null so later checks stop matching it. F8,
				// F7 and F6 are always consumed.
				if (key == EventDefs.KeyF8)
				{
          EventCustomKeyF8();
					key = null;
				}
				
				if (key == EventDefs.KeyF7)
				{
          EventCustomKeyF7();
					key = null;
				}
				
				if (key == EventDefs.KeyF6)
				{
          EventCustomKeyF6();
					key = null;
				}
				
				// The handler runs only when the key is F4, because && short-circuits. If
				// EventCustomKeyF4_50 returns false, the key stays set and EventCustomKeyF4_49 is
				// tried next. If both decline, F4 falls through to the later checks. F3 likewise
				// survives when its handler returns false.
				if (key == EventDefs.KeyF4 && EventCustomKeyF4_50())
				{
					key = null;
				}
				
				if (key == EventDefs.KeyF4 && EventCustomKeyF4_49())
				{
					key = null;
				}
				
				if (key == EventDefs.KeyF3 && EventCustomKeyF3_50())
				{
					key = null;
				}
				
				
				// The user-action events follow the same pattern as the function keys. Actions 8,
				// 7 and 6 are always consumed. Action 4 is offered to the _50 handler and then to
				// the _49 handler. Action 3 is consumed only when its handler returns true.
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction8))
				{
          EventCustomActivationUser_Action_8();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7))
				{
          EventCustomActivationUser_Action_7();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction6))
				{
          EventCustomActivationUser_Action_6();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction4) && EventCustomActivationUser_Action_4_50())
				{
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction4) && EventCustomActivationUser_Action_4_49())
				{
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction3) && EventCustomActivationUser_Action_3_50())
				{
					key = null;
				}
				

				
				//Dispatch keys from Menu
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					// The main program is called even when key is already null. A true result
					// means it used the key.
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				// Cancel re-runs InitDatabase and reloads row 0, then rebinds the controls. If
				// that row cannot be loaded, the form is terminated instead.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					InitDatabase();;
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				// Zoom is always consumed at the end of this block, even when none of the listed
				// fields has focus. Only the first focused field's branch runs, because it sets
				// key to null and the key != null tests then skip every later branch. This means
				// one Zoom opens at most one lookup.
				if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
				{	
					if (EdittableKastra_KOP_SyZak_SY_zakladu_Z.ContainsFocus || ActiveControl == EdittableKastra_KOP_SyZak_SY_zakladu_Z)
					{
				    if(key != null)
						{
							// A user-modified value is copied into the record first, so the lookup
							// starts from what is on screen. The copy is skipped when binding is
							// off or the editor is disabled, read-only or not modified by the
							// user.
							if (executionControl.BindControls && EdittableKastra_KOP_SyZak_SY_zakladu_Z.Enabled && !EdittableKastra_KOP_SyZak_SY_zakladu_Z.ReadOnly && EdittableKastra_KOP_SyZak_SY_zakladu_Z.IsUserModified)
							{
								tableKastra_KOP.SyZak.SY_zakladu_Z = (int)EdittableKastra_KOP_SyZak_SY_zakladu_Z.Value;
							}
							// The lookup program runs only in modes "B" and "Z". In any other
							// mode, Zoom only performs the copy above and the ProcessKeys(true)
							// call after this block.
							if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
							{
								// A fresh program is obtained from the repository on each Zoom and
								// kept in the field. Its PAR_Rok year and RET_Symbol value then
								// overwrite parent.PARRokS and the record. The nested
								// ProcessKeys(true) handles whatever keys are buffered at that
								// point and sends unhandled ones back.
								ProgP_Zaklady = Repository.Provide<IP_Zaklady>(this);
								ProgP_Zaklady.Run(parent.PARRokS, tableKastra_KOP.SyZak.SY_zakladu_Z, true);
								parent.PARRokS = ProgP_Zaklady.PAR_Rok.Rok;
								tableKastra_KOP.SyZak.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
								ProcessKeys(true);
							}
							// Runs whether or not a lookup was opened, so keys buffered after the
							// Zoom are handled with sendKeyBack true.
							ProcessKeys(true);
							key = null;
						}
					}
					// Each remaining field repeats the same steps: copy the edited value, run its
					// program with the current record values, then overwrite the field with the
					// program's RET_ member. For example, this branch passes the record's
					// SY_zakladu_Z together with Konto_anal_.
					if (EdittableKastra_KOP_SyStan_Konto_anal_.ContainsFocus || ActiveControl == EdittableKastra_KOP_SyStan_Konto_anal_)
					{
				    if(key != null)
						{
							if (executionControl.BindControls && EdittableKastra_KOP_SyStan_Konto_anal_.Enabled && !EdittableKastra_KOP_SyStan_Konto_anal_.ReadOnly && EdittableKastra_KOP_SyStan_Konto_anal_.IsUserModified)
							{
								tableKastra_KOP.SyStan.Konto_anal_ = (int)EdittableKastra_KOP_SyStan_Konto_anal_.Value;
							}
							if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
							{
								ProgP_Stanowiska_kosztow = Repository.Provide<IP_Stanowiska_kosztow>(this);
								ProgP_Stanowiska_kosztow.Run(parent.PARRokS, tableKastra_KOP.SyZak.SY_zakladu_Z, tableKastra_KOP.SyStan.Konto_anal_, true, true, tableKastra_KOP.SyZak.SY_zakladu_Z, tableKastra_KOP.SyZak.SY_zakladu_Z);
								tableKastra_KOP.SyStan.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if (EdittableKastra_KOP_SyMod_Konto_anal_.ContainsFocus || ActiveControl == EdittableKastra_KOP_SyMod_Konto_anal_)
					{
				    if(key != null)
						{
							if (executionControl.BindControls && EdittableKastra_KOP_SyMod_Konto_anal_.Enabled && !EdittableKastra_KOP_SyMod_Konto_anal_.ReadOnly && EdittableKastra_KOP_SyMod_Konto_anal_.IsUserModified)
							{
								tableKastra_KOP.SyMod.Konto_anal_ = (int)EdittableKastra_KOP_SyMod_Konto_anal_.Value;
							}
							if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
							{
								ProgP_Mater_odpowiedzialni = Repository.Provide<IP_Mater_odpowiedzialni>(this);
								ProgP_Mater_odpowiedzialni.Run(parent.PARRokS, tableKastra_KOP.SyZak.SY_zakladu_Z, tableKastra_KOP.SyStan.Konto_anal_, tableKastra_KOP.SyMod.Konto_anal_, true, true, tableKastra_KOP.SyZak.SY_zakladu_Z, tableKastra_KOP.SyZak.SY_zakladu_Z, tableKastra_KOP.SyStan.Konto_anal_ , tableKastra_KOP.SyStan.Konto_anal_);
								tableKastra_KOP.SyMod.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if (EdittableKastra_KOP_SyDost_Konto_anal_.ContainsFocus || ActiveControl == EdittableKastra_KOP_SyDost_Konto_anal_)
					{
				    if(key != null)
						{
							if (executionControl.BindControls && EdittableKastra_KOP_SyDost_Konto_anal_.Enabled && !EdittableKastra_KOP_SyDost_Konto_anal_.ReadOnly && EdittableKastra_KOP_SyDost_Konto_anal_.IsUserModified)
							{
								tableKastra_KOP.SyDost.Konto_anal_ = (int)EdittableKastra_KOP_SyDost_Konto_anal_.Value;
							}
							if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
							{
								ProgP_Dostawcy = Repository.Provide<IP_Dostawcy>(this);
								ProgP_Dostawcy.Run(parent.PARRokS, tableKastra_KOP.SyDost.Konto_anal_, true);
								tableKastra_KOP.SyDost.Konto_anal_ = ProgP_Dostawcy.RET_Kod_dostawcy.Konto_anal_;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					// Text editors copy .Text rather than a cast Value. The dictionary programs
					// used from here return their choice through a SySlownik member.
					if (EdittableKastra_KOP_SyRoMaj.ContainsFocus || ActiveControl == EdittableKastra_KOP_SyRoMaj)
					{
				    if(key != null)
						{
							if (executionControl.BindControls && EdittableKastra_KOP_SyRoMaj.Enabled && !EdittableKastra_KOP_SyRoMaj.ReadOnly && EdittableKastra_KOP_SyRoMaj.IsUserModified)
							{
								tableKastra_KOP.SyRoMaj = EdittableKastra_KOP_SyRoMaj.Text;
							}
							if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
							{
								ProgP_SRoMaj = Repository.Provide<IP_SRoMaj>(this);
								ProgP_SRoMaj.Run(parent.PARRokS, tableKastra_KOP.SyRoMaj, true);
								tableKastra_KOP.SyRoMaj = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if (EdittableKastra_KOP_SyGoWy.ContainsFocus || ActiveControl == EdittableKastra_KOP_SyGoWy)
					{
				    if(key != null)
						{
							if (executionControl.BindControls && EdittableKastra_KOP_SyGoWy.Enabled && !EdittableKastra_KOP_SyGoWy.ReadOnly && EdittableKastra_KOP_SyGoWy.IsUserModified)
							{
								tableKastra_KOP.SyGoWy = EdittableKastra_KOP_SyGoWy.Text;
							}
							if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
							{
								ProgP_SSGW = Repository.Provide<IP_SSGW>(this);
								ProgP_SSGW.Run(parent.PARRokS, tableKastra_KOP.SyGoWy, true);
								tableKastra_KOP.SyGoWy = ProgP_SSGW.RET_SyGoWy.SySlownik;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if (EdittableKastra_KOP_SyRodzDz.ContainsFocus || ActiveControl == EdittableKastra_KOP_SyRodzDz)
					{
				    if(key != null)
						{
							if (executionControl.BindControls && EdittableKastra_KOP_SyRodzDz.Enabled && !EdittableKastra_KOP_SyRodzDz.ReadOnly && EdittableKastra_KOP_SyRodzDz.IsUserModified)
							{
								tableKastra_KOP.SyRodzDz = EdittableKastra_KOP_SyRodzDz.Text;
							}
							if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
							{
								ProgP_Rodzaje_dzialalnosci = Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
								ProgP_Rodzaje_dzialalnosci.Run(parent.PARRokS, tableKastra_KOP.SyRodzDz, true);
								tableKastra_KOP.SyRodzDz = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if (EdittableKastra_KOP_SyRodzWNP.ContainsFocus || ActiveControl == EdittableKastra_KOP_SyRodzWNP)
					{
				    if(key != null)
						{
							if (executionControl.BindControls && EdittableKastra_KOP_SyRodzWNP.Enabled && !EdittableKastra_KOP_SyRodzWNP.ReadOnly && EdittableKastra_KOP_SyRodzWNP.IsUserModified)
							{
								tableKastra_KOP.SyRodzWNP = EdittableKastra_KOP_SyRodzWNP.Text;
							}
							if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
							{
								ProgPlusSRodzWNP = Repository.Provide<IPlusSRodzWNP>(this);
								// Unlike the other dictionary lookups, this program receives an
								// extra 0 argument before the flag.
								ProgPlusSRodzWNP.Run(parent.PARRokS, tableKastra_KOP.SyRodzWNP, 0, true);
								tableKastra_KOP.SyRodzWNP = ProgPlusSRodzWNP.RET_SyRodzWNP.SySlownik;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if (EdittableKastra_KOP_SyDotacji.ContainsFocus || ActiveControl == EdittableKastra_KOP_SyDotacji)
					{
				    if(key != null)
						{
							if (executionControl.BindControls && EdittableKastra_KOP_SyDotacji.Enabled && !EdittableKastra_KOP_SyDotacji.ReadOnly && EdittableKastra_KOP_SyDotacji.IsUserModified)
							{
								tableKastra_KOP.SyDotacji = EdittableKastra_KOP_SyDotacji.Text;
							}
							if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
							{
								ProgP_Slownik_dotacji = Repository.Provide<IP_Slownik_dotacji>(this);
								ProgP_Slownik_dotacji.Run(parent.PARRokS, tableKastra_KOP.SyDotacji, true);
								tableKastra_KOP.SyDotacji = ProgP_Slownik_dotacji.RET_SyDotac.SySlownik;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if (EdittableKastra_KOP_IloCzSkl.ContainsFocus || ActiveControl == EdittableKastra_KOP_IloCzSkl)
					{
				    if(key != null)
						{
							if (executionControl.BindControls && EdittableKastra_KOP_IloCzSkl.Enabled && !EdittableKastra_KOP_IloCzSkl.ReadOnly && EdittableKastra_KOP_IloCzSkl.IsUserModified)
							{
								tableKastra_KOP.IloCzSkl = (int)EdittableKastra_KOP_IloCzSkl.Value;
							}
							if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
							{
								ProgCzesci_skladowe = Repository.Provide<ICzesci_skladowe>(this);
								// This program gets many record fields and the form's POMWBruttoBO
								// and POMUmorzenieBO amounts. Each is then read back from its PAR_
								// members, so one Zoom on the count field can change several
								// record values and both amounts. The bool argument is true only
								// in mode "B".
								ProgCzesci_skladowe.Run(parent.PARRokS, parent.PARRok, parent.PARMc, parent.PARKRST, parent.PARNrInw, parent.PARTryb, tableKastra_KOP.RokProd.Rok, tableKastra_KOP.MiesProd.Miesiac, tableKastra_KOP.Nazwa.NZ_asortymentu, tableKastra_KOP.NrFabr, tableKastra_KOP.DzPrzych, tableKastra_KOP.DzEkspl, tableKastra_KOP.DzPrzych, Strings.StrEquals(parent.PARTryb, "B"), POMWBruttoBO, POMUmorzenieBO, tableKastra_KOP.IloCzSkl, tableKastra_KOP.SyDost.Konto_anal_);
								tableKastra_KOP.RokProd.Rok = ProgCzesci_skladowe.PAR_Rok_prod.Rok;
								tableKastra_KOP.MiesProd.Miesiac = ProgCzesci_skladowe.PAR_Mc_prod.Miesiac;
								tableKastra_KOP.Nazwa.NZ_asortymentu = ProgCzesci_skladowe.PAR_Nazwa.NZ_asortymentu;
								tableKastra_KOP.NrFabr = ProgCzesci_skladowe.PAR_Nr_Fabr.NrFabr;
								tableKastra_KOP.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Przych.Data;
								tableKastra_KOP.DzEkspl = ProgCzesci_skladowe.PAR_Dz_Ekspl.Data;
								tableKastra_KOP.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Zakup.Data;
								POMWBruttoBO = ProgCzesci_skladowe.PAR_Brutto.Cena;
								POMUmorzenieBO = ProgCzesci_skladowe.PAR_Umorzenie.Cena;
								tableKastra_KOP.IloCzSkl = ProgCzesci_skladowe.RET_IloCzSklad.NrCzSkl;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if (EdittableKastra_KOP_SyTyp.ContainsFocus || ActiveControl == EdittableKastra_KOP_SyTyp)
					{
				    if(key != null)
						{
							if (executionControl.BindControls && EdittableKastra_KOP_SyTyp.Enabled && !EdittableKastra_KOP_SyTyp.ReadOnly && EdittableKastra_KOP_SyTyp.IsUserModified)
							{
								tableKastra_KOP.SyTyp = EdittableKastra_KOP_SyTyp.Text;
							}
							if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
							{
								ProgP_STyp = Repository.Provide<IP_STyp>(this);
								ProgP_STyp.Run(parent.PARRokS, tableKastra_KOP.SyTyp, true);
								tableKastra_KOP.SyTyp = ProgP_STyp.RET_SyTyp.SySlownik;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					key = null;
				}

				// Refresh performs the same reload as Cancel: the row is rebound if it loads,
				// otherwise the form is terminated.
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();;
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// If the focused control accepts this key itself, focus is left alone.
					// Otherwise focus moves back through a Shift+Tab sent to the keyboard.
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// SelectNextControl moves forward among tab stops, including nested controls,
					// and wraps around. Returning true here skips the recursive call at the end,
					// so later buffered keys wait for the next call. With sendKeyBack true, the
					// method keeps working through the buffer instead.
					if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true))
					{
						if (!sendKeyBack)
						{
							return true;
						}
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
				{
					// Switches the execution control to update mode and then rebinds the controls.
					// QueryRecords below does the same for select mode.
					executionControl.SwitchToUpdate();
					BindControls();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
				{
					executionControl.SwitchToSelect();
					BindControls();
					key = null;
				}
				
				//finally, let global key press handler to process
				key = GlobalEventHandler.HandleGlobalEvents(key);
				// Only a key that no handler consumed, and that the global handler returned, is
				// sent back. This happens only when the caller asked for it.
				if (sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}

			// Reached only when the key was handled without an early return. Each recursion takes
			// the next buffered key and adds one stack frame, until a call returns false or true.
			ProcessKeys(sendKeyBack);

			return false;
		}

		/// <summary>
		/// TaskInitialize runs before the database is set up. The flow is executed and the controls
		/// are bound even when RowLoadData(0) fails, and only after that is the form terminated.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
      
			var result = true;
			InitDatabase();;
			result = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();
			if (!result)
			{
				Terminate();
			}
		}

		private void KEEdycja_Shown(object sender, EventArgs e)
		{
		  
		}
	}
}
