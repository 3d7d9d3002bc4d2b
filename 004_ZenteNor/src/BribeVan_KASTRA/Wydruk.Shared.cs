/*
 * Walks the loaded rows one at a time, skips rows that fail the Range filter, and writes changes
 * back to the tables according to the current mode. InitializeForm drives the loop. It calls
 * RowLoadData(I), then Range, then the group-end (SUFIX) and group-start (PREFIX) hooks picked by
 * the isDirty flags, then the row steps and the table writes. Key input arrives through
 * ProcessCmdKey or Wydruk_KeyDown and goes to ProcessKeys, which first forwards it to the child
 * tasks and then maps event keys to terminate, reload or focus moves. BindControls copies
 * tableAMNKaSTra into the editors, and each Validated handler copies edits back and runs the
 * execution flow.
 */
namespace BribeVan_KASTRA
{
	using System;
	using System.Collections.Generic;
	using System.Data.SqlTypes;
	using System.Windows.Forms;
	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using ZenteNor.AllPrograms;
	using ZenteNor.Main_Program;
	using RalsaDex;
	public partial class Wydruk: System.Windows.Forms.Form
	{
		/// <summary>
		/// Read through parent.parent. Its isDirty_SY_zakladu_Z flag is the outermost grouping
		/// level checked in InitializeForm.
		/// </summary>
		public virtual DataSY_zakladu_Z vs_Zaklad
		{
			get
			{
				return parent.parent.vs_SY_zakladu_Z;
			}
		}

		/// <summary>
		/// The dirty flag is set and the handler raised only when the value actually changes, so
		/// assigning the current value again has no effect.
		/// </summary>
		public virtual bool v_jest_w_opcji { get { return field_v_jest_w_opcji; } set { if (field_v_jest_w_opcji != value) { field_v_jest_w_opcji = value; isDirty_v_jest_w_opcji = true; if (handlerUpdate_v_jest_w_opcji != null) handlerUpdate_v_jest_w_opcji(this, null); } } }

			/// <summary>
			/// Returns false to skip the current row. Because &amp;&amp; binds tighter than ||, the
			/// condition is four alternatives, and any one of them causes a skip. For example,
			/// WskRozchCa true with WPPrzychMM and WPBOMM both zero and P_Rozchodow_ unset skips
			/// the row whatever the other terms are.
			/// </summary>
			bool Range()
			{

				// The second alternative applies only when the parent's trimmed SySlownik is
				// non-empty and differs from the row's SyGrWNP. The third applies when
				// P_Tylko_calk_umorz is set and WPBrutto differs from UmNarast. The fourth applies
				// when the parent's v_Czy_Opcja is set but this row's v_jest_w_opcji is not.
				if (tableAMNKaSTra.WskRozchCa
				    && tableAMNKaSTra.WPPrzychMM == decimal.Zero
				    && tableAMNKaSTra.WPBOMM == decimal.Zero
				    && !parent.parent.P_Rozchodow_.Tak_Nie_P
				    || tableAMNKaSTra.WskWNP
				    && Strings.StrEquals(Strings.STrim(parent.parent.P_GrWNP.SySlownik), "").Not()
				    && Strings.StrEquals(parent.parent.P_GrWNP.SySlownik, tableAMNKaSTra.SyGrWNP).Not()
				    ||    parent.parent.P_Tylko_calk_umorz.Tak_Nie_P
				          && parent.parent.P_Tylko_calk_umorz.Tak_Nie_P
				           && (tableAMNKaSTra.WPBrutto == tableAMNKaSTra.UmNarast).Not()
				    || parent.parent.v_Czy_Opcja
				          && v_jest_w_opcji.Not())
				    return false;
				return true;
			}

		/// <summary>
		/// Handles one buffered key per call and then calls itself, so one entry drains the whole
		/// buffer. It stops when the buffer is empty, when keys cannot be accepted, or on the
		/// next-field return.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			string keyValue;

			try
			{
				// Every non-null child task or program gets the same key pass before this form
				// reads the buffer.
				if (TaskOpcje_wydruku != null)
				{
					TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
				}

				if (TaskPocz_STRONY != null)
				{
					TaskPocz_STRONY.ProcessKeys(sendKeyBack);
				}

				if (TaskZERUJ != null)
				{
					TaskZERUJ.ProcessKeys(sendKeyBack);
				}

				if (TaskOgolem != null)
				{
					TaskOgolem.ProcessKeys(sendKeyBack);
				}

				if (TaskLinia_i_suma != null)
				{
					TaskLinia_i_suma.ProcessKeys(sendKeyBack);
				}

				if (TaskLinia_i_sumaOK != null)
				{
					TaskLinia_i_sumaOK.ProcessKeys(sendKeyBack);
				}

				if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
				{
					ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
				}

				if (ProgPlusCentruj_tekst_PROC != null)
				{
					ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
				}

				if (ProgPlusStopka_wydruku_ZENREREX != null)
				{
					ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
				}

				if (ProgiTN_decyzja != null)
				{
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}

				// Clearing the buffer here stops queued keys from being replayed later, when the
				// form can accept keys again.
				if (executionControl.CanAcceptKeys(this, recordInitControl).Not())
				{
					Keyboard.KeyClear();
					return false;
				}
				// The finally block resets DisableKeys on every exit path, including the early
				// returns.
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer end the recursion without consuming anything.
				// PoolKeyBuffer then takes the key out.
				keyValue = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(keyValue))
				{
					return false;
				}
				keyValue = Keyboard.PoolKeyBuffer();
				// The main program gets first claim on the key. Setting keyValue to null after any
				// handled event makes every later check skip it.
				if (Main_Program.This.ProcessKeys(keyValue, this))
				{
					keyValue = null;
				}
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventClose))
				{
					Terminate();
					keyValue = null;
				}
				// Cancel and ViewRefresh both reopen the data and reload row 0. If row 0 cannot be
				// loaded, the form terminates instead of rebinding.
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					keyValue = null;
				}
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventExit))
				{
					Terminate();
					keyValue = null;
				}
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					keyValue = null;
				}
				// Sends Shift+Tab only when the active control does not take the key itself.
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventPreviousField))
				{
					if (Keyboard.AcceptsKey(keyValue, ActiveControl).Not())
					{
						Keyboard.SendShiftTabKey();
					}
					keyValue = null;
				}
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventNextField))
				{
					// Returns true (key consumed, no recursion) only when the control does not
					// want the key, focus actually moved, and sendKeyBack is false.
					if (Keyboard.AcceptsKey(keyValue, ActiveControl).Not() && SelectNextControl(ActiveControl, true, true, true, true) && sendKeyBack.Not())
					{
						return true;
					}
					keyValue = null;
				}
				// Keys that are still unhandled go to the global handler. Whatever it returns is
				// re-sent only when the caller asked for that.
				keyValue = GlobalEventHandler.HandleGlobalEvents(keyValue);
				if (sendKeyBack && keyValue != null)
				{
					Keyboard.SendKeys(keyValue);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Runs the whole batch in order: registers on FormStack, initializes, loops over the rows,
		/// closes the last groups, then tears down.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();

			int I = 0;

			while(RowLoadData(I))
			{
				if(Range())
				{
					// The group-end hooks run between UndoRecordData and RedoRecordData, and they
					// pair with the MemorizeRecordData call made after each processed row.
					reflect.UndoRecordData(); 

					// A change at an outer level also closes every inner level. Group-ends fire
					// innermost first (KRST, PodGrp, Grupa, StanKoszt, Zaklad), and group-starts
					// fire outermost first. Example: if only isDirty_vs_Grupa is set, the ends for
					// KRST, PodGrp and Grupa fire, then the starts for Grupa, PodGrp and KRST.
					if(I != 0 && (isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt ||
					   vs_Zaklad.isDirty_SY_zakladu_Z))
					{
						ChangeFinalize_field_vs_KRSTSUFIX();
					}
					if(I != 0 && (isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || 
					
					   vs_Zaklad.isDirty_SY_zakladu_Z))
					{
						ChangeFinalize_field_vs_PodGrpSUFIX();
					}
					if(I != 0 && (isDirty_vs_Grupa || isDirty_vs_StanKoszt || 
					
					   vs_Zaklad.isDirty_SY_zakladu_Z))
					{
						ChangeFinalize_field_vs_GrupaSUFIX();
					}
					if(I != 0 && (isDirty_vs_StanKoszt || 
					
					   vs_Zaklad.isDirty_SY_zakladu_Z))
					{
						ChangeFinalize_field_vs_StanKosztSUFIX();
					}
					if(I != 0 &&
					   vs_Zaklad.isDirty_SY_zakladu_Z)
					{
						ChangeFinalize_field_vs_ZakladSUFIX();
					}
					reflect.RedoRecordData(); 

					// On row 0 every group-start hook fires, which opens all five levels.
					if(I == 0 || vs_Zaklad.isDirty_SY_zakladu_Z)
					{
						ChangeInitialize_field_vs_ZakladPREFIX();
					}
					if(I == 0 || isDirty_vs_StanKoszt || 
					
					   vs_Zaklad.isDirty_SY_zakladu_Z)
					{
						ChangeInitialize_field_vs_StanKosztPREFIX();
					}
					if(I == 0 || isDirty_vs_Grupa || isDirty_vs_StanKoszt || 
					
					   vs_Zaklad.isDirty_SY_zakladu_Z)
					{
						ChangeInitialize_field_vs_GrupaPREFIX();
					}
					if(I == 0 || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || 
					
					   vs_Zaklad.isDirty_SY_zakladu_Z)
					{
						ChangeInitialize_field_vs_PodGrpPREFIX();
					}
					if(I == 0 || isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt ||
					   vs_Zaklad.isDirty_SY_zakladu_Z)
					{
						ChangeInitialize_field_vs_KRSTPREFIX();
					}
					// The dirty flags have been read by all the hooks above, so ResetDirty must
					// stay after them.
					ResetDirty();
					RowInitialize();
					RowContent();
					RowFinalize();
					reflect.MemorizeRecordData();
					// The three modes are checked independently. Only tableAMNKaSTra varies
					// between Insert, Update and Delete; the five linked tables always get Update.
					if(executionControl.IsCreateMode)
					{
						tableAMNKaSTra.Insert();
						tableDokPrzerzLink0.Update();
						tableAMSZaklLink125.Update();
						tableAMStanKoszLink131.Update();
						tableAMSezonLink139.Update();
						tableROB_OpcjeLink153.Update();
					}
					if(executionControl.IsUpdateMode)
					{
						tableAMNKaSTra.Update();
						tableDokPrzerzLink0.Update();
						tableAMSZaklLink125.Update();
						tableAMStanKoszLink131.Update();
						tableAMSezonLink139.Update();
						tableROB_OpcjeLink153.Update();
					}
					if(executionControl.IsDeleteMode)
					{
						tableAMNKaSTra.Delete();
						tableDokPrzerzLink0.Update();
						tableAMSZaklLink125.Update();
						tableAMStanKoszLink131.Update();
						tableAMSezonLink139.Update();
						tableROB_OpcjeLink153.Update();
					}
					// Called once for each accepted row.
					executionControl.ApplicationEvents();
				}
				I++;
			}
			// After the loop, if any row became current, all five group-end hooks fire in
			// inner-to-outer order to close the last groups.
			if(executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_KRSTSUFIX();
			}
			if(executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_PodGrpSUFIX();
			}
			if(executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_GrupaSUFIX();
			}
			if(executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_StanKosztSUFIX();
			}
			if(executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_ZakladSUFIX();
			}
			// Removal from FormStack matches the Add at the start. The report objects are dropped,
			// and the form closes only if it is visible.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			textDataWydruk_Naglowek_STR_pelny=null;
			textDataWydruk_Koniec_STR_20=null;
			textDataWydruk_Naglowek_STR_krot_=null;
			textDataWydruk_StanKosz=null;
			textDataWydruk_Rekordy_1=null;
			executionControl.IsActive = false;
			if(Visible) Close();
		}

		private void Wydruk_Shown(object sender,System.EventArgs e)                          
		{
		}

		/// <summary>
		/// When the finalize control's tab position is reached, focus moves on to the next control.
		/// The method always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if(tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// Queues the key and processes it without sending unhandled keys back.
		/// </summary>
		private void Wydruk_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e)       
		{
			KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender,System.EventArgs e)                   
		{
			BindControls();
		}

		/// <summary>
		/// Does nothing while executionControl is null or binding is off. Editors become read-only
		/// in select mode, and the SetValue/SetText-IfDifferent calls push a value only when it
		/// differs.
		/// </summary>
		private void BindControls()
		{
			if(executionControl == null || executionControl.BindControls.Not())
			{
				return;
			}

			EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode;
			decimal P27fromA_A4A = tableAMNKaSTra.SyZak;
			EdittableAMNKaSTra_SyZak.SetValueIfDifferent(P27fromA_A4A);

			EdittableAMNKaSTra_SyStan.ReadOnly = executionControl.IsSelectMode;
			decimal P46fromA_A4B = tableAMNKaSTra.SyStan;
			EdittableAMNKaSTra_SyStan.SetValueIfDifferent(P46fromA_A4B);

			EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal P59fromA_A4C = tableAMNKaSTra.KRST;
			EdittableAMNKaSTra_KRST.SetValueIfDifferent(P59fromA_A4C);

			// The input mask comes from the parent's trimmed WzorNrInw and is set before the text.
			EdittableAMNKaSTra_NrInw.Mask = Strings.STrim(parent.parent.tableAMParAmorLink78.WzorNrInw);
			EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
			string P85fromA_A4D = tableAMNKaSTra.NrInw;
			EdittableAMNKaSTra_NrInw.SetTextIfDifferent(P85fromA_A4D);

			KMPRuntime.Lang.Runtime.UpdateActiveControl(this); 
		}

		/// <summary>
		/// Records the focused control and clears the status message only when focus really moved
		/// to a different control.
		/// </summary>
		private void EdittableAMNKaSTra_SyZak_Enter(object sender,System.EventArgs e)        
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes the value back only when binding is on and the editor is enabled, editable and
		/// user-modified. The value is cast to long. The flow then runs from the sender to the new
		/// active control.
		/// </summary>
		private void EdittableAMNKaSTra_SyZak_Validated(object sender,System.EventArgs e)    
		{
			if(executionControl.BindControls && EdittableAMNKaSTra_SyZak.Enabled &&  EdittableAMNKaSTra_SyZak.ReadOnly.Not() &&  EdittableAMNKaSTra_SyZak.IsUserModified)
			{
				tableAMNKaSTra.SyZak = (long) EdittableAMNKaSTra_SyZak.Value;
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_SyZak;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		private void EdittableAMNKaSTra_SyStan_Enter(object sender,System.EventArgs e)       
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back rule as SyZak, applied to SyStan.
		/// </summary>
		private void EdittableAMNKaSTra_SyStan_Validated(object sender,System.EventArgs e)   
		{
			if(executionControl.BindControls && EdittableAMNKaSTra_SyStan.Enabled &&  EdittableAMNKaSTra_SyStan.ReadOnly.Not() &&  EdittableAMNKaSTra_SyStan.IsUserModified)
			{
				tableAMNKaSTra.SyStan = (long) EdittableAMNKaSTra_SyStan.Value;
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_SyStan;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		private void EdittableAMNKaSTra_KRST_Enter(object sender,System.EventArgs e)         
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back rule as SyZak, applied to KRST.
		/// </summary>
		private void EdittableAMNKaSTra_KRST_Validated(object sender,System.EventArgs e)     
		{
			if(executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled &&  EdittableAMNKaSTra_KRST.ReadOnly.Not() &&  EdittableAMNKaSTra_KRST.IsUserModified)
			{
				tableAMNKaSTra.KRST = (long) EdittableAMNKaSTra_KRST.Value;
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		private void EdittableAMNKaSTra_NrInw_Enter(object sender,System.EventArgs e)        
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same rule as the numeric editors, but the text is copied as is.
		/// </summary>
		private void EdittableAMNKaSTra_NrInw_Validated(object sender,System.EventArgs e)    
		{
			if(executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled &&  EdittableAMNKaSTra_NrInw.ReadOnly.Not() &&  EdittableAMNKaSTra_NrInw.IsUserModified)
			{
				tableAMNKaSTra.NrInw =  EdittableAMNKaSTra_NrInw.Text;
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, ActiveControl);
		}

		/// <summary>
		/// Runs the flow only if this control was not already the previous control, so validating
		/// it twice in a row does not run the flow again. The null source marks a start from the
		/// record-init position.
		/// </summary>
		private void recordInitControl_Validated(object sender,System.EventArgs e)           
		{
			if((object) executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (System.Windows.Forms.Control) sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender,System.EventArgs e)           
		{
		}

		/// <summary>
		/// Keys flagged by IgnoreNextKey go straight to the base class. Otherwise the key is queued
		/// and processed, and true means it was consumed.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			if(KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if(ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Holds the mode, focus and key state shared by every handler in this form.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Group-change flags read in InitializeForm. The levels run from StanKoszt (outer) through
		/// Grupa and PodGrp to KRST (inner), with Zaklad outside them all through vs_Zaklad.
		/// </summary>
		public bool isDirty_vs_StanKoszt;
		public bool isDirty_vs_Grupa;
		public bool isDirty_vs_PodGrp;
		public bool isDirty_vs_KRST;
		/// <summary>
		/// Used as parent.parent to reach the selection options, the parameter table and the Zaklad
		/// data.
		/// </summary>
		[ParentProgram(false, true)]
		public ZenteNor.Wydruk_EVRAZO.Selekcja parent;
		/// <summary>
		/// Set to null when InitializeForm finishes.
		/// </summary>
		private BribeVan_KASTRA.Report_Wydruk_Naglowek_STR_pelny textDataWydruk_Naglowek_STR_pelny;
		private BribeVan_KASTRA.Report_Wydruk_Koniec_STR_20 textDataWydruk_Koniec_STR_20;
		private BribeVan_KASTRA.Report_Wydruk_Naglowek_STR_krot_ textDataWydruk_Naglowek_STR_krot_;
		private BribeVan_KASTRA.Report_Wydruk_StanKosz textDataWydruk_StanKosz;
		private BribeVan_KASTRA.Report_Wydruk_Rekordy_1 textDataWydruk_Rekordy_1;
		/// <summary>
		/// Each of these tasks and programs that is non-null receives every key pass in
		/// ProcessKeys, in the order declared.
		/// </summary>
		public BribeVan_EVRAZO.Opcje_wydruku TaskOpcje_wydruku;
		public ZenteNor.Wydruk_KASTRA.Pocz_STRONY TaskPocz_STRONY;
		public ZenteNor.Wydruk_EVRAZO.ZERUJ TaskZERUJ;
		public BribeVan_KASTRA.Ogolem TaskOgolem;
		public BribeVan_KASTRA.Linia_i_suma TaskLinia_i_suma;
		public BribeVan_KASTRA.Linia_i_sumaOK TaskLinia_i_sumaOK;
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyZak;
		public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyStan;
		public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_KRST;
		public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_NrInw;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		/// <summary>
		/// The main table is inserted, updated or deleted per row. The linked tables below it are
		/// only ever updated.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTra;
		public RalsaDex.TableDokPrzerz tableDokPrzerzLink0;
		public RalsaDex.TableAMSZakl tableAMSZaklLink125;
		public RalsaDex.TableAMStanKosz tableAMStanKoszLink131;
		public RalsaDex.TableAMSezon tableAMSezonLink139;
		public RalsaDex.TableROB_Opcje tableROB_OpcjeLink153;
	}
}
