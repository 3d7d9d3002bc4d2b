using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Flow = KMPRuntime.Flow;

namespace ZenteNor.iImport_1_79
{
    /// <summary>
    /// Browse Table Row control: Kartoteki dokumentów
    /// </summary>
    public partial class Browse_KarDokTableRow : UserControl
    {

        //----------------------
        #region Fields
        //----------------------
        public int RowNumber;
		/// <summary>
		/// Owning table, set through Table. The row reads its task and record data through this
		/// reference.
		/// </summary>
		private Browse_KarDokTable parentTable;
		#endregion Fields


		//----------------------
		#region Constructors
		//----------------------

		/// <summary>
		/// Constructor - initializes the row control.
		/// </summary>
		public Browse_KarDokTableRow()
        {
			// The designer marks every editor ReadOnly. The real ReadOnly state is set per record
			// in InitializeData.
			InitializeComponent();
		}

		#endregion Constructors


		//-----------------------------------------
		#region Protected and Private Properties
		//-----------------------------------------

		/// <summary>
		/// Table - returns the table control that contains the row.
		/// </summary>
		public virtual Browse_KarDokTable Table
        {
            get
            {
                return parentTable;
            }
            set
            {
                // Set by the owning table. Until it is set, Table is null and parentTask cannot be
                // reached.
                parentTable = value;
            }
        }


		/// <summary>
		/// parentTask
		/// </summary>
		private Browse_KarDok parentTask
        {
            get
            {
                // Table must be assigned before any event handler or InitializeData runs, because
                // every parentTask access goes through it.
                return Table.parentTask;
            }
        }


		#endregion Protected and Private Properties


		//-------------------
		#region Event Handlers

		//-------------------

		/// <summary>
		/// Browse_KarDokTableRow_Enter event handler. Called by Browse_KarDokTableRow for .Enter event.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void Browse_KarDokTableRow_Enter(Object sender, EventArgs e)
        {
            // Loads this row's record into the task only when the table is not already filling
            // rows and focus is inside the task. This keeps row setup during a refresh from also
            // moving the current record.
            if (!Table.dbInit &&
                 parentTask.ContainsFocus)
            {
                Table.TaskRecordInitialize(RowNumber);
            }
		}
		#region Update Values handler

		/// <summary>
		/// borderLabel_Click event handler. Focuses the row on a click.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void borderLabel_Click(Object sender, EventArgs e)
        {
            // A click on the border label moves focus into the row, which raises the row's Enter
            // event and loads its record.
            Runtime.Focus (this);
        }

		#endregion Update Values handler
		#endregion Event Handlers

		
		//-----------------------
		#region Methods

		//-----------------------

		/// <summary>
		/// InitializeData - initializes the visual data in a row of a table. Values for fields named the same as columns in the associated table will be set to the associated table column values. Tasks can override this method to provide any other needed initialization.
		/// </summary>
		public virtual void InitializeData(System.Int32 RowNumber)
        {
			
			// DataInitialize decides whether this row slot has a record. If it returns false the
			// row is hidden rather than cleared, so old values stay in the editors but are not
			// shown.
			if (Table.DataInitialize(RowNumber))
			{		
				// Set up edit controls for the row.
				EdittableKarDok_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val = Table.tableKarDok.Rok.Rok;
				// SetValueIfDifferent only touches the editor when the value differs, so refilling
				// an unchanged row does not rewrite the editor's contents.
				EdittableKarDok_Rok_Rok.SetValueIfDifferent(val);

				// Set up edit controls for the row.
				EdittableKarDok_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val2 = Table.tableKarDok.SyZak.SY_zakladu_Z;
				EdittableKarDok_SyZak_SY_zakladu_Z.SetValueIfDifferent(val2);

				// Set up edit controls for the row.
				EdittableKarDok_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val3 = Table.tableKarDok.Mies.Miesiac;
				EdittableKarDok_Mies_Miesiac.SetValueIfDifferent(val3);

				// Set up edit controls for the row.
				EdittableKarDok_RokPlusmiec.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val4 = Table.tableKarDok.RokPlusmiec;
				EdittableKarDok_RokPlusmiec.SetValueIfDifferent(val4);

				// Set up edit controls for the row.
				EdittableKarDok_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val5 = Table.tableKarDok.KRST.KRST;
				EdittableKarDok_KRST_KRST.SetValueIfDifferent(val5);

				// Set up edit controls for the row.
				EdittableKarDok_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val6 = Table.tableKarDok.NrInw.S_Indeks;
				// Text fields go through SetTextIfDifferent, the text counterpart of
				// SetValueIfDifferent.
				EdittableKarDok_NrInw_S_Indeks.SetTextIfDifferent(val6);

				// Set up edit controls for the row.
				EdittableKarDok_KRSTPlusNrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val7 = Table.tableKarDok.KRSTPlusNrInw;
				EdittableKarDok_KRSTPlusNrInw.SetTextIfDifferent(val7);

				// Set up edit controls for the row.
				EdittableKarDok_RodzOper.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val8 = Table.tableKarDok.RodzOper;
				EdittableKarDok_RodzOper.SetTextIfDifferent(val8);

				// Set up edit controls for the row.
				EdittableKarDok_SyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val9 = Table.tableKarDok.SyDok.SY_dokumentu_Z;
				EdittableKarDok_SyDok_SY_dokumentu_Z.SetTextIfDifferent(val9);

				// Set up edit controls for the row.
				EdittableKarDok_SyOper.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val10 = Table.tableKarDok.SyOper;
				EdittableKarDok_SyOper.SetTextIfDifferent(val10);

				// Set up edit controls for the row.
				EdittableKarDok_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val11 = Table.tableKarDok.NrDok.NR_dokumentu;
				EdittableKarDok_NrDok_NR_dokumentu.SetValueIfDifferent(val11);

				// Set up edit controls for the row.
				EdittableKarDok_WNP_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The flag is shown through its string form, and the Validated handler writes that
				// same string form back.
				string val12 = Table.tableKarDok.WNP.Tak_Nie_P_String;
				EdittableKarDok_WNP_Tak_Nie_P.SetTextIfDifferent(val12);

				// Set up edit controls for the row.
				EdittableKarDok_SyGrWNP_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val13 = Table.tableKarDok.SyGrWNP.SySlownik;
				EdittableKarDok_SyGrWNP_SySlownik.SetTextIfDifferent(val13);

				// Set up edit controls for the row.
				EdittableKarDok_DzWyst_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The date editor takes a DateTime; the record's Data is passed as it stands.
				System.DateTime val14 = Table.tableKarDok.DzWyst.Data;
				EdittableKarDok_DzWyst_Data.SetValueIfDifferent(val14);

				// Set up edit controls for the row.
				EdittableKarDok_WPBOMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val15 = Table.tableKarDok.WPBOMM.S_Kwota;
				EdittableKarDok_WPBOMM_S_Kwota.SetValueIfDifferent(val15);

				// Set up edit controls for the row.
				EdittableKarDok_WPPrzych_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val16 = Table.tableKarDok.WPPrzych.S_Kwota;
				EdittableKarDok_WPPrzych_S_Kwota.SetValueIfDifferent(val16);

				// Set up edit controls for the row.
				EdittableKarDok_WPRozch_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val17 = Table.tableKarDok.WPRozch.S_Kwota;
				EdittableKarDok_WPRozch_S_Kwota.SetValueIfDifferent(val17);

				// Set up edit controls for the row.
				EdittableKarDok_UmBOMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val18 = Table.tableKarDok.UmBOMM.S_Kwota;
				EdittableKarDok_UmBOMM_S_Kwota.SetValueIfDifferent(val18);

				// Set up edit controls for the row.
				EdittableKarDok_UmPrzych_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val19 = Table.tableKarDok.UmPrzych.S_Kwota;
				EdittableKarDok_UmPrzych_S_Kwota.SetValueIfDifferent(val19);

				// Set up edit controls for the row.
				EdittableKarDok_UmRozch_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val20 = Table.tableKarDok.UmRozch.S_Kwota;
				EdittableKarDok_UmRozch_S_Kwota.SetValueIfDifferent(val20);

				// Set up edit controls for the row.
				EdittableKarDok_UmBiez_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val21 = Table.tableKarDok.UmBiez.S_Kwota;
				EdittableKarDok_UmBiez_S_Kwota.SetValueIfDifferent(val21);

				// Set up edit controls for the row.
				EdittableKarDok_UmKor_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val22 = Table.tableKarDok.UmKor.S_Kwota;
				EdittableKarDok_UmKor_S_Kwota.SetValueIfDifferent(val22);

				// Set up edit controls for the row.
				EdittableKarDok_AmBilBOMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val23 = Table.tableKarDok.AmBilBOMM.S_Kwota;
				EdittableKarDok_AmBilBOMM_S_Kwota.SetValueIfDifferent(val23);

				// Set up edit controls for the row.
				EdittableKarDok_AmBilPrzych_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val24 = Table.tableKarDok.AmBilPrzych.S_Kwota;
				EdittableKarDok_AmBilPrzych_S_Kwota.SetValueIfDifferent(val24);

				// Set up edit controls for the row.
				EdittableKarDok_AmBilRozch_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val25 = Table.tableKarDok.AmBilRozch.S_Kwota;
				EdittableKarDok_AmBilRozch_S_Kwota.SetValueIfDifferent(val25);

				// Set up edit controls for the row.
				EdittableKarDok_AmBilBiez_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val26 = Table.tableKarDok.AmBilBiez.S_Kwota;
				EdittableKarDok_AmBilBiez_S_Kwota.SetValueIfDifferent(val26);

				// Set up edit controls for the row.
				EdittableKarDok_AmBilKor_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val27 = Table.tableKarDok.AmBilKor.S_Kwota;
				EdittableKarDok_AmBilKor_S_Kwota.SetValueIfDifferent(val27);

				// Set up edit controls for the row.
				EdittableKarDok_AmPodBOMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val28 = Table.tableKarDok.AmPodBOMM.S_Kwota;
				EdittableKarDok_AmPodBOMM_S_Kwota.SetValueIfDifferent(val28);

				// Set up edit controls for the row.
				EdittableKarDok_AmPodPrzych_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val29 = Table.tableKarDok.AmPodPrzych.S_Kwota;
				EdittableKarDok_AmPodPrzych_S_Kwota.SetValueIfDifferent(val29);

				// Set up edit controls for the row.
				EdittableKarDok_AmPodRozch_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val30 = Table.tableKarDok.AmPodRozch.S_Kwota;
				EdittableKarDok_AmPodRozch_S_Kwota.SetValueIfDifferent(val30);

				// Set up edit controls for the row.
				EdittableKarDok_AmPodBiez_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val31 = Table.tableKarDok.AmPodBiez.S_Kwota;
				EdittableKarDok_AmPodBiez_S_Kwota.SetValueIfDifferent(val31);

				// Set up edit controls for the row.
				EdittableKarDok_AmPodKor_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val32 = Table.tableKarDok.AmPodKor.S_Kwota;
				EdittableKarDok_AmPodKor_S_Kwota.SetValueIfDifferent(val32);

				// Set up edit controls for the row.
				EdittableKarDok_Log1_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val33 = Table.tableKarDok.Log1.Tak_Nie_P_String;
				EdittableKarDok_Log1_Tak_Nie_P.SetTextIfDifferent(val33);

				// Set up edit controls for the row.
				EdittableKarDok_Num1_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val34 = Table.tableKarDok.Num1.S_Kwota;
				EdittableKarDok_Num1_S_Kwota.SetValueIfDifferent(val34);

				// Set up edit controls for the row.
				EdittableKarDok_Num2_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal val35 = Table.tableKarDok.Num2.S_Kwota;
				EdittableKarDok_Num2_S_Kwota.SetValueIfDifferent(val35);

				// Set up edit controls for the row.
				EdittableKarDok_Opis1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string val36 = Table.tableKarDok.Opis1;
				EdittableKarDok_Opis1.SetTextIfDifferent(val36);
				
                // The row is shown only after every editor holds the new record's values.
                Visible = true;
			}
			else
			{
                // A slot with no record is hidden. The rest of the method is skipped, so ReadOnly
                // and the values keep whatever they held before.
                Visible = false;
			}
		}

		/// <summary>
		/// SelectRow - draws a selection rectangle around a row if it has the focus or is selected.
		/// </summary>
		public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
				// Force row redraw (for bug in Windows Forms).
				if (parentTask.ContainsFocus)
				{
	                Visible = true;
					Runtime.Focus (this);
				}
                // A selected row gets flat single-line borders; the else branch puts back the 3D
                // borders set in the designer. Both branches must list the same labels, or a label
                // stays highlighted after deselection.
                borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
						borderLabel73.BorderStyle = BorderStyle.FixedSingle;
						borderLabel74.BorderStyle = BorderStyle.FixedSingle;
						borderLabel75.BorderStyle = BorderStyle.FixedSingle;
						borderLabel76.BorderStyle = BorderStyle.FixedSingle;
						borderLabel77.BorderStyle = BorderStyle.FixedSingle;
						borderLabel78.BorderStyle = BorderStyle.FixedSingle;
						borderLabel79.BorderStyle = BorderStyle.FixedSingle;
						borderLabel80.BorderStyle = BorderStyle.FixedSingle;
						borderLabel81.BorderStyle = BorderStyle.FixedSingle;
						borderLabel82.BorderStyle = BorderStyle.FixedSingle;
						borderLabel83.BorderStyle = BorderStyle.FixedSingle;
						borderLabel84.BorderStyle = BorderStyle.FixedSingle;
						borderLabel85.BorderStyle = BorderStyle.FixedSingle;
						borderLabel86.BorderStyle = BorderStyle.FixedSingle;
						borderLabel87.BorderStyle = BorderStyle.FixedSingle;
						borderLabel88.BorderStyle = BorderStyle.FixedSingle;
						borderLabel89.BorderStyle = BorderStyle.FixedSingle;
						borderLabel90.BorderStyle = BorderStyle.FixedSingle;
						borderLabel91.BorderStyle = BorderStyle.FixedSingle;
						borderLabel92.BorderStyle = BorderStyle.FixedSingle;
						borderLabel93.BorderStyle = BorderStyle.FixedSingle;
						borderLabel94.BorderStyle = BorderStyle.FixedSingle;
						borderLabel95.BorderStyle = BorderStyle.FixedSingle;
						borderLabel96.BorderStyle = BorderStyle.FixedSingle;
						borderLabel97.BorderStyle = BorderStyle.FixedSingle;
						borderLabel98.BorderStyle = BorderStyle.FixedSingle;
						borderLabel99.BorderStyle = BorderStyle.FixedSingle;
						borderLabel100.BorderStyle = BorderStyle.FixedSingle;
						borderLabel101.BorderStyle = BorderStyle.FixedSingle;
						borderLabel102.BorderStyle = BorderStyle.FixedSingle;
						borderLabel103.BorderStyle = BorderStyle.FixedSingle;
						borderLabel104.BorderStyle = BorderStyle.FixedSingle;
						borderLabel105.BorderStyle = BorderStyle.FixedSingle;
						borderLabel106.BorderStyle = BorderStyle.FixedSingle;
						borderLabel107.BorderStyle = BorderStyle.FixedSingle;
						borderLabel108.BorderStyle = BorderStyle.FixedSingle;
					}
            else
            {
                borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
						borderLabel73.BorderStyle = BorderStyle.Fixed3D;
						borderLabel74.BorderStyle = BorderStyle.Fixed3D;
						borderLabel75.BorderStyle = BorderStyle.Fixed3D;
						borderLabel76.BorderStyle = BorderStyle.Fixed3D;
						borderLabel77.BorderStyle = BorderStyle.Fixed3D;
						borderLabel78.BorderStyle = BorderStyle.Fixed3D;
						borderLabel79.BorderStyle = BorderStyle.Fixed3D;
						borderLabel80.BorderStyle = BorderStyle.Fixed3D;
						borderLabel81.BorderStyle = BorderStyle.Fixed3D;
						borderLabel82.BorderStyle = BorderStyle.Fixed3D;
						borderLabel83.BorderStyle = BorderStyle.Fixed3D;
						borderLabel84.BorderStyle = BorderStyle.Fixed3D;
						borderLabel85.BorderStyle = BorderStyle.Fixed3D;
						borderLabel86.BorderStyle = BorderStyle.Fixed3D;
						borderLabel87.BorderStyle = BorderStyle.Fixed3D;
						borderLabel88.BorderStyle = BorderStyle.Fixed3D;
						borderLabel89.BorderStyle = BorderStyle.Fixed3D;
						borderLabel90.BorderStyle = BorderStyle.Fixed3D;
						borderLabel91.BorderStyle = BorderStyle.Fixed3D;
						borderLabel92.BorderStyle = BorderStyle.Fixed3D;
						borderLabel93.BorderStyle = BorderStyle.Fixed3D;
						borderLabel94.BorderStyle = BorderStyle.Fixed3D;
						borderLabel95.BorderStyle = BorderStyle.Fixed3D;
						borderLabel96.BorderStyle = BorderStyle.Fixed3D;
						borderLabel97.BorderStyle = BorderStyle.Fixed3D;
						borderLabel98.BorderStyle = BorderStyle.Fixed3D;
						borderLabel99.BorderStyle = BorderStyle.Fixed3D;
						borderLabel100.BorderStyle = BorderStyle.Fixed3D;
						borderLabel101.BorderStyle = BorderStyle.Fixed3D;
						borderLabel102.BorderStyle = BorderStyle.Fixed3D;
						borderLabel103.BorderStyle = BorderStyle.Fixed3D;
						borderLabel104.BorderStyle = BorderStyle.Fixed3D;
						borderLabel105.BorderStyle = BorderStyle.Fixed3D;
						borderLabel106.BorderStyle = BorderStyle.Fixed3D;
						borderLabel107.BorderStyle = BorderStyle.Fixed3D;
						borderLabel108.BorderStyle = BorderStyle.Fixed3D;
			}
        }

		#endregion Methods


		//-------------------
		#region Event Handlers – Edit Row
		//-------------------

		/// <summary>
		/// EdittableKarDok_Rok_Rok_Enter event handler. Called by EdittableKarDok_Rok_Rok for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_Rok_Rok_Enter(object sender, EventArgs e)
        {
            // Records which editor now has focus, so HasControlChanged can compare it with the
            // previous one.
            parentTask.executionControl.CurrentControl = (Control) sender;
            // The status message is cleared only when focus actually moved to a different control,
            // so re-entering the same editor keeps the message shown.
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_Rok_Rok_Validated event handler. Called by EdittableKarDok_Rok_Rok for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_Rok_Rok_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_Rok_Rok.Enabled &&
                !EdittableKarDok_Rok_Rok.ReadOnly &&
                EdittableKarDok_Rok_Rok.IsUserModified)
            {
                // Must use cast because value is decimal.
                parentTask.tableKarDok.Rok.Rok = (int) EdittableKarDok_Rok_Rok.Value;
            }
            // The order matters: the record is updated first, then PreviousControl and
            // CurrentControl are set, and then the flow runs. The flow sees the new value and both
            // the control that was left and the one being entered.
            parentTask.executionControl.PreviousControl = EdittableKarDok_Rok_Rok;
			// ActiveControl is the control focus is moving to inside this row. The flow receives
			// it as the destination.
			parentTask.executionControl.CurrentControl = ActiveControl;
			// The flow runs on every Validated event, even when nothing was written back, so
			// leaving a field always starts the screen's processing.
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_SyZak_SY_zakladu_Z_Enter event handler. Called by EdittableKarDok_SyZak_SY_zakladu_Z for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_SyZak_SY_zakladu_Z_Validated event handler. Called by EdittableKarDok_SyZak_SY_zakladu_Z for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_SyZak_SY_zakladu_Z.Enabled &&
                !EdittableKarDok_SyZak_SY_zakladu_Z.ReadOnly &&
                EdittableKarDok_SyZak_SY_zakladu_Z.IsUserModified)
            {
                // Must use cast because value is decimal.
                parentTask.tableKarDok.SyZak.SY_zakladu_Z = (int) EdittableKarDok_SyZak_SY_zakladu_Z.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_Mies_Miesiac_Enter event handler. Called by EdittableKarDok_Mies_Miesiac for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_Mies_Miesiac_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_Mies_Miesiac_Validated event handler. Called by EdittableKarDok_Mies_Miesiac for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_Mies_Miesiac_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_Mies_Miesiac.Enabled &&
                !EdittableKarDok_Mies_Miesiac.ReadOnly &&
                EdittableKarDok_Mies_Miesiac.IsUserModified)
            {
                // Must use cast because value is decimal.
                parentTask.tableKarDok.Mies.Miesiac = (int) EdittableKarDok_Mies_Miesiac.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_Mies_Miesiac;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_RokPlusmiec_Enter event handler. Called by EdittableKarDok_RokPlusmiec for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_RokPlusmiec_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_RokPlusmiec_Validated event handler. Called by EdittableKarDok_RokPlusmiec for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_RokPlusmiec_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_RokPlusmiec.Enabled &&
                !EdittableKarDok_RokPlusmiec.ReadOnly &&
                EdittableKarDok_RokPlusmiec.IsUserModified)
            {
                // Must use cast because value is decimal.
                parentTask.tableKarDok.RokPlusmiec = (int) EdittableKarDok_RokPlusmiec.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_RokPlusmiec;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_KRST_KRST_Enter event handler. Called by EdittableKarDok_KRST_KRST for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_KRST_KRST_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_KRST_KRST_Validated event handler. Called by EdittableKarDok_KRST_KRST for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_KRST_KRST_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_KRST_KRST.Enabled &&
                !EdittableKarDok_KRST_KRST.ReadOnly &&
                EdittableKarDok_KRST_KRST.IsUserModified)
            {
                // Must use cast because value is decimal.
                parentTask.tableKarDok.KRST.KRST = (int) EdittableKarDok_KRST_KRST.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_NrInw_S_Indeks_Enter event handler. Called by EdittableKarDok_NrInw_S_Indeks for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_NrInw_S_Indeks_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_NrInw_S_Indeks_Validated event handler. Called by EdittableKarDok_NrInw_S_Indeks for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_NrInw_S_Indeks_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_NrInw_S_Indeks.Enabled &&
                !EdittableKarDok_NrInw_S_Indeks.ReadOnly &&
                EdittableKarDok_NrInw_S_Indeks.IsUserModified)
            {
                // The text is stored as typed through the editor's mask, which is ten characters
                // of type U.
                parentTask.tableKarDok.NrInw.S_Indeks = EdittableKarDok_NrInw_S_Indeks.Text;
            }
			parentTask.executionControl.PreviousControl = EdittableKarDok_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_KRSTPlusNrInw_Enter event handler. Called by EdittableKarDok_KRSTPlusNrInw for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_KRSTPlusNrInw_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_KRSTPlusNrInw_Validated event handler. Called by EdittableKarDok_KRSTPlusNrInw for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_KRSTPlusNrInw_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_KRSTPlusNrInw.Enabled &&
                !EdittableKarDok_KRSTPlusNrInw.ReadOnly &&
                EdittableKarDok_KRSTPlusNrInw.IsUserModified)
            {
                // The mask limits this field to thirteen characters.
                parentTask.tableKarDok.KRSTPlusNrInw = EdittableKarDok_KRSTPlusNrInw.Text;
            }
			parentTask.executionControl.PreviousControl = EdittableKarDok_KRSTPlusNrInw;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_RodzOper_Enter event handler. Called by EdittableKarDok_RodzOper for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_RodzOper_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_RodzOper_Validated event handler. Called by EdittableKarDok_RodzOper for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_RodzOper_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_RodzOper.Enabled &&
                !EdittableKarDok_RodzOper.ReadOnly &&
                EdittableKarDok_RodzOper.IsUserModified)
            {
                // The mask allows a single U character.
                parentTask.tableKarDok.RodzOper = EdittableKarDok_RodzOper.Text;
            }
			parentTask.executionControl.PreviousControl = EdittableKarDok_RodzOper;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_SyDok_SY_dokumentu_Z_Enter event handler. Called by EdittableKarDok_SyDok_SY_dokumentu_Z for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_SyDok_SY_dokumentu_Z_Validated event handler. Called by EdittableKarDok_SyDok_SY_dokumentu_Z for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_SyDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_SyDok_SY_dokumentu_Z.Enabled &&
                !EdittableKarDok_SyDok_SY_dokumentu_Z.ReadOnly &&
                EdittableKarDok_SyDok_SY_dokumentu_Z.IsUserModified)
            {
                // The mask allows three U characters.
                parentTask.tableKarDok.SyDok.SY_dokumentu_Z = EdittableKarDok_SyDok_SY_dokumentu_Z.Text;
            }
			parentTask.executionControl.PreviousControl = EdittableKarDok_SyDok_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_SyOper_Enter event handler. Called by EdittableKarDok_SyOper for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_SyOper_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_SyOper_Validated event handler. Called by EdittableKarDok_SyOper for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_SyOper_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_SyOper.Enabled &&
                !EdittableKarDok_SyOper.ReadOnly &&
                EdittableKarDok_SyOper.IsUserModified)
            {
                // The mask allows six U characters.
                parentTask.tableKarDok.SyOper = EdittableKarDok_SyOper.Text;
            }
			parentTask.executionControl.PreviousControl = EdittableKarDok_SyOper;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_NrDok_NR_dokumentu_Enter event handler. Called by EdittableKarDok_NrDok_NR_dokumentu for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_NrDok_NR_dokumentu_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_NrDok_NR_dokumentu_Validated event handler. Called by EdittableKarDok_NrDok_NR_dokumentu for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_NrDok_NR_dokumentu_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_NrDok_NR_dokumentu.Enabled &&
                !EdittableKarDok_NrDok_NR_dokumentu.ReadOnly &&
                EdittableKarDok_NrDok_NR_dokumentu.IsUserModified)
            {
                // Must use cast because value is decimal.
                parentTask.tableKarDok.NrDok.NR_dokumentu = (int) EdittableKarDok_NrDok_NR_dokumentu.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_NrDok_NR_dokumentu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_WNP_Tak_Nie_P_Enter event handler. Called by EdittableKarDok_WNP_Tak_Nie_P for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_WNP_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_WNP_Tak_Nie_P_Validated event handler. Called by EdittableKarDok_WNP_Tak_Nie_P for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_WNP_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_WNP_Tak_Nie_P.Enabled &&
                !EdittableKarDok_WNP_Tak_Nie_P.ReadOnly &&
                EdittableKarDok_WNP_Tak_Nie_P.IsUserModified)
            {
                string tak_nie_p;
                // The typed text is matched against the field's allowed range, with the current
                // record value passed alongside it. Whatever comes back becomes the stored value.
                tak_nie_p = Common.FindRangedText(
                    EdittableKarDok_WNP_Tak_Nie_P.Text,
                    parentTask.tableKarDok.WNP.Tak_Nie_P_String,
                    parentTask.tableKarDok.WNP.range_Tak_Nie_P);
                // The result is written to the record first and then to the editor, so the editor
                // always shows the normalized value, not the raw input.
                parentTask.tableKarDok.WNP.Tak_Nie_P_String = tak_nie_p;
                // Setting Text here comes from code, not the user. This is the same kind of update
                // that the IsUserModified check is meant to ignore.
                EdittableKarDok_WNP_Tak_Nie_P.Text = tak_nie_p;
            }
			parentTask.executionControl.PreviousControl = EdittableKarDok_WNP_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_SyGrWNP_SySlownik_Enter event handler. Called by EdittableKarDok_SyGrWNP_SySlownik for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_SyGrWNP_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_SyGrWNP_SySlownik_Validated event handler. Called by EdittableKarDok_SyGrWNP_SySlownik for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_SyGrWNP_SySlownik_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_SyGrWNP_SySlownik.Enabled &&
                !EdittableKarDok_SyGrWNP_SySlownik.ReadOnly &&
                EdittableKarDok_SyGrWNP_SySlownik.IsUserModified)
            {
                // The mask limits this field to six characters.
                parentTask.tableKarDok.SyGrWNP.SySlownik = EdittableKarDok_SyGrWNP_SySlownik.Text;
            }
			parentTask.executionControl.PreviousControl = EdittableKarDok_SyGrWNP_SySlownik;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_DzWyst_Data_Enter event handler. Called by EdittableKarDok_DzWyst_Data for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_DzWyst_Data_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_DzWyst_Data_Validated event handler. Called by EdittableKarDok_DzWyst_Data for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_DzWyst_Data_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_DzWyst_Data.Enabled &&
                !EdittableKarDok_DzWyst_Data.ReadOnly &&
                EdittableKarDok_DzWyst_Data.IsUserModified)
            {
                // The editor's Value is cast straight to DateTime. This field has no range check
                // of its own.
                parentTask.tableKarDok.DzWyst.Data = EdittableKarDok_DzWyst_Data.Value;
            }
			parentTask.executionControl.PreviousControl = EdittableKarDok_DzWyst_Data;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_WPBOMM_S_Kwota_Enter event handler. Called by EdittableKarDok_WPBOMM_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_WPBOMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_WPBOMM_S_Kwota_Validated event handler. Called by EdittableKarDok_WPBOMM_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_WPBOMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_WPBOMM_S_Kwota.Enabled &&
                !EdittableKarDok_WPBOMM_S_Kwota.ReadOnly &&
                EdittableKarDok_WPBOMM_S_Kwota.IsUserModified)
            {
                // Amounts are stored as decimal with no conversion. The editor shows two decimal
                // places and uses its designer Maximum and Minimum.
                parentTask.tableKarDok.WPBOMM.S_Kwota = EdittableKarDok_WPBOMM_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_WPBOMM_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_WPPrzych_S_Kwota_Enter event handler. Called by EdittableKarDok_WPPrzych_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_WPPrzych_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_WPPrzych_S_Kwota_Validated event handler. Called by EdittableKarDok_WPPrzych_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_WPPrzych_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_WPPrzych_S_Kwota.Enabled &&
                !EdittableKarDok_WPPrzych_S_Kwota.ReadOnly &&
                EdittableKarDok_WPPrzych_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.WPPrzych.S_Kwota = EdittableKarDok_WPPrzych_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_WPPrzych_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_WPRozch_S_Kwota_Enter event handler. Called by EdittableKarDok_WPRozch_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_WPRozch_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_WPRozch_S_Kwota_Validated event handler. Called by EdittableKarDok_WPRozch_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_WPRozch_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_WPRozch_S_Kwota.Enabled &&
                !EdittableKarDok_WPRozch_S_Kwota.ReadOnly &&
                EdittableKarDok_WPRozch_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.WPRozch.S_Kwota = EdittableKarDok_WPRozch_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_WPRozch_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_UmBOMM_S_Kwota_Enter event handler. Called by EdittableKarDok_UmBOMM_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_UmBOMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_UmBOMM_S_Kwota_Validated event handler. Called by EdittableKarDok_UmBOMM_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_UmBOMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_UmBOMM_S_Kwota.Enabled &&
                !EdittableKarDok_UmBOMM_S_Kwota.ReadOnly &&
                EdittableKarDok_UmBOMM_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.UmBOMM.S_Kwota = EdittableKarDok_UmBOMM_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_UmBOMM_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_UmPrzych_S_Kwota_Enter event handler. Called by EdittableKarDok_UmPrzych_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_UmPrzych_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_UmPrzych_S_Kwota_Validated event handler. Called by EdittableKarDok_UmPrzych_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_UmPrzych_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_UmPrzych_S_Kwota.Enabled &&
                !EdittableKarDok_UmPrzych_S_Kwota.ReadOnly &&
                EdittableKarDok_UmPrzych_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.UmPrzych.S_Kwota = EdittableKarDok_UmPrzych_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_UmPrzych_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_UmRozch_S_Kwota_Enter event handler. Called by EdittableKarDok_UmRozch_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_UmRozch_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_UmRozch_S_Kwota_Validated event handler. Called by EdittableKarDok_UmRozch_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_UmRozch_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_UmRozch_S_Kwota.Enabled &&
                !EdittableKarDok_UmRozch_S_Kwota.ReadOnly &&
                EdittableKarDok_UmRozch_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.UmRozch.S_Kwota = EdittableKarDok_UmRozch_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_UmRozch_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_UmBiez_S_Kwota_Enter event handler. Called by EdittableKarDok_UmBiez_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_UmBiez_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_UmBiez_S_Kwota_Validated event handler. Called by EdittableKarDok_UmBiez_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_UmBiez_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_UmBiez_S_Kwota.Enabled &&
                !EdittableKarDok_UmBiez_S_Kwota.ReadOnly &&
                EdittableKarDok_UmBiez_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.UmBiez.S_Kwota = EdittableKarDok_UmBiez_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_UmBiez_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_UmKor_S_Kwota_Enter event handler. Called by EdittableKarDok_UmKor_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_UmKor_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_UmKor_S_Kwota_Validated event handler. Called by EdittableKarDok_UmKor_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_UmKor_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_UmKor_S_Kwota.Enabled &&
                !EdittableKarDok_UmKor_S_Kwota.ReadOnly &&
                EdittableKarDok_UmKor_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.UmKor.S_Kwota = EdittableKarDok_UmKor_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_UmKor_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_AmBilBOMM_S_Kwota_Enter event handler. Called by EdittableKarDok_AmBilBOMM_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmBilBOMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_AmBilBOMM_S_Kwota_Validated event handler. Called by EdittableKarDok_AmBilBOMM_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmBilBOMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_AmBilBOMM_S_Kwota.Enabled &&
                !EdittableKarDok_AmBilBOMM_S_Kwota.ReadOnly &&
                EdittableKarDok_AmBilBOMM_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.AmBilBOMM.S_Kwota = EdittableKarDok_AmBilBOMM_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_AmBilBOMM_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_AmBilPrzych_S_Kwota_Enter event handler. Called by EdittableKarDok_AmBilPrzych_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmBilPrzych_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_AmBilPrzych_S_Kwota_Validated event handler. Called by EdittableKarDok_AmBilPrzych_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmBilPrzych_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_AmBilPrzych_S_Kwota.Enabled &&
                !EdittableKarDok_AmBilPrzych_S_Kwota.ReadOnly &&
                EdittableKarDok_AmBilPrzych_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.AmBilPrzych.S_Kwota = EdittableKarDok_AmBilPrzych_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_AmBilPrzych_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_AmBilRozch_S_Kwota_Enter event handler. Called by EdittableKarDok_AmBilRozch_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmBilRozch_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_AmBilRozch_S_Kwota_Validated event handler. Called by EdittableKarDok_AmBilRozch_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmBilRozch_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_AmBilRozch_S_Kwota.Enabled &&
                !EdittableKarDok_AmBilRozch_S_Kwota.ReadOnly &&
                EdittableKarDok_AmBilRozch_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.AmBilRozch.S_Kwota = EdittableKarDok_AmBilRozch_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_AmBilRozch_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_AmBilBiez_S_Kwota_Enter event handler. Called by EdittableKarDok_AmBilBiez_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmBilBiez_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_AmBilBiez_S_Kwota_Validated event handler. Called by EdittableKarDok_AmBilBiez_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmBilBiez_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_AmBilBiez_S_Kwota.Enabled &&
                !EdittableKarDok_AmBilBiez_S_Kwota.ReadOnly &&
                EdittableKarDok_AmBilBiez_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.AmBilBiez.S_Kwota = EdittableKarDok_AmBilBiez_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_AmBilBiez_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_AmBilKor_S_Kwota_Enter event handler. Called by EdittableKarDok_AmBilKor_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmBilKor_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_AmBilKor_S_Kwota_Validated event handler. Called by EdittableKarDok_AmBilKor_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmBilKor_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_AmBilKor_S_Kwota.Enabled &&
                !EdittableKarDok_AmBilKor_S_Kwota.ReadOnly &&
                EdittableKarDok_AmBilKor_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.AmBilKor.S_Kwota = EdittableKarDok_AmBilKor_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_AmBilKor_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_AmPodBOMM_S_Kwota_Enter event handler. Called by EdittableKarDok_AmPodBOMM_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmPodBOMM_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_AmPodBOMM_S_Kwota_Validated event handler. Called by EdittableKarDok_AmPodBOMM_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmPodBOMM_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_AmPodBOMM_S_Kwota.Enabled &&
                !EdittableKarDok_AmPodBOMM_S_Kwota.ReadOnly &&
                EdittableKarDok_AmPodBOMM_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.AmPodBOMM.S_Kwota = EdittableKarDok_AmPodBOMM_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_AmPodBOMM_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_AmPodPrzych_S_Kwota_Enter event handler. Called by EdittableKarDok_AmPodPrzych_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmPodPrzych_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_AmPodPrzych_S_Kwota_Validated event handler. Called by EdittableKarDok_AmPodPrzych_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmPodPrzych_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_AmPodPrzych_S_Kwota.Enabled &&
                !EdittableKarDok_AmPodPrzych_S_Kwota.ReadOnly &&
                EdittableKarDok_AmPodPrzych_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.AmPodPrzych.S_Kwota = EdittableKarDok_AmPodPrzych_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_AmPodPrzych_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_AmPodRozch_S_Kwota_Enter event handler. Called by EdittableKarDok_AmPodRozch_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmPodRozch_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_AmPodRozch_S_Kwota_Validated event handler. Called by EdittableKarDok_AmPodRozch_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmPodRozch_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_AmPodRozch_S_Kwota.Enabled &&
                !EdittableKarDok_AmPodRozch_S_Kwota.ReadOnly &&
                EdittableKarDok_AmPodRozch_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.AmPodRozch.S_Kwota = EdittableKarDok_AmPodRozch_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_AmPodRozch_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_AmPodBiez_S_Kwota_Enter event handler. Called by EdittableKarDok_AmPodBiez_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmPodBiez_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_AmPodBiez_S_Kwota_Validated event handler. Called by EdittableKarDok_AmPodBiez_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmPodBiez_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_AmPodBiez_S_Kwota.Enabled &&
                !EdittableKarDok_AmPodBiez_S_Kwota.ReadOnly &&
                EdittableKarDok_AmPodBiez_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.AmPodBiez.S_Kwota = EdittableKarDok_AmPodBiez_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_AmPodBiez_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_AmPodKor_S_Kwota_Enter event handler. Called by EdittableKarDok_AmPodKor_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmPodKor_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_AmPodKor_S_Kwota_Validated event handler. Called by EdittableKarDok_AmPodKor_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_AmPodKor_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_AmPodKor_S_Kwota.Enabled &&
                !EdittableKarDok_AmPodKor_S_Kwota.ReadOnly &&
                EdittableKarDok_AmPodKor_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.AmPodKor.S_Kwota = EdittableKarDok_AmPodKor_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_AmPodKor_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_Log1_Tak_Nie_P_Enter event handler. Called by EdittableKarDok_Log1_Tak_Nie_P for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_Log1_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_Log1_Tak_Nie_P_Validated event handler. Called by EdittableKarDok_Log1_Tak_Nie_P for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_Log1_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_Log1_Tak_Nie_P.Enabled &&
                !EdittableKarDok_Log1_Tak_Nie_P.ReadOnly &&
                EdittableKarDok_Log1_Tak_Nie_P.IsUserModified)
            {
                string tak_nie_p;
                // Same range normalization as the WNP flag: the result is written to both the
                // record and the editor so the two match.
                tak_nie_p = Common.FindRangedText(
                    EdittableKarDok_Log1_Tak_Nie_P.Text,
                    parentTask.tableKarDok.Log1.Tak_Nie_P_String,
                    parentTask.tableKarDok.Log1.range_Tak_Nie_P);
                parentTask.tableKarDok.Log1.Tak_Nie_P_String = tak_nie_p;
                EdittableKarDok_Log1_Tak_Nie_P.Text = tak_nie_p;
            }
			parentTask.executionControl.PreviousControl = EdittableKarDok_Log1_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_Num1_S_Kwota_Enter event handler. Called by EdittableKarDok_Num1_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_Num1_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_Num1_S_Kwota_Validated event handler. Called by EdittableKarDok_Num1_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_Num1_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_Num1_S_Kwota.Enabled &&
                !EdittableKarDok_Num1_S_Kwota.ReadOnly &&
                EdittableKarDok_Num1_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.Num1.S_Kwota = EdittableKarDok_Num1_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_Num1_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_Num2_S_Kwota_Enter event handler. Called by EdittableKarDok_Num2_S_Kwota for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_Num2_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_Num2_S_Kwota_Validated event handler. Called by EdittableKarDok_Num2_S_Kwota for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_Num2_S_Kwota_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_Num2_S_Kwota.Enabled &&
                !EdittableKarDok_Num2_S_Kwota.ReadOnly &&
                EdittableKarDok_Num2_S_Kwota.IsUserModified)
            {
                parentTask.tableKarDok.Num2.S_Kwota = EdittableKarDok_Num2_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableKarDok_Num2_S_Kwota;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		/// <summary>
		/// EdittableKarDok_Opis1_Enter event handler. Called by EdittableKarDok_Opis1 for Enter events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_Opis1_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

		/// <summary>
		/// EdittableKarDok_Opis1_Validated event handler. Called by EdittableKarDok_Opis1 for Validated events.
		/// </summary>
		/// <param name="sender">Source of the event</param>
		/// <param name="e">Event arguments if any</param>
		private void EdittableKarDok_Opis1_Validated(object sender, EventArgs e)
        {
            // Bind this control
            // only if we are binding controls globally,
            // and this control is enabled, and not read-only, and has been updated by the user.
            if (parentTask.executionControl.BindControls &&
                EdittableKarDok_Opis1.Enabled &&
                !EdittableKarDok_Opis1.ReadOnly &&
                EdittableKarDok_Opis1.IsUserModified)
            {
                // The mask limits this field to thirty characters.
                parentTask.tableKarDok.Opis1 = EdittableKarDok_Opis1.Text;
            }
			parentTask.executionControl.PreviousControl = EdittableKarDok_Opis1;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(
				parentTask,
				(Control) sender,
				ActiveControl);
		}
		#endregion Event Handlers – Edit Row
    }
}
