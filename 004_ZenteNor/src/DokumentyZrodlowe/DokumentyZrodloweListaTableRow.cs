/*
 * Shows one record of a list as a single row: seven text editors laid out left to right, separated
 * by thin label lines. The owning table, reached through Table, supplies the data. InitializeData
 * copies the fields of Table.tableAMSlDok and Table.tableSOperacjiLink8 into the editors, and
 * hides the row when Table.DataInitialize rejects the row number. When an editor gains focus, its
 * Enter handler records it as the task's current control. When an editor is validated, its handler
 * writes the edited text back to the task's records, updates the previous and current control, and
 * runs the task's ExecuteFlow. Table must be assigned before any handler or InitializeData runs,
 * because parentTask is read through it.
 */
namespace ZenteNor.DokumentyZrodlowe 
{
  using System.Collections;

  using System; 
  using System.Drawing;
  using System.Windows.Forms;
  using KMPRuntime.UI;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  
  

  public class DokumentyZrodloweListaTableRow : UserControl
  {
    /// <summary>
    /// Builds the child controls only. Table stays null until the owner assigns it, so nothing that
    /// reaches parentTask may run before that.
    /// </summary>
    public DokumentyZrodloweListaTableRow()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Row index passed to Table.TaskRecordInitialize when the row gains focus. Inside
    /// InitializeData, the parameter of the same name hides this field, so that method uses its
    /// argument and not this value.
    /// </summary>
    public int RowNumber;
    private DokumentyZrodloweListaTable parentTable;
    
    /// <summary>
    /// Virtual, so a derived row can supply its table differently. Every data access in this class
    /// goes through this property.
    /// </summary>
    virtual public DokumentyZrodloweListaTable Table
    { get { return parentTable; } set { parentTable = value; } }
    
    /// <summary>
    /// Not cached: each call reads Table.parentTask again. If Table is still null, any handler that
    /// uses this property throws a NullReferenceException.
    /// </summary>
    private DokumentyZrodloweLista parentTask
    { get { return Table.parentTask; } }
    
    #region Column elements
    /// <summary>
    /// The seven editors in on-screen order are SyDok (x 4), GrDok (49), EditEmpty_Name (92),
    /// SyOper (151), NaDok (210), nazwa_1 (366) and GrNr (592). The nine labels are the two
    /// horizontal edges plus one vertical line just left of each editor.
    /// </summary>
    public KMPRuntime.UI.TextEditor EdittableAMSlDok_SyDok;
    public KMPRuntime.UI.TextEditor EdittableAMSlDok_GrDok;
    public KMPRuntime.UI.TextEditor EditEmpty_Name;
    public KMPRuntime.UI.TextEditor EdittableAMSlDok_SyOper;
    public KMPRuntime.UI.TextEditor EdittableAMSlDok_NaDok;
    public KMPRuntime.UI.TextEditor EdittableSOperacjiLink8_NaOper_nazwa_1;
    public KMPRuntime.UI.TextEditor EdittableAMSlDok_GrNr;
    private Label borderLabelTop;
    private Label borderLabelBottom;
    private Label borderLabel22;
    private Label borderLabel23;
    private Label borderLabel24;
    private Label borderLabel25;
    private Label borderLabel26;
    private Label borderLabel27;
    private Label borderLabel28;
    #endregion
    
    /// <summary>
    /// Runs when focus enters the row as a whole. Per-task record setup for this row is requested
    /// only while Table.dbInit is false and the task form already holds focus.
    /// </summary>
    private void DokumentyZrodloweListaTableRow_Enter(object sender, EventArgs e)
    {
      if (!Table.dbInit && parentTask.ContainsFocus)
      {
        Table.TaskRecordInitialize(RowNumber);
      }
    }

    private void borderLabel_Click(object sender, System.EventArgs e)
    { Runtime.Focus(this); }

    /// <summary>
    /// Reads come from Table's records, while the Validated handlers below write to parentTask's
    /// records. Every editor except EditEmpty_Name has its ReadOnly reset from the task's select
    /// mode on each call. When DataInitialize returns false, nothing is read and the row is only
    /// hidden, so its editors keep the text from the previous call.
    /// </summary>
    virtual public void InitializeData(int RowNumber)
    {
      
      // The record fields below are read only after this call succeeds for the given row number,
      // so it must come first.
      if (Table.DataInitialize(RowNumber))
      {
        // The designer starts every editor as read-only. This assignment is what makes an editor
        // writable outside select mode. GrDok, NaDok and nazwa_1 are also disabled in the
        // designer, so their Validated guards still block write-back unless something enables
        // them.
        EdittableAMSlDok_SyDok.ReadOnly = parentTask.executionControl.IsSelectMode;
        String am_sl_dok_SyDok = Table.tableAMSlDok.SyDok;
        EdittableAMSlDok_SyDok.SetTextIfDifferent(am_sl_dok_SyDok);

        EdittableAMSlDok_GrDok.ReadOnly = parentTask.executionControl.IsSelectMode;
        String am_sl_dok_GrDok = Table.tableAMSlDok.GrDok;
        EdittableAMSlDok_GrDok.SetTextIfDifferent(am_sl_dok_GrDok);

        // Derived label for the operation direction: "P" shows "Milaro", "R" shows "Roz", "S" shows
        // "Spec". Any other value, including an empty one, shows an empty string. The longest
        // result, "Spec", has four characters and matches the four-position mask of
        // EditEmpty_Name.
        String empty_Name = Strings.StrEquals(Table.tableAMSlDok.RoOper, "P") ? "Milaro" : Strings.StrEquals(Table.tableAMSlDok.RoOper, "R") ? "Roz" : Strings.StrEquals(Table.tableAMSlDok.RoOper, "S") ? "Spec" : "";
        
        // EditEmpty_Name gets no ReadOnly update. It keeps the designer's read-only, disabled
        // state because its text is computed here and never stored back.
        EditEmpty_Name.SetTextIfDifferent(empty_Name);

        EdittableAMSlDok_SyOper.ReadOnly = parentTask.executionControl.IsSelectMode;
        String am_sl_dok_SyOper = Table.tableAMSlDok.SyOper;
        EdittableAMSlDok_SyOper.SetTextIfDifferent(am_sl_dok_SyOper);

        EdittableAMSlDok_NaDok.ReadOnly = parentTask.executionControl.IsSelectMode;
        String am_sl_dok_NaDok = Table.tableAMSlDok.NaDok;
        EdittableAMSlDok_NaDok.SetTextIfDifferent(am_sl_dok_NaDok);

        EdittableSOperacjiLink8_NaOper_nazwa_1.ReadOnly = parentTask.executionControl.IsSelectMode;
        // A nested value reached through the second record, tableSOperacjiLink8. The matching
        // Validated handler writes to the same nested path on the task's record.
        String s_Op______8_NaOper_nazwa_1 = Table.tableSOperacjiLink8.NaOper.nazwa_1;
        EdittableSOperacjiLink8_NaOper_nazwa_1.SetTextIfDifferent(s_Op______8_NaOper_nazwa_1);

        EdittableAMSlDok_GrNr.ReadOnly = parentTask.executionControl.IsSelectMode;
        String am_sl_dok_GrNr = Table.tableAMSlDok.GrNr;
        EdittableAMSlDok_GrNr.SetTextIfDifferent(am_sl_dok_GrNr);

        // The row becomes visible only after all seven editors are filled, so it never appears
        // with a mix of old and new values.
        this.Visible = true;
      } else this.Visible = false;
    }
    
    /// <summary>
    /// Marks selection by switching all nine border labels between FixedSingle (selected) and
    /// Fixed3D (the designer default). Focus and visibility change only when the task form contains
    /// focus. For example, SelectRow(true) on a hidden row while another window is active changes
    /// the borders but leaves the row hidden and unfocused.
    /// </summary>
    virtual public void SelectRow(bool selected)
    {
      if (selected)
      {
        if (parentTask.ContainsFocus)
        {
          this.Visible = true;
          Runtime.Focus(this);
        }
        borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
        borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
        borderLabel22.BorderStyle = BorderStyle.FixedSingle;
        borderLabel23.BorderStyle = BorderStyle.FixedSingle;
        borderLabel24.BorderStyle = BorderStyle.FixedSingle;
        borderLabel25.BorderStyle = BorderStyle.FixedSingle;
        borderLabel26.BorderStyle = BorderStyle.FixedSingle;
        borderLabel27.BorderStyle = BorderStyle.FixedSingle;
        borderLabel28.BorderStyle = BorderStyle.FixedSingle;
      } 
      else 
      {
        borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
        borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
        borderLabel22.BorderStyle = BorderStyle.Fixed3D;
        borderLabel23.BorderStyle = BorderStyle.Fixed3D;
        borderLabel24.BorderStyle = BorderStyle.Fixed3D;
        borderLabel25.BorderStyle = BorderStyle.Fixed3D;
        borderLabel26.BorderStyle = BorderStyle.Fixed3D;
        borderLabel27.BorderStyle = BorderStyle.Fixed3D;
        borderLabel28.BorderStyle = BorderStyle.Fixed3D;
      }
    }
    
    #region Validations
    
    /// <summary>
    /// This pattern repeats for every editor. CurrentControl is set before HasControlChanged is
    /// asked, so the check already sees the editor just entered. When it reports a change, the
    /// status line is cleared to an empty message.
    /// </summary>
    private void EdittableAMSlDok_SyDok_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      
      if (parentTask.executionControl.HasControlChanged()) 
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");  
      }
    }

    /// <summary>
    /// This pattern repeats for every editable column. The text is copied to the task's record only
    /// when binding is on and the editor is enabled, writable and changed by the user. The write
    /// happens before ExecuteFlow, so the flow sees the new value. The flow then runs with this
    /// editor as the control left and the row's ActiveControl as the control entered.
    /// </summary>
    private void EdittableAMSlDok_SyDok_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && 
        EdittableAMSlDok_SyDok.Enabled && 
        !EdittableAMSlDok_SyDok.ReadOnly && 
        EdittableAMSlDok_SyDok.IsUserModified)
      {
        parentTask.tableAMSlDok.SyDok = EdittableAMSlDok_SyDok.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableAMSlDok_SyDok;
      parentTask.executionControl.CurrentControl = ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
      
    }

    private void EdittableAMSlDok_GrDok_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      
      if (parentTask.executionControl.HasControlChanged()) 
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");  
      }
    }

    /// <summary>
    /// Same as the SyDok handler. Because GrDok is disabled in the designer, the Enabled check
    /// fails unless something enables it, and then only the flow step runs.
    /// </summary>
    private void EdittableAMSlDok_GrDok_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && 
        EdittableAMSlDok_GrDok.Enabled && 
        !EdittableAMSlDok_GrDok.ReadOnly && 
        EdittableAMSlDok_GrDok.IsUserModified)
      {
        parentTask.tableAMSlDok.GrDok = EdittableAMSlDok_GrDok.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableAMSlDok_GrDok;
      parentTask.executionControl.CurrentControl = ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
      
    }

    private void EditEmpty_Name_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      
      if (parentTask.executionControl.HasControlChanged()) 
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");  
      }
    }

    /// <summary>
    /// No write-back: the displayed name is derived from RoOper in InitializeData and has no field
    /// of its own. Only the control bookkeeping and ExecuteFlow run.
    /// </summary>
    private void EditEmpty_Name_Validated(object sender, EventArgs e)
    {
      parentTask.executionControl.PreviousControl = EditEmpty_Name;
      parentTask.executionControl.CurrentControl = ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
      
    }

    private void EdittableAMSlDok_SyOper_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      
      if (parentTask.executionControl.HasControlChanged()) 
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");  
      }
    }

    /// <summary>
    /// Same guard and order as SyDok. SyOper is one of the three editors that are enabled and
    /// tab-stoppable by default, so this is a path where a user edit normally reaches
    /// tableAMSlDok.SyOper.
    /// </summary>
    private void EdittableAMSlDok_SyOper_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && 
        EdittableAMSlDok_SyOper.Enabled && 
        !EdittableAMSlDok_SyOper.ReadOnly && 
        EdittableAMSlDok_SyOper.IsUserModified)
      {
        parentTask.tableAMSlDok.SyOper = EdittableAMSlDok_SyOper.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableAMSlDok_SyOper;
      parentTask.executionControl.CurrentControl = ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
      
    }

    private void EdittableAMSlDok_NaDok_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      
      if (parentTask.executionControl.HasControlChanged()) 
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");  
      }
    }

    /// <summary>
    /// Same pattern. NaDok starts disabled, so the write to tableAMSlDok.NaDok happens only once
    /// the editor has been enabled and made writable.
    /// </summary>
    private void EdittableAMSlDok_NaDok_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && 
        EdittableAMSlDok_NaDok.Enabled && 
        !EdittableAMSlDok_NaDok.ReadOnly && 
        EdittableAMSlDok_NaDok.IsUserModified)
      {
        parentTask.tableAMSlDok.NaDok = EdittableAMSlDok_NaDok.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableAMSlDok_NaDok;
      parentTask.executionControl.CurrentControl = ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
      
    }

    private void EdittableSOperacjiLink8_NaOper_nazwa_1_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      
      if (parentTask.executionControl.HasControlChanged()) 
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");  
      }
    }

    private void EdittableSOperacjiLink8_NaOper_nazwa_1_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && 
        EdittableSOperacjiLink8_NaOper_nazwa_1.Enabled && 
        !EdittableSOperacjiLink8_NaOper_nazwa_1.ReadOnly && 
        EdittableSOperacjiLink8_NaOper_nazwa_1.IsUserModified)
      {
        // Writes into the nested NaOper object of the task's second record. This mirrors the read
        // path used in InitializeData.
        parentTask.tableSOperacjiLink8.NaOper.nazwa_1 = EdittableSOperacjiLink8_NaOper_nazwa_1.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableSOperacjiLink8_NaOper_nazwa_1;
      parentTask.executionControl.CurrentControl = ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
      
    }

    private void EdittableAMSlDok_GrNr_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      
      if (parentTask.executionControl.HasControlChanged()) 
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");  
      }
    }

    /// <summary>
    /// Same pattern for the last column. GrNr is enabled and tab-stoppable by default, like SyDok
    /// and SyOper.
    /// </summary>
    private void EdittableAMSlDok_GrNr_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && 
        EdittableAMSlDok_GrNr.Enabled && 
        !EdittableAMSlDok_GrNr.ReadOnly && 
        EdittableAMSlDok_GrNr.IsUserModified)
      {
        parentTask.tableAMSlDok.GrNr = EdittableAMSlDok_GrNr.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableAMSlDok_GrNr;
      parentTask.executionControl.CurrentControl = ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
      
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Creates the editors, the border labels and the event wiring. Each editor's Enter and
    /// Validated events are bound to the handlers above, and the row's own Enter event is bound to
    /// DokumentyZrodloweListaTableRow_Enter.
    /// </summary>
    private void InitializeComponent ()
    {
      this.EdittableAMSlDok_SyDok = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSlDok_GrDok = new KMPRuntime.UI.TextEditor();
      this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSlDok_SyOper = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSlDok_NaDok = new KMPRuntime.UI.TextEditor();
      this.EdittableSOperacjiLink8_NaOper_nazwa_1 = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSlDok_GrNr = new KMPRuntime.UI.TextEditor();
      // Layout is suspended while positions and sizes are set. It is resumed at the end with
      // ResumeLayout(false) followed by one PerformLayout.
      this.SuspendLayout();
      // 
      // EdittableAMSlDok_SyDok
      // 
      
      this.EdittableAMSlDok_SyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSlDok_SyDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSlDok_SyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSlDok_SyDok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSlDok_SyDok.Location = new System.Drawing.Point(4, 3);
      this.EdittableAMSlDok_SyDok.Mask = "UUU";
      this.EdittableAMSlDok_SyDok.Name = "EdittableAMSlDok_SyDok";
      // Every editor starts read-only. InitializeData replaces this for all editors except
      // EditEmpty_Name.
      this.EdittableAMSlDok_SyDok.ReadOnly = true;
      this.EdittableAMSlDok_SyDok.Size = new System.Drawing.Size(30, 16);
      // Only SyDok, SyOper and GrNr keep TabStop true, so Tab moves SyDok (2) → SyOper (6) → GrNr
      // (7). The other editors, with TabIndex 3, 4 and 12, are skipped.
      this.EdittableAMSlDok_SyDok.TabIndex = 2;
      this.EdittableAMSlDok_SyDok.TabStop = true;
      this.EdittableAMSlDok_SyDok.Enter += new System.EventHandler(this.EdittableAMSlDok_SyDok_Enter);
      this.EdittableAMSlDok_SyDok.Validated += new System.EventHandler(this.EdittableAMSlDok_SyDok_Validated);
      // 
      // EdittableAMSlDok_GrDok
      // 
      
      this.EdittableAMSlDok_GrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSlDok_GrDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      // Disabled from the start. Combined with the Enabled check in its Validated handler, this
      // editor cannot store text unless it is enabled later.
      this.EdittableAMSlDok_GrDok.Enabled = false;
      this.EdittableAMSlDok_GrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSlDok_GrDok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSlDok_GrDok.Location = new System.Drawing.Point(49, 3);
      this.EdittableAMSlDok_GrDok.Mask = "UUU";
      this.EdittableAMSlDok_GrDok.Name = "EdittableAMSlDok_GrDok";
      this.EdittableAMSlDok_GrDok.ReadOnly = true;
      this.EdittableAMSlDok_GrDok.Size = new System.Drawing.Size(30, 16);
      this.EdittableAMSlDok_GrDok.TabIndex = 4;
      this.EdittableAMSlDok_GrDok.TabStop = false;
      this.EdittableAMSlDok_GrDok.Enter += new System.EventHandler(this.EdittableAMSlDok_GrDok_Enter);
      this.EdittableAMSlDok_GrDok.Validated += new System.EventHandler(this.EdittableAMSlDok_GrDok_Validated);
      // 
      // EditEmpty_Name
      // 
      
      this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EditEmpty_Name.Enabled = false;
      this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name.Location = new System.Drawing.Point(92, 3);
      // A four-position mask, unlike the three-position masks of the neighbouring columns, since
      // this column shows the derived name.
      this.EditEmpty_Name.Mask = "XXXX";
      this.EditEmpty_Name.Name = "EditEmpty_Name";
      this.EditEmpty_Name.ReadOnly = true;
      this.EditEmpty_Name.Size = new System.Drawing.Size(30, 16);
      // Has no TabIndex and no tab stop, and stays disabled. It can only display the value set by
      // InitializeData.
      this.EditEmpty_Name.TabStop = false;
      this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
      this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
      // 
      // EdittableAMSlDok_SyOper
      // 
      
      this.EdittableAMSlDok_SyOper.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSlDok_SyOper.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSlDok_SyOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSlDok_SyOper.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSlDok_SyOper.Location = new System.Drawing.Point(151, 3);
      // The mask is twice as long as SyDok's, and the editor is widened to 51 pixels to match.
      this.EdittableAMSlDok_SyOper.Mask = "UUUUUU";
      this.EdittableAMSlDok_SyOper.Name = "EdittableAMSlDok_SyOper";
      this.EdittableAMSlDok_SyOper.ReadOnly = true;
      this.EdittableAMSlDok_SyOper.Size = new System.Drawing.Size(51, 16);
      this.EdittableAMSlDok_SyOper.TabIndex = 6;
      this.EdittableAMSlDok_SyOper.TabStop = true;
      this.EdittableAMSlDok_SyOper.Enter += new System.EventHandler(this.EdittableAMSlDok_SyOper_Enter);
      this.EdittableAMSlDok_SyOper.Validated += new System.EventHandler(this.EdittableAMSlDok_SyOper_Validated);
      // 
      // EdittableAMSlDok_NaDok
      // 
      
      this.EdittableAMSlDok_NaDok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSlDok_NaDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSlDok_NaDok.Enabled = false;
      this.EdittableAMSlDok_NaDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSlDok_NaDok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSlDok_NaDok.Location = new System.Drawing.Point(210, 3);
      // The longest masks in the row belong to NaDok and nazwa_1, which get the widest editors,
      // 149 and 219 pixels.
      this.EdittableAMSlDok_NaDok.Mask = "UXXXXXXXXXXXXXXXXXXX";
      this.EdittableAMSlDok_NaDok.Name = "EdittableAMSlDok_NaDok";
      this.EdittableAMSlDok_NaDok.ReadOnly = true;
      this.EdittableAMSlDok_NaDok.Size = new System.Drawing.Size(149, 16);
      this.EdittableAMSlDok_NaDok.TabIndex = 3;
      this.EdittableAMSlDok_NaDok.TabStop = false;
      this.EdittableAMSlDok_NaDok.Enter += new System.EventHandler(this.EdittableAMSlDok_NaDok_Enter);
      this.EdittableAMSlDok_NaDok.Validated += new System.EventHandler(this.EdittableAMSlDok_NaDok_Validated);
      // 
      // EdittableSOperacjiLink8_NaOper_nazwa_1
      // 
      
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.Enabled = false;
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.Location = new System.Drawing.Point(366, 3);
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.Name = "EdittableSOperacjiLink8_NaOper_nazwa_1";
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.ReadOnly = true;
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.Size = new System.Drawing.Size(219, 16);
      // TabIndex 12 sits outside the 2–7 range used by the other editors, but TabStop false keeps
      // it out of the tab order anyway.
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.TabIndex = 12;
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.TabStop = false;
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.Enter += new System.EventHandler(this.EdittableSOperacjiLink8_NaOper_nazwa_1_Enter);
      this.EdittableSOperacjiLink8_NaOper_nazwa_1.Validated += new System.EventHandler(this.EdittableSOperacjiLink8_NaOper_nazwa_1_Validated);
      // 
      // EdittableAMSlDok_GrNr
      // 
      
      this.EdittableAMSlDok_GrNr.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSlDok_GrNr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSlDok_GrNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSlDok_GrNr.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSlDok_GrNr.Location = new System.Drawing.Point(592, 3);
      this.EdittableAMSlDok_GrNr.Mask = "UUU";
      this.EdittableAMSlDok_GrNr.Name = "EdittableAMSlDok_GrNr";
      this.EdittableAMSlDok_GrNr.ReadOnly = true;
      this.EdittableAMSlDok_GrNr.Size = new System.Drawing.Size(30, 16);
      this.EdittableAMSlDok_GrNr.TabIndex = 7;
      this.EdittableAMSlDok_GrNr.TabStop = true;
      this.EdittableAMSlDok_GrNr.Enter += new System.EventHandler(this.EdittableAMSlDok_GrNr_Enter);
      this.EdittableAMSlDok_GrNr.Validated += new System.EventHandler(this.EdittableAMSlDok_GrNr_Validated);
      // 
      // borderLabelTop
      // 
      this.borderLabelTop = new System.Windows.Forms.Label();
      this.borderLabelTop.Name = "borderLabelTop";
      this.borderLabelTop.Text = "";
      // At y = -1 with height 2, only the lower pixel of this line falls inside the 23-pixel row.
      // The bottom line at y = 22 likewise shows just its upper pixel.
      this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
      // The width of 654 equals the row width set at the end, so the line spans the whole row.
      this.borderLabelTop.Size = new System.Drawing.Size(654, 2);
      this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabelTop);
      // 
      // borderLabelBottom
      // 
      this.borderLabelBottom = new System.Windows.Forms.Label();
      this.borderLabelBottom.Name = "borderLabelBottom";
      this.borderLabelBottom.Text = "";
      this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
      this.borderLabelBottom.Size = new System.Drawing.Size(654, 2);
      this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabelBottom);
      // 
      // borderLabel22
      // 
      this.borderLabel22 = new System.Windows.Forms.Label();
      this.borderLabel22.Name = "borderLabel22";
      // AutoSize is turned off so the fixed 2×23 size holds for a label with empty text. Each
      // vertical line is as tall as the row.
      this.borderLabel22.AutoSize = false;
      this.borderLabel22.Text = "";
      this.borderLabel22.Location = new System.Drawing.Point(0, 0);
      this.borderLabel22.Size = new System.Drawing.Size(2, 23);
      this.borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel22);
      // 
      // borderLabel23
      // 
      this.borderLabel23 = new System.Windows.Forms.Label();
      this.borderLabel23.Name = "borderLabel23";
      this.borderLabel23.AutoSize = false;
      this.borderLabel23.Text = "";
      // Each vertical line sits two to four pixels left of its editor: 45 before 49, 89 before 92,
      // 148 before 151, 206 before 210, 362 before 366 and 589 before 592. Moving an editor
      // without its line breaks the column grid.
      this.borderLabel23.Location = new System.Drawing.Point(45, 0);
      this.borderLabel23.Size = new System.Drawing.Size(2, 23);
      this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel23);
      // 
      // borderLabel24
      // 
      this.borderLabel24 = new System.Windows.Forms.Label();
      this.borderLabel24.Name = "borderLabel24";
      this.borderLabel24.AutoSize = false;
      this.borderLabel24.Text = "";
      this.borderLabel24.Location = new System.Drawing.Point(89, 0);
      this.borderLabel24.Size = new System.Drawing.Size(2, 23);
      this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel24);
      // 
      // borderLabel25
      // 
      this.borderLabel25 = new System.Windows.Forms.Label();
      this.borderLabel25.Name = "borderLabel25";
      this.borderLabel25.AutoSize = false;
      this.borderLabel25.Text = "";
      this.borderLabel25.Location = new System.Drawing.Point(148, 0);
      this.borderLabel25.Size = new System.Drawing.Size(2, 23);
      this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel25);
      // 
      // borderLabel26
      // 
      this.borderLabel26 = new System.Windows.Forms.Label();
      this.borderLabel26.Name = "borderLabel26";
      this.borderLabel26.AutoSize = false;
      this.borderLabel26.Text = "";
      this.borderLabel26.Location = new System.Drawing.Point(206, 0);
      this.borderLabel26.Size = new System.Drawing.Size(2, 23);
      this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel26);
      // 
      // borderLabel27
      // 
      this.borderLabel27 = new System.Windows.Forms.Label();
      this.borderLabel27.Name = "borderLabel27";
      this.borderLabel27.AutoSize = false;
      this.borderLabel27.Text = "";
      this.borderLabel27.Location = new System.Drawing.Point(362, 0);
      this.borderLabel27.Size = new System.Drawing.Size(2, 23);
      this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel27);
      // 
      // borderLabel28
      // 
      this.borderLabel28 = new System.Windows.Forms.Label();
      this.borderLabel28.Name = "borderLabel28";
      this.borderLabel28.AutoSize = false;
      this.borderLabel28.Text = "";
      this.borderLabel28.Location = new System.Drawing.Point(589, 0);
      this.borderLabel28.Size = new System.Drawing.Size(2, 23);
      this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      // All labels go into Controls before the editors. The labels and editors do not overlap, so
      // this order does not affect which control is drawn on top.
      this.Controls.Add(this.borderLabel28);
      this.Controls.Add(this.EdittableAMSlDok_SyDok);
      this.Controls.Add(this.EdittableAMSlDok_GrDok);
      this.Controls.Add(this.EditEmpty_Name);
      this.Controls.Add(this.EdittableAMSlDok_SyOper);
      this.Controls.Add(this.EdittableAMSlDok_NaDok);
      this.Controls.Add(this.EdittableSOperacjiLink8_NaOper_nazwa_1);
      this.Controls.Add(this.EdittableAMSlDok_GrNr);
      // The 23-pixel height matches the vertical border labels, and the width matches the
      // horizontal ones.
      this.Size = new System.Drawing.Size(654, 23);
      // This row-level Enter drives the record setup in DokumentyZrodloweListaTableRow_Enter. It
      // runs separately from the per-editor Enter handlers, which track the current control.
      this.Enter += new System.EventHandler(this.DokumentyZrodloweListaTableRow_Enter);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
 #endregion
  }
}
