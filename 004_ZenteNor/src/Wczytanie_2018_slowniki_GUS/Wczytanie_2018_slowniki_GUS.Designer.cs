using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor.AllPrograms;

namespace ZenteNor.Wczytanie_2018_slowniki_GUS
{
    public class Wczytanie_2018_slowniki_GUS : Form, IWczytanie_2018_slowniki_GUS
    {
        private const string format_vSciezka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_vOK = "X";

        private const string format_vOKButton = "XXXXX";

        // Flow control and reflection
        public ExecutionControl executionControl;
        public FieldStack reflect;

        public bool isDirty_vSciezka;
        public bool field_vOK;

        public bool isDirty_vOK;
        public bool isDirty_vOKButton;

        // Program interfaces
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;

        public IiTN_decyzja ProgiTN_decyzja;

        public IImport_StAmor ProgImport_StAmor;

        public IImport_SKRST ProgImport_SKRST;

        public IImport_SDSP ProgImport_SDSP;

        public IImport_SGrup ProgImport_SGrup;

        public IImport_SPodGr ProgImport_SPodGr;

        #region WINFORMS

        #region Form controls

        public WideLabel LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj;

        public TextEditor EditvSciezka;

        public WideButton ButtonO_K_;

        public CursorParkControl recordInitControl;

        public CursorParkControl recordFinalizeControl;

        #endregion
		
        #endregion

        private IContainer components;

        public string field_vSciezka = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        public string field_vOKButton = Language.ZeroStr("", "XXXXX");

        public Wczytanie_2018_slowniki_GUS()
        {
            //
            // Required for Windows Forms Designer support
            //
            InitializeComponent();

            // Setup reflect instance, this call is automatically generated for all
            //      bound fields of the current program.
            RegisterFields();
        }

        /*
          Create a new instance and bind it to a control.
          Engineering Studio provides an automatic smart factory method for
          all parts. Therefore instances are not created directly but a call is made
          to the static member Provide() which automatically generates a new instance
          and binds it to the parent control. See Studio's Programmers' Guide for more
          details.
        */
        public Wczytanie_2018_slowniki_GUS(object parentControl)
        {
            //
            // Required for Windows Forms Designer support
            //
            InitializeComponent();

            // Bind to the parent control, the part will be automatically
            //      hooked to the parent's form and will run as part of its
            //      flow.
            parent = parentControl;

            // Setup reflect instance, this call is automatically generated for all
            //      bound fields of the current program.
            RegisterFields();
        }

        // Encapsulated field with PICTURE format
        public virtual string FormatvSciezka
        {
            get
            {
                return format_vSciezka;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vSciezka
        {
            get
            {
                return field_vSciezka;
            }
            set {
                if (field_vSciezka != Language.ZeroStr(value, format_vSciezka))
                {
                    field_vSciezka = Language.ZeroStr(value, format_vSciezka);
                    isDirty_vSciezka = true;
                    eventUpdate_vSciezka?.Invoke(this, null);
                }
            }
        }

        // Encapsulated field with PICTURE format
        public virtual string FormatvOK
        {
            get
            {
                return format_vOK;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vOK
        {
            get
            {
                return field_vOK;
            }
            set {
                if (field_vOK != value)
                {
                    field_vOK = value;
                    isDirty_vOK = true;
                    eventUpdate_vOK?.Invoke(this, null);
                }
            }
        }

        // Proxy property for field vOK
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vOK_String
        {
            get
            {
                return Language.Str(vOK, format_vOK);
            }
            set {
                vOK = Language.ValBool(value, format_vOK, null, false);
            }
        }

        // Encapsulated field with PICTURE format
        public virtual string FormatvOKButton
        {
            get
            {
                return format_vOKButton;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vOKButton
        {
            get
            {
                return field_vOKButton;
            }
            set {
                if (field_vOKButton != Language.ZeroStr(value, format_vOKButton))
                {
                    field_vOKButton = Language.ZeroStr(value, format_vOKButton);
                    isDirty_vOKButton = true;
                    eventUpdate_vOKButton?.Invoke(this, null);
                }
            }
        }

        public event EventHandler eventUpdate_vSciezka;

        public event EventHandler eventUpdate_vOK;

        public event EventHandler eventUpdate_vOKButton;

        private void RegisterUpdateHandlers()
        {
            eventUpdate_vSciezka += new EventHandler(BindControls);
            eventUpdate_vOK += new EventHandler(BindControls);
            eventUpdate_vOKButton += new EventHandler(BindControls);
        }

        private void UnregisterUpdateHandlers()
        {
            eventUpdate_vSciezka -= new EventHandler(BindControls);
            eventUpdate_vOK -= new EventHandler(BindControls);
            eventUpdate_vOKButton -= new EventHandler(BindControls);
        }

        // Register reflected fields
        private void RegisterFields() {
            reflect = new FieldStack(this, true);
            reflect.Register("vSciezka", null, typeof(string), 
                () => { return vSciezka; }, 
                val => { vSciezka = (string) val; }, 
                val => { field_vSciezka = (string) val; }, 
                () => { return isDirty_vSciezka; }
            );

            reflect.Register("vOK", null, typeof(bool), 
                () => { return vOK; }, 
                val => { vOK = (bool) val; }, 
                val => { field_vOK = (bool) val; }, 
                () => { return isDirty_vOK; }
            );

            reflect.Register("vOKButton", null, typeof(string), 
                () => { return vOKButton; }, 
                val => { vOKButton = (string) val; }, 
                val => { field_vOKButton = (string) val; }, 
                () => { return isDirty_vOKButton; }
            );
        }

        private void ResetDirty() {
            isDirty_vSciezka = false;
            isDirty_vOK = false;
            isDirty_vOKButton = false;
        }

        private bool IsDirty() {
            var publicDirty = false;
            publicDirty = publicDirty || isDirty_vSciezka;
            publicDirty = publicDirty || isDirty_vOK;
            publicDirty = publicDirty || isDirty_vOKButton;
            return publicDirty;
        }
        // Provide a new instance an deneath parentControl
        public static Wczytanie_2018_slowniki_GUS Provide(object parentControl)
        {
            return new Wczytanie_2018_slowniki_GUS(parentControl);
        }

        /// <summary>
        ///   End-Of-Task flow
        /// <summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            };

            if (Strings.SLength(Strings.STrim(vSciezka)) > 0)
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Wykonać wczytanie plików?", vOK);
                vOK = ProgiTN_decyzja.Odpowiedz;

                ProcessKeys(true);
                if (vOK)
                {
                    if (ProgImport_StAmor != null)
                    {
                        ProgImport_StAmor.Terminate();
                    };

                    ProgImport_StAmor = ClassRepository.Repository.Provide<IImport_StAmor>(this);
                    ProgImport_StAmor.Run(vSciezka);
                    ProcessKeys(true);

                    if (ProgImport_SKRST != null)
                    {
                        ProgImport_SKRST.Terminate();
                    };

                    ProgImport_SKRST = ClassRepository.Repository.Provide<IImport_SKRST>(this);
                    ProgImport_SKRST.Run(vSciezka);
                    ProcessKeys(true);

                    if (ProgImport_SDSP != null)
                    {
                        ProgImport_SDSP.Terminate();
                    };

                    ProgImport_SDSP = ClassRepository.Repository.Provide<IImport_SDSP>(this);
                    ProgImport_SDSP.Run(vSciezka);
                    ProcessKeys(true);

                    if (ProgImport_SGrup != null)
                    {
                        ProgImport_SGrup.Terminate();
                    };

                    ProgImport_SGrup = ClassRepository.Repository.Provide<IImport_SGrup>(this);
                    ProgImport_SGrup.Run(vSciezka);
                    ProcessKeys(true);

                    if (ProgImport_SPodGr != null)
                    {
                        ProgImport_SPodGr.Terminate();
                    };

                    ProgImport_SPodGr = ClassRepository.Repository.Provide<IImport_SPodGr>(this);
                    ProgImport_SPodGr.Run(vSciezka);
                    ProcessKeys(true);
                };
            };

            executionControl.IsActive = false;
        }

        /// <summary>
        ///   Run once per record before data entry 
        /// <summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        /// <summary>
        ///   Run once per record after data entry 
        /// <summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            };

            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }

        // enter the program
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(this.PerformGUI);

            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        // Kill program
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            };

            executionControl.IsTerminating = true;
            if (executionControl.IsEditing && IsDirty())
            {
                RowFinalize();
            };

            TaskFinalize();
            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.Terminate();
            };

            if (ProgImport_StAmor != null)
            {
                ProgImport_StAmor.Terminate();
            };

            if (ProgImport_SKRST != null)
            {
                ProgImport_SKRST.Terminate();
            };

            if (ProgImport_SDSP != null)
            {
                ProgImport_SDSP.Terminate();
            };

            if (ProgImport_SGrup != null)
            {
                ProgImport_SGrup.Terminate();
            };

            if (ProgImport_SPodGr != null)
            {
                ProgImport_SPodGr.Terminate();
            };

            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);

            base.OnClosed(e);
        }

        // Close the form by closing all programs and destroying its controls.
        public virtual void CloseForm()
        {
            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.CloseForm();
            };

            if (ProgImport_StAmor != null)
            {
                ProgImport_StAmor.CloseForm();
            };

            if (ProgImport_SKRST != null)
            {
                ProgImport_SKRST.CloseForm();
            };

            if (ProgImport_SDSP != null)
            {
                ProgImport_SDSP.CloseForm();
            };

            if (ProgImport_SGrup != null)
            {
                ProgImport_SGrup.CloseForm();
            };

            if (ProgImport_SPodGr != null)
            {
                ProgImport_SPodGr.CloseForm();
            };

            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            };
        }

        private void Wczytanie_2018_slowniki_GUS_Click(object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            };

        }

        // Load the specified row for editing.
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
            };

            bool RowLoadData;
            var loadRow = true;

            if (executionControl.CurrentDataRow != -1)
            {
                if (loadRow)
                {
                    executionControl.DisableKeys = false;
                    return false;
                };
            };

            executionControl.BindControls = false;

            RowLoadData = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (RowLoadData)
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;

                RowInitialize();
                BindControls();
                return true;
            };

            ResetDirty();
            executionControl.DisableKeys = false;

            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            RegisterUpdateHandlers();
            return true;
        }

        // Hadnle events
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (ProgiTN_decyzja != null)
                {
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                };

                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                };

                executionControl.DisableKeys = true;

                var key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(key))
                {
                    return false;
                };

                key = Keyboard.PoolKeyBuffer();
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                };

                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                };

                

                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    };

                    key = null;
                };

                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                };

                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    };

                    key = null;
                };

                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    };

                    key = null;
                };

                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
                    {
                        return true;
                    };

                    key = null;
                };

                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
                {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    key = null;
                };

                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
                {
                    executionControl.SwitchToSelect();
                    BindControls();
                    key = null;
                };

                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null)
                {
                    Keyboard.SendKeys(key);
                };
            }
            finally
            {
                executionControl.DisableKeys = false;
            };

            ProcessKeys(sendKeyBack);
            return false;
        }

        // Run Initflow to bind all controls and enter the program.
        private void InitializeForm()
        {
            var RowOK = true;
            RowOK = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, ActiveControl);
            BindControls();
            if (!RowOK)
            {
                Terminate();
            };

        }

        private void Wczytanie_2018_slowniki_GUS_Shown(object sender, System.EventArgs e)
        {
        }

        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == EditvSciezka.TabIndex + 1)
            {
                if (Strings.SLength(Strings.STrim(vSciezka)) == 0)
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Brak ścieżki do plików TXT");
                    Runtime.Focus(EditvSciezka);
                    return false;
                };

                ProcessKeys(true);
            };

            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                SelectNextControl(this, true, true, true, true);
    
                if (!RowLoadData(executionControl.CurrentDataRow + 1))
                {
                    Terminate();
                };
				
            };

            return true;
        }

        private void Wczytanie_2018_slowniki_GUS_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        public virtual void BindControls(Object sender, EventArgs e)
        {
            BindControls();
        }

        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            };

            this.ControlBox = false;
            EditvSciezka.ReadOnly = (executionControl.IsSelectMode);
            EditvSciezka.SetTextIfDifferent(vSciezka);
            ButtonO_K_.Text = Language.Str(vOKButton, "O.K.");

            Runtime.UpdateActiveControl(this);
        }

        private void EditvSciezka_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };

            
        }

        private void EditvSciezka_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EditvSciezka.Enabled && !EditvSciezka.ReadOnly && EditvSciezka.IsUserModified)
            {
                vSciezka = EditvSciezka.Text;
            };

            executionControl.PreviousControl = EditvSciezka;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        private void ButtonO_K__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };

            
        }

        private void ButtonO_K__Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
        }

        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            if (executionControl.CurrentControl != sender)
            {
                return;
            };

            Keyboard.KeyPut(EventDefs.EventExit);
            ProcessKeys(true);
        }

        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            };
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {

        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            };

            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                return true;
            };

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj = new KMPRuntime.UI.WideLabel();
            this.EditvSciezka = new KMPRuntime.UI.TextEditor();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj
            // 
            this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.AllowBreak = true;
            this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.Location = new System.Drawing.Point(5, 13);
            this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.Name = "LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj";
            this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.Size = new System.Drawing.Size(398, 20);
            this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.TabIndex = 0;
            this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.TabStop = false;
            this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj.Text = "Podaj scieżkę do plików TXT zawierających definicję konwersji:";
            // 
            // EditvSciezka
            // 
            this.EditvSciezka.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvSciezka.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvSciezka.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.EditvSciezka.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvSciezka.Location = new System.Drawing.Point(15, 39);
            this.EditvSciezka.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditvSciezka.Name = "EditvSciezka";
            this.EditvSciezka.Size = new System.Drawing.Size(522, 20);
            this.EditvSciezka.TabIndex = 1;
            this.EditvSciezka.TabStop = true;
            this.EditvSciezka.Enter += new System.EventHandler(this.EditvSciezka_Enter);
            this.EditvSciezka.Validated += new System.EventHandler(this.EditvSciezka_Validated);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(400, 78);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 4;
            this.ButtonO_K_.Text = "O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 6;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Wczytanie_2018_slowniki_GUS
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(555, 107);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.EditvSciezka);
            this.Controls.Add(this.LabelPodaj_sciezke_do_plikow_TXT_zawierajacych_definicj);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 13);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Wczytanie_2018_slowniki_GUS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Przygotowanie konwersji 2018";
            this.Click += new System.EventHandler(this.Wczytanie_2018_slowniki_GUS_Click);
            this.Shown += new System.EventHandler(this.Wczytanie_2018_slowniki_GUS_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
