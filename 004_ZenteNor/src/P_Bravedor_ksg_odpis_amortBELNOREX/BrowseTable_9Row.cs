/*
 * One row of a scrolling browse grid for depreciation records. It is a UserControl with thirteen
 * editors in a single horizontal line, separated by thin border labels. The owning BrowseTable_9
 * sets Table, then calls InitializeData, which fills the editors from Table.tableROB_PK_Odpis or
 * hides the row when no record exists. Each editor's Enter handler tells the task's
 * executionControl which control is current. Each Validated handler copies a user edit into
 * parentTask.tableROB_PK_Odpis and then hands control to ExecuteFlow. SelectRow marks the current
 * row by switching the border style of the labels, and Table must be assigned before any of these
 * run.
 */
namespace ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// All state that reaches beyond this control goes through Table and its parentTask; the row
    /// itself holds only its editors, border labels and RowNumber.
    /// </summary>
    public class BrowseTable_9Row : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Row index passed to Table.TaskRecordInitialize when the row gains focus; the owner sets
        /// it. InitializeData takes its index as a parameter with the same name and does not assign
        /// this field, so the owner must keep the two in step.
        /// </summary>
        public int RowNumber;

        /// <summary>
        /// Backing field for Table. It stays null until the owner assigns it, and parentTask, every
        /// event handler and InitializeData dereference it.
        /// </summary>
        private BrowseTable_9 parentTable;

        /// <summary>
        /// The thirteen editors are public so the owning table can reach them, and they are listed
        /// in TabIndex order 1 to 13, matching their left-to-right positions. NumberEditor is used
        /// for year, month, SY_zakladu_Z and the three S_Kwota amounts; the rest are TextEditor.
        /// Each is bound to one field of tableROB_PK_Odpis.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableROB_PK_Odpis_Rok_Rok;
        public KMPRuntime.UI.NumberEditor EdittableROB_PK_Odpis_Mies_Miesiac;
        public KMPRuntime.UI.TextEditor EdittableROB_PK_Odpis_Przedmiot;
        public KMPRuntime.UI.TextEditor EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa;
        public KMPRuntime.UI.TextEditor EdittableROB_PK_Odpis_DodKlucz;
        public KMPRuntime.UI.NumberEditor EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z;
        public KMPRuntime.UI.TextEditor EdittableROB_PK_Odpis_NrInw_S_Indeks;
        public KMPRuntime.UI.NumberEditor EdittableROB_PK_Odpis_AmBil_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_PK_Odpis_AmPod_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_PK_Odpis_AmNKUP_S_Kwota;
        public KMPRuntime.UI.TextEditor EdittableROB_PK_Odpis_KontoAmBilMa;
        public KMPRuntime.UI.TextEditor EdittableROB_PK_Odpis_KontoAmPodWn;
        public KMPRuntime.UI.TextEditor EdittableROB_PK_Odpis_KontoAmNKUPWn;

        /// <summary>
        /// Full-width horizontal bars at y=-1 and y=19, each 2342 by 2 pixels, framing the row top
        /// and bottom.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        /// <summary>
        /// Vertical 2 by 20 separator bars at column boundaries. For example, borderLabel27 sits at
        /// x=0 and borderLabel28 at x=42, which lies between the year editor (x 5 to 37) and the
        /// month editor starting at x=48. SelectRow restyles these bars together with the top and
        /// bottom bars.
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
        /// Builds the child controls only; Table is still unset, so no data or focus logic can run
        /// until the owner assigns it.
        /// </summary>
        public BrowseTable_9Row()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Virtual so a derived row can redirect where the table comes from. Every use of
        /// parentTask goes through this getter.
        /// </summary>
        public virtual ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTable_9 Table
        {
            get
            {
                return this.parentTable;
            }
            set
            {
                this.parentTable = value;
            }
        }

        /// <summary>
        /// Looked up through Table on every access rather than cached, so it always follows the
        /// current Table and throws if Table is null.
        /// </summary>
        private ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX.Browse parentTask
        {
            get
            {
                return this.Table.parentTask;
            }
        }

        /// <summary>
        /// Hooked to the row's own Enter event in InitializeComponent. The record for RowNumber is
        /// initialised only when the table's dbInit flag is false and the task window already holds
        /// focus. If either test fails, entering the row leaves the task record unchanged.
        /// </summary>
        private void BrowseTable_9Row_Enter(object sender, System.EventArgs e)
        {
            if (!(this.Table.dbInit) && this.parentTask.ContainsFocus)
            {
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }

        /// <summary>
        /// Moves focus to the whole row through the runtime, which in turn raises the row's Enter
        /// handling above.
        /// </summary>
        private void borderLabel_Click(object sender, System.EventArgs e)
        {
            KMPRuntime.Lang.Runtime.Focus(this);
        }

        /// <summary>
        /// DataInitialize(RowNumber) decides whether this slot has a record. If it does, each
        /// editor first gets ReadOnly from IsSelectMode and then receives the record value;
        /// SetValueIfDifferent and SetTextIfDifferent leave an editor alone when it already shows
        /// that value. If it does not, the row is hidden and the editors keep whatever they last
        /// showed.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            if (this.Table.DataInitialize(RowNumber))
            {
                // ReadOnly is reapplied on every fill, so a row reused after the task switches
                // into or out of select mode picks up the new state. In select mode this also
                // blocks write-back, because the Validated handlers skip read-only editors.
                this.EdittableROB_PK_Odpis_Rok_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Integer record fields are cast to decimal for NumberEditor; a month value of 7
                // becomes 7m. The amount fields are read without a cast, since NumberEditor takes
                // them as decimals directly.
                System.Decimal rok = (decimal)this.Table.tableROB_PK_Odpis.Rok.Rok;
                this.EdittableROB_PK_Odpis_Rok_Rok.SetValueIfDifferent(rok);
                this.EdittableROB_PK_Odpis_Mies_Miesiac.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.Decimal miesiac = (decimal)this.Table.tableROB_PK_Odpis.Mies.Miesiac;
                this.EdittableROB_PK_Odpis_Mies_Miesiac.SetValueIfDifferent(miesiac);
                this.EdittableROB_PK_Odpis_Przedmiot.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.String przedmiot = this.Table.tableROB_PK_Odpis.Przedmiot;
                this.EdittableROB_PK_Odpis_Przedmiot.SetTextIfDifferent(przedmiot);
                this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.String stronaKsiegowa = this.Table.tableROB_PK_Odpis.StrKonta.Strona_Ksiegowa;
                this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.SetTextIfDifferent(stronaKsiegowa);
                this.EdittableROB_PK_Odpis_DodKlucz.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.String dodKlucz = this.Table.tableROB_PK_Odpis.DodKlucz;
                this.EdittableROB_PK_Odpis_DodKlucz.SetTextIfDifferent(dodKlucz);
                this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.Decimal syZakladu = (decimal)this.Table.tableROB_PK_Odpis.SyZak.SY_zakladu_Z;
                this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.SetValueIfDifferent(syZakladu);
                this.EdittableROB_PK_Odpis_NrInw_S_Indeks.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.String indeks = this.Table.tableROB_PK_Odpis.NrInw.S_Indeks;
                this.EdittableROB_PK_Odpis_NrInw_S_Indeks.SetTextIfDifferent(indeks);
                this.EdittableROB_PK_Odpis_AmBil_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The three amount editors are set with DecimalPlaces 2 and a thousands separator,
                // so this value is shown with two decimals.
                System.Decimal amBilKwota = this.Table.tableROB_PK_Odpis.AmBil.S_Kwota;
                this.EdittableROB_PK_Odpis_AmBil_S_Kwota.SetValueIfDifferent(amBilKwota);
                this.EdittableROB_PK_Odpis_AmPod_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.Decimal amPodKwota = this.Table.tableROB_PK_Odpis.AmPod.S_Kwota;
                this.EdittableROB_PK_Odpis_AmPod_S_Kwota.SetValueIfDifferent(amPodKwota);
                this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.Decimal amNkupKwota = this.Table.tableROB_PK_Odpis.AmNKUP.S_Kwota;
                this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.SetValueIfDifferent(amNkupKwota);
                this.EdittableROB_PK_Odpis_KontoAmBilMa.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.String kontoAmBilMa = this.Table.tableROB_PK_Odpis.KontoAmBilMa;
                this.EdittableROB_PK_Odpis_KontoAmBilMa.SetTextIfDifferent(kontoAmBilMa);
                this.EdittableROB_PK_Odpis_KontoAmPodWn.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.String kontoAmPodWn = this.Table.tableROB_PK_Odpis.KontoAmPodWn;
                this.EdittableROB_PK_Odpis_KontoAmPodWn.SetTextIfDifferent(kontoAmPodWn);
                this.EdittableROB_PK_Odpis_KontoAmNKUPWn.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                System.String kontoAmNkupWn = this.Table.tableROB_PK_Odpis.KontoAmNKUPWn;
                this.EdittableROB_PK_Odpis_KontoAmNKUPWn.SetTextIfDifferent(kontoAmNkupWn);
                // Made visible only after every editor has been filled, so the row does not appear
                // half populated.
                this.Visible = true;
            }
            else
            {
                // A hidden row stays in the table's row set; only its visibility changes.
                this.Visible = false;
            }
        }

        /// <summary>
        /// Selection is shown only by border style. Selected rows use FixedSingle on all fifteen
        /// labels, and deselected rows go back to Fixed3D, which is the style InitializeComponent
        /// starts with. Deselecting changes neither focus nor visibility.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                // Focus and visibility change only when the task already contains focus. Without
                // this check, selecting a row would pull keyboard focus into this task from
                // wherever it currently is.
                if (this.parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    KMPRuntime.Lang.Runtime.Focus(this);
                }
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Each Enter handler follows this pattern. It records the entered editor as
        /// CurrentControl, and when HasControlChanged reports a change it shows that field's own
        /// status message from BrowseTables. Re-entering the same control therefore does not repeat
        /// the message.
        /// </summary>
        private void EdittableROB_PK_Odpis_Rok_Rok_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTables.cs_155_188);
            }
        }

        /// <summary>
        /// Each Validated handler follows this pattern: a guarded write-back into
        /// parentTask.tableROB_PK_Odpis, then a flow step that always runs. Flow advances on every
        /// validation, even when nothing was written.
        /// </summary>
        private void EdittableROB_PK_Odpis_Rok_Rok_Validated(object sender, System.EventArgs e)
        {
            // All four tests must hold for the value to be stored: binding is on, the editor is
            // enabled, it is not read-only, and the user changed it. A value that InitializeData
            // set programmatically is therefore not written back unless the user also edited it.
            if (this.parentTask.executionControl.BindControls && this.EdittableROB_PK_Odpis_Rok_Rok.Enabled && !(this.EdittableROB_PK_Odpis_Rok_Rok.ReadOnly) && this.EdittableROB_PK_Odpis_Rok_Rok.IsUserModified)
            {
                // The decimal is cast to int, which drops any fraction. The editor allows 0 to
                // 9999, which fits an int.
                this.parentTask.tableROB_PK_Odpis.Rok.Rok = (int)this.EdittableROB_PK_Odpis_Rok_Rok.Value;
            }
            // PreviousControl is set to this editor and CurrentControl to whatever is now active
            // inside the row. ExecuteFlow then gets both the sender and the new target. The
            // write-back comes first, so the flow sees the updated record.
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_PK_Odpis_Rok_Rok;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EdittableROB_PK_Odpis_Mies_Miesiac_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTables.cs_155_263);
            }
        }

        private void EdittableROB_PK_Odpis_Mies_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableROB_PK_Odpis_Mies_Miesiac.Enabled && !(this.EdittableROB_PK_Odpis_Mies_Miesiac.ReadOnly) && this.EdittableROB_PK_Odpis_Mies_Miesiac.IsUserModified)
            {
                // The month editor's limits are 0 to 99. The range check stays with the editor's
                // Minimum and Maximum; nothing here checks the month further.
                this.parentTask.tableROB_PK_Odpis.Mies.Miesiac = (int)this.EdittableROB_PK_Odpis_Mies_Miesiac.Value;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_PK_Odpis_Mies_Miesiac;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EdittableROB_PK_Odpis_Przedmiot_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                // Each field has its own status message constant, so the text shown depends on
                // which editor was entered.
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTables.cs_155_338);
            }
        }

        private void EdittableROB_PK_Odpis_Przedmiot_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableROB_PK_Odpis_Przedmiot.Enabled && !(this.EdittableROB_PK_Odpis_Przedmiot.ReadOnly) && this.EdittableROB_PK_Odpis_Przedmiot.IsUserModified)
            {
                // FindRangedText takes the typed text, the current record value and
                // range_Przedmiot, and returns the string to keep. The same result is written to
                // both the record and the editor so that the two stay equal. This editor's mask is
                // a single "U" character.
                System.String rangedText = KMPRuntime.Lang.Common.FindRangedText(this.EdittableROB_PK_Odpis_Przedmiot.Text, this.parentTask.tableROB_PK_Odpis.Przedmiot, this.parentTask.tableROB_PK_Odpis.range_Przedmiot);
                this.parentTask.tableROB_PK_Odpis.Przedmiot = rangedText;
                this.EdittableROB_PK_Odpis_Przedmiot.Text = rangedText;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_PK_Odpis_Przedmiot;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTables.cs_155_424);
            }
        }

        private void EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.Enabled && !(this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.ReadOnly) && this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.IsUserModified)
            {
                // Same range lookup as Przedmiot, using range_Strona_Ksiegowa under StrKonta. This
                // editor has AutoSkip set and the mask "UA".
                System.String rangedText = KMPRuntime.Lang.Common.FindRangedText(this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.Text, this.parentTask.tableROB_PK_Odpis.StrKonta.Strona_Ksiegowa, this.parentTask.tableROB_PK_Odpis.StrKonta.range_Strona_Ksiegowa);
                this.parentTask.tableROB_PK_Odpis.StrKonta.Strona_Ksiegowa = rangedText;
                this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.Text = rangedText;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EdittableROB_PK_Odpis_DodKlucz_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTables.cs_155_510);
            }
        }

        private void EdittableROB_PK_Odpis_DodKlucz_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableROB_PK_Odpis_DodKlucz.Enabled && !(this.EdittableROB_PK_Odpis_DodKlucz.ReadOnly) && this.EdittableROB_PK_Odpis_DodKlucz.IsUserModified)
            {
                // The text is stored exactly as typed, with no range lookup. Its length is limited
                // only by the editor's mask of X characters.
                this.parentTask.tableROB_PK_Odpis.DodKlucz = this.EdittableROB_PK_Odpis_DodKlucz.Text;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_PK_Odpis_DodKlucz;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTables.cs_155_594);
            }
        }

        private void EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.Enabled && !(this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.ReadOnly) && this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.IsUserModified)
            {
                // The cast is to int, with the editor limited to 0 to 999. HasPadding is set on
                // this editor in InitializeComponent.
                this.parentTask.tableROB_PK_Odpis.SyZak.SY_zakladu_Z = (int)this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.Value;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EdittableROB_PK_Odpis_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTables.cs_155_677);
            }
        }

        private void EdittableROB_PK_Odpis_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableROB_PK_Odpis_NrInw_S_Indeks.Enabled && !(this.EdittableROB_PK_Odpis_NrInw_S_Indeks.ReadOnly) && this.EdittableROB_PK_Odpis_NrInw_S_Indeks.IsUserModified)
            {
                // The text is stored as typed under NrInw. The mask "UUUUUUUUUU" allows ten
                // characters.
                this.parentTask.tableROB_PK_Odpis.NrInw.S_Indeks = this.EdittableROB_PK_Odpis_NrInw_S_Indeks.Text;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_PK_Odpis_NrInw_S_Indeks;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EdittableROB_PK_Odpis_AmBil_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTables.cs_155_899);
            }
        }

        private void EdittableROB_PK_Odpis_AmBil_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableROB_PK_Odpis_AmBil_S_Kwota.Enabled && !(this.EdittableROB_PK_Odpis_AmBil_S_Kwota.ReadOnly) && this.EdittableROB_PK_Odpis_AmBil_S_Kwota.IsUserModified)
            {
                // The amount is assigned as a decimal with no cast, so both cents digits allowed
                // by DecimalPlaces 2 are kept.
                this.parentTask.tableROB_PK_Odpis.AmBil.S_Kwota = this.EdittableROB_PK_Odpis_AmBil_S_Kwota.Value;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_PK_Odpis_AmBil_S_Kwota;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EdittableROB_PK_Odpis_AmPod_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTables.cs_155_1038);
            }
        }

        private void EdittableROB_PK_Odpis_AmPod_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableROB_PK_Odpis_AmPod_S_Kwota.Enabled && !(this.EdittableROB_PK_Odpis_AmPod_S_Kwota.ReadOnly) && this.EdittableROB_PK_Odpis_AmPod_S_Kwota.IsUserModified)
            {
                // Same direct decimal assignment as AmBil, into AmPod.S_Kwota.
                this.parentTask.tableROB_PK_Odpis.AmPod.S_Kwota = this.EdittableROB_PK_Odpis_AmPod_S_Kwota.Value;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_PK_Odpis_AmPod_S_Kwota;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EdittableROB_PK_Odpis_AmNKUP_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTables.cs_155_1177);
            }
        }

        private void EdittableROB_PK_Odpis_AmNKUP_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.Enabled && !(this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.ReadOnly) && this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.IsUserModified)
            {
                // Same direct decimal assignment, into AmNKUP.S_Kwota.
                this.parentTask.tableROB_PK_Odpis.AmNKUP.S_Kwota = this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.Value;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EdittableROB_PK_Odpis_KontoAmBilMa_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTables.cs_155_1316);
            }
        }

        private void EdittableROB_PK_Odpis_KontoAmBilMa_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableROB_PK_Odpis_KontoAmBilMa.Enabled && !(this.EdittableROB_PK_Odpis_KontoAmBilMa.ReadOnly) && this.EdittableROB_PK_Odpis_KontoAmBilMa.IsUserModified)
            {
                // Account text is stored as typed. This editor and the two following share the
                // same 355-pixel width and X mask.
                this.parentTask.tableROB_PK_Odpis.KontoAmBilMa = this.EdittableROB_PK_Odpis_KontoAmBilMa.Text;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_PK_Odpis_KontoAmBilMa;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EdittableROB_PK_Odpis_KontoAmPodWn_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTables.cs_155_1408);
            }
        }

        private void EdittableROB_PK_Odpis_KontoAmPodWn_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableROB_PK_Odpis_KontoAmPodWn.Enabled && !(this.EdittableROB_PK_Odpis_KontoAmPodWn.ReadOnly) && this.EdittableROB_PK_Odpis_KontoAmPodWn.IsUserModified)
            {
                // Stored as typed into KontoAmPodWn, with no range lookup.
                this.parentTask.tableROB_PK_Odpis.KontoAmPodWn = this.EdittableROB_PK_Odpis_KontoAmPodWn.Text;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_PK_Odpis_KontoAmPodWn;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EdittableROB_PK_Odpis_KontoAmNKUPWn_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(P_Bravedor_ksg_odpis_amortBELNOREX.BrowseTables.cs_155_1501);
            }
        }

        private void EdittableROB_PK_Odpis_KontoAmNKUPWn_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableROB_PK_Odpis_KontoAmNKUPWn.Enabled && !(this.EdittableROB_PK_Odpis_KontoAmNKUPWn.ReadOnly) && this.EdittableROB_PK_Odpis_KontoAmNKUPWn.IsUserModified)
            {
                // Last editor in tab order (TabIndex 13). After it validates, ExecuteFlow receives
                // whatever the row's ActiveControl now is.
                this.parentTask.tableROB_PK_Odpis.KontoAmNKUPWn = this.EdittableROB_PK_Odpis_KontoAmNKUPWn.Text;
            }
            this.parentTask.executionControl.PreviousControl = this.EdittableROB_PK_Odpis_KontoAmNKUPWn;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Creates every editor with ReadOnly set, at y=3, with x positions and TabIndex rising
        /// together, and attaches its Enter and Validated handlers. The border labels start in
        /// Fixed3D and are added to Controls before the editors. The row is sized 2342 by 20 and
        /// its own Enter handler is attached last. Layout is suspended for the whole build and
        /// resumed at the end, so the row is laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittableROB_PK_Odpis_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_PK_Odpis_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_PK_Odpis_Przedmiot = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_PK_Odpis_DodKlucz = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_PK_Odpis_KontoAmBilMa = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_PK_Odpis_KontoAmPodWn = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn = new KMPRuntime.UI.TextEditor();
            this.SuspendLayout();
            this.EdittableROB_PK_Odpis_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_PK_Odpis_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_PK_Odpis_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableROB_PK_Odpis_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_PK_Odpis_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableROB_PK_Odpis_Rok_Rok.Maximum = new decimal(new int[] {
                    9999,
                    0,
                    0,
                    0});
            this.EdittableROB_PK_Odpis_Rok_Rok.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableROB_PK_Odpis_Rok_Rok.Name = "EdittableROB_PK_Odpis_Rok_Rok";
            this.EdittableROB_PK_Odpis_Rok_Rok.ReadOnly = true;
            this.EdittableROB_PK_Odpis_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableROB_PK_Odpis_Rok_Rok.TabIndex = 1;
            this.EdittableROB_PK_Odpis_Rok_Rok.TabStop = true;
            this.EdittableROB_PK_Odpis_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_PK_Odpis_Rok_Rok.Enter += new System.EventHandler(this.EdittableROB_PK_Odpis_Rok_Rok_Enter);
            this.EdittableROB_PK_Odpis_Rok_Rok.Validated += new System.EventHandler(this.EdittableROB_PK_Odpis_Rok_Rok_Validated);
            this.EdittableROB_PK_Odpis_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_PK_Odpis_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_PK_Odpis_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableROB_PK_Odpis_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_PK_Odpis_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
            this.EdittableROB_PK_Odpis_Mies_Miesiac.Maximum = new decimal(new int[] {
                    99,
                    0,
                    0,
                    0});
            this.EdittableROB_PK_Odpis_Mies_Miesiac.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableROB_PK_Odpis_Mies_Miesiac.Name = "EdittableROB_PK_Odpis_Mies_Miesiac";
            this.EdittableROB_PK_Odpis_Mies_Miesiac.ReadOnly = true;
            this.EdittableROB_PK_Odpis_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
            this.EdittableROB_PK_Odpis_Mies_Miesiac.TabIndex = 2;
            this.EdittableROB_PK_Odpis_Mies_Miesiac.TabStop = true;
            this.EdittableROB_PK_Odpis_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_PK_Odpis_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableROB_PK_Odpis_Mies_Miesiac_Enter);
            this.EdittableROB_PK_Odpis_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableROB_PK_Odpis_Mies_Miesiac_Validated);
            this.EdittableROB_PK_Odpis_Przedmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_PK_Odpis_Przedmiot.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_PK_Odpis_Przedmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableROB_PK_Odpis_Przedmiot.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_PK_Odpis_Przedmiot.Location = new System.Drawing.Point(85, 3);
            this.EdittableROB_PK_Odpis_Przedmiot.Mask = "U";
            this.EdittableROB_PK_Odpis_Przedmiot.Name = "EdittableROB_PK_Odpis_Przedmiot";
            this.EdittableROB_PK_Odpis_Przedmiot.ReadOnly = true;
            this.EdittableROB_PK_Odpis_Przedmiot.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_PK_Odpis_Przedmiot.TabIndex = 3;
            this.EdittableROB_PK_Odpis_Przedmiot.TabStop = true;
            this.EdittableROB_PK_Odpis_Przedmiot.Enter += new System.EventHandler(this.EdittableROB_PK_Odpis_Przedmiot_Enter);
            this.EdittableROB_PK_Odpis_Przedmiot.Validated += new System.EventHandler(this.EdittableROB_PK_Odpis_Przedmiot_Validated);
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.AutoSkip = true;
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.Location = new System.Drawing.Point(146, 3);
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.Mask = "UA";
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.Name = "EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa";
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.ReadOnly = true;
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.TabIndex = 4;
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.TabStop = true;
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.Enter += new System.EventHandler(this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa_Enter);
            this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa.Validated += new System.EventHandler(this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa_Validated);
            this.EdittableROB_PK_Odpis_DodKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_PK_Odpis_DodKlucz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_PK_Odpis_DodKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableROB_PK_Odpis_DodKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_PK_Odpis_DodKlucz.Location = new System.Drawing.Point(202, 3);
            this.EdittableROB_PK_Odpis_DodKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableROB_PK_Odpis_DodKlucz.Name = "EdittableROB_PK_Odpis_DodKlucz";
            this.EdittableROB_PK_Odpis_DodKlucz.ReadOnly = true;
            this.EdittableROB_PK_Odpis_DodKlucz.Size = new System.Drawing.Size(565, 13);
            this.EdittableROB_PK_Odpis_DodKlucz.TabIndex = 5;
            this.EdittableROB_PK_Odpis_DodKlucz.TabStop = true;
            this.EdittableROB_PK_Odpis_DodKlucz.Enter += new System.EventHandler(this.EdittableROB_PK_Odpis_DodKlucz_Enter);
            this.EdittableROB_PK_Odpis_DodKlucz.Validated += new System.EventHandler(this.EdittableROB_PK_Odpis_DodKlucz_Validated);
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.HasPadding = true;
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(778, 3);
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
                    999,
                    0,
                    0,
                    0});
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.Name = "EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z";
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.ReadOnly = true;
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.TabIndex = 6;
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.TabStop = true;
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z_Enter);
            this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z_Validated);
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks.Location = new System.Drawing.Point(824, 3);
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks.Name = "EdittableROB_PK_Odpis_NrInw_S_Indeks";
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks.ReadOnly = true;
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks.TabIndex = 7;
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks.TabStop = true;
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_PK_Odpis_NrInw_S_Indeks_Enter);
            this.EdittableROB_PK_Odpis_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_PK_Odpis_NrInw_S_Indeks_Validated);
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.Location = new System.Drawing.Point(919, 3);
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.Name = "EdittableROB_PK_Odpis_AmBil_S_Kwota";
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.ReadOnly = true;
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.TabIndex = 8;
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.TabStop = true;
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_PK_Odpis_AmBil_S_Kwota_Enter);
            this.EdittableROB_PK_Odpis_AmBil_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_PK_Odpis_AmBil_S_Kwota_Validated);
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.Location = new System.Drawing.Point(1022, 3);
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.Name = "EdittableROB_PK_Odpis_AmPod_S_Kwota";
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.ReadOnly = true;
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.TabIndex = 9;
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.TabStop = true;
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_PK_Odpis_AmPod_S_Kwota_Enter);
            this.EdittableROB_PK_Odpis_AmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_PK_Odpis_AmPod_S_Kwota_Validated);
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.Location = new System.Drawing.Point(1126, 3);
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.Name = "EdittableROB_PK_Odpis_AmNKUP_S_Kwota";
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.ReadOnly = true;
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.TabIndex = 10;
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.TabStop = true;
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota_Enter);
            this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota_Validated);
            this.EdittableROB_PK_Odpis_KontoAmBilMa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_PK_Odpis_KontoAmBilMa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_PK_Odpis_KontoAmBilMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableROB_PK_Odpis_KontoAmBilMa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_PK_Odpis_KontoAmBilMa.Location = new System.Drawing.Point(1230, 3);
            this.EdittableROB_PK_Odpis_KontoAmBilMa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableROB_PK_Odpis_KontoAmBilMa.Name = "EdittableROB_PK_Odpis_KontoAmBilMa";
            this.EdittableROB_PK_Odpis_KontoAmBilMa.ReadOnly = true;
            this.EdittableROB_PK_Odpis_KontoAmBilMa.Size = new System.Drawing.Size(355, 13);
            this.EdittableROB_PK_Odpis_KontoAmBilMa.TabIndex = 11;
            this.EdittableROB_PK_Odpis_KontoAmBilMa.TabStop = true;
            this.EdittableROB_PK_Odpis_KontoAmBilMa.Enter += new System.EventHandler(this.EdittableROB_PK_Odpis_KontoAmBilMa_Enter);
            this.EdittableROB_PK_Odpis_KontoAmBilMa.Validated += new System.EventHandler(this.EdittableROB_PK_Odpis_KontoAmBilMa_Validated);
            this.EdittableROB_PK_Odpis_KontoAmPodWn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_PK_Odpis_KontoAmPodWn.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_PK_Odpis_KontoAmPodWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableROB_PK_Odpis_KontoAmPodWn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_PK_Odpis_KontoAmPodWn.Location = new System.Drawing.Point(1595, 3);
            this.EdittableROB_PK_Odpis_KontoAmPodWn.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableROB_PK_Odpis_KontoAmPodWn.Name = "EdittableROB_PK_Odpis_KontoAmPodWn";
            this.EdittableROB_PK_Odpis_KontoAmPodWn.ReadOnly = true;
            this.EdittableROB_PK_Odpis_KontoAmPodWn.Size = new System.Drawing.Size(355, 13);
            this.EdittableROB_PK_Odpis_KontoAmPodWn.TabIndex = 12;
            this.EdittableROB_PK_Odpis_KontoAmPodWn.TabStop = true;
            this.EdittableROB_PK_Odpis_KontoAmPodWn.Enter += new System.EventHandler(this.EdittableROB_PK_Odpis_KontoAmPodWn_Enter);
            this.EdittableROB_PK_Odpis_KontoAmPodWn.Validated += new System.EventHandler(this.EdittableROB_PK_Odpis_KontoAmPodWn_Validated);
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn.Location = new System.Drawing.Point(1960, 3);
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn.Name = "EdittableROB_PK_Odpis_KontoAmNKUPWn";
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn.ReadOnly = true;
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn.Size = new System.Drawing.Size(355, 13);
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn.TabIndex = 13;
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn.TabStop = true;
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn.Enter += new System.EventHandler(this.EdittableROB_PK_Odpis_KontoAmNKUPWn_Enter);
            this.EdittableROB_PK_Odpis_KontoAmNKUPWn.Validated += new System.EventHandler(this.EdittableROB_PK_Odpis_KontoAmNKUPWn_Validated);
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(2342, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(2342, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            this.borderLabel27 = new System.Windows.Forms.Label();
            this.borderLabel27.Name = "borderLabel27";
            this.borderLabel27.AutoSize = false;
            this.borderLabel27.Text = "";
            this.borderLabel27.Location = new System.Drawing.Point(0, 0);
            this.borderLabel27.Size = new System.Drawing.Size(2, 20);
            this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel27);
            this.borderLabel28 = new System.Windows.Forms.Label();
            this.borderLabel28.Name = "borderLabel28";
            this.borderLabel28.AutoSize = false;
            this.borderLabel28.Text = "";
            this.borderLabel28.Location = new System.Drawing.Point(42, 0);
            this.borderLabel28.Size = new System.Drawing.Size(2, 20);
            this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel28);
            this.borderLabel29 = new System.Windows.Forms.Label();
            this.borderLabel29.Name = "borderLabel29";
            this.borderLabel29.AutoSize = false;
            this.borderLabel29.Text = "";
            this.borderLabel29.Location = new System.Drawing.Point(80, 0);
            this.borderLabel29.Size = new System.Drawing.Size(2, 20);
            this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel29);
            this.borderLabel30 = new System.Windows.Forms.Label();
            this.borderLabel30.Name = "borderLabel30";
            this.borderLabel30.AutoSize = false;
            this.borderLabel30.Text = "";
            this.borderLabel30.Location = new System.Drawing.Point(141, 0);
            this.borderLabel30.Size = new System.Drawing.Size(2, 20);
            this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel30);
            this.borderLabel31 = new System.Windows.Forms.Label();
            this.borderLabel31.Name = "borderLabel31";
            this.borderLabel31.AutoSize = false;
            this.borderLabel31.Text = "";
            this.borderLabel31.Location = new System.Drawing.Point(198, 0);
            this.borderLabel31.Size = new System.Drawing.Size(2, 20);
            this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel31);
            this.borderLabel32 = new System.Windows.Forms.Label();
            this.borderLabel32.Name = "borderLabel32";
            this.borderLabel32.AutoSize = false;
            this.borderLabel32.Text = "";
            this.borderLabel32.Location = new System.Drawing.Point(772, 0);
            this.borderLabel32.Size = new System.Drawing.Size(2, 20);
            this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel32);
            this.borderLabel33 = new System.Windows.Forms.Label();
            this.borderLabel33.Name = "borderLabel33";
            this.borderLabel33.AutoSize = false;
            this.borderLabel33.Text = "";
            this.borderLabel33.Location = new System.Drawing.Point(819, 0);
            this.borderLabel33.Size = new System.Drawing.Size(2, 20);
            this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel33);
            this.borderLabel34 = new System.Windows.Forms.Label();
            this.borderLabel34.Name = "borderLabel34";
            this.borderLabel34.AutoSize = false;
            this.borderLabel34.Text = "";
            this.borderLabel34.Location = new System.Drawing.Point(914, 0);
            this.borderLabel34.Size = new System.Drawing.Size(2, 20);
            this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel34);
            this.borderLabel35 = new System.Windows.Forms.Label();
            this.borderLabel35.Name = "borderLabel35";
            this.borderLabel35.AutoSize = false;
            this.borderLabel35.Text = "";
            this.borderLabel35.Location = new System.Drawing.Point(1018, 0);
            this.borderLabel35.Size = new System.Drawing.Size(2, 20);
            this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel35);
            this.borderLabel36 = new System.Windows.Forms.Label();
            this.borderLabel36.Name = "borderLabel36";
            this.borderLabel36.AutoSize = false;
            this.borderLabel36.Text = "";
            this.borderLabel36.Location = new System.Drawing.Point(1121, 0);
            this.borderLabel36.Size = new System.Drawing.Size(2, 20);
            this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel36);
            this.borderLabel37 = new System.Windows.Forms.Label();
            this.borderLabel37.Name = "borderLabel37";
            this.borderLabel37.AutoSize = false;
            this.borderLabel37.Text = "";
            this.borderLabel37.Location = new System.Drawing.Point(1225, 0);
            this.borderLabel37.Size = new System.Drawing.Size(2, 20);
            this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel37);
            this.borderLabel38 = new System.Windows.Forms.Label();
            this.borderLabel38.Name = "borderLabel38";
            this.borderLabel38.AutoSize = false;
            this.borderLabel38.Text = "";
            this.borderLabel38.Location = new System.Drawing.Point(1590, 0);
            this.borderLabel38.Size = new System.Drawing.Size(2, 20);
            this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel38);
            this.borderLabel39 = new System.Windows.Forms.Label();
            this.borderLabel39.Name = "borderLabel39";
            this.borderLabel39.AutoSize = false;
            this.borderLabel39.Text = "";
            this.borderLabel39.Location = new System.Drawing.Point(1955, 0);
            this.borderLabel39.Size = new System.Drawing.Size(2, 20);
            this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel39);
            this.Controls.Add(this.EdittableROB_PK_Odpis_Rok_Rok);
            this.Controls.Add(this.EdittableROB_PK_Odpis_Mies_Miesiac);
            this.Controls.Add(this.EdittableROB_PK_Odpis_Przedmiot);
            this.Controls.Add(this.EdittableROB_PK_Odpis_StrKonta_Strona_Ksiegowa);
            this.Controls.Add(this.EdittableROB_PK_Odpis_DodKlucz);
            this.Controls.Add(this.EdittableROB_PK_Odpis_SyZak_SY_zakladu_Z);
            this.Controls.Add(this.EdittableROB_PK_Odpis_NrInw_S_Indeks);
            this.Controls.Add(this.EdittableROB_PK_Odpis_AmBil_S_Kwota);
            this.Controls.Add(this.EdittableROB_PK_Odpis_AmPod_S_Kwota);
            this.Controls.Add(this.EdittableROB_PK_Odpis_AmNKUP_S_Kwota);
            this.Controls.Add(this.EdittableROB_PK_Odpis_KontoAmBilMa);
            this.Controls.Add(this.EdittableROB_PK_Odpis_KontoAmPodWn);
            this.Controls.Add(this.EdittableROB_PK_Odpis_KontoAmNKUPWn);
            this.Size = new System.Drawing.Size(2342, 20);
            this.Enter += new System.EventHandler(this.BrowseTable_9Row_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
