/*
 * A borderless strip form walks the rows of tableAMNKaSTra. For each row it runs the init, content
 * and finalize steps, then inserts, updates or deletes that row depending on the execution mode.
 * Two read-only number editors, separated by a "/" label, show Runtime.IterCount and a
 * Databases.TableRows count. Run sets up the ExecutionControl callbacks and shows the dialog,
 * InitializeForm drives the row loop through RowLoadData, and Terminate tears everything down.
 * Keys are queued in the Keyboard buffer and drained by ProcessKeys, which recurses once per
 * buffered key. Loading stops early once a row is current and the parent's v_kastra or v_dok_ flag
 * is set.
 */
namespace ZenteNor.P_STyp {
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using ZenteNor.Main_Program;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

public class Spr_Kastra : Form {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Owner of this form: its v_kastra and v_dok_ flags gate row loading, and
    /// parent.parent.tableAMSTyp supplies the SyTyp compared in RowInitialize.
    /// </summary>
    [ParentProgram(false, true)]
    public Usun parent;
    public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
    /// <summary>
    /// Row source taken from the table in InitDatabase; it is null before that and is set back to
    /// null by Terminate, and DataInitialize reports no row while it is null.
    /// </summary>
    public DataEngine DataSourcetableAMNKaSTra;
    private System.ComponentModel.IContainer components;
    public NumberEditor EditEmpty_Name;
    public WideLabel LabelEmpty_Name;
    public NumberEditor EditEmpty_Name_1;
    /// <summary>
    /// Both park controls sit off-screen at (-500,-500): recordInitControl has TabIndex 0 and
    /// recordFinalizeControl has TabIndex 7, which PerformGUI watches to advance to the next row.
    /// </summary>
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;

    public Spr_Kastra() {
        InitializeComponent();
        RegisterFields();
    }

    public Spr_Kastra(Usun parentControl) {
        InitializeComponent();
        parent = parentControl;
        RegisterFields();
    }

    /// <summary>
    /// Every field-change event of the table refreshes the displayed counts; each call adds a new
    /// subscription, so calls must stay paired with UnregisterUpdateHandlers or BindControls would
    /// run once per extra registration.
    /// </summary>
    void RegisterUpdateHandlers() {
        tableAMNKaSTra.eventUpdate_KRST += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DSP += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyZak += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyStan += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyTyp += new EventHandler(BindControls);
    }

    void UnregisterUpdateHandlers() {
        tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DSP -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyStan -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyTyp -= new EventHandler(BindControls);
    }

    /// <summary>
    /// Creates the FieldStack and registers five of the table's fields with it; it runs in both
    /// constructors after InitializeComponent.
    /// </summary>
    void RegisterFields() {
        reflect = new FieldStack(this, false);
        tableAMNKaSTra.RegisterKRST(reflect);
        tableAMNKaSTra.RegisterDSP(reflect);
        tableAMNKaSTra.RegisterSyZak(reflect);
        tableAMNKaSTra.RegisterSyStan(reflect);
        tableAMNKaSTra.RegisterSyTyp(reflect);
    }

    void ResetDirty() {
        tableAMNKaSTra.ResetDirty();
    }

    public static Spr_Kastra Provide(Usun parentControl) {
        return new Spr_Kastra(parentControl);
    }

    public virtual void TaskFinalize() {
        if (executionControl.IsActive == false) {
            return;
        }
        executionControl.IsActive = false;
    }

    /// <summary>
    /// Clearing FinalizeRecord re-arms RowFinalize for the new row, and v_kastra is raised when
    /// this row's SyTyp equals the grandparent's, which makes the next RowLoadData return false.
    /// </summary>
    public virtual void RowInitialize() {
        executionControl.FinalizeRecord = false;
        recordInitControl.Visible = false;
        if (Strings.StrEquals(tableAMNKaSTra.SyTyp, parent.parent.tableAMSTyp.SyTyp)) {
            parent.v_kastra = true;
        }
        ProcessKeys(true);
    }

    public virtual void RowContent() {
        ProcessKeys(true);
    }

    /// <summary>
    /// The FinalizeRecord flag makes this run at most once per row, so the call from Terminate does
    /// nothing if the loop already finalized the current row.
    /// </summary>
    public virtual void RowFinalize() {
        if (executionControl.FinalizeRecord) {
            return;
        }
        executionControl.FinalizeRecord = true;
        ProcessKeys(true);
    }

    /// <summary>
    /// Eight columns are selected with no filter; rows are ordered by CustomSort when IsCustomSort
    /// is set, otherwise by the table's first key.
    /// </summary>
    void InitDatabase() {
        tableAMNKaSTra.SetFields("KRST,DSP,SyZak,SyStan,SyTyp,Rok,Miesiac,NrInw");
        tableAMNKaSTra.CreateTable();
        tableAMNKaSTra.SetWhereFilter("");
        tableAMNKaSTra.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
        DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
        DataSourcetableAMNKaSTra?.InitSource();
    }

    public virtual void Run() {
        // The GUI flow, form-init and terminate callbacks are wired, and the table events
        // subscribed, before the dialog is shown.
        executionControl = new ExecutionControl('M', true, false, true, false);
        executionControl.Flow = new GUIFlowControl(PerformGUI);
        executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
        executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
        RegisterUpdateHandlers();
        executionControl.ShowDialog(this);
    }

    /// <summary>
    /// IsTerminating makes the teardown run once, although close, cancel, exit, refresh failure,
    /// end of rows and OnClosed all call it. The current row is finalized before the task is
    /// deactivated and the events are unsubscribed.
    /// </summary>
    public virtual void Terminate() {
        if (executionControl.IsTerminating) {
            return;
        }
        executionControl.IsTerminating = true;
        RowFinalize();
        TaskFinalize();
        executionControl.IsActive = false;
        UnregisterUpdateHandlers();
        CloseForm();
        DataSourcetableAMNKaSTra = null;
        tableAMNKaSTra.ResetIdentity();
    }

    protected override void OnClosed(EventArgs e) {
        // Setting IsOnClosed first makes CloseForm skip Close on a form that is already closing.
        executionControl.IsOnClosed = true;
        Terminate();
        Runtime.FocusParent(this);
        base.OnClosed(e);
    }

    public virtual void CloseForm() {
        if (Visible == true && !executionControl.IsOnClosed) {
            Close();
        }
    }

    void Spr_Kastra_Click(Object sender, EventArgs e) {
        if (executionControl.IsActive) {
            executionControl.FocusCurrent();
        }
    }

    /// <summary>
    /// The parent flags are ignored while CurrentDataRow is -1. Once a row is current, v_kastra or
    /// v_dok_ ends loading with false, for example after RowInitialize matched SyTyp. Binding is
    /// suppressed while the row is read, then BindControls runs before and after ResetDirty.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
        executionControl.DisableKeys = true;
        bool result;
        bool v_stop_K50E = parent.v_kastra || parent.v_dok_;
        if (executionControl.CurrentDataRow != -1) {
            if (v_stop_K50E) {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        executionControl.BindControls = false;
        result = DataInitialize(RowNumber);
        // CurrentDataRow takes the requested number even when the read failed.
        executionControl.CurrentDataRow = RowNumber;
        executionControl.BindControls = true;
        if (result) {
            BindControls();
            ResetDirty();
            executionControl.DisableKeys = false;
            BindControls();
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }

    /// <summary>
    /// Handlers are detached while fields are assigned, so reading a row does not trigger
    /// BindControls for each field, and every exit path reattaches them. In create mode the fields
    /// are blanked to 0 or "" and true is returned for any row number, so only the parent flags end
    /// that loop.
    /// </summary>
    bool DataInitialize(int RowNumber) {
        UnregisterUpdateHandlers();
        if (!executionControl.IsCreateMode) {
            tableAMNKaSTra.ResetIdentity();
            if (DataSourcetableAMNKaSTra == null) {
                RegisterUpdateHandlers();
                return false;
            }
            if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) {
                RegisterUpdateHandlers();
                return false;
            }
            DataRowView dataRow = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
            tableAMNKaSTra.ReadIdentity(dataRow);
            tableAMNKaSTra.ReadKRST(dataRow);
            tableAMNKaSTra.ReadDSP(dataRow);
            tableAMNKaSTra.ReadSyZak(dataRow);
            tableAMNKaSTra.ReadSyStan(dataRow);
            tableAMNKaSTra.ReadSyTyp(dataRow);
        } else {
            tableAMNKaSTra.ResetIdentity();
            tableAMNKaSTra.KRST = 0;
            tableAMNKaSTra.DSP = "";
            tableAMNKaSTra.SyZak = 0;
            tableAMNKaSTra.SyStan = 0;
            tableAMNKaSTra.SyTyp = "";
        }
        RegisterUpdateHandlers();
        return true;
    }

    /// <summary>
    /// Returns true only when NextField moved focus with sendKeyBack false, so ProcessCmdKey
    /// swallows that key. Each recognized event sets k to null so later checks and the resend skip
    /// it; Cancel and ViewRefresh both reload from row 0 and terminate when no row comes back.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
        try {
            if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                Keyboard.KeyClear();
                return false;
            }
            executionControl.DisableKeys = true;
            String k;
            k = Keyboard.PeekKeyBuffer();
            if (String.IsNullOrEmpty(k)) {
                return false;
            }
            k = Keyboard.PoolKeyBuffer();
            if (Main_Program.This.ProcessKeys(k, this)) {
                k = null;
            }
            if (Keyboard.IsEventKey(k, EventDefs.EventClose)) {
                Terminate();
                k = null;
            }
            if (Keyboard.IsEventKey(k, EventDefs.EventCancel)) {
                InitDatabase();
                if (RowLoadData(0)) {
                    BindControls();
                } else {
                    Terminate();
                }
                k = null;
            }
            if (Keyboard.IsEventKey(k, EventDefs.EventExit)) {
                Terminate();
                k = null;
            }
            if (Keyboard.IsEventKey(k, EventDefs.EventViewRefresh)) {
                InitDatabase();
                if (RowLoadData(0)) {
                    BindControls();
                } else {
                    Terminate();
                }
                k = null;
            }
            if (Keyboard.IsEventKey(k, EventDefs.EventPreviousField)) {
                if (!Keyboard.AcceptsKey(k, ActiveControl)) {
                    Keyboard.SendShiftTabKey();
                }
                k = null;
            }
            if (Keyboard.IsEventKey(k, EventDefs.EventNextField)) {
                if (!Keyboard.AcceptsKey(k, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && sendKeyBack == false) {
                    return true;
                }
                k = null;
            }
            k = GlobalEventHandler.HandleGlobalEvents(k);
            if (sendKeyBack) {
                if (k != null) {
                    Keyboard.SendKeys(k);
                }
            }
        } finally {
            executionControl.DisableKeys = false;
        }
        // Recursion handles the next buffered key; it stops when the buffer is empty or keys
        // cannot be accepted, so the stack depth grows with the number of queued keys.
        ProcessKeys(sendKeyBack);
        return false;
    }

    /// <summary>
    /// The execution control stays on FormStack for the whole loop. Rows are loaded as y = 0, 1, 2,
    /// … until RowLoadData returns false, and each row gets its mode operation before
    /// ApplicationEvents processes pending UI events.
    /// </summary>
    void InitializeForm() {
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        for (int y = 0; RowLoadData(y); y += 1) {
            RowInitialize();
            RowContent();
            RowFinalize();
            if (executionControl.IsCreateMode) {
                tableAMNKaSTra.Insert();
            }
            if (executionControl.IsUpdateMode) {
                tableAMNKaSTra.Update();
            }
            if (executionControl.IsDeleteMode) {
                tableAMNKaSTra.Delete();
            }
            executionControl.ApplicationEvents();
        }
        Terminate();
        FormStack.Stack.Remove(executionControl);
        executionControl.IsActive = false;
        if (Visible) {
            Close();
        }
    }

    void Spr_Kastra_Shown(Object sender, EventArgs e) {
    }

    /// <summary>
    /// When focus reaches the finalize park control (TabIndex 7), the init control is shown and
    /// focused and row CurrentDataRow + 1 is loaded, ending the task when there is none; every call
    /// returns true.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
        if (tabIndex == recordFinalizeControl.TabIndex) {
            recordInitControl.Visible = true;
            executionControl.CurrentControl = recordInitControl;
            SelectNextControl(this, true, true, true, true);
            if (RowLoadData(executionControl.CurrentDataRow + 1) == false) {
                Terminate();
            }
        }
        return true;
    }

    void Spr_Kastra_KeyDown(Object sender, KeyEventArgs e) {
        // The form has KeyPreview enabled, so keys from any control are queued here and processed
        // without resending.
        Keyboard.KeyPut(e.KeyData);
        ProcessKeys(false);
    }

    public virtual void BindControls(Object sender, EventArgs e) {
        BindControls();
    }

    void BindControls() {
        // The early exit prevents updates while RowLoadData is reading a row or before Run has
        // created the execution control.
        if (executionControl == null || !(executionControl.BindControls)) {
            return;
        }
        decimal value_KxID;
        decimal value_KMpz;
        value_KxID = Runtime.IterCount(this, 0);
        // SetValueIfDifferent skips the write when the editor already shows the value, so repeated
        // refreshes from field events leave unchanged displays alone.
        EditEmpty_Name.SetValueIfDifferent(value_KxID);
        value_KMpz = Databases.TableRows(162, "");
        EditEmpty_Name_1.SetValueIfDifferent(value_KMpz);
        Runtime.UpdateActiveControl(this);
    }

    /// <summary>
    /// The status message is cleared only when focus actually moved to a different control.
    /// </summary>
    void EditEmpty_Name_Enter(Object sender, EventArgs e) {
        executionControl.CurrentControl = (Control) sender;
        if (executionControl.HasControlChanged()) {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
    }

    /// <summary>
    /// Records this editor as the previous control and runs the flow from it to whichever control
    /// now has focus.
    /// </summary>
    void EditEmpty_Name_Validated(Object sender, EventArgs e) {
        executionControl.PreviousControl = EditEmpty_Name;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
    }

    void EditEmpty_Name_1_Enter(Object sender, EventArgs e) {
        executionControl.CurrentControl = (Control) sender;
        if (executionControl.HasControlChanged()) {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
    }

    void EditEmpty_Name_1_Validated(Object sender, EventArgs e) {
        executionControl.PreviousControl = EditEmpty_Name_1;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
    }

    /// <summary>
    /// The flow runs only on the first validation in a row of repeats, with no source control, so
    /// leaving the init park control repeatedly does not re-run it.
    /// </summary>
    void recordInitControl_Validated(Object sender, EventArgs e) {
        if (executionControl.PreviousControl != sender) {
            executionControl.PreviousControl = (Control) sender;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
        }
    }

    void recordFinalizeControl_Enter(Object sender, EventArgs e) {
    }

    /// <summary>
    /// Keys flagged by IgnoreNextKey go straight to the base handler. Otherwise the key is queued
    /// and ProcessKeys runs without resending; true means the key was consumed.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
        if (Keyboard.IgnoreNextKey(keyData)) {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        Keyboard.KeyPress(keyData);
        if (ProcessKeys(false)) {
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region "Windows Form Designer generated code"
    /// <summary>
    /// The two editors are disabled, read-only and not tab stops, range 0 to 99999999, placed at x
    /// 5 and 50 around a 5-pixel "/" label at x 45, inside a fixed 95x13 borderless form.
    /// </summary>
    private void InitializeComponent() {
        this.EditEmpty_Name = new NumberEditor();
        this.LabelEmpty_Name = new WideLabel();
        this.EditEmpty_Name_1 = new NumberEditor();
        this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
        this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
        this.SuspendLayout();

        this.EditEmpty_Name.BackColor = SystemColors.ButtonFace;
        this.EditEmpty_Name.Border3DStyle = Border3DStyle.SunkenOuter;
        this.EditEmpty_Name.Enabled = false;
        this.EditEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 177);
        this.EditEmpty_Name.ForeColor = Color.FromArgb(0, 0, 255);
        this.EditEmpty_Name.Location = new Point(5, 0);
        this.EditEmpty_Name.Maximum = new decimal(new int[] {
     99999999, 0, 0, 0});
        this.EditEmpty_Name.Minimum = new decimal(new int[] {
     0, 0, 0, 0});
        this.EditEmpty_Name.Name = "EditEmpty_Name";
        this.EditEmpty_Name.ReadOnly = true;
        this.EditEmpty_Name.Size = new Size(40, 13);
        this.EditEmpty_Name.TabStop = false;
        this.EditEmpty_Name.TextAlign = ContentAlignment.MiddleRight;
        this.EditEmpty_Name.Enter += new EventHandler(EditEmpty_Name_Enter);
        this.EditEmpty_Name.Validated += new EventHandler(EditEmpty_Name_Validated);
        this.LabelEmpty_Name.AllowBreak = true;
        this.LabelEmpty_Name.BackColor = SystemColors.ButtonFace;
        this.LabelEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 177);
        this.LabelEmpty_Name.ForeColor = Color.FromArgb(0, 0, 255);
        this.LabelEmpty_Name.Location = new Point(45, 0);
        this.LabelEmpty_Name.Name = "LabelEmpty_Name";
        this.LabelEmpty_Name.Size = new Size(5, 13);
        this.LabelEmpty_Name.TabIndex = 0;
        this.LabelEmpty_Name.TabStop = false;
        this.LabelEmpty_Name.Text = "/";
        this.EditEmpty_Name_1.BackColor = SystemColors.ButtonFace;
        this.EditEmpty_Name_1.Border3DStyle = Border3DStyle.SunkenOuter;
        this.EditEmpty_Name_1.Enabled = false;
        this.EditEmpty_Name_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 177);
        this.EditEmpty_Name_1.ForeColor = Color.FromArgb(0, 0, 255);
        this.EditEmpty_Name_1.Location = new Point(50, 0);
        this.EditEmpty_Name_1.Maximum = new decimal(new int[] {
     99999999, 0, 0, 0});
        this.EditEmpty_Name_1.Minimum = new decimal(new int[] {
     0, 0, 0, 0});
        this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
        this.EditEmpty_Name_1.ReadOnly = true;
        this.EditEmpty_Name_1.Size = new Size(40, 13);
        this.EditEmpty_Name_1.TabStop = false;
        this.EditEmpty_Name_1.TextAlign = ContentAlignment.MiddleRight;
        this.EditEmpty_Name_1.Enter += new EventHandler(EditEmpty_Name_1_Enter);
        this.EditEmpty_Name_1.Validated += new EventHandler(EditEmpty_Name_1_Validated);
        this.recordFinalizeControl.Location = new Point(-500, -500);
        this.recordFinalizeControl.Name = "recordFinalizeControl";
        this.recordFinalizeControl.Size = new Size(10, 20);
        this.recordFinalizeControl.TabIndex = 7;
        this.recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
        this.recordInitControl.Location = new Point(-500, -500);
        this.recordInitControl.Name = "recordInitControl";
        this.recordInitControl.Size = new Size(10, 20);
        this.recordInitControl.TabIndex = 0;
        this.AutoScroll = true;
        this.BackColor = SystemColors.ButtonFace;
        this.ClientSize = new Size(95, 13);
        this.Controls.Add(EditEmpty_Name_1);
        this.Controls.Add(LabelEmpty_Name);
        this.Controls.Add(EditEmpty_Name);
        this.Controls.Add(recordFinalizeControl);
        this.Controls.Add(recordInitControl);
        this.ForeColor = SystemColors.WindowText;
        this.FormBorderStyle = FormBorderStyle.None;
        this.KeyPreview = true;
        this.Location = new Point(280, 299);
        this.MaximizeBox = false;
        this.MaximumSize = new Size(95, 13);
        this.MinimizeBox = false;
        this.MinimumSize = new Size(1, 1);
        this.Name = "Spr_Kastra";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "Spr.Kastra";
        this.Click += new EventHandler(Spr_Kastra_Click);
        this.Shown += new EventHandler(Spr_Kastra_Shown);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion

}

}
