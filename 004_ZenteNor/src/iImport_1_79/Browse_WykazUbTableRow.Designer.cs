using System.Drawing;
using System.Windows.Forms;
using System;


namespace ZenteNor.iImport_1_79
{
    public class Browse_WykazUbTableRow : UserControl
    {
        public int RowNumber = 0;

        private Browse_WykazUbTable parentTable;

        public KMPRuntime.UI.NumberEditor EdittableWykazUb_Rok_Rok;
        public KMPRuntime.UI.NumberEditor EdittableWykazUb_KRST_KRST;
        public KMPRuntime.UI.TextEditor EdittableWykazUb_NrInw_S_Indeks;
        public KMPRuntime.UI.NumberEditor EdittableWykazUb_SyZak_SY_zakladu_Z;
        public KMPRuntime.UI.NumberEditor EdittableWykazUb_SyStan_Konto_anal_;
        public KMPRuntime.UI.NumberEditor EdittableWykazUb_SyMod_Konto_anal_;
        public KMPRuntime.UI.TextEditor EdittableWykazUb_SatusUb;
        public KMPRuntime.UI.TextEditor EdittableWykazUb_Log1;
        public KMPRuntime.UI.TextEditor EdittableWykazUb_Log2;
        public KMPRuntime.UI.TextEditor EdittableWykazUb_Log3;
        public KMPRuntime.UI.TextEditor EdittableWykazUb_Str1;
        public KMPRuntime.UI.TextEditor EdittableWykazUb_Str2;
        public KMPRuntime.UI.TextEditor EdittableWykazUb_Opis1_S_Opis;
        private Label borderLabelTop;
        private Label borderLabelBottom;
        private Label borderLabel27;
        private Label borderLabel28;
        private Label borderLabel29;
        private Label borderLabel30;
        private Label borderLabel31;
        private Label borderLabel32;
        private Label borderLabel33;
        private Label borderLabel34;
        private Label borderLabel35;
        private Label borderLabel36;
        private Label borderLabel37;
        private Label borderLabel38;
        private Label borderLabel39;

        public Browse_WykazUbTableRow() : base()
        {
            InitializeComponent();
        }

        public virtual Browse_WykazUbTable Table
        {
            get {
                return parentTable;
            }
            set {
                parentTable = value;
            }
        }

        private Browse_WykazUb parentTask
        {
            get {
                return Table.parentTask;
            }
        }

        private void Browse_WykazUbTableRow_Enter(object sender, EventArgs e)
        {
            if (!Table.dbInit && parentTask.ContainsFocus) {
                Table.TaskRecordInitialize(RowNumber);
            }
        }

        private void borderLabel_Click(object sender, EventArgs e)
        {
            KMPRuntime.Lang.Runtime.Focus(this);
        }

        public virtual void InitializeData(int RowNumber)
        {
            if (Table.DataInitialize(RowNumber)) {

                EdittableWykazUb_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal Rok_Rok_Col1 = (decimal) Table.tableWykazUb.Rok.Rok;
                EdittableWykazUb_Rok_Rok.SetValueIfDifferent(Rok_Rok_Col1);

                EdittableWykazUb_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal KRST_KRST_Col1 = (decimal) Table.tableWykazUb.KRST.KRST;
                EdittableWykazUb_KRST_KRST.SetValueIfDifferent(KRST_KRST_Col1);

                EdittableWykazUb_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
                string NrInw_S_Indeks_Col1 = Table.tableWykazUb.NrInw.S_Indeks;
                EdittableWykazUb_NrInw_S_Indeks.SetTextIfDifferent(NrInw_S_Indeks_Col1);

                EdittableWykazUb_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal SyZak_SY_zakladu_Z_Col1 = (decimal) Table.tableWykazUb.SyZak.SY_zakladu_Z;
                EdittableWykazUb_SyZak_SY_zakladu_Z.SetValueIfDifferent(SyZak_SY_zakladu_Z_Col1);

                EdittableWykazUb_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal SyStan_Konto_anal__Col1 = (decimal) Table.tableWykazUb.SyStan.Konto_anal_;
                EdittableWykazUb_SyStan_Konto_anal_.SetValueIfDifferent(SyStan_Konto_anal__Col1);

                EdittableWykazUb_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal SyMod_Konto_anal__Col1 = (decimal) Table.tableWykazUb.SyMod.Konto_anal_;
                EdittableWykazUb_SyMod_Konto_anal_.SetValueIfDifferent(SyMod_Konto_anal__Col1);

                EdittableWykazUb_SatusUb.ReadOnly = parentTask.executionControl.IsSelectMode;
                string SatusUb_Col1 = Table.tableWykazUb.SatusUb;
                EdittableWykazUb_SatusUb.SetTextIfDifferent(SatusUb_Col1);

                EdittableWykazUb_Log1.ReadOnly = parentTask.executionControl.IsSelectMode;
                string Log1_Col1 = Table.tableWykazUb.Log1_String;
                EdittableWykazUb_Log1.SetTextIfDifferent(Log1_Col1);

                EdittableWykazUb_Log2.ReadOnly = parentTask.executionControl.IsSelectMode;
                string Log2_Col1 = Table.tableWykazUb.Log2_String;
                EdittableWykazUb_Log2.SetTextIfDifferent(Log2_Col1);

                EdittableWykazUb_Log3.ReadOnly = parentTask.executionControl.IsSelectMode;
                string Log3_Col1 = Table.tableWykazUb.Log3_String;
                EdittableWykazUb_Log3.SetTextIfDifferent(Log3_Col1);

                EdittableWykazUb_Str1.ReadOnly = parentTask.executionControl.IsSelectMode;
                string Str1_Col1 = Table.tableWykazUb.Str1;
                EdittableWykazUb_Str1.SetTextIfDifferent(Str1_Col1);

                EdittableWykazUb_Str2.ReadOnly = parentTask.executionControl.IsSelectMode;
                string Str2_Col1 = Table.tableWykazUb.Str2;
                EdittableWykazUb_Str2.SetTextIfDifferent(Str2_Col1);

                EdittableWykazUb_Opis1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
                string Opis1_S_Opis_Col1 = Table.tableWykazUb.Opis1.S_Opis;
                EdittableWykazUb_Opis1_S_Opis.SetTextIfDifferent(Opis1_S_Opis_Col1);

                Visible = true;
            } else {
                Visible = false;
            }
        }

        public virtual void SelectRow(bool selected)
        {
            if (selected) {
                if (parentTask.ContainsFocus) {
                    Visible = true;
                    KMPRuntime.Lang.Runtime.Focus(this);
                }
                borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                                borderLabel27.BorderStyle = BorderStyle.FixedSingle;
                borderLabel28.BorderStyle = BorderStyle.FixedSingle;
                borderLabel29.BorderStyle = BorderStyle.FixedSingle;
                borderLabel30.BorderStyle = BorderStyle.FixedSingle;
                borderLabel31.BorderStyle = BorderStyle.FixedSingle;
                borderLabel32.BorderStyle = BorderStyle.FixedSingle;
                borderLabel33.BorderStyle = BorderStyle.FixedSingle;
                borderLabel34.BorderStyle = BorderStyle.FixedSingle;
                borderLabel35.BorderStyle = BorderStyle.FixedSingle;
                borderLabel36.BorderStyle = BorderStyle.FixedSingle;
                borderLabel37.BorderStyle = BorderStyle.FixedSingle;
                borderLabel38.BorderStyle = BorderStyle.FixedSingle;
                borderLabel39.BorderStyle = BorderStyle.FixedSingle;
            } else {
                borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                                borderLabel27.BorderStyle = BorderStyle.Fixed3D;
                borderLabel28.BorderStyle = BorderStyle.Fixed3D;
                borderLabel29.BorderStyle = BorderStyle.Fixed3D;
                borderLabel30.BorderStyle = BorderStyle.Fixed3D;
                borderLabel31.BorderStyle = BorderStyle.Fixed3D;
                borderLabel32.BorderStyle = BorderStyle.Fixed3D;
                borderLabel33.BorderStyle = BorderStyle.Fixed3D;
                borderLabel34.BorderStyle = BorderStyle.Fixed3D;
                borderLabel35.BorderStyle = BorderStyle.Fixed3D;
                borderLabel36.BorderStyle = BorderStyle.Fixed3D;
                borderLabel37.BorderStyle = BorderStyle.Fixed3D;
                borderLabel38.BorderStyle = BorderStyle.Fixed3D;
                borderLabel39.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        private void EdittableWykazUb_Rok_Rok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWykazUb_Rok_Rok_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableWykazUb_Rok_Rok.Enabled && !this.EdittableWykazUb_Rok_Rok.ReadOnly && this.EdittableWykazUb_Rok_Rok.IsUserModified) {
                this.parentTask.tableWykazUb.Rok.Rok = (int)(this.EdittableWykazUb_Rok_Rok.Value);
            }
            parentTask.executionControl.PreviousControl = EdittableWykazUb_Rok_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableWykazUb_KRST_KRST_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWykazUb_KRST_KRST_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableWykazUb_KRST_KRST.Enabled && !this.EdittableWykazUb_KRST_KRST.ReadOnly && this.EdittableWykazUb_KRST_KRST.IsUserModified) {
                this.parentTask.tableWykazUb.KRST.KRST = (int)(this.EdittableWykazUb_KRST_KRST.Value);
            }
            parentTask.executionControl.PreviousControl = EdittableWykazUb_KRST_KRST;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableWykazUb_NrInw_S_Indeks_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWykazUb_NrInw_S_Indeks_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableWykazUb_NrInw_S_Indeks.Enabled && !this.EdittableWykazUb_NrInw_S_Indeks.ReadOnly && this.EdittableWykazUb_NrInw_S_Indeks.IsUserModified) {
                this.parentTask.tableWykazUb.NrInw.S_Indeks = this.EdittableWykazUb_NrInw_S_Indeks.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableWykazUb_NrInw_S_Indeks;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableWykazUb_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWykazUb_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableWykazUb_SyZak_SY_zakladu_Z.Enabled && !this.EdittableWykazUb_SyZak_SY_zakladu_Z.ReadOnly && this.EdittableWykazUb_SyZak_SY_zakladu_Z.IsUserModified) {
                this.parentTask.tableWykazUb.SyZak.SY_zakladu_Z = (int)(this.EdittableWykazUb_SyZak_SY_zakladu_Z.Value);
            }
            parentTask.executionControl.PreviousControl = EdittableWykazUb_SyZak_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableWykazUb_SyStan_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWykazUb_SyStan_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableWykazUb_SyStan_Konto_anal_.Enabled && !this.EdittableWykazUb_SyStan_Konto_anal_.ReadOnly && this.EdittableWykazUb_SyStan_Konto_anal_.IsUserModified) {
                this.parentTask.tableWykazUb.SyStan.Konto_anal_ = (int)(this.EdittableWykazUb_SyStan_Konto_anal_.Value);
            }
            parentTask.executionControl.PreviousControl = EdittableWykazUb_SyStan_Konto_anal_;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableWykazUb_SyMod_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWykazUb_SyMod_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableWykazUb_SyMod_Konto_anal_.Enabled && !this.EdittableWykazUb_SyMod_Konto_anal_.ReadOnly && this.EdittableWykazUb_SyMod_Konto_anal_.IsUserModified) {
                this.parentTask.tableWykazUb.SyMod.Konto_anal_ = (int)(this.EdittableWykazUb_SyMod_Konto_anal_.Value);
            }
            parentTask.executionControl.PreviousControl = EdittableWykazUb_SyMod_Konto_anal_;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableWykazUb_SatusUb_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWykazUb_SatusUb_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableWykazUb_SatusUb.Enabled && !this.EdittableWykazUb_SatusUb.ReadOnly && this.EdittableWykazUb_SatusUb.IsUserModified) {
                string tmp = KMPRuntime.Lang.Common.FindRangedText(EdittableWykazUb_SatusUb.Text, parentTask.tableWykazUb.SatusUb, parentTask.tableWykazUb.range_SatusUb);
                parentTask.tableWykazUb.SatusUb = tmp;
                EdittableWykazUb_SatusUb.Text = tmp;
            }
            parentTask.executionControl.PreviousControl = EdittableWykazUb_SatusUb;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableWykazUb_Log1_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWykazUb_Log1_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableWykazUb_Log1.Enabled && !this.EdittableWykazUb_Log1.ReadOnly && this.EdittableWykazUb_Log1.IsUserModified) {
                this.parentTask.tableWykazUb.Log1_String = this.EdittableWykazUb_Log1.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableWykazUb_Log1;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableWykazUb_Log2_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWykazUb_Log2_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableWykazUb_Log2.Enabled && !this.EdittableWykazUb_Log2.ReadOnly && this.EdittableWykazUb_Log2.IsUserModified) {
                this.parentTask.tableWykazUb.Log2_String = this.EdittableWykazUb_Log2.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableWykazUb_Log2;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableWykazUb_Log3_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWykazUb_Log3_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableWykazUb_Log3.Enabled && !this.EdittableWykazUb_Log3.ReadOnly && this.EdittableWykazUb_Log3.IsUserModified) {
                this.parentTask.tableWykazUb.Log3_String = this.EdittableWykazUb_Log3.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableWykazUb_Log3;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableWykazUb_Str1_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWykazUb_Str1_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableWykazUb_Str1.Enabled && !this.EdittableWykazUb_Str1.ReadOnly && this.EdittableWykazUb_Str1.IsUserModified) {
                this.parentTask.tableWykazUb.Str1 = this.EdittableWykazUb_Str1.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableWykazUb_Str1;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableWykazUb_Str2_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWykazUb_Str2_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableWykazUb_Str2.Enabled && !this.EdittableWykazUb_Str2.ReadOnly && this.EdittableWykazUb_Str2.IsUserModified) {
                this.parentTask.tableWykazUb.Str2 = this.EdittableWykazUb_Str2.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableWykazUb_Str2;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void EdittableWykazUb_Opis1_S_Opis_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableWykazUb_Opis1_S_Opis_Validated(object sender, EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittableWykazUb_Opis1_S_Opis.Enabled && !this.EdittableWykazUb_Opis1_S_Opis.ReadOnly && this.EdittableWykazUb_Opis1_S_Opis.IsUserModified) {
                this.parentTask.tableWykazUb.Opis1.S_Opis = this.EdittableWykazUb_Opis1_S_Opis.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableWykazUb_Opis1_S_Opis;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
        }

        private void InitializeComponent()
        {
            EdittableWykazUb_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            EdittableWykazUb_KRST_KRST = new KMPRuntime.UI.NumberEditor();
            EdittableWykazUb_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            EdittableWykazUb_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            EdittableWykazUb_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            EdittableWykazUb_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            EdittableWykazUb_SatusUb = new KMPRuntime.UI.TextEditor();
            EdittableWykazUb_Log1 = new KMPRuntime.UI.TextEditor();
            EdittableWykazUb_Log2 = new KMPRuntime.UI.TextEditor();
            EdittableWykazUb_Log3 = new KMPRuntime.UI.TextEditor();
            EdittableWykazUb_Str1 = new KMPRuntime.UI.TextEditor();
            EdittableWykazUb_Str2 = new KMPRuntime.UI.TextEditor();
            EdittableWykazUb_Opis1_S_Opis = new KMPRuntime.UI.TextEditor();
            this.SuspendLayout();

            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_Rok_Rok).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_Rok_Rok).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_Rok_Rok).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_Rok_Rok).ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWykazUb_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableWykazUb_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.EdittableWykazUb_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableWykazUb_Rok_Rok.Name = "EdittableWykazUb_Rok_Rok";
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_Rok_Rok).ReadOnly = true;
            this.EdittableWykazUb_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableWykazUb_Rok_Rok.TabIndex = 1;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_Rok_Rok).TabStop = true;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_Rok_Rok).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableWykazUb_Rok_Rok.Enter += new EventHandler(EdittableWykazUb_Rok_Rok_Enter);
            this.EdittableWykazUb_Rok_Rok.Validated += new EventHandler(EdittableWykazUb_Rok_Rok_Validated);

            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_KRST_KRST).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_KRST_KRST).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_KRST_KRST).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_KRST_KRST).ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWykazUb_KRST_KRST.Location = new System.Drawing.Point(48, 3);
            this.EdittableWykazUb_KRST_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EdittableWykazUb_KRST_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableWykazUb_KRST_KRST.Name = "EdittableWykazUb_KRST_KRST";
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_KRST_KRST).ReadOnly = true;
            this.EdittableWykazUb_KRST_KRST.Size = new System.Drawing.Size(26, 13);
            this.EdittableWykazUb_KRST_KRST.TabIndex = 2;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_KRST_KRST).TabStop = true;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_KRST_KRST).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableWykazUb_KRST_KRST.Enter += new EventHandler(EdittableWykazUb_KRST_KRST_Enter);
            this.EdittableWykazUb_KRST_KRST.Validated += new EventHandler(EdittableWykazUb_KRST_KRST_Validated);

            this.EdittableWykazUb_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableWykazUb_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableWykazUb_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableWykazUb_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWykazUb_NrInw_S_Indeks.Location = new System.Drawing.Point(91, 3);
            this.EdittableWykazUb_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
            this.EdittableWykazUb_NrInw_S_Indeks.Name = "EdittableWykazUb_NrInw_S_Indeks";
            this.EdittableWykazUb_NrInw_S_Indeks.ReadOnly = true;
            this.EdittableWykazUb_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
            this.EdittableWykazUb_NrInw_S_Indeks.TabIndex = 3;
            this.EdittableWykazUb_NrInw_S_Indeks.TabStop = true;
            this.EdittableWykazUb_NrInw_S_Indeks.Enter += new EventHandler(EdittableWykazUb_NrInw_S_Indeks_Enter);
            this.EdittableWykazUb_NrInw_S_Indeks.Validated += new EventHandler(EdittableWykazUb_NrInw_S_Indeks_Validated);

            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyZak_SY_zakladu_Z).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyZak_SY_zakladu_Z).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyZak_SY_zakladu_Z).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyZak_SY_zakladu_Z).ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWykazUb_SyZak_SY_zakladu_Z.HasPadding = true;
            this.EdittableWykazUb_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(186, 3);
            this.EdittableWykazUb_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EdittableWykazUb_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableWykazUb_SyZak_SY_zakladu_Z.Name = "EdittableWykazUb_SyZak_SY_zakladu_Z";
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyZak_SY_zakladu_Z).ReadOnly = true;
            this.EdittableWykazUb_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            this.EdittableWykazUb_SyZak_SY_zakladu_Z.TabIndex = 4;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyZak_SY_zakladu_Z).TabStop = true;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyZak_SY_zakladu_Z).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableWykazUb_SyZak_SY_zakladu_Z.Enter += new EventHandler(EdittableWykazUb_SyZak_SY_zakladu_Z_Enter);
            this.EdittableWykazUb_SyZak_SY_zakladu_Z.Validated += new EventHandler(EdittableWykazUb_SyZak_SY_zakladu_Z_Validated);

            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyStan_Konto_anal_).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyStan_Konto_anal_).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyStan_Konto_anal_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyStan_Konto_anal_).ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWykazUb_SyStan_Konto_anal_.HasPadding = true;
            this.EdittableWykazUb_SyStan_Konto_anal_.Location = new System.Drawing.Point(232, 3);
            this.EdittableWykazUb_SyStan_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EdittableWykazUb_SyStan_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableWykazUb_SyStan_Konto_anal_.Name = "EdittableWykazUb_SyStan_Konto_anal_";
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyStan_Konto_anal_).ReadOnly = true;
            this.EdittableWykazUb_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableWykazUb_SyStan_Konto_anal_.TabIndex = 5;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyStan_Konto_anal_).TabStop = true;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyStan_Konto_anal_).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableWykazUb_SyStan_Konto_anal_.Enter += new EventHandler(EdittableWykazUb_SyStan_Konto_anal__Enter);
            this.EdittableWykazUb_SyStan_Konto_anal_.Validated += new EventHandler(EdittableWykazUb_SyStan_Konto_anal__Validated);

            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyMod_Konto_anal_).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyMod_Konto_anal_).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyMod_Konto_anal_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyMod_Konto_anal_).ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWykazUb_SyMod_Konto_anal_.HasPadding = true;
            this.EdittableWykazUb_SyMod_Konto_anal_.Location = new System.Drawing.Point(296, 3);
            this.EdittableWykazUb_SyMod_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EdittableWykazUb_SyMod_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableWykazUb_SyMod_Konto_anal_.Name = "EdittableWykazUb_SyMod_Konto_anal_";
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyMod_Konto_anal_).ReadOnly = true;
            this.EdittableWykazUb_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableWykazUb_SyMod_Konto_anal_.TabIndex = 6;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyMod_Konto_anal_).TabStop = true;
            ((KMPRuntime.UI.TextEditor)this.EdittableWykazUb_SyMod_Konto_anal_).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableWykazUb_SyMod_Konto_anal_.Enter += new EventHandler(EdittableWykazUb_SyMod_Konto_anal__Enter);
            this.EdittableWykazUb_SyMod_Konto_anal_.Validated += new EventHandler(EdittableWykazUb_SyMod_Konto_anal__Validated);

            this.EdittableWykazUb_SatusUb.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableWykazUb_SatusUb.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableWykazUb_SatusUb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableWykazUb_SatusUb.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWykazUb_SatusUb.Location = new System.Drawing.Point(360, 3);
            this.EdittableWykazUb_SatusUb.Mask = "X";
            this.EdittableWykazUb_SatusUb.Name = "EdittableWykazUb_SatusUb";
            this.EdittableWykazUb_SatusUb.ReadOnly = true;
            this.EdittableWykazUb_SatusUb.Size = new System.Drawing.Size(12, 13);
            this.EdittableWykazUb_SatusUb.TabIndex = 7;
            this.EdittableWykazUb_SatusUb.TabStop = true;
            this.EdittableWykazUb_SatusUb.Enter += new EventHandler(EdittableWykazUb_SatusUb_Enter);
            this.EdittableWykazUb_SatusUb.Validated += new EventHandler(EdittableWykazUb_SatusUb_Validated);

            this.EdittableWykazUb_Log1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableWykazUb_Log1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableWykazUb_Log1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableWykazUb_Log1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWykazUb_Log1.Location = new System.Drawing.Point(416, 3);
            this.EdittableWykazUb_Log1.Mask = "XXXXX";
            this.EdittableWykazUb_Log1.Name = "EdittableWykazUb_Log1";
            this.EdittableWykazUb_Log1.ReadOnly = true;
            this.EdittableWykazUb_Log1.Size = new System.Drawing.Size(40, 13);
            this.EdittableWykazUb_Log1.TabIndex = 8;
            this.EdittableWykazUb_Log1.TabStop = true;
            this.EdittableWykazUb_Log1.Enter += new EventHandler(EdittableWykazUb_Log1_Enter);
            this.EdittableWykazUb_Log1.Validated += new EventHandler(EdittableWykazUb_Log1_Validated);

            this.EdittableWykazUb_Log2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableWykazUb_Log2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableWykazUb_Log2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableWykazUb_Log2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWykazUb_Log2.Location = new System.Drawing.Point(466, 3);
            this.EdittableWykazUb_Log2.Mask = "XXXXX";
            this.EdittableWykazUb_Log2.Name = "EdittableWykazUb_Log2";
            this.EdittableWykazUb_Log2.ReadOnly = true;
            this.EdittableWykazUb_Log2.Size = new System.Drawing.Size(40, 13);
            this.EdittableWykazUb_Log2.TabIndex = 9;
            this.EdittableWykazUb_Log2.TabStop = true;
            this.EdittableWykazUb_Log2.Enter += new EventHandler(EdittableWykazUb_Log2_Enter);
            this.EdittableWykazUb_Log2.Validated += new EventHandler(EdittableWykazUb_Log2_Validated);

            this.EdittableWykazUb_Log3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableWykazUb_Log3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableWykazUb_Log3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableWykazUb_Log3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWykazUb_Log3.Location = new System.Drawing.Point(516, 3);
            this.EdittableWykazUb_Log3.Mask = "XXXXX";
            this.EdittableWykazUb_Log3.Name = "EdittableWykazUb_Log3";
            this.EdittableWykazUb_Log3.ReadOnly = true;
            this.EdittableWykazUb_Log3.Size = new System.Drawing.Size(40, 13);
            this.EdittableWykazUb_Log3.TabIndex = 10;
            this.EdittableWykazUb_Log3.TabStop = true;
            this.EdittableWykazUb_Log3.Enter += new EventHandler(EdittableWykazUb_Log3_Enter);
            this.EdittableWykazUb_Log3.Validated += new EventHandler(EdittableWykazUb_Log3_Validated);

            this.EdittableWykazUb_Str1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableWykazUb_Str1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableWykazUb_Str1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableWykazUb_Str1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWykazUb_Str1.Location = new System.Drawing.Point(566, 3);
            this.EdittableWykazUb_Str1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableWykazUb_Str1.Name = "EdittableWykazUb_Str1";
            this.EdittableWykazUb_Str1.ReadOnly = true;
            this.EdittableWykazUb_Str1.Size = new System.Drawing.Size(215, 13);
            this.EdittableWykazUb_Str1.TabIndex = 11;
            this.EdittableWykazUb_Str1.TabStop = true;
            this.EdittableWykazUb_Str1.Enter += new EventHandler(EdittableWykazUb_Str1_Enter);
            this.EdittableWykazUb_Str1.Validated += new EventHandler(EdittableWykazUb_Str1_Validated);

            this.EdittableWykazUb_Str2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableWykazUb_Str2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableWykazUb_Str2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableWykazUb_Str2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWykazUb_Str2.Location = new System.Drawing.Point(791, 3);
            this.EdittableWykazUb_Str2.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableWykazUb_Str2.Name = "EdittableWykazUb_Str2";
            this.EdittableWykazUb_Str2.ReadOnly = true;
            this.EdittableWykazUb_Str2.Size = new System.Drawing.Size(215, 13);
            this.EdittableWykazUb_Str2.TabIndex = 12;
            this.EdittableWykazUb_Str2.TabStop = true;
            this.EdittableWykazUb_Str2.Enter += new EventHandler(EdittableWykazUb_Str2_Enter);
            this.EdittableWykazUb_Str2.Validated += new EventHandler(EdittableWykazUb_Str2_Validated);

            this.EdittableWykazUb_Opis1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableWykazUb_Opis1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableWykazUb_Opis1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableWykazUb_Opis1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableWykazUb_Opis1_S_Opis.Location = new System.Drawing.Point(1016, 3);
            this.EdittableWykazUb_Opis1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableWykazUb_Opis1_S_Opis.Name = "EdittableWykazUb_Opis1_S_Opis";
            this.EdittableWykazUb_Opis1_S_Opis.ReadOnly = true;
            this.EdittableWykazUb_Opis1_S_Opis.Size = new System.Drawing.Size(425, 13);
            this.EdittableWykazUb_Opis1_S_Opis.TabIndex = 13;
            this.EdittableWykazUb_Opis1_S_Opis.TabStop = true;
            this.EdittableWykazUb_Opis1_S_Opis.Enter += new EventHandler(EdittableWykazUb_Opis1_S_Opis_Enter);
            this.EdittableWykazUb_Opis1_S_Opis.Validated += new EventHandler(EdittableWykazUb_Opis1_S_Opis_Validated);

            this.borderLabelTop = new Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new Point(0, -1);
            this.borderLabelTop.Size = new Size(1468, 2);
            this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            this.borderLabelBottom = new Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new Point(0, 19);
            this.borderLabelBottom.Size = new Size(1468, 2);
            this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            this.borderLabel27 = new Label();
            this.borderLabel27.Name = "borderLabel27";
            this.borderLabel27.AutoSize = false;
            this.borderLabel27.Text = "";
            this.borderLabel27.Location = new Point(0, 0);
            this.borderLabel27.Size = new Size(2, 20);
            this.borderLabel27.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel27);
            this.borderLabel28 = new Label();
            this.borderLabel28.Name = "borderLabel28";
            this.borderLabel28.AutoSize = false;
            this.borderLabel28.Text = "";
            this.borderLabel28.Location = new Point(42, 0);
            this.borderLabel28.Size = new Size(2, 20);
            this.borderLabel28.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel28);
            this.borderLabel29 = new Label();
            this.borderLabel29.Name = "borderLabel29";
            this.borderLabel29.AutoSize = false;
            this.borderLabel29.Text = "";
            this.borderLabel29.Location = new Point(86, 0);
            this.borderLabel29.Size = new Size(2, 20);
            this.borderLabel29.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel29);
            this.borderLabel30 = new Label();
            this.borderLabel30.Name = "borderLabel30";
            this.borderLabel30.AutoSize = false;
            this.borderLabel30.Text = "";
            this.borderLabel30.Location = new Point(181, 0);
            this.borderLabel30.Size = new Size(2, 20);
            this.borderLabel30.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel30);
            this.borderLabel31 = new Label();
            this.borderLabel31.Name = "borderLabel31";
            this.borderLabel31.AutoSize = false;
            this.borderLabel31.Text = "";
            this.borderLabel31.Location = new Point(228, 0);
            this.borderLabel31.Size = new Size(2, 20);
            this.borderLabel31.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel31);
            this.borderLabel32 = new Label();
            this.borderLabel32.Name = "borderLabel32";
            this.borderLabel32.AutoSize = false;
            this.borderLabel32.Text = "";
            this.borderLabel32.Location = new Point(291, 0);
            this.borderLabel32.Size = new Size(2, 20);
            this.borderLabel32.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel32);
            this.borderLabel33 = new Label();
            this.borderLabel33.Name = "borderLabel33";
            this.borderLabel33.AutoSize = false;
            this.borderLabel33.Text = "";
            this.borderLabel33.Location = new Point(355, 0);
            this.borderLabel33.Size = new Size(2, 20);
            this.borderLabel33.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel33);
            this.borderLabel34 = new Label();
            this.borderLabel34.Name = "borderLabel34";
            this.borderLabel34.AutoSize = false;
            this.borderLabel34.Text = "";
            this.borderLabel34.Location = new Point(411, 0);
            this.borderLabel34.Size = new Size(2, 20);
            this.borderLabel34.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel34);
            this.borderLabel35 = new Label();
            this.borderLabel35.Name = "borderLabel35";
            this.borderLabel35.AutoSize = false;
            this.borderLabel35.Text = "";
            this.borderLabel35.Location = new Point(461, 0);
            this.borderLabel35.Size = new Size(2, 20);
            this.borderLabel35.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel35);
            this.borderLabel36 = new Label();
            this.borderLabel36.Name = "borderLabel36";
            this.borderLabel36.AutoSize = false;
            this.borderLabel36.Text = "";
            this.borderLabel36.Location = new Point(511, 0);
            this.borderLabel36.Size = new Size(2, 20);
            this.borderLabel36.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel36);
            this.borderLabel37 = new Label();
            this.borderLabel37.Name = "borderLabel37";
            this.borderLabel37.AutoSize = false;
            this.borderLabel37.Text = "";
            this.borderLabel37.Location = new Point(561, 0);
            this.borderLabel37.Size = new Size(2, 20);
            this.borderLabel37.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel37);
            this.borderLabel38 = new Label();
            this.borderLabel38.Name = "borderLabel38";
            this.borderLabel38.AutoSize = false;
            this.borderLabel38.Text = "";
            this.borderLabel38.Location = new Point(786, 0);
            this.borderLabel38.Size = new Size(2, 20);
            this.borderLabel38.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel38);
            this.borderLabel39 = new Label();
            this.borderLabel39.Name = "borderLabel39";
            this.borderLabel39.AutoSize = false;
            this.borderLabel39.Text = "";
            this.borderLabel39.Location = new Point(1011, 0);
            this.borderLabel39.Size = new Size(2, 20);
            this.borderLabel39.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel39);

            this.Controls.Add(this.EdittableWykazUb_Rok_Rok);
            this.Controls.Add(this.EdittableWykazUb_KRST_KRST);
            this.Controls.Add(this.EdittableWykazUb_NrInw_S_Indeks);
            this.Controls.Add(this.EdittableWykazUb_SyZak_SY_zakladu_Z);
            this.Controls.Add(this.EdittableWykazUb_SyStan_Konto_anal_);
            this.Controls.Add(this.EdittableWykazUb_SyMod_Konto_anal_);
            this.Controls.Add(this.EdittableWykazUb_SatusUb);
            this.Controls.Add(this.EdittableWykazUb_Log1);
            this.Controls.Add(this.EdittableWykazUb_Log2);
            this.Controls.Add(this.EdittableWykazUb_Log3);
            this.Controls.Add(this.EdittableWykazUb_Str1);
            this.Controls.Add(this.EdittableWykazUb_Str2);
            this.Controls.Add(this.EdittableWykazUb_Opis1_S_Opis);
            this.Size = new System.Drawing.Size(1468, 20);
            this.Enter += new EventHandler(Browse_WykazUbTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
