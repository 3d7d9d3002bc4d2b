using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;

namespace ZenteNor.P_Drukowanie_etykiet_nowa {
    public partial class Wczytaj_mcRok : Form {

        private void Button__11_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__11_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__11;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void Button__11_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__12_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__12_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__12;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void Button__12_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__13_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__13_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__13;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void Button__13_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__14_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__14_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__14;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void Button__14_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__15_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__15_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__15;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void Button__15_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void ButtonPokaz_wybrane_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Tak,Nie lub puste dla Nie");
            }
        }

        private void ButtonPokaz_wybrane_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)ButtonPokaz_wybrane;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void ButtonPokaz_wybrane_Click(object sender, EventArgs e) {
            if (executionControl.CurrentControl != sender) return;
            Keyboard.KeyPut(EventDefs.EventUserAction11);
            ProcessKeys(true);
        }

        private void ButtonDrukuj_wybrane_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonDrukuj_wybrane_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)ButtonDrukuj_wybrane;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void ButtonDrukuj_wybrane_Click(object sender, EventArgs e) {
            if (executionControl.CurrentControl != sender) return;
            Keyboard.KeyPut(EventDefs.EventUserAction12);
            ProcessKeys(true);
        }

        private void ButtonAnuluj_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonAnuluj_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)ButtonAnuluj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void ButtonAnuluj_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventExit);
            ProcessKeys(true);
        }

        private void recordInitControl_Validated(object sender, EventArgs e) {
            if (executionControl.PreviousControl != sender) {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow((Control)this, (Control)null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e) {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (Keyboard.IgnoreNextKey(keyData) == true) {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false) == true) {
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

        /// <summary>
        /// Builds the window's controls: the month and year the labels are printed for, the person
        /// responsible, the ranges of plant, KRST, inventory number and dictionaries (each with its
        /// look-up button), and show, print and cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.LabelDane_wg_stanu_za_miesrok = new KMPRuntime.UI.WideLabel();
            this.Editv1Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.Editv1Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.LabelMaterialnie_odpowiedzialny_puste_wszyscy = new KMPRuntime.UI.WideLabel();
            this.Editv1SyMod = new KMPRuntime.UI.TextEditor();
            this.PanelEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
            this.LineEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
            this.LineEmpty_Name_1 = new KMPRuntime.UI.ExtendedPanel();
            this.LabelZakres = new KMPRuntime.UI.WideLabel();
            this.LabelOd = new KMPRuntime.UI.WideLabel();
            this.LabelDo = new KMPRuntime.UI.WideLabel();
            this.LabelZaklad = new KMPRuntime.UI.WideLabel();
            this.EditqZakOD_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.Button_ = new KMPRuntime.UI.WideButton();
            this.EditqZakDO_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.Button__1 = new KMPRuntime.UI.WideButton();
            this.LabelSymbol_KRST = new KMPRuntime.UI.WideLabel();
            this.EditqKRSTOD_KRST = new KMPRuntime.UI.NumberEditor();
            this.Button__2 = new KMPRuntime.UI.WideButton();
            this.EditqKRSTDO_KRST = new KMPRuntime.UI.NumberEditor();
            this.Button__3 = new KMPRuntime.UI.WideButton();
            this.LabelNr_inwentarzowy = new KMPRuntime.UI.WideLabel();
            this.EditqNrInwOD = new KMPRuntime.UI.TextEditor();
            this.Button__4 = new KMPRuntime.UI.WideButton();
            this.EditqNrInwDO = new KMPRuntime.UI.TextEditor();
            this.Button__5 = new KMPRuntime.UI.WideButton();
            this.LabelGrupa_majatku = new KMPRuntime.UI.WideLabel();
            this.EditqGrupaMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.Button__6 = new KMPRuntime.UI.WideButton();
            this.EditqGrupaMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.Button__7 = new KMPRuntime.UI.WideButton();
            this.LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
            this.EditqRodzMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.Button__8 = new KMPRuntime.UI.WideButton();
            this.EditqRodzMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.Button__9 = new KMPRuntime.UI.WideButton();
            this.LabelSposob_gosp_wykorz_ = new KMPRuntime.UI.WideLabel();
            this.EditqSGWOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.Button__10 = new KMPRuntime.UI.WideButton();
            this.EditqSGWDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.Button__11 = new KMPRuntime.UI.WideButton();
            this.LabelRodzaj_dzialalnosci = new KMPRuntime.UI.WideLabel();
            this.EditqRodzDzOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.Button__12 = new KMPRuntime.UI.WideButton();
            this.EditqRodzDzDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.Button__13 = new KMPRuntime.UI.WideButton();
            this.LabelTyp_obiektu = new KMPRuntime.UI.WideLabel();
            this.EditqTyoOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.Button__14 = new KMPRuntime.UI.WideButton();
            this.EditqTypDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.Button__15 = new KMPRuntime.UI.WideButton();
            this.ButtonPokaz_wybrane = new KMPRuntime.UI.WideButton();
            this.ButtonDrukuj_wybrane = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            this.recordInitControl.Location = new System.Drawing.Point(0, 0);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(1, 1);
            this.recordInitControl.TabIndex = 0;
            this.recordInitControl.Validated += new System.EventHandler(this.recordInitControl_Validated);
            this.LabelDane_wg_stanu_za_miesrok.Location = new System.Drawing.Point(10, 12);
            this.LabelDane_wg_stanu_za_miesrok.Name = "LabelDane_wg_stanu_za_miesrok";
            this.LabelDane_wg_stanu_za_miesrok.Size = new System.Drawing.Size(150, 13);
            this.LabelDane_wg_stanu_za_miesrok.TabStop = false;
            this.LabelDane_wg_stanu_za_miesrok.Text = "Dane wg stanu za mies./rok";
            this.Editv1Mies_Miesiac.Location = new System.Drawing.Point(170, 10);
            this.Editv1Mies_Miesiac.Name = "Editv1Mies_Miesiac";
            this.Editv1Mies_Miesiac.Size = new System.Drawing.Size(30, 16);
            this.Editv1Mies_Miesiac.TabIndex = 1;
            this.Editv1Mies_Miesiac.Enter += new System.EventHandler(this.Editv1Mies_Miesiac_Enter);
            this.Editv1Mies_Miesiac.Validated += new System.EventHandler(this.Editv1Mies_Miesiac_Validated);
            this.LabelEmpty_Name.Location = new System.Drawing.Point(203, 12);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "/";
            this.Editv1Rok_Rok.Location = new System.Drawing.Point(214, 10);
            this.Editv1Rok_Rok.Name = "Editv1Rok_Rok";
            this.Editv1Rok_Rok.Size = new System.Drawing.Size(45, 16);
            this.Editv1Rok_Rok.TabIndex = 2;
            this.Editv1Rok_Rok.Enter += new System.EventHandler(this.Editv1Rok_Rok_Enter);
            this.Editv1Rok_Rok.Validated += new System.EventHandler(this.Editv1Rok_Rok_Validated);
            this.LabelMaterialnie_odpowiedzialny_puste_wszyscy.Location = new System.Drawing.Point(10, 36);
            this.LabelMaterialnie_odpowiedzialny_puste_wszyscy.Name = "LabelMaterialnie_odpowiedzialny_puste_wszyscy";
            this.LabelMaterialnie_odpowiedzialny_puste_wszyscy.Size = new System.Drawing.Size(250, 13);
            this.LabelMaterialnie_odpowiedzialny_puste_wszyscy.TabStop = false;
            this.LabelMaterialnie_odpowiedzialny_puste_wszyscy.Text = "Materialnie odpowiedzialny (puste - wszyscy)";
            this.Editv1SyMod.Location = new System.Drawing.Point(270, 34);
            this.Editv1SyMod.Name = "Editv1SyMod";
            this.Editv1SyMod.Size = new System.Drawing.Size(60, 16);
            this.Editv1SyMod.TabIndex = 3;
            this.Editv1SyMod.Mask = "XXXXXXX";
            this.Editv1SyMod.Enter += new System.EventHandler(this.Editv1SyMod_Enter);
            this.Editv1SyMod.Validated += new System.EventHandler(this.Editv1SyMod_Validated);
            this.PanelEmpty_Name.Location = new System.Drawing.Point(5, 60);
            this.PanelEmpty_Name.Name = "PanelEmpty_Name";
            this.PanelEmpty_Name.Size = new System.Drawing.Size(410, 230);
            this.PanelEmpty_Name.TabStop = false;
            this.LineEmpty_Name.Location = new System.Drawing.Point(10, 82);
            this.LineEmpty_Name.Name = "LineEmpty_Name";
            this.LineEmpty_Name.Size = new System.Drawing.Size(400, 1);
            this.LineEmpty_Name.TabStop = false;
            this.LineEmpty_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LineEmpty_Name_1.Location = new System.Drawing.Point(10, 282);
            this.LineEmpty_Name_1.Name = "LineEmpty_Name_1";
            this.LineEmpty_Name_1.Size = new System.Drawing.Size(400, 1);
            this.LineEmpty_Name_1.TabStop = false;
            this.LineEmpty_Name_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelZakres.Location = new System.Drawing.Point(10, 66);
            this.LabelZakres.Name = "LabelZakres";
            this.LabelZakres.Size = new System.Drawing.Size(60, 13);
            this.LabelZakres.TabStop = false;
            this.LabelZakres.Text = "Zakres";
            this.LabelOd.Location = new System.Drawing.Point(170, 66);
            this.LabelOd.Name = "LabelOd";
            this.LabelOd.Size = new System.Drawing.Size(30, 13);
            this.LabelOd.TabStop = false;
            this.LabelOd.Text = "Od";
            this.LabelDo.Location = new System.Drawing.Point(290, 66);
            this.LabelDo.Name = "LabelDo";
            this.LabelDo.Size = new System.Drawing.Size(30, 13);
            this.LabelDo.TabStop = false;
            this.LabelDo.Text = "Do";
            this.LabelZaklad.Location = new System.Drawing.Point(10, 92);
            this.LabelZaklad.Name = "LabelZaklad";
            this.LabelZaklad.Size = new System.Drawing.Size(150, 13);
            this.LabelZaklad.TabStop = false;
            this.LabelZaklad.Text = "Zakład";
            this.EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(170, 90);
            this.EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
            this.EditqZakOD_SY_zakladu_Z.Size = new System.Drawing.Size(90, 16);
            this.EditqZakOD_SY_zakladu_Z.TabIndex = 4;
            this.EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Enter);
            this.EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Validated);
            this.Button_.Location = new System.Drawing.Point(262, 90);
            this.Button_.Name = "Button_";
            this.Button_.Size = new System.Drawing.Size(20, 16);
            this.Button_.TabIndex = 5;
            this.Button_.Text = "...";
            this.Button_.Enter += new System.EventHandler(this.Button__Enter);
            this.Button_.Validated += new System.EventHandler(this.Button__Validated);
            this.Button_.Click += new System.EventHandler(this.Button__Click);
            this.EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(290, 90);
            this.EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
            this.EditqZakDO_SY_zakladu_Z.Size = new System.Drawing.Size(90, 16);
            this.EditqZakDO_SY_zakladu_Z.TabIndex = 6;
            this.EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Enter);
            this.EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Validated);
            this.Button__1.Location = new System.Drawing.Point(382, 90);
            this.Button__1.Name = "Button__1";
            this.Button__1.Size = new System.Drawing.Size(20, 16);
            this.Button__1.TabIndex = 7;
            this.Button__1.Text = "...";
            this.Button__1.Enter += new System.EventHandler(this.Button__1_Enter);
            this.Button__1.Validated += new System.EventHandler(this.Button__1_Validated);
            this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
            this.LabelSymbol_KRST.Location = new System.Drawing.Point(10, 116);
            this.LabelSymbol_KRST.Name = "LabelSymbol_KRST";
            this.LabelSymbol_KRST.Size = new System.Drawing.Size(150, 13);
            this.LabelSymbol_KRST.TabStop = false;
            this.LabelSymbol_KRST.Text = "Symbol KRST";
            this.EditqKRSTOD_KRST.Location = new System.Drawing.Point(170, 114);
            this.EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
            this.EditqKRSTOD_KRST.Size = new System.Drawing.Size(90, 16);
            this.EditqKRSTOD_KRST.TabIndex = 8;
            this.EditqKRSTOD_KRST.Enter += new System.EventHandler(this.EditqKRSTOD_KRST_Enter);
            this.EditqKRSTOD_KRST.Validated += new System.EventHandler(this.EditqKRSTOD_KRST_Validated);
            this.Button__2.Location = new System.Drawing.Point(262, 114);
            this.Button__2.Name = "Button__2";
            this.Button__2.Size = new System.Drawing.Size(20, 16);
            this.Button__2.TabIndex = 9;
            this.Button__2.Text = "...";
            this.Button__2.Enter += new System.EventHandler(this.Button__2_Enter);
            this.Button__2.Validated += new System.EventHandler(this.Button__2_Validated);
            this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
            this.EditqKRSTDO_KRST.Location = new System.Drawing.Point(290, 114);
            this.EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
            this.EditqKRSTDO_KRST.Size = new System.Drawing.Size(90, 16);
            this.EditqKRSTDO_KRST.TabIndex = 10;
            this.EditqKRSTDO_KRST.Enter += new System.EventHandler(this.EditqKRSTDO_KRST_Enter);
            this.EditqKRSTDO_KRST.Validated += new System.EventHandler(this.EditqKRSTDO_KRST_Validated);
            this.Button__3.Location = new System.Drawing.Point(382, 114);
            this.Button__3.Name = "Button__3";
            this.Button__3.Size = new System.Drawing.Size(20, 16);
            this.Button__3.TabIndex = 11;
            this.Button__3.Text = "...";
            this.Button__3.Enter += new System.EventHandler(this.Button__3_Enter);
            this.Button__3.Validated += new System.EventHandler(this.Button__3_Validated);
            this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
            this.LabelNr_inwentarzowy.Location = new System.Drawing.Point(10, 140);
            this.LabelNr_inwentarzowy.Name = "LabelNr_inwentarzowy";
            this.LabelNr_inwentarzowy.Size = new System.Drawing.Size(150, 13);
            this.LabelNr_inwentarzowy.TabStop = false;
            this.LabelNr_inwentarzowy.Text = "Nr inwentarzowy";
            this.EditqNrInwOD.Location = new System.Drawing.Point(170, 138);
            this.EditqNrInwOD.Name = "EditqNrInwOD";
            this.EditqNrInwOD.Size = new System.Drawing.Size(90, 16);
            this.EditqNrInwOD.TabIndex = 12;
            this.EditqNrInwOD.Mask = "XXXXXXXXXX";
            this.EditqNrInwOD.Enter += new System.EventHandler(this.EditqNrInwOD_Enter);
            this.EditqNrInwOD.Validated += new System.EventHandler(this.EditqNrInwOD_Validated);
            this.Button__4.Location = new System.Drawing.Point(262, 138);
            this.Button__4.Name = "Button__4";
            this.Button__4.Size = new System.Drawing.Size(20, 16);
            this.Button__4.TabIndex = 13;
            this.Button__4.Text = "...";
            this.Button__4.Enter += new System.EventHandler(this.Button__4_Enter);
            this.Button__4.Validated += new System.EventHandler(this.Button__4_Validated);
            this.Button__4.Click += new System.EventHandler(this.Button__4_Click);
            this.EditqNrInwDO.Location = new System.Drawing.Point(290, 138);
            this.EditqNrInwDO.Name = "EditqNrInwDO";
            this.EditqNrInwDO.Size = new System.Drawing.Size(90, 16);
            this.EditqNrInwDO.TabIndex = 14;
            this.EditqNrInwDO.Mask = "XXXXXXXXXX";
            this.EditqNrInwDO.Enter += new System.EventHandler(this.EditqNrInwDO_Enter);
            this.EditqNrInwDO.Validated += new System.EventHandler(this.EditqNrInwDO_Validated);
            this.Button__5.Location = new System.Drawing.Point(382, 138);
            this.Button__5.Name = "Button__5";
            this.Button__5.Size = new System.Drawing.Size(20, 16);
            this.Button__5.TabIndex = 15;
            this.Button__5.Text = "...";
            this.Button__5.Enter += new System.EventHandler(this.Button__5_Enter);
            this.Button__5.Validated += new System.EventHandler(this.Button__5_Validated);
            this.Button__5.Click += new System.EventHandler(this.Button__5_Click);
            this.LabelGrupa_majatku.Location = new System.Drawing.Point(10, 164);
            this.LabelGrupa_majatku.Name = "LabelGrupa_majatku";
            this.LabelGrupa_majatku.Size = new System.Drawing.Size(150, 13);
            this.LabelGrupa_majatku.TabStop = false;
            this.LabelGrupa_majatku.Text = "Grupa majątku";
            this.EditqGrupaMajOD_SySlownik.Location = new System.Drawing.Point(170, 162);
            this.EditqGrupaMajOD_SySlownik.Name = "EditqGrupaMajOD_SySlownik";
            this.EditqGrupaMajOD_SySlownik.Size = new System.Drawing.Size(90, 16);
            this.EditqGrupaMajOD_SySlownik.TabIndex = 16;
            this.EditqGrupaMajOD_SySlownik.Enter += new System.EventHandler(this.EditqGrupaMajOD_SySlownik_Enter);
            this.EditqGrupaMajOD_SySlownik.Validated += new System.EventHandler(this.EditqGrupaMajOD_SySlownik_Validated);
            this.Button__6.Location = new System.Drawing.Point(262, 162);
            this.Button__6.Name = "Button__6";
            this.Button__6.Size = new System.Drawing.Size(20, 16);
            this.Button__6.TabIndex = 17;
            this.Button__6.Text = "...";
            this.Button__6.Enter += new System.EventHandler(this.Button__6_Enter);
            this.Button__6.Validated += new System.EventHandler(this.Button__6_Validated);
            this.Button__6.Click += new System.EventHandler(this.Button__6_Click);
            this.EditqGrupaMajDO_SySlownik.Location = new System.Drawing.Point(290, 162);
            this.EditqGrupaMajDO_SySlownik.Name = "EditqGrupaMajDO_SySlownik";
            this.EditqGrupaMajDO_SySlownik.Size = new System.Drawing.Size(90, 16);
            this.EditqGrupaMajDO_SySlownik.TabIndex = 18;
            this.EditqGrupaMajDO_SySlownik.Enter += new System.EventHandler(this.EditqGrupaMajDO_SySlownik_Enter);
            this.EditqGrupaMajDO_SySlownik.Validated += new System.EventHandler(this.EditqGrupaMajDO_SySlownik_Validated);
            this.Button__7.Location = new System.Drawing.Point(382, 162);
            this.Button__7.Name = "Button__7";
            this.Button__7.Size = new System.Drawing.Size(20, 16);
            this.Button__7.TabIndex = 19;
            this.Button__7.Text = "...";
            this.Button__7.Enter += new System.EventHandler(this.Button__7_Enter);
            this.Button__7.Validated += new System.EventHandler(this.Button__7_Validated);
            this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
            this.LabelRodzaj_majatku.Location = new System.Drawing.Point(10, 188);
            this.LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
            this.LabelRodzaj_majatku.Size = new System.Drawing.Size(150, 13);
            this.LabelRodzaj_majatku.TabStop = false;
            this.LabelRodzaj_majatku.Text = "Rodzaj majątku";
            this.EditqRodzMajOD_SySlownik.Location = new System.Drawing.Point(170, 186);
            this.EditqRodzMajOD_SySlownik.Name = "EditqRodzMajOD_SySlownik";
            this.EditqRodzMajOD_SySlownik.Size = new System.Drawing.Size(90, 16);
            this.EditqRodzMajOD_SySlownik.TabIndex = 20;
            this.EditqRodzMajOD_SySlownik.Enter += new System.EventHandler(this.EditqRodzMajOD_SySlownik_Enter);
            this.EditqRodzMajOD_SySlownik.Validated += new System.EventHandler(this.EditqRodzMajOD_SySlownik_Validated);
            this.Button__8.Location = new System.Drawing.Point(262, 186);
            this.Button__8.Name = "Button__8";
            this.Button__8.Size = new System.Drawing.Size(20, 16);
            this.Button__8.TabIndex = 21;
            this.Button__8.Text = "...";
            this.Button__8.Enter += new System.EventHandler(this.Button__8_Enter);
            this.Button__8.Validated += new System.EventHandler(this.Button__8_Validated);
            this.Button__8.Click += new System.EventHandler(this.Button__8_Click);
            this.EditqRodzMajDO_SySlownik.Location = new System.Drawing.Point(290, 186);
            this.EditqRodzMajDO_SySlownik.Name = "EditqRodzMajDO_SySlownik";
            this.EditqRodzMajDO_SySlownik.Size = new System.Drawing.Size(90, 16);
            this.EditqRodzMajDO_SySlownik.TabIndex = 22;
            this.EditqRodzMajDO_SySlownik.Enter += new System.EventHandler(this.EditqRodzMajDO_SySlownik_Enter);
            this.EditqRodzMajDO_SySlownik.Validated += new System.EventHandler(this.EditqRodzMajDO_SySlownik_Validated);
            this.Button__9.Location = new System.Drawing.Point(382, 186);
            this.Button__9.Name = "Button__9";
            this.Button__9.Size = new System.Drawing.Size(20, 16);
            this.Button__9.TabIndex = 23;
            this.Button__9.Text = "...";
            this.Button__9.Enter += new System.EventHandler(this.Button__9_Enter);
            this.Button__9.Validated += new System.EventHandler(this.Button__9_Validated);
            this.Button__9.Click += new System.EventHandler(this.Button__9_Click);
            this.LabelSposob_gosp_wykorz_.Location = new System.Drawing.Point(10, 212);
            this.LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
            this.LabelSposob_gosp_wykorz_.Size = new System.Drawing.Size(150, 13);
            this.LabelSposob_gosp_wykorz_.TabStop = false;
            this.LabelSposob_gosp_wykorz_.Text = "Sposób gosp. wykorz.";
            this.EditqSGWOD_SySlownik.Location = new System.Drawing.Point(170, 210);
            this.EditqSGWOD_SySlownik.Name = "EditqSGWOD_SySlownik";
            this.EditqSGWOD_SySlownik.Size = new System.Drawing.Size(90, 16);
            this.EditqSGWOD_SySlownik.TabIndex = 24;
            this.EditqSGWOD_SySlownik.Enter += new System.EventHandler(this.EditqSGWOD_SySlownik_Enter);
            this.EditqSGWOD_SySlownik.Validated += new System.EventHandler(this.EditqSGWOD_SySlownik_Validated);
            this.Button__10.Location = new System.Drawing.Point(262, 210);
            this.Button__10.Name = "Button__10";
            this.Button__10.Size = new System.Drawing.Size(20, 16);
            this.Button__10.TabIndex = 25;
            this.Button__10.Text = "...";
            this.Button__10.Enter += new System.EventHandler(this.Button__10_Enter);
            this.Button__10.Validated += new System.EventHandler(this.Button__10_Validated);
            this.Button__10.Click += new System.EventHandler(this.Button__10_Click);
            this.EditqSGWDO_SySlownik.Location = new System.Drawing.Point(290, 210);
            this.EditqSGWDO_SySlownik.Name = "EditqSGWDO_SySlownik";
            this.EditqSGWDO_SySlownik.Size = new System.Drawing.Size(90, 16);
            this.EditqSGWDO_SySlownik.TabIndex = 26;
            this.EditqSGWDO_SySlownik.Enter += new System.EventHandler(this.EditqSGWDO_SySlownik_Enter);
            this.EditqSGWDO_SySlownik.Validated += new System.EventHandler(this.EditqSGWDO_SySlownik_Validated);
            this.Button__11.Location = new System.Drawing.Point(382, 210);
            this.Button__11.Name = "Button__11";
            this.Button__11.Size = new System.Drawing.Size(20, 16);
            this.Button__11.TabIndex = 27;
            this.Button__11.Text = "...";
            this.Button__11.Enter += new System.EventHandler(this.Button__11_Enter);
            this.Button__11.Validated += new System.EventHandler(this.Button__11_Validated);
            this.Button__11.Click += new System.EventHandler(this.Button__11_Click);
            this.LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(10, 236);
            this.LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
            this.LabelRodzaj_dzialalnosci.Size = new System.Drawing.Size(150, 13);
            this.LabelRodzaj_dzialalnosci.TabStop = false;
            this.LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
            this.EditqRodzDzOD_SySlownik.Location = new System.Drawing.Point(170, 234);
            this.EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
            this.EditqRodzDzOD_SySlownik.Size = new System.Drawing.Size(90, 16);
            this.EditqRodzDzOD_SySlownik.TabIndex = 28;
            this.EditqRodzDzOD_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Enter);
            this.EditqRodzDzOD_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Validated);
            this.Button__12.Location = new System.Drawing.Point(262, 234);
            this.Button__12.Name = "Button__12";
            this.Button__12.Size = new System.Drawing.Size(20, 16);
            this.Button__12.TabIndex = 29;
            this.Button__12.Text = "...";
            this.Button__12.Enter += new System.EventHandler(this.Button__12_Enter);
            this.Button__12.Validated += new System.EventHandler(this.Button__12_Validated);
            this.Button__12.Click += new System.EventHandler(this.Button__12_Click);
            this.EditqRodzDzDO_SySlownik.Location = new System.Drawing.Point(290, 234);
            this.EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
            this.EditqRodzDzDO_SySlownik.Size = new System.Drawing.Size(90, 16);
            this.EditqRodzDzDO_SySlownik.TabIndex = 30;
            this.EditqRodzDzDO_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Enter);
            this.EditqRodzDzDO_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Validated);
            this.Button__13.Location = new System.Drawing.Point(382, 234);
            this.Button__13.Name = "Button__13";
            this.Button__13.Size = new System.Drawing.Size(20, 16);
            this.Button__13.TabIndex = 31;
            this.Button__13.Text = "...";
            this.Button__13.Enter += new System.EventHandler(this.Button__13_Enter);
            this.Button__13.Validated += new System.EventHandler(this.Button__13_Validated);
            this.Button__13.Click += new System.EventHandler(this.Button__13_Click);
            this.LabelTyp_obiektu.Location = new System.Drawing.Point(10, 260);
            this.LabelTyp_obiektu.Name = "LabelTyp_obiektu";
            this.LabelTyp_obiektu.Size = new System.Drawing.Size(150, 13);
            this.LabelTyp_obiektu.TabStop = false;
            this.LabelTyp_obiektu.Text = "Typ obiektu";
            this.EditqTyoOD_SySlownik.Location = new System.Drawing.Point(170, 258);
            this.EditqTyoOD_SySlownik.Name = "EditqTyoOD_SySlownik";
            this.EditqTyoOD_SySlownik.Size = new System.Drawing.Size(90, 16);
            this.EditqTyoOD_SySlownik.TabIndex = 32;
            this.EditqTyoOD_SySlownik.Enter += new System.EventHandler(this.EditqTyoOD_SySlownik_Enter);
            this.EditqTyoOD_SySlownik.Validated += new System.EventHandler(this.EditqTyoOD_SySlownik_Validated);
            this.Button__14.Location = new System.Drawing.Point(262, 258);
            this.Button__14.Name = "Button__14";
            this.Button__14.Size = new System.Drawing.Size(20, 16);
            this.Button__14.TabIndex = 33;
            this.Button__14.Text = "...";
            this.Button__14.Enter += new System.EventHandler(this.Button__14_Enter);
            this.Button__14.Validated += new System.EventHandler(this.Button__14_Validated);
            this.Button__14.Click += new System.EventHandler(this.Button__14_Click);
            this.EditqTypDO_SySlownik.Location = new System.Drawing.Point(290, 258);
            this.EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
            this.EditqTypDO_SySlownik.Size = new System.Drawing.Size(90, 16);
            this.EditqTypDO_SySlownik.TabIndex = 34;
            this.EditqTypDO_SySlownik.Enter += new System.EventHandler(this.EditqTypDO_SySlownik_Enter);
            this.EditqTypDO_SySlownik.Validated += new System.EventHandler(this.EditqTypDO_SySlownik_Validated);
            this.Button__15.Location = new System.Drawing.Point(382, 258);
            this.Button__15.Name = "Button__15";
            this.Button__15.Size = new System.Drawing.Size(20, 16);
            this.Button__15.TabIndex = 35;
            this.Button__15.Text = "...";
            this.Button__15.Enter += new System.EventHandler(this.Button__15_Enter);
            this.Button__15.Validated += new System.EventHandler(this.Button__15_Validated);
            this.Button__15.Click += new System.EventHandler(this.Button__15_Click);
            this.ButtonPokaz_wybrane.Location = new System.Drawing.Point(10, 298);
            this.ButtonPokaz_wybrane.Name = "ButtonPokaz_wybrane";
            this.ButtonPokaz_wybrane.Size = new System.Drawing.Size(120, 24);
            this.ButtonPokaz_wybrane.TabIndex = 36;
            this.ButtonPokaz_wybrane.Text = "Pokaż wybrane";
            this.ButtonPokaz_wybrane.Enter += new System.EventHandler(this.ButtonPokaz_wybrane_Enter);
            this.ButtonPokaz_wybrane.Validated += new System.EventHandler(this.ButtonPokaz_wybrane_Validated);
            this.ButtonPokaz_wybrane.Click += new System.EventHandler(this.ButtonPokaz_wybrane_Click);
            this.ButtonDrukuj_wybrane.Location = new System.Drawing.Point(140, 298);
            this.ButtonDrukuj_wybrane.Name = "ButtonDrukuj_wybrane";
            this.ButtonDrukuj_wybrane.Size = new System.Drawing.Size(120, 24);
            this.ButtonDrukuj_wybrane.TabIndex = 37;
            this.ButtonDrukuj_wybrane.Text = "Drukuj wybrane";
            this.ButtonDrukuj_wybrane.Enter += new System.EventHandler(this.ButtonDrukuj_wybrane_Enter);
            this.ButtonDrukuj_wybrane.Validated += new System.EventHandler(this.ButtonDrukuj_wybrane_Validated);
            this.ButtonDrukuj_wybrane.Click += new System.EventHandler(this.ButtonDrukuj_wybrane_Click);
            this.ButtonAnuluj.Location = new System.Drawing.Point(295, 298);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(120, 24);
            this.ButtonAnuluj.TabIndex = 38;
            this.ButtonAnuluj.Text = "Anuluj";
            this.ButtonAnuluj.Enter += new System.EventHandler(this.ButtonAnuluj_Enter);
            this.ButtonAnuluj.Validated += new System.EventHandler(this.ButtonAnuluj_Validated);
            this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
            this.recordFinalizeControl.Location = new System.Drawing.Point(0, 0);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(1, 1);
            this.recordFinalizeControl.TabIndex = 39;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonDrukuj_wybrane);
            this.Controls.Add(this.ButtonPokaz_wybrane);
            this.Controls.Add(this.Button__15);
            this.Controls.Add(this.EditqTypDO_SySlownik);
            this.Controls.Add(this.Button__14);
            this.Controls.Add(this.EditqTyoOD_SySlownik);
            this.Controls.Add(this.LabelTyp_obiektu);
            this.Controls.Add(this.Button__13);
            this.Controls.Add(this.EditqRodzDzDO_SySlownik);
            this.Controls.Add(this.Button__12);
            this.Controls.Add(this.EditqRodzDzOD_SySlownik);
            this.Controls.Add(this.LabelRodzaj_dzialalnosci);
            this.Controls.Add(this.Button__11);
            this.Controls.Add(this.EditqSGWDO_SySlownik);
            this.Controls.Add(this.Button__10);
            this.Controls.Add(this.EditqSGWOD_SySlownik);
            this.Controls.Add(this.LabelSposob_gosp_wykorz_);
            this.Controls.Add(this.Button__9);
            this.Controls.Add(this.EditqRodzMajDO_SySlownik);
            this.Controls.Add(this.Button__8);
            this.Controls.Add(this.EditqRodzMajOD_SySlownik);
            this.Controls.Add(this.LabelRodzaj_majatku);
            this.Controls.Add(this.Button__7);
            this.Controls.Add(this.EditqGrupaMajDO_SySlownik);
            this.Controls.Add(this.Button__6);
            this.Controls.Add(this.EditqGrupaMajOD_SySlownik);
            this.Controls.Add(this.LabelGrupa_majatku);
            this.Controls.Add(this.Button__5);
            this.Controls.Add(this.EditqNrInwDO);
            this.Controls.Add(this.Button__4);
            this.Controls.Add(this.EditqNrInwOD);
            this.Controls.Add(this.LabelNr_inwentarzowy);
            this.Controls.Add(this.Button__3);
            this.Controls.Add(this.EditqKRSTDO_KRST);
            this.Controls.Add(this.Button__2);
            this.Controls.Add(this.EditqKRSTOD_KRST);
            this.Controls.Add(this.LabelSymbol_KRST);
            this.Controls.Add(this.Button__1);
            this.Controls.Add(this.EditqZakDO_SY_zakladu_Z);
            this.Controls.Add(this.Button_);
            this.Controls.Add(this.EditqZakOD_SY_zakladu_Z);
            this.Controls.Add(this.LabelZaklad);
            this.Controls.Add(this.LabelDo);
            this.Controls.Add(this.LabelOd);
            this.Controls.Add(this.LabelZakres);
            this.Controls.Add(this.LineEmpty_Name_1);
            this.Controls.Add(this.LineEmpty_Name);
            this.Controls.Add(this.PanelEmpty_Name);
            this.Controls.Add(this.Editv1SyMod);
            this.Controls.Add(this.LabelMaterialnie_odpowiedzialny_puste_wszyscy);
            this.Controls.Add(this.Editv1Rok_Rok);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.Editv1Mies_Miesiac);
            this.Controls.Add(this.LabelDane_wg_stanu_za_miesrok);
            this.Controls.Add(this.recordInitControl);
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.KeyPreview = true;
            this.Name = "Wczytaj_mcRok";
            this.ShowInTaskbar = false;
            this.Text = "Drukowanie etykiet";
            this.Click += new System.EventHandler(this.Wczytaj_mcRok_Click);
            this.Shown += new System.EventHandler(this.Wczytaj_mcRok_Shown);
            this.ResumeLayout(false);
        }
    }
}
