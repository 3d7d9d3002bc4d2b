/*
 * Lays out a range-selection form and wires the editors' Enter and Validated events and the
 * buttons' clicks to the form's handlers.
 */
namespace ZenteNor.P_PrzekazanieWycofanie_MILARO {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using KMPRuntime.UI;


    public partial class P_PrzekazanieWycofanie_MILARO : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_PrzekazanieWycofanie_MILARO {
            /// <summary>
            /// recordFinalizeControl sits off-screen at (-500, -500) with tab index 110, after O.K.
            /// at 105, and has an Enter handler.
            /// </summary>
            private void InitializeComponent() {


                this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
                this.LabelD_O_K_U_M_E_N_T_O_W = new KMPRuntime.UI.WideLabel();
                this.EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
                this.LabelAktualny_rok_obrotowy = new KMPRuntime.UI.WideLabel();
                this.EdittableAMParAmorLink8_ROK = new KMPRuntime.UI.NumberEditor();
                this.Labelr_ = new KMPRuntime.UI.WideLabel();
                this.LabelAktualny_miesiac_obrotowy = new KMPRuntime.UI.WideLabel();
                this.EdittableAMParAmorLink8_MIES = new KMPRuntime.UI.NumberEditor();
                this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
                this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
                this.PanelEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
                this.LineEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
                this.LabelWyszczegolnienie = new KMPRuntime.UI.WideLabel();
                this.Labelod = new KMPRuntime.UI.WideLabel();
                this.Labeldo = new KMPRuntime.UI.WideLabel();
                this.LineEmpty_Name_1 = new KMPRuntime.UI.ExtendedPanel();
                this.LabelZaklad = new KMPRuntime.UI.WideLabel();
                this.Editv_SyZak_od_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
                this.Editv_SyZak_do_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
                this.EditEmpty_Name_2 = new KMPRuntime.UI.TextEditor();
                this.LabelStanowisko_kosztow = new KMPRuntime.UI.WideLabel();
                this.Editv_SyStan_od_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
                this.Editv_SyStan_do_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
                this.EditEmpty_Name_3 = new KMPRuntime.UI.TextEditor();
                this.LabelRodzaj_operacji = new KMPRuntime.UI.WideLabel();
                this.Editv_RodzOper = new KMPRuntime.UI.TextEditor();
                this.EditEmpty_Name_4 = new KMPRuntime.UI.TextEditor();
                this.LabelSymbol_dokumentu = new KMPRuntime.UI.WideLabel();
                this.Editv_SyDok_od_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
                this.Editv_SyDok_do_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
                this.EditEmpty_Name_5 = new KMPRuntime.UI.TextEditor();
                this.LabelNumer_dokumentu = new KMPRuntime.UI.WideLabel();
                this.Editv_Nr_od_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
                this.Editv_Nr_do_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
                this.EditEmpty_Name_6 = new KMPRuntime.UI.TextEditor();
                this.RadioPanelv_wszystkiezakres = new KMPRuntime.UI.MultiRadioButton();
                this.Button_ = new KMPRuntime.UI.WideButton();
                this.Button__1 = new KMPRuntime.UI.WideButton();
                this.Button__2 = new KMPRuntime.UI.WideButton();
                this.Button__3 = new KMPRuntime.UI.WideButton();
                this.Button__4 = new KMPRuntime.UI.WideButton();
                this.Button__5 = new KMPRuntime.UI.WideButton();
                this.Button__6 = new KMPRuntime.UI.WideButton();
                this.Button__7 = new KMPRuntime.UI.WideButton();
                this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
                this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
                this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
                this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
                this.SuspendLayout();
                // 
                // EditEmpty_Name
                // 
                this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
                this.EditEmpty_Name.Enabled = false;
                this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
                this.EditEmpty_Name.Location = new System.Drawing.Point(20, 13);
                this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXX";
                this.EditEmpty_Name.Name = "EditEmpty_Name";
                this.EditEmpty_Name.ReadOnly = true;
                this.EditEmpty_Name.Size = new System.Drawing.Size(206, 13);
                this.EditEmpty_Name.TabStop = false;
                this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
                this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
                // 
                // LabelD_O_K_U_M_E_N_T_O_W
                // 
                this.LabelD_O_K_U_M_E_N_T_O_W.AllowBreak = true;
                this.LabelD_O_K_U_M_E_N_T_O_W.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.LabelD_O_K_U_M_E_N_T_O_W.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.LabelD_O_K_U_M_E_N_T_O_W.ForeColor = System.Drawing.SystemColors.WindowText;
                this.LabelD_O_K_U_M_E_N_T_O_W.Location = new System.Drawing.Point(235, 13);
                this.LabelD_O_K_U_M_E_N_T_O_W.Name = "LabelD_O_K_U_M_E_N_T_O_W";
                this.LabelD_O_K_U_M_E_N_T_O_W.Size = new System.Drawing.Size(132, 13);
                this.LabelD_O_K_U_M_E_N_T_O_W.TabIndex = 0;
                this.LabelD_O_K_U_M_E_N_T_O_W.TabStop = false;
                this.LabelD_O_K_U_M_E_N_T_O_W.Text = "D O K U M E N T Ó W";
                // 
                // EditEmpty_Name_1
                // 
                this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
                this.EditEmpty_Name_1.Enabled = false;
                this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
                this.EditEmpty_Name_1.Location = new System.Drawing.Point(370, 13);
                this.EditEmpty_Name_1.Mask = "XXXXXXXXXXXXXXXXXXXXXXX";
                this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
                this.EditEmpty_Name_1.ReadOnly = true;
                this.EditEmpty_Name_1.Size = new System.Drawing.Size(192, 15);
                this.EditEmpty_Name_1.TabStop = false;
                this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
                this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
                // 
                // LabelAktualny_rok_obrotowy
                // 
                this.LabelAktualny_rok_obrotowy.AllowBreak = true;
                this.LabelAktualny_rok_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.LabelAktualny_rok_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.LabelAktualny_rok_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
                this.LabelAktualny_rok_obrotowy.Location = new System.Drawing.Point(25, 39);
                this.LabelAktualny_rok_obrotowy.Name = "LabelAktualny_rok_obrotowy";
                this.LabelAktualny_rok_obrotowy.Size = new System.Drawing.Size(110, 13);
                this.LabelAktualny_rok_obrotowy.TabIndex = 0;
                this.LabelAktualny_rok_obrotowy.TabStop = false;
                this.LabelAktualny_rok_obrotowy.Text = "Aktualny rok obrotowy";
                // 
                // EdittableAMParAmorLink8_ROK
                // 
                this.EdittableAMParAmorLink8_ROK.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.EdittableAMParAmorLink8_ROK.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
                this.EdittableAMParAmorLink8_ROK.Enabled = false;
                this.EdittableAMParAmorLink8_ROK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.EdittableAMParAmorLink8_ROK.ForeColor = System.Drawing.SystemColors.WindowText;
                this.EdittableAMParAmorLink8_ROK.Location = new System.Drawing.Point(165, 39);
                this.EdittableAMParAmorLink8_ROK.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
                this.EdittableAMParAmorLink8_ROK.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
                this.EdittableAMParAmorLink8_ROK.Name = "EdittableAMParAmorLink8_ROK";
                this.EdittableAMParAmorLink8_ROK.Size = new System.Drawing.Size(38, 16);
                this.EdittableAMParAmorLink8_ROK.TabIndex = 11;
                this.EdittableAMParAmorLink8_ROK.TabStop = false;
                this.EdittableAMParAmorLink8_ROK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.EdittableAMParAmorLink8_ROK.Enter += new System.EventHandler(this.EdittableAMParAmorLink8_ROK_Enter);
                this.EdittableAMParAmorLink8_ROK.Validated += new System.EventHandler(this.EdittableAMParAmorLink8_ROK_Validated);
                // 
                // Labelr_
                // 
                this.Labelr_.AllowBreak = true;
                this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
                this.Labelr_.Location = new System.Drawing.Point(210, 39);
                this.Labelr_.Name = "Labelr_";
                this.Labelr_.Size = new System.Drawing.Size(11, 13);
                this.Labelr_.TabIndex = 0;
                this.Labelr_.TabStop = false;
                this.Labelr_.Text = "r.";
                // 
                // LabelAktualny_miesiac_obrotowy
                // 
                this.LabelAktualny_miesiac_obrotowy.AllowBreak = true;
                this.LabelAktualny_miesiac_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.LabelAktualny_miesiac_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.LabelAktualny_miesiac_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
                this.LabelAktualny_miesiac_obrotowy.Location = new System.Drawing.Point(25, 65);
                this.LabelAktualny_miesiac_obrotowy.Name = "LabelAktualny_miesiac_obrotowy";
                this.LabelAktualny_miesiac_obrotowy.Size = new System.Drawing.Size(130, 13);
                this.LabelAktualny_miesiac_obrotowy.TabIndex = 0;
                this.LabelAktualny_miesiac_obrotowy.TabStop = false;
                this.LabelAktualny_miesiac_obrotowy.Text = "Aktualny miesiąc obrotowy";
                // 
                // EdittableAMParAmorLink8_MIES
                // 
                this.EdittableAMParAmorLink8_MIES.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.EdittableAMParAmorLink8_MIES.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
                this.EdittableAMParAmorLink8_MIES.Enabled = false;
                this.EdittableAMParAmorLink8_MIES.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.EdittableAMParAmorLink8_MIES.ForeColor = System.Drawing.SystemColors.WindowText;
                this.EdittableAMParAmorLink8_MIES.Location = new System.Drawing.Point(165, 65);
                this.EdittableAMParAmorLink8_MIES.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
                this.EdittableAMParAmorLink8_MIES.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
                this.EdittableAMParAmorLink8_MIES.Name = "EdittableAMParAmorLink8_MIES";
                this.EdittableAMParAmorLink8_MIES.Size = new System.Drawing.Size(22, 16);
                this.EdittableAMParAmorLink8_MIES.TabIndex = 12;
                this.EdittableAMParAmorLink8_MIES.TabStop = false;
                this.EdittableAMParAmorLink8_MIES.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.EdittableAMParAmorLink8_MIES.Enter += new System.EventHandler(this.EdittableAMParAmorLink8_MIES_Enter);
                this.EdittableAMParAmorLink8_MIES.Validated += new System.EventHandler(this.EdittableAMParAmorLink8_MIES_Validated);
                // 
                // LabelEmpty_Name
                // 
                this.LabelEmpty_Name.AllowBreak = true;
                this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
                this.LabelEmpty_Name.Location = new System.Drawing.Point(200, 65);
                this.LabelEmpty_Name.Name = "LabelEmpty_Name";
                this.LabelEmpty_Name.Size = new System.Drawing.Size(8, 13);
                this.LabelEmpty_Name.TabIndex = 0;
                this.LabelEmpty_Name.TabStop = false;
                this.LabelEmpty_Name.Text = "(";
                // 
                // Editv_nazwa_mies_obr_Nazwa_miesiaca
                // 
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca.Enabled = false;
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca.Location = new System.Drawing.Point(210, 65);
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca.Name = "Editv_nazwa_mies_obr_Nazwa_miesiaca";
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca.Size = new System.Drawing.Size(82, 13);
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca.TabIndex = 92;
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca.TabStop = false;
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editv_nazwa_mies_obr_Nazwa_miesiaca_Enter);
                this.Editv_nazwa_mies_obr_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editv_nazwa_mies_obr_Nazwa_miesiaca_Validated);
                // 
                // LabelEmpty_Name_1
                // 
                this.LabelEmpty_Name_1.AllowBreak = true;
                this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
                this.LabelEmpty_Name_1.Location = new System.Drawing.Point(295, 65);
                this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
                this.LabelEmpty_Name_1.Size = new System.Drawing.Size(8, 13);
                this.LabelEmpty_Name_1.TabIndex = 0;
                this.LabelEmpty_Name_1.TabStop = false;
                this.LabelEmpty_Name_1.Text = ")";
                // 
                // PanelEmpty_Name
                // 
                this.PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.PanelEmpty_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.PanelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.PanelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
                this.PanelEmpty_Name.Location = new System.Drawing.Point(25, 156);
                this.PanelEmpty_Name.Name = "PanelEmpty_Name";
                this.PanelEmpty_Name.Size = new System.Drawing.Size(530, 169);
                this.PanelEmpty_Name.TabIndex = 0;
                this.PanelEmpty_Name.TabStop = false;
                // 
                // LineEmpty_Name
                // 
                this.LineEmpty_Name.Location = new System.Drawing.Point(150, 156);
                this.LineEmpty_Name.Name = "LineEmpty_Name";
                this.LineEmpty_Name.Size = new System.Drawing.Size(2, 130);
                this.LineEmpty_Name.TabIndex = 0;
                // 
                // LabelWyszczegolnienie
                // 
                this.LabelWyszczegolnienie.AllowBreak = true;
                this.LabelWyszczegolnienie.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.LabelWyszczegolnienie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.LabelWyszczegolnienie.ForeColor = System.Drawing.SystemColors.WindowText;
                this.LabelWyszczegolnienie.Location = new System.Drawing.Point(40, 169);
                this.LabelWyszczegolnienie.Name = "LabelWyszczegolnienie";
                this.LabelWyszczegolnienie.Size = new System.Drawing.Size(90, 13);
                this.LabelWyszczegolnienie.TabIndex = 0;
                this.LabelWyszczegolnienie.TabStop = false;
                this.LabelWyszczegolnienie.Text = "Wyszczególnienie";
                // 
                // Labelod
                // 
                this.Labelod.AllowBreak = true;
                this.Labelod.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.Labelod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Labelod.ForeColor = System.Drawing.SystemColors.WindowText;
                this.Labelod.Location = new System.Drawing.Point(185, 169);
                this.Labelod.Name = "Labelod";
                this.Labelod.Size = new System.Drawing.Size(18, 13);
                this.Labelod.TabIndex = 0;
                this.Labelod.TabStop = false;
                this.Labelod.Text = "od";
                // 
                // Labeldo
                // 
                this.Labeldo.AllowBreak = true;
                this.Labeldo.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.Labeldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Labeldo.ForeColor = System.Drawing.SystemColors.WindowText;
                this.Labeldo.Location = new System.Drawing.Point(240, 169);
                this.Labeldo.Name = "Labeldo";
                this.Labeldo.Size = new System.Drawing.Size(18, 13);
                this.Labeldo.TabIndex = 0;
                this.Labeldo.TabStop = false;
                this.Labeldo.Text = "do";
                // 
                // LineEmpty_Name_1
                // 
                this.LineEmpty_Name_1.Location = new System.Drawing.Point(25, 188);
                this.LineEmpty_Name_1.Name = "LineEmpty_Name_1";
                this.LineEmpty_Name_1.Size = new System.Drawing.Size(530, 2);
                this.LineEmpty_Name_1.TabIndex = 0;
                // 
                // LabelZaklad
                // 
                this.LabelZaklad.AllowBreak = true;
                this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
                this.LabelZaklad.Location = new System.Drawing.Point(45, 195);
                this.LabelZaklad.Name = "LabelZaklad";
                this.LabelZaklad.Size = new System.Drawing.Size(40, 13);
                this.LabelZaklad.TabIndex = 0;
                this.LabelZaklad.TabStop = false;
                this.LabelZaklad.Text = "Zakład";
                // 
                // Editv_SyZak_od_SY_zakladu_Z
                // 
                this.Editv_SyZak_od_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.Editv_SyZak_od_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
                this.Editv_SyZak_od_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Editv_SyZak_od_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
                this.Editv_SyZak_od_SY_zakladu_Z.HasPadding = true;
                this.Editv_SyZak_od_SY_zakladu_Z.Location = new System.Drawing.Point(155, 195);
                this.Editv_SyZak_od_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
                this.Editv_SyZak_od_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
                this.Editv_SyZak_od_SY_zakladu_Z.Name = "Editv_SyZak_od_SY_zakladu_Z";
                this.Editv_SyZak_od_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
                this.Editv_SyZak_od_SY_zakladu_Z.TabIndex = 21;
                this.Editv_SyZak_od_SY_zakladu_Z.TabStop = true;
                this.Editv_SyZak_od_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.Editv_SyZak_od_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_SyZak_od_SY_zakladu_Z_Enter);
                this.Editv_SyZak_od_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_SyZak_od_SY_zakladu_Z_Validated);
                // 
                // Editv_SyZak_do_SY_zakladu_Z
                // 
                this.Editv_SyZak_do_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.Editv_SyZak_do_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
                this.Editv_SyZak_do_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Editv_SyZak_do_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
                this.Editv_SyZak_do_SY_zakladu_Z.HasPadding = true;
                this.Editv_SyZak_do_SY_zakladu_Z.Location = new System.Drawing.Point(230, 195);
                this.Editv_SyZak_do_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
                this.Editv_SyZak_do_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
                this.Editv_SyZak_do_SY_zakladu_Z.Name = "Editv_SyZak_do_SY_zakladu_Z";
                this.Editv_SyZak_do_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
                this.Editv_SyZak_do_SY_zakladu_Z.TabIndex = 23;
                this.Editv_SyZak_do_SY_zakladu_Z.TabStop = true;
                this.Editv_SyZak_do_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.Editv_SyZak_do_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_SyZak_do_SY_zakladu_Z_Enter);
                this.Editv_SyZak_do_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_SyZak_do_SY_zakladu_Z_Validated);
                // 
                // EditEmpty_Name_2
                // 
                this.EditEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.EditEmpty_Name_2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
                this.EditEmpty_Name_2.Enabled = false;
                this.EditEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.EditEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
                this.EditEmpty_Name_2.Location = new System.Drawing.Point(310, 195);
                this.EditEmpty_Name_2.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
                this.EditEmpty_Name_2.Name = "EditEmpty_Name_2";
                this.EditEmpty_Name_2.ReadOnly = true;
                this.EditEmpty_Name_2.Size = new System.Drawing.Size(215, 13);
                this.EditEmpty_Name_2.TabStop = false;
                this.EditEmpty_Name_2.Enter += new System.EventHandler(this.EditEmpty_Name_2_Enter);
                this.EditEmpty_Name_2.Validated += new System.EventHandler(this.EditEmpty_Name_2_Validated);
                // 
                // LabelStanowisko_kosztow
                // 
                this.LabelStanowisko_kosztow.AllowBreak = true;
                this.LabelStanowisko_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.LabelStanowisko_kosztow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.LabelStanowisko_kosztow.ForeColor = System.Drawing.SystemColors.WindowText;
                this.LabelStanowisko_kosztow.Location = new System.Drawing.Point(45, 221);
                this.LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
                this.LabelStanowisko_kosztow.Size = new System.Drawing.Size(102, 13);
                this.LabelStanowisko_kosztow.TabIndex = 0;
                this.LabelStanowisko_kosztow.TabStop = false;
                this.LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
                // 
                // Editv_SyStan_od_Konto_anal_
                // 
                this.Editv_SyStan_od_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.Editv_SyStan_od_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
                this.Editv_SyStan_od_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Editv_SyStan_od_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
                this.Editv_SyStan_od_Konto_anal_.HasPadding = true;
                this.Editv_SyStan_od_Konto_anal_.Location = new System.Drawing.Point(155, 221);
                this.Editv_SyStan_od_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
                this.Editv_SyStan_od_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
                this.Editv_SyStan_od_Konto_anal_.Name = "Editv_SyStan_od_Konto_anal_";
                this.Editv_SyStan_od_Konto_anal_.Size = new System.Drawing.Size(58, 16);
                this.Editv_SyStan_od_Konto_anal_.TabIndex = 37;
                this.Editv_SyStan_od_Konto_anal_.TabStop = true;
                this.Editv_SyStan_od_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.Editv_SyStan_od_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyStan_od_Konto_anal__Enter);
                this.Editv_SyStan_od_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyStan_od_Konto_anal__Validated);
                // 
                // Editv_SyStan_do_Konto_anal_
                // 
                this.Editv_SyStan_do_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.Editv_SyStan_do_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
                this.Editv_SyStan_do_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Editv_SyStan_do_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
                this.Editv_SyStan_do_Konto_anal_.HasPadding = true;
                this.Editv_SyStan_do_Konto_anal_.Location = new System.Drawing.Point(230, 221);
                this.Editv_SyStan_do_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
                this.Editv_SyStan_do_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
                this.Editv_SyStan_do_Konto_anal_.Name = "Editv_SyStan_do_Konto_anal_";
                this.Editv_SyStan_do_Konto_anal_.Size = new System.Drawing.Size(58, 16);
                this.Editv_SyStan_do_Konto_anal_.TabIndex = 39;
                this.Editv_SyStan_do_Konto_anal_.TabStop = true;
                this.Editv_SyStan_do_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.Editv_SyStan_do_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyStan_do_Konto_anal__Enter);
                this.Editv_SyStan_do_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyStan_do_Konto_anal__Validated);
                // 
                // EditEmpty_Name_3
                // 
                this.EditEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.EditEmpty_Name_3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
                this.EditEmpty_Name_3.Enabled = false;
                this.EditEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.EditEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
                this.EditEmpty_Name_3.Location = new System.Drawing.Point(310, 221);
                this.EditEmpty_Name_3.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
                this.EditEmpty_Name_3.Name = "EditEmpty_Name_3";
                this.EditEmpty_Name_3.ReadOnly = true;
                this.EditEmpty_Name_3.Size = new System.Drawing.Size(215, 13);
                this.EditEmpty_Name_3.TabStop = false;
                this.EditEmpty_Name_3.Enter += new System.EventHandler(this.EditEmpty_Name_3_Enter);
                this.EditEmpty_Name_3.Validated += new System.EventHandler(this.EditEmpty_Name_3_Validated);
                // 
                // LabelRodzaj_operacji
                // 
                this.LabelRodzaj_operacji.AllowBreak = true;
                this.LabelRodzaj_operacji.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.LabelRodzaj_operacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.LabelRodzaj_operacji.ForeColor = System.Drawing.SystemColors.WindowText;
                this.LabelRodzaj_operacji.Location = new System.Drawing.Point(45, 247);
                this.LabelRodzaj_operacji.Name = "LabelRodzaj_operacji";
                this.LabelRodzaj_operacji.Size = new System.Drawing.Size(78, 13);
                this.LabelRodzaj_operacji.TabIndex = 0;
                this.LabelRodzaj_operacji.TabStop = false;
                this.LabelRodzaj_operacji.Text = "Rodzaj operacji";
                // 
                // Editv_RodzOper
                // 
                this.Editv_RodzOper.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.Editv_RodzOper.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
                this.Editv_RodzOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Editv_RodzOper.ForeColor = System.Drawing.SystemColors.WindowText;
                this.Editv_RodzOper.Location = new System.Drawing.Point(155, 247);
                this.Editv_RodzOper.Mask = "UXXXXXXXXXX";
                this.Editv_RodzOper.Name = "Editv_RodzOper";
                this.Editv_RodzOper.Size = new System.Drawing.Size(86, 16);
                this.Editv_RodzOper.TabIndex = 51;
                this.Editv_RodzOper.TabStop = true;
                this.Editv_RodzOper.Enter += new System.EventHandler(this.Editv_RodzOper_Enter);
                this.Editv_RodzOper.Validated += new System.EventHandler(this.Editv_RodzOper_Validated);
                // 
                // EditEmpty_Name_4
                // 
                this.EditEmpty_Name_4.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.EditEmpty_Name_4.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
                this.EditEmpty_Name_4.Enabled = false;
                this.EditEmpty_Name_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.EditEmpty_Name_4.ForeColor = System.Drawing.SystemColors.WindowText;
                this.EditEmpty_Name_4.Location = new System.Drawing.Point(310, 247);
                this.EditEmpty_Name_4.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
                this.EditEmpty_Name_4.Name = "EditEmpty_Name_4";
                this.EditEmpty_Name_4.ReadOnly = true;
                this.EditEmpty_Name_4.Size = new System.Drawing.Size(215, 13);
                this.EditEmpty_Name_4.TabStop = false;
                this.EditEmpty_Name_4.Enter += new System.EventHandler(this.EditEmpty_Name_4_Enter);
                this.EditEmpty_Name_4.Validated += new System.EventHandler(this.EditEmpty_Name_4_Validated);
                // 
                // LabelSymbol_dokumentu
                // 
                this.LabelSymbol_dokumentu.AllowBreak = true;
                this.LabelSymbol_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.LabelSymbol_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.LabelSymbol_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
                this.LabelSymbol_dokumentu.Location = new System.Drawing.Point(45, 273);
                this.LabelSymbol_dokumentu.Name = "LabelSymbol_dokumentu";
                this.LabelSymbol_dokumentu.Size = new System.Drawing.Size(95, 13);
                this.LabelSymbol_dokumentu.TabIndex = 0;
                this.LabelSymbol_dokumentu.TabStop = false;
                this.LabelSymbol_dokumentu.Text = "Symbol dokumentu";
                // 
                // Editv_SyDok_od_SY_dokumentu_Z
                // 
                this.Editv_SyDok_od_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.Editv_SyDok_od_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
                this.Editv_SyDok_od_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Editv_SyDok_od_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
                this.Editv_SyDok_od_SY_dokumentu_Z.Location = new System.Drawing.Point(155, 273);
                this.Editv_SyDok_od_SY_dokumentu_Z.Mask = "UUU";
                this.Editv_SyDok_od_SY_dokumentu_Z.Name = "Editv_SyDok_od_SY_dokumentu_Z";
                this.Editv_SyDok_od_SY_dokumentu_Z.Size = new System.Drawing.Size(30, 16);
                this.Editv_SyDok_od_SY_dokumentu_Z.TabIndex = 56;
                this.Editv_SyDok_od_SY_dokumentu_Z.TabStop = true;
                this.Editv_SyDok_od_SY_dokumentu_Z.Enter += new System.EventHandler(this.Editv_SyDok_od_SY_dokumentu_Z_Enter);
                this.Editv_SyDok_od_SY_dokumentu_Z.Validated += new System.EventHandler(this.Editv_SyDok_od_SY_dokumentu_Z_Validated);
                // 
                // Editv_SyDok_do_SY_dokumentu_Z
                // 
                this.Editv_SyDok_do_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.Editv_SyDok_do_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
                this.Editv_SyDok_do_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Editv_SyDok_do_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
                this.Editv_SyDok_do_SY_dokumentu_Z.Location = new System.Drawing.Point(230, 273);
                this.Editv_SyDok_do_SY_dokumentu_Z.Mask = "UUU";
                this.Editv_SyDok_do_SY_dokumentu_Z.Name = "Editv_SyDok_do_SY_dokumentu_Z";
                this.Editv_SyDok_do_SY_dokumentu_Z.Size = new System.Drawing.Size(30, 16);
                this.Editv_SyDok_do_SY_dokumentu_Z.TabIndex = 58;
                this.Editv_SyDok_do_SY_dokumentu_Z.TabStop = true;
                this.Editv_SyDok_do_SY_dokumentu_Z.Enter += new System.EventHandler(this.Editv_SyDok_do_SY_dokumentu_Z_Enter);
                this.Editv_SyDok_do_SY_dokumentu_Z.Validated += new System.EventHandler(this.Editv_SyDok_do_SY_dokumentu_Z_Validated);
                // 
                // EditEmpty_Name_5
                // 
                this.EditEmpty_Name_5.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.EditEmpty_Name_5.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
                this.EditEmpty_Name_5.Enabled = false;
                this.EditEmpty_Name_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.EditEmpty_Name_5.ForeColor = System.Drawing.SystemColors.WindowText;
                this.EditEmpty_Name_5.Location = new System.Drawing.Point(310, 273);
                this.EditEmpty_Name_5.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
                this.EditEmpty_Name_5.Name = "EditEmpty_Name_5";
                this.EditEmpty_Name_5.ReadOnly = true;
                this.EditEmpty_Name_5.Size = new System.Drawing.Size(215, 13);
                this.EditEmpty_Name_5.TabStop = false;
                this.EditEmpty_Name_5.Enter += new System.EventHandler(this.EditEmpty_Name_5_Enter);
                this.EditEmpty_Name_5.Validated += new System.EventHandler(this.EditEmpty_Name_5_Validated);
                // 
                // LabelNumer_dokumentu
                // 
                this.LabelNumer_dokumentu.AllowBreak = true;
                this.LabelNumer_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.LabelNumer_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.LabelNumer_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
                this.LabelNumer_dokumentu.Location = new System.Drawing.Point(45, 299);
                this.LabelNumer_dokumentu.Name = "LabelNumer_dokumentu";
                this.LabelNumer_dokumentu.Size = new System.Drawing.Size(92, 13);
                this.LabelNumer_dokumentu.TabIndex = 0;
                this.LabelNumer_dokumentu.TabStop = false;
                this.LabelNumer_dokumentu.Text = "Numer dokumentu";
                // 
                // Editv_Nr_od_NR_dokumentu
                // 
                this.Editv_Nr_od_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.Editv_Nr_od_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
                this.Editv_Nr_od_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Editv_Nr_od_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
                this.Editv_Nr_od_NR_dokumentu.Location = new System.Drawing.Point(155, 299);
                this.Editv_Nr_od_NR_dokumentu.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
                this.Editv_Nr_od_NR_dokumentu.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
                this.Editv_Nr_od_NR_dokumentu.Name = "Editv_Nr_od_NR_dokumentu";
                this.Editv_Nr_od_NR_dokumentu.Size = new System.Drawing.Size(51, 16);
                this.Editv_Nr_od_NR_dokumentu.TabIndex = 71;
                this.Editv_Nr_od_NR_dokumentu.TabStop = true;
                this.Editv_Nr_od_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.Editv_Nr_od_NR_dokumentu.Enter += new System.EventHandler(this.Editv_Nr_od_NR_dokumentu_Enter);
                this.Editv_Nr_od_NR_dokumentu.Validated += new System.EventHandler(this.Editv_Nr_od_NR_dokumentu_Validated);
                // 
                // Editv_Nr_do_NR_dokumentu
                // 
                this.Editv_Nr_do_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.Editv_Nr_do_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
                this.Editv_Nr_do_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Editv_Nr_do_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
                this.Editv_Nr_do_NR_dokumentu.Location = new System.Drawing.Point(230, 299);
                this.Editv_Nr_do_NR_dokumentu.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
                this.Editv_Nr_do_NR_dokumentu.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
                this.Editv_Nr_do_NR_dokumentu.Name = "Editv_Nr_do_NR_dokumentu";
                this.Editv_Nr_do_NR_dokumentu.Size = new System.Drawing.Size(51, 16);
                this.Editv_Nr_do_NR_dokumentu.TabIndex = 73;
                this.Editv_Nr_do_NR_dokumentu.TabStop = true;
                this.Editv_Nr_do_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.Editv_Nr_do_NR_dokumentu.Enter += new System.EventHandler(this.Editv_Nr_do_NR_dokumentu_Enter);
                this.Editv_Nr_do_NR_dokumentu.Validated += new System.EventHandler(this.Editv_Nr_do_NR_dokumentu_Validated);
                // 
                // EditEmpty_Name_6
                // 
                this.EditEmpty_Name_6.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.EditEmpty_Name_6.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
                this.EditEmpty_Name_6.Enabled = false;
                this.EditEmpty_Name_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.EditEmpty_Name_6.ForeColor = System.Drawing.SystemColors.WindowText;
                this.EditEmpty_Name_6.Location = new System.Drawing.Point(310, 299);
                this.EditEmpty_Name_6.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
                this.EditEmpty_Name_6.Name = "EditEmpty_Name_6";
                this.EditEmpty_Name_6.ReadOnly = true;
                this.EditEmpty_Name_6.Size = new System.Drawing.Size(215, 13);
                this.EditEmpty_Name_6.TabStop = false;
                this.EditEmpty_Name_6.Enter += new System.EventHandler(this.EditEmpty_Name_6_Enter);
                this.EditEmpty_Name_6.Validated += new System.EventHandler(this.EditEmpty_Name_6_Validated);
                // 
                // RadioPanelv_wszystkiezakres
                // 
                this.RadioPanelv_wszystkiezakres.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.RadioPanelv_wszystkiezakres.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.RadioPanelv_wszystkiezakres.Columns = 1;
                this.RadioPanelv_wszystkiezakres.ForeColor = System.Drawing.SystemColors.WindowText;
                this.RadioPanelv_wszystkiezakres.Location = new System.Drawing.Point(165, 91);
                this.RadioPanelv_wszystkiezakres.Name = "RadioPanelv_wszystkiezakres";
                this.RadioPanelv_wszystkiezakres.RadioItems = "Wszystkie dokumenty,Z niżej wybranego zakresu";
                this.RadioPanelv_wszystkiezakres.Size = new System.Drawing.Size(152, 50);
                this.RadioPanelv_wszystkiezakres.TabIndex = 17;
                this.RadioPanelv_wszystkiezakres.TabStop = true;
                this.RadioPanelv_wszystkiezakres.CheckedChanged += new System.EventHandler(this.RadioPanelv_wszystkiezakres_CheckedChanged);
                this.RadioPanelv_wszystkiezakres.Enter += new System.EventHandler(this.RadioPanelv_wszystkiezakres_Enter);
                this.RadioPanelv_wszystkiezakres.Validated += new System.EventHandler(this.RadioPanelv_wszystkiezakres_Validated);
                // 
                // Button_
                // 
                this.Button_.BackColor = System.Drawing.SystemColors.Control;
                this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
                this.Button_.Location = new System.Drawing.Point(182, 195);
                this.Button_.Name = "Button_";
                this.Button_.Size = new System.Drawing.Size(20, 16);
                this.Button_.TabIndex = 0;
                this.Button_.TabStop = false;
                this.Button_.Text = "...";
                this.Button_.Click += new System.EventHandler(this.Button__Click);
                // 
                // Button__1
                // 
                this.Button__1.BackColor = System.Drawing.SystemColors.Control;
                this.Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
                this.Button__1.Location = new System.Drawing.Point(259, 195);
                this.Button__1.Name = "Button__1";
                this.Button__1.Size = new System.Drawing.Size(20, 16);
                this.Button__1.TabIndex = 0;
                this.Button__1.TabStop = false;
                this.Button__1.Text = "...";
                this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
                // 
                // Button__2
                // 
                this.Button__2.BackColor = System.Drawing.SystemColors.Control;
                this.Button__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
                this.Button__2.Location = new System.Drawing.Point(210, 219);
                this.Button__2.Name = "Button__2";
                this.Button__2.Size = new System.Drawing.Size(20, 16);
                this.Button__2.TabIndex = 0;
                this.Button__2.TabStop = false;
                this.Button__2.Text = "...";
                this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
                // 
                // Button__3
                // 
                this.Button__3.BackColor = System.Drawing.SystemColors.Control;
                this.Button__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
                this.Button__3.Location = new System.Drawing.Point(286, 219);
                this.Button__3.Name = "Button__3";
                this.Button__3.Size = new System.Drawing.Size(20, 16);
                this.Button__3.TabIndex = 0;
                this.Button__3.TabStop = false;
                this.Button__3.Text = "...";
                this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
                // 
                // Button__4
                // 
                this.Button__4.BackColor = System.Drawing.SystemColors.Control;
                this.Button__4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
                this.Button__4.Location = new System.Drawing.Point(182, 273);
                this.Button__4.Name = "Button__4";
                this.Button__4.Size = new System.Drawing.Size(20, 16);
                this.Button__4.TabIndex = 0;
                this.Button__4.TabStop = false;
                this.Button__4.Text = "...";
                this.Button__4.Click += new System.EventHandler(this.Button__4_Click);
                // 
                // Button__5
                // 
                this.Button__5.BackColor = System.Drawing.SystemColors.Control;
                this.Button__5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
                this.Button__5.Location = new System.Drawing.Point(259, 273);
                this.Button__5.Name = "Button__5";
                this.Button__5.Size = new System.Drawing.Size(20, 16);
                this.Button__5.TabIndex = 0;
                this.Button__5.TabStop = false;
                this.Button__5.Text = "...";
                this.Button__5.Click += new System.EventHandler(this.Button__5_Click);
                // 
                // Button__6
                // 
                this.Button__6.BackColor = System.Drawing.SystemColors.Control;
                this.Button__6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
                this.Button__6.Location = new System.Drawing.Point(281, 297);
                this.Button__6.Name = "Button__6";
                this.Button__6.Size = new System.Drawing.Size(20, 16);
                this.Button__6.TabIndex = 0;
                this.Button__6.TabStop = false;
                this.Button__6.Text = "...";
                this.Button__6.Click += new System.EventHandler(this.Button__6_Click);
                // 
                // Button__7
                // 
                this.Button__7.BackColor = System.Drawing.SystemColors.Control;
                this.Button__7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
                this.Button__7.Location = new System.Drawing.Point(205, 299);
                this.Button__7.Name = "Button__7";
                this.Button__7.Size = new System.Drawing.Size(20, 16);
                this.Button__7.TabIndex = 0;
                this.Button__7.TabStop = false;
                this.Button__7.Text = "...";
                this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
                // 
                // ButtonO_K_
                // 
                this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
                this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ButtonO_K_.Location = new System.Drawing.Point(335, 351);
                this.ButtonO_K_.Name = "ButtonO_K_";
                this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
                this.ButtonO_K_.TabIndex = 105;
                this.ButtonO_K_.Text = "&O.K.";
                this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
                this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
                this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
                // 
                // ButtonAnuluj
                // 
                this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
                this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
                this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ButtonAnuluj.Location = new System.Drawing.Point(460, 351);
                this.ButtonAnuluj.Name = "ButtonAnuluj";
                this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
                this.ButtonAnuluj.TabIndex = 0;
                this.ButtonAnuluj.TabStop = false;
                this.ButtonAnuluj.Text = "&Anuluj";
                this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
                // 
                // recordFinalizeControl
                // 
                this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
                this.recordFinalizeControl.Name = "recordFinalizeControl";
                this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
                this.recordFinalizeControl.TabIndex = 110;
                this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
                // 
                // recordInitControl
                // 
                this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
                this.recordInitControl.Name = "recordInitControl";
                this.recordInitControl.Size = new System.Drawing.Size(10, 20);
                this.recordInitControl.TabIndex = 0;
                // 
                // P_PrzekazanieWycofanie_MILARO
                // 
                this.AutoScroll = true;
                this.BackColor = System.Drawing.SystemColors.ButtonFace;
                this.ClientSize = new System.Drawing.Size(595, 398);
                this.Controls.Add(this.ButtonAnuluj);
                this.Controls.Add(this.ButtonO_K_);
                this.Controls.Add(this.Button__7);
                this.Controls.Add(this.Button__6);
                this.Controls.Add(this.Button__5);
                this.Controls.Add(this.Button__4);
                this.Controls.Add(this.Button__3);
                this.Controls.Add(this.Button__2);
                this.Controls.Add(this.Button__1);
                this.Controls.Add(this.Button_);
                this.Controls.Add(this.RadioPanelv_wszystkiezakres);
                this.Controls.Add(this.EditEmpty_Name_6);
                this.Controls.Add(this.Editv_Nr_do_NR_dokumentu);
                this.Controls.Add(this.Editv_Nr_od_NR_dokumentu);
                this.Controls.Add(this.LabelNumer_dokumentu);
                this.Controls.Add(this.EditEmpty_Name_5);
                this.Controls.Add(this.Editv_SyDok_do_SY_dokumentu_Z);
                this.Controls.Add(this.Editv_SyDok_od_SY_dokumentu_Z);
                this.Controls.Add(this.LabelSymbol_dokumentu);
                this.Controls.Add(this.EditEmpty_Name_4);
                this.Controls.Add(this.Editv_RodzOper);
                this.Controls.Add(this.LabelRodzaj_operacji);
                this.Controls.Add(this.EditEmpty_Name_3);
                this.Controls.Add(this.Editv_SyStan_do_Konto_anal_);
                this.Controls.Add(this.Editv_SyStan_od_Konto_anal_);
                this.Controls.Add(this.LabelStanowisko_kosztow);
                this.Controls.Add(this.EditEmpty_Name_2);
                this.Controls.Add(this.Editv_SyZak_do_SY_zakladu_Z);
                this.Controls.Add(this.Editv_SyZak_od_SY_zakladu_Z);
                this.Controls.Add(this.LabelZaklad);
                this.Controls.Add(this.LineEmpty_Name_1);
                this.Controls.Add(this.Labeldo);
                this.Controls.Add(this.Labelod);
                this.Controls.Add(this.LabelWyszczegolnienie);
                this.Controls.Add(this.LineEmpty_Name);
                this.Controls.Add(this.PanelEmpty_Name);
                this.Controls.Add(this.LabelEmpty_Name_1);
                this.Controls.Add(this.Editv_nazwa_mies_obr_Nazwa_miesiaca);
                this.Controls.Add(this.LabelEmpty_Name);
                this.Controls.Add(this.EdittableAMParAmorLink8_MIES);
                this.Controls.Add(this.LabelAktualny_miesiac_obrotowy);
                this.Controls.Add(this.Labelr_);
                this.Controls.Add(this.EdittableAMParAmorLink8_ROK);
                this.Controls.Add(this.LabelAktualny_rok_obrotowy);
                this.Controls.Add(this.EditEmpty_Name_1);
                this.Controls.Add(this.LabelD_O_K_U_M_E_N_T_O_W);
                this.Controls.Add(this.EditEmpty_Name);
                this.Controls.Add(this.recordFinalizeControl);
                this.Controls.Add(this.recordInitControl);
                this.ForeColor = System.Drawing.SystemColors.WindowText;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                this.KeyPreview = true;
                this.Location = new System.Drawing.Point(62, 11);
                this.MinimumSize = new System.Drawing.Size(1, 1);
                this.Name = "P_PrzekazanieWycofanie_MILARO";
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                this.Text = null;
                this.Click += new System.EventHandler(this.P_PrzekazanieWycofanie_MILARO_Click);
                this.Shown += new System.EventHandler(this.P_PrzekazanieWycofanie_MILARO_Shown);
                this.ResumeLayout(false);
                this.PerformLayout();

            }
    }
}
