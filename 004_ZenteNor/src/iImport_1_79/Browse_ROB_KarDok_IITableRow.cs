/*
 * Shows one record of the ROB_KarDok_II browse as a row of 33 editors, and moves values in both
 * directions between those editors and the record. The owning table calls InitializeData to fill
 * the row from its tableROB_KarDok_II record, or to hide the row when DataInitialize rejects the
 * index, and calls SelectRow to mark the current row by changing the border style of its separator
 * labels. Each editor has two handlers. Enter records the focused control and may clear the status
 * message. Validated writes a value the user changed into the task's tableROB_KarDok_II and then
 * passes control to executionControl.ExecuteFlow. The Table property must be set before any of
 * this runs, because every access to the task goes through Table.parentTask.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenteNor.iImport_1_79
{
    public partial class Browse_ROB_KarDok_IITableRow : UserControl
    {
        /// <summary>
        /// Row index inside the owning table; the Enter handler passes it to
        /// Table.TaskRecordInitialize. InitializeData takes a parameter of the same name that hides
        /// this field and never assigns it, so whoever creates the row must set this field
        /// separately.
        /// </summary>
        public int RowNumber;

        /// <summary>
        /// Backing store for Table; it stays null until the owner assigns it, and parentTask cannot
        /// be resolved before then.
        /// </summary>
        private Browse_ROB_KarDok_IITable parentTable;

        public Browse_ROB_KarDok_IITableRow()
        {
            // Builds the 33 editors, the top and bottom border labels and the 33 vertical
            // separator labels, and wires every Enter and Validated handler. SelectRow and
            // InitializeData depend on these fields being non-null.
            InitializeComponent();
        }

        /// <summary>
        /// Virtual so that a derived row can supply its table differently. The getter and setter
        /// only read and write parentTable, with no validation.
        /// </summary>
        public virtual Browse_ROB_KarDok_IITable Table
        {
            get { return this.parentTable; }
            set { this.parentTable = value; }
        }

        /// <summary>
        /// Not cached: each use goes back through Table.parentTask, so a row always reaches the
        /// task its current table points at. Any access while Table is null throws
        /// NullReferenceException.
        /// </summary>
        private Browse_ROB_KarDok_II parentTask
        {
            get { return Table.parentTask; }
        }

        /// <summary>
        /// Raised when focus enters any control in this row, before the editor's own Enter handler
        /// runs.
        /// </summary>
        private void Browse_ROB_KarDok_IITableRow_Enter(object sender, EventArgs e)
        {
            // The task record for this row is set up only when the table has not finished its
            // database initialisation and the task's form already holds focus. Once dbInit is
            // true, or while focus is elsewhere, entering the row does nothing here.
            if ((!Table.dbInit) && (parentTask.ContainsFocus)) Table.TaskRecordInitialize(RowNumber);
        }

        /// <summary>
        /// Clicking a separator label hands focus to the whole row through the runtime's Focus
        /// helper, rather than to the label itself.
        /// </summary>
        private void borderLabel_Click(object sender, EventArgs e)
        {
          KMPRuntime.Lang.Runtime.Focus(this);
        }

        /// <summary>
        /// Fills the row for the given index. Table.DataInitialize decides whether a record exists
        /// there. If it does, each editor gets its read-only state from the task's select mode and
        /// its value from the table's tableROB_KarDok_II, in the order of the columns. If it does
        /// not, the row is hidden.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            // A false result, for example for an index past the last record, skips every editor
            // update and hides the row instead.
            if (Table.DataInitialize(RowNumber))
            {
                // Overrides the designer's ReadOnly=true on every fill, so editability follows
                // IsSelectMode and not the designer default. Because each Validated handler checks
                // !ReadOnly, nothing typed in select mode is written back to the record.
                EdittableROB_KarDok_II_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Numeric editors take decimal values, so integer fields are widened here. Writing
                // back goes the other way with an explicit (int) cast.
                decimal rok = Table.tableROB_KarDok_II.Rok.Rok;
                // Numeric editors are loaded through SetValueIfDifferent and text editors through
                // SetTextIfDifferent. The date editor has its own SetValueIfDifferent overload.
                EdittableROB_KarDok_II_Rok_Rok.SetValueIfDifferent(rok);
                EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal syZak = Table.tableROB_KarDok_II.SyZak.SY_zakladu_Z;
                EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.SetValueIfDifferent(syZak);
                EdittableROB_KarDok_II_Mies_PR_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal miesiac = Table.tableROB_KarDok_II.Mies_PR.Miesiac;
                EdittableROB_KarDok_II_Mies_PR_Miesiac.SetValueIfDifferent(miesiac);
                EdittableROB_KarDok_II_RokPlusmiec.ReadOnly = parentTask.executionControl.IsSelectMode;
                // This field sits directly on the record, not on a nested member like Rok.Rok. The
                // editor's bounds are 0 to 999999.
                decimal rokPlusMiec = Table.tableROB_KarDok_II.RokPlusmiec;
                EdittableROB_KarDok_II_RokPlusmiec.SetValueIfDifferent(rokPlusMiec);
                EdittableROB_KarDok_II_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal krst = Table.tableROB_KarDok_II.KRST.KRST;
                EdittableROB_KarDok_II_KRST_KRST.SetValueIfDifferent(krst);
                EdittableROB_KarDok_II_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Text from the record goes into a 10-position masked editor. The mask applies to
                // what the editor displays and accepts, not to what the record holds.
                string nrInw = Table.tableROB_KarDok_II.NrInw.S_Indeks;
                EdittableROB_KarDok_II_NrInw_S_Indeks.SetTextIfDifferent(nrInw);
                EdittableROB_KarDok_II_KRSTPlusNrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
                string krstPlusNrInw = Table.tableROB_KarDok_II.KRSTPlusNrInw;
                EdittableROB_KarDok_II_KRSTPlusNrInw.SetTextIfDifferent(krstPlusNrInw);
                EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
                string syDokP = Table.tableROB_KarDok_II.SyDok_P.SY_dokumentu_Z;
                EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.SetTextIfDifferent(syDokP);
                EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal nrDokP = Table.tableROB_KarDok_II.NrDok_P.NR_dokumentu;
                EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.SetValueIfDifferent(nrDokP);
                EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
                string syDokR = Table.tableROB_KarDok_II.SyDok_R.SY_dokumentu_Z;
                EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.SetTextIfDifferent(syDokR);
                EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal nrDokR = Table.tableROB_KarDok_II.NrDok_R.NR_dokumentu;
                EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.SetValueIfDifferent(nrDokR);
                EdittableROB_KarDok_II_WNP_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                // The string form of the flag is read, not a typed value, to match the editor's
                // one-character mask. The Validated handler writes back through the same
                // Tak_Nie_P_String property.
                string wnp = Table.tableROB_KarDok_II.WNP.Tak_Nie_P_String;
                EdittableROB_KarDok_II_WNP_Tak_Nie_P.SetTextIfDifferent(wnp);
                EdittableROB_KarDok_II_SyGrWNP_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                string syGrWnp = Table.tableROB_KarDok_II.SyGrWNP.SySlownik;
                EdittableROB_KarDok_II_SyGrWNP_SySlownik.SetTextIfDifferent(syGrWnp);
                EdittableROB_KarDok_II_DzWyst_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
                // The record's DateTime is given to the DateEditor as it is, with no formatting
                // step in this method.
                DateTime dzWyst = Table.tableROB_KarDok_II.DzWyst.Data;
                EdittableROB_KarDok_II_DzWyst_Data.SetValueIfDifferent(dzWyst);
                EdittableROB_KarDok_II_WPBOMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Amount fields are passed as decimal with no cast, so fractions survive. The
                // designer shows them with 2 decimal places and a thousands separator.
                decimal wpBomm = Table.tableROB_KarDok_II.WPBOMM.S_Kwota;
                EdittableROB_KarDok_II_WPBOMM_S_Kwota.SetValueIfDifferent(wpBomm);
                EdittableROB_KarDok_II_WPPrzych_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal wpPrzych = Table.tableROB_KarDok_II.WPPrzych.S_Kwota;
                EdittableROB_KarDok_II_WPPrzych_S_Kwota.SetValueIfDifferent(wpPrzych);
                EdittableROB_KarDok_II_WPRozch_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal wpRozch = Table.tableROB_KarDok_II.WPRozch.S_Kwota;
                EdittableROB_KarDok_II_WPRozch_S_Kwota.SetValueIfDifferent(wpRozch);
                EdittableROB_KarDok_II_UmBOMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal umBomm = Table.tableROB_KarDok_II.UmBOMM.S_Kwota;
                EdittableROB_KarDok_II_UmBOMM_S_Kwota.SetValueIfDifferent(umBomm);
                EdittableROB_KarDok_II_UmPrzych_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal umPrzych = Table.tableROB_KarDok_II.UmPrzych.S_Kwota;
                EdittableROB_KarDok_II_UmPrzych_S_Kwota.SetValueIfDifferent(umPrzych);
                EdittableROB_KarDok_II_UmRozch_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal umRozch = Table.tableROB_KarDok_II.UmRozch.S_Kwota;
                EdittableROB_KarDok_II_UmRozch_S_Kwota.SetValueIfDifferent(umRozch);
                EdittableROB_KarDok_II_UmBiez_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal umBiez = Table.tableROB_KarDok_II.UmBiez.S_Kwota;
                EdittableROB_KarDok_II_UmBiez_S_Kwota.SetValueIfDifferent(umBiez);
                EdittableROB_KarDok_II_UmKor_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal umKor = Table.tableROB_KarDok_II.UmKor.S_Kwota;
                EdittableROB_KarDok_II_UmKor_S_Kwota.SetValueIfDifferent(umKor);
                EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal nrKolejny = Table.tableROB_KarDok_II.NrKolejny.Nr_kolejny;
                EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.SetValueIfDifferent(nrKolejny);
                EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Like WNP, this flag is read in its string form and is shown through a
                // one-character mask.
                string pierwszyRekord = Table.tableROB_KarDok_II.PierwszyRekord.Tak_Nie_P_String;
                EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.SetTextIfDifferent(pierwszyRekord);
                EdittableROB_KarDok_II_SyRoWNP.ReadOnly = parentTask.executionControl.IsSelectMode;
                string syRoWnp = Table.tableROB_KarDok_II.SyRoWNP;
                EdittableROB_KarDok_II_SyRoWNP.SetTextIfDifferent(syRoWnp);
                EdittableROB_KarDok_II_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
                string dsp = Table.tableROB_KarDok_II.DSP;
                EdittableROB_KarDok_II_DSP.SetTextIfDifferent(dsp);
                EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
                string nazwa = Table.tableROB_KarDok_II.Nazwa.NZ_asortymentu;
                EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.SetTextIfDifferent(nazwa);
                EdittableROB_KarDok_II_StBil.ReadOnly = parentTask.executionControl.IsSelectMode;
                // A decimal read straight from the record into an editor with 2 decimal places.
                // Its write-back also has no cast, so 12.34 stays 12.34.
                decimal stBil = Table.tableROB_KarDok_II.StBil;
                EdittableROB_KarDok_II_StBil.SetValueIfDifferent(stBil);
                EdittableROB_KarDok_II_WspPodwBil.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal wspPodwBil = Table.tableROB_KarDok_II.WspPodwBil;
                EdittableROB_KarDok_II_WspPodwBil.SetValueIfDifferent(wspPodwBil);
                EdittableROB_KarDok_II_LiczUmAm.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Held as a string although a count-like name might suggest a number. It is shown
                // through a 2-character mask and copied back as raw text.
                string liczUmAm = Table.tableROB_KarDok_II.LiczUmAm;
                EdittableROB_KarDok_II_LiczUmAm.SetTextIfDifferent(liczUmAm);
                EdittableROB_KarDok_II_MetBil.ReadOnly = parentTask.executionControl.IsSelectMode;
                string metBil = Table.tableROB_KarDok_II.MetBil;
                EdittableROB_KarDok_II_MetBil.SetTextIfDifferent(metBil);
                EdittableROB_KarDok_II_BloBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string bloBil = Table.tableROB_KarDok_II.BloBil.Tak_Nie_P_String;
                EdittableROB_KarDok_II_BloBil_Tak_Nie_P.SetTextIfDifferent(bloBil);
                EdittableROB_KarDok_II_Sezon_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string sezon = Table.tableROB_KarDok_II.Sezon.Tak_Nie_P_String;
                EdittableROB_KarDok_II_Sezon_Tak_Nie_P.SetTextIfDifferent(sezon);
                // Needed because a previous call with an index that had no record may have hidden
                // this row. Reusing the row for a valid index must make it visible again.
                this.Visible = true;
            }
            else
            {
                // Rows past the end of the data stay in the table but are not drawn. For example,
                // with 3 records and 10 row controls, rows 3 to 9 end up here.
                this.Visible = false;
            }
        }

        /// <summary>
        /// Marks the row as current or not by switching every border label between FixedSingle
        /// (selected) and Fixed3D (the designer's default). When selected, it also takes focus if
        /// the task form is active.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                // Focus is moved only when the task already contains focus, so selecting a row in
                // an inactive task does not pull focus into it.
                if (parentTask.ContainsFocus)
                {
                    // Made visible before focusing, because a hidden WinForms control cannot
                    // receive focus. A row hidden by InitializeData would otherwise refuse the
                    // Focus call.
                    this.Visible = true;
                    KMPRuntime.Lang.Runtime.Focus(this);
                }
                // All 35 border labels change style: top, bottom, and separators 67 to 99. A label
                // added in the designer must be added both here and in the else branch, or it
                // keeps its old style.
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel92.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel93.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel94.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel95.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel96.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel97.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel98.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                // Restores the designer's Fixed3D style on the same 35 labels, so a deselected row
                // looks exactly like a freshly built one.
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel91.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel92.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel93.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel94.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel95.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel96.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel97.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel98.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        #region Edittable_Events

        #region Edittable_Access_Events

        /// <summary>
        /// Every editor's Enter handler follows this pattern. It records the entered editor as
        /// CurrentControl first, so that HasControlChanged can compare it against the control that
        /// was current before.
        /// </summary>
        private void EdittableROB_KarDok_II_Rok_Rok_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            // The status message is cleared with an empty string only when the execution control
            // reports a change of control. Re-entering the same editor keeps the message.
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Every Validated handler follows this pattern: write back only under four guards, then
        /// update the previous and current control and run the flow. The flow steps run even when
        /// no value was written.
        /// </summary>
        private void EdittableROB_KarDok_II_Rok_Rok_Validated(object sender, System.EventArgs e)
        {
            // The value is written back only when binding is on, the editor is enabled, it is not
            // read-only and the user changed it. A disabled, read-only or unchanged editor leaves
            // the record as it is.
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_Rok_Rok.Enabled && !EdittableROB_KarDok_II_Rok_Rok.ReadOnly && EdittableROB_KarDok_II_Rok_Rok.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_Rok_Rok.Value;
                {
                    // Decimal-to-int conversion truncates toward zero: 12.7 would become 12. The
                    // editor's bounds of 0 to 9999 fit int, so a value such as 1234 is stored as
                    // 1234.
                    parentTask.tableROB_KarDok_II.Rok.Rok = (int)value;
                }
            }
            // PreviousControl is set to this editor and CurrentControl to the newly active control
            // before ExecuteFlow runs. The flow therefore sees both ends of the move, from the
            // sender to this.ActiveControl.
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_Rok_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The task, the control being left and the control being entered are all passed in, so
            // the flow steps can depend on the direction of the move.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern; the design-time bounds of this editor are 0 to 999, and it has
            // padding enabled.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Value;
                {
                    // Truncating int cast; the editor's bounds of 0 to 999 fit int, so 42 is
                    // stored as 42.
                    parentTask.tableROB_KarDok_II.SyZak.SY_zakladu_Z = (int)value;
                }
            }
            // Previous and current control are updated only after the write-back, so the flow sees
            // the value already in the record.
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_SyZak_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_Mies_PR_Miesiac_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the editor bounded 0 to 99.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_Mies_PR_Miesiac_Validated(object sender, System.EventArgs e)
        {
            // The usual four guards apply; an editor made read-only by select mode stops the write
            // here.
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_Mies_PR_Miesiac.Enabled && !EdittableROB_KarDok_II_Mies_PR_Miesiac.ReadOnly && EdittableROB_KarDok_II_Mies_PR_Miesiac.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_Mies_PR_Miesiac.Value;
                {
                    // Stored through an int cast. The editor's range of 0 to 99 is the only limit
                    // applied before this assignment.
                    parentTask.tableROB_KarDok_II.Mies_PR.Miesiac = (int)value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_Mies_PR_Miesiac;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_RokPlusmiec_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the 6-digit editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_RokPlusmiec_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_RokPlusmiec.Enabled && !EdittableROB_KarDok_II_RokPlusmiec.ReadOnly && EdittableROB_KarDok_II_RokPlusmiec.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_RokPlusmiec.Value;
                {
                    // Written straight to a record field, not to a nested member. The editor's
                    // maximum of 999999 is well below int.MaxValue (2147483647), so the cast
                    // cannot overflow.
                    parentTask.tableROB_KarDok_II.RokPlusmiec = (int)value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_RokPlusmiec;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_KRST_KRST_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern; this editor is bounded 0 to 999.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_KRST_KRST_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_KRST_KRST.Enabled && !EdittableROB_KarDok_II_KRST_KRST.ReadOnly && EdittableROB_KarDok_II_KRST_KRST.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_KRST_KRST.Value;
                {
                    // Truncating int cast into the nested KRST member; a value of 150 stays 150.
                    parentTask.tableROB_KarDok_II.KRST.KRST = (int)value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_KRST_KRST;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the 10-position text editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_NrInw_S_Indeks.Enabled && !EdittableROB_KarDok_II_NrInw_S_Indeks.ReadOnly && EdittableROB_KarDok_II_NrInw_S_Indeks.IsUserModified)
            {
                // Text editors need no conversion: the editor's Text goes into the record
                // unchanged.
                string value = EdittableROB_KarDok_II_NrInw_S_Indeks.Text;
                {
                    // Stored exactly as typed, with no range lookup, unlike the one-character flag
                    // fields.
                    parentTask.tableROB_KarDok_II.NrInw.S_Indeks = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_NrInw_S_Indeks;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_KRSTPlusNrInw_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the 13-position text editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_KRSTPlusNrInw_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_KRSTPlusNrInw.Enabled && !EdittableROB_KarDok_II_KRSTPlusNrInw.ReadOnly && EdittableROB_KarDok_II_KRSTPlusNrInw.IsUserModified)
            {
                string value = EdittableROB_KarDok_II_KRSTPlusNrInw.Text;
                {
                    // Raw text is written to a record field that InitializeData reads back through
                    // SetTextIfDifferent.
                    parentTask.tableROB_KarDok_II.KRSTPlusNrInw = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_KRSTPlusNrInw;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the 3-position text editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Enabled && !EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.ReadOnly && EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.IsUserModified)
            {
                string value = EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Text;
                {
                    // Raw Text is stored in the nested member; no trimming or padding happens
                    // here.
                    parentTask.tableROB_KarDok_II.SyDok_P.SY_dokumentu_Z = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_NrDok_P_NR_dokumentu_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the 6-digit numeric editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_NrDok_P_NR_dokumentu_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Enabled && !EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.ReadOnly && EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Value;
                {
                    // Truncating int cast; the upper bound of 999999 fits int.
                    parentTask.tableROB_KarDok_II.NrDok_P.NR_dokumentu = (int)value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_NrDok_P_NR_dokumentu;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern; this is the second 3-position editor, mirroring the one at
            // SyDok_P.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Enabled && !EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.ReadOnly && EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.IsUserModified)
            {
                string value = EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Text;
                {
                    // Raw text is written to SyDok_R, a separate member from SyDok_P even though
                    // the two editors are configured alike.
                    parentTask.tableROB_KarDok_II.SyDok_R.SY_dokumentu_Z = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_NrDok_R_NR_dokumentu_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the second 6-digit numeric editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_NrDok_R_NR_dokumentu_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Enabled && !EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.ReadOnly && EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Value;
                {
                    // Truncating int cast into NrDok_R; the range is the same as NrDok_P's.
                    parentTask.tableROB_KarDok_II.NrDok_R.NR_dokumentu = (int)value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_NrDok_R_NR_dokumentu;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the one-character flag editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_WNP_Tak_Nie_P.Enabled && !EdittableROB_KarDok_II_WNP_Tak_Nie_P.ReadOnly && EdittableROB_KarDok_II_WNP_Tak_Nie_P.IsUserModified)
            {
                // Flag fields are not copied raw. The typed text, the record's current string and
                // the member's range_Tak_Nie_P go through FindRangedText, and its result is what
                // gets stored.
                string value = KMPRuntime.Lang.Common.FindRangedText(EdittableROB_KarDok_II_WNP_Tak_Nie_P.Text, 
                                                                              parentTask.tableROB_KarDok_II.WNP.Tak_Nie_P_String, 
                                                                              parentTask.tableROB_KarDok_II.WNP.range_Tak_Nie_P);
                // The resolved string, not the raw input, becomes the record's value.
                parentTask.tableROB_KarDok_II.WNP.Tak_Nie_P_String = value;
                // The resolved value is pushed back into the editor, so the display shows exactly
                // what the record now holds, even when that differs from what was typed.
                EdittableROB_KarDok_II_WNP_Tak_Nie_P.Text = value;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_WNP_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_SyGrWNP_SySlownik_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the 6-position text editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_SyGrWNP_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_SyGrWNP_SySlownik.Enabled && !EdittableROB_KarDok_II_SyGrWNP_SySlownik.ReadOnly && EdittableROB_KarDok_II_SyGrWNP_SySlownik.IsUserModified)
            {
                string value = EdittableROB_KarDok_II_SyGrWNP_SySlownik.Text;
                {
                    // Raw text is stored without a range lookup; only the Tak_Nie_P flags are
                    // resolved through FindRangedText.
                    parentTask.tableROB_KarDok_II.SyGrWNP.SySlownik = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_SyGrWNP_SySlownik;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_DzWyst_Data_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the date editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_DzWyst_Data_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_DzWyst_Data.Enabled && !EdittableROB_KarDok_II_DzWyst_Data.ReadOnly && EdittableROB_KarDok_II_DzWyst_Data.IsUserModified)
            {
                DateTime value = EdittableROB_KarDok_II_DzWyst_Data.Value;
                {
                    // The DateTime value is assigned to DzWyst.Data with no conversion.
                    parentTask.tableROB_KarDok_II.DzWyst.Data = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_DzWyst_Data;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_WPBOMM_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the first amount editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_WPBOMM_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_WPBOMM_S_Kwota.Enabled && !EdittableROB_KarDok_II_WPBOMM_S_Kwota.ReadOnly && EdittableROB_KarDok_II_WPBOMM_S_Kwota.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_WPBOMM_S_Kwota.Value;
                {
                    // Amounts are assigned as decimal with no cast, so 1234.56 stays 1234.56. The
                    // editor shows 2 decimal places with a thousands separator.
                    parentTask.tableROB_KarDok_II.WPBOMM.S_Kwota = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_WPBOMM_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_WPPrzych_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the amount editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_WPPrzych_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_WPPrzych_S_Kwota.Enabled && !EdittableROB_KarDok_II_WPPrzych_S_Kwota.ReadOnly && EdittableROB_KarDok_II_WPPrzych_S_Kwota.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_WPPrzych_S_Kwota.Value;
                {
                    // Decimal is kept as decimal; only the four guards decide whether this line
                    // runs.
                    parentTask.tableROB_KarDok_II.WPPrzych.S_Kwota = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_WPPrzych_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_WPRozch_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the amount editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_WPRozch_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_WPRozch_S_Kwota.Enabled && !EdittableROB_KarDok_II_WPRozch_S_Kwota.ReadOnly && EdittableROB_KarDok_II_WPRozch_S_Kwota.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_WPRozch_S_Kwota.Value;
                {
                    // Decimal write with no cast, to WPRozch.S_Kwota.
                    parentTask.tableROB_KarDok_II.WPRozch.S_Kwota = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_WPRozch_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_UmBOMM_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the amount editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_UmBOMM_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_UmBOMM_S_Kwota.Enabled && !EdittableROB_KarDok_II_UmBOMM_S_Kwota.ReadOnly && EdittableROB_KarDok_II_UmBOMM_S_Kwota.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_UmBOMM_S_Kwota.Value;
                {
                    // Decimal write with no cast, to UmBOMM.S_Kwota.
                    parentTask.tableROB_KarDok_II.UmBOMM.S_Kwota = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_UmBOMM_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_UmPrzych_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the amount editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_UmPrzych_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_UmPrzych_S_Kwota.Enabled && !EdittableROB_KarDok_II_UmPrzych_S_Kwota.ReadOnly && EdittableROB_KarDok_II_UmPrzych_S_Kwota.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_UmPrzych_S_Kwota.Value;
                {
                    // Decimal write with no cast, to UmPrzych.S_Kwota.
                    parentTask.tableROB_KarDok_II.UmPrzych.S_Kwota = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_UmPrzych_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_UmRozch_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the amount editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_UmRozch_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_UmRozch_S_Kwota.Enabled && !EdittableROB_KarDok_II_UmRozch_S_Kwota.ReadOnly && EdittableROB_KarDok_II_UmRozch_S_Kwota.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_UmRozch_S_Kwota.Value;
                {
                    // Decimal write with no cast, to UmRozch.S_Kwota.
                    parentTask.tableROB_KarDok_II.UmRozch.S_Kwota = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_UmRozch_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_UmBiez_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the amount editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_UmBiez_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_UmBiez_S_Kwota.Enabled && !EdittableROB_KarDok_II_UmBiez_S_Kwota.ReadOnly && EdittableROB_KarDok_II_UmBiez_S_Kwota.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_UmBiez_S_Kwota.Value;
                {
                    // Decimal write with no cast, to UmBiez.S_Kwota.
                    parentTask.tableROB_KarDok_II.UmBiez.S_Kwota = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_UmBiez_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_UmKor_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the last amount editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_UmKor_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_UmKor_S_Kwota.Enabled && !EdittableROB_KarDok_II_UmKor_S_Kwota.ReadOnly && EdittableROB_KarDok_II_UmKor_S_Kwota.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_UmKor_S_Kwota.Value;
                {
                    // Decimal write with no cast, to UmKor.S_Kwota; like every amount field,
                    // fractions are preserved.
                    parentTask.tableROB_KarDok_II.UmKor.S_Kwota = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_UmKor_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_NrKolejny_Nr_kolejny_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the editor bounded 0 to 9999.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_NrKolejny_Nr_kolejny_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.Enabled && !EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.ReadOnly && EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.Value;
                {
                    // Truncating int cast; the upper bound of 9999 fits int, so 17 is stored as
                    // 17.
                    parentTask.tableROB_KarDok_II.NrKolejny.Nr_kolejny = (int)value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_NrKolejny_Nr_kolejny;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the second one-character flag editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.Enabled && !EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.ReadOnly && EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.IsUserModified)
            {
                // Resolved through FindRangedText against PierwszyRekord's own current string and
                // range, in the same way as WNP.
                string value = KMPRuntime.Lang.Common.FindRangedText(EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.Text, 
                                                                              parentTask.tableROB_KarDok_II.PierwszyRekord.Tak_Nie_P_String, 
                                                                              parentTask.tableROB_KarDok_II.PierwszyRekord.range_Tak_Nie_P);
                // The record receives the resolved string.
                parentTask.tableROB_KarDok_II.PierwszyRekord.Tak_Nie_P_String = value;
                // The editor is overwritten with the resolved value so that display and record
                // agree.
                EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.Text = value;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_SyRoWNP_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the 6-position text editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_SyRoWNP_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_SyRoWNP.Enabled && !EdittableROB_KarDok_II_SyRoWNP.ReadOnly && EdittableROB_KarDok_II_SyRoWNP.IsUserModified)
            {
                string value = EdittableROB_KarDok_II_SyRoWNP.Text;
                {
                    // Raw text is assigned directly to a record field.
                    parentTask.tableROB_KarDok_II.SyRoWNP = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_SyRoWNP;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_DSP_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the 4-position text editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_DSP_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_DSP.Enabled && !EdittableROB_KarDok_II_DSP.ReadOnly && EdittableROB_KarDok_II_DSP.IsUserModified)
            {
                string value = EdittableROB_KarDok_II_DSP.Text;
                {
                    // Raw text is assigned directly to a record field.
                    parentTask.tableROB_KarDok_II.DSP = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_DSP;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_Nazwa_NZ_asortymentu_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the 40-position name editor, the widest control in the row.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_Nazwa_NZ_asortymentu_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.Enabled && !EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.ReadOnly && EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.IsUserModified)
            {
                string value = EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.Text;
                {
                    // Raw text of up to the mask's length is stored in the nested name member.
                    parentTask.tableROB_KarDok_II.Nazwa.NZ_asortymentu = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_Nazwa_NZ_asortymentu;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_StBil_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the decimal editor with 2 decimal places.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_StBil_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_StBil.Enabled && !EdittableROB_KarDok_II_StBil.ReadOnly && EdittableROB_KarDok_II_StBil.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_StBil.Value;
                {
                    // Decimal with no cast: unlike the integer fields, a value such as 12.34 is
                    // not truncated.
                    parentTask.tableROB_KarDok_II.StBil = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_StBil;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_WspPodwBil_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the second decimal editor with 2 decimal places.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_WspPodwBil_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_WspPodwBil.Enabled && !EdittableROB_KarDok_II_WspPodwBil.ReadOnly && EdittableROB_KarDok_II_WspPodwBil.IsUserModified)
            {
                decimal value = EdittableROB_KarDok_II_WspPodwBil.Value;
                {
                    // Decimal with no cast, assigned directly to a record field.
                    parentTask.tableROB_KarDok_II.WspPodwBil = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_WspPodwBil;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_LiczUmAm_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the 2-position text editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_LiczUmAm_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_LiczUmAm.Enabled && !EdittableROB_KarDok_II_LiczUmAm.ReadOnly && EdittableROB_KarDok_II_LiczUmAm.IsUserModified)
            {
                string value = EdittableROB_KarDok_II_LiczUmAm.Text;
                {
                    // Stored as raw text; no numeric parsing happens even though the editor is
                    // narrow.
                    parentTask.tableROB_KarDok_II.LiczUmAm = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_LiczUmAm;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_MetBil_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the 2-position text editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_MetBil_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_MetBil.Enabled && !EdittableROB_KarDok_II_MetBil.ReadOnly && EdittableROB_KarDok_II_MetBil.IsUserModified)
            {
                string value = EdittableROB_KarDok_II_MetBil.Text;
                {
                    // Raw text is assigned directly to a record field.
                    parentTask.tableROB_KarDok_II.MetBil = value;
                }
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_MetBil;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_BloBil_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the third one-character flag editor.
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_BloBil_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_BloBil_Tak_Nie_P.Enabled && !EdittableROB_KarDok_II_BloBil_Tak_Nie_P.ReadOnly && EdittableROB_KarDok_II_BloBil_Tak_Nie_P.IsUserModified)
            {
                // Resolved through FindRangedText against BloBil's current string and
                // range_Tak_Nie_P.
                string value = KMPRuntime.Lang.Common.FindRangedText(EdittableROB_KarDok_II_BloBil_Tak_Nie_P.Text, 
                                                                              parentTask.tableROB_KarDok_II.BloBil.Tak_Nie_P_String, 
                                                                              parentTask.tableROB_KarDok_II.BloBil.range_Tak_Nie_P);
                // The record receives the resolved string, not the raw input.
                parentTask.tableROB_KarDok_II.BloBil.Tak_Nie_P_String = value;
                // The resolved value is echoed back to the editor to keep the display in step with
                // the record.
                EdittableROB_KarDok_II_BloBil_Tak_Nie_P.Text = value;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_BloBil_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableROB_KarDok_II_Sezon_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            // Same Enter pattern for the last editor in tab order (TabIndex 33).
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EdittableROB_KarDok_II_Sezon_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_KarDok_II_Sezon_Tak_Nie_P.Enabled && !EdittableROB_KarDok_II_Sezon_Tak_Nie_P.ReadOnly && EdittableROB_KarDok_II_Sezon_Tak_Nie_P.IsUserModified)
            {
                // The last flag field, resolved through FindRangedText against Sezon's current
                // string and range.
                string value = KMPRuntime.Lang.Common.FindRangedText(EdittableROB_KarDok_II_Sezon_Tak_Nie_P.Text, 
                                                                              parentTask.tableROB_KarDok_II.Sezon.Tak_Nie_P_String, 
                                                                              parentTask.tableROB_KarDok_II.Sezon.range_Tak_Nie_P);
                // The record receives the resolved string.
                parentTask.tableROB_KarDok_II.Sezon.Tak_Nie_P_String = value;
                // The editor is overwritten with the resolved value, as for the other flag fields.
                EdittableROB_KarDok_II_Sezon_Tak_Nie_P.Text = value;
            }
            // Even after the last editor, PreviousControl and CurrentControl are updated before
            // ExecuteFlow runs, so leaving the row still passes both controls to the flow.
            parentTask.executionControl.PreviousControl = EdittableROB_KarDok_II_Sezon_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        #endregion

        #endregion Edittable_Events
    }
}
