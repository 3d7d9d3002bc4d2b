/*
 * Routes keyboard input for one form of a larger partial class. ProcessKeys first passes pending
 * keys to every lookup program this form has already created. If the execution controller allows
 * it, it then takes one key from the shared buffer and runs it through a chain of handlers; a
 * handler that consumes the key sets it to null, so the later checks skip it. The zoom event opens
 * the lookup program that belongs to the focused OD or DO field and writes the value it returns
 * back into the bound records. InitializeForm loads the first row, runs the execution flow, binds
 * the controls, and closes the form if the load failed.
 */
using System;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime;
namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
	public partial class Online : Form
	{
		/// <summary>
		/// Handles one key per call and then calls itself again at the end. It stops when the
		/// buffer is empty, when the controller refuses keys, or when a next-field move succeeds
		/// while sendKeyBack is false (the only case that returns true).
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack )
		{
			try
			{
				// Each Prog field stays null until the zoom handler below first obtains that
				// program from the repository. Forwarding happens before the CanAcceptKeys check,
				// so open lookups still get their keys even when this form refuses them.
				if ( ProgPlusiDaj_nazwe_miesiaca_nr != null ) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys( sendKeyBack );
				if ( ProgP_Zaklady != null ) ProgP_Zaklady.ProcessKeys( sendKeyBack );
				if ( ProgP_Stanowiska_kosztow != null ) ProgP_Stanowiska_kosztow.ProcessKeys( sendKeyBack );
				if ( ProgP_Mater_odpowiedzialni != null ) ProgP_Mater_odpowiedzialni.ProcessKeys( sendKeyBack );
				if ( ProgPlusSKRST != null ) ProgPlusSKRST.ProcessKeys( sendKeyBack );
				if ( ProgP_KaOpis_PRZEG != null ) ProgP_KaOpis_PRZEG.ProcessKeys( sendKeyBack );
				if ( ProgP_SGrup != null ) ProgP_SGrup.ProcessKeys( sendKeyBack );
				if ( ProgP_SRoMaj != null ) ProgP_SRoMaj.ProcessKeys( sendKeyBack );
				if ( ProgP_SSGW != null ) ProgP_SSGW.ProcessKeys( sendKeyBack );
				if ( ProgP_Rodzaje_dzialalnosci != null ) ProgP_Rodzaje_dzialalnosci.ProcessKeys( sendKeyBack );
				if ( ProgP_STyp != null ) ProgP_STyp.ProcessKeys( sendKeyBack );
				if ( ProgNacisnietoButtonOK != null ) ProgNacisnietoButtonOK.ProcessKeys( sendKeyBack );
				if ( ProgPlusiNacisnij_klawisz != null ) ProgPlusiNacisnij_klawisz.ProcessKeys( sendKeyBack );
				if ( ProgPlusWczytaj_Opcje_PROC != null ) ProgPlusWczytaj_Opcje_PROC.ProcessKeys( sendKeyBack );
				// When the controller refuses keys, the whole buffer is cleared rather than left
				// for later. This return also ends the recursion, and the finally block still
				// runs.
				if ( !executionControl.CanAcceptKeys( this, recordInitControl ) ) {
					Keyboard.KeyClear();
					return false;
				}
				// Nested ProcessKeys calls made by the zoom handlers reset this flag to false in
				// their own finally blocks before control comes back here.
				executionControl.DisableKeys = true;
				// The buffer is peeked first so that an empty buffer ends processing and the
				// recursion without taking anything. Only then is the key removed with
				// PoolKeyBuffer.
				string key = Keyboard.PeekKeyBuffer();
				if ( string.IsNullOrEmpty( key ) ) return false;
				key = Keyboard.PoolKeyBuffer();
				// F7 counts as handled only when the custom handler returns true; otherwise it
				// goes on down the chain.
				if ( key == EventDefs.KeyF7 && EventCustomKeyF7_88() ) key = null;
				if ( Keyboard.IsEventKey(key, EventDefs.EventUserAction20) )
				{
					EventCustomActivationUser_Action_20( );
					key = null;
				}
				if ( Keyboard.IsEventKey(key, EventDefs.EventUserAction19) )
				{
					EventCustomActivationUser_Action_19( );
					key = null;
				}
				if ( Keyboard.IsEventKey(key, EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_88() ) key = null;
				// The main program gets the key before the form's own close, cancel, zoom and
				// navigation handlers, so it can take over any of them by returning true.
				if ( Main_Program.Main_Program.This.ProcessKeys( key, this ) ) key = null;
				if ( Keyboard.IsEventKey(key, EventDefs.EventClose) )
				{
					Terminate( );
					key = null;
				}
				if ( Keyboard.IsEventKey(key, EventDefs.EventCancel) )
				{
					// Cancel reloads row 0 and rebinds. If the row cannot be loaded, the form is
					// closed instead of being left without data.
					if ( RowLoadData( 0 ) ) BindControls();
					else Terminate( );
					key = null;
				}
				if ( Keyboard.IsEventKey(key, EventDefs.EventExit) )
				{
					Terminate( );
					key = null;
				}
				if ( Keyboard.IsEventKey(key, EventDefs.EventZoom) )
				{
					// The check succeeds when the control has focus itself or holds the focused
					// child. Every field block below follows the same pattern.
					if ( EditqZakOD_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakOD_SY_zakladu_Z )
					{
						// After a field block handles the zoom, key becomes null, so later field
						// blocks skip it. This way at most one lookup opens per zoom.
						if ( key != null ) {
							// The typed value is copied into the record only while binding is on
							// and the user has changed an editable field, so the lookup starts
							// from what the user entered and not from the stale record value.
							if ( executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified ) {
								qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
							}
							// A program instance is requested each time and kept in the field, so
							// the forwarding at the top of the method reaches it afterwards.
							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>( this );
							// The lookup runs for the year in parent.v0_rok. Its RET_Symbol result
							// replaces the OD plant symbol even when the field was not modified.
							ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true );
							qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							// Two nested passes over the key buffer run with sendKeyBack true, so
							// keys left by the lookup are dispatched here and any unhandled ones
							// are sent on.
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqZakDO_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakDO_SY_zakladu_Z )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified ) {
								qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
							}
							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>( this );
							ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true );
							qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqStanKoszOD_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKoszOD_Konto_anal_ )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqStanKoszOD_Konto_anal_.Enabled && !EditqStanKoszOD_Konto_anal_.ReadOnly && EditqStanKoszOD_Konto_anal_.IsUserModified ) {
								qStanKoszOD.Konto_anal_ = (int)EditqStanKoszOD_Konto_anal_.Value;
							}
							ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>( this );
							// The cost-position lookup is limited by qZakOD.SY_zakladu_Z, which
							// fills both the plant argument and both range bounds.
							ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, true , true , qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z);
							qStanKoszOD.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqStanKoszDO_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKoszDO_Konto_anal_ )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqStanKoszDO_Konto_anal_.Enabled && !EditqStanKoszDO_Konto_anal_.ReadOnly && EditqStanKoszDO_Konto_anal_.IsUserModified ) {
								qStanKoszDO.Konto_anal_ = (int)EditqStanKoszDO_Konto_anal_.Value;
							}
							ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>( this );
							// The DO cost-position lookup also uses the OD plant symbol, not
							// qZakDO, for its plant arguments.
							ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszDO.Konto_anal_, true , true , qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z);
							qStanKoszDO.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqMatOdpOD_Konto_anal_.ContainsFocus || ActiveControl == EditqMatOdpOD_Konto_anal_ )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqMatOdpOD_Konto_anal_.Enabled && !EditqMatOdpOD_Konto_anal_.ReadOnly && EditqMatOdpOD_Konto_anal_.IsUserModified ) {
								qMatOdpOD.Konto_anal_ = (int)EditqMatOdpOD_Konto_anal_.Value;
							}
							ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Mater_odpowiedzialni>( this );
							// This lookup is limited by the OD plant and the OD cost position. It
							// returns a pair, so both qStanKoszOD and qMatOdpOD are overwritten
							// from RET_SyStan and RET_SyMod.
							ProgP_Mater_odpowiedzialni.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, qMatOdpOD.Konto_anal_, true , true , qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, qStanKoszOD.Konto_anal_);
							qStanKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyStan.Konto_anal_;
							qMatOdpOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqMatOdpDO_Konto_anal_.ContainsFocus || ActiveControl == EditqMatOdpDO_Konto_anal_ )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqMatOdpDO_Konto_anal_.Enabled && !EditqMatOdpDO_Konto_anal_.ReadOnly && EditqMatOdpDO_Konto_anal_.IsUserModified ) {
								qMatOdpDO.Konto_anal_ = (int)EditqMatOdpDO_Konto_anal_.Value;
							}
							ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Mater_odpowiedzialni>( this );
							// The DO lookup still reads and writes back qStanKoszOD; only the
							// second value lands in qMatOdpDO.
							ProgP_Mater_odpowiedzialni.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, qMatOdpDO.Konto_anal_, true , true , qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, qStanKoszOD.Konto_anal_);
							qStanKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyStan.Konto_anal_;
							qMatOdpDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqKRSTOD_KRST.ContainsFocus || ActiveControl == EditqKRSTOD_KRST )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified ) {
								qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
							}
							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>( this );
							ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true );
							qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqKRSTDO_KRST.ContainsFocus || ActiveControl == EditqKRSTDO_KRST )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified ) {
								qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
							}
							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>( this );
							ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true );
							qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqNrInwOD_S_Indeks.ContainsFocus || ActiveControl == EditqNrInwOD_S_Indeks )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified ) {
								qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
							}
							ProgP_KaOpis_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_KaOpis_PRZEG>( this );
							// Unlike the other lookups, this one uses the period in parent.P_rok
							// and parent.P_mc. It also receives the OD KRST as context and returns
							// both KRST and S_Indeks, so picking an item also replaces
							// qKRSTOD.KRST.
							ProgP_KaOpis_PRZEG.Run("", "", parent.P_rok.Rok, parent.P_mc.Miesiac, qKRSTOD.KRST, qNrInwOD.S_Indeks, true );
							qKRSTOD.KRST = ProgP_KaOpis_PRZEG.RET_KRST.KRST;
							qNrInwOD.S_Indeks = ProgP_KaOpis_PRZEG.RET_NrInw.S_Indeks;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqNrInwDO_S_Indeks.ContainsFocus || ActiveControl == EditqNrInwDO_S_Indeks )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified ) {
								qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
							}
							ProgP_KaOpis_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_KaOpis_PRZEG>( this );
							// This mirrors the OD case, but reads and writes qKRSTDO instead of
							// qKRSTOD.
							ProgP_KaOpis_PRZEG.Run("", "", parent.P_rok.Rok, parent.P_mc.Miesiac, qKRSTDO.KRST, qNrInwDO.S_Indeks, true );
							qKRSTDO.KRST = ProgP_KaOpis_PRZEG.RET_KRST.KRST;
							qNrInwDO.S_Indeks = ProgP_KaOpis_PRZEG.RET_NrInw.S_Indeks;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqGrMajOD_SySlownik.ContainsFocus || ActiveControl == EditqGrMajOD_SySlownik )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified ) {
								// Dictionary fields are copied from Text, not from Value as in the
								// numeric fields above, so the lookup receives the raw string.
								qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
							}
							ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>( this );
							ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajOD.SySlownik, true );
							qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqGrMajDO_SySlownik.ContainsFocus || ActiveControl == EditqGrMajDO_SySlownik )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified ) {
								qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
							}
							ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>( this );
							ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajDO.SySlownik, true );
							qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqRoMajOD_SySlownik.ContainsFocus || ActiveControl == EditqRoMajOD_SySlownik )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified ) {
								qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
							}
							ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>( this );
							ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajOD.SySlownik, true );
							qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqRoMajDO_SySlownik.ContainsFocus || ActiveControl == EditqRoMajDO_SySlownik )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified ) {
								qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
							}
							ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>( this );
							ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajDO.SySlownik, true );
							qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqSGWOD_SySlownik.ContainsFocus || ActiveControl == EditqSGWOD_SySlownik )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified ) {
								qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
							}
							ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>( this );
							ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWOD.SySlownik, true );
							qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqSGWDO_SySlownik.ContainsFocus || ActiveControl == EditqSGWDO_SySlownik )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified ) {
								qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
							}
							ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>( this );
							ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWDO.SySlownik, true );
							qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqRodzDzOD_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzOD_SySlownik )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified ) {
								qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
							}
							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>( this );
							ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzOD.SySlownik, true );
							qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqRodzDzDO_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzDO_SySlownik )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified ) {
								qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
							}
							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>( this );
							ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzDO.SySlownik, true );
							qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqTypOD_SySlownik.ContainsFocus || ActiveControl == EditqTypOD_SySlownik )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified ) {
								qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
							}
							ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>( this );
							ProgP_STyp.Run(parent.v0_rok.Rok, qTypOD.SySlownik, true );
							qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					if ( EditqTypDO_SySlownik.ContainsFocus || ActiveControl == EditqTypDO_SySlownik )
					{
						if ( key != null ) {
							if ( executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified ) {
								qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
							}
							ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>( this );
							ProgP_STyp.Run(parent.v0_rok.Rok, qTypDO.SySlownik, true );
							qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys( true );
							ProcessKeys( true );
							key = null;
						}
					}
					// The zoom key is consumed even when no listed field has focus, so it never
					// reaches the later handlers or the global handler.
					key = null;
				}
				if ( Keyboard.IsEventKey(key, EventDefs.EventViewRefresh) )
				{
					// A refresh follows the same path as cancel: reload row 0 and rebind, or close
					// the form when the load fails.
					if ( RowLoadData( 0 ) ) BindControls();
					else Terminate( );
					key = null;
				}
				if ( Keyboard.IsEventKey(key, EventDefs.EventPreviousField) )
				{
					// When the active control does not take the key itself, focus moves back with
					// a simulated Shift+Tab.
					if ( !Keyboard.AcceptsKey( key, ActiveControl ) ) Keyboard.SendShiftTabKey();
					key = null;
				}
				if ( Keyboard.IsEventKey(key, EventDefs.EventNextField) )
				{
					// SelectNextControl moves forward through tab stops, including nested
					// controls, and wraps around at the end. When it succeeds and the key is not
					// being sent back, the method returns at once and skips the trailing recursive
					// call.
					if ( !Keyboard.AcceptsKey( key, ActiveControl ) && SelectNextControl(ActiveControl, true, true, true, true) ) {
						if ( !sendKeyBack ) return true;
					}
					key = null;
				}
				if ( Keyboard.IsEventKey(key, EventDefs.EventModifyRecords) )
				{
					// After switching the controller between update and select mode, BindControls
					// runs again so the controls reflect the new mode.
					executionControl.SwitchToUpdate();
					BindControls();
					key = null;
				}
				if ( Keyboard.IsEventKey(key, EventDefs.EventQueryRecords) )
				{
					executionControl.SwitchToSelect();
					BindControls();
					key = null;
				}
				// A key that is still unhandled goes to the global handler, which can replace it
				// or consume it. Whatever remains is sent back only when the caller asked for
				// that.
				key = GlobalEventHandler.HandleGlobalEvents( key );
				if ( sendKeyBack && key != null ) Keyboard.SendKeys( key );
			} finally {
				// The flag is restored on every exit, including the early returns and any
				// exception thrown by a handler or lookup.
				executionControl.DisableKeys = false;
			}
			// This call is made after the finally block, so DisableKeys is already false when the
			// next key is handled. It is how the method drains the buffer one key at a time.
			ProcessKeys( sendKeyBack );
			return false;
		}
		private void InitializeForm()
		{
			// The initial value of showOK is always replaced by the result of loading row 0. Even
			// when that load fails, the flow still runs and the controls are still bound before
			// Terminate closes the form.
			TaskInitialize();
			bool showOK = true;
			showOK = RowLoadData( 0 );
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();
			if ( !showOK ) {
				Terminate( );
			}
		}
		private void Online_Shown(object sender, EventArgs e)
		{
		}
	}
}
