/*
 * A WinForms user control that shows one row of a browse grid: five editors for the fields Rok,
 * SyGrWNP, NaGrWNP, MinIloMies and Opis, framed by thin labels that act as cell borders. The
 * owning table sets Table and RowNumber, and then calls InitializeData to copy the current record
 * into the editors. SelectRow switches the frame style to mark the selected row. When an editor
 * gets focus, its Enter handler records it as the current control. Its Validated handler writes
 * the user's edit into parentTask.tableAMSGrpWNP and then hands control to the task's ExecuteFlow.
 */
using ZenteNor;
using ZenteNor.iBrows_150_211;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMP = KMPRuntime.Lang.Runtime;

namespace ZenteNor.iBrows_150_211
{
  using KMPRuntime.UI;

  public class Browse_SGrupWNPTableRow : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Passed to Table.TaskRecordInitialize when focus enters the row. InitializeData takes a
    /// parameter with the same name, which hides this field and does not assign it.
    /// </summary>
    public int RowNumber;
    /// <summary>
    /// Must be set through Table before any event handler or InitializeData runs, because
    /// parentTask and every data access go through it.
    /// </summary>
    private Browse_SGrupWNPTable parentTable;

    public NumberEditor EdittableAMSGrpWNP_Rok;

    public TextEditor EdittableAMSGrpWNP_SyGrWNP;

    public TextEditor EdittableAMSGrpWNP_NaGrWNP;

    public NumberEditor EdittableAMSGrpWNP_MinIloMies;

    public TextEditor EdittableAMSGrpWNP_Opis;

    public Browse_SGrupWNPTableRow()
    {
      InitializeComponent();
    }

    public virtual Browse_SGrupWNPTable Table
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
    /// Read from the table again on each access, so it always follows the table's current task.
    /// </summary>
    private Browse_SGrupWNP parentTask { get { return Table.parentTask; } }
    /// <summary>
    /// The top and bottom labels are 854-wide, 2-high strips. Labels 11 to 15 are vertical
    /// separators at x = 0, 42, 106, 332 and 398, each one just left of an editor column.
    /// </summary>
    private System.Windows.Forms.Label borderLabelTop;
    private System.Windows.Forms.Label borderLabelBottom;
    private System.Windows.Forms.Label borderLabel11;
    private System.Windows.Forms.Label borderLabel12;
    private System.Windows.Forms.Label borderLabel13;
    private System.Windows.Forms.Label borderLabel14;
    private System.Windows.Forms.Label borderLabel15;

    /// <summary>
    /// Starts record setup for this row only when the table's dbInit flag is false and the task
    /// already holds focus.
    /// </summary>
    private void Browse_SGrupWNPTableRow_Enter(object sender, System.EventArgs e)
    {
      if (!Table.dbInit && parentTask.ContainsFocus)
      {
        Table.TaskRecordInitialize(RowNumber);
      }
    }

    private void borderLabel_Click(object sender, System.EventArgs e)
    {
      KMP.Focus(this);
    }

    /// <summary>
    /// Takes values from tableAMSGrpWNP and initializes the control objects with them. 
    /// </summary>
    public virtual void InitializeData(int RowNumber)
    {
      // If Table.DataInitialize returns false, the row is hidden and its editors keep their old
      // contents.
      if (Table.DataInitialize(RowNumber))
      {
        // Each editor is read-only whenever the task is in select mode. The read-only check in the
        // Validated handlers then blocks any write-back.
        EdittableAMSGrpWNP_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableAMSGrpWNP_RokValue = (decimal)Table.tableAMSGrpWNP.Rok;
        // The stored value is cast to decimal for the number editor, and it is applied only when
        // it differs from what is shown.
        EdittableAMSGrpWNP_Rok.SetValueIfDifferent(EdittableAMSGrpWNP_RokValue);
        EdittableAMSGrpWNP_SyGrWNP.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableAMSGrpWNP_SyGrWNPValue = Table.tableAMSGrpWNP.SyGrWNP;
        EdittableAMSGrpWNP_SyGrWNP.SetTextIfDifferent(EdittableAMSGrpWNP_SyGrWNPValue);
        EdittableAMSGrpWNP_NaGrWNP.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableAMSGrpWNP_NaGrWNPValue = Table.tableAMSGrpWNP.NaGrWNP;
        EdittableAMSGrpWNP_NaGrWNP.SetTextIfDifferent(EdittableAMSGrpWNP_NaGrWNPValue);
        EdittableAMSGrpWNP_MinIloMies.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableAMSGrpWNP_MinIloMiesValue = (decimal)Table.tableAMSGrpWNP.MinIloMies;
        EdittableAMSGrpWNP_MinIloMies.SetValueIfDifferent(EdittableAMSGrpWNP_MinIloMiesValue);
        EdittableAMSGrpWNP_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableAMSGrpWNP_OpisValue = Table.tableAMSGrpWNP.Opis;
        EdittableAMSGrpWNP_Opis.SetTextIfDifferent(EdittableAMSGrpWNP_OpisValue);
        // A row that was hidden by an earlier failed InitializeData becomes visible again here.
        this.Visible = true;

      }
      else this.Visible = false;
    }

    /// <summary>
    /// Selected rows get FixedSingle borders and other rows get Fixed3D. Focus and visibility
    /// change only when the task already contains focus, so selecting a row does not take focus
    /// from another window.
    /// </summary>
    public virtual void SelectRow(bool selected)
    {
      if (selected)
      {
        if (parentTask.ContainsFocus)
        {
          this.Visible = true;
          KMP.Focus(this);
        }

        borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
        borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
        borderLabel11.BorderStyle = BorderStyle.FixedSingle;
        borderLabel12.BorderStyle = BorderStyle.FixedSingle;
        borderLabel13.BorderStyle = BorderStyle.FixedSingle;
        borderLabel14.BorderStyle = BorderStyle.FixedSingle;
        borderLabel15.BorderStyle = BorderStyle.FixedSingle;
      }
      else
      {
        borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
        borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
        borderLabel11.BorderStyle = BorderStyle.Fixed3D;
        borderLabel12.BorderStyle = BorderStyle.Fixed3D;
        borderLabel13.BorderStyle = BorderStyle.Fixed3D;
        borderLabel14.BorderStyle = BorderStyle.Fixed3D;
        borderLabel15.BorderStyle = BorderStyle.Fixed3D;
      }
    }
    /// <summary>
    /// The same Enter pattern is used by all five editors. It records the editor as the current
    /// control, and when HasControlChanged reports a change, it sets the status message to empty
    /// text.
    /// </summary>
    private void EdittableAMSGrpWNP_Rok_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// The edit is written back only when binding is on, the editor is enabled and writable, and
    /// the user changed it. After that, the editor becomes PreviousControl, the focus target
    /// becomes CurrentControl, and ExecuteFlow runs with both, after the new value is stored.
    /// </summary>
    private void EdittableAMSGrpWNP_Rok_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls && (EdittableAMSGrpWNP_Rok.Enabled && !EdittableAMSGrpWNP_Rok.ReadOnly) && EdittableAMSGrpWNP_Rok.IsUserModified)
      {
        // The decimal-to-long cast drops any fractional part. The editor limits input to the range
        // 0 to 9999.
        parentTask.tableAMSGrpWNP.Rok = (long)EdittableAMSGrpWNP_Rok.Value;
      }
      parentTask.executionControl.PreviousControl = EdittableAMSGrpWNP_Rok;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSGrpWNP_SyGrWNP_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Works like the Rok handler, but it stores the editor text directly.
    /// </summary>
    private void EdittableAMSGrpWNP_SyGrWNP_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls && (EdittableAMSGrpWNP_SyGrWNP.Enabled && !EdittableAMSGrpWNP_SyGrWNP.ReadOnly) && EdittableAMSGrpWNP_SyGrWNP.IsUserModified)
      {
        parentTask.tableAMSGrpWNP.SyGrWNP = EdittableAMSGrpWNP_SyGrWNP.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableAMSGrpWNP_SyGrWNP;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSGrpWNP_NaGrWNP_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Works like the Rok handler for the NaGrWNP text field.
    /// </summary>
    private void EdittableAMSGrpWNP_NaGrWNP_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls && (EdittableAMSGrpWNP_NaGrWNP.Enabled && !EdittableAMSGrpWNP_NaGrWNP.ReadOnly) && EdittableAMSGrpWNP_NaGrWNP.IsUserModified)
      {
        parentTask.tableAMSGrpWNP.NaGrWNP = EdittableAMSGrpWNP_NaGrWNP.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableAMSGrpWNP_NaGrWNP;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSGrpWNP_MinIloMies_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Works like the Rok handler. The value is cast to long within the editor's range of 0 to 999.
    /// </summary>
    private void EdittableAMSGrpWNP_MinIloMies_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls && (EdittableAMSGrpWNP_MinIloMies.Enabled && !EdittableAMSGrpWNP_MinIloMies.ReadOnly) && EdittableAMSGrpWNP_MinIloMies.IsUserModified)
      {
        parentTask.tableAMSGrpWNP.MinIloMies = (long)EdittableAMSGrpWNP_MinIloMies.Value;
      }
      parentTask.executionControl.PreviousControl = EdittableAMSGrpWNP_MinIloMies;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSGrpWNP_Opis_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    /// <summary>
    /// Works like the Rok handler for the Opis text field.
    /// </summary>
    private void EdittableAMSGrpWNP_Opis_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls && (EdittableAMSGrpWNP_Opis.Enabled && !EdittableAMSGrpWNP_Opis.ReadOnly) && EdittableAMSGrpWNP_Opis.IsUserModified)
      {
        parentTask.tableAMSGrpWNP.Opis = EdittableAMSGrpWNP_Opis.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableAMSGrpWNP_Opis;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Builds the 854 by 20 row. The editors sit at y = 3, start read-only and have tab order 1 to
    /// 5. The border labels are added to Controls before the editors. Only the editors and the row
    /// itself get Enter handlers, and only the editors get Validated handlers.
    /// </summary>
    private void InitializeComponent()
    {
      this.EdittableAMSGrpWNP_Rok = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMSGrpWNP_SyGrWNP = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSGrpWNP_NaGrWNP = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSGrpWNP_MinIloMies = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMSGrpWNP_Opis = new KMPRuntime.UI.TextEditor();
      this.SuspendLayout();
      // 
      // EdittableAMSGrpWNP_Rok
      // 
      this.EdittableAMSGrpWNP_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSGrpWNP_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSGrpWNP_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSGrpWNP_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSGrpWNP_Rok.Location = new System.Drawing.Point(5, 3);
      this.EdittableAMSGrpWNP_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.EdittableAMSGrpWNP_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMSGrpWNP_Rok.Name = "EdittableAMSGrpWNP_Rok";
      this.EdittableAMSGrpWNP_Rok.ReadOnly = true;
      this.EdittableAMSGrpWNP_Rok.Size = new System.Drawing.Size(32, 13);
      this.EdittableAMSGrpWNP_Rok.TabIndex = 1;
      this.EdittableAMSGrpWNP_Rok.TabStop = true;
      this.EdittableAMSGrpWNP_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMSGrpWNP_Rok.Enter += new System.EventHandler(this.EdittableAMSGrpWNP_Rok_Enter);
      this.EdittableAMSGrpWNP_Rok.Validated += new System.EventHandler(this.EdittableAMSGrpWNP_Rok_Validated);
      // 
      // EdittableAMSGrpWNP_SyGrWNP
      // 
      this.EdittableAMSGrpWNP_SyGrWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSGrpWNP_SyGrWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSGrpWNP_SyGrWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSGrpWNP_SyGrWNP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSGrpWNP_SyGrWNP.Location = new System.Drawing.Point(48, 3);
      this.EdittableAMSGrpWNP_SyGrWNP.Mask = "UUUUUU";
      this.EdittableAMSGrpWNP_SyGrWNP.Name = "EdittableAMSGrpWNP_SyGrWNP";
      this.EdittableAMSGrpWNP_SyGrWNP.ReadOnly = true;
      this.EdittableAMSGrpWNP_SyGrWNP.Size = new System.Drawing.Size(52, 13);
      this.EdittableAMSGrpWNP_SyGrWNP.TabIndex = 2;
      this.EdittableAMSGrpWNP_SyGrWNP.TabStop = true;
      this.EdittableAMSGrpWNP_SyGrWNP.Enter += new System.EventHandler(this.EdittableAMSGrpWNP_SyGrWNP_Enter);
      this.EdittableAMSGrpWNP_SyGrWNP.Validated += new System.EventHandler(this.EdittableAMSGrpWNP_SyGrWNP_Validated);
      // 
      // EdittableAMSGrpWNP_NaGrWNP
      // 
      this.EdittableAMSGrpWNP_NaGrWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSGrpWNP_NaGrWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSGrpWNP_NaGrWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSGrpWNP_NaGrWNP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSGrpWNP_NaGrWNP.Location = new System.Drawing.Point(111, 3);
      this.EdittableAMSGrpWNP_NaGrWNP.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EdittableAMSGrpWNP_NaGrWNP.Name = "EdittableAMSGrpWNP_NaGrWNP";
      this.EdittableAMSGrpWNP_NaGrWNP.ReadOnly = true;
      this.EdittableAMSGrpWNP_NaGrWNP.Size = new System.Drawing.Size(216, 13);
      this.EdittableAMSGrpWNP_NaGrWNP.TabIndex = 3;
      this.EdittableAMSGrpWNP_NaGrWNP.TabStop = true;
      this.EdittableAMSGrpWNP_NaGrWNP.Enter += new System.EventHandler(this.EdittableAMSGrpWNP_NaGrWNP_Enter);
      this.EdittableAMSGrpWNP_NaGrWNP.Validated += new System.EventHandler(this.EdittableAMSGrpWNP_NaGrWNP_Validated);
      // 
      // EdittableAMSGrpWNP_MinIloMies
      // 
      this.EdittableAMSGrpWNP_MinIloMies.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSGrpWNP_MinIloMies.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSGrpWNP_MinIloMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSGrpWNP_MinIloMies.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSGrpWNP_MinIloMies.Location = new System.Drawing.Point(338, 3);
      this.EdittableAMSGrpWNP_MinIloMies.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableAMSGrpWNP_MinIloMies.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMSGrpWNP_MinIloMies.Name = "EdittableAMSGrpWNP_MinIloMies";
      this.EdittableAMSGrpWNP_MinIloMies.ReadOnly = true;
      this.EdittableAMSGrpWNP_MinIloMies.Size = new System.Drawing.Size(26, 13);
      this.EdittableAMSGrpWNP_MinIloMies.TabIndex = 4;
      this.EdittableAMSGrpWNP_MinIloMies.TabStop = true;
      this.EdittableAMSGrpWNP_MinIloMies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMSGrpWNP_MinIloMies.Enter += new System.EventHandler(this.EdittableAMSGrpWNP_MinIloMies_Enter);
      this.EdittableAMSGrpWNP_MinIloMies.Validated += new System.EventHandler(this.EdittableAMSGrpWNP_MinIloMies_Validated);
      // 
      // EdittableAMSGrpWNP_Opis
      // 
      this.EdittableAMSGrpWNP_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSGrpWNP_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSGrpWNP_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSGrpWNP_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSGrpWNP_Opis.Location = new System.Drawing.Point(402, 3);
      this.EdittableAMSGrpWNP_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EdittableAMSGrpWNP_Opis.Name = "EdittableAMSGrpWNP_Opis";
      this.EdittableAMSGrpWNP_Opis.ReadOnly = true;
      this.EdittableAMSGrpWNP_Opis.Size = new System.Drawing.Size(425, 13);
      this.EdittableAMSGrpWNP_Opis.TabIndex = 5;
      this.EdittableAMSGrpWNP_Opis.TabStop = true;
      this.EdittableAMSGrpWNP_Opis.Enter += new System.EventHandler(this.EdittableAMSGrpWNP_Opis_Enter);
      this.EdittableAMSGrpWNP_Opis.Validated += new System.EventHandler(this.EdittableAMSGrpWNP_Opis_Validated);
      // 
      // borderLabelTop
      // 
      borderLabelTop = new Label();
      borderLabelTop.Name = "borderLabelTop";
      borderLabelTop.Text = "";
      borderLabelTop.Location = new Point(0, -1);
      borderLabelTop.Size = new Size(854, 2);
      borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(borderLabelTop);
      borderLabelBottom = new Label();
      borderLabelBottom.Name = "borderLabelBottom";
      borderLabelBottom.Text = "";
      borderLabelBottom.Location = new Point(0, 19);
      borderLabelBottom.Size = new Size(854, 2);
      borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(borderLabelBottom);
      borderLabel11 = new Label();
      borderLabel11.Name = "borderLabel11";
      borderLabel11.AutoSize = false;
      borderLabel11.Text = "";
      borderLabel11.Location = new Point(0, 0);
      borderLabel11.Size = new Size(2, 20);
      borderLabel11.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel11);
      borderLabel12 = new Label();
      borderLabel12.Name = "borderLabel12";
      borderLabel12.AutoSize = false;
      borderLabel12.Text = "";
      borderLabel12.Location = new Point(42, 0);
      borderLabel12.Size = new Size(2, 20);
      borderLabel12.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel12);
      borderLabel13 = new Label();
      borderLabel13.Name = "borderLabel13";
      borderLabel13.AutoSize = false;
      borderLabel13.Text = "";
      borderLabel13.Location = new Point(106, 0);
      borderLabel13.Size = new Size(2, 20);
      borderLabel13.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel13);
      borderLabel14 = new Label();
      borderLabel14.Name = "borderLabel14";
      borderLabel14.AutoSize = false;
      borderLabel14.Text = "";
      borderLabel14.Location = new Point(332, 0);
      borderLabel14.Size = new Size(2, 20);
      borderLabel14.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel14);
      borderLabel15 = new Label();
      borderLabel15.Name = "borderLabel15";
      borderLabel15.AutoSize = false;
      borderLabel15.Text = "";
      borderLabel15.Location = new Point(398, 0);
      borderLabel15.Size = new Size(2, 20);
      borderLabel15.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel15);
      this.Controls.Add(this.EdittableAMSGrpWNP_Rok);
      this.Controls.Add(this.EdittableAMSGrpWNP_SyGrWNP);
      this.Controls.Add(this.EdittableAMSGrpWNP_NaGrWNP);
      this.Controls.Add(this.EdittableAMSGrpWNP_MinIloMies);
      this.Controls.Add(this.EdittableAMSGrpWNP_Opis);
      this.Size = new System.Drawing.Size(854, 20);
      this.Enter += new System.EventHandler(this.Browse_SGrupWNPTableRow_Enter);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
