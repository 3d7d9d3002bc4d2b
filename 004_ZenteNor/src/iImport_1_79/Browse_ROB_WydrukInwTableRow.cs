/*
 * A Windows Forms user control that shows one record of a browse table as a single row, 1204 by
 * 20, of thirteen text and number editors divided by thin border labels. The owning
 * Browse_ROB_WydrukInwTable is assigned through Table, and the task is always reached through that
 * table. InitializeData asks the table to prepare a row number's record, then either fills the
 * editors from Table.tableROB_WydrukInw and shows the row, or hides it. SelectRow marks the chosen
 * row by switching the style of every border label and, when the task holds focus, focuses the
 * row. Each editor has an Enter handler that records it as the current control, and a Validated
 * handler that writes a user edit into parentTask.tableROB_WydrukInw and then hands control to
 * ExecuteFlow.
 */
using System;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_1_79
{
    //region Browse_ROB_WydrukInwTableRow begin
    public class Browse_ROB_WydrukInwTableRow : System.Windows.Forms.UserControl
    { //extends begin
        /// <summary>
        /// Index passed to Table.TaskRecordInitialize when the row gains focus. Nothing in this
        /// class assigns it: InitializeData takes its own RowNumber parameter, which shadows this
        /// field and leaves it unchanged.
        /// </summary>
        public int RowNumber;
        /// <summary>
        /// Backing store for Table. Every handler and InitializeData reaches both the record and
        /// the task through it, so it must be assigned before the row is entered or initialized, or
        /// those calls throw NullReferenceException.
        /// </summary>
        Browse_ROB_WydrukInwTable parentTable;
        /// <summary>
        /// One editor per record column. Declaration order matches TabIndex 1 to 13 and ascending x
        /// position, from 5 to 1125, so tabbing moves left to right across the row.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableROB_WydrukInw_SyPoSpis_SySlownik;
        public KMPRuntime.UI.NumberEditor EdittableROB_WydrukInw_NrDalrafen;
        public KMPRuntime.UI.NumberEditor EdittableROB_WydrukInw_LpDalrafen;
        public KMPRuntime.UI.NumberEditor EdittableROB_WydrukInw_KRST_KRST;
        public KMPRuntime.UI.TextEditor EdittableROB_WydrukInw_NrInw_S_Indeks;
        public KMPRuntime.UI.TextEditor EdittableROB_WydrukInw_Nazwa_NZ_asortymentu;
        public KMPRuntime.UI.TextEditor EdittableROB_WydrukInw_NiedoborNadwyzka;
        /// <summary>
        /// The two amount editors show two decimal places with a thousands separator. Their
        /// Validated handlers store Value as a decimal with no int cast, unlike the other number
        /// editors.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableROB_WydrukInw_WarKs_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_WydrukInw_UmNarast_S_Kwota;
        /// <summary>
        /// SyZak and SyStan are the only editors built with HasPadding set to true.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableROB_WydrukInw_SyZak_SY_zakladu_Z;
        public KMPRuntime.UI.NumberEditor EdittableROB_WydrukInw_SyStan_Konto_anal_;
        public KMPRuntime.UI.TextEditor EdittableROB_WydrukInw_RodzWNP_SySlownik;
        public KMPRuntime.UI.TextEditor EdittableROB_WydrukInw_WskWNP_Tak_Nie_P;

        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        /// <summary>
        /// Vertical separators, each 2 by 20. borderLabel27 at x 0 forms the left edge, and each of
        /// the others sits a few pixels left of one editor, for example borderLabel36 at 944 before
        /// SyZak at 949.
        /// </summary>
        private System.Windows.Forms.Label borderLabel27;
        private System.Windows.Forms.Label borderLabel28;
        private System.Windows.Forms.Label borderLabel29;
        private System.Windows.Forms.Label borderLabel30;
        private System.Windows.Forms.Label borderLabel31;
        private System.Windows.Forms.Label borderLabel32;
        private System.Windows.Forms.Label borderLabel33;
        private System.Windows.Forms.Label borderLabel34;
        private System.Windows.Forms.Label borderLabel35;
        private System.Windows.Forms.Label borderLabel36;
        private System.Windows.Forms.Label borderLabel37;
        private System.Windows.Forms.Label borderLabel38;
        private System.Windows.Forms.Label borderLabel39;

        /// <summary>
        /// All child controls exist once InitializeComponent returns, but no table is attached yet,
        /// so Table must be set before InitializeData or any focus change.
        /// </summary>
        public Browse_ROB_WydrukInwTableRow()
        { //constructor
            InitializeComponent();

        } //constructor end

        /// <summary>
        /// Virtual, so a derived row can intercept attachment to its table. The setter stores the
        /// value as given, null included.
        /// </summary>
        public virtual Browse_ROB_WydrukInwTable Table
        { //Table#Set begin
            get
            { //get
                return parentTable;
            } //get
            set
            { //set
                parentTable = value;
            } //set
        } //Table#Set end


        /// <summary>
        /// Re-read from Table on each access rather than cached, so a row moved to another table
        /// follows that table's task at once.
        /// </summary>
        Browse_ROB_WydrukInw parentTask
        {
            get
            {
                return Table.parentTask;
            }
        }

        /// <summary>
        /// Wired to the row's own Enter event in InitializeComponent, so it fires when focus moves
        /// into any part of the row from outside it.
        /// </summary>
        private void Browse_ROB_WydrukInwTableRow_Enter(object sender, System.EventArgs e)
        {
            // Both conditions must hold. A row entered while dbInit is already true, or while
            // focus lies outside the task, leaves record initialization to other code.
            if (!Table.dbInit && parentTask.ContainsFocus)
                Table.TaskRecordInitialize(RowNumber);
        }

        /// <summary>
        /// Ignores sender and e and focuses the row as a whole rather than any one editor.
        /// </summary>
        private void borderLabel_Click(object sender, EventArgs e)
        {
            KMPRuntime.Lang.Runtime.Focus(this);
        }

        /// <summary>
        /// Returns nothing. The outcome shows only as the row's Visible state and the editors'
        /// contents, so callers read visibility to see whether the row number had data.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        { //InitializeData begin
            // When DataInitialize returns false, none of the editors is touched. They keep
            // whatever they showed before, and only the row is hidden.
            if (Table.DataInitialize(RowNumber))
            {
                // Each editor's ReadOnly mirrors IsSelectMode. In select mode all thirteen become
                // read-only, so the !ReadOnly test in every Validated handler blocks write-back.
                EdittableROB_WydrukInw_SyPoSpis_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Values are read from Table.tableROB_WydrukInw, while the Validated handlers
                // write to parentTask.tableROB_WydrukInw. Both paths go through the same table
                // object.
                string tmpEdittableROB_WydrukInw_SyPoSpis_SySlownik = Table.tableROB_WydrukInw.SyPoSpis.SySlownik;
                EdittableROB_WydrukInw_SyPoSpis_SySlownik.SetTextIfDifferent(tmpEdittableROB_WydrukInw_SyPoSpis_SySlownik);
                EdittableROB_WydrukInw_NrDalrafen.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Numeric fields pass through a decimal local before SetValueIfDifferent. The
                // reverse path in NrDalrafen's Validated handler casts Value back to int.
                decimal tmpEdittableROB_WydrukInw_NrDalrafen = Table.tableROB_WydrukInw.NrDalrafen;
                EdittableROB_WydrukInw_NrDalrafen.SetValueIfDifferent(tmpEdittableROB_WydrukInw_NrDalrafen);
                EdittableROB_WydrukInw_LpDalrafen.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal tmpEdittableROB_WydrukInw_LpDalrafen = Table.tableROB_WydrukInw.LpDalrafen;
                EdittableROB_WydrukInw_LpDalrafen.SetValueIfDifferent(tmpEdittableROB_WydrukInw_LpDalrafen);
                EdittableROB_WydrukInw_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal tmpEdittableROB_WydrukInw_KRST_KRST = Table.tableROB_WydrukInw.KRST.KRST;
                EdittableROB_WydrukInw_KRST_KRST.SetValueIfDifferent(tmpEdittableROB_WydrukInw_KRST_KRST);
                EdittableROB_WydrukInw_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Text fields are passed straight to SetTextIfDifferent, without a local.
                EdittableROB_WydrukInw_NrInw_S_Indeks.SetTextIfDifferent(Table.tableROB_WydrukInw.NrInw.S_Indeks);
                EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.SetTextIfDifferent(Table.tableROB_WydrukInw.Nazwa.NZ_asortymentu);
                EdittableROB_WydrukInw_NiedoborNadwyzka.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableROB_WydrukInw_NiedoborNadwyzka.SetTextIfDifferent(Table.tableROB_WydrukInw.NiedoborNadwyzka);
                EdittableROB_WydrukInw_WarKs_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                // The amount fields go straight to SetValueIfDifferent, since their Validated
                // handlers store Value as a decimal.
                EdittableROB_WydrukInw_WarKs_S_Kwota.SetValueIfDifferent(Table.tableROB_WydrukInw.WarKs.S_Kwota);
                EdittableROB_WydrukInw_UmNarast_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableROB_WydrukInw_UmNarast_S_Kwota.SetValueIfDifferent(Table.tableROB_WydrukInw.UmNarast.S_Kwota);
                EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal tmpEdittableROB_WydrukInw_SyZak_SY_zakladu_Z = Table.tableROB_WydrukInw.SyZak.SY_zakladu_Z;
                EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.SetValueIfDifferent(tmpEdittableROB_WydrukInw_SyZak_SY_zakladu_Z);
                EdittableROB_WydrukInw_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal tmpEdittableROB_WydrukInw_SyStan_Konto_anal_ = Table.tableROB_WydrukInw.SyStan.Konto_anal_;
                EdittableROB_WydrukInw_SyStan_Konto_anal_.SetValueIfDifferent(tmpEdittableROB_WydrukInw_SyStan_Konto_anal_);
                EdittableROB_WydrukInw_RodzWNP_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                EdittableROB_WydrukInw_RodzWNP_SySlownik.SetTextIfDifferent(Table.tableROB_WydrukInw.RodzWNP.SySlownik);
                EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Uses the string form Tak_Nie_P_String, which is the same form the WskWNP
                // Validated handler writes back.
                EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.SetTextIfDifferent(Table.tableROB_WydrukInw.WskWNP.Tak_Nie_P_String);
                // The row is shown only after all thirteen editors are filled, so a reused row
                // never appears briefly with the previous record's values.
                this.Visible = true;
            }
            else
                this.Visible = false;
        } //InitializeData end

        /// <summary>
        /// Can be called on a hidden row. With selected true and the task holding focus, it also
        /// makes the row visible.
        /// </summary>
        public virtual void SelectRow(bool selected)
        { //SelectRow
            if (selected) //select
            {
                // Selecting a row in a task without focus only restyles the borders. The row's
                // visibility and the focus stay as they were.
                if (parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    // Focusing the row raises its Enter event, which can lead to
                    // TaskRecordInitialize when dbInit is false.
                    KMPRuntime.Lang.Runtime.Focus(this);
                }
                // All fifteen border labels switch to FixedSingle. Leaving any out would give the
                // selected row a mixed frame.
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                // Fixed3D is the style InitializeComponent gives every border label, so
                // deselecting restores the row's initial look.
                borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        } //SelectRow

        /// <summary>
        /// All thirteen Enter handlers have this same shape. Only the editor they serve differs.
        /// </summary>
        private void EdittableROB_WydrukInw_SyPoSpis_SySlownik_Enter(object sender, EventArgs e)
        {
            // The sender is recorded before HasControlChanged is asked, so the check runs after
            // the newly entered editor is already stored.
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);
            if (parentTask.executionControl.HasControlChanged())
            {

                // An empty string is passed, clearing the status bar only when the execution
                // control reports a change of control.
                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }
        /// <summary>
        /// All thirteen Validated handlers follow this pattern: write back a user edit if allowed,
        /// then record the previous and current controls and run the flow.
        /// </summary>
        private void EdittableROB_WydrukInw_SyPoSpis_SySlownik_Validated(object sender, EventArgs e)
        {
            // All four tests must pass. A disabled or read-only editor, a value set by code (as in
            // InitializeData), or BindControls being false skips the write but not the flow call
            // below.
            if (parentTask.executionControl.BindControls && EdittableROB_WydrukInw_SyPoSpis_SySlownik.Enabled && !EdittableROB_WydrukInw_SyPoSpis_SySlownik.ReadOnly && this.EdittableROB_WydrukInw_SyPoSpis_SySlownik.IsUserModified)
            {
                // Text is written as it stands, with no range lookup, unlike NiedoborNadwyzka and
                // WskWNP.
                parentTask.tableROB_WydrukInw.SyPoSpis.SySlownik = EdittableROB_WydrukInw_SyPoSpis_SySlownik.Text;
            }
            // The previous control is set first, then CurrentControl takes the row's active child
            // at validation time. ExecuteFlow then receives the sender as source and that child as
            // destination.
            parentTask.executionControl.PreviousControl = EdittableROB_WydrukInw_SyPoSpis_SySlownik;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Runs on every validation, including when nothing was written, so flow logic runs on
            // each focus change between editors.
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EdittableROB_WydrukInw_NrDalrafen_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);
            if (parentTask.executionControl.HasControlChanged())
            {

                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }
        /// <summary>
        /// NrDalrafen's editor allows 0 to 999.
        /// </summary>
        private void EdittableROB_WydrukInw_NrDalrafen_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_WydrukInw_NrDalrafen.Enabled && !EdittableROB_WydrukInw_NrDalrafen.ReadOnly && this.EdittableROB_WydrukInw_NrDalrafen.IsUserModified)
            {
                // For example, the user types 42, so Value is 42m and (int)42m stores 42. The int
                // cast keeps only the whole part of Value.
                parentTask.tableROB_WydrukInw.NrDalrafen = (int)EdittableROB_WydrukInw_NrDalrafen.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_WydrukInw_NrDalrafen;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EdittableROB_WydrukInw_LpDalrafen_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);
            if (parentTask.executionControl.HasControlChanged())
            {

                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }
        /// <summary>
        /// Same shape as the NrDalrafen handler; only the editor's allowed range differs.
        /// </summary>
        private void EdittableROB_WydrukInw_LpDalrafen_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_WydrukInw_LpDalrafen.Enabled && !EdittableROB_WydrukInw_LpDalrafen.ReadOnly && this.EdittableROB_WydrukInw_LpDalrafen.IsUserModified)
            {
                // LpDalrafen's editor allows up to 99999, which still fits the int cast.
                parentTask.tableROB_WydrukInw.LpDalrafen = (int)EdittableROB_WydrukInw_LpDalrafen.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_WydrukInw_LpDalrafen;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EdittableROB_WydrukInw_KRST_KRST_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);
            if (parentTask.executionControl.HasControlChanged())
            {

                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }
        /// <summary>
        /// KRST's editor allows 0 to 999, the same as NrDalrafen.
        /// </summary>
        private void EdittableROB_WydrukInw_KRST_KRST_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_WydrukInw_KRST_KRST.Enabled && !EdittableROB_WydrukInw_KRST_KRST.ReadOnly && this.EdittableROB_WydrukInw_KRST_KRST.IsUserModified)
            {
                // Stored into the nested KRST.KRST field with the same int cast as NrDalrafen. For
                // example, 7 is stored as 7.
                parentTask.tableROB_WydrukInw.KRST.KRST = (int)EdittableROB_WydrukInw_KRST_KRST.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_WydrukInw_KRST_KRST;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EdittableROB_WydrukInw_NrInw_S_Indeks_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);
            if (parentTask.executionControl.HasControlChanged())
            {

                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }
        /// <summary>
        /// Enter and Validated handlers for the NrInw editor, which is built with a text mask and
        /// is 85 pixels wide.
        /// </summary>
        private void EdittableROB_WydrukInw_NrInw_S_Indeks_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_WydrukInw_NrInw_S_Indeks.Enabled && !EdittableROB_WydrukInw_NrInw_S_Indeks.ReadOnly && this.EdittableROB_WydrukInw_NrInw_S_Indeks.IsUserModified)
            {
                // Stored into the nested NrInw.S_Indeks field as typed.
                parentTask.tableROB_WydrukInw.NrInw.S_Indeks = EdittableROB_WydrukInw_NrInw_S_Indeks.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_WydrukInw_NrInw_S_Indeks;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EdittableROB_WydrukInw_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);
            if (parentTask.executionControl.HasControlChanged())
            {

                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }
        /// <summary>
        /// The Nazwa editor is the widest in the row, at 325 pixels.
        /// </summary>
        private void EdittableROB_WydrukInw_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.Enabled && !EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.ReadOnly && this.EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.IsUserModified)
            {
                // Stored into the nested Nazwa.NZ_asortymentu field as typed.
                parentTask.tableROB_WydrukInw.Nazwa.NZ_asortymentu = EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_WydrukInw_Nazwa_NZ_asortymentu;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EdittableROB_WydrukInw_NiedoborNadwyzka_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);
            if (parentTask.executionControl.HasControlChanged())
            {

                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }
        /// <summary>
        /// NiedoborNadwyzka has a four-position mask, "XXXX", and its write-back goes through a
        /// range lookup.
        /// </summary>
        private void EdittableROB_WydrukInw_NiedoborNadwyzka_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_WydrukInw_NiedoborNadwyzka.Enabled && !EdittableROB_WydrukInw_NiedoborNadwyzka.ReadOnly && this.EdittableROB_WydrukInw_NiedoborNadwyzka.IsUserModified)
            {
                // FindRangedText gets the typed text, the record's current value and the field's
                // range_NiedoborNadwyzka list, and its result is what gets stored.
                string str = KMPRuntime.Lang.Common.FindRangedText(EdittableROB_WydrukInw_NiedoborNadwyzka.Text, parentTask.tableROB_WydrukInw.NiedoborNadwyzka, parentTask.tableROB_WydrukInw.range_NiedoborNadwyzka);
                parentTask.tableROB_WydrukInw.NiedoborNadwyzka = str;
                // The result is written back into the editor, so the editor shows what was stored
                // rather than what was typed.
                EdittableROB_WydrukInw_NiedoborNadwyzka.Text = str;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_WydrukInw_NiedoborNadwyzka;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EdittableROB_WydrukInw_WarKs_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);
            if (parentTask.executionControl.HasControlChanged())
            {

                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }
        /// <summary>
        /// The WarKs editor is one of the two amount editors.
        /// </summary>
        private void EdittableROB_WydrukInw_WarKs_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_WydrukInw_WarKs_S_Kwota.Enabled && !EdittableROB_WydrukInw_WarKs_S_Kwota.ReadOnly && this.EdittableROB_WydrukInw_WarKs_S_Kwota.IsUserModified)
            {
                // Stored as a decimal with two places, with no int cast. For example, 1234.56
                // stays 1234.56.
                parentTask.tableROB_WydrukInw.WarKs.S_Kwota = EdittableROB_WydrukInw_WarKs_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_WydrukInw_WarKs_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EdittableROB_WydrukInw_UmNarast_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);
            if (parentTask.executionControl.HasControlChanged())
            {

                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }
        /// <summary>
        /// UmNarast has the same configuration as WarKs: two decimal places and a thousands
        /// separator.
        /// </summary>
        private void EdittableROB_WydrukInw_UmNarast_S_Kwota_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_WydrukInw_UmNarast_S_Kwota.Enabled && !EdittableROB_WydrukInw_UmNarast_S_Kwota.ReadOnly && this.EdittableROB_WydrukInw_UmNarast_S_Kwota.IsUserModified)
            {
                // Assigned directly to UmNarast.S_Kwota as a decimal, the same as WarKs.
                parentTask.tableROB_WydrukInw.UmNarast.S_Kwota = EdittableROB_WydrukInw_UmNarast_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_WydrukInw_UmNarast_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EdittableROB_WydrukInw_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);
            if (parentTask.executionControl.HasControlChanged())
            {

                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }
        /// <summary>
        /// SyZak's editor allows 0 to 999 and has padding enabled.
        /// </summary>
        private void EdittableROB_WydrukInw_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.ReadOnly && this.EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.IsUserModified)
            {
                // The cast to int keeps the whole number, so 12 is stored as 12.
                parentTask.tableROB_WydrukInw.SyZak.SY_zakladu_Z = (int)EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_WydrukInw_SyZak_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EdittableROB_WydrukInw_SyStan_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);
            if (parentTask.executionControl.HasControlChanged())
            {

                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }
        /// <summary>
        /// SyStan's editor allows up to 9999999, well under int.MaxValue (2147483647), so the int
        /// cast never overflows.
        /// </summary>
        private void EdittableROB_WydrukInw_SyStan_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_WydrukInw_SyStan_Konto_anal_.Enabled && !EdittableROB_WydrukInw_SyStan_Konto_anal_.ReadOnly && this.EdittableROB_WydrukInw_SyStan_Konto_anal_.IsUserModified)
            {
                // Written into the nested SyStan.Konto_anal_ field.
                parentTask.tableROB_WydrukInw.SyStan.Konto_anal_ = (int)EdittableROB_WydrukInw_SyStan_Konto_anal_.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_WydrukInw_SyStan_Konto_anal_;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EdittableROB_WydrukInw_RodzWNP_SySlownik_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);
            if (parentTask.executionControl.HasControlChanged())
            {

                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }
        /// <summary>
        /// The RodzWNP editor has the same width and mask as the SyPoSpis editor.
        /// </summary>
        private void EdittableROB_WydrukInw_RodzWNP_SySlownik_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_WydrukInw_RodzWNP_SySlownik.Enabled && !EdittableROB_WydrukInw_RodzWNP_SySlownik.ReadOnly && this.EdittableROB_WydrukInw_RodzWNP_SySlownik.IsUserModified)
            {
                // Stored into the nested RodzWNP.SySlownik field as typed, with no range lookup.
                parentTask.tableROB_WydrukInw.RodzWNP.SySlownik = EdittableROB_WydrukInw_RodzWNP_SySlownik.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_WydrukInw_RodzWNP_SySlownik;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        private void EdittableROB_WydrukInw_WskWNP_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)sender);
            if (parentTask.executionControl.HasControlChanged())
            {

                FormStack.Stack.MainHandlers.SetStatusMessage("");

            }
        }
        /// <summary>
        /// WskWNP has a single-position mask, "X", and writes through the string form
        /// Tak_Nie_P_String.
        /// </summary>
        private void EdittableROB_WydrukInw_WskWNP_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.Enabled && !EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.ReadOnly && this.EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.IsUserModified)
            {
                // The lookup uses WskWNP.range_Tak_Nie_P and the current string value, the same
                // way NiedoborNadwyzka uses its range list.
                string str = KMPRuntime.Lang.Common.FindRangedText(EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.Text, parentTask.tableROB_WydrukInw.WskWNP.Tak_Nie_P_String, parentTask.tableROB_WydrukInw.WskWNP.range_Tak_Nie_P);
                parentTask.tableROB_WydrukInw.WskWNP.Tak_Nie_P_String = str;
                // The editor is refreshed with the stored result, so the one-character field shows
                // the value kept in the record.
                EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.Text = str;
            }
            parentTask.executionControl.PreviousControl = EdittableROB_WydrukInw_WskWNP_Tak_Nie_P;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The last editor in tab order still runs the flow, with whatever ActiveControl the
            // row holds at that point as the destination.
            parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Builds the fixed layout. Each vertical border label sits just left of its column's
        /// editor: border at x 62, NrDalrafen at 68; border at 105, LpDalrafen at 110. Moving an editor means
        /// moving its border label too. Every editor starts ReadOnly, and InitializeData decides
        /// the real state. The row is 1204 by 20, matching the width of the top and bottom border
        /// lines.
        /// </summary>
        private void InitializeComponent()
        {
            EdittableROB_WydrukInw_SyPoSpis_SySlownik = new KMPRuntime.UI.TextEditor();
            EdittableROB_WydrukInw_NrDalrafen = new KMPRuntime.UI.NumberEditor();
            EdittableROB_WydrukInw_LpDalrafen = new KMPRuntime.UI.NumberEditor();
            EdittableROB_WydrukInw_KRST_KRST = new KMPRuntime.UI.NumberEditor();
            EdittableROB_WydrukInw_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
            EdittableROB_WydrukInw_NiedoborNadwyzka = new KMPRuntime.UI.TextEditor();
            EdittableROB_WydrukInw_WarKs_S_Kwota = new KMPRuntime.UI.NumberEditor();
            EdittableROB_WydrukInw_UmNarast_S_Kwota = new KMPRuntime.UI.NumberEditor();
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            EdittableROB_WydrukInw_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            EdittableROB_WydrukInw_RodzWNP_SySlownik = new KMPRuntime.UI.TextEditor();
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            SuspendLayout();
            // 
            // EdittableROB_WydrukInw_SyPoSpis_SySlownik edittableROB_WydrukInw_SyPoSpis_SySlownik
            // 
            EdittableROB_WydrukInw_SyPoSpis_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_WydrukInw_SyPoSpis_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableROB_WydrukInw_SyPoSpis_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_WydrukInw_SyPoSpis_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_WydrukInw_SyPoSpis_SySlownik.Location = new System.Drawing.Point(5, 3);
            EdittableROB_WydrukInw_SyPoSpis_SySlownik.Mask = "UUUUUU";
            EdittableROB_WydrukInw_SyPoSpis_SySlownik.Name = "EdittableROB_WydrukInw_SyPoSpis_SySlownik";
            EdittableROB_WydrukInw_SyPoSpis_SySlownik.ReadOnly = true;
            EdittableROB_WydrukInw_SyPoSpis_SySlownik.Size = new System.Drawing.Size(52, 13);
            EdittableROB_WydrukInw_SyPoSpis_SySlownik.TabIndex = 1;
            EdittableROB_WydrukInw_SyPoSpis_SySlownik.TabStop = true;
            EdittableROB_WydrukInw_SyPoSpis_SySlownik.Enter += new System.EventHandler(EdittableROB_WydrukInw_SyPoSpis_SySlownik_Enter);
            EdittableROB_WydrukInw_SyPoSpis_SySlownik.Validated += new System.EventHandler(EdittableROB_WydrukInw_SyPoSpis_SySlownik_Validated);
            // 
            // EdittableROB_WydrukInw_NrDalrafen edittableROB_WydrukInw_NrDalrafen
            // 
            EdittableROB_WydrukInw_NrDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_WydrukInw_NrDalrafen.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableROB_WydrukInw_NrDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_WydrukInw_NrDalrafen.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_WydrukInw_NrDalrafen.Location = new System.Drawing.Point(68, 3);
            EdittableROB_WydrukInw_NrDalrafen.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            EdittableROB_WydrukInw_NrDalrafen.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableROB_WydrukInw_NrDalrafen.Name = "EdittableROB_WydrukInw_NrDalrafen";
            EdittableROB_WydrukInw_NrDalrafen.ReadOnly = true;
            EdittableROB_WydrukInw_NrDalrafen.Size = new System.Drawing.Size(26, 13);
            EdittableROB_WydrukInw_NrDalrafen.TabIndex = 2;
            EdittableROB_WydrukInw_NrDalrafen.TabStop = true;
            EdittableROB_WydrukInw_NrDalrafen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableROB_WydrukInw_NrDalrafen.Enter += new System.EventHandler(EdittableROB_WydrukInw_NrDalrafen_Enter);
            EdittableROB_WydrukInw_NrDalrafen.Validated += new System.EventHandler(EdittableROB_WydrukInw_NrDalrafen_Validated);
            // 
            // EdittableROB_WydrukInw_LpDalrafen edittableROB_WydrukInw_LpDalrafen
            // 
            EdittableROB_WydrukInw_LpDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_WydrukInw_LpDalrafen.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableROB_WydrukInw_LpDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_WydrukInw_LpDalrafen.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_WydrukInw_LpDalrafen.Location = new System.Drawing.Point(110, 3);
            EdittableROB_WydrukInw_LpDalrafen.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            EdittableROB_WydrukInw_LpDalrafen.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableROB_WydrukInw_LpDalrafen.Name = "EdittableROB_WydrukInw_LpDalrafen";
            EdittableROB_WydrukInw_LpDalrafen.ReadOnly = true;
            EdittableROB_WydrukInw_LpDalrafen.Size = new System.Drawing.Size(40, 13);
            EdittableROB_WydrukInw_LpDalrafen.TabIndex = 3;
            EdittableROB_WydrukInw_LpDalrafen.TabStop = true;
            EdittableROB_WydrukInw_LpDalrafen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableROB_WydrukInw_LpDalrafen.Enter += new System.EventHandler(EdittableROB_WydrukInw_LpDalrafen_Enter);
            EdittableROB_WydrukInw_LpDalrafen.Validated += new System.EventHandler(EdittableROB_WydrukInw_LpDalrafen_Validated);
            // 
            // EdittableROB_WydrukInw_KRST_KRST edittableROB_WydrukInw_KRST_KRST
            // 
            EdittableROB_WydrukInw_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_WydrukInw_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableROB_WydrukInw_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_WydrukInw_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_WydrukInw_KRST_KRST.Location = new System.Drawing.Point(160, 3);
            EdittableROB_WydrukInw_KRST_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            EdittableROB_WydrukInw_KRST_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableROB_WydrukInw_KRST_KRST.Name = "EdittableROB_WydrukInw_KRST_KRST";
            EdittableROB_WydrukInw_KRST_KRST.ReadOnly = true;
            EdittableROB_WydrukInw_KRST_KRST.Size = new System.Drawing.Size(26, 13);
            EdittableROB_WydrukInw_KRST_KRST.TabIndex = 4;
            EdittableROB_WydrukInw_KRST_KRST.TabStop = true;
            EdittableROB_WydrukInw_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableROB_WydrukInw_KRST_KRST.Enter += new System.EventHandler(EdittableROB_WydrukInw_KRST_KRST_Enter);
            EdittableROB_WydrukInw_KRST_KRST.Validated += new System.EventHandler(EdittableROB_WydrukInw_KRST_KRST_Validated);
            // 
            // EdittableROB_WydrukInw_NrInw_S_Indeks edittableROB_WydrukInw_NrInw_S_Indeks
            // 
            EdittableROB_WydrukInw_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_WydrukInw_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableROB_WydrukInw_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_WydrukInw_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_WydrukInw_NrInw_S_Indeks.Location = new System.Drawing.Point(204, 3);
            EdittableROB_WydrukInw_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
            EdittableROB_WydrukInw_NrInw_S_Indeks.Name = "EdittableROB_WydrukInw_NrInw_S_Indeks";
            EdittableROB_WydrukInw_NrInw_S_Indeks.ReadOnly = true;
            EdittableROB_WydrukInw_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
            EdittableROB_WydrukInw_NrInw_S_Indeks.TabIndex = 5;
            EdittableROB_WydrukInw_NrInw_S_Indeks.TabStop = true;
            EdittableROB_WydrukInw_NrInw_S_Indeks.Enter += new System.EventHandler(EdittableROB_WydrukInw_NrInw_S_Indeks_Enter);
            EdittableROB_WydrukInw_NrInw_S_Indeks.Validated += new System.EventHandler(EdittableROB_WydrukInw_NrInw_S_Indeks_Validated);
            // 
            // EdittableROB_WydrukInw_Nazwa_NZ_asortymentu edittableROB_WydrukInw_Nazwa_NZ_asortymentu
            // 
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(299, 3);
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.Name = "EdittableROB_WydrukInw_Nazwa_NZ_asortymentu";
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.ReadOnly = true;
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.TabIndex = 6;
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.TabStop = true;
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(EdittableROB_WydrukInw_Nazwa_NZ_asortymentu_Enter);
            EdittableROB_WydrukInw_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(EdittableROB_WydrukInw_Nazwa_NZ_asortymentu_Validated);
            // 
            // EdittableROB_WydrukInw_NiedoborNadwyzka edittableROB_WydrukInw_NiedoborNadwyzka
            // 
            EdittableROB_WydrukInw_NiedoborNadwyzka.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_WydrukInw_NiedoborNadwyzka.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableROB_WydrukInw_NiedoborNadwyzka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_WydrukInw_NiedoborNadwyzka.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_WydrukInw_NiedoborNadwyzka.Location = new System.Drawing.Point(634, 3);
            EdittableROB_WydrukInw_NiedoborNadwyzka.Mask = "XXXX";
            EdittableROB_WydrukInw_NiedoborNadwyzka.Name = "EdittableROB_WydrukInw_NiedoborNadwyzka";
            EdittableROB_WydrukInw_NiedoborNadwyzka.ReadOnly = true;
            EdittableROB_WydrukInw_NiedoborNadwyzka.Size = new System.Drawing.Size(32, 13);
            EdittableROB_WydrukInw_NiedoborNadwyzka.TabIndex = 7;
            EdittableROB_WydrukInw_NiedoborNadwyzka.TabStop = true;
            EdittableROB_WydrukInw_NiedoborNadwyzka.Enter += new System.EventHandler(EdittableROB_WydrukInw_NiedoborNadwyzka_Enter);
            EdittableROB_WydrukInw_NiedoborNadwyzka.Validated += new System.EventHandler(EdittableROB_WydrukInw_NiedoborNadwyzka_Validated);
            // 
            // EdittableROB_WydrukInw_WarKs_S_Kwota edittableROB_WydrukInw_WarKs_S_Kwota
            // 
            EdittableROB_WydrukInw_WarKs_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_WydrukInw_WarKs_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableROB_WydrukInw_WarKs_S_Kwota.DecimalPlaces = 2;
            EdittableROB_WydrukInw_WarKs_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_WydrukInw_WarKs_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_WydrukInw_WarKs_S_Kwota.Location = new System.Drawing.Point(741, 3);
            EdittableROB_WydrukInw_WarKs_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableROB_WydrukInw_WarKs_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableROB_WydrukInw_WarKs_S_Kwota.Name = "EdittableROB_WydrukInw_WarKs_S_Kwota";
            EdittableROB_WydrukInw_WarKs_S_Kwota.ReadOnly = true;
            EdittableROB_WydrukInw_WarKs_S_Kwota.Size = new System.Drawing.Size(94, 13);
            EdittableROB_WydrukInw_WarKs_S_Kwota.TabIndex = 8;
            EdittableROB_WydrukInw_WarKs_S_Kwota.TabStop = true;
            EdittableROB_WydrukInw_WarKs_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableROB_WydrukInw_WarKs_S_Kwota.ThousandsSeparator = true;
            EdittableROB_WydrukInw_WarKs_S_Kwota.Enter += new System.EventHandler(EdittableROB_WydrukInw_WarKs_S_Kwota_Enter);
            EdittableROB_WydrukInw_WarKs_S_Kwota.Validated += new System.EventHandler(EdittableROB_WydrukInw_WarKs_S_Kwota_Validated);
            // 
            // EdittableROB_WydrukInw_UmNarast_S_Kwota edittableROB_WydrukInw_UmNarast_S_Kwota
            // 
            EdittableROB_WydrukInw_UmNarast_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_WydrukInw_UmNarast_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableROB_WydrukInw_UmNarast_S_Kwota.DecimalPlaces = 2;
            EdittableROB_WydrukInw_UmNarast_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_WydrukInw_UmNarast_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_WydrukInw_UmNarast_S_Kwota.Location = new System.Drawing.Point(845, 3);
            EdittableROB_WydrukInw_UmNarast_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableROB_WydrukInw_UmNarast_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableROB_WydrukInw_UmNarast_S_Kwota.Name = "EdittableROB_WydrukInw_UmNarast_S_Kwota";
            EdittableROB_WydrukInw_UmNarast_S_Kwota.ReadOnly = true;
            EdittableROB_WydrukInw_UmNarast_S_Kwota.Size = new System.Drawing.Size(94, 13);
            EdittableROB_WydrukInw_UmNarast_S_Kwota.TabIndex = 9;
            EdittableROB_WydrukInw_UmNarast_S_Kwota.TabStop = true;
            EdittableROB_WydrukInw_UmNarast_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableROB_WydrukInw_UmNarast_S_Kwota.ThousandsSeparator = true;
            EdittableROB_WydrukInw_UmNarast_S_Kwota.Enter += new System.EventHandler(EdittableROB_WydrukInw_UmNarast_S_Kwota_Enter);
            EdittableROB_WydrukInw_UmNarast_S_Kwota.Validated += new System.EventHandler(EdittableROB_WydrukInw_UmNarast_S_Kwota_Validated);
            // 
            // EdittableROB_WydrukInw_SyZak_SY_zakladu_Z edittableROB_WydrukInw_SyZak_SY_zakladu_Z
            // 
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.HasPadding = true;
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(949, 3);
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.Name = "EdittableROB_WydrukInw_SyZak_SY_zakladu_Z";
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.ReadOnly = true;
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.TabIndex = 10;
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.TabStop = true;
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(EdittableROB_WydrukInw_SyZak_SY_zakladu_Z_Enter);
            EdittableROB_WydrukInw_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(EdittableROB_WydrukInw_SyZak_SY_zakladu_Z_Validated);
            // 
            // EdittableROB_WydrukInw_SyStan_Konto_anal_ edittableROB_WydrukInw_SyStan_Konto_anal_
            // 
            EdittableROB_WydrukInw_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_WydrukInw_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableROB_WydrukInw_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_WydrukInw_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_WydrukInw_SyStan_Konto_anal_.HasPadding = true;
            EdittableROB_WydrukInw_SyStan_Konto_anal_.Location = new System.Drawing.Point(995, 3);
            EdittableROB_WydrukInw_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            EdittableROB_WydrukInw_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableROB_WydrukInw_SyStan_Konto_anal_.Name = "EdittableROB_WydrukInw_SyStan_Konto_anal_";
            EdittableROB_WydrukInw_SyStan_Konto_anal_.ReadOnly = true;
            EdittableROB_WydrukInw_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            EdittableROB_WydrukInw_SyStan_Konto_anal_.TabIndex = 11;
            EdittableROB_WydrukInw_SyStan_Konto_anal_.TabStop = true;
            EdittableROB_WydrukInw_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableROB_WydrukInw_SyStan_Konto_anal_.Enter += new System.EventHandler(EdittableROB_WydrukInw_SyStan_Konto_anal__Enter);
            EdittableROB_WydrukInw_SyStan_Konto_anal_.Validated += new System.EventHandler(EdittableROB_WydrukInw_SyStan_Konto_anal__Validated);
            // 
            // EdittableROB_WydrukInw_RodzWNP_SySlownik edittableROB_WydrukInw_RodzWNP_SySlownik
            // 
            EdittableROB_WydrukInw_RodzWNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_WydrukInw_RodzWNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableROB_WydrukInw_RodzWNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_WydrukInw_RodzWNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_WydrukInw_RodzWNP_SySlownik.Location = new System.Drawing.Point(1059, 3);
            EdittableROB_WydrukInw_RodzWNP_SySlownik.Mask = "UUUUUU";
            EdittableROB_WydrukInw_RodzWNP_SySlownik.Name = "EdittableROB_WydrukInw_RodzWNP_SySlownik";
            EdittableROB_WydrukInw_RodzWNP_SySlownik.ReadOnly = true;
            EdittableROB_WydrukInw_RodzWNP_SySlownik.Size = new System.Drawing.Size(52, 13);
            EdittableROB_WydrukInw_RodzWNP_SySlownik.TabIndex = 12;
            EdittableROB_WydrukInw_RodzWNP_SySlownik.TabStop = true;
            EdittableROB_WydrukInw_RodzWNP_SySlownik.Enter += new System.EventHandler(EdittableROB_WydrukInw_RodzWNP_SySlownik_Enter);
            EdittableROB_WydrukInw_RodzWNP_SySlownik.Validated += new System.EventHandler(EdittableROB_WydrukInw_RodzWNP_SySlownik_Validated);
            // 
            // EdittableROB_WydrukInw_WskWNP_Tak_Nie_P edittableROB_WydrukInw_WskWNP_Tak_Nie_P
            // 
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.Location = new System.Drawing.Point(1125, 3);
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.Mask = "X";
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.Name = "EdittableROB_WydrukInw_WskWNP_Tak_Nie_P";
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.ReadOnly = true;
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.TabIndex = 13;
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.TabStop = true;
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.Enter += new System.EventHandler(EdittableROB_WydrukInw_WskWNP_Tak_Nie_P_Enter);
            EdittableROB_WydrukInw_WskWNP_Tak_Nie_P.Validated += new System.EventHandler(EdittableROB_WydrukInw_WskWNP_Tak_Nie_P_Validated);
            borderLabelTop = new System.Windows.Forms.Label();
            borderLabelTop.Name = "borderLabelTop";
            borderLabelTop.Text = "";
            borderLabelTop.Location = new System.Drawing.Point(0, -1);
            borderLabelTop.Size = new System.Drawing.Size(1204, 2);
            borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabelTop);
            borderLabelBottom = new System.Windows.Forms.Label();
            borderLabelBottom.Name = "borderLabelBottom";
            borderLabelBottom.Text = "";
            borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            borderLabelBottom.Size = new System.Drawing.Size(1204, 2);
            borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabelBottom);
            // 
            // borderLabel27
            // 
            borderLabel27 = new System.Windows.Forms.Label();
            borderLabel27.Name = "borderLabel27";
            borderLabel27.AutoSize = false;
            borderLabel27.Text = "";
            borderLabel27.Location = new System.Drawing.Point(0, 0);
            borderLabel27.Size = new System.Drawing.Size(2, 20);
            borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel27);
            // 
            // borderLabel28
            // 
            borderLabel28 = new System.Windows.Forms.Label();
            borderLabel28.Name = "borderLabel28";
            borderLabel28.AutoSize = false;
            borderLabel28.Text = "";
            borderLabel28.Location = new System.Drawing.Point(62, 0);
            borderLabel28.Size = new System.Drawing.Size(2, 20);
            borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel28);
            // 
            // borderLabel29
            // 
            borderLabel29 = new System.Windows.Forms.Label();
            borderLabel29.Name = "borderLabel29";
            borderLabel29.AutoSize = false;
            borderLabel29.Text = "";
            borderLabel29.Location = new System.Drawing.Point(105, 0);
            borderLabel29.Size = new System.Drawing.Size(2, 20);
            borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel29);
            // 
            // borderLabel30
            // 
            borderLabel30 = new System.Windows.Forms.Label();
            borderLabel30.Name = "borderLabel30";
            borderLabel30.AutoSize = false;
            borderLabel30.Text = "";
            borderLabel30.Location = new System.Drawing.Point(155, 0);
            borderLabel30.Size = new System.Drawing.Size(2, 20);
            borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel30);
            // 
            // borderLabel31
            // 
            borderLabel31 = new System.Windows.Forms.Label();
            borderLabel31.Name = "borderLabel31";
            borderLabel31.AutoSize = false;
            borderLabel31.Text = "";
            borderLabel31.Location = new System.Drawing.Point(199, 0);
            borderLabel31.Size = new System.Drawing.Size(2, 20);
            borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel31);
            // 
            // borderLabel32
            // 
            borderLabel32 = new System.Windows.Forms.Label();
            borderLabel32.Name = "borderLabel32";
            borderLabel32.AutoSize = false;
            borderLabel32.Text = "";
            borderLabel32.Location = new System.Drawing.Point(294, 0);
            borderLabel32.Size = new System.Drawing.Size(2, 20);
            borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel32);
            // 
            // borderLabel33
            // 
            borderLabel33 = new System.Windows.Forms.Label();
            borderLabel33.Name = "borderLabel33";
            borderLabel33.AutoSize = false;
            borderLabel33.Text = "";
            borderLabel33.Location = new System.Drawing.Point(629, 0);
            borderLabel33.Size = new System.Drawing.Size(2, 20);
            borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel33);
            // 
            // borderLabel34
            // 
            borderLabel34 = new System.Windows.Forms.Label();
            borderLabel34.Name = "borderLabel34";
            borderLabel34.AutoSize = false;
            borderLabel34.Text = "";
            borderLabel34.Location = new System.Drawing.Point(736, 0);
            borderLabel34.Size = new System.Drawing.Size(2, 20);
            borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel34);
            // 
            // borderLabel35
            // 
            borderLabel35 = new System.Windows.Forms.Label();
            borderLabel35.Name = "borderLabel35";
            borderLabel35.AutoSize = false;
            borderLabel35.Text = "";
            borderLabel35.Location = new System.Drawing.Point(840, 0);
            borderLabel35.Size = new System.Drawing.Size(2, 20);
            borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel35);
            // 
            // borderLabel36
            // 
            borderLabel36 = new System.Windows.Forms.Label();
            borderLabel36.Name = "borderLabel36";
            borderLabel36.AutoSize = false;
            borderLabel36.Text = "";
            borderLabel36.Location = new System.Drawing.Point(944, 0);
            borderLabel36.Size = new System.Drawing.Size(2, 20);
            borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel36);
            // 
            // borderLabel37
            // 
            borderLabel37 = new System.Windows.Forms.Label();
            borderLabel37.Name = "borderLabel37";
            borderLabel37.AutoSize = false;
            borderLabel37.Text = "";
            borderLabel37.Location = new System.Drawing.Point(990, 0);
            borderLabel37.Size = new System.Drawing.Size(2, 20);
            borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel37);
            // 
            // borderLabel38
            // 
            borderLabel38 = new System.Windows.Forms.Label();
            borderLabel38.Name = "borderLabel38";
            borderLabel38.AutoSize = false;
            borderLabel38.Text = "";
            borderLabel38.Location = new System.Drawing.Point(1054, 0);
            borderLabel38.Size = new System.Drawing.Size(2, 20);
            borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel38);
            // 
            // borderLabel39
            // 
            borderLabel39 = new System.Windows.Forms.Label();
            borderLabel39.Name = "borderLabel39";
            borderLabel39.AutoSize = false;
            borderLabel39.Text = "";
            borderLabel39.Location = new System.Drawing.Point(1120, 0);
            borderLabel39.Size = new System.Drawing.Size(2, 20);
            borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(borderLabel39);
            Controls.Add(EdittableROB_WydrukInw_SyPoSpis_SySlownik);
            Controls.Add(EdittableROB_WydrukInw_NrDalrafen);
            Controls.Add(EdittableROB_WydrukInw_LpDalrafen);
            Controls.Add(EdittableROB_WydrukInw_KRST_KRST);
            Controls.Add(EdittableROB_WydrukInw_NrInw_S_Indeks);
            Controls.Add(EdittableROB_WydrukInw_Nazwa_NZ_asortymentu);
            Controls.Add(EdittableROB_WydrukInw_NiedoborNadwyzka);
            Controls.Add(EdittableROB_WydrukInw_WarKs_S_Kwota);
            Controls.Add(EdittableROB_WydrukInw_UmNarast_S_Kwota);
            Controls.Add(EdittableROB_WydrukInw_SyZak_SY_zakladu_Z);
            Controls.Add(EdittableROB_WydrukInw_SyStan_Konto_anal_);
            Controls.Add(EdittableROB_WydrukInw_RodzWNP_SySlownik);
            Controls.Add(EdittableROB_WydrukInw_WskWNP_Tak_Nie_P);
            Size = new System.Drawing.Size(1204, 20);
            Enter += new System.EventHandler(Browse_ROB_WydrukInwTableRow_Enter);
            ResumeLayout(false);
            PerformLayout();
        }
    } //extends end
    //endregion Browse_ROB_WydrukInwTableRow end

} //namespace end
