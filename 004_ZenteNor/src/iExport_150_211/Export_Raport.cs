/*
 * Runs a non-interactive export: for each row of tableRaport it formats the four fields into one
 * appended record of a text output file, while the small window shows a running record counter.
 * Run builds the ExecutionControl and wires InitializeForm and Terminate into it before
 * ShowDialog. InitializeForm opens the data source and drives RowLoadData, RowInitialize,
 * RowContent and RowFinalize row by row until no row loads, then calls Terminate. The flags on
 * executionControl (FinalizeRecord, IsTerminating, IsActive, DisableKeys, BindControls) are the
 * shared state that keeps each step from running twice. Key presses are queued through Keyboard
 * and consumed by ProcessKeys.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.Main_Program;

namespace ZenteNor.iExport_150_211
{
public class Export_Raport : System.Windows.Forms.Form
{
    /// <summary>
    /// Created only in Run, so it is null before Run; BindControls checks for that because
    /// field-update handlers can fire earlier.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Opened in Run on the trimmed path from parent.P_Sciezka; set to null once Generate has run,
    /// so later null checks skip a second Generate.
    /// </summary>
    public TextOutputEngine IOExport_Raport;
    [KMPRuntime.Attribute.ParentProgram(false,true)]
    public iExport_150_211 parent;
    public DataEngine DataSourcetableRaport;
    private Report_Export_Raport_Export_Raport textDataExport_Raport_Export_Raport;
    /// <summary>
    /// Holds the current row's values; DataInitialize fills it, and RowFinalize reads it to build
    /// each output record.
    /// </summary>
    public TableRaport tableRaport = new TableRaport ();
    // ** Variables for form Export_Raport
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Read-only, disabled counter that BindControls fills with the iteration count; it is not a
    /// data field of the table.
    /// </summary>
    public KMPRuntime.UI.NumberEditor EditEmpty_Name;
    public KMPRuntime.UI.WideLabel LabelRekord;
    /// <summary>
    /// recordInitControl and recordFinalizeControl are placed at -500,-500, outside the client
    /// area, so they can take focus without being seen; they mark the start and end of a record in
    /// the tab order.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    public Export_Raport ()
    {
        InitializeComponent ();
        RegisterFields ();
    }
    /// <summary>
    /// Run dereferences parent.P_Sciezka, so only a form built through this constructor (or
    /// Provide) can be run; the parameterless one leaves parent null.
    /// </summary>
    public Export_Raport (iExport_150_211 parentControl)
    {
        InitializeComponent ();
        parent = parentControl;
        RegisterFields ();
    }
    /// <summary>
    /// Every field-update event refreshes the bound controls. Subscriptions must stay paired with
    /// UnregisterUpdateHandlers, since adding twice would call BindControls twice per change.
    /// </summary>
    void RegisterUpdateHandlers ()
    {
        tableRaport.Operator.eventUpdate_Operator += new System.EventHandler (BindControls);
        tableRaport.Klucz.eventUpdate_Komentarz += new System.EventHandler (BindControls);
        tableRaport.SOpis.eventUpdate_S_Opis += new System.EventHandler (BindControls);
        tableRaport.eventUpdate_NrBledu += new System.EventHandler (BindControls);
    }
    void UnregisterUpdateHandlers ()
    {
        // Removing a freshly created delegate works because C# delegate equality compares the
        // target object and method, not the instance.
        tableRaport.Operator.eventUpdate_Operator -= new System.EventHandler (BindControls);
        tableRaport.Klucz.eventUpdate_Komentarz -= new System.EventHandler (BindControls);
        tableRaport.SOpis.eventUpdate_S_Opis -= new System.EventHandler (BindControls);
        tableRaport.eventUpdate_NrBledu -= new System.EventHandler (BindControls);
    }
    /// <summary>
    /// Registers the four table fields with a new FieldStack bound to this form; both constructors
    /// call it after InitializeComponent.
    /// </summary>
    void RegisterFields ()
    {
        reflect = new FieldStack (this,false);
        tableRaport.RegisterOperator (reflect);
        tableRaport.RegisterKlucz (reflect);
        tableRaport.RegisterSOpis (reflect);
        tableRaport.RegisterNrBledu (reflect);
    }
    void ResetDirty ()
    {
        tableRaport.ResetDirty ();
    }
    public static Export_Raport Provide (iExport_150_211 parentControl)
    {
        return new Export_Raport (parentControl);
    }
    /// <summary>
    /// IsActive acts as a once-only guard, so repeated calls from Terminate or InitializeForm are
    /// harmless.
    /// </summary>
    public virtual void TaskFinalize ()
    {
        if (!executionControl.IsActive) {
            return;
        }
        executionControl.IsActive = false;
    }
    public virtual void RowInitialize ()
    {
        recordInitControl.Visible = false;
        // Clearing FinalizeRecord arms RowFinalize to write exactly one record for the row just
        // loaded.
        executionControl.FinalizeRecord = false;
        ProcessKeys (true);
        
    }
    public virtual void RowContent ()
    {
        ProcessKeys (true);
        
    }
    public virtual void RowFinalize ()
    {
        // Once a row's record is written, the flag stays true, so the extra RowFinalize call made
        // by Terminate after the loop writes nothing more.
        if (executionControl.FinalizeRecord) {
            return;
        }
        executionControl.FinalizeRecord = true;
        // Appends one record of the report type; both arrays carry the same four values, each
        // formatted by Language.Str with its own mask, and the third argument is an empty array.
        IOExport_Raport.Append (typeof(Report_Export_Raport_Export_Raport),
        new object[] {
            Language.Str (tableRaport.Operator.Operator,"UUUUUUUUUU"),
            Language.Str (tableRaport.Klucz.Komentarz,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str (tableRaport.SOpis.S_Opis,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str (tableRaport.NrBledu,"###")},
        new object[] {
            Language.Str (tableRaport.Operator.Operator,"UUUUUUUUUU"),
            Language.Str (tableRaport.Klucz.Komentarz,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str (tableRaport.SOpis.S_Opis,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str (tableRaport.NrBledu,"###")},
        new object[0]);
        ProcessKeys (true);
        
    }
    /// <summary>
    /// Rebuilds the query from scratch; used at start and again by the cancel and refresh keys,
    /// which then reload from row 0.
    /// </summary>
    void InitDatabase ()
    {
        executionControl.RestoreCurrentMode ();
        tableRaport.SetFields ("Operator,Klucz,SOpis,NrBledu");
        tableRaport.CreateTable ();
        // Обработка фильтрации записей
        tableRaport.SetWhereFilter ("");
        // With IsCustomSort set, the caller's CustomSort is used; otherwise rows are ordered by
        // the table's first key, requested as GetKey(1,true).
        tableRaport.SetOrder (executionControl.IsCustomSort ? executionControl.CustomSort : tableRaport.GetKey (1,true));
        DataSourcetableRaport = tableRaport.GetSource ();
        // A null source is left as it is; DataInitialize then reports no row, so the row loop in
        // InitializeForm ends at once.
        if (DataSourcetableRaport != null) {
            DataSourcetableRaport.InitSource ();
        }
        
    }
    //
    // Called when form is started (also by 'Nest')
    //
    public virtual void Run ()
    {
        executionControl = new ExecutionControl ('Q',true,true,true,true);
        // No row is open until RowInitialize runs, so Terminate writes nothing before the first row.
        executionControl.FinalizeRecord = true;
        executionControl.Flow = new GUIFlowControl (PerformGUI);
        executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod (InitializeForm);
        executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod (Terminate);
        RegisterUpdateHandlers ();
        IOExport_Raport = new TextOutputEngine (this,Strings.STrim (parent.P_Sciezka),false,true);
        textDataExport_Raport_Export_Raport = new Report_Export_Raport_Export_Raport (this);
        // ShowDialog blocks until the form closes; the row loop runs inside the dialog through the
        // FormInitMethod set above.
        executionControl.ShowDialog (this);
        
    }
    //
    // called when form is terminated
    //
    public virtual void Terminate ()
    {
        if (executionControl.IsTerminating) {
            return;
        }
        executionControl.IsTerminating = true;
        // The pending row's record is written before Generate below, so it is part of the output.
        RowFinalize (); // Note: possibly recursive
        TaskFinalize (); // Note: possibly recursive
        // Terminate running flow
        executionControl.IsActive = false;
        UnregisterUpdateHandlers ();
        // If the form is still visible, Close raises OnClosed, which calls Terminate again and
        // returns immediately because IsTerminating is already set.
        CloseForm ();
        DataSourcetableRaport = null;
        tableRaport.ResetIdentity ();
        if (IOExport_Raport != null) {
            IOExport_Raport.Generate ();
        }
        IOExport_Raport = null;
        textDataExport_Raport_Export_Raport = null;
    }
    protected override void OnClosed (System.EventArgs e)
    {
        // Setting IsOnClosed first stops CloseForm from calling Close again on a form that is
        // already closing.
        executionControl.IsOnClosed = true;
        Terminate ();
        Runtime.FocusParent (this);
        base.OnClosed (e);
    }
    public virtual void CloseForm ()
    {
        if (Visible && !executionControl.IsOnClosed) {
            Close ();
        }
    }
    void Export_Raport_Click (object sender, System.EventArgs e)
    {
        if (executionControl.IsActive) {
            executionControl.FocusCurrent ();
        }
    }
    /// <summary>
    /// Returns false when no row exists at RowNumber, which is what ends the loop in
    /// InitializeForm; keys stay disabled while the row loads.
    /// </summary>
    public virtual bool RowLoadData (int RowNumber)
    {
        executionControl.DisableKeys = true;
        // With the BindControls flag off, any BindControls call made while fields are read returns
        // early, so controls are refreshed only once the whole row is loaded.
        executionControl.BindControls = false;
        // Запись в строке таблицы, с которой работает пользователь формы
        bool dataInit = DataInitialize (RowNumber);
        // CurrentDataRow is set even when loading fails.
        executionControl.CurrentDataRow = RowNumber;
        // Обработка ошибки при загрузке данных в форму
        bool hasError = false;
        executionControl.BindControls = true;
        
        if (dataInit && !hasError) {
            BindControls ();
            ResetDirty ();
            executionControl.DisableKeys = false;
            // Перечитать данные формы, если требуется (обязательно после executionControl.DisableKeys = false)
            BindControls ();
            return true;
        }
        ResetDirty ();
        executionControl.DisableKeys = false;
        return false;
    }
    /// <summary>
    /// Outside create mode it reads the row at RowNumber from the source; in create mode it returns
    /// true with blank values without consulting the source.
    /// </summary>
    bool DataInitialize (int RowNumber)
    {
        // Handlers are detached for the whole read, and every exit path, including both early
        // returns, attaches them again.
        UnregisterUpdateHandlers ();
        if (!executionControl.IsCreateMode) {
            tableRaport.ResetIdentity ();
            if (DataSourcetableRaport == null) {
                RegisterUpdateHandlers ();
                return false;
            }
            if (!DataSourcetableRaport.HasRow (RowNumber)) {
                RegisterUpdateHandlers ();
                return false;
            }
            System.Data.DataRowView row = DataSourcetableRaport.ReadRow (RowNumber);
            tableRaport.ReadIdentity (row);
            tableRaport.ReadOperator (row);
            tableRaport.ReadKlucz (row);
            tableRaport.ReadSOpis (row);
            tableRaport.ReadNrBledu (row);
            
        } else {
            // Режим создания новой записи
            tableRaport.ResetIdentity ();
            tableRaport.Operator.Operator = "";
            tableRaport.Klucz.Komentarz = "";
            tableRaport.SOpis.S_Opis = "";
            tableRaport.NrBledu = 0;
            
        }
        RegisterUpdateHandlers ();
        
        return true;
    }
    /// <summary>
    /// Takes one key from the buffer per call and handles it; the call after the finally block
    /// repeats this until the buffer is empty or keys cannot be accepted. Returns true only when
    /// the next-field key moved focus and sendKeyBack is false.
    /// </summary>
    public virtual bool ProcessKeys (bool sendKeyBack)
    {
        try {
            // Избегаем редактирования неправильных полей при закрытии формы
            if (!executionControl.CanAcceptKeys (this,recordInitControl)) {
                // See also: ExecutionControl.FocusCurrent
                Keyboard.KeyClear ();
                return false;
            }
            executionControl.DisableKeys = true;
            // The key is only peeked first so that an empty buffer returns without consuming
            // anything; the finally block still resets DisableKeys.
            string strKey = Keyboard.PeekKeyBuffer ();
            if (string.IsNullOrEmpty (strKey)) {
                return false;
            } else {
                strKey = Keyboard.PoolKeyBuffer ();
            }
            // The main program gets first claim on each key; once a branch handles the key it sets
            // strKey to null, so the later checks receive null and only an unhandled key is sent
            // back.
            if (Main_Program.Main_Program.This.ProcessKeys (strKey,this))
            {
                strKey = null;
            }
            
            if (Keyboard.IsEventKey (strKey,EventDefs.EventClose)) {
                Terminate ();
                strKey = null;
            }
            
            // Cancel and view-refresh behave the same: rebuild the query and reload row 0; if the
            // table is now empty the form terminates.
            if (Keyboard.IsEventKey (strKey,EventDefs.EventCancel)) {
                // Restore initial table values and close form
                InitDatabase ();
                if (RowLoadData (0)) {
                    // Файл не пуст, продолжаем работу над формой
                    BindControls ();
                } else {
                    // Файл пуст, закрываем форму и выходим
                    Terminate ();
                }
                strKey = null;
            }
            
            if (Keyboard.IsEventKey (strKey,EventDefs.EventExit)) {
                // Work is complete; close form and exit
                Terminate ();
                strKey = null;
            }
            
            if (Keyboard.IsEventKey (strKey,EventDefs.EventViewRefresh)) {
                InitDatabase ();
                if (RowLoadData (0)) {
                    // Файл не пуст, продолжаем работу над формой
                    BindControls ();
                } else {
                    // Файл пуст, закрываем форму и выходим
                    Terminate ();
                }
                strKey = null;
            }
            
            // Проверяем ключ 'переход к предыдущему полю ввода'
            if (Keyboard.IsEventKey (strKey,EventDefs.EventPreviousField)) {
                // Переход к предыдущему полю ввода (или подходящей гриде)
                if (!Keyboard.AcceptsKey (strKey,ActiveControl)) {
                    Keyboard.SendShiftTabKey ();
                }
                strKey = null;
            }
            
            // Проверяем ключ 'переход к следующему полю ввода'
            if (Keyboard.IsEventKey (strKey,EventDefs.EventNextField)) {
                // Переход к следующему полю ввода (или подходящей гриде)
                if (!Keyboard.AcceptsKey (strKey,ActiveControl)) {
                    // SelectNextControl returns true when focus moved; with sendKeyBack false this
                    // returns true so ProcessCmdKey reports the key as handled.
                    if (SelectNextControl (ActiveControl,true,true,true,true)) {
                        if (!sendKeyBack) {
                            return true;
                        }
                    }
                }
                strKey = null;
            }
            
            // Whatever is left after global handling is re-sent only when sendKeyBack is true;
            // callers from key events pass false, so keys are not fed back into the form.
            strKey = GlobalEventHandler.HandleGlobalEvents (strKey);
            if ((sendKeyBack && strKey != null)) {
                Keyboard.SendKeys (strKey);
            }} finally {
            
                // Restore DisableKeys (in case of Exceptions)
                executionControl.DisableKeys = false;}
    // Repeats for the next queued key; each pass consumes one key, so with three queued keys the
    // calls go 3, 2, 1, 0 and stop at the empty-buffer return.
    ProcessKeys (sendKeyBack);
    return false;}
    /// <summary>
    /// Registered as the FormInitMethod. With three rows it runs iterations 0, 1 and 2, appending
    /// one record each; RowLoadData(3) returns false and the loop ends.
    /// </summary>
    void InitializeForm ()
    {
        // The ExecutionControl stays on FormStack for the whole loop and is removed only after
        // Terminate.
        FormStack.Stack.Add (executionControl);
        InitDatabase ();
        for (int iter = 0; RowLoadData(iter); ++iter) {
            RowInitialize ();
            RowContent ();
            RowFinalize ();
            // Post row insert/modify changes to database
            if (executionControl.IsCreateMode) {
                tableRaport.Insert ();
            }
            if (executionControl.IsUpdateMode) {
                tableRaport.Update ();
            }
            if (executionControl.IsDeleteMode) {
                tableRaport.Delete ();
            }
            // ApplicationEvents is called once per row.
            executionControl.ApplicationEvents ();
        }
        // Terminate has already generated and cleared IOExport_Raport, so the null check below
        // skips a second Generate.
        Terminate ();
        FormStack.Stack.Remove (executionControl);
        if (IOExport_Raport != null) {
            IOExport_Raport.Generate ();
        }
        IOExport_Raport = null;
        textDataExport_Raport_Export_Raport = null;
        // Завершение внутреннего потока формы
        executionControl.IsActive = false;
        // Закрываем форму, если она ещё видима (например, при входе в форму без строк в таблице)
        if (Visible) {
            Close ();
        }
    }
    void Export_Raport_Shown (object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// When flow reaches recordFinalizeControl (TabIndex 6), it calls itself with index 0, which
    /// cannot match again, then moves focus to the next control; every path returns true so the
    /// flow continues.
    /// </summary>
    public virtual bool PerformGUI (int tabIndex, bool direction, bool keyboard)
    {
        if (tabIndex == recordFinalizeControl.TabIndex) {
            PerformGUI (0,true,true);
            SelectNextControl (this,true,true,true,true);
            // Continue Flow (main control)
        }
        return true; // Continue Flow (detail control)
        
    }
    void Export_Raport_KeyDown (object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // KeyPreview is on, so the form sees each key first; the key is queued and then processed
        // without being sent back.
        Keyboard.KeyPut (e.KeyData);
        ProcessKeys (false);
    }
    public virtual void BindControls (object sender, System.EventArgs e)
    {
        BindControls ();
    }
    /// <summary>
    /// Shows the current iteration count in EditEmpty_Name; SetValueIfDifferent skips the write
    /// when the value has not changed.
    /// </summary>
    void BindControls ()
    {
        // Выход, если ошибка формы во время выполнения конструктора Frm_
        if (executionControl == null) return;
        if (!executionControl.BindControls) {
            return;
        }
        // **** Привязка данных к элементам формы ****
        decimal IterCount_int = Runtime.IterCount (this,0);
        EditEmpty_Name.SetValueIfDifferent (IterCount_int);
        Runtime.UpdateActiveControl (this);
    }
    void EditEmpty_Name_Enter (object sender, System.EventArgs e)
    {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        // Clear status bar if controls are changed
        if (executionControl.HasControlChanged ()) {
            FormStack.Stack.MainHandlers.SetStatusMessage ("");
        }
    }
    
    void EditEmpty_Name_Validated (object sender, System.EventArgs e)
    {
        // Records the control being left and the one gaining focus before ExecuteFlow, which
        // receives both.
        executionControl.PreviousControl = EditEmpty_Name;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow (this,(System.Windows.Forms.Control)sender,ActiveControl);
        
    }
    
    void recordInitControl_Validated (object sender, System.EventArgs e)
    {
        // Сгенерировать событие Validated, если его нет по поводу (например, при пустой форме)
        if (executionControl.PreviousControl != (System.Windows.Forms.Control)sender) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow (this,null,executionControl.CurrentControl);
            
        }
    }
    void recordFinalizeControl_Enter (object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Keys marked to be ignored go straight to the base handler; any other key is queued and
    /// processed, and returns true only when ProcessKeys reports it handled.
    /// </summary>
    protected override bool ProcessCmdKey (ref System.Windows.Forms.Message msg,System.Windows.Forms.Keys keyData)
    {
        if (Keyboard.IgnoreNextKey (keyData)) {
            return base.ProcessCmdKey (ref msg,keyData);
        }
        Keyboard.KeyPress (keyData);
        if (ProcessKeys (false)) {
            return true;
        }
        return base.ProcessCmdKey (ref msg,keyData);
        
    }
    
    protected override void Dispose (bool disposing)
    {
        if (disposing && components != null) {
            components.Dispose ();
        }
        base.Dispose (disposing);
    }
    
    /// <summary>
    /// Builds the fixed layout: a label and read-only counter, plus the two focus-parking controls
    /// placed off-screen.
    /// </summary>
    void InitializeComponent ()
    {
        EditEmpty_Name = new KMPRuntime.UI.NumberEditor ();
        LabelRekord = new KMPRuntime.UI.WideLabel ();
        recordFinalizeControl = new KMPRuntime.UI.CursorParkControl ();
        recordInitControl = new KMPRuntime.UI.CursorParkControl ();
        SuspendLayout ();
        // 
        // EditEmpty_Name
        // 
        EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
        EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        EditEmpty_Name.Enabled = false;
        EditEmpty_Name.Font = new System.Drawing.Font ("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,System.Convert.ToByte (177));
        EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
        EditEmpty_Name.Location = new System.Drawing.Point (75,26);
        EditEmpty_Name.Maximum = new decimal (new int[]{1410065407,2,0,0});
        EditEmpty_Name.Minimum = new decimal (new int[]{0,0,0,0});
        EditEmpty_Name.Name = "EditEmpty_Name";
        EditEmpty_Name.ReadOnly = true;
        EditEmpty_Name.Size = new System.Drawing.Size (96,16);
        EditEmpty_Name.TabStop = false;
        EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        EditEmpty_Name.Enter += new System.EventHandler (EditEmpty_Name_Enter);
        EditEmpty_Name.Validated += new System.EventHandler (EditEmpty_Name_Validated);
        // 
        // LabelRekord
        // 
        LabelRekord.AllowBreak = true;
        LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
        LabelRekord.Font = new System.Drawing.Font ("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,System.Convert.ToByte (177));
        LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelRekord.Location = new System.Drawing.Point (25,26);
        LabelRekord.Name = "LabelRekord";
        LabelRekord.Size = new System.Drawing.Size (42,13);
        LabelRekord.TabIndex = 0;
        LabelRekord.TabStop = false;
        LabelRekord.Text = "Rekord:";
        // 
        // recordFinalizeControl
        // 
        recordFinalizeControl.Location = new System.Drawing.Point (-500,-500);
        recordFinalizeControl.Name = "recordFinalizeControl";
        recordFinalizeControl.Size = new System.Drawing.Size (10,20);
        recordFinalizeControl.TabIndex = 6;
        recordFinalizeControl.Enter += new System.EventHandler (recordFinalizeControl_Enter);
        // 
        // recordInitControl
        // 
        recordInitControl.Location = new System.Drawing.Point (-500,-500);
        recordInitControl.Name = "recordInitControl";
        recordInitControl.Size = new System.Drawing.Size (10,20);
        // recordInitControl takes TabIndex 0, so it is first in the tab order, ahead of
        // recordFinalizeControl at 6.
        recordInitControl.TabIndex = 0;
        // 
        // Export_Raport
        // 
        AutoScroll = true;
        BackColor = System.Drawing.SystemColors.ButtonFace;
        ClientSize = new System.Drawing.Size (200,68);
        Controls.Add (LabelRekord);
        Controls.Add (EditEmpty_Name);
        Controls.Add (recordFinalizeControl);
        Controls.Add (recordInitControl);
        ForeColor = System.Drawing.SystemColors.WindowText;
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
        // Needed so the form's KeyDown handler receives keys before the focused control.
        KeyPreview = true;
        Location = new System.Drawing.Point (0,0);
        MinimumSize = new System.Drawing.Size (1,1);
        Name = "Export_Raport";
        ShowInTaskbar = false;
        // Manual start position makes the form open at Location (0,0) rather than a system-chosen
        // place.
        StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        Text = "Export - Raport";
        Click += new System.EventHandler (Export_Raport_Click);
        Shown += new System.EventHandler (Export_Raport_Shown);
        ResumeLayout (false);
        PerformLayout ();
    }
}
}
