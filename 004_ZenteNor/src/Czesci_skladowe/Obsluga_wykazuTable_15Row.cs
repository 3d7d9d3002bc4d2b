/*
 * A single row of a table view: a UserControl holding eight numeric editors, each tied to one
 * field of parentTask.tableAMCzSkl, plus thin labels drawn as grid lines. InitializeData copies
 * the parent table's record for a row number into the editors, or hides the row when
 * DataInitialize reports no data. Each editor's Validated handler writes a user edit back to the
 * record and then passes control to the task's ExecuteFlow. Each Enter handler records the focused
 * control and clears the status message. SelectRow swaps the border style to mark the selected
 * row. Table must be assigned before any handler runs, because parentTask is read through it on
 * every access.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System.Windows.Forms;

namespace ZenteNor.Czesci_skladowe
{
    public class Obsluga_wykazuTable_15Row : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Builds the controls and wires their Enter and Validated handlers. Table stays null here,
        /// so with the base Table getter the first access to parentTask throws
        /// NullReferenceException until the owning table assigns itself.
        /// </summary>
        public Obsluga_wykazuTable_15Row()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every Enter handler in this class follows this pattern; only the editor differs.
        /// </summary>
        private void EdittableAMCzSkl_NrCzSkl_Enter(System.Object sender, System.EventArgs e)
        {
            // CurrentControl is assigned before HasControlChanged is asked, so the answer takes
            // the newly entered editor into account.
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                // The message is cleared only when HasControlChanged returns true; otherwise the
                // existing status text stays.
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Every Validated handler in this class follows this pattern: an optional write-back to
        /// the record, then bookkeeping and the flow call.
        /// </summary>
        private void EdittableAMCzSkl_NrCzSkl_Validated(System.Object sender, System.EventArgs e)
        {
            // All four conditions must hold before the record is touched: binding is on, the
            // editor is enabled, it is not read-only and the user modified it. If any one fails,
            // the record keeps its value, but the three lines after the if still run, so the flow
            // is executed on every Validated event.
            if (((parentTask.executionControl.BindControls && this.EdittableAMCzSkl_NrCzSkl.Enabled) 
                        && (!this.EdittableAMCzSkl_NrCzSkl.ReadOnly && this.EdittableAMCzSkl_NrCzSkl.IsUserModified)))
                {
                    // The editor's range is 0 to 999 with no decimal places set, so the cast to
                    // long receives a whole number that fits.
                    parentTask.tableAMCzSkl.NrCzSkl = ((long)(this.EdittableAMCzSkl_NrCzSkl.Value));
                }
            // The record is written before these steps, so any logic run by ExecuteFlow reads the
            // updated field. PreviousControl is the editor being left; CurrentControl is whatever
            // control in this row now holds focus, which may be null if focus went outside the
            // row.
            this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMCzSkl_NrCzSkl));
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Arguments are the task, the editor that raised the event and the newly active
            // control, in that order.
            this.parentTask.executionControl.ExecuteFlow(((System.Windows.Forms.Control)(this.parentTask)), ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableAMCzSkl_Ilo_Enter(System.Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableAMCzSkl_Ilo_Validated(System.Object sender, System.EventArgs e)
        {
            // InitializeComponent creates this editor with Enabled false, and InitializeData only
            // changes ReadOnly. While it stays disabled, this guard fails and nothing is written,
            // although ExecuteFlow still runs.
            if (((parentTask.executionControl.BindControls && this.EdittableAMCzSkl_Ilo.Enabled) 
                        && (!this.EdittableAMCzSkl_Ilo.ReadOnly && this.EdittableAMCzSkl_Ilo.IsUserModified)))
                {
                    // The range is 0 to 99999 with no decimal places, so the long cast gets a
                    // whole number.
                    parentTask.tableAMCzSkl.Ilo = ((long)(this.EdittableAMCzSkl_Ilo.Value));
                }
            this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMCzSkl_Ilo));
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(((System.Windows.Forms.Control)(this.parentTask)), ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableAMCzSkl_Cena_Enter(System.Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableAMCzSkl_Cena_Validated(System.Object sender, System.EventArgs e)
        {
            // Like the Ilo editor, this one is created disabled, so the Enabled check blocks the
            // write until something outside this class enables it.
            if (((parentTask.executionControl.BindControls && this.EdittableAMCzSkl_Cena.Enabled) 
                        && (!this.EdittableAMCzSkl_Cena.ReadOnly && this.EdittableAMCzSkl_Cena.IsUserModified)))
                {
                    // No cast is used here: the editor shows two decimal places, and the value
                    // goes to the record as it stands, e.g. 12.50 stays 12.50.
                    parentTask.tableAMCzSkl.Cena = this.EdittableAMCzSkl_Cena.Value;
                }
            this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMCzSkl_Cena));
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(((System.Windows.Forms.Control)(this.parentTask)), ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableAMCzSkl_WPBrutto_Enter(System.Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableAMCzSkl_WPBrutto_Validated(System.Object sender, System.EventArgs e)
        {
            if (((parentTask.executionControl.BindControls && this.EdittableAMCzSkl_WPBrutto.Enabled) 
                        && (!this.EdittableAMCzSkl_WPBrutto.ReadOnly && this.EdittableAMCzSkl_WPBrutto.IsUserModified)))
                {
                    // Assigned without a cast, keeping the two decimal places set on this editor.
                    parentTask.tableAMCzSkl.WPBrutto = this.EdittableAMCzSkl_WPBrutto.Value;
                }
            this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMCzSkl_WPBrutto));
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(((System.Windows.Forms.Control)(this.parentTask)), ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableAMCzSkl_UmNarast_Enter(System.Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableAMCzSkl_UmNarast_Validated(System.Object sender, System.EventArgs e)
        {
            if (((parentTask.executionControl.BindControls && this.EdittableAMCzSkl_UmNarast.Enabled) 
                        && (!this.EdittableAMCzSkl_UmNarast.ReadOnly && this.EdittableAMCzSkl_UmNarast.IsUserModified)))
                {
                    // Assigned without a cast, keeping the two decimal places set on this editor.
                    parentTask.tableAMCzSkl.UmNarast = this.EdittableAMCzSkl_UmNarast.Value;
                }
            this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMCzSkl_UmNarast));
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(((System.Windows.Forms.Control)(this.parentTask)), ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableAMCzSkl_RokProd_Enter(System.Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableAMCzSkl_RokProd_Validated(System.Object sender, System.EventArgs e)
        {
            if (((parentTask.executionControl.BindControls && this.EdittableAMCzSkl_RokProd.Enabled) 
                        && (!this.EdittableAMCzSkl_RokProd.ReadOnly && this.EdittableAMCzSkl_RokProd.IsUserModified)))
                {
                    // The range is 0 to 9999, so a value such as 2004 passes through the long cast
                    // unchanged.
                    parentTask.tableAMCzSkl.RokProd = ((long)(this.EdittableAMCzSkl_RokProd.Value));
                }
            this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMCzSkl_RokProd));
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(((System.Windows.Forms.Control)(this.parentTask)), ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableAMCzSkl_McProd_Enter(System.Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableAMCzSkl_McProd_Validated(System.Object sender, System.EventArgs e)
        {
            if (((parentTask.executionControl.BindControls && this.EdittableAMCzSkl_McProd.Enabled) 
                        && (!this.EdittableAMCzSkl_McProd.ReadOnly && this.EdittableAMCzSkl_McProd.IsUserModified)))
                {
                    // The range is 0 to 99, so the long cast always receives a small whole number.
                    parentTask.tableAMCzSkl.McProd = ((long)(this.EdittableAMCzSkl_McProd.Value));
                }
            this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMCzSkl_McProd));
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(((System.Windows.Forms.Control)(this.parentTask)), ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableAMCzSkl_SyDost_Enter(System.Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableAMCzSkl_SyDost_Validated(System.Object sender, System.EventArgs e)
        {
            if (((parentTask.executionControl.BindControls && this.EdittableAMCzSkl_SyDost.Enabled) 
                        && (!this.EdittableAMCzSkl_SyDost.ReadOnly && this.EdittableAMCzSkl_SyDost.IsUserModified)))
                {
                    // The range is 0 to 9999999 with no decimal places, so the value fits in long
                    // after the cast.
                    parentTask.tableAMCzSkl.SyDost = ((long)(this.EdittableAMCzSkl_SyDost.Value));
                }
            this.parentTask.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.EdittableAMCzSkl_SyDost));
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow(((System.Windows.Forms.Control)(this.parentTask)), ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
        }
   
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdittableAMCzSkl_NrCzSkl = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMCzSkl_Ilo = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMCzSkl_Cena = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMCzSkl_WPBrutto = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMCzSkl_UmNarast = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMCzSkl_RokProd = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMCzSkl_McProd = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMCzSkl_SyDost = new KMPRuntime.UI.NumberEditor();
            this.SuspendLayout();
            // 
            // EdittableAMCzSkl_NrCzSkl
            // 
            this.EdittableAMCzSkl_NrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMCzSkl_NrCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMCzSkl_NrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableAMCzSkl_NrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMCzSkl_NrCzSkl.Location = new System.Drawing.Point(4, 3);
            this.EdittableAMCzSkl_NrCzSkl.Maximum = new decimal(new int[] {
                    999,
                    0,
                    0,
                    0});
            this.EdittableAMCzSkl_NrCzSkl.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableAMCzSkl_NrCzSkl.Name = "EdittableAMCzSkl_NrCzSkl";
            this.EdittableAMCzSkl_NrCzSkl.ReadOnly = true;
            this.EdittableAMCzSkl_NrCzSkl.Size = new System.Drawing.Size(30, 16);
            this.EdittableAMCzSkl_NrCzSkl.TabIndex = 5;
            this.EdittableAMCzSkl_NrCzSkl.TabStop = true;
            this.EdittableAMCzSkl_NrCzSkl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMCzSkl_NrCzSkl.Enter += new System.EventHandler(EdittableAMCzSkl_NrCzSkl_Enter);
            this.EdittableAMCzSkl_NrCzSkl.Validated += new System.EventHandler(EdittableAMCzSkl_NrCzSkl_Validated);
            // 
            // EdittableAMCzSkl_Ilo
            // 
            this.EdittableAMCzSkl_Ilo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMCzSkl_Ilo.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMCzSkl_Ilo.Enabled = false;
            this.EdittableAMCzSkl_Ilo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableAMCzSkl_Ilo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMCzSkl_Ilo.Location = new System.Drawing.Point(54, 3);
            this.EdittableAMCzSkl_Ilo.Maximum = new decimal(new int[] {
                    99999,
                    0,
                    0,
                    0});
            this.EdittableAMCzSkl_Ilo.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableAMCzSkl_Ilo.Name = "EdittableAMCzSkl_Ilo";
            this.EdittableAMCzSkl_Ilo.ReadOnly = true;
            this.EdittableAMCzSkl_Ilo.Size = new System.Drawing.Size(44, 16);
            this.EdittableAMCzSkl_Ilo.TabIndex = 6;
            this.EdittableAMCzSkl_Ilo.TabStop = false;
            this.EdittableAMCzSkl_Ilo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMCzSkl_Ilo.Enter += new System.EventHandler(EdittableAMCzSkl_Ilo_Enter);
            this.EdittableAMCzSkl_Ilo.Validated += new System.EventHandler(EdittableAMCzSkl_Ilo_Validated);
            // 
            // EdittableAMCzSkl_Cena
            // 
            this.EdittableAMCzSkl_Cena.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMCzSkl_Cena.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMCzSkl_Cena.DecimalPlaces = 2;
            this.EdittableAMCzSkl_Cena.Enabled = false;
            this.EdittableAMCzSkl_Cena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableAMCzSkl_Cena.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMCzSkl_Cena.Location = new System.Drawing.Point(105, 3);
            this.EdittableAMCzSkl_Cena.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EdittableAMCzSkl_Cena.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EdittableAMCzSkl_Cena.Name = "EdittableAMCzSkl_Cena";
            this.EdittableAMCzSkl_Cena.ReadOnly = true;
            this.EdittableAMCzSkl_Cena.Size = new System.Drawing.Size(114, 16);
            this.EdittableAMCzSkl_Cena.TabIndex = 7;
            this.EdittableAMCzSkl_Cena.TabStop = false;
            this.EdittableAMCzSkl_Cena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMCzSkl_Cena.ThousandsSeparator = true;
            this.EdittableAMCzSkl_Cena.Enter += new System.EventHandler(EdittableAMCzSkl_Cena_Enter);
            this.EdittableAMCzSkl_Cena.Validated += new System.EventHandler(EdittableAMCzSkl_Cena_Validated);
            // 
            // EdittableAMCzSkl_WPBrutto
            // 
            this.EdittableAMCzSkl_WPBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMCzSkl_WPBrutto.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMCzSkl_WPBrutto.DecimalPlaces = 2;
            this.EdittableAMCzSkl_WPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableAMCzSkl_WPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMCzSkl_WPBrutto.Location = new System.Drawing.Point(226, 3);
            this.EdittableAMCzSkl_WPBrutto.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EdittableAMCzSkl_WPBrutto.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EdittableAMCzSkl_WPBrutto.Name = "EdittableAMCzSkl_WPBrutto";
            this.EdittableAMCzSkl_WPBrutto.ReadOnly = true;
            this.EdittableAMCzSkl_WPBrutto.Size = new System.Drawing.Size(114, 16);
            this.EdittableAMCzSkl_WPBrutto.TabIndex = 8;
            this.EdittableAMCzSkl_WPBrutto.TabStop = true;
            this.EdittableAMCzSkl_WPBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMCzSkl_WPBrutto.ThousandsSeparator = true;
            this.EdittableAMCzSkl_WPBrutto.Enter += new System.EventHandler(EdittableAMCzSkl_WPBrutto_Enter);
            this.EdittableAMCzSkl_WPBrutto.Validated += new System.EventHandler(EdittableAMCzSkl_WPBrutto_Validated);
            // 
            // EdittableAMCzSkl_UmNarast
            // 
            this.EdittableAMCzSkl_UmNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMCzSkl_UmNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMCzSkl_UmNarast.DecimalPlaces = 2;
            this.EdittableAMCzSkl_UmNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableAMCzSkl_UmNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMCzSkl_UmNarast.Location = new System.Drawing.Point(348, 3);
            this.EdittableAMCzSkl_UmNarast.Maximum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    131072});
            this.EdittableAMCzSkl_UmNarast.Minimum = new decimal(new int[] {
                    1215752191,
                    23,
                    0,
                    -2147352576});
            this.EdittableAMCzSkl_UmNarast.Name = "EdittableAMCzSkl_UmNarast";
            this.EdittableAMCzSkl_UmNarast.ReadOnly = true;
            this.EdittableAMCzSkl_UmNarast.Size = new System.Drawing.Size(114, 16);
            this.EdittableAMCzSkl_UmNarast.TabIndex = 9;
            this.EdittableAMCzSkl_UmNarast.TabStop = true;
            this.EdittableAMCzSkl_UmNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMCzSkl_UmNarast.ThousandsSeparator = true;
            this.EdittableAMCzSkl_UmNarast.Enter += new System.EventHandler(EdittableAMCzSkl_UmNarast_Enter);
            this.EdittableAMCzSkl_UmNarast.Validated += new System.EventHandler(EdittableAMCzSkl_UmNarast_Validated);
            // 
            // EdittableAMCzSkl_RokProd
            // 
            this.EdittableAMCzSkl_RokProd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMCzSkl_RokProd.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMCzSkl_RokProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableAMCzSkl_RokProd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMCzSkl_RokProd.Location = new System.Drawing.Point(494, 3);
            this.EdittableAMCzSkl_RokProd.Maximum = new decimal(new int[] {
                    9999,
                    0,
                    0,
                    0});
            this.EdittableAMCzSkl_RokProd.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableAMCzSkl_RokProd.Name = "EdittableAMCzSkl_RokProd";
            this.EdittableAMCzSkl_RokProd.ReadOnly = true;
            this.EdittableAMCzSkl_RokProd.Size = new System.Drawing.Size(38, 16);
            this.EdittableAMCzSkl_RokProd.TabIndex = 11;
            this.EdittableAMCzSkl_RokProd.TabStop = true;
            this.EdittableAMCzSkl_RokProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMCzSkl_RokProd.Enter += new System.EventHandler(EdittableAMCzSkl_RokProd_Enter);
            this.EdittableAMCzSkl_RokProd.Validated += new System.EventHandler(EdittableAMCzSkl_RokProd_Validated);
            // 
            // EdittableAMCzSkl_McProd
            // 
            this.EdittableAMCzSkl_McProd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMCzSkl_McProd.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMCzSkl_McProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableAMCzSkl_McProd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMCzSkl_McProd.Location = new System.Drawing.Point(559, 3);
            this.EdittableAMCzSkl_McProd.Maximum = new decimal(new int[] {
                    99,
                    0,
                    0,
                    0});
            this.EdittableAMCzSkl_McProd.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableAMCzSkl_McProd.Name = "EdittableAMCzSkl_McProd";
            this.EdittableAMCzSkl_McProd.ReadOnly = true;
            this.EdittableAMCzSkl_McProd.Size = new System.Drawing.Size(22, 16);
            this.EdittableAMCzSkl_McProd.TabIndex = 10;
            this.EdittableAMCzSkl_McProd.TabStop = true;
            this.EdittableAMCzSkl_McProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMCzSkl_McProd.Enter += new System.EventHandler(EdittableAMCzSkl_McProd_Enter);
            this.EdittableAMCzSkl_McProd.Validated += new System.EventHandler(EdittableAMCzSkl_McProd_Validated);
            // 
            // EdittableAMCzSkl_SyDost
            // 
            this.EdittableAMCzSkl_SyDost.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMCzSkl_SyDost.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMCzSkl_SyDost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableAMCzSkl_SyDost.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMCzSkl_SyDost.HasPadding = true;
            this.EdittableAMCzSkl_SyDost.Location = new System.Drawing.Point(619, 3);
            this.EdittableAMCzSkl_SyDost.Maximum = new decimal(new int[] {
                    9999999,
                    0,
                    0,
                    0});
            this.EdittableAMCzSkl_SyDost.Minimum = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.EdittableAMCzSkl_SyDost.Name = "EdittableAMCzSkl_SyDost";
            this.EdittableAMCzSkl_SyDost.ReadOnly = true;
            this.EdittableAMCzSkl_SyDost.Size = new System.Drawing.Size(58, 16);
            this.EdittableAMCzSkl_SyDost.TabIndex = 12;
            this.EdittableAMCzSkl_SyDost.TabStop = true;
            this.EdittableAMCzSkl_SyDost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMCzSkl_SyDost.Enter += new System.EventHandler(EdittableAMCzSkl_SyDost_Enter);
            this.EdittableAMCzSkl_SyDost.Validated += new System.EventHandler(EdittableAMCzSkl_SyDost_Validated);
            // 
            // Views3_1_2: Border Top
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(702, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // Views3_1_2: Border Bottom
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
            this.borderLabelBottom.Size = new System.Drawing.Size(702, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // Views3_1_2: VerticalLine_T_0_
            this.borderLabel37 = new System.Windows.Forms.Label();
            this.borderLabel37.Name = "borderLabel37";
            this.borderLabel37.AutoSize = false;
            this.borderLabel37.Text = "";
            this.borderLabel37.Location = new System.Drawing.Point(0, 0);
            this.borderLabel37.Size = new System.Drawing.Size(2, 23);
            this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel37);
            // Views3_1_2: VerticalLine_T_49
            this.borderLabel38 = new System.Windows.Forms.Label();
            this.borderLabel38.Name = "borderLabel38";
            this.borderLabel38.AutoSize = false;
            this.borderLabel38.Text = "";
            this.borderLabel38.Location = new System.Drawing.Point(50, 0);
            this.borderLabel38.Size = new System.Drawing.Size(2, 23);
            this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel38);
            // Views3_1_2: VerticalLine_T_100
            this.borderLabel39 = new System.Windows.Forms.Label();
            this.borderLabel39.Name = "borderLabel39";
            this.borderLabel39.AutoSize = false;
            this.borderLabel39.Text = "";
            this.borderLabel39.Location = new System.Drawing.Point(101, 0);
            this.borderLabel39.Size = new System.Drawing.Size(2, 23);
            this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel39);
            // Views3_1_2: VerticalLine_T_221
            this.borderLabel40 = new System.Windows.Forms.Label();
            this.borderLabel40.Name = "borderLabel40";
            this.borderLabel40.AutoSize = false;
            this.borderLabel40.Text = "";
            this.borderLabel40.Location = new System.Drawing.Point(222, 0);
            this.borderLabel40.Size = new System.Drawing.Size(2, 23);
            this.borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel40);
            // Views3_1_2: VerticalLine_T_344
            this.borderLabel41 = new System.Windows.Forms.Label();
            this.borderLabel41.Name = "borderLabel41";
            this.borderLabel41.AutoSize = false;
            this.borderLabel41.Text = "";
            this.borderLabel41.Location = new System.Drawing.Point(344, 0);
            this.borderLabel41.Size = new System.Drawing.Size(2, 23);
            this.borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel41);
            // Views3_1_2: VerticalLine_T_488
            this.borderLabel42 = new System.Windows.Forms.Label();
            this.borderLabel42.Name = "borderLabel42";
            this.borderLabel42.AutoSize = false;
            this.borderLabel42.Text = "";
            this.borderLabel42.Location = new System.Drawing.Point(490, 0);
            this.borderLabel42.Size = new System.Drawing.Size(2, 23);
            this.borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel42);
            // Views3_1_2: VerticalLine_T_553
            this.borderLabel43 = new System.Windows.Forms.Label();
            this.borderLabel43.Name = "borderLabel43";
            this.borderLabel43.AutoSize = false;
            this.borderLabel43.Text = "";
            this.borderLabel43.Location = new System.Drawing.Point(555, 0);
            this.borderLabel43.Size = new System.Drawing.Size(2, 23);
            this.borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel43);
            // Views3_1_2: VerticalLine_T_616
            this.borderLabel44 = new System.Windows.Forms.Label();
            this.borderLabel44.Name = "borderLabel44";
            this.borderLabel44.AutoSize = false;
            this.borderLabel44.Text = "";
            this.borderLabel44.Location = new System.Drawing.Point(615, 0);
            this.borderLabel44.Size = new System.Drawing.Size(2, 23);
            this.borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel44);
            this.Controls.Add(this.EdittableAMCzSkl_NrCzSkl);
            this.Controls.Add(this.EdittableAMCzSkl_Ilo);
            this.Controls.Add(this.EdittableAMCzSkl_Cena);
            this.Controls.Add(this.EdittableAMCzSkl_WPBrutto);
            this.Controls.Add(this.EdittableAMCzSkl_UmNarast);
            this.Controls.Add(this.EdittableAMCzSkl_RokProd);
            this.Controls.Add(this.EdittableAMCzSkl_McProd);
            this.Controls.Add(this.EdittableAMCzSkl_SyDost);
            this.Size = new System.Drawing.Size(702, 23);
            this.Enter += new System.EventHandler(Obsluga_wykazuTable_15Row_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        
        }

        /// <summary>
        /// Read only by the row's own Enter handler, which passes it to TaskRecordInitialize.
        /// InitializeData takes its own row number parameter and never assigns this field, so the
        /// owner must keep both in step.
        /// </summary>
        public int RowNumber; // Number from 1 to n.
        /// <summary>
        /// Backing field for Table; it is null until the owner sets it.
        /// </summary>
        private Obsluga_wykazuTable_15 parentTable;
        /// <summary>
        /// Each editor maps to the tableAMCzSkl field with the same suffix: InitializeData reads
        /// that field into the editor, and the editor's Validated handler writes it back.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_NrCzSkl;
        public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_Ilo;
        public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_Cena;
        public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_WPBrutto;
        public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_UmNarast;
        public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_RokProd;
        public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_McProd;
        public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_SyDost;
        /// <summary>
        /// The top and bottom labels span the full 702-pixel width. Together with the vertical
        /// labels below, they form the row's grid, whose style SelectRow toggles.
        /// </summary>
        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        /// <summary>
        /// Vertical 2-pixel separators, each placed just left of an editor column, from x 0 through
        /// x 615.
        /// </summary>
        private System.Windows.Forms.Label borderLabel37;
        private System.Windows.Forms.Label borderLabel38;
        private System.Windows.Forms.Label borderLabel39;
        private System.Windows.Forms.Label borderLabel40;
        private System.Windows.Forms.Label borderLabel41;
        private System.Windows.Forms.Label borderLabel42;
        private System.Windows.Forms.Label borderLabel43;
        private System.Windows.Forms.Label borderLabel44;

        /// <summary>
        /// Virtual, so a subclass may supply the table differently; every use of parentTask goes
        /// through this getter.
        /// </summary>
        public virtual Obsluga_wykazuTable_15 Table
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
        /// Resolved through Table on every access and never cached. Reassigning Table redirects all
        /// handlers at once, and a null Table makes every handler throw.
        /// </summary>
        private Obsluga_wykazu parentTask
        {
            get
            {
                
                return this.Table.parentTask;
            }
        }
  
        /// <summary>
        /// In order to achieve uniformed GUI, it is recommended to call this type of method when the Enter event occurs.
        /// </summary>
        private void Obsluga_wykazuTable_15Row_Enter(object sender, System.EventArgs e)
        {
            
            // TaskRecordInitialize runs only when dbInit is false and focus is inside the task. If
            // either condition fails, entering the row changes nothing.
            if ((!(this.Table.dbInit)
                 && this.parentTask.ContainsFocus))
            {
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }
  
        /// <summary>
        /// In order to give the focus to the table row not to the disabled control, it is recommended to call the Focus on mouse click.
        /// </summary>
        private void borderLabel_Click(object sender, System.EventArgs e)
        {
            
            Runtime.Focus(this);
        }
  
        /// <summary>
        /// Initializes the components of the table control in the selected datarow, by checking whether the task is running in Select mode.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            
            // DataInitialize decides whether this row number has a record. When it does, each
            // editor's ReadOnly is set from IsSelectMode and its value is loaded. When it does
            // not, the row is only hidden.
            if (this.Table.DataInitialize(RowNumber))
            {
                // Runtime properties.
                this.EdittableAMCzSkl_NrCzSkl.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // Setting ReadOnly from IsSelectMode replaces the designer's ReadOnly true.
                // Outside select mode the editors become writable, yet Ilo and Cena stay disabled,
                // because Enabled is not changed here. Integer-valued fields are converted to
                // decimal for the editor, and the decimal fields are passed through as they are.
                decimal v_0 = ((decimal)(this.Table.tableAMCzSkl.NrCzSkl));
                this.EdittableAMCzSkl_NrCzSkl.SetValueIfDifferent(v_0);
                this.EdittableAMCzSkl_Ilo.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal v_1 = ((decimal)(this.Table.tableAMCzSkl.Ilo));
                this.EdittableAMCzSkl_Ilo.SetValueIfDifferent(v_1);
                this.EdittableAMCzSkl_Cena.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal v_2 = this.Table.tableAMCzSkl.Cena;
                this.EdittableAMCzSkl_Cena.SetValueIfDifferent(v_2);
                this.EdittableAMCzSkl_WPBrutto.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal v_3 = this.Table.tableAMCzSkl.WPBrutto;
                this.EdittableAMCzSkl_WPBrutto.SetValueIfDifferent(v_3);
                this.EdittableAMCzSkl_UmNarast.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal v_4 = this.Table.tableAMCzSkl.UmNarast;
                this.EdittableAMCzSkl_UmNarast.SetValueIfDifferent(v_4);
                this.EdittableAMCzSkl_RokProd.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal v_5 = ((decimal)(this.Table.tableAMCzSkl.RokProd));
                this.EdittableAMCzSkl_RokProd.SetValueIfDifferent(v_5);
                this.EdittableAMCzSkl_McProd.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal v_6 = ((decimal)(this.Table.tableAMCzSkl.McProd));
                this.EdittableAMCzSkl_McProd.SetValueIfDifferent(v_6);
                this.EdittableAMCzSkl_SyDost.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal v_7 = ((decimal)(this.Table.tableAMCzSkl.SyDost));
                this.EdittableAMCzSkl_SyDost.SetValueIfDifferent(v_7);
                // Shown only after every editor has been loaded, so a visible row never mixes old
                // and new values from this call.
                this.Visible = true;
            }
            else
            {
                
                // The editors are not cleared on this path, so the hidden row keeps whatever
                // values it last displayed.
                this.Visible = false;
            }
        }
  
        /// <summary>
        /// Call from parent table in order to make a design of the selected row, and set a focus on the row if the task in Execute state.
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            
            // SelectRow(true) draws every grid line as FixedSingle, and SelectRow(false) restores
            // Fixed3D, the style InitializeComponent gives them. Each call sets all ten labels, so
            // calling it twice with the same value is harmless.
            if (selected)
            {
                // Setting focus on a row only in Execute state of the task.
                if (this.parentTask.ContainsFocus)
                {
                    // Visible is forced true before Focus, so a row hidden earlier by
                    // InitializeData becomes visible again when it is selected while the task
                    // holds focus. When the task lacks focus, only the border style changes.
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                
                // Views3_1_2: Vertical lines
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                
                // Views3_1_2: Vertical lines
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                // Restores the Fixed3D style from InitializeComponent on all ten labels, undoing
                // the selection look.
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }
    }
}
