namespace ZenteNor.iBrows_150_211
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    
    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using KMPRuntime.Flow;
    
    public class Browse_RozKosz_KOPTableRow : UserControl
    {
        public int RowNumber;
        private Browse_RozKosz_KOPTable parentTable; 
        
        public NumberEditor EdittableRozKosz_KOP_Rok_Rok;
        public NumberEditor EdittableRozKosz_KOP_Miesiac_Miesiac;
        public NumberEditor EdittableRozKosz_KOP_KRST_KRST;
        public TextEditor EdittableRozKosz_KOP_NrInw_S_Indeks;
        public NumberEditor EdittableRozKosz_KOP_NrKol_Numer;
        public NumberEditor EdittableRozKosz_KOP_SyZak_SY_zakladu_Z;
        public NumberEditor EdittableRozKosz_KOP_SyStan_Konto_anal_;
        public NumberEditor EdittableRozKosz_KOP_AmBil_S_Kwota;
        public NumberEditor EdittableRozKosz_KOP_AmPod_S_Kwota;
        public NumberEditor EdittableRozKosz_KOP_AmNKUP_S_Kwota;
        public NumberEditor EdittableRozKosz_KOP_FKAmPOd_S_Kwota;
        public NumberEditor EdittableRozKosz_KOP_FKAmNKUP_S_Kwota;
        public NumberEditor EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota;
        public NumberEditor EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota;
        public TextEditor EdittableRozKosz_KOP_WEdycji;
        public TextEditor EdittableRozKosz_KOP_MPKSKUP;
        public TextEditor EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ;
        public TextEditor EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia;
        public TextEditor EdittableRozKosz_KOP_MPKNSKUP;
        public TextEditor EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ;
        public TextEditor EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia;
        public NumberEditor EdittableRozKosz_KOP_LiczFK;
        public TextEditor EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1;
        
        private Label borderLabelTop;
        private Label borderLabelBottom;
        private Label borderLabel51;
        private Label borderLabel52;
        private Label borderLabel53;
        private Label borderLabel54;
        private Label borderLabel55;
        private Label borderLabel56;
        private Label borderLabel57;
        private Label borderLabel58;
        private Label borderLabel59;
        private Label borderLabel60;
        private Label borderLabel61;
        private Label borderLabel62;
        private Label borderLabel63;
        private Label borderLabel64;
        private Label borderLabel65;
        private Label borderLabel66;
        private Label borderLabel67;
        private Label borderLabel68;
        private Label borderLabel69;
        private Label borderLabel70;
        private Label borderLabel71;
        private Label borderLabel72;
        private Label borderLabel73;
        private Label borderLabel74;
        private Label borderLabel75;
        private Label borderLabel76;
        private Label borderLabel77;
        
        public Browse_RozKosz_KOPTableRow() : base()
        {
            InitializeComponent();
        }
        
        public virtual Browse_RozKosz_KOPTable Table
        {
            get { return this.parentTable; }
            set { this.parentTable = value; }
        }
        
        private Browse_RozKosz_KOP parentTask
        {
            get
            {
                return this.Table.parentTask;
            }
        }
        
        private void Browse_RozKosz_KOPTableRow_Enter(object sender, EventArgs e)
        {
            if ((!this.Table.dbInit && parentTask.ContainsFocus))
            {
                this.Table.TaskRecordInitialize(RowNumber);
            }
        }
        
        private void borderLabel_Click(object sender, EventArgs e)
        {
            Runtime.Focus(this);
        }
        
        public virtual void InitializeData(int RowNumber)
        {
            if (this.Table.DataInitialize(RowNumber))
            {
                this.EdittableRozKosz_KOP_Rok_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val1 = (decimal)this.Table.tableRozKosz_KOP.Rok.Rok;
                this.EdittableRozKosz_KOP_Rok_Rok.SetValueIfDifferent(val1);
                this.EdittableRozKosz_KOP_Miesiac_Miesiac.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val2 = (decimal)this.Table.tableRozKosz_KOP.Miesiac.Miesiac;
                this.EdittableRozKosz_KOP_Miesiac_Miesiac.SetValueIfDifferent(val2);
                this.EdittableRozKosz_KOP_KRST_KRST.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val3 = (decimal)this.Table.tableRozKosz_KOP.KRST.KRST;
                this.EdittableRozKosz_KOP_KRST_KRST.SetValueIfDifferent(val3);
                this.EdittableRozKosz_KOP_NrInw_S_Indeks.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string val4 = this.Table.tableRozKosz_KOP.NrInw.S_Indeks;
                this.EdittableRozKosz_KOP_NrInw_S_Indeks.SetTextIfDifferent(val4);
                this.EdittableRozKosz_KOP_NrKol_Numer.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val5 = (decimal)this.Table.tableRozKosz_KOP.NrKol.Numer;
                this.EdittableRozKosz_KOP_NrKol_Numer.SetValueIfDifferent(val5);
                this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val6 = (decimal)this.Table.tableRozKosz_KOP.SyZak.SY_zakladu_Z;
                this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.SetValueIfDifferent(val6);
                this.EdittableRozKosz_KOP_SyStan_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val7 = (decimal)this.Table.tableRozKosz_KOP.SyStan.Konto_anal_;
                this.EdittableRozKosz_KOP_SyStan_Konto_anal_.SetValueIfDifferent(val7);
                this.EdittableRozKosz_KOP_AmBil_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val8 = this.Table.tableRozKosz_KOP.AmBil.S_Kwota;
                this.EdittableRozKosz_KOP_AmBil_S_Kwota.SetValueIfDifferent(val8);
                this.EdittableRozKosz_KOP_AmPod_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val9 = this.Table.tableRozKosz_KOP.AmPod.S_Kwota;
                this.EdittableRozKosz_KOP_AmPod_S_Kwota.SetValueIfDifferent(val9);
                this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val10 = this.Table.tableRozKosz_KOP.AmNKUP.S_Kwota;
                this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.SetValueIfDifferent(val10);
                this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val11 = this.Table.tableRozKosz_KOP.FKAmPOd.S_Kwota;
                this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.SetValueIfDifferent(val11);
                this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val12 = this.Table.tableRozKosz_KOP.FKAmNKUP.S_Kwota;
                this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.SetValueIfDifferent(val12);
                this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val13 = this.Table.tableRozKosz_KOP.KOPFKAmPod.S_Kwota;
                this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.SetValueIfDifferent(val13);
                this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val14 = this.Table.tableRozKosz_KOP.KOPFKAmNKUP.S_Kwota;
                this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.SetValueIfDifferent(val14);
                this.EdittableRozKosz_KOP_WEdycji.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string val15 = this.Table.tableRozKosz_KOP.WEdycji_String;
                this.EdittableRozKosz_KOP_WEdycji.SetTextIfDifferent(val15);
                this.EdittableRozKosz_KOP_MPKSKUP.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string val16 = this.Table.tableRozKosz_KOP.MPKSKUP;
                this.EdittableRozKosz_KOP_MPKSKUP.SetTextIfDifferent(val16);
                this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string val17 = this.Table.tableRozKosz_KOP.GrZdSKUP.Symb_GRZ;
                this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.SetTextIfDifferent(val17);
                this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string val18 = this.Table.tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia;
                this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.SetTextIfDifferent(val18);
                this.EdittableRozKosz_KOP_MPKNSKUP.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string val19 = this.Table.tableRozKosz_KOP.MPKNSKUP;
                this.EdittableRozKosz_KOP_MPKNSKUP.SetTextIfDifferent(val19);
                this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string val20 = this.Table.tableRozKosz_KOP.GrZdNSKUP.Symb_GRZ;
                this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.SetTextIfDifferent(val20);
                this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string val21 = this.Table.tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia;
                this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.SetTextIfDifferent(val21);
                this.EdittableRozKosz_KOP_LiczFK.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                decimal val22 = (decimal)this.Table.tableRozKosz_KOP.LiczFK;
                this.EdittableRozKosz_KOP_LiczFK.SetValueIfDifferent(val22);
                this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                string val23 = this.Table.tableRozKosz_KOP.NrDowFK.Nr_dokumentu_1;
                this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.SetTextIfDifferent(val23);
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }
        
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                if (parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                this.borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel51.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel52.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel53.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel54.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel55.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel56.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel57.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel58.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel59.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel60.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel61.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel62.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel63.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel64.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel65.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel66.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel67.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel68.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel69.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel70.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel71.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel72.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel73.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel74.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel75.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel76.BorderStyle = BorderStyle.FixedSingle;
                this.borderLabel77.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel51.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel52.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel53.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel54.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel55.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel56.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel57.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel58.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel59.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel60.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel61.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel62.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel63.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel64.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel65.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel66.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel67.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel68.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel69.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel70.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel71.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel72.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel73.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel74.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel75.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel76.BorderStyle = BorderStyle.Fixed3D;
                this.borderLabel77.BorderStyle = BorderStyle.Fixed3D;
            }
        }
        
        private void EdittableRozKosz_KOP_Rok_Rok_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_Rok_Rok_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_Rok_Rok.Enabled && (!this.EdittableRozKosz_KOP_Rok_Rok.ReadOnly && this.EdittableRozKosz_KOP_Rok_Rok.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.Rok.Rok = ((int)(this.EdittableRozKosz_KOP_Rok_Rok.Value));
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_Rok_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_Miesiac_Miesiac_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_Miesiac_Miesiac_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_Miesiac_Miesiac.Enabled && (!this.EdittableRozKosz_KOP_Miesiac_Miesiac.ReadOnly && this.EdittableRozKosz_KOP_Miesiac_Miesiac.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.Miesiac.Miesiac = ((int)(this.EdittableRozKosz_KOP_Miesiac_Miesiac.Value));
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_Miesiac_Miesiac;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_KRST_KRST_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_KRST_KRST_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_KRST_KRST.Enabled && (!this.EdittableRozKosz_KOP_KRST_KRST.ReadOnly && this.EdittableRozKosz_KOP_KRST_KRST.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.KRST.KRST = ((int)(this.EdittableRozKosz_KOP_KRST_KRST.Value));
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_KRST_KRST;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_NrInw_S_Indeks_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_NrInw_S_Indeks_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_NrInw_S_Indeks.Enabled && (!this.EdittableRozKosz_KOP_NrInw_S_Indeks.ReadOnly && this.EdittableRozKosz_KOP_NrInw_S_Indeks.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.NrInw.S_Indeks = this.EdittableRozKosz_KOP_NrInw_S_Indeks.Text;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_NrInw_S_Indeks;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_NrKol_Numer_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_NrKol_Numer_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_NrKol_Numer.Enabled && (!this.EdittableRozKosz_KOP_NrKol_Numer.ReadOnly && this.EdittableRozKosz_KOP_NrKol_Numer.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.NrKol.Numer = ((int)(this.EdittableRozKosz_KOP_NrKol_Numer.Value));
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_NrKol_Numer;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Enabled && (!this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.ReadOnly && this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.SyZak.SY_zakladu_Z = ((int)(this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Value));
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_SyStan_Konto_anal__Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_SyStan_Konto_anal__Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Enabled && (!this.EdittableRozKosz_KOP_SyStan_Konto_anal_.ReadOnly && this.EdittableRozKosz_KOP_SyStan_Konto_anal_.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.SyStan.Konto_anal_ = ((int)(this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Value));
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_SyStan_Konto_anal_;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_AmBil_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_AmBil_S_Kwota_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_AmBil_S_Kwota.Enabled && (!this.EdittableRozKosz_KOP_AmBil_S_Kwota.ReadOnly && this.EdittableRozKosz_KOP_AmBil_S_Kwota.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.AmBil.S_Kwota = this.EdittableRozKosz_KOP_AmBil_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_AmBil_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_AmPod_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_AmPod_S_Kwota_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_AmPod_S_Kwota.Enabled && (!this.EdittableRozKosz_KOP_AmPod_S_Kwota.ReadOnly && this.EdittableRozKosz_KOP_AmPod_S_Kwota.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.AmPod.S_Kwota = this.EdittableRozKosz_KOP_AmPod_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_AmPod_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_AmNKUP_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_AmNKUP_S_Kwota_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.Enabled && (!this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.ReadOnly && this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.AmNKUP.S_Kwota = this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_AmNKUP_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_FKAmPOd_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_FKAmPOd_S_Kwota_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.Enabled && (!this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.ReadOnly && this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.FKAmPOd.S_Kwota = this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_FKAmNKUP_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_FKAmNKUP_S_Kwota_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.Enabled && (!this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.ReadOnly && this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.FKAmNKUP.S_Kwota = this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.Enabled && (!this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.ReadOnly && this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.KOPFKAmPod.S_Kwota = this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.Enabled && (!this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.ReadOnly && this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.KOPFKAmNKUP.S_Kwota = this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.Value;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_WEdycji_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_WEdycji_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_WEdycji.Enabled && (!this.EdittableRozKosz_KOP_WEdycji.ReadOnly && this.EdittableRozKosz_KOP_WEdycji.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.WEdycji_String = this.EdittableRozKosz_KOP_WEdycji.Text;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_WEdycji;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_MPKSKUP_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_MPKSKUP_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_MPKSKUP.Enabled && (!this.EdittableRozKosz_KOP_MPKSKUP.ReadOnly && this.EdittableRozKosz_KOP_MPKSKUP.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.MPKSKUP = this.EdittableRozKosz_KOP_MPKSKUP.Text;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_MPKSKUP;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.Enabled && (!this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.ReadOnly && this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.GrZdSKUP.Symb_GRZ = this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.Text;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Enabled && (!this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly && this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia = this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Text;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_MPKNSKUP_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_MPKNSKUP_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_MPKNSKUP.Enabled && (!this.EdittableRozKosz_KOP_MPKNSKUP.ReadOnly && this.EdittableRozKosz_KOP_MPKNSKUP.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.MPKNSKUP = this.EdittableRozKosz_KOP_MPKNSKUP.Text;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_MPKNSKUP;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.Enabled && (!this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.ReadOnly && this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.GrZdNSKUP.Symb_GRZ = this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.Text;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Enabled && (!this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly && this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia = this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Text;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_LiczFK_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_LiczFK_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_LiczFK.Enabled && (!this.EdittableRozKosz_KOP_LiczFK.ReadOnly && this.EdittableRozKosz_KOP_LiczFK.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.LiczFK = ((int)(this.EdittableRozKosz_KOP_LiczFK.Value));
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_LiczFK;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = ((Control)(sender));
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1_Validated(object sender, EventArgs e)
        {
            if ((parentTask.executionControl.BindControls && (this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.Enabled && (!this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.ReadOnly && this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.IsUserModified))))
            {
                parentTask.tableRozKosz_KOP.NrDowFK.Nr_dokumentu_1 = this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.Text;
            }
            parentTask.executionControl.PreviousControl = this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(((Control)(parentTask)), ((Control)(sender)), this.ActiveControl);
        }
        
        private void InitializeComponent()
        {
            this.EdittableRozKosz_KOP_Rok_Rok = new NumberEditor();
            this.EdittableRozKosz_KOP_Miesiac_Miesiac = new NumberEditor();
            this.EdittableRozKosz_KOP_KRST_KRST = new NumberEditor();
            this.EdittableRozKosz_KOP_NrInw_S_Indeks = new TextEditor();
            this.EdittableRozKosz_KOP_NrKol_Numer = new NumberEditor();
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z = new NumberEditor();
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_ = new NumberEditor();
            this.EdittableRozKosz_KOP_AmBil_S_Kwota = new NumberEditor();
            this.EdittableRozKosz_KOP_AmPod_S_Kwota = new NumberEditor();
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota = new NumberEditor();
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota = new NumberEditor();
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota = new NumberEditor();
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota = new NumberEditor();
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota = new NumberEditor();
            this.EdittableRozKosz_KOP_WEdycji = new TextEditor();
            this.EdittableRozKosz_KOP_MPKSKUP = new TextEditor();
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ = new TextEditor();
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia = new TextEditor();
            this.EdittableRozKosz_KOP_MPKNSKUP = new TextEditor();
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ = new TextEditor();
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia = new TextEditor();
            this.EdittableRozKosz_KOP_LiczFK = new NumberEditor();
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1 = new TextEditor();
            this.SuspendLayout();
            // 
            // EdittableRozKosz_KOP_Rok_Rok
            // 
            this.EdittableRozKosz_KOP_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableRozKosz_KOP_Rok_Rok.Maximum = new decimal(new int[] {
                        9999,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_Rok_Rok.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_Rok_Rok.Name = "EdittableRozKosz_KOP_Rok_Rok";
            this.EdittableRozKosz_KOP_Rok_Rok.ReadOnly = true;
            this.EdittableRozKosz_KOP_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableRozKosz_KOP_Rok_Rok.TabIndex = 1;
            this.EdittableRozKosz_KOP_Rok_Rok.TabStop = true;
            this.EdittableRozKosz_KOP_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_Rok_Rok.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_Rok_Rok_Enter);
            this.EdittableRozKosz_KOP_Rok_Rok.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_Rok_Rok_Validated);
            // 
            // EdittableRozKosz_KOP_Miesiac_Miesiac
            // 
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.Location = new System.Drawing.Point(48, 3);
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.Maximum = new decimal(new int[] {
                        99,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.Name = "EdittableRozKosz_KOP_Miesiac_Miesiac";
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.ReadOnly = true;
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.Size = new System.Drawing.Size(19, 13);
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.TabIndex = 2;
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.TabStop = true;
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_Miesiac_Miesiac_Enter);
            this.EdittableRozKosz_KOP_Miesiac_Miesiac.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_Miesiac_Miesiac_Validated);
            // 
            // EdittableRozKosz_KOP_KRST_KRST
            // 
            this.EdittableRozKosz_KOP_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_KRST_KRST.Location = new System.Drawing.Point(99, 3);
            this.EdittableRozKosz_KOP_KRST_KRST.Maximum = new decimal(new int[] {
                        999,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_KRST_KRST.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_KRST_KRST.Name = "EdittableRozKosz_KOP_KRST_KRST";
            this.EdittableRozKosz_KOP_KRST_KRST.ReadOnly = true;
            this.EdittableRozKosz_KOP_KRST_KRST.Size = new System.Drawing.Size(26, 13);
            this.EdittableRozKosz_KOP_KRST_KRST.TabIndex = 3;
            this.EdittableRozKosz_KOP_KRST_KRST.TabStop = true;
            this.EdittableRozKosz_KOP_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_KRST_KRST.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_KRST_KRST_Enter);
            this.EdittableRozKosz_KOP_KRST_KRST.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_KRST_KRST_Validated);
            // 
            // EdittableRozKosz_KOP_NrInw_S_Indeks
            // 
            this.EdittableRozKosz_KOP_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_NrInw_S_Indeks.Location = new System.Drawing.Point(142, 3);
            this.EdittableRozKosz_KOP_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
            this.EdittableRozKosz_KOP_NrInw_S_Indeks.Name = "EdittableRozKosz_KOP_NrInw_S_Indeks";
            this.EdittableRozKosz_KOP_NrInw_S_Indeks.ReadOnly = true;
            this.EdittableRozKosz_KOP_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
            this.EdittableRozKosz_KOP_NrInw_S_Indeks.TabIndex = 4;
            this.EdittableRozKosz_KOP_NrInw_S_Indeks.TabStop = true;
            this.EdittableRozKosz_KOP_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_NrInw_S_Indeks_Enter);
            this.EdittableRozKosz_KOP_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_NrInw_S_Indeks_Validated);
            // 
            // EdittableRozKosz_KOP_NrKol_Numer
            // 
            this.EdittableRozKosz_KOP_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_NrKol_Numer.HasPadding = true;
            this.EdittableRozKosz_KOP_NrKol_Numer.Location = new System.Drawing.Point(238, 3);
            this.EdittableRozKosz_KOP_NrKol_Numer.Maximum = new decimal(new int[] {
                        99,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_NrKol_Numer.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_NrKol_Numer.Name = "EdittableRozKosz_KOP_NrKol_Numer";
            this.EdittableRozKosz_KOP_NrKol_Numer.ReadOnly = true;
            this.EdittableRozKosz_KOP_NrKol_Numer.Size = new System.Drawing.Size(19, 13);
            this.EdittableRozKosz_KOP_NrKol_Numer.TabIndex = 5;
            this.EdittableRozKosz_KOP_NrKol_Numer.TabStop = true;
            this.EdittableRozKosz_KOP_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_NrKol_Numer.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_NrKol_Numer_Enter);
            this.EdittableRozKosz_KOP_NrKol_Numer.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_NrKol_Numer_Validated);
            // 
            // EdittableRozKosz_KOP_SyZak_SY_zakladu_Z
            // 
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.HasPadding = true;
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(279, 3);
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
                        999,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Name = "EdittableRozKosz_KOP_SyZak_SY_zakladu_Z";
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.ReadOnly = true;
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.TabIndex = 6;
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.TabStop = true;
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z_Enter);
            this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z_Validated);
            // 
            // EdittableRozKosz_KOP_SyStan_Konto_anal_
            // 
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.HasPadding = true;
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Location = new System.Drawing.Point(325, 3);
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
                        9999999,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Name = "EdittableRozKosz_KOP_SyStan_Konto_anal_";
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.ReadOnly = true;
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.TabIndex = 7;
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.TabStop = true;
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_SyStan_Konto_anal__Enter);
            this.EdittableRozKosz_KOP_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_SyStan_Konto_anal__Validated);
            // 
            // EdittableRozKosz_KOP_AmBil_S_Kwota
            // 
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.DecimalPlaces = 2;
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.Location = new System.Drawing.Point(389, 3);
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.Maximum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        131072});
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.Minimum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        -2147352576});
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.Name = "EdittableRozKosz_KOP_AmBil_S_Kwota";
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.ReadOnly = true;
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.TabIndex = 8;
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.TabStop = true;
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.ThousandsSeparator = true;
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_AmBil_S_Kwota_Enter);
            this.EdittableRozKosz_KOP_AmBil_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_AmBil_S_Kwota_Validated);
            // 
            // EdittableRozKosz_KOP_AmPod_S_Kwota
            // 
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.DecimalPlaces = 2;
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.Location = new System.Drawing.Point(492, 3);
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.Maximum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        131072});
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.Minimum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        -2147352576});
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.Name = "EdittableRozKosz_KOP_AmPod_S_Kwota";
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.ReadOnly = true;
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.TabIndex = 9;
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.TabStop = true;
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.ThousandsSeparator = true;
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_AmPod_S_Kwota_Enter);
            this.EdittableRozKosz_KOP_AmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_AmPod_S_Kwota_Validated);
            // 
            // EdittableRozKosz_KOP_AmNKUP_S_Kwota
            // 
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.DecimalPlaces = 2;
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.Location = new System.Drawing.Point(596, 3);
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.Maximum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        131072});
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.Minimum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        -2147352576});
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.Name = "EdittableRozKosz_KOP_AmNKUP_S_Kwota";
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.ReadOnly = true;
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.TabIndex = 10;
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.TabStop = true;
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.ThousandsSeparator = true;
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_AmNKUP_S_Kwota_Enter);
            this.EdittableRozKosz_KOP_AmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_AmNKUP_S_Kwota_Validated);
            // 
            // EdittableRozKosz_KOP_FKAmPOd_S_Kwota
            // 
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.DecimalPlaces = 2;
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.Location = new System.Drawing.Point(700, 3);
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.Maximum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        131072});
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.Minimum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        -2147352576});
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.Name = "EdittableRozKosz_KOP_FKAmPOd_S_Kwota";
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.ReadOnly = true;
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.TabIndex = 11;
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.TabStop = true;
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.ThousandsSeparator = true;
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota_Enter);
            this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota_Validated);
            // 
            // EdittableRozKosz_KOP_FKAmNKUP_S_Kwota
            // 
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.DecimalPlaces = 2;
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.Location = new System.Drawing.Point(804, 3);
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.Maximum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        131072});
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.Minimum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        -2147352576});
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.Name = "EdittableRozKosz_KOP_FKAmNKUP_S_Kwota";
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.ReadOnly = true;
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.TabIndex = 12;
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.TabStop = true;
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.ThousandsSeparator = true;
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota_Enter);
            this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota_Validated);
            // 
            // EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota
            // 
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.DecimalPlaces = 2;
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.Location = new System.Drawing.Point(908, 3);
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.Maximum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        131072});
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.Minimum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        -2147352576});
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.Name = "EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota";
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.ReadOnly = true;
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.TabIndex = 13;
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.TabStop = true;
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.ThousandsSeparator = true;
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota_Enter);
            this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota_Validated);
            // 
            // EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota
            // 
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.DecimalPlaces = 2;
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.Location = new System.Drawing.Point(1011, 3);
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.Maximum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        131072});
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.Minimum = new decimal(new int[] {
                        1215752191,
                        23,
                        0,
                        -2147352576});
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.Name = "EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota";
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.ReadOnly = true;
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.TabIndex = 14;
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.TabStop = true;
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.ThousandsSeparator = true;
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota_Enter);
            this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota_Validated);
            // 
            // EdittableRozKosz_KOP_WEdycji
            // 
            this.EdittableRozKosz_KOP_WEdycji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_WEdycji.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_WEdycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_WEdycji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_WEdycji.Location = new System.Drawing.Point(1115, 3);
            this.EdittableRozKosz_KOP_WEdycji.Mask = "X";
            this.EdittableRozKosz_KOP_WEdycji.Name = "EdittableRozKosz_KOP_WEdycji";
            this.EdittableRozKosz_KOP_WEdycji.ReadOnly = true;
            this.EdittableRozKosz_KOP_WEdycji.Size = new System.Drawing.Size(12, 13);
            this.EdittableRozKosz_KOP_WEdycji.TabIndex = 15;
            this.EdittableRozKosz_KOP_WEdycji.TabStop = true;
            this.EdittableRozKosz_KOP_WEdycji.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_WEdycji_Enter);
            this.EdittableRozKosz_KOP_WEdycji.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_WEdycji_Validated);
            // 
            // EdittableRozKosz_KOP_MPKSKUP
            // 
            this.EdittableRozKosz_KOP_MPKSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_MPKSKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_MPKSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_MPKSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_MPKSKUP.Location = new System.Drawing.Point(1169, 3);
            this.EdittableRozKosz_KOP_MPKSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableRozKosz_KOP_MPKSKUP.Name = "EdittableRozKosz_KOP_MPKSKUP";
            this.EdittableRozKosz_KOP_MPKSKUP.ReadOnly = true;
            this.EdittableRozKosz_KOP_MPKSKUP.Size = new System.Drawing.Size(26, 13);
            this.EdittableRozKosz_KOP_MPKSKUP.TabIndex = 16;
            this.EdittableRozKosz_KOP_MPKSKUP.TabStop = true;
            this.EdittableRozKosz_KOP_MPKSKUP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_MPKSKUP.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_MPKSKUP_Enter);
            this.EdittableRozKosz_KOP_MPKSKUP.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_MPKSKUP_Validated);
            // 
            // EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ
            // 
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.Location = new System.Drawing.Point(1386, 3);
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.Mask = "UUU";
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.Name = "EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ";
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.ReadOnly = true;
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.Size = new System.Drawing.Size(29, 13);
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.TabIndex = 17;
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.TabStop = true;
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ_Enter);
            this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ_Validated);
            // 
            // EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia
            // 
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Location = new System.Drawing.Point(1454, 3);
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Name = "EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia";
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly = true;
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Size = new System.Drawing.Size(125, 13);
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.TabIndex = 18;
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.TabStop = true;
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia_Enter);
            this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia_Validated);
            // 
            // EdittableRozKosz_KOP_MPKNSKUP
            // 
            this.EdittableRozKosz_KOP_MPKNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_MPKNSKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_MPKNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_MPKNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_MPKNSKUP.Location = new System.Drawing.Point(1589, 3);
            this.EdittableRozKosz_KOP_MPKNSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableRozKosz_KOP_MPKNSKUP.Name = "EdittableRozKosz_KOP_MPKNSKUP";
            this.EdittableRozKosz_KOP_MPKNSKUP.ReadOnly = true;
            this.EdittableRozKosz_KOP_MPKNSKUP.Size = new System.Drawing.Size(26, 13);
            this.EdittableRozKosz_KOP_MPKNSKUP.TabIndex = 19;
            this.EdittableRozKosz_KOP_MPKNSKUP.TabStop = true;
            this.EdittableRozKosz_KOP_MPKNSKUP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_MPKNSKUP.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_MPKNSKUP_Enter);
            this.EdittableRozKosz_KOP_MPKNSKUP.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_MPKNSKUP_Validated);
            // 
            // EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ
            // 
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.Location = new System.Drawing.Point(1832, 3);
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.Mask = "UUU";
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.Name = "EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ";
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.ReadOnly = true;
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.Size = new System.Drawing.Size(29, 13);
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.TabIndex = 20;
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.TabStop = true;
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ_Enter);
            this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ_Validated);
            // 
            // EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia
            // 
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Location = new System.Drawing.Point(1909, 3);
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Name = "EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia";
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly = true;
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Size = new System.Drawing.Size(125, 13);
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.TabIndex = 21;
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.TabStop = true;
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia_Enter);
            this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia_Validated);
            // 
            // EdittableRozKosz_KOP_LiczFK
            // 
            this.EdittableRozKosz_KOP_LiczFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_LiczFK.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_LiczFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_LiczFK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_LiczFK.Location = new System.Drawing.Point(2044, 3);
            this.EdittableRozKosz_KOP_LiczFK.Maximum = new decimal(new int[] {
                        99,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_LiczFK.Minimum = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.EdittableRozKosz_KOP_LiczFK.Name = "EdittableRozKosz_KOP_LiczFK";
            this.EdittableRozKosz_KOP_LiczFK.ReadOnly = true;
            this.EdittableRozKosz_KOP_LiczFK.Size = new System.Drawing.Size(19, 13);
            this.EdittableRozKosz_KOP_LiczFK.TabIndex = 22;
            this.EdittableRozKosz_KOP_LiczFK.TabStop = true;
            this.EdittableRozKosz_KOP_LiczFK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRozKosz_KOP_LiczFK.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_LiczFK_Enter);
            this.EdittableRozKosz_KOP_LiczFK.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_LiczFK_Validated);
            // 
            // EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1
            // 
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.Location = new System.Drawing.Point(2091, 3);
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.Mask = "XXXXXXXXXXXXXXX";
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.Name = "EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1";
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.ReadOnly = true;
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.Size = new System.Drawing.Size(110, 13);
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.TabIndex = 23;
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.TabStop = true;
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.Enter += new System.EventHandler(this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1_Enter);
            this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1.Validated += new System.EventHandler(this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0,-1);
            this.borderLabelTop.Size = new System.Drawing.Size(2228, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0,19);
            this.borderLabelBottom.Size = new System.Drawing.Size(2228, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabelBottom);
            // 
            // borderLabel51
            // 
            this.borderLabel51 = new System.Windows.Forms.Label();
            this.borderLabel51.Name = "borderLabel51";
            this.borderLabel51.AutoSize = false;
            this.borderLabel51.Text = "";
            this.borderLabel51.Location = new System.Drawing.Point(0,0);
            this.borderLabel51.Size = new System.Drawing.Size(2, 20);
            this.borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel51);
            // 
            // borderLabel52
            // 
            this.borderLabel52 = new System.Windows.Forms.Label();
            this.borderLabel52.Name = "borderLabel52";
            this.borderLabel52.AutoSize = false;
            this.borderLabel52.Text = "";
            this.borderLabel52.Location = new System.Drawing.Point(42,0);
            this.borderLabel52.Size = new System.Drawing.Size(2, 20);
            this.borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel52);
            // 
            // borderLabel53
            // 
            this.borderLabel53 = new System.Windows.Forms.Label();
            this.borderLabel53.Name = "borderLabel53";
            this.borderLabel53.AutoSize = false;
            this.borderLabel53.Text = "";
            this.borderLabel53.Location = new System.Drawing.Point(94,0);
            this.borderLabel53.Size = new System.Drawing.Size(2, 20);
            this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel53);
            // 
            // borderLabel54
            // 
            this.borderLabel54 = new System.Windows.Forms.Label();
            this.borderLabel54.Name = "borderLabel54";
            this.borderLabel54.AutoSize = false;
            this.borderLabel54.Text = "";
            this.borderLabel54.Location = new System.Drawing.Point(138,0);
            this.borderLabel54.Size = new System.Drawing.Size(2, 20);
            this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel54);
            // 
            // borderLabel55
            // 
            this.borderLabel55 = new System.Windows.Forms.Label();
            this.borderLabel55.Name = "borderLabel55";
            this.borderLabel55.AutoSize = false;
            this.borderLabel55.Text = "";
            this.borderLabel55.Location = new System.Drawing.Point(232,0);
            this.borderLabel55.Size = new System.Drawing.Size(2, 20);
            this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel55);
            // 
            // borderLabel56
            // 
            this.borderLabel56 = new System.Windows.Forms.Label();
            this.borderLabel56.Name = "borderLabel56";
            this.borderLabel56.AutoSize = false;
            this.borderLabel56.Text = "";
            this.borderLabel56.Location = new System.Drawing.Point(274,0);
            this.borderLabel56.Size = new System.Drawing.Size(2, 20);
            this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel56);
            // 
            // borderLabel57
            // 
            this.borderLabel57 = new System.Windows.Forms.Label();
            this.borderLabel57.Name = "borderLabel57";
            this.borderLabel57.AutoSize = false;
            this.borderLabel57.Text = "";
            this.borderLabel57.Location = new System.Drawing.Point(320,0);
            this.borderLabel57.Size = new System.Drawing.Size(2, 20);
            this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel57);
            // 
            // borderLabel58
            // 
            this.borderLabel58 = new System.Windows.Forms.Label();
            this.borderLabel58.Name = "borderLabel58";
            this.borderLabel58.AutoSize = false;
            this.borderLabel58.Text = "";
            this.borderLabel58.Location = new System.Drawing.Point(384,0);
            this.borderLabel58.Size = new System.Drawing.Size(2, 20);
            this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel58);
            // 
            // borderLabel59
            // 
            this.borderLabel59 = new System.Windows.Forms.Label();
            this.borderLabel59.Name = "borderLabel59";
            this.borderLabel59.AutoSize = false;
            this.borderLabel59.Text = "";
            this.borderLabel59.Location = new System.Drawing.Point(488,0);
            this.borderLabel59.Size = new System.Drawing.Size(2, 20);
            this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel59);
            // 
            // borderLabel60
            // 
            this.borderLabel60 = new System.Windows.Forms.Label();
            this.borderLabel60.Name = "borderLabel60";
            this.borderLabel60.AutoSize = false;
            this.borderLabel60.Text = "";
            this.borderLabel60.Location = new System.Drawing.Point(591,0);
            this.borderLabel60.Size = new System.Drawing.Size(2, 20);
            this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel60);
            // 
            // borderLabel61
            // 
            this.borderLabel61 = new System.Windows.Forms.Label();
            this.borderLabel61.Name = "borderLabel61";
            this.borderLabel61.AutoSize = false;
            this.borderLabel61.Text = "";
            this.borderLabel61.Location = new System.Drawing.Point(695,0);
            this.borderLabel61.Size = new System.Drawing.Size(2, 20);
            this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel61);
            // 
            // borderLabel62
            // 
            this.borderLabel62 = new System.Windows.Forms.Label();
            this.borderLabel62.Name = "borderLabel62";
            this.borderLabel62.AutoSize = false;
            this.borderLabel62.Text = "";
            this.borderLabel62.Location = new System.Drawing.Point(799,0);
            this.borderLabel62.Size = new System.Drawing.Size(2, 20);
            this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel62);
            // 
            // borderLabel63
            // 
            this.borderLabel63 = new System.Windows.Forms.Label();
            this.borderLabel63.Name = "borderLabel63";
            this.borderLabel63.AutoSize = false;
            this.borderLabel63.Text = "";
            this.borderLabel63.Location = new System.Drawing.Point(902,0);
            this.borderLabel63.Size = new System.Drawing.Size(2, 20);
            this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel63);
            // 
            // borderLabel64
            // 
            this.borderLabel64 = new System.Windows.Forms.Label();
            this.borderLabel64.Name = "borderLabel64";
            this.borderLabel64.AutoSize = false;
            this.borderLabel64.Text = "";
            this.borderLabel64.Location = new System.Drawing.Point(1006,0);
            this.borderLabel64.Size = new System.Drawing.Size(2, 20);
            this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel64);
            // 
            // borderLabel65
            // 
            this.borderLabel65 = new System.Windows.Forms.Label();
            this.borderLabel65.Name = "borderLabel65";
            this.borderLabel65.AutoSize = false;
            this.borderLabel65.Text = "";
            this.borderLabel65.Location = new System.Drawing.Point(1110,0);
            this.borderLabel65.Size = new System.Drawing.Size(2, 20);
            this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel65);
            // 
            // borderLabel66
            // 
            this.borderLabel66 = new System.Windows.Forms.Label();
            this.borderLabel66.Name = "borderLabel66";
            this.borderLabel66.AutoSize = false;
            this.borderLabel66.Text = "";
            this.borderLabel66.Location = new System.Drawing.Point(1164,0);
            this.borderLabel66.Size = new System.Drawing.Size(2, 20);
            this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel66);
            // 
            // borderLabel67
            // 
            this.borderLabel67 = new System.Windows.Forms.Label();
            this.borderLabel67.Name = "borderLabel67";
            this.borderLabel67.AutoSize = false;
            this.borderLabel67.Text = "";
            this.borderLabel67.Location = new System.Drawing.Point(1236,0);
            this.borderLabel67.Size = new System.Drawing.Size(2, 20);
            this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel67);
            // 
            // borderLabel68
            // 
            this.borderLabel68 = new System.Windows.Forms.Label();
            this.borderLabel68.Name = "borderLabel68";
            this.borderLabel68.AutoSize = false;
            this.borderLabel68.Text = "";
            this.borderLabel68.Location = new System.Drawing.Point(1309,0);
            this.borderLabel68.Size = new System.Drawing.Size(2, 20);
            this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel68);
            // 
            // borderLabel69
            // 
            this.borderLabel69 = new System.Windows.Forms.Label();
            this.borderLabel69.Name = "borderLabel69";
            this.borderLabel69.AutoSize = false;
            this.borderLabel69.Text = "";
            this.borderLabel69.Location = new System.Drawing.Point(1381,0);
            this.borderLabel69.Size = new System.Drawing.Size(2, 20);
            this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel69);
            // 
            // borderLabel70
            // 
            this.borderLabel70 = new System.Windows.Forms.Label();
            this.borderLabel70.Name = "borderLabel70";
            this.borderLabel70.AutoSize = false;
            this.borderLabel70.Text = "";
            this.borderLabel70.Location = new System.Drawing.Point(1449,0);
            this.borderLabel70.Size = new System.Drawing.Size(2, 20);
            this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel70);
            // 
            // borderLabel71
            // 
            this.borderLabel71 = new System.Windows.Forms.Label();
            this.borderLabel71.Name = "borderLabel71";
            this.borderLabel71.AutoSize = false;
            this.borderLabel71.Text = "";
            this.borderLabel71.Location = new System.Drawing.Point(1584,0);
            this.borderLabel71.Size = new System.Drawing.Size(2, 20);
            this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel71);
            // 
            // borderLabel72
            // 
            this.borderLabel72 = new System.Windows.Forms.Label();
            this.borderLabel72.Name = "borderLabel72";
            this.borderLabel72.AutoSize = false;
            this.borderLabel72.Text = "";
            this.borderLabel72.Location = new System.Drawing.Point(1665,0);
            this.borderLabel72.Size = new System.Drawing.Size(2, 20);
            this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel72);
            // 
            // borderLabel73
            // 
            this.borderLabel73 = new System.Windows.Forms.Label();
            this.borderLabel73.Name = "borderLabel73";
            this.borderLabel73.AutoSize = false;
            this.borderLabel73.Text = "";
            this.borderLabel73.Location = new System.Drawing.Point(1746,0);
            this.borderLabel73.Size = new System.Drawing.Size(2, 20);
            this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel73);
            // 
            // borderLabel74
            // 
            this.borderLabel74 = new System.Windows.Forms.Label();
            this.borderLabel74.Name = "borderLabel74";
            this.borderLabel74.AutoSize = false;
            this.borderLabel74.Text = "";
            this.borderLabel74.Location = new System.Drawing.Point(1828,0);
            this.borderLabel74.Size = new System.Drawing.Size(2, 20);
            this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel74);
            // 
            // borderLabel75
            // 
            this.borderLabel75 = new System.Windows.Forms.Label();
            this.borderLabel75.Name = "borderLabel75";
            this.borderLabel75.AutoSize = false;
            this.borderLabel75.Text = "";
            this.borderLabel75.Location = new System.Drawing.Point(1904,0);
            this.borderLabel75.Size = new System.Drawing.Size(2, 20);
            this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel75);
            // 
            // borderLabel76
            // 
            this.borderLabel76 = new System.Windows.Forms.Label();
            this.borderLabel76.Name = "borderLabel76";
            this.borderLabel76.AutoSize = false;
            this.borderLabel76.Text = "";
            this.borderLabel76.Location = new System.Drawing.Point(2039,0);
            this.borderLabel76.Size = new System.Drawing.Size(2, 20);
            this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel76);
            // 
            // borderLabel77
            // 
            this.borderLabel77 = new System.Windows.Forms.Label();
            this.borderLabel77.Name = "borderLabel77";
            this.borderLabel77.AutoSize = false;
            this.borderLabel77.Text = "";
            this.borderLabel77.Location = new System.Drawing.Point(2086,0);
            this.borderLabel77.Size = new System.Drawing.Size(2, 20);
            this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel77);
            this.Controls.Add(this.EdittableRozKosz_KOP_Rok_Rok);
            this.Controls.Add(this.EdittableRozKosz_KOP_Miesiac_Miesiac);
            this.Controls.Add(this.EdittableRozKosz_KOP_KRST_KRST);
            this.Controls.Add(this.EdittableRozKosz_KOP_NrInw_S_Indeks);
            this.Controls.Add(this.EdittableRozKosz_KOP_NrKol_Numer);
            this.Controls.Add(this.EdittableRozKosz_KOP_SyZak_SY_zakladu_Z);
            this.Controls.Add(this.EdittableRozKosz_KOP_SyStan_Konto_anal_);
            this.Controls.Add(this.EdittableRozKosz_KOP_AmBil_S_Kwota);
            this.Controls.Add(this.EdittableRozKosz_KOP_AmPod_S_Kwota);
            this.Controls.Add(this.EdittableRozKosz_KOP_AmNKUP_S_Kwota);
            this.Controls.Add(this.EdittableRozKosz_KOP_FKAmPOd_S_Kwota);
            this.Controls.Add(this.EdittableRozKosz_KOP_FKAmNKUP_S_Kwota);
            this.Controls.Add(this.EdittableRozKosz_KOP_KOPFKAmPod_S_Kwota);
            this.Controls.Add(this.EdittableRozKosz_KOP_KOPFKAmNKUP_S_Kwota);
            this.Controls.Add(this.EdittableRozKosz_KOP_WEdycji);
            this.Controls.Add(this.EdittableRozKosz_KOP_MPKSKUP);
            this.Controls.Add(this.EdittableRozKosz_KOP_GrZdSKUP_Symb_GRZ);
            this.Controls.Add(this.EdittableRozKosz_KOP_SyZdarzSKUP_SYMB_Zdarzenia);
            this.Controls.Add(this.EdittableRozKosz_KOP_MPKNSKUP);
            this.Controls.Add(this.EdittableRozKosz_KOP_GrZdNSKUP_Symb_GRZ);
            this.Controls.Add(this.EdittableRozKosz_KOP_SyZdarzNSKUP_SYMB_Zdarzenia);
            this.Controls.Add(this.EdittableRozKosz_KOP_LiczFK);
            this.Controls.Add(this.EdittableRozKosz_KOP_NrDowFK_Nr_dokumentu_1);
            this.Size = new System.Drawing.Size(2228, 20);
            this.Enter += new System.EventHandler(this.Browse_RozKosz_KOPTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
