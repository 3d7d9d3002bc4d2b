/*
 * A single row of a browse table, shown as a user control with nine editors and a set of thin
 * border labels. InitializeData asks the owning table to load the record for a row number. It then
 * copies that record's fields from Table.tableAMNKaSTra into the editors, or hides the row if
 * there is no record. Each editor's Enter handler records it as the current control on the task's
 * executionControl. Each Validated handler writes a user edit back into parentTask.tableAMNKaSTra
 * and then runs ExecuteFlow. Table must be assigned before any handler or InitializeData runs,
 * because parentTask is reached through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.UI;
using System.Drawing;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using model = RalsaDex;

namespace ZenteNor.P_KaOpis_PRZEG
{

    /// <summary>
    /// The row is fixed at 1008 by 24 pixels, with columns laid out left to right by absolute x
    /// positions set in InitializeComponent.
    /// </summary>
    public class BrowseTableRow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Index passed to Table.TaskRecordInitialize when focus enters the row; InitializeData's
        /// parameter of the same name shadows this field and does not assign it.
        /// </summary>
        public int RowNumber;
        /// <summary>
        /// Backing field for Table; null after construction until a caller assigns it.
        /// </summary>
        private BrowseTable parentTable;
        /// <summary>
        /// Editors are public, so code outside the row can reach them; each one maps to one field
        /// of the tableAMNKaSTra record.
        /// </summary>
        public NumberEditor EdittableAMNKaSTra_KRST;
        public TextEditor EdittableAMNKaSTra_NrInw;
        public TextEditor EdittableAMNKaSTra_Nazwa;
        public NumberEditor EdittableAMNKaSTra_Miesiac;
        public NumberEditor EdittableAMNKaSTra_Rok;
        public NumberEditor EdittableAMNKaSTra_SyZak;
        public NumberEditor EdittableAMNKaSTra_SyStan;
        public NumberEditor EdittableAMNKaSTra_WPBrutto;
        public NumberEditor EdittableAMNKaSTra_UmNarast;
        /// <summary>
        /// Top and bottom horizontal rules, 1008 by 2 pixels, at y -1 and y 23; SelectRow switches
        /// their style.
        /// </summary>
        private Label borderLabelTop;
        private Label borderLabelBottom;
        /// <summary>
        /// Vertical separators, each 2 by 24, at x 0, 41, 138, 556, 590, 635, 674, 745 and 868,
        /// sitting just left of each editor column.
        /// </summary>
        private Label borderLabel28;
        private Label borderLabel29;
        private Label borderLabel30;
        private Label borderLabel31;
        private Label borderLabel32;
        private Label borderLabel33;
        private Label borderLabel34;
        private Label borderLabel35;
        private Label borderLabel36;
    


        /// <summary>
        /// Only builds the child controls; the row cannot load data or handle focus until Table is
        /// set.
        /// </summary>
        public BrowseTableRow()
        {

            InitializeComponent();
        }

        public virtual BrowseTable Table
        {
            get
            {
                return parentTable;
            }
            set
            {


                parentTable = value;
            }
        }
        /// <summary>
        /// Resolved through Table on every access, so it throws NullReferenceException while Table
        /// is null.
        /// </summary>
        private Browse parentTask
        {
            get
            {
                return Table.parentTask;
            }
        }

        /// <summary>
        /// Runs when focus enters the row or any child. The record for RowNumber is initialized
        /// only while the table's dbInit is false and the task form holds focus.
        /// </summary>
        private void BrowseTableRow_Enter(object sender, EventArgs e)
        {
            if (Table.dbInit == false && parentTask.ContainsFocus)
                Table.TaskRecordInitialize(RowNumber);
        }
        /// <summary>
        /// Moves focus onto the row control itself through the runtime's Focus helper.
        /// </summary>
        private void borderLabel_Click(object sender, EventArgs e)
        {
            KMPRuntime.Lang.Runtime.Focus(this);
        }

        /// <summary>
        /// DataInitialize decides whether the row has a record. On true, each editor first gets
        /// ReadOnly from IsSelectMode, then its value. In select mode every editor is read-only, so
        /// the Validated handlers skip their write-back.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            if (Table.DataInitialize(RowNumber) == true)
            {
                // Integer-typed record fields are cast to decimal for the NumberEditor; for
                // example, a KRST of 5 becomes 5m and is passed to SetValueIfDifferent.
                EdittableAMNKaSTra_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal _EdittableAMNKaSTra_KRST = (decimal)Table.tableAMNKaSTra.KRST;
                EdittableAMNKaSTra_KRST.SetValueIfDifferent(_EdittableAMNKaSTra_KRST);
                EdittableAMNKaSTra_NrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
                string _EdittableAMNKaSTra_NrInw = Table.tableAMNKaSTra.NrInw;
                EdittableAMNKaSTra_NrInw.SetTextIfDifferent(_EdittableAMNKaSTra_NrInw);
                EdittableAMNKaSTra_Nazwa.ReadOnly = parentTask.executionControl.IsSelectMode;
                string _EdittableAMNKaSTra_Nazwa = Table.tableAMNKaSTra.Nazwa;
                EdittableAMNKaSTra_Nazwa.SetTextIfDifferent(_EdittableAMNKaSTra_Nazwa);
                EdittableAMNKaSTra_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal _EdittableAMNKaSTra_Miesiac = (decimal)Table.tableAMNKaSTra.Miesiac;
                EdittableAMNKaSTra_Miesiac.SetValueIfDifferent(_EdittableAMNKaSTra_Miesiac);
                EdittableAMNKaSTra_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal _EdittableAMNKaSTra_Rok = (decimal)Table.tableAMNKaSTra.Rok;
                EdittableAMNKaSTra_Rok.SetValueIfDifferent(_EdittableAMNKaSTra_Rok);
                EdittableAMNKaSTra_SyZak.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal _EdittableAMNKaSTra_SyZak = (decimal)Table.tableAMNKaSTra.SyZak;
                EdittableAMNKaSTra_SyZak.SetValueIfDifferent(_EdittableAMNKaSTra_SyZak);
                EdittableAMNKaSTra_SyStan.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal _EdittableAMNKaSTra_SyStan = (decimal)Table.tableAMNKaSTra.SyStan;
                EdittableAMNKaSTra_SyStan.SetValueIfDifferent(_EdittableAMNKaSTra_SyStan);
                EdittableAMNKaSTra_WPBrutto.ReadOnly = parentTask.executionControl.IsSelectMode;
                // WPBrutto and UmNarast are read without a cast, so they are already decimal and
                // keep their fractional part for the two-decimal display.
                decimal _EdittableAMNKaSTra_WPBrutto = Table.tableAMNKaSTra.WPBrutto;
                EdittableAMNKaSTra_WPBrutto.SetValueIfDifferent(_EdittableAMNKaSTra_WPBrutto);
                EdittableAMNKaSTra_UmNarast.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal _EdittableAMNKaSTra_UmNarast = Table.tableAMNKaSTra.UmNarast;
                EdittableAMNKaSTra_UmNarast.SetValueIfDifferent(_EdittableAMNKaSTra_UmNarast);
                // Visibility is restored only after every editor is filled, so a row becomes
                // visible with current data.
                Visible = true;
            }
            else
            {
                // The editors keep whatever values they held before; the row is only hidden.
                Visible = false;
            }
        }

        /// <summary>
        /// On selection, the row is made visible and focused only if the task form already contains
        /// focus; the border style changes either way. Deselecting restores the Fixed3D style set
        /// at creation and leaves focus and visibility alone.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                if (parentTask.ContainsFocus)
                {
                    Visible = true;
                    Runtime.Focus(this);
                }
                // FixedSingle on all eleven border labels draws a flat frame that marks the
                // selected row.
                borderLabelTop.BorderStyle = BorderStyle.FixedSingle;

                borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;

                borderLabel28.BorderStyle = BorderStyle.FixedSingle;

                borderLabel29.BorderStyle = BorderStyle.FixedSingle;

                borderLabel30.BorderStyle = BorderStyle.FixedSingle;

                borderLabel31.BorderStyle = BorderStyle.FixedSingle;

                borderLabel32.BorderStyle = BorderStyle.FixedSingle;

                borderLabel33.BorderStyle = BorderStyle.FixedSingle;

                borderLabel34.BorderStyle = BorderStyle.FixedSingle;

                borderLabel35.BorderStyle = BorderStyle.FixedSingle;

                borderLabel36.BorderStyle = BorderStyle.FixedSingle;

            }
            else
            {
                borderLabelTop.BorderStyle = BorderStyle.Fixed3D;

                borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;

                borderLabel28.BorderStyle = BorderStyle.Fixed3D;

                borderLabel29.BorderStyle = BorderStyle.Fixed3D;

                borderLabel30.BorderStyle = BorderStyle.Fixed3D;

                borderLabel31.BorderStyle = BorderStyle.Fixed3D;

                borderLabel32.BorderStyle = BorderStyle.Fixed3D;

                borderLabel33.BorderStyle = BorderStyle.Fixed3D;

                borderLabel34.BorderStyle = BorderStyle.Fixed3D;

                borderLabel35.BorderStyle = BorderStyle.Fixed3D;

                borderLabel36.BorderStyle = BorderStyle.Fixed3D;

            }


        }
        /// <summary>
        /// Storing the sender as CurrentControl lets HasControlChanged compare it with the previous
        /// control. The status line is cleared only when focus has really moved to a different
        /// control.
        /// </summary>
        private void EdittableAMNKaSTra_KRST_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// The record is written only when BindControls is on, the editor is enabled, it is not
        /// read-only, and the user changed it. The control bookkeeping and ExecuteFlow run in every
        /// case. The record update comes before ExecuteFlow, so the flow sees the new value.
        /// </summary>
        private void EdittableAMNKaSTra_KRST_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled && !EdittableAMNKaSTra_KRST.ReadOnly && EdittableAMNKaSTra_KRST.IsUserModified)
            {
                // The explicit decimal-to-long cast truncates toward zero, so a Value of 12.7
                // would be stored as 12.
                parentTask.tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;

            }
            parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
            // ActiveControl is the child of this row that now has focus, which can be null when
            // focus has left the row.
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Same focus bookkeeping as the KRST editor, applied to the inventory-number text editor.
        /// </summary>
        private void EdittableAMNKaSTra_NrInw_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// NrInw is created with Enabled false, so its write-back runs only if something enables
        /// the editor later.
        /// </summary>
        private void EdittableAMNKaSTra_NrInw_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified)
            {
                parentTask.tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;

            }
            parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableAMNKaSTra_Nazwa_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Nazwa is a text field, so its Text is written to the record without conversion.
        /// </summary>
        private void EdittableAMNKaSTra_Nazwa_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_Nazwa.Enabled && !EdittableAMNKaSTra_Nazwa.ReadOnly && EdittableAMNKaSTra_Nazwa.IsUserModified)
            {
                parentTask.tableAMNKaSTra.Nazwa = EdittableAMNKaSTra_Nazwa.Text;

            }
            parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_Nazwa;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableAMNKaSTra_Miesiac_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Miesiac starts disabled, so this write needs the editor enabled first; its value is
        /// truncated to long like KRST.
        /// </summary>
        private void EdittableAMNKaSTra_Miesiac_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_Miesiac.Enabled && !EdittableAMNKaSTra_Miesiac.ReadOnly && EdittableAMNKaSTra_Miesiac.IsUserModified)
            {
                parentTask.tableAMNKaSTra.Miesiac = (long)EdittableAMNKaSTra_Miesiac.Value;

            }
            parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_Miesiac;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableAMNKaSTra_Rok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Rok also starts disabled, and its editor range at creation is 0 to 9999.
        /// </summary>
        private void EdittableAMNKaSTra_Rok_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_Rok.Enabled && !EdittableAMNKaSTra_Rok.ReadOnly && EdittableAMNKaSTra_Rok.IsUserModified)
            {
                parentTask.tableAMNKaSTra.Rok = (long)EdittableAMNKaSTra_Rok.Value;

            }
            parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_Rok;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableAMNKaSTra_SyZak_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyZak is written as a truncated long when the same four conditions that guard KRST hold.
        /// </summary>
        private void EdittableAMNKaSTra_SyZak_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_SyZak.Enabled && !EdittableAMNKaSTra_SyZak.ReadOnly && EdittableAMNKaSTra_SyZak.IsUserModified)
            {
                parentTask.tableAMNKaSTra.SyZak = (long)EdittableAMNKaSTra_SyZak.Value;

            }
            parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_SyZak;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableAMNKaSTra_SyStan_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// SyStan follows the same rule, with an editor range at creation of 0 to 9999999.
        /// </summary>
        private void EdittableAMNKaSTra_SyStan_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_SyStan.Enabled && !EdittableAMNKaSTra_SyStan.ReadOnly && EdittableAMNKaSTra_SyStan.IsUserModified)
            {
                parentTask.tableAMNKaSTra.SyStan = (long)EdittableAMNKaSTra_SyStan.Value;

            }
            parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_SyStan;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableAMNKaSTra_WPBrutto_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// WPBrutto assigns the editor's decimal directly, so both decimal places reach the record.
        /// </summary>
        private void EdittableAMNKaSTra_WPBrutto_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_WPBrutto.Enabled && !EdittableAMNKaSTra_WPBrutto.ReadOnly && EdittableAMNKaSTra_WPBrutto.IsUserModified)
            {
                parentTask.tableAMNKaSTra.WPBrutto = EdittableAMNKaSTra_WPBrutto.Value;

            }
            parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_WPBrutto;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
        }

        private void EdittableAMNKaSTra_UmNarast_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// UmNarast uses the same direct decimal write-back as WPBrutto.
        /// </summary>
        private void EdittableAMNKaSTra_UmNarast_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableAMNKaSTra_UmNarast.Enabled && !EdittableAMNKaSTra_UmNarast.ReadOnly && EdittableAMNKaSTra_UmNarast.IsUserModified)
            {
                parentTask.tableAMNKaSTra.UmNarast = EdittableAMNKaSTra_UmNarast.Value;

            }
            parentTask.executionControl.PreviousControl = EdittableAMNKaSTra_UmNarast;
            parentTask.executionControl.CurrentControl = ActiveControl;
            parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, ActiveControl);
        }



        /// <summary>
        /// Creates and configures the nine editors, each with its position, font, numeric range or
        /// mask, tab settings and Enter and Validated handlers. Every editor starts read-only until
        /// InitializeData runs. NrInw, Miesiac and Rok also start disabled and out of the tab
        /// order. The NrInw and Nazwa masks are ten and forty characters long. Border labels are
        /// added to Controls before the editors. The row's own Enter handler is attached last,
        /// followed by the row's final size.
        /// </summary>
        private void InitializeComponent()
        {
            EdittableAMNKaSTra_KRST = new NumberEditor();
            EdittableAMNKaSTra_NrInw = new TextEditor();
            EdittableAMNKaSTra_Nazwa = new TextEditor();
            EdittableAMNKaSTra_Miesiac = new NumberEditor();
            EdittableAMNKaSTra_Rok = new NumberEditor();
            EdittableAMNKaSTra_SyZak = new NumberEditor();
            EdittableAMNKaSTra_SyStan = new NumberEditor();
            EdittableAMNKaSTra_WPBrutto = new NumberEditor();
            EdittableAMNKaSTra_UmNarast = new NumberEditor();
            SuspendLayout();
            // 
            // EdittableAMNKaSTra_KRST
            // 
            EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(4, 3);
            EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
            EdittableAMNKaSTra_KRST.ReadOnly = true;
            EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(31, 16);
            EdittableAMNKaSTra_KRST.TabIndex = 23;
            EdittableAMNKaSTra_KRST.TabStop = true;
            EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(EdittableAMNKaSTra_KRST_Enter);
            EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(EdittableAMNKaSTra_KRST_Validated);
            // 
            // EdittableAMNKaSTra_NrInw
            // 
            EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMNKaSTra_NrInw.Enabled = false;
            EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(45, 3);
            EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUU";
            EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
            EdittableAMNKaSTra_NrInw.ReadOnly = true;
            EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(88, 16);
            EdittableAMNKaSTra_NrInw.TabIndex = 24;
            EdittableAMNKaSTra_NrInw.TabStop = false;
            EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(EdittableAMNKaSTra_NrInw_Enter);
            EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(EdittableAMNKaSTra_NrInw_Validated);
            // 
            // EdittableAMNKaSTra_Nazwa
            // 
            EdittableAMNKaSTra_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMNKaSTra_Nazwa.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            EdittableAMNKaSTra_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_Nazwa.Location = new System.Drawing.Point(141, 3);
            EdittableAMNKaSTra_Nazwa.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            EdittableAMNKaSTra_Nazwa.Name = "EdittableAMNKaSTra_Nazwa";
            EdittableAMNKaSTra_Nazwa.ReadOnly = true;
            EdittableAMNKaSTra_Nazwa.Size = new System.Drawing.Size(410, 18);
            EdittableAMNKaSTra_Nazwa.TabIndex = 27;
            EdittableAMNKaSTra_Nazwa.TabStop = true;
            EdittableAMNKaSTra_Nazwa.Enter += new System.EventHandler(EdittableAMNKaSTra_Nazwa_Enter);
            EdittableAMNKaSTra_Nazwa.Validated += new System.EventHandler(EdittableAMNKaSTra_Nazwa_Validated);
            // 
            // EdittableAMNKaSTra_Miesiac
            // 
            EdittableAMNKaSTra_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMNKaSTra_Miesiac.Enabled = false;
            EdittableAMNKaSTra_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            EdittableAMNKaSTra_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_Miesiac.Location = new System.Drawing.Point(560, 3);
            EdittableAMNKaSTra_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            EdittableAMNKaSTra_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMNKaSTra_Miesiac.Name = "EdittableAMNKaSTra_Miesiac";
            EdittableAMNKaSTra_Miesiac.ReadOnly = true;
            EdittableAMNKaSTra_Miesiac.Size = new System.Drawing.Size(21, 15);
            EdittableAMNKaSTra_Miesiac.TabIndex = 29;
            EdittableAMNKaSTra_Miesiac.TabStop = false;
            EdittableAMNKaSTra_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_Miesiac.Enter += new System.EventHandler(EdittableAMNKaSTra_Miesiac_Enter);
            EdittableAMNKaSTra_Miesiac.Validated += new System.EventHandler(EdittableAMNKaSTra_Miesiac_Validated);
            // 
            // EdittableAMNKaSTra_Rok
            // 
            EdittableAMNKaSTra_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMNKaSTra_Rok.Enabled = false;
            EdittableAMNKaSTra_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            EdittableAMNKaSTra_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_Rok.Location = new System.Drawing.Point(594, 3);
            EdittableAMNKaSTra_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            EdittableAMNKaSTra_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMNKaSTra_Rok.Name = "EdittableAMNKaSTra_Rok";
            EdittableAMNKaSTra_Rok.ReadOnly = true;
            EdittableAMNKaSTra_Rok.Size = new System.Drawing.Size(38, 16);
            EdittableAMNKaSTra_Rok.TabIndex = 28;
            EdittableAMNKaSTra_Rok.TabStop = false;
            EdittableAMNKaSTra_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_Rok.Enter += new System.EventHandler(EdittableAMNKaSTra_Rok_Enter);
            EdittableAMNKaSTra_Rok.Validated += new System.EventHandler(EdittableAMNKaSTra_Rok_Validated);
            // 
            // EdittableAMNKaSTra_SyZak
            // 
            EdittableAMNKaSTra_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMNKaSTra_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            EdittableAMNKaSTra_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_SyZak.HasPadding = true;
            EdittableAMNKaSTra_SyZak.Location = new System.Drawing.Point(636, 3);
            EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
            EdittableAMNKaSTra_SyZak.ReadOnly = true;
            EdittableAMNKaSTra_SyZak.Size = new System.Drawing.Size(31, 16);
            EdittableAMNKaSTra_SyZak.TabIndex = 32;
            EdittableAMNKaSTra_SyZak.TabStop = true;
            EdittableAMNKaSTra_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_SyZak.Enter += new System.EventHandler(EdittableAMNKaSTra_SyZak_Enter);
            EdittableAMNKaSTra_SyZak.Validated += new System.EventHandler(EdittableAMNKaSTra_SyZak_Validated);
            // 
            // EdittableAMNKaSTra_SyStan
            // 
            EdittableAMNKaSTra_SyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_SyStan.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMNKaSTra_SyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            EdittableAMNKaSTra_SyStan.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_SyStan.HasPadding = true;
            EdittableAMNKaSTra_SyStan.Location = new System.Drawing.Point(680, 3);
            EdittableAMNKaSTra_SyStan.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            EdittableAMNKaSTra_SyStan.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
            EdittableAMNKaSTra_SyStan.ReadOnly = true;
            EdittableAMNKaSTra_SyStan.Size = new System.Drawing.Size(62, 16);
            EdittableAMNKaSTra_SyStan.TabIndex = 33;
            EdittableAMNKaSTra_SyStan.TabStop = true;
            EdittableAMNKaSTra_SyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_SyStan.Enter += new System.EventHandler(EdittableAMNKaSTra_SyStan_Enter);
            EdittableAMNKaSTra_SyStan.Validated += new System.EventHandler(EdittableAMNKaSTra_SyStan_Validated);
            // 
            // EdittableAMNKaSTra_WPBrutto
            // 
            EdittableAMNKaSTra_WPBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_WPBrutto.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMNKaSTra_WPBrutto.DecimalPlaces = 2;
            EdittableAMNKaSTra_WPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            EdittableAMNKaSTra_WPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_WPBrutto.Location = new System.Drawing.Point(751, 3);
            EdittableAMNKaSTra_WPBrutto.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            EdittableAMNKaSTra_WPBrutto.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            EdittableAMNKaSTra_WPBrutto.Name = "EdittableAMNKaSTra_WPBrutto";
            EdittableAMNKaSTra_WPBrutto.ReadOnly = true;
            EdittableAMNKaSTra_WPBrutto.Size = new System.Drawing.Size(114, 16);
            EdittableAMNKaSTra_WPBrutto.TabIndex = 35;
            EdittableAMNKaSTra_WPBrutto.TabStop = true;
            EdittableAMNKaSTra_WPBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_WPBrutto.ThousandsSeparator = true;
            EdittableAMNKaSTra_WPBrutto.Enter += new System.EventHandler(EdittableAMNKaSTra_WPBrutto_Enter);
            EdittableAMNKaSTra_WPBrutto.Validated += new System.EventHandler(EdittableAMNKaSTra_WPBrutto_Validated);
            // 
            // EdittableAMNKaSTra_UmNarast
            // 
            EdittableAMNKaSTra_UmNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_UmNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableAMNKaSTra_UmNarast.DecimalPlaces = 2;
            EdittableAMNKaSTra_UmNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            EdittableAMNKaSTra_UmNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_UmNarast.Location = new System.Drawing.Point(871, 3);
            EdittableAMNKaSTra_UmNarast.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            EdittableAMNKaSTra_UmNarast.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            EdittableAMNKaSTra_UmNarast.Name = "EdittableAMNKaSTra_UmNarast";
            EdittableAMNKaSTra_UmNarast.ReadOnly = true;
            EdittableAMNKaSTra_UmNarast.Size = new System.Drawing.Size(114, 16);
            EdittableAMNKaSTra_UmNarast.TabIndex = 38;
            EdittableAMNKaSTra_UmNarast.TabStop = true;
            EdittableAMNKaSTra_UmNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_UmNarast.ThousandsSeparator = true;
            EdittableAMNKaSTra_UmNarast.Enter += new System.EventHandler(EdittableAMNKaSTra_UmNarast_Enter);
            EdittableAMNKaSTra_UmNarast.Validated += new System.EventHandler(EdittableAMNKaSTra_UmNarast_Validated);
            // 
            // borderLabelTop
            // 
            borderLabelTop = new Label();
            borderLabelTop.Name = "borderLabelTop";
            borderLabelTop.Text = "";

            borderLabelTop.Location = new System.Drawing.Point(0, -1);
            borderLabelTop.Size = new System.Drawing.Size(1008, 2);
            borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabelTop);

            // 
            // borderLabelBottom
            // 
            borderLabelBottom = new Label();
            borderLabelBottom.Name = "borderLabelBottom";
            borderLabelBottom.Text = "";

            borderLabelBottom.Location = new System.Drawing.Point(0, 23);
            borderLabelBottom.Size = new System.Drawing.Size(1008, 2);
            borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabelBottom);

            // 
            // borderLabel28
            // 
            borderLabel28 = new Label();
            borderLabel28.Name = "borderLabel28";
            borderLabel28.AutoSize = false;
            borderLabel28.Text = "";

            borderLabel28.Location = new System.Drawing.Point(0, 0);
            borderLabel28.Size = new System.Drawing.Size(2, 24);
            borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel28);

            // 
            // borderLabel29
            // 
            borderLabel29 = new Label();
            borderLabel29.Name = "borderLabel29";
            borderLabel29.AutoSize = false;
            borderLabel29.Text = "";

            borderLabel29.Location = new System.Drawing.Point(41, 0);
            borderLabel29.Size = new System.Drawing.Size(2, 24);
            borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel29);

            // 
            // borderLabel30
            // 
            borderLabel30 = new Label();
            borderLabel30.Name = "borderLabel30";
            borderLabel30.AutoSize = false;
            borderLabel30.Text = "";

            borderLabel30.Location = new System.Drawing.Point(138, 0);
            borderLabel30.Size = new System.Drawing.Size(2, 24);
            borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel30);

            // 
            // borderLabel31
            // 
            borderLabel31 = new Label();
            borderLabel31.Name = "borderLabel31";
            borderLabel31.AutoSize = false;
            borderLabel31.Text = "";

            borderLabel31.Location = new System.Drawing.Point(556, 0);
            borderLabel31.Size = new System.Drawing.Size(2, 24);
            borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel31);

            // 
            // borderLabel32
            // 
            borderLabel32 = new Label();
            borderLabel32.Name = "borderLabel32";
            borderLabel32.AutoSize = false;
            borderLabel32.Text = "";

            borderLabel32.Location = new System.Drawing.Point(590, 0);
            borderLabel32.Size = new System.Drawing.Size(2, 24);
            borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel32);

            // 
            // borderLabel33
            // 
            borderLabel33 = new Label();
            borderLabel33.Name = "borderLabel33";
            borderLabel33.AutoSize = false;
            borderLabel33.Text = "";

            borderLabel33.Location = new System.Drawing.Point(635, 0);
            borderLabel33.Size = new System.Drawing.Size(2, 24);
            borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel33);

            // 
            // borderLabel34
            // 
            borderLabel34 = new Label();
            borderLabel34.Name = "borderLabel34";
            borderLabel34.AutoSize = false;
            borderLabel34.Text = "";

            borderLabel34.Location = new System.Drawing.Point(674, 0);
            borderLabel34.Size = new System.Drawing.Size(2, 24);
            borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel34);

            // 
            // borderLabel35
            // 
            borderLabel35 = new Label();
            borderLabel35.Name = "borderLabel35";
            borderLabel35.AutoSize = false;
            borderLabel35.Text = "";

            borderLabel35.Location = new System.Drawing.Point(745, 0);
            borderLabel35.Size = new System.Drawing.Size(2, 24);
            borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel35);

            // 
            // borderLabel36
            // 
            borderLabel36 = new Label();
            borderLabel36.Name = "borderLabel36";
            borderLabel36.AutoSize = false;
            borderLabel36.Text = "";

            borderLabel36.Location = new System.Drawing.Point(868, 0);
            borderLabel36.Size = new System.Drawing.Size(2, 24);
            borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel36);


            Controls.Add(EdittableAMNKaSTra_KRST);

            Controls.Add(EdittableAMNKaSTra_NrInw);

            Controls.Add(EdittableAMNKaSTra_Nazwa);

            Controls.Add(EdittableAMNKaSTra_Miesiac);

            Controls.Add(EdittableAMNKaSTra_Rok);

            Controls.Add(EdittableAMNKaSTra_SyZak);

            Controls.Add(EdittableAMNKaSTra_SyStan);

            Controls.Add(EdittableAMNKaSTra_WPBrutto);

            Controls.Add(EdittableAMNKaSTra_UmNarast);

            Size = new System.Drawing.Size(1008, 24);
            Enter += new EventHandler(BrowseTableRow_Enter);
            ResumeLayout(false);
            PerformLayout();
        }
    }

}
