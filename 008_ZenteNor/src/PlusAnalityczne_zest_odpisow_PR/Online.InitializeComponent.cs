/*
 * Builds the options dialog with period, range and option controls, each wired to its own event
 * handlers.
 */
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.UI;

    public partial class Online : Form
    {
        /// <summary>
        /// Both record controls sit off-screen at (-500, -500), so they are out of sight while
        /// still on the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego = new KMPRuntime.UI.WideLabel();
            this.EditVE_M_c_obr_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.EditVE_Naz_m_ca_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
            this.EditVE_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.Labelr_ = new KMPRuntime.UI.WideLabel();
            this.EditVE_Grupa_WNP_SySlownik = new KMPRuntime.UI.TextEditor();
            this.PanelEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
            this.LineEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
            this.LineEmpty_Name_1 = new KMPRuntime.UI.ExtendedPanel();
            this.LabelZakres = new KMPRuntime.UI.WideLabel();
            this.LabelOd = new KMPRuntime.UI.WideLabel();
            this.LabelDo = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.LabelZaklad = new KMPRuntime.UI.WideLabel();
            this.EditqZakOD_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.EditqZakDO_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.LabelSymbol_KRST = new KMPRuntime.UI.WideLabel();
            this.EditqKRSTOD_KRST = new KMPRuntime.UI.NumberEditor();
            this.EditqKRSTDO_KRST = new KMPRuntime.UI.NumberEditor();
            this.LabelGrupa_majatku = new KMPRuntime.UI.WideLabel();
            this.EditqGrMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqGrMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
            this.EditqRoMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqRoMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelSposob_gosp_wykorz_ = new KMPRuntime.UI.WideLabel();
            this.EditqSGWOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqSGWDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelRodzaj_dzialalnosci = new KMPRuntime.UI.WideLabel();
            this.EditqRodzDzOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqRodzDzDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelTyp_obiektu = new KMPRuntime.UI.WideLabel();
            this.EditqTypOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqTypDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelPrzyjete_do_ekspl_ = new KMPRuntime.UI.WideLabel();
            this.EditqDzOD_Data = new KMPRuntime.UI.DateEditor();
            this.EditqDzDO_Data = new KMPRuntime.UI.DateEditor();
            this.RadioPanelVE_Porzadek = new KMPRuntime.UI.MultiRadioButton();
            this.RadioPanelVE_MiesNaraat = new KMPRuntime.UI.MultiRadioButton();
            this.CheckBoxVE_ST_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxVE_WNP_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button_ = new KMPRuntime.UI.WideButton();
            this.Button__1 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_S_Grupy_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__2 = new KMPRuntime.UI.WideButton();
            this.Button__3 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__4 = new KMPRuntime.UI.WideButton();
            this.Button__5 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__6 = new KMPRuntime.UI.WideButton();
            this.Button__7 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_Naglowki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__8 = new KMPRuntime.UI.WideButton();
            this.Button__9 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__10 = new KMPRuntime.UI.WideButton();
            this.Button__11 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__12 = new KMPRuntime.UI.WideButton();
            this.Button__13 = new KMPRuntime.UI.WideButton();
            this.CheckBoxv_ampod_ambil_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxv_tylko_calk_amort_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxv_drukuj_legende_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.ButtonF7_Opcje = new KMPRuntime.UI.WideButton();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelWg_stanu_na_koniec_miesiaca_obrotowego
            // 
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.AllowBreak = true;
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Location = new System.Drawing.Point(30, 10);
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Name = "LabelWg_stanu_na_koniec_miesiaca_obrotowego";
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Size = new System.Drawing.Size(258, 16);
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabIndex = 0;
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabStop = false;
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Text = "Wg stanu na koniec miesiąca obrotowego";
            // 
            // EditVE_M_c_obr_Miesiac
            // 
            this.EditVE_M_c_obr_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_M_c_obr_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_M_c_obr_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_M_c_obr_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_M_c_obr_Miesiac.Location = new System.Drawing.Point(292, 10);
            this.EditVE_M_c_obr_Miesiac.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
            this.EditVE_M_c_obr_Miesiac.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
            this.EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
            this.EditVE_M_c_obr_Miesiac.Size = new System.Drawing.Size(25, 18);
            this.EditVE_M_c_obr_Miesiac.TabIndex = 1;
            this.EditVE_M_c_obr_Miesiac.TabStop = true;
            this.EditVE_M_c_obr_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_M_c_obr_Miesiac.Enter += new System.EventHandler(this.EditVE_M_c_obr_Miesiac_Enter);
            this.EditVE_M_c_obr_Miesiac.Validated += new System.EventHandler(this.EditVE_M_c_obr_Miesiac_Validated);
            // 
            // LabelEmpty_Name
            // 
            this.LabelEmpty_Name.AllowBreak = true;
            this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name.Location = new System.Drawing.Point(318, 10);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "(";
            // 
            // EditVE_Naz_m_ca_Nazwa_miesiaca
            // 
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new System.Drawing.Point(328, 10);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new System.Drawing.Size(95, 16);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex = 3;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabStop = false;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += new System.EventHandler(this.EditVE_Naz_m_ca_Nazwa_miesiaca_Enter);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += new System.EventHandler(this.EditVE_Naz_m_ca_Nazwa_miesiaca_Validated);
            // 
            // LabelEmpty_Name_1
            // 
            this.LabelEmpty_Name_1.AllowBreak = true;
            this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_1.Location = new System.Drawing.Point(425, 10);
            this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
            this.LabelEmpty_Name_1.Size = new System.Drawing.Size(11, 16);
            this.LabelEmpty_Name_1.TabIndex = 0;
            this.LabelEmpty_Name_1.TabStop = false;
            this.LabelEmpty_Name_1.Text = ")";
            // 
            // EditVE_Rok_Rok
            // 
            this.EditVE_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Rok_Rok.Location = new System.Drawing.Point(438, 10);
            this.EditVE_Rok_Rok.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
            this.EditVE_Rok_Rok.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
            this.EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
            this.EditVE_Rok_Rok.Size = new System.Drawing.Size(41, 18);
            this.EditVE_Rok_Rok.TabIndex = 4;
            this.EditVE_Rok_Rok.TabStop = true;
            this.EditVE_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_Rok_Rok.Enter += new System.EventHandler(this.EditVE_Rok_Rok_Enter);
            this.EditVE_Rok_Rok.Validated += new System.EventHandler(this.EditVE_Rok_Rok_Validated);
            // 
            // Labelr_
            // 
            this.Labelr_.AllowBreak = true;
            this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelr_.Location = new System.Drawing.Point(480, 10);
            this.Labelr_.Name = "Labelr_";
            this.Labelr_.Size = new System.Drawing.Size(14, 16);
            this.Labelr_.TabIndex = 0;
            this.Labelr_.TabStop = false;
            this.Labelr_.Text = "r.";
            // 
            // EditVE_Grupa_WNP_SySlownik
            // 
            this.EditVE_Grupa_WNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Grupa_WNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_Grupa_WNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Grupa_WNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Grupa_WNP_SySlownik.Location = new System.Drawing.Point(525, 150);
            this.EditVE_Grupa_WNP_SySlownik.Mask = "UUUUUU";
            this.EditVE_Grupa_WNP_SySlownik.Name = "EditVE_Grupa_WNP_SySlownik";
            this.EditVE_Grupa_WNP_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditVE_Grupa_WNP_SySlownik.TabIndex = 15;
            this.EditVE_Grupa_WNP_SySlownik.TabStop = true;
            this.EditVE_Grupa_WNP_SySlownik.Enter += new System.EventHandler(this.EditVE_Grupa_WNP_SySlownik_Enter);
            this.EditVE_Grupa_WNP_SySlownik.Validated += new System.EventHandler(this.EditVE_Grupa_WNP_SySlownik_Validated);
            // 
            // PanelEmpty_Name
            // 
            this.PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PanelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PanelEmpty_Name.Location = new System.Drawing.Point(16, 153);
            this.PanelEmpty_Name.Name = "PanelEmpty_Name";
            this.PanelEmpty_Name.Size = new System.Drawing.Size(355, 39);
            this.PanelEmpty_Name.TabIndex = 0;
            this.PanelEmpty_Name.TabStop = false;
            // 
            // LineEmpty_Name
            // 
            this.LineEmpty_Name.Location = new System.Drawing.Point(151, 153);
            this.LineEmpty_Name.Name = "LineEmpty_Name";
            this.LineEmpty_Name.Size = new System.Drawing.Size(2, 30);
            this.LineEmpty_Name.TabIndex = 0;
            // 
            // LineEmpty_Name_1
            // 
            this.LineEmpty_Name_1.Location = new System.Drawing.Point(261, 153);
            this.LineEmpty_Name_1.Name = "LineEmpty_Name_1";
            this.LineEmpty_Name_1.Size = new System.Drawing.Size(2, 30);
            this.LineEmpty_Name_1.TabIndex = 0;
            // 
            // LabelZakres
            // 
            this.LabelZakres.AllowBreak = true;
            this.LabelZakres.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZakres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZakres.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZakres.Location = new System.Drawing.Point(36, 166);
            this.LabelZakres.Name = "LabelZakres";
            this.LabelZakres.Size = new System.Drawing.Size(49, 16);
            this.LabelZakres.TabIndex = 0;
            this.LabelZakres.TabStop = false;
            this.LabelZakres.Text = "Zakres";
            // 
            // LabelOd
            // 
            this.LabelOd.AllowBreak = true;
            this.LabelOd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOd.Location = new System.Drawing.Point(176, 166);
            this.LabelOd.Name = "LabelOd";
            this.LabelOd.Size = new System.Drawing.Size(28, 16);
            this.LabelOd.TabIndex = 0;
            this.LabelOd.TabStop = false;
            this.LabelOd.Text = "Od:";
            // 
            // LabelDo
            // 
            this.LabelDo.AllowBreak = true;
            this.LabelDo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDo.Location = new System.Drawing.Point(281, 166);
            this.LabelDo.Name = "LabelDo";
            this.LabelDo.Size = new System.Drawing.Size(28, 16);
            this.LabelDo.TabIndex = 0;
            this.LabelDo.TabStop = false;
            this.LabelDo.Text = "Do:";
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(410, 179);
            this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(222, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // LabelZaklad
            // 
            this.LabelZaklad.AllowBreak = true;
            this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZaklad.Location = new System.Drawing.Point(26, 202);
            this.LabelZaklad.Name = "LabelZaklad";
            this.LabelZaklad.Size = new System.Drawing.Size(49, 16);
            this.LabelZaklad.TabIndex = 0;
            this.LabelZaklad.TabStop = false;
            this.LabelZaklad.Text = "Zakład";
            // 
            // EditqZakOD_SY_zakladu_Z
            // 
            this.EditqZakOD_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqZakOD_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqZakOD_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqZakOD_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqZakOD_SY_zakladu_Z.HasPadding = true;
            this.EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(164, 202);
            this.EditqZakOD_SY_zakladu_Z.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
            this.EditqZakOD_SY_zakladu_Z.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
            this.EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
            this.EditqZakOD_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
            this.EditqZakOD_SY_zakladu_Z.TabIndex = 48;
            this.EditqZakOD_SY_zakladu_Z.TabStop = true;
            this.EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Enter);
            this.EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Validated);
            // 
            // EditqZakDO_SY_zakladu_Z
            // 
            this.EditqZakDO_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqZakDO_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqZakDO_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqZakDO_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqZakDO_SY_zakladu_Z.HasPadding = true;
            this.EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(276, 202);
            this.EditqZakDO_SY_zakladu_Z.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
            this.EditqZakDO_SY_zakladu_Z.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
            this.EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
            this.EditqZakDO_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
            this.EditqZakDO_SY_zakladu_Z.TabIndex = 50;
            this.EditqZakDO_SY_zakladu_Z.TabStop = true;
            this.EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Enter);
            this.EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Validated);
            // 
            // LabelSymbol_KRST
            // 
            this.LabelSymbol_KRST.AllowBreak = true;
            this.LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSymbol_KRST.Location = new System.Drawing.Point(26, 228);
            this.LabelSymbol_KRST.Name = "LabelSymbol_KRST";
            this.LabelSymbol_KRST.Size = new System.Drawing.Size(92, 16);
            this.LabelSymbol_KRST.TabIndex = 0;
            this.LabelSymbol_KRST.TabStop = false;
            this.LabelSymbol_KRST.Text = "Symbol KRŚT";
            // 
            // EditqKRSTOD_KRST
            // 
            this.EditqKRSTOD_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqKRSTOD_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqKRSTOD_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqKRSTOD_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqKRSTOD_KRST.Location = new System.Drawing.Point(164, 228);
            this.EditqKRSTOD_KRST.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
            this.EditqKRSTOD_KRST.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
            this.EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
            this.EditqKRSTOD_KRST.Size = new System.Drawing.Size(35, 20);
            this.EditqKRSTOD_KRST.TabIndex = 52;
            this.EditqKRSTOD_KRST.TabStop = true;
            this.EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqKRSTOD_KRST.Enter += new System.EventHandler(this.EditqKRSTOD_KRST_Enter);
            this.EditqKRSTOD_KRST.Validated += new System.EventHandler(this.EditqKRSTOD_KRST_Validated);
            // 
            // EditqKRSTDO_KRST
            // 
            this.EditqKRSTDO_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqKRSTDO_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqKRSTDO_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqKRSTDO_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqKRSTDO_KRST.Location = new System.Drawing.Point(276, 228);
            this.EditqKRSTDO_KRST.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
            this.EditqKRSTDO_KRST.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
            this.EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
            this.EditqKRSTDO_KRST.Size = new System.Drawing.Size(35, 20);
            this.EditqKRSTDO_KRST.TabIndex = 54;
            this.EditqKRSTDO_KRST.TabStop = true;
            this.EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqKRSTDO_KRST.Enter += new System.EventHandler(this.EditqKRSTDO_KRST_Enter);
            this.EditqKRSTDO_KRST.Validated += new System.EventHandler(this.EditqKRSTDO_KRST_Validated);
            // 
            // LabelGrupa_majatku
            // 
            this.LabelGrupa_majatku.AllowBreak = true;
            this.LabelGrupa_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrupa_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGrupa_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrupa_majatku.Location = new System.Drawing.Point(26, 254);
            this.LabelGrupa_majatku.Name = "LabelGrupa_majatku";
            this.LabelGrupa_majatku.Size = new System.Drawing.Size(94, 16);
            this.LabelGrupa_majatku.TabIndex = 0;
            this.LabelGrupa_majatku.TabStop = false;
            this.LabelGrupa_majatku.Text = "Grupa majątku";
            // 
            // EditqGrMajOD_SySlownik
            // 
            this.EditqGrMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqGrMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqGrMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqGrMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqGrMajOD_SySlownik.Location = new System.Drawing.Point(164, 254);
            this.EditqGrMajOD_SySlownik.Mask = "UUUUUU";
            this.EditqGrMajOD_SySlownik.Name = "EditqGrMajOD_SySlownik";
            this.EditqGrMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqGrMajOD_SySlownik.TabIndex = 56;
            this.EditqGrMajOD_SySlownik.TabStop = true;
            this.EditqGrMajOD_SySlownik.Enter += new System.EventHandler(this.EditqGrMajOD_SySlownik_Enter);
            this.EditqGrMajOD_SySlownik.Validated += new System.EventHandler(this.EditqGrMajOD_SySlownik_Validated);
            // 
            // EditqGrMajDO_SySlownik
            // 
            this.EditqGrMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqGrMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqGrMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqGrMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqGrMajDO_SySlownik.Location = new System.Drawing.Point(276, 254);
            this.EditqGrMajDO_SySlownik.Mask = "UUUUUU";
            this.EditqGrMajDO_SySlownik.Name = "EditqGrMajDO_SySlownik";
            this.EditqGrMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqGrMajDO_SySlownik.TabIndex = 58;
            this.EditqGrMajDO_SySlownik.TabStop = true;
            this.EditqGrMajDO_SySlownik.Enter += new System.EventHandler(this.EditqGrMajDO_SySlownik_Enter);
            this.EditqGrMajDO_SySlownik.Validated += new System.EventHandler(this.EditqGrMajDO_SySlownik_Validated);
            // 
            // LabelRodzaj_majatku
            // 
            this.LabelRodzaj_majatku.AllowBreak = true;
            this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_majatku.Location = new System.Drawing.Point(26, 280);
            this.LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
            this.LabelRodzaj_majatku.Size = new System.Drawing.Size(100, 16);
            this.LabelRodzaj_majatku.TabIndex = 0;
            this.LabelRodzaj_majatku.TabStop = false;
            this.LabelRodzaj_majatku.Text = "Rodzaj majątku";
            // 
            // EditqRoMajOD_SySlownik
            // 
            this.EditqRoMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRoMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRoMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRoMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRoMajOD_SySlownik.Location = new System.Drawing.Point(164, 280);
            this.EditqRoMajOD_SySlownik.Mask = "UUUUUU";
            this.EditqRoMajOD_SySlownik.Name = "EditqRoMajOD_SySlownik";
            this.EditqRoMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRoMajOD_SySlownik.TabIndex = 60;
            this.EditqRoMajOD_SySlownik.TabStop = true;
            this.EditqRoMajOD_SySlownik.Enter += new System.EventHandler(this.EditqRoMajOD_SySlownik_Enter);
            this.EditqRoMajOD_SySlownik.Validated += new System.EventHandler(this.EditqRoMajOD_SySlownik_Validated);
            // 
            // EditqRoMajDO_SySlownik
            // 
            this.EditqRoMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRoMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRoMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRoMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRoMajDO_SySlownik.Location = new System.Drawing.Point(276, 280);
            this.EditqRoMajDO_SySlownik.Mask = "UUUUUU";
            this.EditqRoMajDO_SySlownik.Name = "EditqRoMajDO_SySlownik";
            this.EditqRoMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRoMajDO_SySlownik.TabIndex = 62;
            this.EditqRoMajDO_SySlownik.TabStop = true;
            this.EditqRoMajDO_SySlownik.Enter += new System.EventHandler(this.EditqRoMajDO_SySlownik_Enter);
            this.EditqRoMajDO_SySlownik.Validated += new System.EventHandler(this.EditqRoMajDO_SySlownik_Validated);
            // 
            // LabelSposob_gosp_wykorz_
            // 
            this.LabelSposob_gosp_wykorz_.AllowBreak = true;
            this.LabelSposob_gosp_wykorz_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSposob_gosp_wykorz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSposob_gosp_wykorz_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSposob_gosp_wykorz_.Location = new System.Drawing.Point(26, 306);
            this.LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
            this.LabelSposob_gosp_wykorz_.Size = new System.Drawing.Size(136, 16);
            this.LabelSposob_gosp_wykorz_.TabIndex = 0;
            this.LabelSposob_gosp_wykorz_.TabStop = false;
            this.LabelSposob_gosp_wykorz_.Text = "Sposób gosp.wykorz.";
            // 
            // EditqSGWOD_SySlownik
            // 
            this.EditqSGWOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqSGWOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqSGWOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqSGWOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqSGWOD_SySlownik.Location = new System.Drawing.Point(164, 306);
            this.EditqSGWOD_SySlownik.Mask = "UUUUUU";
            this.EditqSGWOD_SySlownik.Name = "EditqSGWOD_SySlownik";
            this.EditqSGWOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqSGWOD_SySlownik.TabIndex = 64;
            this.EditqSGWOD_SySlownik.TabStop = true;
            this.EditqSGWOD_SySlownik.Enter += new System.EventHandler(this.EditqSGWOD_SySlownik_Enter);
            this.EditqSGWOD_SySlownik.Validated += new System.EventHandler(this.EditqSGWOD_SySlownik_Validated);
            // 
            // EditqSGWDO_SySlownik
            // 
            this.EditqSGWDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqSGWDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqSGWDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqSGWDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqSGWDO_SySlownik.Location = new System.Drawing.Point(276, 306);
            this.EditqSGWDO_SySlownik.Mask = "UUUUUU";
            this.EditqSGWDO_SySlownik.Name = "EditqSGWDO_SySlownik";
            this.EditqSGWDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqSGWDO_SySlownik.TabIndex = 66;
            this.EditqSGWDO_SySlownik.TabStop = true;
            this.EditqSGWDO_SySlownik.Enter += new System.EventHandler(this.EditqSGWDO_SySlownik_Enter);
            this.EditqSGWDO_SySlownik.Validated += new System.EventHandler(this.EditqSGWDO_SySlownik_Validated);
            // 
            // LabelRodzaj_dzialalnosci
            // 
            this.LabelRodzaj_dzialalnosci.AllowBreak = true;
            this.LabelRodzaj_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_dzialalnosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRodzaj_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(26, 332);
            this.LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
            this.LabelRodzaj_dzialalnosci.Size = new System.Drawing.Size(124, 16);
            this.LabelRodzaj_dzialalnosci.TabIndex = 0;
            this.LabelRodzaj_dzialalnosci.TabStop = false;
            this.LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
            // 
            // EditqRodzDzOD_SySlownik
            // 
            this.EditqRodzDzOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRodzDzOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRodzDzOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRodzDzOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRodzDzOD_SySlownik.Location = new System.Drawing.Point(164, 332);
            this.EditqRodzDzOD_SySlownik.Mask = "UUUUUU";
            this.EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
            this.EditqRodzDzOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRodzDzOD_SySlownik.TabIndex = 68;
            this.EditqRodzDzOD_SySlownik.TabStop = true;
            this.EditqRodzDzOD_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Enter);
            this.EditqRodzDzOD_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Validated);
            // 
            // EditqRodzDzDO_SySlownik
            // 
            this.EditqRodzDzDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRodzDzDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRodzDzDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRodzDzDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRodzDzDO_SySlownik.Location = new System.Drawing.Point(276, 332);
            this.EditqRodzDzDO_SySlownik.Mask = "UUUUUU";
            this.EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
            this.EditqRodzDzDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRodzDzDO_SySlownik.TabIndex = 70;
            this.EditqRodzDzDO_SySlownik.TabStop = true;
            this.EditqRodzDzDO_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Enter);
            this.EditqRodzDzDO_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Validated);
            // 
            // LabelTyp_obiektu
            // 
            this.LabelTyp_obiektu.AllowBreak = true;
            this.LabelTyp_obiektu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelTyp_obiektu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTyp_obiektu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTyp_obiektu.Location = new System.Drawing.Point(26, 358);
            this.LabelTyp_obiektu.Name = "LabelTyp_obiektu";
            this.LabelTyp_obiektu.Size = new System.Drawing.Size(78, 16);
            this.LabelTyp_obiektu.TabIndex = 0;
            this.LabelTyp_obiektu.TabStop = false;
            this.LabelTyp_obiektu.Text = "Typ obiektu";
            // 
            // EditqTypOD_SySlownik
            // 
            this.EditqTypOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqTypOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqTypOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqTypOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqTypOD_SySlownik.Location = new System.Drawing.Point(164, 358);
            this.EditqTypOD_SySlownik.Mask = "UUUUUU";
            this.EditqTypOD_SySlownik.Name = "EditqTypOD_SySlownik";
            this.EditqTypOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqTypOD_SySlownik.TabIndex = 72;
            this.EditqTypOD_SySlownik.TabStop = true;
            this.EditqTypOD_SySlownik.Enter += new System.EventHandler(this.EditqTypOD_SySlownik_Enter);
            this.EditqTypOD_SySlownik.Validated += new System.EventHandler(this.EditqTypOD_SySlownik_Validated);
            // 
            // EditqTypDO_SySlownik
            // 
            this.EditqTypDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqTypDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqTypDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqTypDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqTypDO_SySlownik.Location = new System.Drawing.Point(276, 358);
            this.EditqTypDO_SySlownik.Mask = "UUUUUU";
            this.EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
            this.EditqTypDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqTypDO_SySlownik.TabIndex = 74;
            this.EditqTypDO_SySlownik.TabStop = true;
            this.EditqTypDO_SySlownik.Enter += new System.EventHandler(this.EditqTypDO_SySlownik_Enter);
            this.EditqTypDO_SySlownik.Validated += new System.EventHandler(this.EditqTypDO_SySlownik_Validated);
            // 
            // LabelPrzyjete_do_ekspl_
            // 
            this.LabelPrzyjete_do_ekspl_.AllowBreak = true;
            this.LabelPrzyjete_do_ekspl_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPrzyjete_do_ekspl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPrzyjete_do_ekspl_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPrzyjete_do_ekspl_.Location = new System.Drawing.Point(26, 384);
            this.LabelPrzyjete_do_ekspl_.Name = "LabelPrzyjete_do_ekspl_";
            this.LabelPrzyjete_do_ekspl_.Size = new System.Drawing.Size(112, 16);
            this.LabelPrzyjete_do_ekspl_.TabIndex = 0;
            this.LabelPrzyjete_do_ekspl_.TabStop = false;
            this.LabelPrzyjete_do_ekspl_.Text = "Przyjęte do ekspl.";
            // 
            // EditqDzOD_Data
            // 
            this.EditqDzOD_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqDzOD_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqDzOD_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqDzOD_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqDzOD_Data.Location = new System.Drawing.Point(164, 384);
            this.EditqDzOD_Data.Name = "EditqDzOD_Data";
            this.EditqDzOD_Data.Size = new System.Drawing.Size(91, 20);
            this.EditqDzOD_Data.TabIndex = 75;
            this.EditqDzOD_Data.TabStop = true;
            this.EditqDzOD_Data.Enter += new System.EventHandler(this.EditqDzOD_Data_Enter);
            this.EditqDzOD_Data.Validated += new System.EventHandler(this.EditqDzOD_Data_Validated);
            // 
            // EditqDzDO_Data
            // 
            this.EditqDzDO_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqDzDO_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqDzDO_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqDzDO_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqDzDO_Data.Location = new System.Drawing.Point(276, 384);
            this.EditqDzDO_Data.Name = "EditqDzDO_Data";
            this.EditqDzDO_Data.Size = new System.Drawing.Size(91, 20);
            this.EditqDzDO_Data.TabIndex = 76;
            this.EditqDzDO_Data.TabStop = true;
            this.EditqDzDO_Data.Enter += new System.EventHandler(this.EditqDzDO_Data_Enter);
            this.EditqDzDO_Data.Validated += new System.EventHandler(this.EditqDzDO_Data_Validated);
            // 
            // RadioPanelVE_Porzadek
            // 
            this.RadioPanelVE_Porzadek.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.RadioPanelVE_Porzadek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RadioPanelVE_Porzadek.Columns = 1;
            this.RadioPanelVE_Porzadek.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RadioPanelVE_Porzadek.Location = new System.Drawing.Point(18, 32);
            this.RadioPanelVE_Porzadek.Name = "RadioPanelVE_Porzadek";
            this.RadioPanelVE_Porzadek.RadioItems = "A Nr iwentarzowy,B KRŚT+Nr inwetarzowy,C Zakład+KRŚT+Nr inw.,D Zakład+Stan.koszt" +
	".+KRŚT+Nr inw.";
            this.RadioPanelVE_Porzadek.Size = new System.Drawing.Size(244, 114);
            this.RadioPanelVE_Porzadek.TabIndex = 6;
            this.RadioPanelVE_Porzadek.TabStop = true;
            this.RadioPanelVE_Porzadek.CheckedChanged += new System.EventHandler(this.RadioPanelVE_Porzadek_CheckedChanged);
            this.RadioPanelVE_Porzadek.Enter += new System.EventHandler(this.RadioPanelVE_Porzadek_Enter);
            this.RadioPanelVE_Porzadek.Validated += new System.EventHandler(this.RadioPanelVE_Porzadek_Validated);
            // 
            // RadioPanelVE_MiesNaraat
            // 
            this.RadioPanelVE_MiesNaraat.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.RadioPanelVE_MiesNaraat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RadioPanelVE_MiesNaraat.Columns = 1;
            this.RadioPanelVE_MiesNaraat.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RadioPanelVE_MiesNaraat.Location = new System.Drawing.Point(278, 46);
            this.RadioPanelVE_MiesNaraat.Name = "RadioPanelVE_MiesNaraat";
            this.RadioPanelVE_MiesNaraat.RadioItems = "Miesięcznie,Narastająco od pocz.roku";
            this.RadioPanelVE_MiesNaraat.Size = new System.Drawing.Size(182, 62);
            this.RadioPanelVE_MiesNaraat.TabIndex = 10;
            this.RadioPanelVE_MiesNaraat.TabStop = true;
            this.RadioPanelVE_MiesNaraat.CheckedChanged += new System.EventHandler(this.RadioPanelVE_MiesNaraat_CheckedChanged);
            this.RadioPanelVE_MiesNaraat.Enter += new System.EventHandler(this.RadioPanelVE_MiesNaraat_Enter);
            this.RadioPanelVE_MiesNaraat.Validated += new System.EventHandler(this.RadioPanelVE_MiesNaraat_Validated);
            // 
            // CheckBoxVE_ST_Tak_Nie_P
            // 
            this.CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_ST_Tak_Nie_P.Location = new System.Drawing.Point(388, 124);
            this.CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
            this.CheckBoxVE_ST_Tak_Nie_P.Size = new System.Drawing.Size(99, 24);
            this.CheckBoxVE_ST_Tak_Nie_P.TabIndex = 11;
            this.CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
            this.CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_ST_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Enter);
            this.CheckBoxVE_ST_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Validated);
            // 
            // CheckBoxVE_WNP_Tak_Nie_P
            // 
            this.CheckBoxVE_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_WNP_Tak_Nie_P.Location = new System.Drawing.Point(388, 150);
            this.CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
            this.CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(135, 24);
            this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 13;
            this.CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP   Grupa WNP";
            this.CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Enter);
            this.CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Validated);
            // 
            // Button_
            // 
            this.Button_.BackColor = System.Drawing.SystemColors.Control;
            this.Button_.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_.Location = new System.Drawing.Point(201, 202);
            this.Button_.Name = "Button_";
            this.Button_.Size = new System.Drawing.Size(18, 18);
            this.Button_.TabIndex = 0;
            this.Button_.TabStop = false;
            this.Button_.Text = "...";
            this.Button_.Click += new System.EventHandler(this.Button__Click);
            // 
            // Button__1
            // 
            this.Button__1.BackColor = System.Drawing.SystemColors.Control;
            this.Button__1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__1.Location = new System.Drawing.Point(314, 202);
            this.Button__1.Name = "Button__1";
            this.Button__1.Size = new System.Drawing.Size(18, 18);
            this.Button__1.TabIndex = 0;
            this.Button__1.TabStop = false;
            this.Button__1.Text = "...";
            this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
            // 
            // CheckBoxVE_S_Grupy_Tak_Nie_P
            // 
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Location = new System.Drawing.Point(388, 202);
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Name = "CheckBoxVE_S_Grupy_Tak_Nie_P";
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Size = new System.Drawing.Size(119, 24);
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.TabIndex = 36;
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Text = "Sumować grupę";
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_S_Grupy_Tak_Nie_P_Enter);
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_S_Grupy_Tak_Nie_P_Validated);
            // 
            // Button__2
            // 
            this.Button__2.BackColor = System.Drawing.SystemColors.Control;
            this.Button__2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__2.Location = new System.Drawing.Point(201, 228);
            this.Button__2.Name = "Button__2";
            this.Button__2.Size = new System.Drawing.Size(18, 18);
            this.Button__2.TabIndex = 0;
            this.Button__2.TabStop = false;
            this.Button__2.Text = "...";
            this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
            // 
            // Button__3
            // 
            this.Button__3.BackColor = System.Drawing.SystemColors.Control;
            this.Button__3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__3.Location = new System.Drawing.Point(314, 228);
            this.Button__3.Name = "Button__3";
            this.Button__3.Size = new System.Drawing.Size(18, 18);
            this.Button__3.TabIndex = 0;
            this.Button__3.TabStop = false;
            this.Button__3.Text = "...";
            this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
            // 
            // CheckBoxVE_S_PodGrupy_Tak_Nie_P
            // 
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Location = new System.Drawing.Point(388, 228);
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Name = "CheckBoxVE_S_PodGrupy_Tak_Nie_P";
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Size = new System.Drawing.Size(142, 24);
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabIndex = 37;
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Text = "Sumować podgrupę";
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter);
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated);
            // 
            // Button__4
            // 
            this.Button__4.BackColor = System.Drawing.SystemColors.Control;
            this.Button__4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__4.Location = new System.Drawing.Point(224, 254);
            this.Button__4.Name = "Button__4";
            this.Button__4.Size = new System.Drawing.Size(18, 18);
            this.Button__4.TabIndex = 0;
            this.Button__4.TabStop = false;
            this.Button__4.Text = "...";
            this.Button__4.Click += new System.EventHandler(this.Button__4_Click);
            // 
            // Button__5
            // 
            this.Button__5.BackColor = System.Drawing.SystemColors.Control;
            this.Button__5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__5.Location = new System.Drawing.Point(336, 254);
            this.Button__5.Name = "Button__5";
            this.Button__5.Size = new System.Drawing.Size(18, 18);
            this.Button__5.TabIndex = 0;
            this.Button__5.TabStop = false;
            this.Button__5.Text = "...";
            this.Button__5.Click += new System.EventHandler(this.Button__5_Click);
            // 
            // CheckBoxVE_S_Rodzaj_Tak_Nie_P
            // 
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Location = new System.Drawing.Point(388, 254);
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Name = "CheckBoxVE_S_Rodzaj_Tak_Nie_P";
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Size = new System.Drawing.Size(121, 24);
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabIndex = 38;
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Text = "Sumować rodzaj";
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter);
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated);
            // 
            // Button__6
            // 
            this.Button__6.BackColor = System.Drawing.SystemColors.Control;
            this.Button__6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__6.Location = new System.Drawing.Point(224, 280);
            this.Button__6.Name = "Button__6";
            this.Button__6.Size = new System.Drawing.Size(18, 18);
            this.Button__6.TabIndex = 0;
            this.Button__6.TabStop = false;
            this.Button__6.Text = "...";
            this.Button__6.Click += new System.EventHandler(this.Button__6_Click);
            // 
            // Button__7
            // 
            this.Button__7.BackColor = System.Drawing.SystemColors.Control;
            this.Button__7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__7.Location = new System.Drawing.Point(336, 280);
            this.Button__7.Name = "Button__7";
            this.Button__7.Size = new System.Drawing.Size(18, 18);
            this.Button__7.TabIndex = 0;
            this.Button__7.TabStop = false;
            this.Button__7.Text = "...";
            this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
            // 
            // CheckBoxVE_Naglowki_Tak_Nie_P
            // 
            this.CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Location = new System.Drawing.Point(388, 280);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(150, 24);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 40;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
            this.CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
            // 
            // Button__8
            // 
            this.Button__8.BackColor = System.Drawing.SystemColors.Control;
            this.Button__8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__8.Location = new System.Drawing.Point(224, 306);
            this.Button__8.Name = "Button__8";
            this.Button__8.Size = new System.Drawing.Size(18, 18);
            this.Button__8.TabIndex = 0;
            this.Button__8.TabStop = false;
            this.Button__8.Text = "...";
            this.Button__8.Click += new System.EventHandler(this.Button__8_Click);
            // 
            // Button__9
            // 
            this.Button__9.BackColor = System.Drawing.SystemColors.Control;
            this.Button__9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__9.Location = new System.Drawing.Point(336, 306);
            this.Button__9.Name = "Button__9";
            this.Button__9.Size = new System.Drawing.Size(18, 18);
            this.Button__9.TabIndex = 0;
            this.Button__9.TabStop = false;
            this.Button__9.Text = "...";
            this.Button__9.Click += new System.EventHandler(this.Button__9_Click);
            // 
            // CheckBoxVE_Rozchodowane_Tak_Nie_P
            // 
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Location = new System.Drawing.Point(388, 306);
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Name = "CheckBoxVE_Rozchodowane_Tak_Nie_P";
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Size = new System.Drawing.Size(278, 24);
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.TabIndex = 41;
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Text = "Rozchodowane w poprzednich miesiacach";
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter);
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated);
            // 
            // Button__10
            // 
            this.Button__10.BackColor = System.Drawing.SystemColors.Control;
            this.Button__10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__10.Location = new System.Drawing.Point(224, 332);
            this.Button__10.Name = "Button__10";
            this.Button__10.Size = new System.Drawing.Size(18, 18);
            this.Button__10.TabIndex = 0;
            this.Button__10.TabStop = false;
            this.Button__10.Text = "...";
            this.Button__10.Click += new System.EventHandler(this.Button__10_Click);
            // 
            // Button__11
            // 
            this.Button__11.BackColor = System.Drawing.SystemColors.Control;
            this.Button__11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__11.Location = new System.Drawing.Point(336, 332);
            this.Button__11.Name = "Button__11";
            this.Button__11.Size = new System.Drawing.Size(18, 18);
            this.Button__11.TabIndex = 0;
            this.Button__11.TabStop = false;
            this.Button__11.Text = "...";
            this.Button__11.Click += new System.EventHandler(this.Button__11_Click);
            // 
            // CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P
            // 
            this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P.Location = new System.Drawing.Point(388, 332);
            this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P.Name = "CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P";
            this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P.Size = new System.Drawing.Size(246, 24);
            this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P.TabIndex = 42;
            this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P.Text = "Rozchodowane w bieżącym miesiacu";
            this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P_Enter);
            this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P_Validated);
            // 
            // Button__12
            // 
            this.Button__12.BackColor = System.Drawing.SystemColors.Control;
            this.Button__12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__12.Location = new System.Drawing.Point(224, 358);
            this.Button__12.Name = "Button__12";
            this.Button__12.Size = new System.Drawing.Size(18, 18);
            this.Button__12.TabIndex = 0;
            this.Button__12.TabStop = false;
            this.Button__12.Text = "...";
            this.Button__12.Click += new System.EventHandler(this.Button__12_Click);
            // 
            // Button__13
            // 
            this.Button__13.BackColor = System.Drawing.SystemColors.Control;
            this.Button__13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__13.Location = new System.Drawing.Point(336, 358);
            this.Button__13.Name = "Button__13";
            this.Button__13.Size = new System.Drawing.Size(18, 18);
            this.Button__13.TabIndex = 0;
            this.Button__13.TabStop = false;
            this.Button__13.Text = "...";
            this.Button__13.Click += new System.EventHandler(this.Button__13_Click);
            // 
            // CheckBoxv_ampod_ambil_Tak_Nie_P
            // 
            this.CheckBoxv_ampod_ambil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxv_ampod_ambil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxv_ampod_ambil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxv_ampod_ambil_Tak_Nie_P.Location = new System.Drawing.Point(388, 358);
            this.CheckBoxv_ampod_ambil_Tak_Nie_P.Name = "CheckBoxv_ampod_ambil_Tak_Nie_P";
            this.CheckBoxv_ampod_ambil_Tak_Nie_P.Size = new System.Drawing.Size(332, 24);
            this.CheckBoxv_ampod_ambil_Tak_Nie_P.TabIndex = 43;
            this.CheckBoxv_ampod_ambil_Tak_Nie_P.Text = "Tylko z amortyzacją podatkową różną od bilansowej";
            this.CheckBoxv_ampod_ambil_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxv_ampod_ambil_Tak_Nie_P_CheckedChanged);
            this.CheckBoxv_ampod_ambil_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxv_ampod_ambil_Tak_Nie_P_Enter);
            this.CheckBoxv_ampod_ambil_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxv_ampod_ambil_Tak_Nie_P_Validated);
            // 
            // CheckBoxv_tylko_calk_amort_Tak_Nie_P
            // 
            this.CheckBoxv_tylko_calk_amort_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxv_tylko_calk_amort_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxv_tylko_calk_amort_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxv_tylko_calk_amort_Tak_Nie_P.Location = new System.Drawing.Point(388, 384);
            this.CheckBoxv_tylko_calk_amort_Tak_Nie_P.Name = "CheckBoxv_tylko_calk_amort_Tak_Nie_P";
            this.CheckBoxv_tylko_calk_amort_Tak_Nie_P.Size = new System.Drawing.Size(288, 24);
            this.CheckBoxv_tylko_calk_amort_Tak_Nie_P.TabIndex = 44;
            this.CheckBoxv_tylko_calk_amort_Tak_Nie_P.Text = "Tylko całkowicie zamortyzowane podatkowo";
            this.CheckBoxv_tylko_calk_amort_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxv_tylko_calk_amort_Tak_Nie_P_CheckedChanged);
            this.CheckBoxv_tylko_calk_amort_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxv_tylko_calk_amort_Tak_Nie_P_Enter);
            this.CheckBoxv_tylko_calk_amort_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxv_tylko_calk_amort_Tak_Nie_P_Validated);
            // 
            // CheckBoxv_drukuj_legende_Tak_Nie_P
            // 
            this.CheckBoxv_drukuj_legende_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxv_drukuj_legende_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxv_drukuj_legende_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxv_drukuj_legende_Tak_Nie_P.Location = new System.Drawing.Point(388, 410);
            this.CheckBoxv_drukuj_legende_Tak_Nie_P.Name = "CheckBoxv_drukuj_legende_Tak_Nie_P";
            this.CheckBoxv_drukuj_legende_Tak_Nie_P.Size = new System.Drawing.Size(135, 24);
            this.CheckBoxv_drukuj_legende_Tak_Nie_P.TabIndex = 45;
            this.CheckBoxv_drukuj_legende_Tak_Nie_P.Text = "Drukować legendę";
            this.CheckBoxv_drukuj_legende_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxv_drukuj_legende_Tak_Nie_P_CheckedChanged);
            this.CheckBoxv_drukuj_legende_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxv_drukuj_legende_Tak_Nie_P_Enter);
            this.CheckBoxv_drukuj_legende_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxv_drukuj_legende_Tak_Nie_P_Validated);
            // 
            // ButtonF7_Opcje
            // 
            this.ButtonF7_Opcje.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonF7_Opcje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonF7_Opcje.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonF7_Opcje.Location = new System.Drawing.Point(200, 445);
            this.ButtonF7_Opcje.Name = "ButtonF7_Opcje";
            this.ButtonF7_Opcje.Size = new System.Drawing.Size(96, 23);
            this.ButtonF7_Opcje.TabIndex = 0;
            this.ButtonF7_Opcje.TabStop = false;
            this.ButtonF7_Opcje.Text = "F7 Opcje";
            this.ButtonF7_Opcje.Visible = false;
            this.ButtonF7_Opcje.Click += new System.EventHandler(this.ButtonF7_Opcje_Click);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(500, 445);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 79;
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
            this.ButtonAnuluj.Location = new System.Drawing.Point(615, 445);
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
            this.recordFinalizeControl.TabIndex = 82;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Online
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(742, 492);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.ButtonF7_Opcje);
            this.Controls.Add(this.CheckBoxv_drukuj_legende_Tak_Nie_P);
            this.Controls.Add(this.CheckBoxv_tylko_calk_amort_Tak_Nie_P);
            this.Controls.Add(this.CheckBoxv_ampod_ambil_Tak_Nie_P);
            this.Controls.Add(this.Button__13);
            this.Controls.Add(this.Button__12);
            this.Controls.Add(this.CheckBoxVE_Rozchodwo_bieza_Tak_Nie_P);
            this.Controls.Add(this.Button__11);
            this.Controls.Add(this.Button__10);
            this.Controls.Add(this.CheckBoxVE_Rozchodowane_Tak_Nie_P);
            this.Controls.Add(this.Button__9);
            this.Controls.Add(this.Button__8);
            this.Controls.Add(this.CheckBoxVE_Naglowki_Tak_Nie_P);
            this.Controls.Add(this.Button__7);
            this.Controls.Add(this.Button__6);
            this.Controls.Add(this.CheckBoxVE_S_Rodzaj_Tak_Nie_P);
            this.Controls.Add(this.Button__5);
            this.Controls.Add(this.Button__4);
            this.Controls.Add(this.CheckBoxVE_S_PodGrupy_Tak_Nie_P);
            this.Controls.Add(this.Button__3);
            this.Controls.Add(this.Button__2);
            this.Controls.Add(this.CheckBoxVE_S_Grupy_Tak_Nie_P);
            this.Controls.Add(this.Button__1);
            this.Controls.Add(this.Button_);
            this.Controls.Add(this.CheckBoxVE_WNP_Tak_Nie_P);
            this.Controls.Add(this.CheckBoxVE_ST_Tak_Nie_P);
            this.Controls.Add(this.RadioPanelVE_MiesNaraat);
            this.Controls.Add(this.RadioPanelVE_Porzadek);
            this.Controls.Add(this.EditqDzDO_Data);
            this.Controls.Add(this.EditqDzOD_Data);
            this.Controls.Add(this.LabelPrzyjete_do_ekspl_);
            this.Controls.Add(this.EditqTypDO_SySlownik);
            this.Controls.Add(this.EditqTypOD_SySlownik);
            this.Controls.Add(this.LabelTyp_obiektu);
            this.Controls.Add(this.EditqRodzDzDO_SySlownik);
            this.Controls.Add(this.EditqRodzDzOD_SySlownik);
            this.Controls.Add(this.LabelRodzaj_dzialalnosci);
            this.Controls.Add(this.EditqSGWDO_SySlownik);
            this.Controls.Add(this.EditqSGWOD_SySlownik);
            this.Controls.Add(this.LabelSposob_gosp_wykorz_);
            this.Controls.Add(this.EditqRoMajDO_SySlownik);
            this.Controls.Add(this.EditqRoMajOD_SySlownik);
            this.Controls.Add(this.LabelRodzaj_majatku);
            this.Controls.Add(this.EditqGrMajDO_SySlownik);
            this.Controls.Add(this.EditqGrMajOD_SySlownik);
            this.Controls.Add(this.LabelGrupa_majatku);
            this.Controls.Add(this.EditqKRSTDO_KRST);
            this.Controls.Add(this.EditqKRSTOD_KRST);
            this.Controls.Add(this.LabelSymbol_KRST);
            this.Controls.Add(this.EditqZakDO_SY_zakladu_Z);
            this.Controls.Add(this.EditqZakOD_SY_zakladu_Z);
            this.Controls.Add(this.LabelZaklad);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.LabelDo);
            this.Controls.Add(this.LabelOd);
            this.Controls.Add(this.LabelZakres);
            this.Controls.Add(this.LineEmpty_Name_1);
            this.Controls.Add(this.LineEmpty_Name);
            this.Controls.Add(this.PanelEmpty_Name);
            this.Controls.Add(this.EditVE_Grupa_WNP_SySlownik);
            this.Controls.Add(this.Labelr_);
            this.Controls.Add(this.EditVE_Rok_Rok);
            this.Controls.Add(this.LabelEmpty_Name_1);
            this.Controls.Add(this.EditVE_Naz_m_ca_Nazwa_miesiaca);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.EditVE_M_c_obr_Miesiac);
            this.Controls.Add(this.LabelWg_stanu_na_koniec_miesiaca_obrotowego);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Online";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ANALITYCZNE ZESTAWIENIE ODPISÓ";
            this.Click += new System.EventHandler(this.Online_Click);
            this.Shown += new System.EventHandler(this.Online_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
