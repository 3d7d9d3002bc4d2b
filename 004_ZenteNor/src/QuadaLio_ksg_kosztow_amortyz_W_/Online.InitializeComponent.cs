/*
 * Builds the form's editors, radio panels, checkboxes and buttons, and wires their events to the
 * form's handlers.
 */
namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_
{
    using KMPRuntime;
    using KMPRuntime.UI;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class Online : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Layout stays suspended until all controls are added; the two cursor-park controls sit
        /// off-screen at -500,-500.
        /// </summary>
        private void InitializeComponent()
        {
			this.LabelAktualny_miesiac_obrotowy = new KMPRuntime.UI.WideLabel();
			this.EditVE_M_c_obr_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			this.EditVE_Naz_m_ca_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
			this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.Labelr_ = new KMPRuntime.UI.WideLabel();
			this.LabelZbiorowka_na_szczeblu = new KMPRuntime.UI.WideLabel();
			this.LabelS_u_m_o_w_a_c = new KMPRuntime.UI.WideLabel();
			this.PanelEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
			this.LineEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
			this.LineEmpty_Name_1 = new KMPRuntime.UI.ExtendedPanel();
			this.LabelZakres = new KMPRuntime.UI.WideLabel();
			this.LabelOd = new KMPRuntime.UI.WideLabel();
			this.LabelDo = new KMPRuntime.UI.WideLabel();
			this.LabelZa_miesiace = new KMPRuntime.UI.WideLabel();
			this.EditqMcOD_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name_2 = new KMPRuntime.UI.WideLabel();
			this.EditqRokOD_Rok = new KMPRuntime.UI.NumberEditor();
			this.EditqMcDO_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name_3 = new KMPRuntime.UI.WideLabel();
			this.EditqRokDO_Rok = new KMPRuntime.UI.NumberEditor();
			this.LabelZaklad = new KMPRuntime.UI.WideLabel();
			this.EditqZakOD_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EditqZakDO_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.LabelStanowisko_kosztow = new KMPRuntime.UI.WideLabel();
			this.EditqStanKoszOD_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EditqStanKoszDO_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.LabelSymbol_KRST = new KMPRuntime.UI.WideLabel();
			this.EditqKRSTOD_KRST = new KMPRuntime.UI.NumberEditor();
			this.EditqKRSTDO_KRST = new KMPRuntime.UI.NumberEditor();
			this.LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
			this.EditqRoMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqRoMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.RadioPanelVE_Zbiorowka = new KMPRuntime.UI.MultiRadioButton();
			this.RadioPanelVE_Wartosci = new KMPRuntime.UI.MultiRadioButton();
			this.CheckBoxVE_ST_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_WNP_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button_ = new KMPRuntime.UI.WideButton();
			this.Button__1 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_Naglowki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__2 = new KMPRuntime.UI.WideButton();
			this.Button__3 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_PB_u_m_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__4 = new KMPRuntime.UI.WideButton();
			this.Button__5 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_PB_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__6 = new KMPRuntime.UI.WideButton();
			this.Button__7 = new KMPRuntime.UI.WideButton();
			this.CheckBoxVE_PB_1_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.ButtonF7_Opcje = new KMPRuntime.UI.WideButton();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelAktualny_miesiac_obrotowy
			// 
			this.LabelAktualny_miesiac_obrotowy.AllowBreak = true;
			this.LabelAktualny_miesiac_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAktualny_miesiac_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAktualny_miesiac_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAktualny_miesiac_obrotowy.Location = new System.Drawing.Point(12, 13);
			this.LabelAktualny_miesiac_obrotowy.Name = "LabelAktualny_miesiac_obrotowy";
			this.LabelAktualny_miesiac_obrotowy.Size = new System.Drawing.Size(166, 16);
			this.LabelAktualny_miesiac_obrotowy.TabIndex = 0;
			this.LabelAktualny_miesiac_obrotowy.TabStop = false;
			this.LabelAktualny_miesiac_obrotowy.Text = "Aktualny miesiąc obrotowy";
			// 
			// EditVE_M_c_obr_Miesiac
			// 
			this.EditVE_M_c_obr_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_M_c_obr_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_M_c_obr_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditVE_M_c_obr_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_M_c_obr_Miesiac.Location = new System.Drawing.Point(182, 13);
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
			this.LabelEmpty_Name.Location = new System.Drawing.Point(212, 13);
			this.LabelEmpty_Name.Name = "LabelEmpty_Name";
			this.LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
			this.LabelEmpty_Name.TabIndex = 0;
			this.LabelEmpty_Name.TabStop = false;
			this.LabelEmpty_Name.Text = "(";
			// 
			// EditVE_Naz_m_ca_Nazwa_miesiaca
			// 
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new System.Drawing.Point(218, 13);
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new System.Drawing.Size(98, 18);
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
			this.LabelEmpty_Name_1.Location = new System.Drawing.Point(315, 13);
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
			this.EditVE_Rok_Rok.Location = new System.Drawing.Point(330, 13);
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
			this.Labelr_.Location = new System.Drawing.Point(370, 13);
			this.Labelr_.Name = "Labelr_";
			this.Labelr_.Size = new System.Drawing.Size(14, 16);
			this.Labelr_.TabIndex = 0;
			this.Labelr_.TabStop = false;
			this.Labelr_.Text = "r.";
			// 
			// LabelZbiorowka_na_szczeblu
			// 
			this.LabelZbiorowka_na_szczeblu.AllowBreak = true;
			this.LabelZbiorowka_na_szczeblu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZbiorowka_na_szczeblu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelZbiorowka_na_szczeblu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZbiorowka_na_szczeblu.Location = new System.Drawing.Point(12, 46);
			this.LabelZbiorowka_na_szczeblu.Name = "LabelZbiorowka_na_szczeblu";
			this.LabelZbiorowka_na_szczeblu.Size = new System.Drawing.Size(146, 16);
			this.LabelZbiorowka_na_szczeblu.TabIndex = 0;
			this.LabelZbiorowka_na_szczeblu.TabStop = false;
			this.LabelZbiorowka_na_szczeblu.Text = "Zbiorówka na szczeblu:";
			// 
			// LabelS_u_m_o_w_a_c
			// 
			this.LabelS_u_m_o_w_a_c.AllowBreak = true;
			this.LabelS_u_m_o_w_a_c.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelS_u_m_o_w_a_c.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelS_u_m_o_w_a_c.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelS_u_m_o_w_a_c.Location = new System.Drawing.Point(402, 130);
			this.LabelS_u_m_o_w_a_c.Name = "LabelS_u_m_o_w_a_c";
			this.LabelS_u_m_o_w_a_c.Size = new System.Drawing.Size(84, 16);
			this.LabelS_u_m_o_w_a_c.TabIndex = 0;
			this.LabelS_u_m_o_w_a_c.TabStop = false;
			this.LabelS_u_m_o_w_a_c.Text = "S u m o w a ć";
			// 
			// PanelEmpty_Name
			// 
			this.PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.PanelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PanelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.PanelEmpty_Name.Location = new System.Drawing.Point(25, 166);
			this.PanelEmpty_Name.Name = "PanelEmpty_Name";
			this.PanelEmpty_Name.Size = new System.Drawing.Size(368, 42);
			this.PanelEmpty_Name.TabIndex = 0;
			this.PanelEmpty_Name.TabStop = false;
			// 
			// LineEmpty_Name
			// 
			this.LineEmpty_Name.Location = new System.Drawing.Point(122, 167);
			this.LineEmpty_Name.Name = "LineEmpty_Name";
			this.LineEmpty_Name.Size = new System.Drawing.Size(2, 30);
			this.LineEmpty_Name.TabIndex = 0;
			// 
			// LineEmpty_Name_1
			// 
			this.LineEmpty_Name_1.Location = new System.Drawing.Point(238, 167);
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
			this.LabelZakres.Location = new System.Drawing.Point(45, 179);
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
			this.LabelOd.Location = new System.Drawing.Point(145, 179);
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
			this.LabelDo.Location = new System.Drawing.Point(258, 179);
			this.LabelDo.Name = "LabelDo";
			this.LabelDo.Size = new System.Drawing.Size(28, 16);
			this.LabelDo.TabIndex = 0;
			this.LabelDo.TabStop = false;
			this.LabelDo.Text = "Do:";
			// 
			// LabelZa_miesiace
			// 
			this.LabelZa_miesiace.AllowBreak = true;
			this.LabelZa_miesiace.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZa_miesiace.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelZa_miesiace.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZa_miesiace.Location = new System.Drawing.Point(29, 219);
			this.LabelZa_miesiace.Name = "LabelZa_miesiace";
			this.LabelZa_miesiace.Size = new System.Drawing.Size(81, 16);
			this.LabelZa_miesiace.TabIndex = 0;
			this.LabelZa_miesiace.TabStop = false;
			this.LabelZa_miesiace.Text = "Za miesiące";
			// 
			// EditqMcOD_Miesiac
			// 
			this.EditqMcOD_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqMcOD_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqMcOD_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqMcOD_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqMcOD_Miesiac.Location = new System.Drawing.Point(161, 219);
			this.EditqMcOD_Miesiac.Maximum = new decimal(new int[] {
																                            99,
																                            0,
																                            0,
																                            0});
			this.EditqMcOD_Miesiac.Minimum = new decimal(new int[] {
																                            0,
																                            0,
																                            0,
																                            0});
			this.EditqMcOD_Miesiac.Name = "EditqMcOD_Miesiac";
			this.EditqMcOD_Miesiac.Size = new System.Drawing.Size(28, 20);
			this.EditqMcOD_Miesiac.TabIndex = 34;
			this.EditqMcOD_Miesiac.TabStop = true;
			this.EditqMcOD_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqMcOD_Miesiac.Enter += new System.EventHandler(this.EditqMcOD_Miesiac_Enter);
			this.EditqMcOD_Miesiac.Validated += new System.EventHandler(this.EditqMcOD_Miesiac_Validated);
			// 
			// LabelEmpty_Name_2
			// 
			this.LabelEmpty_Name_2.AllowBreak = true;
			this.LabelEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_2.Location = new System.Drawing.Point(191, 219);
			this.LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
			this.LabelEmpty_Name_2.Size = new System.Drawing.Size(12, 16);
			this.LabelEmpty_Name_2.TabIndex = 0;
			this.LabelEmpty_Name_2.TabStop = false;
			this.LabelEmpty_Name_2.Text = "/";
			// 
			// EditqRokOD_Rok
			// 
			this.EditqRokOD_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRokOD_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRokOD_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqRokOD_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRokOD_Rok.Location = new System.Drawing.Point(205, 219);
			this.EditqRokOD_Rok.Maximum = new decimal(new int[] {
																                            9999,
																                            0,
																                            0,
																                            0});
			this.EditqRokOD_Rok.Minimum = new decimal(new int[] {
																                            0,
																                            0,
																                            0,
																                            0});
			this.EditqRokOD_Rok.Name = "EditqRokOD_Rok";
			this.EditqRokOD_Rok.Size = new System.Drawing.Size(42, 20);
			this.EditqRokOD_Rok.TabIndex = 35;
			this.EditqRokOD_Rok.TabStop = true;
			this.EditqRokOD_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqRokOD_Rok.Enter += new System.EventHandler(this.EditqRokOD_Rok_Enter);
			this.EditqRokOD_Rok.Validated += new System.EventHandler(this.EditqRokOD_Rok_Validated);
			// 
			// EditqMcDO_Miesiac
			// 
			this.EditqMcDO_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqMcDO_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqMcDO_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqMcDO_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqMcDO_Miesiac.Location = new System.Drawing.Point(301, 219);
			this.EditqMcDO_Miesiac.Maximum = new decimal(new int[] {
																                            99,
																                            0,
																                            0,
																                            0});
			this.EditqMcDO_Miesiac.Minimum = new decimal(new int[] {
																                            0,
																                            0,
																                            0,
																                            0});
			this.EditqMcDO_Miesiac.Name = "EditqMcDO_Miesiac";
			this.EditqMcDO_Miesiac.Size = new System.Drawing.Size(28, 20);
			this.EditqMcDO_Miesiac.TabIndex = 36;
			this.EditqMcDO_Miesiac.TabStop = true;
			this.EditqMcDO_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqMcDO_Miesiac.Enter += new System.EventHandler(this.EditqMcDO_Miesiac_Enter);
			this.EditqMcDO_Miesiac.Validated += new System.EventHandler(this.EditqMcDO_Miesiac_Validated);
			// 
			// LabelEmpty_Name_3
			// 
			this.LabelEmpty_Name_3.AllowBreak = true;
			this.LabelEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_3.Location = new System.Drawing.Point(331, 219);
			this.LabelEmpty_Name_3.Name = "LabelEmpty_Name_3";
			this.LabelEmpty_Name_3.Size = new System.Drawing.Size(12, 16);
			this.LabelEmpty_Name_3.TabIndex = 0;
			this.LabelEmpty_Name_3.TabStop = false;
			this.LabelEmpty_Name_3.Text = "/";
			// 
			// EditqRokDO_Rok
			// 
			this.EditqRokDO_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRokDO_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRokDO_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqRokDO_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRokDO_Rok.Location = new System.Drawing.Point(345, 219);
			this.EditqRokDO_Rok.Maximum = new decimal(new int[] {
																                            9999,
																                            0,
																                            0,
																                            0});
			this.EditqRokDO_Rok.Minimum = new decimal(new int[] {
																                            0,
																                            0,
																                            0,
																                            0});
			this.EditqRokDO_Rok.Name = "EditqRokDO_Rok";
			this.EditqRokDO_Rok.Size = new System.Drawing.Size(42, 20);
			this.EditqRokDO_Rok.TabIndex = 37;
			this.EditqRokDO_Rok.TabStop = true;
			this.EditqRokDO_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqRokDO_Rok.Enter += new System.EventHandler(this.EditqRokDO_Rok_Enter);
			this.EditqRokDO_Rok.Validated += new System.EventHandler(this.EditqRokDO_Rok_Validated);
			// 
			// LabelZaklad
			// 
			this.LabelZaklad.AllowBreak = true;
			this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZaklad.Location = new System.Drawing.Point(30, 244);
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
			this.EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(162, 244);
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
			this.EditqZakOD_SY_zakladu_Z.TabIndex = 39;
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
			this.EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(302, 244);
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
			this.EditqZakDO_SY_zakladu_Z.TabIndex = 41;
			this.EditqZakDO_SY_zakladu_Z.TabStop = true;
			this.EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Enter);
			this.EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Validated);
			// 
			// LabelStanowisko_kosztow
			// 
			this.LabelStanowisko_kosztow.AllowBreak = true;
			this.LabelStanowisko_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStanowisko_kosztow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelStanowisko_kosztow.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStanowisko_kosztow.Location = new System.Drawing.Point(29, 271);
			this.LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
			this.LabelStanowisko_kosztow.Size = new System.Drawing.Size(128, 16);
			this.LabelStanowisko_kosztow.TabIndex = 0;
			this.LabelStanowisko_kosztow.TabStop = false;
			this.LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
			// 
			// EditqStanKoszOD_Konto_anal_
			// 
			this.EditqStanKoszOD_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqStanKoszOD_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqStanKoszOD_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqStanKoszOD_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqStanKoszOD_Konto_anal_.HasPadding = true;
			this.EditqStanKoszOD_Konto_anal_.Location = new System.Drawing.Point(161, 271);
			this.EditqStanKoszOD_Konto_anal_.Maximum = new decimal(new int[] {
																                            9999999,
																                            0,
																                            0,
																                            0});
			this.EditqStanKoszOD_Konto_anal_.Minimum = new decimal(new int[] {
																                            0,
																                            0,
																                            0,
																                            0});
			this.EditqStanKoszOD_Konto_anal_.Name = "EditqStanKoszOD_Konto_anal_";
			this.EditqStanKoszOD_Konto_anal_.Size = new System.Drawing.Size(68, 20);
			this.EditqStanKoszOD_Konto_anal_.TabIndex = 43;
			this.EditqStanKoszOD_Konto_anal_.TabStop = true;
			this.EditqStanKoszOD_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqStanKoszOD_Konto_anal_.Enter += new System.EventHandler(this.EditqStanKoszOD_Konto_anal__Enter);
			this.EditqStanKoszOD_Konto_anal_.Validated += new System.EventHandler(this.EditqStanKoszOD_Konto_anal__Validated);
			// 
			// EditqStanKoszDO_Konto_anal_
			// 
			this.EditqStanKoszDO_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqStanKoszDO_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqStanKoszDO_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditqStanKoszDO_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqStanKoszDO_Konto_anal_.HasPadding = true;
			this.EditqStanKoszDO_Konto_anal_.Location = new System.Drawing.Point(301, 271);
			this.EditqStanKoszDO_Konto_anal_.Maximum = new decimal(new int[] {
																                            9999999,
																                            0,
																                            0,
																                            0});
			this.EditqStanKoszDO_Konto_anal_.Minimum = new decimal(new int[] {
																                            0,
																                            0,
																                            0,
																                            0});
			this.EditqStanKoszDO_Konto_anal_.Name = "EditqStanKoszDO_Konto_anal_";
			this.EditqStanKoszDO_Konto_anal_.Size = new System.Drawing.Size(68, 20);
			this.EditqStanKoszDO_Konto_anal_.TabIndex = 45;
			this.EditqStanKoszDO_Konto_anal_.TabStop = true;
			this.EditqStanKoszDO_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqStanKoszDO_Konto_anal_.Enter += new System.EventHandler(this.EditqStanKoszDO_Konto_anal__Enter);
			this.EditqStanKoszDO_Konto_anal_.Validated += new System.EventHandler(this.EditqStanKoszDO_Konto_anal__Validated);
			// 
			// LabelSymbol_KRST
			// 
			this.LabelSymbol_KRST.AllowBreak = true;
			this.LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol_KRST.Location = new System.Drawing.Point(29, 297);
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
			this.EditqKRSTOD_KRST.Location = new System.Drawing.Point(161, 297);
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
			this.EditqKRSTOD_KRST.TabIndex = 47;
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
			this.EditqKRSTDO_KRST.Location = new System.Drawing.Point(301, 297);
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
			this.EditqKRSTDO_KRST.TabIndex = 49;
			this.EditqKRSTDO_KRST.TabStop = true;
			this.EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqKRSTDO_KRST.Enter += new System.EventHandler(this.EditqKRSTDO_KRST_Enter);
			this.EditqKRSTDO_KRST.Validated += new System.EventHandler(this.EditqKRSTDO_KRST_Validated);
			// 
			// LabelRodzaj_majatku
			// 
			this.LabelRodzaj_majatku.AllowBreak = true;
			this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRodzaj_majatku.Location = new System.Drawing.Point(29, 323);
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
			this.EditqRoMajOD_SySlownik.Location = new System.Drawing.Point(161, 323);
			this.EditqRoMajOD_SySlownik.Mask = "UUUUUU";
			this.EditqRoMajOD_SySlownik.Name = "EditqRoMajOD_SySlownik";
			this.EditqRoMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqRoMajOD_SySlownik.TabIndex = 51;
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
			this.EditqRoMajDO_SySlownik.Location = new System.Drawing.Point(301, 323);
			this.EditqRoMajDO_SySlownik.Mask = "UUUUUU";
			this.EditqRoMajDO_SySlownik.Name = "EditqRoMajDO_SySlownik";
			this.EditqRoMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqRoMajDO_SySlownik.TabIndex = 53;
			this.EditqRoMajDO_SySlownik.TabStop = true;
			this.EditqRoMajDO_SySlownik.Enter += new System.EventHandler(this.EditqRoMajDO_SySlownik_Enter);
			this.EditqRoMajDO_SySlownik.Validated += new System.EventHandler(this.EditqRoMajDO_SySlownik_Validated);
			// 
			// RadioPanelVE_Zbiorowka
			// 
			this.RadioPanelVE_Zbiorowka.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelVE_Zbiorowka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelVE_Zbiorowka.Columns = 1;
			this.RadioPanelVE_Zbiorowka.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelVE_Zbiorowka.Location = new System.Drawing.Point(25, 65);
			this.RadioPanelVE_Zbiorowka.Name = "RadioPanelVE_Zbiorowka";
			this.RadioPanelVE_Zbiorowka.RadioItems = "Przedsiębiorstwa,Zakładu,Stanowiska kosztów";
			this.RadioPanelVE_Zbiorowka.Size = new System.Drawing.Size(149, 88);
			this.RadioPanelVE_Zbiorowka.TabIndex = 8;
			this.RadioPanelVE_Zbiorowka.TabStop = true;
			this.RadioPanelVE_Zbiorowka.CheckedChanged += new System.EventHandler(this.RadioPanelVE_Zbiorowka_CheckedChanged);
			this.RadioPanelVE_Zbiorowka.Enter += new System.EventHandler(this.RadioPanelVE_Zbiorowka_Enter);
			this.RadioPanelVE_Zbiorowka.Validated += new System.EventHandler(this.RadioPanelVE_Zbiorowka_Validated);
			// 
			// RadioPanelVE_Wartosci
			// 
			this.RadioPanelVE_Wartosci.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelVE_Wartosci.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelVE_Wartosci.Columns = 1;
			this.RadioPanelVE_Wartosci.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelVE_Wartosci.Location = new System.Drawing.Point(225, 65);
			this.RadioPanelVE_Wartosci.Name = "RadioPanelVE_Wartosci";
			this.RadioPanelVE_Wartosci.RadioItems = "Wszystkie,Nie przekazane do FK,Przekazane do FK";
			this.RadioPanelVE_Wartosci.Size = new System.Drawing.Size(161, 88);
			this.RadioPanelVE_Wartosci.TabIndex = 10;
			this.RadioPanelVE_Wartosci.TabStop = true;
			this.RadioPanelVE_Wartosci.CheckedChanged += new System.EventHandler(this.RadioPanelVE_Wartosci_CheckedChanged);
			this.RadioPanelVE_Wartosci.Enter += new System.EventHandler(this.RadioPanelVE_Wartosci_Enter);
			this.RadioPanelVE_Wartosci.Validated += new System.EventHandler(this.RadioPanelVE_Wartosci_Validated);
			// 
			// CheckBoxVE_ST_Tak_Nie_P
			// 
			this.CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_ST_Tak_Nie_P.Location = new System.Drawing.Point(402, 68);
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
			this.CheckBoxVE_WNP_Tak_Nie_P.Location = new System.Drawing.Point(402, 94);
			this.CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
			this.CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(54, 24);
			this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 12;
			this.CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP";
			this.CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Enter);
			this.CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_S_Subsyntet_Tak_Nie_P
			// 
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Location = new System.Drawing.Point(402, 146);
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Name = "CheckBoxVE_S_Subsyntet_Tak_Nie_P";
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Size = new System.Drawing.Size(102, 24);
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.TabIndex = 21;
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Text = "Subsyntetykę";
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_S_Subsyntet_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_S_Subsyntet_Tak_Nie_P_Enter);
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_S_Subsyntet_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_Nagl_Zaklad_Tak_Nie_P
			// 
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Location = new System.Drawing.Point(402, 211);
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Name = "CheckBoxVE_Nagl_Zaklad_Tak_Nie_P";
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Size = new System.Drawing.Size(155, 24);
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.TabIndex = 24;
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Text = "Nagłówek dla zakładu";
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Enter);
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P
			// 
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Location = new System.Drawing.Point(402, 237);
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Name = "CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P";
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Size = new System.Drawing.Size(226, 24);
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.TabIndex = 25;
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Text = "Nagłówek dla stanowiska kosztów";
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Enter);
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Validated);
			// 
			// Button_
			// 
			this.Button_.BackColor = System.Drawing.SystemColors.Control;
			this.Button_.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button_.Location = new System.Drawing.Point(200, 244);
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
			this.Button__1.Location = new System.Drawing.Point(339, 244);
			this.Button__1.Name = "Button__1";
			this.Button__1.Size = new System.Drawing.Size(18, 18);
			this.Button__1.TabIndex = 0;
			this.Button__1.TabStop = false;
			this.Button__1.Text = "...";
			this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
			// 
			// CheckBoxVE_Naglowki_Tak_Nie_P
			// 
			this.CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Location = new System.Drawing.Point(402, 263);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(150, 24);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 26;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
			this.CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
			// 
			// Button__2
			// 
			this.Button__2.BackColor = System.Drawing.SystemColors.Control;
			this.Button__2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__2.Location = new System.Drawing.Point(231, 271);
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
			this.Button__3.Location = new System.Drawing.Point(371, 271);
			this.Button__3.Name = "Button__3";
			this.Button__3.Size = new System.Drawing.Size(18, 18);
			this.Button__3.TabIndex = 0;
			this.Button__3.TabStop = false;
			this.Button__3.Text = "...";
			this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
			// 
			// CheckBoxVE_PB_u_m_Tak_Nie_P
			// 
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Location = new System.Drawing.Point(402, 289);
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Name = "CheckBoxVE_PB_u_m_Tak_Nie_P";
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Size = new System.Drawing.Size(151, 24);
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.TabIndex = 28;
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Text = "Z odp.podatk.=bilans.";
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_PB_u_m_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_PB_u_m_Tak_Nie_P_Enter);
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_PB_u_m_Tak_Nie_P_Validated);
			// 
			// Button__4
			// 
			this.Button__4.BackColor = System.Drawing.SystemColors.Control;
			this.Button__4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__4.Location = new System.Drawing.Point(199, 297);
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
			this.Button__5.Location = new System.Drawing.Point(339, 297);
			this.Button__5.Name = "Button__5";
			this.Button__5.Size = new System.Drawing.Size(18, 18);
			this.Button__5.TabIndex = 0;
			this.Button__5.TabStop = false;
			this.Button__5.Text = "...";
			this.Button__5.Click += new System.EventHandler(this.Button__5_Click);
			// 
			// CheckBoxVE_PB_Tak_Nie_P
			// 
			this.CheckBoxVE_PB_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_PB_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_PB_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_PB_Tak_Nie_P.Location = new System.Drawing.Point(402, 315);
			this.CheckBoxVE_PB_Tak_Nie_P.Name = "CheckBoxVE_PB_Tak_Nie_P";
			this.CheckBoxVE_PB_Tak_Nie_P.Size = new System.Drawing.Size(151, 24);
			this.CheckBoxVE_PB_Tak_Nie_P.TabIndex = 30;
			this.CheckBoxVE_PB_Tak_Nie_P.Text = "Z odp.podatk.<bilans.";
			this.CheckBoxVE_PB_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_PB_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_PB_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_PB_Tak_Nie_P_Enter);
			this.CheckBoxVE_PB_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_PB_Tak_Nie_P_Validated);
			// 
			// Button__6
			// 
			this.Button__6.BackColor = System.Drawing.SystemColors.Control;
			this.Button__6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__6.Location = new System.Drawing.Point(221, 323);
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
			this.Button__7.Location = new System.Drawing.Point(361, 323);
			this.Button__7.Name = "Button__7";
			this.Button__7.Size = new System.Drawing.Size(18, 18);
			this.Button__7.TabIndex = 0;
			this.Button__7.TabStop = false;
			this.Button__7.Text = "...";
			this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
			// 
			// CheckBoxVE_PB_1_Tak_Nie_P
			// 
			this.CheckBoxVE_PB_1_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_PB_1_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckBoxVE_PB_1_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_PB_1_Tak_Nie_P.Location = new System.Drawing.Point(402, 341);
			this.CheckBoxVE_PB_1_Tak_Nie_P.Name = "CheckBoxVE_PB_1_Tak_Nie_P";
			this.CheckBoxVE_PB_1_Tak_Nie_P.Size = new System.Drawing.Size(151, 24);
			this.CheckBoxVE_PB_1_Tak_Nie_P.TabIndex = 31;
			this.CheckBoxVE_PB_1_Tak_Nie_P.Text = "Z odp.podatk.>bilans.";
			this.CheckBoxVE_PB_1_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_PB_1_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_PB_1_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_PB_1_Tak_Nie_P_Enter);
			this.CheckBoxVE_PB_1_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_PB_1_Tak_Nie_P_Validated);
			// 
			// ButtonF7_Opcje
			// 
			this.ButtonF7_Opcje.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonF7_Opcje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonF7_Opcje.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonF7_Opcje.Location = new System.Drawing.Point(280, 384);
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
			this.ButtonO_K_.Location = new System.Drawing.Point(420, 384);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 56;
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
			this.ButtonAnuluj.Location = new System.Drawing.Point(525, 384);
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
			this.recordFinalizeControl.TabIndex = 59;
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
			this.ClientSize = new System.Drawing.Size(645, 427);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.ButtonF7_Opcje);
			this.Controls.Add(this.CheckBoxVE_PB_1_Tak_Nie_P);
			this.Controls.Add(this.Button__7);
			this.Controls.Add(this.Button__6);
			this.Controls.Add(this.CheckBoxVE_PB_Tak_Nie_P);
			this.Controls.Add(this.Button__5);
			this.Controls.Add(this.Button__4);
			this.Controls.Add(this.CheckBoxVE_PB_u_m_Tak_Nie_P);
			this.Controls.Add(this.Button__3);
			this.Controls.Add(this.Button__2);
			this.Controls.Add(this.CheckBoxVE_Naglowki_Tak_Nie_P);
			this.Controls.Add(this.Button__1);
			this.Controls.Add(this.Button_);
			this.Controls.Add(this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_S_Subsyntet_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_WNP_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_ST_Tak_Nie_P);
			this.Controls.Add(this.RadioPanelVE_Wartosci);
			this.Controls.Add(this.RadioPanelVE_Zbiorowka);
			this.Controls.Add(this.EditqRoMajDO_SySlownik);
			this.Controls.Add(this.EditqRoMajOD_SySlownik);
			this.Controls.Add(this.LabelRodzaj_majatku);
			this.Controls.Add(this.EditqKRSTDO_KRST);
			this.Controls.Add(this.EditqKRSTOD_KRST);
			this.Controls.Add(this.LabelSymbol_KRST);
			this.Controls.Add(this.EditqStanKoszDO_Konto_anal_);
			this.Controls.Add(this.EditqStanKoszOD_Konto_anal_);
			this.Controls.Add(this.LabelStanowisko_kosztow);
			this.Controls.Add(this.EditqZakDO_SY_zakladu_Z);
			this.Controls.Add(this.EditqZakOD_SY_zakladu_Z);
			this.Controls.Add(this.LabelZaklad);
			this.Controls.Add(this.EditqRokDO_Rok);
			this.Controls.Add(this.LabelEmpty_Name_3);
			this.Controls.Add(this.EditqMcDO_Miesiac);
			this.Controls.Add(this.EditqRokOD_Rok);
			this.Controls.Add(this.LabelEmpty_Name_2);
			this.Controls.Add(this.EditqMcOD_Miesiac);
			this.Controls.Add(this.LabelZa_miesiace);
			this.Controls.Add(this.LabelDo);
			this.Controls.Add(this.LabelOd);
			this.Controls.Add(this.LabelZakres);
			this.Controls.Add(this.LineEmpty_Name_1);
			this.Controls.Add(this.LineEmpty_Name);
			this.Controls.Add(this.PanelEmpty_Name);
			this.Controls.Add(this.LabelS_u_m_o_w_a_c);
			this.Controls.Add(this.LabelZbiorowka_na_szczeblu);
			this.Controls.Add(this.Labelr_);
			this.Controls.Add(this.EditVE_Rok_Rok);
			this.Controls.Add(this.LabelEmpty_Name_1);
			this.Controls.Add(this.EditVE_Naz_m_ca_Nazwa_miesiaca);
			this.Controls.Add(this.LabelEmpty_Name);
			this.Controls.Add(this.EditVE_M_c_obr_Miesiac);
			this.Controls.Add(this.LabelAktualny_miesiac_obrotowy);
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
			this.Text = "POLECENIE KSIĘGOWANIA KOSZTÓW.";
			this.Click += new System.EventHandler(this.Online_Click);
			this.Shown += new System.EventHandler(this.Online_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		
        }
    }
}
