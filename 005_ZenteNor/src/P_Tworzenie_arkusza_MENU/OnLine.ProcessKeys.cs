/*
 * Routes keyboard input for a form whose edit controls mostly come in OD/DO pairs, each backed by
 * a lookup program. ProcessKeys first lets each lookup program that exists handle its own keys. It
 * then takes one key from the shared Keyboard buffer and tests it against a fixed sequence of
 * events: user actions, the main program's handler, close, cancel, exit, zoom lookups, refresh,
 * field navigation and mode switches. Whatever is left goes to GlobalEventHandler and may be
 * pushed back. After a key is handled the method calls itself, so the buffer is drained one key
 * per call. InitializeForm prepares the task, database and first row before the first bind.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Tworzenie_arkusza_MENU
{	
	/// <summary>
	/// P_Tworzenie_arkusza_MENU - OnLine
	/// </summary>

	public partial class OnLine : Form
	{
		/// <summary>
		/// Process unhandled keys
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{			
			// The try/finally resets executionControl.DisableKeys even on an early return or an
			// exception. A return inside the try also skips the recursive call that follows the
			// finally block.
			try
			{
				// A null field means that lookup program has not been provided yet. Each existing
				// one gets the same sendKeyBack flag and handles its own pending keys before this
				// form reads the buffer.
				if (TaskNagInw != null)
					TaskNagInw.ProcessKeys(sendKeyBack);
				
				if (ProgPlusiKomunikat_Plus_zabezp_ != null)
					ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				
				if (ProgiTN_decyzja != null)
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				
				if (ProgPlusSRodzInw_SL != null)
					ProgPlusSRodzInw_SL.ProcessKeys(sendKeyBack);
				
				if (ProgPlusPola_Spisowe_F5_SL != null)
					ProgPlusPola_Spisowe_F5_SL.ProcessKeys(sendKeyBack);
				
				if (ProgP_Zaklady != null)
					ProgP_Zaklady.ProcessKeys(sendKeyBack);
				
				if (ProgPlusSKRST != null)
					ProgPlusSKRST.ProcessKeys(sendKeyBack);
				
				if (ProgP_SGrup != null)
					ProgP_SGrup.ProcessKeys(sendKeyBack);
				
				if (ProgP_SRoMaj != null)
					ProgP_SRoMaj.ProcessKeys(sendKeyBack);
				
				if (ProgP_SSGW != null)
					ProgP_SSGW.ProcessKeys(sendKeyBack);
				
				if (ProgP_Rodzaje_dzialalnosci != null)
					ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
				
				if (ProgP_STyp != null)
					ProgP_STyp.ProcessKeys(sendKeyBack);
				
				if (ProgPlusSRodzWNP != null)
					ProgPlusSRodzWNP.ProcessKeys(sendKeyBack);
				
				if (ProgP_Mater_odpowiedzialni != null)
					ProgP_Mater_odpowiedzialni.ProcessKeys(sendKeyBack);
				
				if (ProgNacisnietoButtonOK != null)
					ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
				
				if (ProgPlusiNacisnij_klawisz != null)
					ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);				
				
				// When the execution control refuses keys for this form and its record init
				// control, the whole buffer is discarded instead of being left for later. The
				// early return also means no recursion follows.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				// Blocks key intake while this key is handled, and the finally block clears it
				// again. Nested ProcessKeys calls from the zoom branches run their own finally, so
				// DisableKeys is already false when control returns to this call.
				executionControl.DisableKeys = true;

				// Peeking first lets an empty buffer end the drain without removing anything; a
				// non-empty key is only then pulled with PoolKeyBuffer.
				var currentKey = Keyboard.PeekKeyBuffer();

				// An empty buffer is the normal end of the recursion. For example, with two keys
				// queued, the first and second calls each consume one key and recurse, and the
				// third call returns false here.
				if (String.IsNullOrEmpty(currentKey))
					return false;

				currentKey = Keyboard.PoolKeyBuffer();
				
				// event handling
				// specific user event - must be before first event
				if (Keyboard.IsEventKey(currentKey, EventDefs.EventUserAction20))
				{
					EventCustomActivationUser_Action_20();
					// Clearing currentKey marks the event as handled. The send-back step at the
					// end ignores a null key.
					currentKey = null;
				}

				if (Keyboard.IsEventKey(currentKey, EventDefs.EventUserAction19))
				{
					EventCustomActivationUser_Action_19();
					currentKey = null;
				}

				// The main program gets a chance at every key not already taken by a user action.
				// A true result means it consumed the key, and the key is then cleared.
				if (Main_Program.Main_Program.This.ProcessKeys(currentKey, this))
					currentKey = null;

				if (Keyboard.IsEventKey(currentKey, EventDefs.EventClose))
				{	
					Terminate();
					currentKey = null;
				}
		
				// Cancel reopens the database and reloads row 0, discarding the current state. If
				// no row comes back, the form terminates instead of binding controls.
				if (Keyboard.IsEventKey(currentKey, EventDefs.EventCancel))
				{
					InitDatabase();
					
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();

					currentKey = null;
				}
		
				if (Keyboard.IsEventKey(currentKey, EventDefs.EventExit))
				{	
					Terminate();
					currentKey = null;
				}
		
				// Zoom opens a lookup for whichever listed edit control has focus. Every branch
				// also checks currentKey != null and then clears it, so at most one lookup runs
				// per key, in the order written.
				if (Keyboard.IsEventKey(currentKey, EventDefs.EventZoom))
				{
					// Each branch follows one pattern. It copies the control's contents into the
					// bound variable only when binding is active and the control is enabled,
					// writable and user-modified, so the lookup starts from what was typed. It
					// then gets a lookup program from the repository, runs it with a year and the
					// current value, and stores the returned symbol back into the variable.
					if (Editv_rodzaj_inw_SySlownik.ContainsFocus || (ActiveControl == Editv_rodzaj_inw_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && Editv_rodzaj_inw_SySlownik.Enabled && !Editv_rodzaj_inw_SySlownik.ReadOnly && Editv_rodzaj_inw_SySlownik.IsUserModified)
								v_rodzaj_inw.SySlownik = Editv_rodzaj_inw_SySlownik.Text;

							// Assigning the provided program to this field makes it non-null, so
							// later ProcessKeys calls forward keys to it in the opening checks.
							ProgPlusSRodzInw_SL = ClassRepository.Repository.Provide<IPlusSRodzInw_SL>(this);
							ProgPlusSRodzInw_SL.Run(parent.v0_Rok_S.Rok, v_rodzaj_inw.SySlownik, true);
							v_rodzaj_inw.SySlownik = ProgPlusSRodzInw_SL.RET_SyInw.SySlownik;

							// Two nested ProcessKeys(true) calls follow each lookup. Each one
							// forwards keys to the child programs, handles at most one pending
							// key, and pushes an unhandled key back into the buffer.
							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (Editv_SyPoSpis_SySlownik.ContainsFocus || (ActiveControl == Editv_SyPoSpis_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && Editv_SyPoSpis_SySlownik.Enabled && !Editv_SyPoSpis_SySlownik.ReadOnly && Editv_SyPoSpis_SySlownik.IsUserModified)
								v_SyPoSpis.SySlownik = Editv_SyPoSpis_SySlownik.Text;

							ProgPlusPola_Spisowe_F5_SL = ClassRepository.Repository.Provide<IPlusPola_Spisowe_F5_SL>(this);
							// Unlike the other dictionary lookups, this one takes parent.v0_Rok
							// and the month from parent.v0_Mc rather than parent.v0_Rok_S,
							// followed by the current symbol.
							ProgPlusPola_Spisowe_F5_SL.Run(parent.v0_Rok.Rok, parent.v0_Mc.Miesiac, v_SyPoSpis.SySlownik, true);
							v_SyPoSpis.SySlownik = ProgPlusPola_Spisowe_F5_SL.RET_SyPoSpis.SySlownik;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqZakOD_SY_zakladu_Z.ContainsFocus || (ActiveControl == EditqZakOD_SY_zakladu_Z))
						if (currentKey != null)
						{
							// Numeric edit controls are read through Value and cast to int,
							// whereas the dictionary fields copy Text.
							if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
								qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;

							ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
							ProgP_Zaklady.Run(parent.v0_Rok_S.Rok, qZakOD.SY_zakladu_Z, true);
							qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqZakDO_SY_zakladu_Z.ContainsFocus || (ActiveControl == EditqZakDO_SY_zakladu_Z))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
								qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;

							ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
							ProgP_Zaklady.Run(parent.v0_Rok_S.Rok, qZakDO.SY_zakladu_Z, true);
							qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqKRSTOD_KRST.ContainsFocus || (ActiveControl == EditqKRSTOD_KRST))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
								qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;

							ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
							ProgPlusSKRST.Run(parent.v0_Rok_S.Rok, qKRSTOD.KRST, true);
							// This lookup returns the value directly in RET_SKRST rather than
							// through a field of a returned record.
							qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqKRSTDO_KRST.ContainsFocus || (ActiveControl == EditqKRSTDO_KRST))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
								qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;

							ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
							ProgPlusSKRST.Run(parent.v0_Rok_S.Rok, qKRSTDO.KRST, true);
							qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqGrupaMajOD_SySlownik.ContainsFocus || (ActiveControl == EditqGrupaMajOD_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqGrupaMajOD_SySlownik.Enabled && !EditqGrupaMajOD_SySlownik.ReadOnly && EditqGrupaMajOD_SySlownik.IsUserModified)
								qGrupaMajOD.SySlownik = EditqGrupaMajOD_SySlownik.Text;

							ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
							ProgP_SGrup.Run(parent.v0_Rok_S.Rok, qGrupaMajOD.SySlownik, true);
							qGrupaMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqGrupaMajDO_SySlownik.ContainsFocus || (ActiveControl == EditqGrupaMajDO_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqGrupaMajDO_SySlownik.Enabled && !EditqGrupaMajDO_SySlownik.ReadOnly && EditqGrupaMajDO_SySlownik.IsUserModified)
								qGrupaMajDO.SySlownik = EditqGrupaMajDO_SySlownik.Text;

							ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
							ProgP_SGrup.Run(parent.v0_Rok_S.Rok, qGrupaMajDO.SySlownik, true);
							qGrupaMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqRodzMajOD_SySlownik.ContainsFocus || (ActiveControl == EditqRodzMajOD_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqRodzMajOD_SySlownik.Enabled && !EditqRodzMajOD_SySlownik.ReadOnly && EditqRodzMajOD_SySlownik.IsUserModified)
								qRodzMajOD.SySlownik = EditqRodzMajOD_SySlownik.Text;

							ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
							ProgP_SRoMaj.Run(parent.v0_Rok_S.Rok, qRodzMajOD.SySlownik, true);
							qRodzMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqRodzMajDO_SySlownik.ContainsFocus || (ActiveControl == EditqRodzMajDO_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqRodzMajDO_SySlownik.Enabled && !EditqRodzMajDO_SySlownik.ReadOnly && EditqRodzMajDO_SySlownik.IsUserModified)
								qRodzMajDO.SySlownik = EditqRodzMajDO_SySlownik.Text;

							ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
							ProgP_SRoMaj.Run(parent.v0_Rok_S.Rok, qRodzMajDO.SySlownik, true);
							qRodzMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqSGWOD_SySlownik.ContainsFocus || (ActiveControl == EditqSGWOD_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
								qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;

							ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
							ProgP_SSGW.Run(parent.v0_Rok_S.Rok, qSGWOD.SySlownik, true);
							qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqSGWDO_SySlownik.ContainsFocus || (ActiveControl == EditqSGWDO_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
								qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;

							ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
							ProgP_SSGW.Run(parent.v0_Rok_S.Rok, qSGWDO.SySlownik, true);
							qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqRodzDzOD_SySlownik.ContainsFocus || (ActiveControl == EditqRodzDzOD_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
								qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;

							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
							ProgP_Rodzaje_dzialalnosci.Run(parent.v0_Rok_S.Rok, qRodzDzOD.SySlownik, true);
							qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqRodzDzDO_SySlownik.ContainsFocus || (ActiveControl == EditqRodzDzDO_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
								qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;

							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
							ProgP_Rodzaje_dzialalnosci.Run(parent.v0_Rok_S.Rok, qRodzDzDO.SySlownik, true);
							qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqTypOD_SySlownik.ContainsFocus || (ActiveControl == EditqTypOD_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
								qTypOD.SySlownik = EditqTypOD_SySlownik.Text;

							ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
							ProgP_STyp.Run(parent.v0_Rok_S.Rok, qTypOD.SySlownik, true);
							qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqTypDO_SySlownik.ContainsFocus || (ActiveControl == EditqTypDO_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
								qTypDO.SySlownik = EditqTypDO_SySlownik.Text;

							ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
							ProgP_STyp.Run(parent.v0_Rok_S.Rok, qTypDO.SySlownik, true);
							qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqRodzWNPOD_SySlownik.ContainsFocus || (ActiveControl == EditqRodzWNPOD_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqRodzWNPOD_SySlownik.Enabled && !EditqRodzWNPOD_SySlownik.ReadOnly && EditqRodzWNPOD_SySlownik.IsUserModified)
								qRodzWNPOD.SySlownik = EditqRodzWNPOD_SySlownik.Text;

							ProgPlusSRodzWNP = ClassRepository.Repository.Provide<IPlusSRodzWNP>(this);
							// This lookup takes an extra literal 0 between the current symbol and
							// the flag.
							ProgPlusSRodzWNP.Run(parent.v0_Rok_S.Rok, qRodzWNPOD.SySlownik, 0, true);
							qRodzWNPOD.SySlownik = ProgPlusSRodzWNP.RET_SyRodzWNP.SySlownik;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqRodzWNPDO_SySlownik.ContainsFocus || (ActiveControl == EditqRodzWNPDO_SySlownik))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqRodzWNPDO_SySlownik.Enabled && !EditqRodzWNPDO_SySlownik.ReadOnly && EditqRodzWNPDO_SySlownik.IsUserModified)
								qRodzWNPDO.SySlownik = EditqRodzWNPDO_SySlownik.Text;

							ProgPlusSRodzWNP = ClassRepository.Repository.Provide<IPlusSRodzWNP>(this);
							ProgPlusSRodzWNP.Run(parent.v0_Rok_S.Rok, qRodzWNPDO.SySlownik, 0, true);
							qRodzWNPDO.SySlownik = ProgPlusSRodzWNP.RET_SyRodzWNP.SySlownik;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqMatOD.ContainsFocus || (ActiveControl == EditqMatOD))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqMatOD.Enabled && !EditqMatOD.ReadOnly && EditqMatOD.IsUserModified)
								qMatOD = (int)EditqMatOD.Value;

							ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<IP_Mater_odpowiedzialni>(this);
							// Passes parent.v0_Rok, the from-plant symbol qZakOD.SY_zakladu_Z, the
							// current qMatOD and fixed literal bounds unchanged. The result is
							// Konto_anal_ of the returned record, assigned straight to the int
							// field qMatOD.
							ProgP_Mater_odpowiedzialni.Run(parent.v0_Rok.Rok, qZakOD.SY_zakladu_Z, 0, qMatOD, true, true, 0, 999, 0, 9999999);
							qMatOD = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}
					
					if (EditqMatDO.ContainsFocus || (ActiveControl == EditqMatDO))
						if (currentKey != null)
						{
							if (executionControl.BindControls && EditqMatDO.Enabled && !EditqMatDO.ReadOnly && EditqMatDO.IsUserModified)
								qMatDO = (int)EditqMatDO.Value;

							ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<IP_Mater_odpowiedzialni>(this);
							// Same call shape as the from-field, with qMatDO as both the starting
							// value and the field that receives the result.
							ProgP_Mater_odpowiedzialni.Run(parent.v0_Rok.Rok, qZakOD.SY_zakladu_Z, 0, qMatDO, true, true, 0, 999, 0, 9999999);
							qMatDO = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;

							ProcessKeys(true);
							ProcessKeys(true);

							currentKey = null;
						}

					// The zoom key is consumed even when none of the listed edit controls has
					// focus. It therefore never reaches the global handler or the send-back step.
					currentKey = null;
				}

				// Refresh performs the same reload as cancel: reopen the database, load row 0,
				// then bind or terminate.
				if (Keyboard.IsEventKey(currentKey, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();

					currentKey = null;
				}
		
				// If the active control does not accept the key itself, focus moves back by
				// injecting Shift+Tab into the keyboard stream.
				if (Keyboard.IsEventKey(currentKey, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(currentKey, ActiveControl))
						Keyboard.SendShiftTabKey();

					currentKey = null;
				}
		
				// Next field moves forward through tab stops, descending into nested containers
				// and wrapping at the end. When focus moved and sendKeyBack is false, the method
				// returns true at once, which skips the recursive drain.
				if (Keyboard.IsEventKey(currentKey, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(currentKey, ActiveControl))
						if (SelectNextControl(ActiveControl, true, true, true, true))
						{
							if (!sendKeyBack)
								return true;
						}

					currentKey = null;
				}
		
				// Switching the execution mode changes how controls are bound, so BindControls
				// runs again right after.
				if (Keyboard.IsEventKey(currentKey, EventDefs.EventModifyRecords))
				{
					executionControl.SwitchToUpdate();
					BindControls();

					currentKey = null;
				}
		
				if (Keyboard.IsEventKey(currentKey, EventDefs.EventQueryRecords))
				{
					executionControl.SwitchToSelect();
					BindControls();

					currentKey = null;
				}
		
				// parse other global events
				currentKey = GlobalEventHandler.HandleGlobalEvents(currentKey);

				// send key back
				if (sendKeyBack && currentKey != null)
					Keyboard.SendKeys(currentKey);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			
			// This line is reached only when the try block finished without returning, meaning a
			// key was consumed. The method then calls itself to take the next key, so recursion
			// depth grows by one per queued key.
			ProcessKeys(sendKeyBack);

			return false;
		}

		/// <summary>
		/// Initialize form
		/// </summary>
		private void InitializeForm()
		{
			// initialize task
			TaskInitialize();
			// This initial true is always overwritten by the RowLoadData result below.
			bool recordAvailable = true;

			// set database
			InitDatabase();
			
			// load data row
			recordAvailable = RowLoadData(0);
			
			// The execution flow runs on the freshly loaded row with the current active control,
			// before controls are bound.
			executionControl.ExecuteFlow(this, null, ActiveControl);

			// initial data bind
			BindControls();

			// Controls are bound even when no row was found; only afterwards does the missing
			// record terminate the form.
			if (!recordAvailable)
				Terminate();
		}

		/// <summary>
		/// OnLine - Shown
		/// </summary>
		private void OnLine_Shown(object sender, EventArgs e)
		{
		}
	}
}
