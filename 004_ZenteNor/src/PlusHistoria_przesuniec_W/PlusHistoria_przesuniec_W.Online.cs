/*
 * A Windows Forms screen that collects from/to filter values for a printout: months, years, plant
 * symbols, exchange-rate codes, dictionary symbols, dates, an ordering choice and several yes/no
 * flags. Keystrokes are queued in the shared Keyboard buffer and drained by ProcessKeys, which
 * offers each key first to any open lookup program, then to form-specific events, the main
 * program, and the standard close, cancel, zoom, refresh, navigation and mode keys. A Zoom key on
 * a symbol field runs a lookup program from ClassRepository with the parent's year and writes the
 * chosen symbol back. BindControls then copies the field values into the editors. PerformGUI fills
 * month names on Tab and advances rows at the record-finalize control. InitializeForm loads row 0
 * and binds before the form is used, and closes it when no row exists.
 */
namespace ZenteNor.PlusHistoria_przesuniec_W
{
	#pragma warning disable
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.UI;
	
	using ZenteNor;
	using ZenteNor.Main_Program;
	using ZenteNor.AllPrograms;
	using ZenteNor.PlusHistoria_przesuniec_W;
	
	/// <summary>
	/// Formularz Ekranu 'PlusHistoria przesunięć Ż'.
	/// </summary>
	public partial class Online : Form
	{
		/// <summary>
		/// Handles one key from the Keyboard buffer per pass. Each handler below tests the key and
		/// sets it to null once it uses it, so later handlers skip it. Whatever is left goes to the
		/// global handler and, when sendKeyBack is true, is sent again. The method returns true
		/// only in the next-field case, when focus moved and sendKeyBack is false. Every other path
		/// returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
		try
		{
			// Each lookup program kept from an earlier Zoom or Tab lookup gets the key first, in
			// this fixed order. Fields still null, because no lookup has run yet, are skipped.
			if (this.ProgPlusiDaj_nazwe_miesiaca_nr != null) this.ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
			if (this.ProgP_Zaklady != null) this.ProgP_Zaklady.ProcessKeys(sendKeyBack);
			if (this.ProgPlusSKRST != null) this.ProgPlusSKRST.ProcessKeys(sendKeyBack);
			if (this.ProgP_SGrup != null) this.ProgP_SGrup.ProcessKeys(sendKeyBack);
			if (this.ProgP_SRoMaj != null) this.ProgP_SRoMaj.ProcessKeys(sendKeyBack);
			if (this.ProgP_SSGW != null) this.ProgP_SSGW.ProcessKeys(sendKeyBack);
			if (this.ProgP_Rodzaje_dzialalnosci != null) this.ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
			if (this.ProgP_STyp != null) this.ProgP_STyp.ProcessKeys(sendKeyBack);
			if (this.ProgNacisnietoButtonOK != null) this.ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
			if (this.ProgPlusiNacisnij_klawisz != null) this.ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
			if (this.ProgPlusWczytaj_Opcje_PROC != null) this.ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
			
			// When the execution control refuses keys for this form and its record-init control,
			// the buffer is emptied so the queued keys cannot fire later. The key is then left
			// unhandled.
			if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
			{
				Keyboard.KeyClear();
				return false;
			}
			// DisableKeys stays true for the rest of the try block. The finally block resets it on
			// every exit, including the early returns and exceptions.
			this.executionControl.DisableKeys = true; // powoduje, ¿e user mo¿e swobodnie wpisywaæ tekst i dane bez obawy o fa³szywe aktywowanie zdarzeñ.
			// Peeking first lets an empty buffer end the pass without taking anything off it. This
			// empty-buffer return is what stops the chain of self-calls made at the end of the
			// method.
			string key = Keyboard.PeekKeyBuffer();
			if (string.IsNullOrEmpty(key))
				return false;
			
			key = Keyboard.PoolKeyBuffer();
			
			// The inner if is the body of the outer one. F7 is consumed only when its custom
			// handler returns true; otherwise it falls through to the checks below.
			if (key == EventDefs.KeyF7) // F7 - Event_Custom - F7
			if (this.EventCustomKeyF7_58())
				key = null;
			
			// User actions 20 and 19 always consume the key, unlike F7 and action 7, which depend
			// on their handler's return value.
			if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20)) // User_Action_20
			{
				this.EventCustomActivationUser_Action_20();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19)) // User_Action_19
			{
				this.EventCustomActivationUser_Action_19();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7)) // View Preview - Key (F7)
			if (this.EventCustomActivationUser_Action_7_58())  // Event_Custom - Activation - Button (Opcje)
				key = null;
			
			// The main program sees the key after this form's custom events but before the
			// standard close/cancel handling. If it reports the key as handled, nothing below
			// reacts to it.
			if (Main_Program.This.ProcessKeys(key, this)) key = null;
			if (Keyboard.IsEventKey(key, EventDefs.EventClose))
			{
				this.Terminate();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
			{
				// Cancel reloads row 0 and rebinds the controls from it. If no row can be loaded,
				// the form closes instead.
				if(this.RowLoadData(0))
					this.BindControls();
				else this.Terminate();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventExit)) // [Escape] - koniec
			{
				this.Terminate();
				key = null;
			}
			// There are fourteen field blocks, and each one checks focus on its own editor.
			// Because a matching block sets key to null, only the first focused field runs its
			// lookup. Zoom is cleared after the blocks even when no lookup field had focus, so it
			// never reaches the global handler.
			if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
			{
				// Testing ContainsFocus as well as ActiveControl also catches focus held by a
				// child part of the editor.
				if (this.EditqZakOD_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.EditqZakOD_SY_zakladu_Z)
				{
					
					if (key != null)
					{
						// The value typed on screen is copied into the field first, but only when
						// binding is on and the editor is enabled, writable and modified. For
						// example, a user types 12: SY_zakladu_Z becomes 12, the lookup runs with
						// (year, 12, true), and then RET_Symbol.SY_zakladu_Z replaces it.
						if (this.executionControl.BindControls && this.EditqZakOD_SY_zakladu_Z.Enabled && !this.EditqZakOD_SY_zakladu_Z.ReadOnly && this.EditqZakOD_SY_zakladu_Z.IsUserModified)
							this.qZakOD.SY_zakladu_Z = (int)this.EditqZakOD_SY_zakladu_Z.Value; // Za³oga od  Symbol za³adunku ¯
						// A new lookup program is provided on every Zoom and stored in the field.
						// From then on, the forwarding calls at the top of this method pass keys
						// to it.
						this.ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
						this.ProgP_Zaklady.Run(this.parent.v0_rok.Rok, this.qZakOD.SY_zakladu_Z, true);
						this.qZakOD.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
						// Two further passes with sendKeyBack true drain any keys waiting after
						// the lookup. Each pass returns as soon as the buffer is empty.
						this.ProcessKeys(true); // Za³oga od  Symbol za³adunku ¯
						this.ProcessKeys(true);
						key = null;
					}
				}
				if (this.EditqZakDO_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.EditqZakDO_SY_zakladu_Z)
				{
					
					if (key != null)
					{
						if (this.executionControl.BindControls && this.EditqZakDO_SY_zakladu_Z.Enabled && !this.EditqZakDO_SY_zakladu_Z.ReadOnly && this.EditqZakDO_SY_zakladu_Z.IsUserModified)
							this.qZakDO.SY_zakladu_Z = (int)this.EditqZakDO_SY_zakladu_Z.Value; // Symbol za³adunku do  Symbol za³adunku Ż
						this.ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
						this.ProgP_Zaklady.Run(this.parent.v0_rok.Rok, this.qZakDO.SY_zakladu_Z, true);
						this.qZakDO.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
						this.ProcessKeys(true); // Symbol za³adunku do  Symbol za³adunku Ż
						this.ProcessKeys(true);
						key = null;
					}
				}
				// This block follows the same steps as the plant symbol blocks. The only
				// difference is that the lookup's RET_SKRST is assigned directly, not a member of
				// a returned record.
				if (this.EditqKRSTOD_KRST.ContainsFocus || this.ActiveControl == this.EditqKRSTOD_KRST)
				{
					
					if (key != null)
					{
						if (this.executionControl.BindControls && this.EditqKRSTOD_KRST.Enabled && !this.EditqKRSTOD_KRST.ReadOnly && this.EditqKRSTOD_KRST.IsUserModified)
							this.qKRSTOD.KRST = (int)this.EditqKRSTOD_KRST.Value; // Kod kursu wymiany od  KRST Ż
						this.ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
						this.ProgPlusSKRST.Run(this.parent.v0_rok.Rok, this.qKRSTOD.KRST, true);
						this.qKRSTOD.KRST = this.ProgPlusSKRST.RET_SKRST;
						this.ProcessKeys(true); // Kod kursu wymiany od  KRST Ż
						this.ProcessKeys(true);
						key = null;
					}
				}
				if (this.EditqKRSTDO_KRST.ContainsFocus || this.ActiveControl == this.EditqKRSTDO_KRST)
				{
					
					if (key != null)
					{
						if (this.executionControl.BindControls && this.EditqKRSTDO_KRST.Enabled && !this.EditqKRSTDO_KRST.ReadOnly && this.EditqKRSTDO_KRST.IsUserModified)
							this.qKRSTDO.KRST = (int)this.EditqKRSTDO_KRST.Value; // Kod kursu wymiany do  KRST Ż
						this.ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
						this.ProgPlusSKRST.Run(this.parent.v0_rok.Rok, this.qKRSTDO.KRST, true);
						this.qKRSTDO.KRST = this.ProgPlusSKRST.RET_SKRST;
						this.ProcessKeys(true); // Kod kursu wymiany do  KRST Ż
						this.ProcessKeys(true);
						key = null;
					}
				}
				if (this.EditqGrmajOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqGrmajOD_SySlownik)
				{
					
					if (key != null)
					{
						// Dictionary-symbol editors are text fields, so their Text is copied as a
						// string instead of casting Value to int.
						if (this.executionControl.BindControls && this.EditqGrmajOD_SySlownik.Enabled && !this.EditqGrmajOD_SySlownik.ReadOnly && this.EditqGrmajOD_SySlownik.IsUserModified)
							this.qGrmajOD.SySlownik = this.EditqGrmajOD_SySlownik.Text; // Symboll sk³adnika grupy od  SyGrpRoMaj Ż
						this.ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
						this.ProgP_SGrup.Run(this.parent.v0_rok.Rok, this.qGrmajOD.SySlownik, true);
						this.qGrmajOD.SySlownik = this.ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
						this.ProcessKeys(true); // Symboll sk³adnika grupy od  SyGrpRoMaj Ż
						this.ProcessKeys(true);
						key = null;
					}
				}
				if (this.EditqGrMajDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqGrMajDO_SySlownik)
				{
					
					if (key != null)
					{
						if (this.executionControl.BindControls && this.EditqGrMajDO_SySlownik.Enabled && !this.EditqGrMajDO_SySlownik.ReadOnly && this.EditqGrMajDO_SySlownik.IsUserModified)
							this.qGrMajDO.SySlownik = this.EditqGrMajDO_SySlownik.Text; // Symboll sk³adnika grupy do  SyGrpRoMaj Ż
						this.ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
						this.ProgP_SGrup.Run(this.parent.v0_rok.Rok, this.qGrMajDO.SySlownik, true);
						this.qGrMajDO.SySlownik = this.ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
						this.ProcessKeys(true); // Symboll sk³adnika grupy do  SyGrpRoMaj Ż
						this.ProcessKeys(true);
						key = null;
					}
				}
				if (this.EditqRoMajOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRoMajOD_SySlownik)
				{
					
					if (key != null)
					{
						if (this.executionControl.BindControls && this.EditqRoMajOD_SySlownik.Enabled && !this.EditqRoMajOD_SySlownik.ReadOnly && this.EditqRoMajOD_SySlownik.IsUserModified)
							this.qRoMajOD.SySlownik = this.EditqRoMajOD_SySlownik.Text; // Symbol rodzaju  SyRodzMaj Ż
						// The from and to fields of each pair use the same lookup program type.
						// Only the query field they read and write differs.
						this.ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
						this.ProgP_SRoMaj.Run(this.parent.v0_rok.Rok, this.qRoMajOD.SySlownik, true);
						this.qRoMajOD.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
						this.ProcessKeys(true); // Symbol rodzaju  SyRodzMaj Ż
						this.ProcessKeys(true);
						key = null;
					}
				}
				if (this.EditqRomajDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRomajDO_SySlownik)
				{
					
					if (key != null)
					{
						if (this.executionControl.BindControls && this.EditqRomajDO_SySlownik.Enabled && !this.EditqRomajDO_SySlownik.ReadOnly && this.EditqRomajDO_SySlownik.IsUserModified)
							this.qRomajDO.SySlownik = this.EditqRomajDO_SySlownik.Text; // Symbol rodzaju  SyRodzMaj Ż
						this.ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
						this.ProgP_SRoMaj.Run(this.parent.v0_rok.Rok, this.qRomajDO.SySlownik, true);
						this.qRomajDO.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
						this.ProcessKeys(true); // Symbol rodzaju  SyRodzMaj Ż
						this.ProcessKeys(true);
						key = null;
					}
				}
				if (this.EditqSGWOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqSGWOD_SySlownik)
				{
					
					if (key != null)
					{
						if (this.executionControl.BindControls && this.EditqSGWOD_SySlownik.Enabled && !this.EditqSGWOD_SySlownik.ReadOnly && this.EditqSGWOD_SySlownik.IsUserModified)
							this.qSGWOD.SySlownik = this.EditqSGWOD_SySlownik.Text; // Symbol grupy wy³¹czenia od  SyGoWy Ż
						this.ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
						this.ProgP_SSGW.Run(this.parent.v0_rok.Rok, this.qSGWOD.SySlownik, true);
						this.qSGWOD.SySlownik = this.ProgP_SSGW.RET_SyGoWy.SySlownik;
						this.ProcessKeys(true); // Symbol grupy wy³¹czenia od  SyGoWy Ż
						this.ProcessKeys(true);
						key = null;
					}
				}
				if (this.EditqSGWDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqSGWDO_SySlownik)
				{
					
					if (key != null)
					{
						if (this.executionControl.BindControls && this.EditqSGWDO_SySlownik.Enabled && !this.EditqSGWDO_SySlownik.ReadOnly && this.EditqSGWDO_SySlownik.IsUserModified)
							this.qSGWDO.SySlownik = this.EditqSGWDO_SySlownik.Text; // Symbol grupy wy³¹czenia do  SyGoWy Ż
						this.ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
						this.ProgP_SSGW.Run(this.parent.v0_rok.Rok, this.qSGWDO.SySlownik, true);
						this.qSGWDO.SySlownik = this.ProgP_SSGW.RET_SyGoWy.SySlownik;
						this.ProcessKeys(true); // Symbol grupy wy³¹czenia do  SyGoWy Ż
						this.ProcessKeys(true);
						key = null;
					}
				}
				if (this.EditqRodzDzOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzDzOD_SySlownik)
				{
					
					if (key != null)
					{
						if (this.executionControl.BindControls && this.EditqRodzDzOD_SySlownik.Enabled && !this.EditqRodzDzOD_SySlownik.ReadOnly && this.EditqRodzDzOD_SySlownik.IsUserModified)
							this.qRodzDzOD.SySlownik = this.EditqRodzDzOD_SySlownik.Text; // Symbol rodzaju dzia³alnoœci od  RodzDz Ż
						this.ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
						this.ProgP_Rodzaje_dzialalnosci.Run(this.parent.v0_rok.Rok, this.qRodzDzOD.SySlownik, true);
						this.qRodzDzOD.SySlownik = this.ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
						this.ProcessKeys(true); // Symbol rodzaju dzia³alnoœci od  RodzDz Ż
						this.ProcessKeys(true);
						key = null;
					}
				}
				if (this.EditqRodzDzDo_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzDzDo_SySlownik)
				{
					
					if (key != null)
					{
						if (this.executionControl.BindControls && this.EditqRodzDzDo_SySlownik.Enabled && !this.EditqRodzDzDo_SySlownik.ReadOnly && this.EditqRodzDzDo_SySlownik.IsUserModified)
							this.qRodzDzDo.SySlownik = this.EditqRodzDzDo_SySlownik.Text; // Symbol rodzaju dzia³alnoœci do  RodzDz Ż
						this.ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
						this.ProgP_Rodzaje_dzialalnosci.Run(this.parent.v0_rok.Rok, this.qRodzDzDo.SySlownik, true);
						this.qRodzDzDo.SySlownik = this.ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
						this.ProcessKeys(true); // Symbol rodzaju dzia³alnoœci do  RodzDz Ż
						this.ProcessKeys(true);
						key = null;
					}
				}
				if (this.EditqTypOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqTypOD_SySlownik)
				{
					
					if (key != null)
					{
						if (this.executionControl.BindControls && this.EditqTypOD_SySlownik.Enabled && !this.EditqTypOD_SySlownik.ReadOnly && this.EditqTypOD_SySlownik.IsUserModified)
							this.qTypOD.SySlownik = this.EditqTypOD_SySlownik.Text; // Symboll sk³adnika od  SyTyp Ż
						this.ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
						this.ProgP_STyp.Run(this.parent.v0_rok.Rok, this.qTypOD.SySlownik, true);
						this.qTypOD.SySlownik = this.ProgP_STyp.RET_SyTyp.SySlownik;
						this.ProcessKeys(true); // Symboll sk³adnika od  SyTyp Ż
						this.ProcessKeys(true);
						key = null;
					}
				}
				if (this.EditqTypDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqTypDO_SySlownik)
				{
					
					if (key != null)
					{
						if (this.executionControl.BindControls && this.EditqTypDO_SySlownik.Enabled && !this.EditqTypDO_SySlownik.ReadOnly && this.EditqTypDO_SySlownik.IsUserModified)
							this.qTypDO.SySlownik = this.EditqTypDO_SySlownik.Text; // Symboll sk³adnika do  SyTyp Ż
						this.ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
						this.ProgP_STyp.Run(this.parent.v0_rok.Rok, this.qTypDO.SySlownik, true);
						this.qTypDO.SySlownik = this.ProgP_STyp.RET_SyTyp.SySlownik;
						this.ProcessKeys(true); // Symboll sk³adnika do  SyTyp Ż
						this.ProcessKeys(true);
						key = null;
					}
				}
				// Zoom is consumed whether or not any lookup field matched.
				key = null;
			}
			// Refresh behaves exactly like Cancel: reload row 0 and rebind, or close when no row
			// exists.
			if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) // Refresh
			{
				if (this.RowLoadData(0))
					this.BindControls();
				else this.Terminate();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) // Klawisz extra key
			{
				// The key counts as leaving the field only when the active control does not accept
				// it itself. In that case Shift+Tab moves focus back. Either way the key is
				// consumed.
				bool isLastControl = Keyboard.AcceptsKey(key, this.ActiveControl) ? false : true;
				if (isLastControl == true) Keyboard.SendShiftTabKey();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) // Klawisz extra key
			{
				bool isLastControl = Keyboard.AcceptsKey(key, this.ActiveControl) ? false : true;
				// SelectNextControl runs before the sendKeyBack test, so focus moves forward in
				// both modes. Only with sendKeyBack false does the method return true at once.
				// Otherwise the key is cleared and processing goes on.
				if (isLastControl == true && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
					return true;
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
			{
				// The update and select mode switches rebind afterwards, because BindControls sets
				// every editor's ReadOnly from IsSelectMode.
				executionControl.SwitchToUpdate();
				this.BindControls();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
			{
				executionControl.SwitchToSelect();
				this.BindControls();
				key = null;
			}
			// An unconsumed key goes to the global handler, which may clear it. A key still left
			// is re-sent only when sendKeyBack is true, so on the KeyDown path it is dropped.
			key = GlobalEventHandler.HandleGlobalEvents(key);
			if (sendKeyBack && key != null) Keyboard.SendKeys(key);
		}
		finally
		{
			this.executionControl.DisableKeys = false;
		}
			// Reached only after a key was handled without an early return. The method calls
			// itself again to take the next key, until the buffer is empty or keys are refused.
			this.ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// The order matters. The task is initialised before row 0 is loaded, the flow runs from
		/// the active control before the controls are bound, and the form closes only after binding
		/// when no row was found.
		/// </summary>
		private void InitializeForm()
		{
			this.TaskInitialize();
			bool recordAvailable = true;
			recordAvailable = this.RowLoadData(0);
			this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
			this.BindControls();
			if (!recordAvailable) this.Terminate();
		}

		private void Online_Shown(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// tabIndex is compared with an editor's TabIndex plus one, so the work runs when focus
		/// reaches the control after that editor. For example, with the from-month editor at
		/// TabIndex 4, a call with 5 triggers the month-name lookup. The method always returns
		/// true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == this.EditVE_M_c_obr_OD_Miesiac.TabIndex + 1)
			{
				// The lookup runs only for keyboard navigation. The ProcessKeys call after this
				// block runs for any navigation that reaches this index.
				if (keyboard) // Tab
				{
					this.ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
					// The month number and current name go in, and the returned P_Numer_miesiaca
					// and RET_nazwa.Nazwa_miesiaca overwrite both. The name field therefore
					// follows the number.
					this.ProgPlusiDaj_nazwe_miesiaca_nr.Run(this.VE_M_c_obr_OD.Miesiac, this.VE_Naz_m_ca_OD.Nazwa_miesiaca, true);
					this.VE_M_c_obr_OD.Miesiac = this.ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					this.VE_Naz_m_ca_OD.Nazwa_miesiaca = this.ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
					this.ProcessKeys(true);
				}
				this.ProcessKeys(true);
			}
			if (tabIndex == this.EditVE_M_c_obr_DO_Miesiac.TabIndex + 1)
			{
				if (keyboard) // Tab
				{
					// This mirrors the from-month step for the to-month and to-name pair.
					this.ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
					this.ProgPlusiDaj_nazwe_miesiaca_nr.Run(this.VE_M_c_obr_DO.Miesiac, this.VE_Naz_m_ca_DO.Nazwa_miesiaca, true);
					this.VE_M_c_obr_DO.Miesiac = this.ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					this.VE_Naz_m_ca_DO.Nazwa_miesiaca = this.ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca; // Do miesi¹ca
					this.ProcessKeys(true);
				}
				this.ProcessKeys(true);
			}
			// On reaching the finalize control, the record-init control is shown and made current,
			// and focus moves forward from the form. Then the next row, CurrentDataRow + 1, is
			// loaded: on row 0 this loads row 1.
			if (tabIndex == this.recordFinalizeControl.TabIndex) // Record finalize control
			{
				this.recordInitControl.Visible = true;
				this.executionControl.CurrentControl = this.recordInitControl;
				this.SelectNextControl(this, true, true, true, true);
				if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1))
					this.Terminate(); // Zamknij okno, je¿eli nie ma nastêpnych rekordów (powoduje w³¹czenie trybu wprowadzania.)
			}
			return true;
		}

		private void Online_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The raw key data is queued and processed with sendKeyBack false, so keys nothing
			// handles are not re-sent to the form.
			Keyboard.KeyPut(e.KeyData);
			this.ProcessKeys(false);
		}

        /// <summary>
        /// Load datasources data related with this form and fill controls with values.
        /// </summary>
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            // This overload has an event-handler signature so it can be wired to control events.
            // It ignores sender and e.
            this.BindControls();
        }

        /// <summary>
        /// Load datasources data related with this form and fill controls with values.
        /// </summary>
        private void BindControls()
        {
			// With no execution control, or with binding switched off, the controls keep whatever
			// they show now.
			if (this.executionControl == null || !this.executionControl.BindControls) return;
			this.Text = "WYDRUK HISTORII PRZERZUTÓW";
			// For each editor, ReadOnly follows IsSelectMode, so every editor is read-only in
			// select mode. Numeric editors take decimal, so the field value is cast before it is
			// set.
			this.EditVE_M_c_obr_OD_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
			decimal VE_M_c_obr_OD_MiesiacValue = (decimal)this.VE_M_c_obr_OD.Miesiac;
			this.EditVE_M_c_obr_OD_Miesiac.SetValueIfDifferent(VE_M_c_obr_OD_MiesiacValue);
			this.EditVE_Rok_OD_Rok.ReadOnly = this.executionControl.IsSelectMode;
			decimal VE_Rok_OD_RokValue = (decimal)this.VE_Rok_OD.Rok;
			this.EditVE_Rok_OD_Rok.SetValueIfDifferent(VE_Rok_OD_RokValue);
			this.EditVE_M_c_obr_DO_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
			decimal VE_M_c_obr_DO_MiesiacValue = (decimal)this.VE_M_c_obr_DO.Miesiac;
			this.EditVE_M_c_obr_DO_Miesiac.SetValueIfDifferent(VE_M_c_obr_DO_MiesiacValue);
			this.EditVE_Rok_DO_Rok.ReadOnly = this.executionControl.IsSelectMode;
			decimal VE_Rok_DO_RokValue = (decimal)this.VE_Rok_DO.Rok;
			this.EditVE_Rok_DO_Rok.SetValueIfDifferent(VE_Rok_DO_RokValue);
			this.EditVE_Naz_m_ca_OD_Nazwa_miesiaca.ReadOnly = this.executionControl.IsSelectMode;
			string VE_Naz_m_ca_OD_Nazwa_miesiacaValue = this.VE_Naz_m_ca_OD.Nazwa_miesiaca;
			this.EditVE_Naz_m_ca_OD_Nazwa_miesiaca.SetTextIfDifferent(VE_Naz_m_ca_OD_Nazwa_miesiacaValue);
			this.EditVE_Naz_m_ca_DO_Nazwa_miesiaca.ReadOnly = this.executionControl.IsSelectMode;
			string VE_Naz_m_ca_DO_Nazwa_miesiacaValue = this.VE_Naz_m_ca_DO.Nazwa_miesiaca;
			this.EditVE_Naz_m_ca_DO_Nazwa_miesiaca.SetTextIfDifferent(VE_Naz_m_ca_DO_Nazwa_miesiacaValue);
			this.EditqZakOD_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
			// Plant and exchange-rate symbols are int fields, as the int casts in ProcessKeys
			// show. Widening them to decimal loses nothing.
			decimal qZakOD_SY_zakladu_ZValue = (decimal)this.qZakOD.SY_zakladu_Z;
			this.EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(qZakOD_SY_zakladu_ZValue);
			this.EditqZakDO_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
			decimal qZakDO_SY_zakladu_ZValue = (decimal)this.qZakDO.SY_zakladu_Z;
			this.EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(qZakDO_SY_zakladu_ZValue);
			this.EditqKRSTOD_KRST.ReadOnly = this.executionControl.IsSelectMode;
			decimal qKRSTOD_KRSTValue = (decimal)this.qKRSTOD.KRST;
			this.EditqKRSTOD_KRST.SetValueIfDifferent(qKRSTOD_KRSTValue);
			this.EditqKRSTDO_KRST.ReadOnly = this.executionControl.IsSelectMode;
			decimal qKRSTDO_KRSTValue = (decimal)this.qKRSTDO.KRST;
			this.EditqKRSTDO_KRST.SetValueIfDifferent(qKRSTDO_KRSTValue);
			this.EditqGrmajOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string qGrmajOD_SySlownikValue = this.qGrmajOD.SySlownik;
			this.EditqGrmajOD_SySlownik.SetTextIfDifferent(qGrmajOD_SySlownikValue);
			this.EditqGrMajDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string qGrMajDO_SySlownikValue = this.qGrMajDO.SySlownik;
			this.EditqGrMajDO_SySlownik.SetTextIfDifferent(qGrMajDO_SySlownikValue);
			this.EditqRoMajOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string qRoMajOD_SySlownikValue = this.qRoMajOD.SySlownik;
			this.EditqRoMajOD_SySlownik.SetTextIfDifferent(qRoMajOD_SySlownikValue);
			this.EditqRomajDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string qRomajDO_SySlownikValue = this.qRomajDO.SySlownik;
			this.EditqRomajDO_SySlownik.SetTextIfDifferent(qRomajDO_SySlownikValue);
			this.EditqSGWOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string qSGWOD_SySlownikValue = this.qSGWOD.SySlownik;
			this.EditqSGWOD_SySlownik.SetTextIfDifferent(qSGWOD_SySlownikValue);
			this.EditqSGWDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string qSGWDO_SySlownikValue = this.qSGWDO.SySlownik;
			this.EditqSGWDO_SySlownik.SetTextIfDifferent(qSGWDO_SySlownikValue);
			this.EditqRodzDzOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string qRodzDzOD_SySlownikValue = this.qRodzDzOD.SySlownik;
			this.EditqRodzDzOD_SySlownik.SetTextIfDifferent(qRodzDzOD_SySlownikValue);
			this.EditqRodzDzDo_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string qRodzDzDo_SySlownikValue = this.qRodzDzDo.SySlownik;
			this.EditqRodzDzDo_SySlownik.SetTextIfDifferent(qRodzDzDo_SySlownikValue);
			this.EditqTypOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string qTypOD_SySlownikValue = this.qTypOD.SySlownik;
			this.EditqTypOD_SySlownik.SetTextIfDifferent(qTypOD_SySlownikValue);
			this.EditqTypDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
			string qTypDO_SySlownikValue = this.qTypDO.SySlownik;
			this.EditqTypDO_SySlownik.SetTextIfDifferent(qTypDO_SySlownikValue);
			this.EditqDzOD_Data.ReadOnly = this.executionControl.IsSelectMode;
			// Date editors receive the DateTime field unchanged.
			DateTime qDzOD_DataValue = this.qDzOD.Data;
			this.EditqDzOD_Data.SetValueIfDifferent(qDzOD_DataValue);
			this.EditqDzDO_Data.ReadOnly = this.executionControl.IsSelectMode;
			DateTime qDzDO_DataValue = this.qDzDO.Data;
			this.EditqDzDO_Data.SetValueIfDifferent(qDzDO_DataValue);
			// The radio panel and check boxes are set directly, with no ReadOnly switch, so they
			// stay editable in select mode.
			this.RadioPanelVE_Porzadek.Value = this.VE_Porzadek;
			this.CheckBoxVE_Szeroki_Tak_Nie_P.Checked = this.VE_Szeroki.Tak_Nie_P;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Checked = this.VE_Naglowki.Tak_Nie_P;
			this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked = this.VE_Rozchodowane.Tak_Nie_P;
			this.CheckBoxv_dod_cechy_Tak_Nie_P.Checked = this.v_dod_cechy.Tak_Nie_P;
			// When the parent's option flag is true the expression yields 27, and 27 == 27 enables
			// the F7 options button. When it is false it yields 95, which disables the button.
			this.ButtonF7_Opcje.Enabled = ((this.parent.v_Opcja_Aktywna ? 27 : 95) == 27);
			// The caption comes from Language.Str with the "&OK" literal. In Windows Forms, an
			// ampersand makes the following letter the access key.
			this.ButtonOK.Text = Language.Str(this.vButtonOK, "&OK");
			// The active control is updated last, after every editor holds its new value.
			Runtime.UpdateActiveControl(this);
        }

		private void EditVE_M_c_obr_OD_Miesiac_Enter(object sender, System.EventArgs e)
		{
			// The entered editor becomes the execution control's current control. The status line
			// is cleared only when HasControlChanged reports a change.
			this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (this.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

	}
}
