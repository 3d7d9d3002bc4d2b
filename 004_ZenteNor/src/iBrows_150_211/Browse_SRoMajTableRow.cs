/*
 * Shows one record of a databound browse table as a 856x20 user control with one numeric and four
 * text editors, a border drawn from seven thin labels, and handlers that pass focus and edit
 * events to the owning task. The table sets Table and RowNumber, then calls InitializeData to fill
 * the editors and SelectRow to highlight or clear the row. When the row gains focus, the table
 * loads that row's task record. When an editor loses focus, a user edit is copied into
 * parentTask.tableAMRoMaj and the task's flow runs.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
   // Browse_SRoMajTableRow
   public class Browse_SRoMajTableRow : System.Windows.Forms.UserControl
   {
      /// <summary>
      /// Row index within the table, handed to Table.TaskRecordInitialize when the row gains focus.
      /// It is not assigned in this class, so the owner must set it.
      /// </summary>
      public int RowNumber;
      /// <summary>
      /// Backing field for Table. It stays null until assigned, and parentTask and every handler go
      /// through it, so it must be set before any event reaches this row.
      /// </summary>
      Browse_SRoMajTable parentTable;

      public Browse_SRoMajTableRow()
      {
         // Builds the editors and border labels and hooks up all Enter and Validated handlers.
         // Table is still unset after this returns.
         InitializeComponent();
      }
      
      // -------------------------------------------------------------------------
      // Provide communication with parent components
      // -------------------------------------------------------------------------

      public virtual Browse_SRoMajTable Table
      {
         // Table is the only way this row reaches its task, through parentTask.
         get { return parentTable; }
         set { parentTable = value; }
      }

      private Browse_SRoMaj parentTask
      {
         // Resolved through the table on every use, so it fails with a null reference if Table was
         // never assigned.
         get { return Table.parentTask; }
      }

      // -------------------------------------------------------------------------
      // Event handling methods
      // -------------------------------------------------------------------------

      private void Browse_SRoMajTableRow_Enter(object sender, System.EventArgs e)
      {
         /* This event occurs when a table control row receives focus from the keyboard.  */
         if (!Table.dbInit && parentTask.ContainsFocus)
         {
            // Runs only when the table is not in its dbInit phase and focus is inside the task.
            // Focus set during table setup, or while another window is active, therefore does not
            // load a record.
            Table.TaskRecordInitialize(RowNumber);
         }
      } //Browse_SRoMajTableRow_Enter

      // Helper method that gives the row focus when a border label is clicked.
      private void borderLabel_Click(object sender, System.EventArgs e)
      {
         // Clicking the row's border focuses the row itself, which raises the row's Enter event
         // and so can load its record.
         Runtime.Focus((System.Windows.Forms.Control)this);
      } //borderLabel_Click

      // -------------------------------------------------------------------------
      // Task row methods
      // -------------------------------------------------------------------------

      public virtual void InitializeData(int RowNumber)
      {
         /* This method initializes a single row of the databound table */
      
         // Fetch the data that goes in this row
         if (Table.DataInitialize(RowNumber))
         {
            // Set the values of the user-interface controls in the row

            ((TextEditor)EdittableAMRoMaj_Rok).ReadOnly = parentTask.executionControl.IsSelectMode;
            // Rok is converted to decimal for the NumberEditor. The Validated handler converts it
            // back to long, within the editor's 0 to 9999 range.
            decimal dec1 = (decimal)Table.tableAMRoMaj.Rok;
            this.EdittableAMRoMaj_Rok.SetValueIfDifferent(dec1);
            // Each editor's ReadOnly follows IsSelectMode. In select mode all five editors are
            // read-only, so no Validated handler writes a value back.
            EdittableAMRoMaj_SyRoMaj.ReadOnly = parentTask.executionControl.IsSelectMode;
            string char10 = Table.tableAMRoMaj.SyRoMaj;
            this.EdittableAMRoMaj_SyRoMaj.SetTextIfDifferent(char10);
            EdittableAMRoMaj_NaRoMaj.ReadOnly = parentTask.executionControl.IsSelectMode;
            string char26 = Table.tableAMRoMaj.NaRoMaj;
            this.EdittableAMRoMaj_NaRoMaj.SetTextIfDifferent(char26);
            EdittableAMRoMaj_SyGrRoMaj.ReadOnly = parentTask.executionControl.IsSelectMode;
            string char12 = Table.tableAMRoMaj.SyGrRoMaj;
            this.EdittableAMRoMaj_SyGrRoMaj.SetTextIfDifferent(char12);
            EdittableAMRoMaj_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
            string char36 = Table.tableAMRoMaj.Opis;
            this.EdittableAMRoMaj_Opis.SetTextIfDifferent(char36);

            // DataInitialize returned true, so the row has data and is shown.
            this.Visible = true;
         } //if
         else
         {
            // DataInitialize returned false, so the row is hidden instead of showing stale values
            // from an earlier fill.
            this.Visible = false;
         }
      } //InitializeData
      
      /// <summary>
      /// A selected row gets single-line borders and an unselected row gets 3D borders. It is made
      /// visible and focused only while the task holds focus, so selecting a row does not steal
      /// focus from another window.
      /// </summary>
      public virtual void SelectRow(bool selected)
      {
         //Select (or deselect) current row

         if (selected)
         {
            // Ensure that the row is visible
            if (parentTask.ContainsFocus)
            {
               this.Visible = true;
               Runtime.Focus((System.Windows.Forms.Control)this);
            }
            // Highlight the row by changing its border
            borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // All seven border labels must change together, or the highlight shows a broken
            // outline.
            borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         } //if
         else
         {
            // Un-highlight the row by changing its border
            borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Fixed3D matches the style set in InitializeComponent, so deselecting restores the
            // row's look from construction.
            borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         } //else
      } //SelectRow

      // -------------------------------------------------------------------------
      // Event handling methods for UI controls
      // -------------------------------------------------------------------------
      
      private void EdittableAMRoMaj_Rok_Enter(object sender, System.EventArgs e)
      {
         // Records the entered editor as the current control. When the runtime reports that the
         // control changed, the status message is cleared.
         parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      } //EdittableAMRoMaj_Rok_Enter

      /// <summary>
      /// Called after the editor loses focus and passes validation. For example, if the user types
      /// 2024 into an editable Rok, 2024 is stored as a long before the flow runs, so the flow
      /// logic sees the new value.
      /// </summary>
      private void EdittableAMRoMaj_Rok_Validated(object sender, System.EventArgs e)
      {
         // Only bind control and transfer value if BindControls = true.
         // Ensure no transfer occurs on setup or if edit control is not editable
         // or user did not modify its value.
         if (parentTask.executionControl.BindControls &&
            EdittableAMRoMaj_Rok.Enabled && 
            !EdittableAMRoMaj_Rok.ReadOnly &&
            EdittableAMRoMaj_Rok.IsUserModified)
            parentTask.tableAMRoMaj.Rok = (long)EdittableAMRoMaj_Rok.Value;
         // Previous is this editor and current is ActiveControl, the control focus moved to.
         // ExecuteFlow receives both the editor being left and its destination.
         parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableAMRoMaj_Rok;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
      } //EdittableAMRoMaj_Rok_Validated
      
      /// <summary>
      /// Same focus bookkeeping as the Rok Enter handler.
      /// </summary>
      private void EdittableAMRoMaj_SyRoMaj_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      } //EdittableAMRoMaj_SyRoMaj_Enter

      /// <summary>
      /// Same rules as the Rok handler, but the text is copied unchanged into SyRoMaj.
      /// </summary>
      private void EdittableAMRoMaj_SyRoMaj_Validated(object sender, System.EventArgs e)
      {
         // Only bind control and transfer value if BindControls = true.
         // Ensure no transfer occurs on setup or if edit control is not editable
         // or user did not modify its value.
         if (parentTask.executionControl.BindControls &&
            EdittableAMRoMaj_SyRoMaj.Enabled && 
            !EdittableAMRoMaj_SyRoMaj.ReadOnly &&
            EdittableAMRoMaj_SyRoMaj.IsUserModified)
            parentTask.tableAMRoMaj.SyRoMaj = EdittableAMRoMaj_SyRoMaj.Text;
         parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableAMRoMaj_SyRoMaj;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
      } //EdittableAMRoMaj_SyRoMaj_Validated
      
      /// <summary>
      /// Same focus bookkeeping as the other Enter handlers.
      /// </summary>
      private void EdittableAMRoMaj_NaRoMaj_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      } //EdittableAMRoMaj_NaRoMaj_Enter

      /// <summary>
      /// Copies NaRoMaj under the same four conditions, then updates previous and current control
      /// and runs the flow.
      /// </summary>
      private void EdittableAMRoMaj_NaRoMaj_Validated(object sender, System.EventArgs e)
      {
         // Only bind control and transfer value if BindControls = true.
         // Ensure no transfer occurs on setup or if edit control is not editable
         // or user did not modify its value.
         if (parentTask.executionControl.BindControls &&
            EdittableAMRoMaj_NaRoMaj.Enabled && 
            !EdittableAMRoMaj_NaRoMaj.ReadOnly &&
            EdittableAMRoMaj_NaRoMaj.IsUserModified)
            parentTask.tableAMRoMaj.NaRoMaj = EdittableAMRoMaj_NaRoMaj.Text;
         parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableAMRoMaj_NaRoMaj;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
      } //EdittableAMRoMaj_NaRoMaj_Validated
      
      /// <summary>
      /// Same focus bookkeeping as the other Enter handlers.
      /// </summary>
      private void EdittableAMRoMaj_SyGrRoMaj_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      } //EdittableAMRoMaj_SyGrRoMaj_Enter

      /// <summary>
      /// Copies SyGrRoMaj under the same four conditions, then runs the flow from this editor to
      /// ActiveControl.
      /// </summary>
      private void EdittableAMRoMaj_SyGrRoMaj_Validated(object sender, System.EventArgs e)
      {
         // Only bind control and transfer value if BindControls = true.
         // Ensure no transfer occurs on setup or if edit control is not editable
         // or user did not modify its value.
         if (parentTask.executionControl.BindControls &&
            EdittableAMRoMaj_SyGrRoMaj.Enabled && 
            !EdittableAMRoMaj_SyGrRoMaj.ReadOnly &&
            EdittableAMRoMaj_SyGrRoMaj.IsUserModified)
            parentTask.tableAMRoMaj.SyGrRoMaj = EdittableAMRoMaj_SyGrRoMaj.Text;
         parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableAMRoMaj_SyGrRoMaj;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
      } //EdittableAMRoMaj_SyGrRoMaj_Validated
      
      /// <summary>
      /// Same focus bookkeeping as the other Enter handlers.
      /// </summary>
      private void EdittableAMRoMaj_Opis_Enter(object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if (parentTask.executionControl.HasControlChanged())
            FormStack.Stack.MainHandlers.SetStatusMessage("");
      } //EdittableAMRoMaj_Opis_Enter

      /// <summary>
      /// Copies Opis under the same four conditions, then runs the flow.
      /// </summary>
      private void EdittableAMRoMaj_Opis_Validated(object sender, System.EventArgs e)
      {
         // Only bind control and transfer value if BindControls = true.
         // Ensure no transfer occurs on setup or if edit control is not editable
         // or user did not modify its value.
         if (parentTask.executionControl.BindControls &&
            EdittableAMRoMaj_Opis.Enabled && 
            !EdittableAMRoMaj_Opis.ReadOnly &&
            EdittableAMRoMaj_Opis.IsUserModified)
            parentTask.tableAMRoMaj.Opis = EdittableAMRoMaj_Opis.Text;
         parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableAMRoMaj_Opis;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
      } //EdittableAMRoMaj_Opis_Validated

      /// <summary>
      /// Places editors at x = 5, 48, 110, 336 and 405, each just right of a 2px divider at x = 0,
      /// 42, 105, 331 and 400. Top and bottom 856px lines sit at y = -1 and 19 to frame the
      /// 20px-high row. Editors start read-only until InitializeData sets ReadOnly from the task's
      /// mode. Tab order follows the editors from left to right (1 to 5). Layout is suspended while
      /// controls are added, then resumed and laid out once.
      /// </summary>
      private void InitializeComponent()
      {
         this.EdittableAMRoMaj_Rok = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRoMaj_SyRoMaj = new KMPRuntime.UI.TextEditor();
         this.EdittableAMRoMaj_NaRoMaj = new KMPRuntime.UI.TextEditor();
         this.EdittableAMRoMaj_SyGrRoMaj = new KMPRuntime.UI.TextEditor();
         this.EdittableAMRoMaj_Opis = new KMPRuntime.UI.TextEditor();
         this.SuspendLayout();

         // 
         // EdittableAMRoMaj_Rok
         // 
         this.EdittableAMRoMaj_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRoMaj_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRoMaj_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRoMaj_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRoMaj_Rok.Location = new System.Drawing.Point(5, 3);
         this.EdittableAMRoMaj_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
         this.EdittableAMRoMaj_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.EdittableAMRoMaj_Rok.Name = "EdittableAMRoMaj_Rok";
         this.EdittableAMRoMaj_Rok.ReadOnly = true;
         this.EdittableAMRoMaj_Rok.Size = new System.Drawing.Size(32, 13);
         this.EdittableAMRoMaj_Rok.TabIndex = 1;
         this.EdittableAMRoMaj_Rok.TabStop = true;
         this.EdittableAMRoMaj_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRoMaj_Rok.Enter += new System.EventHandler(this.EdittableAMRoMaj_Rok_Enter);
         this.EdittableAMRoMaj_Rok.Validated += new System.EventHandler(this.EdittableAMRoMaj_Rok_Validated);

         // 
         // EdittableAMRoMaj_SyRoMaj
         // 
         this.EdittableAMRoMaj_SyRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRoMaj_SyRoMaj.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRoMaj_SyRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRoMaj_SyRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRoMaj_SyRoMaj.Location = new System.Drawing.Point(48, 3);
         this.EdittableAMRoMaj_SyRoMaj.Mask = "UUUUUU";
         this.EdittableAMRoMaj_SyRoMaj.Name = "EdittableAMRoMaj_SyRoMaj";
         this.EdittableAMRoMaj_SyRoMaj.ReadOnly = true;
         this.EdittableAMRoMaj_SyRoMaj.Size = new System.Drawing.Size(52, 13);
         this.EdittableAMRoMaj_SyRoMaj.TabIndex = 2;
         this.EdittableAMRoMaj_SyRoMaj.TabStop = true;
         this.EdittableAMRoMaj_SyRoMaj.Enter += new System.EventHandler(this.EdittableAMRoMaj_SyRoMaj_Enter);
         this.EdittableAMRoMaj_SyRoMaj.Validated += new System.EventHandler(this.EdittableAMRoMaj_SyRoMaj_Validated);

         // 
         // EdittableAMRoMaj_NaRoMaj
         // 
         this.EdittableAMRoMaj_NaRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRoMaj_NaRoMaj.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRoMaj_NaRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRoMaj_NaRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRoMaj_NaRoMaj.Location = new System.Drawing.Point(110, 3);
         this.EdittableAMRoMaj_NaRoMaj.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
         this.EdittableAMRoMaj_NaRoMaj.Name = "EdittableAMRoMaj_NaRoMaj";
         this.EdittableAMRoMaj_NaRoMaj.ReadOnly = true;
         this.EdittableAMRoMaj_NaRoMaj.Size = new System.Drawing.Size(216, 13);
         this.EdittableAMRoMaj_NaRoMaj.TabIndex = 3;
         this.EdittableAMRoMaj_NaRoMaj.TabStop = true;
         this.EdittableAMRoMaj_NaRoMaj.Enter += new System.EventHandler(this.EdittableAMRoMaj_NaRoMaj_Enter);
         this.EdittableAMRoMaj_NaRoMaj.Validated += new System.EventHandler(this.EdittableAMRoMaj_NaRoMaj_Validated);

         // 
         // EdittableAMRoMaj_SyGrRoMaj
         // 
         this.EdittableAMRoMaj_SyGrRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRoMaj_SyGrRoMaj.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRoMaj_SyGrRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRoMaj_SyGrRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRoMaj_SyGrRoMaj.Location = new System.Drawing.Point(336, 3);
         this.EdittableAMRoMaj_SyGrRoMaj.Mask = "UUUUUU";
         this.EdittableAMRoMaj_SyGrRoMaj.Name = "EdittableAMRoMaj_SyGrRoMaj";
         this.EdittableAMRoMaj_SyGrRoMaj.ReadOnly = true;
         this.EdittableAMRoMaj_SyGrRoMaj.Size = new System.Drawing.Size(52, 13);
         this.EdittableAMRoMaj_SyGrRoMaj.TabIndex = 4;
         this.EdittableAMRoMaj_SyGrRoMaj.TabStop = true;
         this.EdittableAMRoMaj_SyGrRoMaj.Enter += new System.EventHandler(this.EdittableAMRoMaj_SyGrRoMaj_Enter);
         this.EdittableAMRoMaj_SyGrRoMaj.Validated += new System.EventHandler(this.EdittableAMRoMaj_SyGrRoMaj_Validated);

         // 
         // EdittableAMRoMaj_Opis
         // 
         this.EdittableAMRoMaj_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRoMaj_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRoMaj_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRoMaj_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRoMaj_Opis.Location = new System.Drawing.Point(405, 3);
         this.EdittableAMRoMaj_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
         this.EdittableAMRoMaj_Opis.Name = "EdittableAMRoMaj_Opis";
         this.EdittableAMRoMaj_Opis.ReadOnly = true;
         this.EdittableAMRoMaj_Opis.Size = new System.Drawing.Size(425, 13);
         this.EdittableAMRoMaj_Opis.TabIndex = 5;
         this.EdittableAMRoMaj_Opis.TabStop = true;
         this.EdittableAMRoMaj_Opis.Enter += new System.EventHandler(this.EdittableAMRoMaj_Opis_Enter);
         this.EdittableAMRoMaj_Opis.Validated += new System.EventHandler(this.EdittableAMRoMaj_Opis_Validated);

         //
         // border label Top
         //
         this.borderLabelTop = new System.Windows.Forms.Label();
         this.borderLabelTop.Name  = "borderLabelTop";
         this.borderLabelTop.Text = "";
         this.borderLabelTop.Location = new System.Drawing.Point(0,-1);
         this.borderLabelTop.Size = new System.Drawing.Size(856,2);
         this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabelTop);
         //
         // border label Bottom
         //
         this.borderLabelBottom = new System.Windows.Forms.Label();
         this.borderLabelBottom.Name  = "borderLabelBottom";
         this.borderLabelBottom.Text = "";
         this.borderLabelBottom.Location = new System.Drawing.Point(0,19);
         this.borderLabelBottom.Size = new System.Drawing.Size(856,2);
         this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabelBottom);

         //
         // border label 11
         //
         this.borderLabel11 = new System.Windows.Forms.Label();
         this.borderLabel11.Name  = "borderLabel11";
         this.borderLabel11.AutoSize = false;
         this.borderLabel11.Text = "";
         this.borderLabel11.Location = new System.Drawing.Point(0,0);
         this.borderLabel11.Size = new System.Drawing.Size(2,20);
         this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel11);
         //
         // border label 12
         //
         this.borderLabel12 = new System.Windows.Forms.Label();
         this.borderLabel12.Name  = "borderLabel12";
         this.borderLabel12.AutoSize = false;
         this.borderLabel12.Text = "";
         this.borderLabel12.Location = new System.Drawing.Point(42,0);
         this.borderLabel12.Size = new System.Drawing.Size(2,20);
         this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel12);
         //
         // border label 13
         //
         this.borderLabel13 = new System.Windows.Forms.Label();
         this.borderLabel13.Name  = "borderLabel13";
         this.borderLabel13.AutoSize = false;
         this.borderLabel13.Text = "";
         this.borderLabel13.Location = new System.Drawing.Point(105,0);
         this.borderLabel13.Size = new System.Drawing.Size(2,20);
         this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel13);
         //
         // border label 14
         //
         this.borderLabel14 = new System.Windows.Forms.Label();
         this.borderLabel14.Name  = "borderLabel14";
         this.borderLabel14.AutoSize = false;
         this.borderLabel14.Text = "";
         this.borderLabel14.Location = new System.Drawing.Point(331,0);
         this.borderLabel14.Size = new System.Drawing.Size(2,20);
         this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel14);
         //
         // border label 15
         //
         this.borderLabel15 = new System.Windows.Forms.Label();
         this.borderLabel15.Name  = "borderLabel15";
         this.borderLabel15.AutoSize = false;
         this.borderLabel15.Text = "";
         this.borderLabel15.Location = new System.Drawing.Point(400,0);
         this.borderLabel15.Size = new System.Drawing.Size(2,20);
         this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel15);

         this.Controls.Add(this.EdittableAMRoMaj_Rok);
         this.Controls.Add(this.EdittableAMRoMaj_SyRoMaj);
         this.Controls.Add(this.EdittableAMRoMaj_NaRoMaj);
         this.Controls.Add(this.EdittableAMRoMaj_SyGrRoMaj);
         this.Controls.Add(this.EdittableAMRoMaj_Opis);
         this.Size = new System.Drawing.Size(856, 20);
         this.Enter += new System.EventHandler(this.Browse_SRoMajTableRow_Enter);
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      // -------------------------------------------------------------------------
      // Member variables
      // -------------------------------------------------------------------------

      public KMPRuntime.UI.NumberEditor EdittableAMRoMaj_Rok;
      /// <summary>
      /// These public editors are filled by InitializeData and read by the Validated handlers.
      /// Their masks limit what the user can type.
      /// </summary>
      public KMPRuntime.UI.TextEditor EdittableAMRoMaj_SyRoMaj;
      public KMPRuntime.UI.TextEditor EdittableAMRoMaj_NaRoMaj;
      public KMPRuntime.UI.TextEditor EdittableAMRoMaj_SyGrRoMaj;
      public KMPRuntime.UI.TextEditor EdittableAMRoMaj_Opis;
      /// <summary>
      /// The seven border labels are restyled together by SelectRow to show or clear the selection
      /// highlight.
      /// </summary>
      System.Windows.Forms.Label borderLabelTop;
      System.Windows.Forms.Label borderLabelBottom;
      System.Windows.Forms.Label borderLabel11;
      System.Windows.Forms.Label borderLabel12;
      System.Windows.Forms.Label borderLabel13;
      System.Windows.Forms.Label borderLabel14;
      System.Windows.Forms.Label borderLabel15;

} //class Browse_SRoMajTableRow

} //namespace AMor.iBrows_150_211
