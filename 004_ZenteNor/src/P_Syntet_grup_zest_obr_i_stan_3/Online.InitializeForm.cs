using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using ZenteNor.P_Syntet_grup_zest_obr_i_stan;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	#line 1 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
	public partial class Online:Form{
		#line 3 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
		/// <summary>
		/// Handles one key from the shared keyboard buffer and then calls itself, so each call
		/// removes at most one key until the buffer is empty. Once a handler has consumed a key, it
		/// sets key to null so that no later branch acts on it. The sendKeyBack flag decides
		/// whether an unhandled key is pushed back into the input stream.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack)
		{
			try
			{
				// Each lookup program that is still open gets the keys first, so a nested list
				// keeps input while it is showing.
				if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
				{
					ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys( sendKeyBack);
				}
				if (ProgP_Zaklady != null)
				{
					ProgP_Zaklady.ProcessKeys( sendKeyBack);
				}
				if (ProgP_Stanowiska_kosztow != null)
				{
					ProgP_Stanowiska_kosztow.ProcessKeys( sendKeyBack);
				}
				if (ProgPlusSKRST != null)
				{
					ProgPlusSKRST.ProcessKeys( sendKeyBack);
				}
				if (ProgP_Kartoteka_PRZEG != null)
				{
					ProgP_Kartoteka_PRZEG.ProcessKeys( sendKeyBack);
				}
				if (ProgP_SGrup != null)
				{
					ProgP_SGrup.ProcessKeys( sendKeyBack);
				}
				if (ProgP_SRoMaj != null)
				{
					ProgP_SRoMaj.ProcessKeys( sendKeyBack);
				}
				if (ProgP_SSGW != null)
				{
					ProgP_SSGW.ProcessKeys( sendKeyBack);
				}
				if (ProgP_Rodzaje_dzialalnosci != null)
				{
					ProgP_Rodzaje_dzialalnosci.ProcessKeys( sendKeyBack);
				}
				if (ProgP_STyp != null)
				{
					ProgP_STyp.ProcessKeys( sendKeyBack);
				}
				if (ProgNacisnietoButtonOK != null)
				{
					ProgNacisnietoButtonOK.ProcessKeys( sendKeyBack);
				}
				if (ProgPlusiNacisnij_klawisz != null)
				{
					ProgPlusiNacisnij_klawisz.ProcessKeys( sendKeyBack);
				}
				if (ProgPlusWczytaj_Opcje_PROC != null)
				{
					ProgPlusWczytaj_Opcje_PROC.ProcessKeys( sendKeyBack);
				}
				// While the execution control is not ready for keys, pending keys are dropped
				// rather than queued, so they cannot fire once the form becomes ready.
				if (!executionControl.CanAcceptKeys( this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// Blocks re-entrant key handling while this key is processed. The finally block
				// always clears it, even when a handler throws.
				executionControl.DisableKeys = (bool)( true);
				// The key is peeked first so that an empty buffer ends the recursion without
				// removing anything.
				var key = (string)( Keyboard.PeekKeyBuffer());
				if ((string.IsNullOrEmpty((string)( key))))
				{
					return false;
				}
				key = (string)( Keyboard.PoolKeyBuffer());
				// F7 counts as consumed only when the custom handler returns true. Otherwise it
				// falls through to the generic handling below.
				if ((((((string)( key)) == ((string)( EventDefs.KeyF7))) && (bool)( EventCustomKeyF7_82()))))
				{
					key = (string)( null);
				}
				if ((bool)( Keyboard.IsEventKey( key, EventDefs.EventUserAction20)))
				{
					EventCustomActivationUser_Action_20();
					key = (string)( null);
				}
				if ((bool)( Keyboard.IsEventKey( key, EventDefs.EventUserAction19)))
				{
					EventCustomActivationUser_Action_19();
					key = (string)( null);
				}
				if ((((bool)( Keyboard.IsEventKey( key, EventDefs.EventUserAction7))) && (bool)( EventCustomActivationUser_Action_7_82())))
				{
					key = (string)( null);
				}
				// The main program sees the key after the form-specific actions and before the
				// standard navigation and close events.
				if (Main_Program.Main_Program.This.ProcessKeys( key, this))
				{
					key = (string)( null);
				}
				if ((bool)( Keyboard.IsEventKey( key, EventDefs.EventClose)))
				{
					Terminate();
					key = (string)( null);
				}
				// Cancel reloads the first row and rebinds the controls. If the reload fails, the
				// form closes.
				if ((bool)( Keyboard.IsEventKey( key, EventDefs.EventCancel)))
				{
					if ((bool)( RowLoadData( (int)( 0))))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = (string)( null);
				}
				if ((bool)( Keyboard.IsEventKey( key, EventDefs.EventExit)))
				{
					Terminate();
					key = (string)( null);
				}
				// Zoom opens the lookup list for whichever range field has focus. Each branch
				// first checks that key is still set, so at most one lookup runs per Zoom press.
				if ((bool)( Keyboard.IsEventKey( key, EventDefs.EventZoom)))
				{
					if ((EditqZakOD_SY_zakladu_Z.ContainsFocus) || (( ActiveControl) == (EditqZakOD_SY_zakladu_Z)))
					{
						if (key != null)
						{
							key = (string)( null);
							// An edit the user has typed but not yet bound is copied into the
							// query field first. The lookup then starts from the typed value
							// instead of the stale one.
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqZakOD_SY_zakladu_Z.Enabled)) && (((bool)( !(bool)( EditqZakOD_SY_zakladu_Z.ReadOnly))) && ((bool)( EditqZakOD_SY_zakladu_Z.IsUserModified))))
								{
									qZakOD.SY_zakladu_Z = (int)( EditqZakOD_SY_zakladu_Z.Value);
								}
							}
							ProgP_Zaklady = (ZenteNor.AllPrograms.IP_Zaklady)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>( this));
							ProgP_Zaklady.Run( (int?)( (int?)( parent.v0_rok.Rok)), (int?)( (int?)( qZakOD.SY_zakladu_Z)), (bool?)( (bool?)( true)));
							qZakOD.SY_zakladu_Z = (int)( ProgP_Zaklady.RET_Symbol.SY_zakladu_Z);
							// The two calls let the lookup program and this form drain the keys
							// that arrived while the list was open.
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqZakDO_SY_zakladu_Z.ContainsFocus) || (( ActiveControl) == (EditqZakDO_SY_zakladu_Z)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqZakDO_SY_zakladu_Z.Enabled)) && (((bool)( !(bool)( EditqZakDO_SY_zakladu_Z.ReadOnly))) && ((bool)( EditqZakDO_SY_zakladu_Z.IsUserModified))))
								{
									qZakDO.SY_zakladu_Z = (int)( EditqZakDO_SY_zakladu_Z.Value);
								}
							}
							ProgP_Zaklady = (ZenteNor.AllPrograms.IP_Zaklady)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>( this));
							ProgP_Zaklady.Run( (int?)( (int?)( parent.v0_rok.Rok)), (int?)( (int?)( qZakDO.SY_zakladu_Z)), (bool?)( (bool?)( true)));
							qZakDO.SY_zakladu_Z = (int)( ProgP_Zaklady.RET_Symbol.SY_zakladu_Z);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqStKoszOD_Konto_anal_.ContainsFocus) || (( ActiveControl) == (EditqStKoszOD_Konto_anal_)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqStKoszOD_Konto_anal_.Enabled)) && (((bool)( !(bool)( EditqStKoszOD_Konto_anal_.ReadOnly))) && ((bool)( EditqStKoszOD_Konto_anal_.IsUserModified))))
								{
									qStKoszOD.Konto_anal_ = (int)( EditqStKoszOD_Konto_anal_.Value);
								}
							}
							ProgP_Stanowiska_kosztow = (ZenteNor.AllPrograms.IP_Stanowiska_kosztow)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>( this));
							// The fixed arguments 1 and 999 are passed to the cost-centre lookup
							// as the limits of its list.
							ProgP_Stanowiska_kosztow.Run( (int?)( (int?)( parent.v0_rok.Rok)), (int?)( (int?)( 1)), (int?)( (int?)( qStKoszOD.Konto_anal_)), (bool?)( (bool?)( true)), (bool?)( (bool?)( true)), (int?)( (int?)( 1)), (int?)( (int?)( 999)));
							qStKoszOD.Konto_anal_ = (int)( ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqStKoszDO_Konto_anal_.ContainsFocus) || (( ActiveControl) == (EditqStKoszDO_Konto_anal_)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqStKoszDO_Konto_anal_.Enabled)) && (((bool)( !(bool)( EditqStKoszDO_Konto_anal_.ReadOnly))) && ((bool)( EditqStKoszDO_Konto_anal_.IsUserModified))))
								{
									qStKoszDO.Konto_anal_ = (int)( EditqStKoszDO_Konto_anal_.Value);
								}
							}
							ProgP_Stanowiska_kosztow = (ZenteNor.AllPrograms.IP_Stanowiska_kosztow)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>( this));
							ProgP_Stanowiska_kosztow.Run( (int?)( (int?)( parent.v0_rok.Rok)), (int?)( (int?)( 1)), (int?)( (int?)( qStKoszDO.Konto_anal_)), (bool?)( (bool?)( true)), (bool?)( (bool?)( true)), (int?)( (int?)( 1)), (int?)( (int?)( 999)));
							qStKoszDO.Konto_anal_ = (int)( ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqKRSTOD_KRST.ContainsFocus) || (( ActiveControl) == (EditqKRSTOD_KRST)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqKRSTOD_KRST.Enabled)) && (((bool)( !(bool)( EditqKRSTOD_KRST.ReadOnly))) && ((bool)( EditqKRSTOD_KRST.IsUserModified))))
								{
									qKRSTOD.KRST = (int)( EditqKRSTOD_KRST.Value);
								}
							}
							ProgPlusSKRST = (ZenteNor.AllPrograms.IPlusSKRST)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>( this));
							ProgPlusSKRST.Run( (int?)( (int?)( parent.v0_rok.Rok)), (int?)( (int?)( qKRSTOD.KRST)), (bool?)( (bool?)( true)));
							qKRSTOD.KRST = (int)( ProgPlusSKRST.RET_SKRST);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqKRSTDO_KRST.ContainsFocus) || (( ActiveControl) == (EditqKRSTDO_KRST)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqKRSTDO_KRST.Enabled)) && (((bool)( !(bool)( EditqKRSTDO_KRST.ReadOnly))) && ((bool)( EditqKRSTDO_KRST.IsUserModified))))
								{
									qKRSTDO.KRST = (int)( EditqKRSTDO_KRST.Value);
								}
							}
							ProgPlusSKRST = (ZenteNor.AllPrograms.IPlusSKRST)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>( this));
							ProgPlusSKRST.Run( (int?)( (int?)( parent.v0_rok.Rok)), (int?)( (int?)( qKRSTDO.KRST)), (bool?)( (bool?)( true)));
							qKRSTDO.KRST = (int)( ProgPlusSKRST.RET_SKRST);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqNrInwOD_S_Indeks.ContainsFocus) || (( ActiveControl) == (EditqNrInwOD_S_Indeks)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqNrInwOD_S_Indeks.Enabled)) && (((bool)( !(bool)( EditqNrInwOD_S_Indeks.ReadOnly))) && ((bool)( EditqNrInwOD_S_Indeks.IsUserModified))))
								{
									qNrInwOD.S_Indeks = (string)( EditqNrInwOD_S_Indeks.Text);
								}
							}
							ProgP_Kartoteka_PRZEG = (ZenteNor.AllPrograms.IP_Kartoteka_PRZEG)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>( this));
							// The inventory lookup can change the year, month and classification
							// code as well as the index. All four are written back below, so
							// picking an item also moves the period on the parent record.
							ProgP_Kartoteka_PRZEG.Run( (string)( ""), (string)( ""), (int?)( (int?)( parent.tableAMParAmorLink69.ROK)), (int?)( (int?)( parent.tableAMParAmorLink69.MIES)), (int?)( (int?)( qKRSTOD.KRST)), (string)( qNrInwOD.S_Indeks), (bool?)( (bool?)( true)));
							parent.tableAMParAmorLink69.ROK = (long)( (long)( ProgP_Kartoteka_PRZEG.P_Rok.Rok));
							parent.tableAMParAmorLink69.MIES = (long)( (long)( ProgP_Kartoteka_PRZEG.P_Mc.Miesiac));
							qKRSTOD.KRST = (int)( ProgP_Kartoteka_PRZEG.RET_KRST.KRST);
							qNrInwOD.S_Indeks = (string)( ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqNrInwDO_S_Indeks.ContainsFocus) || (( ActiveControl) == (EditqNrInwDO_S_Indeks)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqNrInwDO_S_Indeks.Enabled)) && (((bool)( !(bool)( EditqNrInwDO_S_Indeks.ReadOnly))) && ((bool)( EditqNrInwDO_S_Indeks.IsUserModified))))
								{
									qNrInwDO.S_Indeks = (string)( EditqNrInwDO_S_Indeks.Text);
								}
							}
							ProgP_Kartoteka_PRZEG = (ZenteNor.AllPrograms.IP_Kartoteka_PRZEG)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>( this));
							ProgP_Kartoteka_PRZEG.Run( (string)( ""), (string)( ""), (int?)( (int?)( parent.tableAMParAmorLink69.ROK)), (int?)( (int?)( parent.tableAMParAmorLink69.MIES)), (int?)( (int?)( qKRSTDO.KRST)), (string)( qNrInwDO.S_Indeks), (bool?)( (bool?)( true)));
							parent.tableAMParAmorLink69.ROK = (long)( (long)( ProgP_Kartoteka_PRZEG.P_Rok.Rok));
							parent.tableAMParAmorLink69.MIES = (long)( (long)( ProgP_Kartoteka_PRZEG.P_Mc.Miesiac));
							qKRSTDO.KRST = (int)( ProgP_Kartoteka_PRZEG.RET_KRST.KRST);
							qNrInwDO.S_Indeks = (string)( ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqGrMajOD_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqGrMajOD_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqGrMajOD_SySlownik.Enabled)) && (((bool)( !(bool)( EditqGrMajOD_SySlownik.ReadOnly))) && ((bool)( EditqGrMajOD_SySlownik.IsUserModified))))
								{
									qGrMajOD.SySlownik = (string)( EditqGrMajOD_SySlownik.Text);
								}
							}
							ProgP_SGrup = (ZenteNor.AllPrograms.IP_SGrup)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>( this));
							ProgP_SGrup.Run( (int?)( (int?)( parent.v0_rok.Rok)), (string)( qGrMajOD.SySlownik), (bool?)( (bool?)( true)));
							qGrMajOD.SySlownik = (string)( ProgP_SGrup.RET_SyGrpRoMaj.SySlownik);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqGrMajDO_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqGrMajDO_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqGrMajDO_SySlownik.Enabled)) && (((bool)( !(bool)( EditqGrMajDO_SySlownik.ReadOnly))) && ((bool)( EditqGrMajDO_SySlownik.IsUserModified))))
								{
									qGrMajDO.SySlownik = (string)( EditqGrMajDO_SySlownik.Text);
								}
							}
							ProgP_SGrup = (ZenteNor.AllPrograms.IP_SGrup)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>( this));
							ProgP_SGrup.Run( (int?)( (int?)( parent.v0_rok.Rok)), (string)( qGrMajDO.SySlownik), (bool?)( (bool?)( true)));
							qGrMajDO.SySlownik = (string)( ProgP_SGrup.RET_SyGrpRoMaj.SySlownik);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqRoMajOD_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqRoMajOD_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqRoMajOD_SySlownik.Enabled)) && (((bool)( !(bool)( EditqRoMajOD_SySlownik.ReadOnly))) && ((bool)( EditqRoMajOD_SySlownik.IsUserModified))))
								{
									qRoMajOD.SySlownik = (string)( EditqRoMajOD_SySlownik.Text);
								}
							}
							ProgP_SRoMaj = (ZenteNor.AllPrograms.IP_SRoMaj)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>( this));
							ProgP_SRoMaj.Run( (int?)( (int?)( parent.v0_rok.Rok)), (string)( qRoMajOD.SySlownik), (bool?)( (bool?)( true)));
							qRoMajOD.SySlownik = (string)( ProgP_SRoMaj.RET_SyRoMaj.SySlownik);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqRoMajDO_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqRoMajDO_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqRoMajDO_SySlownik.Enabled)) && (((bool)( !(bool)( EditqRoMajDO_SySlownik.ReadOnly))) && ((bool)( EditqRoMajDO_SySlownik.IsUserModified))))
								{
									qRoMajDO.SySlownik = (string)( EditqRoMajDO_SySlownik.Text);
								}
							}
							ProgP_SRoMaj = (ZenteNor.AllPrograms.IP_SRoMaj)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>( this));
							ProgP_SRoMaj.Run( (int?)( (int?)( parent.v0_rok.Rok)), (string)( qRoMajDO.SySlownik), (bool?)( (bool?)( true)));
							qRoMajDO.SySlownik = (string)( ProgP_SRoMaj.RET_SyRoMaj.SySlownik);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqSGWOD_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqSGWOD_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqSGWOD_SySlownik.Enabled)) && (((bool)( !(bool)( EditqSGWOD_SySlownik.ReadOnly))) && ((bool)( EditqSGWOD_SySlownik.IsUserModified))))
								{
									qSGWOD.SySlownik = (string)( EditqSGWOD_SySlownik.Text);
								}
							}
							ProgP_SSGW = (ZenteNor.AllPrograms.IP_SSGW)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>( this));
							ProgP_SSGW.Run( (int?)( (int?)( parent.v0_rok.Rok)), (string)( qSGWOD.SySlownik), (bool?)( (bool?)( true)));
							qSGWOD.SySlownik = (string)( ProgP_SSGW.RET_SyGoWy.SySlownik);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqSGWDO_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqSGWDO_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqSGWDO_SySlownik.Enabled)) && (((bool)( !(bool)( EditqSGWDO_SySlownik.ReadOnly))) && ((bool)( EditqSGWDO_SySlownik.IsUserModified))))
								{
									qSGWDO.SySlownik = (string)( EditqSGWDO_SySlownik.Text);
								}
							}
							ProgP_SSGW = (ZenteNor.AllPrograms.IP_SSGW)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>( this));
							ProgP_SSGW.Run( (int?)( (int?)( parent.v0_rok.Rok)), (string)( qSGWDO.SySlownik), (bool?)( (bool?)( true)));
							qSGWDO.SySlownik = (string)( ProgP_SSGW.RET_SyGoWy.SySlownik);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqRodzDzOD_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqRodzDzOD_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqRodzDzOD_SySlownik.Enabled)) && (((bool)( !(bool)( EditqRodzDzOD_SySlownik.ReadOnly))) && ((bool)( EditqRodzDzOD_SySlownik.IsUserModified))))
								{
									qRodzDzOD.SySlownik = (string)( EditqRodzDzOD_SySlownik.Text);
								}
							}
							ProgP_Rodzaje_dzialalnosci = (ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>( this));
							ProgP_Rodzaje_dzialalnosci.Run( (int?)( (int?)( parent.v0_rok.Rok)), (string)( qRodzDzOD.SySlownik), (bool?)( (bool?)( true)));
							qRodzDzOD.SySlownik = (string)( ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqRodzDzDO_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqRodzDzDO_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqRodzDzDO_SySlownik.Enabled)) && (((bool)( !(bool)( EditqRodzDzDO_SySlownik.ReadOnly))) && ((bool)( EditqRodzDzDO_SySlownik.IsUserModified))))
								{
									qRodzDzDO.SySlownik = (string)( EditqRodzDzDO_SySlownik.Text);
								}
							}
							ProgP_Rodzaje_dzialalnosci = (ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>( this));
							ProgP_Rodzaje_dzialalnosci.Run( (int?)( (int?)( parent.v0_rok.Rok)), (string)( qRodzDzDO.SySlownik), (bool?)( (bool?)( true)));
							qRodzDzDO.SySlownik = (string)( ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqTypOD_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqTypOD_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqTypOD_SySlownik.Enabled)) && (((bool)( !(bool)( EditqTypOD_SySlownik.ReadOnly))) && ((bool)( EditqTypOD_SySlownik.IsUserModified))))
								{
									qTypOD.SySlownik = (string)( EditqTypOD_SySlownik.Text);
								}
							}
							ProgP_STyp = (ZenteNor.AllPrograms.IP_STyp)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>( this));
							ProgP_STyp.Run( (int?)( (int?)( parent.v0_rok.Rok)), (string)( qTypOD.SySlownik), (bool?)( (bool?)( true)));
							qTypOD.SySlownik = (string)( ProgP_STyp.RET_SyTyp.SySlownik);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					if ((EditqTyoDO_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqTyoDO_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if ((bool)( executionControl.BindControls))
							{
								if (((bool)( EditqTyoDO_SySlownik.Enabled)) && (((bool)( !(bool)( EditqTyoDO_SySlownik.ReadOnly))) && ((bool)( EditqTyoDO_SySlownik.IsUserModified))))
								{
									qTyoDO.SySlownik = (string)( EditqTyoDO_SySlownik.Text);
								}
							}
							ProgP_STyp = (ZenteNor.AllPrograms.IP_STyp)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>( this));
							ProgP_STyp.Run( (int?)( (int?)( parent.v0_rok.Rok)), (string)( qTyoDO.SySlownik), (bool?)( (bool?)( true)));
							qTyoDO.SySlownik = (string)( ProgP_STyp.RET_SyTyp.SySlownik);
							ProcessKeys( (bool)( true));
							ProcessKeys( (bool)( true));
						}
					}
					// Zoom is always consumed, even when no lookup field had focus.
					key = (string)( null);
				}
				if ((bool)( Keyboard.IsEventKey( key, EventDefs.EventViewRefresh)))
				{
					if ((bool)( RowLoadData( (int)( 0))))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = (string)( null);
				}
				// Shift+Tab is sent only when the active control does not use the key itself, for
				// example a multi-line edit.
				if ((bool)( Keyboard.IsEventKey( key, EventDefs.EventPreviousField)))
				{
					if (!(bool)( Keyboard.AcceptsKey( key, ActiveControl)))
					{
						Keyboard.SendShiftTabKey();
					}
					key = (string)( null);
				}
				if ((bool)( Keyboard.IsEventKey( key, EventDefs.EventNextField)))
				{
					// The method returns true early only when focus actually moved and the key is
					// not to be sent back. In that case the recursive drain below is skipped.
					if (!(bool)( Keyboard.AcceptsKey( key, ActiveControl)) && ((bool)( SelectNextControl( (Control)( ActiveControl), (bool)( true), (bool)( true), (bool)( true), (bool)( true)))) && (!(bool)( sendKeyBack)))
					{
						return true;
					}
					key = (string)( null);
				}
				// Keys still unhandled go to the global handlers. Whatever they leave is re-sent
				// only when sendKeyBack is set.
				key = (string)( GlobalEventHandler.HandleGlobalEvents( (string)( key)));
				if ((bool)( sendKeyBack) && ((object)( key) != null))
				{
					Keyboard.SendKeys( (string)( key));
				}
			}finally
			{
				executionControl.DisableKeys = (bool)( false);
			}
			// The recursion keeps draining the buffer. It stops through the early returns above
			// when the buffer is empty or keys are refused.
			ProcessKeys( (bool)( sendKeyBack));
			return false;
		}
		#line 580 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
		/// <summary>
		/// RowLoadData runs before the flow starts and BindControls runs after it, so the controls
		/// show the loaded row. Termination is delayed until after binding, so a failed load still
		/// leaves a consistent form before it closes.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
			var init = bool.Parse("true");
			init = RowLoadData( (int)( 0));
			executionControl.ExecuteFlow( (Control)( this), (Control)( null), ( ActiveControl));
			BindControls();
			if (!(bool)( init))
			{
				Terminate();
			}
		}
		#line 699 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
		private void Online_Shown( object sender, System.EventArgs e)
		{
		}
		#line 1057 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
		/// <summary>
		/// Called when focus leaves a control. tabIndex is the index focus is moving to, so
		/// "TabIndex + 1" means the step right after that field. Returning false keeps focus where
		/// it is.
		/// </summary>
		public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard)
		{
			// The month lookup runs only when the field is left by keyboard. It normalises the
			// month number and fills in its name from the result.
			if (tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1)
			{
				if (keyboard)
				{
					ProgPlusiDaj_nazwe_miesiaca_nr = (ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr)( ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>( this));
					ProgPlusiDaj_nazwe_miesiaca_nr.Run( (int?)( (int?)( VE_M_c_obr.Miesiac)), (string)( VE_Naz_m_ca.Nazwa_miesiaca), (bool?)( (bool?)( true)));
					VE_M_c_obr.Miesiac = (int)( ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca);
					VE_Naz_m_ca.Nazwa_miesiaca = (string)( ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca);
					ProcessKeys( (bool)( true));
				}
				ProcessKeys( (bool)( true));
			}
			if (tabIndex == RadioPanelVE_MiesNaraat.TabIndex + 1)
			{
				// The summary flag is forced on when the choice is "N" or the parent works with a
				// single site. It is never cleared here, so a value already set stays set.
				VE_Zbiorowka.Tak_Nie_P = (bool)( Strings.StrEquals( VE_MiesNaraat, "N")) || ((bool)( parent.v_1_zaklad)) || ((bool)( VE_Zbiorowka.Tak_Nie_P));
				ProcessKeys( (bool)( true));
			}
			if (tabIndex == CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1)
			{
				// At least one of the two asset kinds must be ticked before moving on. Esc is
				// exempt so the user can still leave the screen.
				if (!(bool)( VE_ST.Tak_Nie_P) && ((!(bool)( VE_WNP.Tak_Nie_P)) && (!(bool)( Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc)))))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage( "Należy zaznaczyć ST lub WNP");
					Runtime.Focus( (Control)( CheckBoxVE_WNP_Tak_Nie_P));
					return false;
				}
				ProcessKeys( (bool)( true));
			}
			if (tabIndex == CheckBoxVE_Zbiorowka_Tak_Nie_P.TabIndex + 1)
			{
				// When only WNP is ticked, the parent's classification range is set to 0–0.
				if ((bool)( VE_WNP.Tak_Nie_P) && (!(bool)( VE_ST.Tak_Nie_P)))
				{
					parent.P_KRST_od = (int)( ((bool)( VE_WNP.Tak_Nie_P) && (!(bool)( VE_ST.Tak_Nie_P)) ? (int)( 0) : (int)( 0)));
					parent.P_KRST_do = (int)( ((bool)( VE_WNP.Tak_Nie_P) && (!(bool)( VE_ST.Tak_Nie_P)) ? (int)( 0) : (int)( 999)));
				}
				ProcessKeys( (bool)( true));
			}
			// Leaving the record-finalise control moves to the next data row. If no further row
			// loads, the form closes.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = (bool)( true);
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl( this, (bool)( true), (bool)( true), (bool)( true), (bool)( true));
				if (!(bool)( RowLoadData( (int)( executionControl.CurrentDataRow + 1))))
				{
					Terminate();
				}
			}
			return true;
		}
		#line 1120 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
		/// <summary>
		/// Key presses are queued first and handled by the common loop with sendKeyBack false, so
		/// unhandled keys are not re-sent to the form that raised them.
		/// </summary>
		private void Online_KeyDown( object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut( e.KeyData);
			ProcessKeys( (bool)( false));
		}
		#line 1138 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
		public virtual void BindControls( object sender, System.EventArgs e)
		{
			BindControls();
		}
	}
}
