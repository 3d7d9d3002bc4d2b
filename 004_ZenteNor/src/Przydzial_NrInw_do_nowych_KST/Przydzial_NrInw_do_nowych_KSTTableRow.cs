/*
 * A WinForms row control for a table grid: it lays out six editors side by side, with thin Label
 * strips drawn as borders, and moves one record's values between those editors and the owning
 * table and task. The table assigns Table and then calls InitializeData for a row number; when the
 * table's DataInitialize accepts that row, the editors are filled from the table's record objects
 * and the row is shown, otherwise the row is hidden. Enter handlers mark the focused editor as the
 * task's current control. Validated handlers copy user edits into the task's record objects and
 * then run the task's execution flow. Table must be set before any handler or InitializeData runs,
 * because every one of them reaches the task through it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime;

namespace ZenteNor.Przydzial_NrInw_do_nowych_KST
{
  public class Przydzial_NrInw_do_nowych_KSTTableRow: UserControl
  {
    /// <summary>
    /// Row index passed to TaskRecordInitialize when the row gains focus. InitializeData's
    /// parameter of the same name shadows this field and leaves it unchanged, so it must be
    /// assigned from outside.
    /// </summary>
    public Int32 RowNumber;
    /// <summary>
    /// Backing field for Table; it stays null until the owning table assigns it.
    /// </summary>
    private Przydzial_NrInw_do_nowych_KSTTable parentTable;
    public KMPRuntime.UI.NumberEditor EdittableKonw2018_KRSTOld;
    public KMPRuntime.UI.TextEditor EdittableKonw2018_NrInwOld;
    public KMPRuntime.UI.NumberEditor EdittableKonw2018_KRSTNew;
    public KMPRuntime.UI.TextEditor EdittableKonw2018_NrInwNew;
    public KMPRuntime.UI.TextEditor EditEmpty_Name;
    public KMPRuntime.UI.TextEditor EdittableAMNKaSTraLink13_Nazwa;
    /// <summary>
    /// The top and bottom strips are 665x2 horizontal lines. Labels 16 to 21 are 2x23 vertical
    /// separators at x 0, 58, 144, 208, 294 and 351, each just left of an editor column; SelectRow
    /// switches the style of all eight.
    /// </summary>
    private Label borderLabelTop;
    private Label borderLabelBottom;
    private Label borderLabel16;
    private Label borderLabel17;
    private Label borderLabel18;
    private Label borderLabel19;
    private Label borderLabel20;
    private Label borderLabel21;
    //
    // Constructor
    //
    
    public Przydzial_NrInw_do_nowych_KSTTableRow()
    {
      InitializeComponent();
    }

    //
    // Properties
    //
    
    public virtual Przydzial_NrInw_do_nowych_KSTTable Table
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
    /// Not cached: each access reads Table.parentTask again, so it sees the current table.
    /// </summary>
    private Przydzial_NrInw_do_nowych_KST parentTask
    {
      get
      {
        return this.Table.parentTask;
      }
    }

    //
    // Methods
    //
    
    
    private void Przydzial_NrInw_do_nowych_KSTTableRow_Enter(Object sender, 
      EventArgs e)
    {
      // Only while the table's dbInit flag is false and the task holds focus does entering the row
      // ask the table to initialize the task record for this row.
      if ( !this.Table.dbInit && this.parentTask.ContainsFocus )
      {
       this.Table.TaskRecordInitialize(RowNumber);
      }
    }
    
    
    private void borderLabel_Click(Object sender, 
      EventArgs e)
    {
      Runtime.Focus(this);
    }
    
    
    public virtual void InitializeData(Int32 RowNumber)
    {
      // DataInitialize decides whether this row has data. On false the row is only hidden, and the
      // editors keep whatever values they last showed.
      if ( this.Table.DataInitialize(RowNumber) )
      {
        // In select mode every editable field becomes read-only, which also blocks the write-back
        // in its Validated handler. EditEmpty_Name is skipped here because the designer already
        // made it read-only.
        EdittableKonw2018_KRSTOld.ReadOnly = this.parentTask.executionControl.IsSelectMode;
        // The integer field is widened to decimal for the NumberEditor. The designer limits the
        // editor to 0..999, and Validated casts the value back to Int32.
        decimal EdittableKonw2018_KRSTOldValue1235 = ((decimal)(this.Table.tableKonw2018.KRSTOld)) ;
        EdittableKonw2018_KRSTOld.SetValueIfDifferent(EdittableKonw2018_KRSTOldValue1235);
        EdittableKonw2018_NrInwOld.ReadOnly = this.parentTask.executionControl.IsSelectMode;
        String EdittableKonw2018_NrInwOldValue1236 = this.Table.tableKonw2018.NrInwOld ;
        EdittableKonw2018_NrInwOld.SetTextIfDifferent(EdittableKonw2018_NrInwOldValue1236);
        EdittableKonw2018_KRSTNew.ReadOnly = this.parentTask.executionControl.IsSelectMode;
        decimal EdittableKonw2018_KRSTNewValue1237 = ((decimal)(this.Table.tableKonw2018.KRSTNew)) ;
        EdittableKonw2018_KRSTNew.SetValueIfDifferent(EdittableKonw2018_KRSTNewValue1237);
        EdittableKonw2018_NrInwNew.ReadOnly = this.parentTask.executionControl.IsSelectMode;
        String EdittableKonw2018_NrInwNewValue1238 = this.Table.tableKonw2018.NrInwNew ;
        EdittableKonw2018_NrInwNew.SetTextIfDifferent(EdittableKonw2018_NrInwNewValue1238);
        // The boolean is shown as "Tak" when true and as three spaces when false, which fills the
        // three-character mask. This field has no write-back.
        String EditEmpty_NameValue1239 = this.Table.tableKonw2018.DefUzytkownika ? "Tak" : "   " ;
        EditEmpty_Name.SetTextIfDifferent(EditEmpty_NameValue1239);
        EdittableAMNKaSTraLink13_Nazwa.ReadOnly = this.parentTask.executionControl.IsSelectMode;
        String EdittableAMNKaSTraLink13_NazwaValue1240 = this.Table.tableAMNKaSTraLink13.Nazwa ;
        EdittableAMNKaSTraLink13_Nazwa.SetTextIfDifferent(EdittableAMNKaSTraLink13_NazwaValue1240);
        this.Visible = true;
      }
      else
      {
        this.Visible = false;
      }
    }

    /// <summary>
    /// Changes only the look and focus, not data: a selected row gets flat single-line borders and
    /// other rows get 3D borders. A selected row is also made visible and focused, but only when
    /// the task already holds focus.
    /// </summary>
    public virtual void SelectRow(Boolean selected)
    {
      if ( selected )
      {
        if ( this.parentTask.ContainsFocus )
        {
          this.Visible = true;
          Runtime.Focus(this);
        }
        borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
        borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
        borderLabel16.BorderStyle = BorderStyle.FixedSingle;
        borderLabel17.BorderStyle = BorderStyle.FixedSingle;
        borderLabel18.BorderStyle = BorderStyle.FixedSingle;
        borderLabel19.BorderStyle = BorderStyle.FixedSingle;
        borderLabel20.BorderStyle = BorderStyle.FixedSingle;
        borderLabel21.BorderStyle = BorderStyle.FixedSingle;
      }
      else
      {
        borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
        borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
        borderLabel16.BorderStyle = BorderStyle.Fixed3D;
        borderLabel17.BorderStyle = BorderStyle.Fixed3D;
        borderLabel18.BorderStyle = BorderStyle.Fixed3D;
        borderLabel19.BorderStyle = BorderStyle.Fixed3D;
        borderLabel20.BorderStyle = BorderStyle.Fixed3D;
        borderLabel21.BorderStyle = BorderStyle.Fixed3D;
      }
    }

    private void EdittableKonw2018_KRSTOld_Enter(object sender, 
      EventArgs e)
    {
      // All six Enter handlers follow the same pattern: the entered editor becomes the current
      // control, and the status line is cleared only when HasControlChanged reports a change.
      parentTask.executionControl.CurrentControl = (Control)sender;
      if ( this.parentTask.executionControl.HasControlChanged() )
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void EdittableKonw2018_KRSTOld_Validated(object sender, 
      EventArgs e)
    {
      // A value is written back only when binding is on and the editor is enabled, editable and
      // changed by the user, so values placed by InitializeData never return to the record.
      if ( this.parentTask.executionControl.BindControls && ((TextEditor)(EdittableKonw2018_KRSTOld)).Enabled && ! ((TextEditor)(EdittableKonw2018_KRSTOld)).ReadOnly && ((TextEditor)(EdittableKonw2018_KRSTOld)).IsUserModified )
      {
        // The decimal-to-Int32 cast truncates toward zero; for example, 12.7 becomes 12.
        this.parentTask.tableKonw2018.KRSTOld = (Int32)(EdittableKonw2018_KRSTOld.Value);
      }
      // PreviousControl and CurrentControl are set before ExecuteFlow so the flow sees this editor
      // as the one left and ActiveControl as the target. ActiveControl is whatever now has focus
      // inside this row and may be null when focus has left the row.
      this.parentTask.executionControl.PreviousControl = EdittableKonw2018_KRSTOld;
      this.parentTask.executionControl.CurrentControl = this.ActiveControl;
      this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
    }

    private void EdittableKonw2018_NrInwOld_Enter(object sender, 
      EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if ( this.parentTask.executionControl.HasControlChanged() )
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void EdittableKonw2018_NrInwOld_Validated(object sender, 
      EventArgs e)
    {
      // The same four conditions as the numeric fields apply; the text is stored exactly as the
      // editor holds it.
      if ( this.parentTask.executionControl.BindControls && EdittableKonw2018_NrInwOld.Enabled && ! EdittableKonw2018_NrInwOld.ReadOnly && EdittableKonw2018_NrInwOld.IsUserModified )
      {
        this.parentTask.tableKonw2018.NrInwOld = EdittableKonw2018_NrInwOld.Text;
      }
      this.parentTask.executionControl.PreviousControl = EdittableKonw2018_NrInwOld;
      this.parentTask.executionControl.CurrentControl = this.ActiveControl;
      this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
    }

    private void EdittableKonw2018_KRSTNew_Enter(object sender, 
      EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if ( this.parentTask.executionControl.HasControlChanged() )
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void EdittableKonw2018_KRSTNew_Validated(object sender, 
      EventArgs e)
    {
      if ( this.parentTask.executionControl.BindControls && ((TextEditor)(EdittableKonw2018_KRSTNew)).Enabled && ! ((TextEditor)(EdittableKonw2018_KRSTNew)).ReadOnly && ((TextEditor)(EdittableKonw2018_KRSTNew)).IsUserModified )
      {
        this.parentTask.tableKonw2018.KRSTNew = (Int32)(EdittableKonw2018_KRSTNew.Value);
      }
      this.parentTask.executionControl.PreviousControl = EdittableKonw2018_KRSTNew;
      this.parentTask.executionControl.CurrentControl = this.ActiveControl;
      this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
    }

    private void EdittableKonw2018_NrInwNew_Enter(object sender, 
      EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if ( this.parentTask.executionControl.HasControlChanged() )
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void EdittableKonw2018_NrInwNew_Validated(object sender, 
      EventArgs e)
    {
      if ( this.parentTask.executionControl.BindControls && EdittableKonw2018_NrInwNew.Enabled && ! EdittableKonw2018_NrInwNew.ReadOnly && EdittableKonw2018_NrInwNew.IsUserModified )
      {
        this.parentTask.tableKonw2018.NrInwNew = EdittableKonw2018_NrInwNew.Text;
      }
      this.parentTask.executionControl.PreviousControl = EdittableKonw2018_NrInwNew;
      this.parentTask.executionControl.CurrentControl = this.ActiveControl;
      this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
    }

    private void EditEmpty_Name_Enter(object sender, 
      EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if ( this.parentTask.executionControl.HasControlChanged() )
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void EditEmpty_Name_Validated(object sender, 
      EventArgs e)
    {
      // Unlike the other fields, this one has no write-back because its text is derived from a
      // boolean. Leaving it only updates focus tracking and runs the flow.
      this.parentTask.executionControl.PreviousControl = EditEmpty_Name;
      this.parentTask.executionControl.CurrentControl = this.ActiveControl;
      this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
    }

    private void EdittableAMNKaSTraLink13_Nazwa_Enter(object sender, 
      EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if ( this.parentTask.executionControl.HasControlChanged() )
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void EdittableAMNKaSTraLink13_Nazwa_Validated(object sender, 
      EventArgs e)
    {
      if ( this.parentTask.executionControl.BindControls && EdittableAMNKaSTraLink13_Nazwa.Enabled && ! EdittableAMNKaSTraLink13_Nazwa.ReadOnly && EdittableAMNKaSTraLink13_Nazwa.IsUserModified )
      {
        // This is the only field that writes to tableAMNKaSTraLink13 rather than tableKonw2018.
        this.parentTask.tableAMNKaSTraLink13.Nazwa = EdittableAMNKaSTraLink13_Nazwa.Text;
      }
      this.parentTask.executionControl.PreviousControl = EdittableAMNKaSTraLink13_Nazwa;
      this.parentTask.executionControl.CurrentControl = this.ActiveControl;
      this.parentTask.executionControl.ExecuteFlow(this.parentTask, (Control)sender, this.ActiveControl);
    }

    #region
    /// <summary>
    /// Creates all six editors disabled and out of the tab order, and hooks each one's Enter and
    /// Validated handlers. The border labels are added before the editors, and layout is suspended
    /// until the end. The row measures 665x23, matching the width of the top and bottom strips. The
    /// numeric columns are limited to 0..999, the two text columns to ten-character masks, and the
    /// name column to a forty-character mask.
    /// </summary>
    private void InitializeComponent()
    {
            this.EdittableKonw2018_KRSTOld = new KMPRuntime.UI.NumberEditor();
            this.EdittableKonw2018_NrInwOld = new KMPRuntime.UI.TextEditor();
            this.EdittableKonw2018_KRSTNew = new KMPRuntime.UI.NumberEditor();
            this.EdittableKonw2018_NrInwNew = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.EdittableAMNKaSTraLink13_Nazwa = new KMPRuntime.UI.TextEditor();
            this.SuspendLayout();
            this.EdittableKonw2018_KRSTOld.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKonw2018_KRSTOld.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKonw2018_KRSTOld.Enabled = false;
            this.EdittableKonw2018_KRSTOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKonw2018_KRSTOld.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKonw2018_KRSTOld.Location = new System.Drawing.Point(4, 3);
            this.EdittableKonw2018_KRSTOld.Maximum = new System.Decimal(new int[] {
                                                      999,
                                                      0,
                                                      0,
                                                      0});
            this.EdittableKonw2018_KRSTOld.Minimum = new System.Decimal(new int[] {
                                                      0,
                                                      0,
                                                      0,
                                                      0});
            this.EdittableKonw2018_KRSTOld.Name = "EdittableKonw2018_KRSTOld";
            this.EdittableKonw2018_KRSTOld.Size = new System.Drawing.Size(30, 16);
            this.EdittableKonw2018_KRSTOld.TabIndex = 1;
            this.EdittableKonw2018_KRSTOld.TabStop = false;
            this.EdittableKonw2018_KRSTOld.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKonw2018_KRSTOld.Enter += new System.EventHandler(this.EdittableKonw2018_KRSTOld_Enter);
            this.EdittableKonw2018_KRSTOld.Validated += new System.EventHandler(this.EdittableKonw2018_KRSTOld_Validated);
            this.EdittableKonw2018_NrInwOld.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKonw2018_NrInwOld.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKonw2018_NrInwOld.Enabled = false;
            this.EdittableKonw2018_NrInwOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKonw2018_NrInwOld.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKonw2018_NrInwOld.Location = new System.Drawing.Point(61, 3);
            this.EdittableKonw2018_NrInwOld.Mask = "XXXXXXXXXX";
            this.EdittableKonw2018_NrInwOld.Name = "EdittableKonw2018_NrInwOld";
            this.EdittableKonw2018_NrInwOld.Size = new System.Drawing.Size(79, 16);
            this.EdittableKonw2018_NrInwOld.TabIndex = 2;
            this.EdittableKonw2018_NrInwOld.TabStop = false;
            this.EdittableKonw2018_NrInwOld.Enter += new System.EventHandler(this.EdittableKonw2018_NrInwOld_Enter);
            this.EdittableKonw2018_NrInwOld.Validated += new System.EventHandler(this.EdittableKonw2018_NrInwOld_Validated);
            this.EdittableKonw2018_KRSTNew.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKonw2018_KRSTNew.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKonw2018_KRSTNew.Enabled = false;
            this.EdittableKonw2018_KRSTNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKonw2018_KRSTNew.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKonw2018_KRSTNew.Location = new System.Drawing.Point(148, 3);
            this.EdittableKonw2018_KRSTNew.Maximum = new System.Decimal(new int[] {
                                                      999,
                                                      0,
                                                      0,
                                                      0});
            this.EdittableKonw2018_KRSTNew.Minimum = new System.Decimal(new int[] {
                                                      0,
                                                      0,
                                                      0,
                                                      0});
            this.EdittableKonw2018_KRSTNew.Name = "EdittableKonw2018_KRSTNew";
            this.EdittableKonw2018_KRSTNew.Size = new System.Drawing.Size(30, 16);
            this.EdittableKonw2018_KRSTNew.TabIndex = 3;
            this.EdittableKonw2018_KRSTNew.TabStop = false;
            this.EdittableKonw2018_KRSTNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKonw2018_KRSTNew.Enter += new System.EventHandler(this.EdittableKonw2018_KRSTNew_Enter);
            this.EdittableKonw2018_KRSTNew.Validated += new System.EventHandler(this.EdittableKonw2018_KRSTNew_Validated);
            this.EdittableKonw2018_NrInwNew.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKonw2018_NrInwNew.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKonw2018_NrInwNew.Enabled = false;
            this.EdittableKonw2018_NrInwNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKonw2018_NrInwNew.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKonw2018_NrInwNew.Location = new System.Drawing.Point(211, 3);
            this.EdittableKonw2018_NrInwNew.Mask = "XXXXXXXXXX";
            this.EdittableKonw2018_NrInwNew.Name = "EdittableKonw2018_NrInwNew";
            this.EdittableKonw2018_NrInwNew.Size = new System.Drawing.Size(79, 16);
            this.EdittableKonw2018_NrInwNew.TabIndex = 4;
            this.EdittableKonw2018_NrInwNew.TabStop = false;
            this.EdittableKonw2018_NrInwNew.Enter += new System.EventHandler(this.EdittableKonw2018_NrInwNew_Enter);
            this.EdittableKonw2018_NrInwNew.Validated += new System.EventHandler(this.EdittableKonw2018_NrInwNew_Validated);
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(298, 3);
            this.EditEmpty_Name.Mask = "XXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(30, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            this.EdittableAMNKaSTraLink13_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTraLink13_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTraLink13_Nazwa.Enabled = false;
            this.EdittableAMNKaSTraLink13_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTraLink13_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTraLink13_Nazwa.Location = new System.Drawing.Point(355, 3);
            this.EdittableAMNKaSTraLink13_Nazwa.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            this.EdittableAMNKaSTraLink13_Nazwa.Name = "EdittableAMNKaSTraLink13_Nazwa";
            this.EdittableAMNKaSTraLink13_Nazwa.Size = new System.Drawing.Size(289, 16);
            this.EdittableAMNKaSTraLink13_Nazwa.TabIndex = 19;
            this.EdittableAMNKaSTraLink13_Nazwa.TabStop = false;
            this.EdittableAMNKaSTraLink13_Nazwa.Enter += new System.EventHandler(this.EdittableAMNKaSTraLink13_Nazwa_Enter);
            this.EdittableAMNKaSTraLink13_Nazwa.Validated += new System.EventHandler(this.EdittableAMNKaSTraLink13_Nazwa_Validated);
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0,-1);
            this.borderLabelTop.Size = new System.Drawing.Size(665,2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0,22);
            this.borderLabelBottom.Size = new System.Drawing.Size(665,2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            this.borderLabel16 = new System.Windows.Forms.Label();
            this.borderLabel16.Name = "borderLabel16";
            this.borderLabel16.AutoSize = false;
            this.borderLabel16.Text = "";
            this.borderLabel16.Location = new System.Drawing.Point(0,0);
            this.borderLabel16.Size = new System.Drawing.Size(2,23);
            this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel16);
            this.borderLabel17 = new System.Windows.Forms.Label();
            this.borderLabel17.Name = "borderLabel17";
            this.borderLabel17.AutoSize = false;
            this.borderLabel17.Text = "";
            this.borderLabel17.Location = new System.Drawing.Point(58,0);
            this.borderLabel17.Size = new System.Drawing.Size(2,23);
            this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel17);
            this.borderLabel18 = new System.Windows.Forms.Label();
            this.borderLabel18.Name = "borderLabel18";
            this.borderLabel18.AutoSize = false;
            this.borderLabel18.Text = "";
            this.borderLabel18.Location = new System.Drawing.Point(144,0);
            this.borderLabel18.Size = new System.Drawing.Size(2,23);
            this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel18);
            this.borderLabel19 = new System.Windows.Forms.Label();
            this.borderLabel19.Name = "borderLabel19";
            this.borderLabel19.AutoSize = false;
            this.borderLabel19.Text = "";
            this.borderLabel19.Location = new System.Drawing.Point(208,0);
            this.borderLabel19.Size = new System.Drawing.Size(2,23);
            this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel19);
            this.borderLabel20 = new System.Windows.Forms.Label();
            this.borderLabel20.Name = "borderLabel20";
            this.borderLabel20.AutoSize = false;
            this.borderLabel20.Text = "";
            this.borderLabel20.Location = new System.Drawing.Point(294,0);
            this.borderLabel20.Size = new System.Drawing.Size(2,23);
            this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel20);
            this.borderLabel21 = new System.Windows.Forms.Label();
            this.borderLabel21.Name = "borderLabel21";
            this.borderLabel21.AutoSize = false;
            this.borderLabel21.Text = "";
            this.borderLabel21.Location = new System.Drawing.Point(351,0);
            this.borderLabel21.Size = new System.Drawing.Size(2,23);
            this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel21);
            this.Controls.Add(this.EdittableKonw2018_KRSTOld);
            this.Controls.Add(this.EdittableKonw2018_NrInwOld);
            this.Controls.Add(this.EdittableKonw2018_KRSTNew);
            this.Controls.Add(this.EdittableKonw2018_NrInwNew);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.EdittableAMNKaSTraLink13_Nazwa);
            this.Size = new System.Drawing.Size(665,23);
            this.Enter += new System.EventHandler(this.Przydzial_NrInw_do_nowych_KSTTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
      #endregion
	
  }
}
