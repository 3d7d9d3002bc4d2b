/*
 * Builds and lays out the form's range editors, option checkboxes and buttons, and wires their
 * handlers.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime;
using RalsaDex;
using System.Drawing;

namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF
{
	public partial class Online : Form
	{
		/// <summary>
		/// The two record controls sit offscreen at -500,-500.
		/// </summary>
		private void InitializeComponent()
		{
			LabelAktualny_miesiac_obrotowy = new WideLabel();
			EditVE_M_c_obr_Miesiac = new NumberEditor();
			LabelEmpty_Name = new WideLabel();
			EditVE_Naz_m_ca_Nazwa_miesiaca = new TextEditor();
			LabelEmpty_Name_1 = new WideLabel();
			EditVE_Rok_Rok = new NumberEditor();
			Labelr_ = new WideLabel();
			LabelZbiorowka_na_szczeblu = new WideLabel();
			LabelS_u_m_o_w_a_c = new WideLabel();
			PanelEmpty_Name = new ExtendedPanel();
			LineEmpty_Name = new ExtendedPanel();
			LineEmpty_Name_1 = new ExtendedPanel();
			LabelZakres = new WideLabel();
			LabelOd = new WideLabel();
			LabelDo = new WideLabel();
			LabelZa_miesiace = new WideLabel();
			EditqMcOD_Miesiac = new NumberEditor();
			LabelEmpty_Name_2 = new WideLabel();
			EditqRokOD_Rok = new NumberEditor();
			EditqMcDO_Miesiac = new NumberEditor();
			LabelEmpty_Name_3 = new WideLabel();
			EditqRokDO_Rok = new NumberEditor();
			LabelZaklad = new WideLabel();
			EditqZakOD_SY_zakladu_Z = new NumberEditor();
			EditqZakDO_SY_zakladu_Z = new NumberEditor();
			LabelStanowisko_kosztow = new WideLabel();
			EditqStanKoszOD_Konto_anal_ = new NumberEditor();
			EditqStanKoszDO_Konto_anal_ = new NumberEditor();
			LabelSymbol_KRST = new WideLabel();
			EditqKRSTOD_KRST = new NumberEditor();
			EditqKRSTDO_KRST = new NumberEditor();
			LabelRodzaj_majatku = new WideLabel();
			EditqRoMajOD_SySlownik = new TextEditor();
			EditqRoMajDO_SySlownik = new TextEditor();
			RadioPanelVE_Zbiorowka = new MultiRadioButton();
			RadioPanelVE_Wartosci = new MultiRadioButton();
			CheckBoxVE_ST_Tak_Nie_P = new ExtendedCheckBox();
			CheckBoxVE_WNP_Tak_Nie_P = new ExtendedCheckBox();
			CheckBoxVE_S_Subsyntet_Tak_Nie_P = new ExtendedCheckBox();
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P = new ExtendedCheckBox();
			CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P = new ExtendedCheckBox();
			Button_ = new WideButton();
			Button__1 = new WideButton();
			CheckBoxVE_Naglowki_Tak_Nie_P = new ExtendedCheckBox();
			Button__2 = new WideButton();
			Button__3 = new WideButton();
			CheckBoxVE_PB_u_m_Tak_Nie_P = new ExtendedCheckBox();
			Button__4 = new WideButton();
			Button__5 = new WideButton();
			CheckBoxVE_PB_Tak_Nie_P = new ExtendedCheckBox();
			Button__6 = new WideButton();
			Button__7 = new WideButton();
			CheckBoxVE_PB_1_Tak_Nie_P = new ExtendedCheckBox();
			ButtonF7_Opcje = new WideButton();
			ButtonO_K_ = new WideButton();
			ButtonAnuluj = new WideButton();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			SuspendLayout();
			//
			//LabelAktualny_miesiac_obrotowy
			//
			this.LabelAktualny_miesiac_obrotowy.AllowBreak = true;
			this.LabelAktualny_miesiac_obrotowy.BackColor = SystemColors.ButtonFace;
			this.LabelAktualny_miesiac_obrotowy.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelAktualny_miesiac_obrotowy.ForeColor = SystemColors.WindowText;
			this.LabelAktualny_miesiac_obrotowy.Location = new Point(12, 13);
			this.LabelAktualny_miesiac_obrotowy.Name = "LabelAktualny_miesiac_obrotowy";
			this.LabelAktualny_miesiac_obrotowy.Size = new System.Drawing.Size(166, 16);
			this.LabelAktualny_miesiac_obrotowy.TabIndex = 0;
			this.LabelAktualny_miesiac_obrotowy.TabStop = false;
			this.LabelAktualny_miesiac_obrotowy.Text = "Aktualny miesiąc obrotowy";
			//
			//EditVE_M_c_obr_Miesiac
			//
			this.EditVE_M_c_obr_Miesiac.BackColor = SystemColors.ButtonFace;
			this.EditVE_M_c_obr_Miesiac.Border3DStyle = Border3DStyle.Sunken;
			this.EditVE_M_c_obr_Miesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditVE_M_c_obr_Miesiac.ForeColor = SystemColors.WindowText;
			this.EditVE_M_c_obr_Miesiac.Location = new Point(182, 13);
			this.EditVE_M_c_obr_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0});
			this.EditVE_M_c_obr_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
			this.EditVE_M_c_obr_Miesiac.Size = new Size(25, 18);
			this.EditVE_M_c_obr_Miesiac.TabIndex = 1;
			this.EditVE_M_c_obr_Miesiac.TabStop = true;
			this.EditVE_M_c_obr_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_M_c_obr_Miesiac.Enter += new System.EventHandler(EditVE_M_c_obr_Miesiac_Enter);
			this.EditVE_M_c_obr_Miesiac.Validated += new System.EventHandler(EditVE_M_c_obr_Miesiac_Validated);
			//
			//LabelEmpty_Name
			//
			this.LabelEmpty_Name.AllowBreak = true;
			this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelEmpty_Name.ForeColor = SystemColors.WindowText;
			this.LabelEmpty_Name.Location = new Point(212, 13);
			this.LabelEmpty_Name.Name = "LabelEmpty_Name";
			this.LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
			this.LabelEmpty_Name.TabIndex = 0;
			this.LabelEmpty_Name.TabStop = false;
			this.LabelEmpty_Name.Text = "(";
			//
			//EditVE_Naz_m_ca_Nazwa_miesiaca
			//
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = SystemColors.ButtonFace;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = Border3DStyle.Sunken;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = SystemColors.WindowText;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new Point(218, 13);
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new Size(98, 18);
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex = 3;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabStop = false;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += new System.EventHandler(EditVE_Naz_m_ca_Nazwa_miesiaca_Enter);
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += new System.EventHandler(EditVE_Naz_m_ca_Nazwa_miesiaca_Validated);
			//
			//LabelEmpty_Name_1
			//
			this.LabelEmpty_Name_1.AllowBreak = true;
			this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelEmpty_Name_1.ForeColor = SystemColors.WindowText;
			this.LabelEmpty_Name_1.Location = new Point(315, 13);
			this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
			this.LabelEmpty_Name_1.Size = new System.Drawing.Size(11, 16);
			this.LabelEmpty_Name_1.TabIndex = 0;
			this.LabelEmpty_Name_1.TabStop = false;
			this.LabelEmpty_Name_1.Text = ")";
			//
			//EditVE_Rok_Rok
			//
			this.EditVE_Rok_Rok.BackColor = SystemColors.ButtonFace;
			this.EditVE_Rok_Rok.Border3DStyle = Border3DStyle.Sunken;
			this.EditVE_Rok_Rok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditVE_Rok_Rok.ForeColor = SystemColors.WindowText;
			this.EditVE_Rok_Rok.Location = new Point(330, 13);
			this.EditVE_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EditVE_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
			this.EditVE_Rok_Rok.Size = new Size(41, 18);
			this.EditVE_Rok_Rok.TabIndex = 4;
			this.EditVE_Rok_Rok.TabStop = true;
			this.EditVE_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_Rok_Rok.Enter += new System.EventHandler(EditVE_Rok_Rok_Enter);
			this.EditVE_Rok_Rok.Validated += new System.EventHandler(EditVE_Rok_Rok_Validated);
			//
			//Labelr_
			//
			this.Labelr_.AllowBreak = true;
			this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelr_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.Labelr_.ForeColor = SystemColors.WindowText;
			this.Labelr_.Location = new Point(370, 13);
			this.Labelr_.Name = "Labelr_";
			this.Labelr_.Size = new System.Drawing.Size(14, 16);
			this.Labelr_.TabIndex = 0;
			this.Labelr_.TabStop = false;
			this.Labelr_.Text = "r.";
			//
			//LabelZbiorowka_na_szczeblu
			//
			this.LabelZbiorowka_na_szczeblu.AllowBreak = true;
			this.LabelZbiorowka_na_szczeblu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZbiorowka_na_szczeblu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelZbiorowka_na_szczeblu.ForeColor = SystemColors.WindowText;
			this.LabelZbiorowka_na_szczeblu.Location = new Point(12, 46);
			this.LabelZbiorowka_na_szczeblu.Name = "LabelZbiorowka_na_szczeblu";
			this.LabelZbiorowka_na_szczeblu.Size = new System.Drawing.Size(146, 16);
			this.LabelZbiorowka_na_szczeblu.TabIndex = 0;
			this.LabelZbiorowka_na_szczeblu.TabStop = false;
			this.LabelZbiorowka_na_szczeblu.Text = "Zbiorówka na szczeblu:";
			//
			//LabelS_u_m_o_w_a_c
			//
			this.LabelS_u_m_o_w_a_c.AllowBreak = true;
			this.LabelS_u_m_o_w_a_c.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelS_u_m_o_w_a_c.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelS_u_m_o_w_a_c.ForeColor = SystemColors.WindowText;
			this.LabelS_u_m_o_w_a_c.Location = new Point(402, 130);
			this.LabelS_u_m_o_w_a_c.Name = "LabelS_u_m_o_w_a_c";
			this.LabelS_u_m_o_w_a_c.Size = new System.Drawing.Size(84, 16);
			this.LabelS_u_m_o_w_a_c.TabIndex = 0;
			this.LabelS_u_m_o_w_a_c.TabStop = false;
			this.LabelS_u_m_o_w_a_c.Text = "S u m o w a ć";
			//
			//PanelEmpty_Name
			//
			this.PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.PanelEmpty_Name.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.PanelEmpty_Name.ForeColor = SystemColors.WindowText;
			this.PanelEmpty_Name.Location = new Point(25, 166);
			this.PanelEmpty_Name.Name = "PanelEmpty_Name";
			this.PanelEmpty_Name.Size = new System.Drawing.Size(368, 42);
			this.PanelEmpty_Name.TabIndex = 0;
			this.PanelEmpty_Name.TabStop = false;
			//
			//LineEmpty_Name
			//
			this.LineEmpty_Name.Location = new Point(122, 167);
			this.LineEmpty_Name.Name = "LineEmpty_Name";
			this.LineEmpty_Name.Size = new System.Drawing.Size(2, 30);
			this.LineEmpty_Name.TabIndex = 0;
			//
			//LineEmpty_Name_1
			//
			this.LineEmpty_Name_1.Location = new Point(238, 167);
			this.LineEmpty_Name_1.Name = "LineEmpty_Name_1";
			this.LineEmpty_Name_1.Size = new System.Drawing.Size(2, 30);
			this.LineEmpty_Name_1.TabIndex = 0;
			//
			//LabelZakres
			//
			this.LabelZakres.AllowBreak = true;
			this.LabelZakres.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZakres.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelZakres.ForeColor = SystemColors.WindowText;
			this.LabelZakres.Location = new Point(45, 179);
			this.LabelZakres.Name = "LabelZakres";
			this.LabelZakres.Size = new System.Drawing.Size(49, 16);
			this.LabelZakres.TabIndex = 0;
			this.LabelZakres.TabStop = false;
			this.LabelZakres.Text = "Zakres";
			//
			//LabelOd
			//
			this.LabelOd.AllowBreak = true;
			this.LabelOd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOd.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelOd.ForeColor = SystemColors.WindowText;
			this.LabelOd.Location = new Point(145, 179);
			this.LabelOd.Name = "LabelOd";
			this.LabelOd.Size = new System.Drawing.Size(28, 16);
			this.LabelOd.TabIndex = 0;
			this.LabelOd.TabStop = false;
			this.LabelOd.Text = "Od:";
			//
			//LabelDo
			//
			this.LabelDo.AllowBreak = true;
			this.LabelDo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelDo.ForeColor = SystemColors.WindowText;
			this.LabelDo.Location = new Point(258, 179);
			this.LabelDo.Name = "LabelDo";
			this.LabelDo.Size = new System.Drawing.Size(28, 16);
			this.LabelDo.TabIndex = 0;
			this.LabelDo.TabStop = false;
			this.LabelDo.Text = "Do:";
			//
			//LabelZa_miesiace
			//
			this.LabelZa_miesiace.AllowBreak = true;
			this.LabelZa_miesiace.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZa_miesiace.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelZa_miesiace.ForeColor = SystemColors.WindowText;
			this.LabelZa_miesiace.Location = new Point(29, 219);
			this.LabelZa_miesiace.Name = "LabelZa_miesiace";
			this.LabelZa_miesiace.Size = new System.Drawing.Size(81, 16);
			this.LabelZa_miesiace.TabIndex = 0;
			this.LabelZa_miesiace.TabStop = false;
			this.LabelZa_miesiace.Text = "Za miesiące";
			//
			//EditqMcOD_Miesiac
			//
			this.EditqMcOD_Miesiac.BackColor = SystemColors.ButtonFace;
			this.EditqMcOD_Miesiac.Border3DStyle = Border3DStyle.Sunken;
			this.EditqMcOD_Miesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditqMcOD_Miesiac.ForeColor = SystemColors.WindowText;
			this.EditqMcOD_Miesiac.Location = new Point(161, 219);
			this.EditqMcOD_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0});
			this.EditqMcOD_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EditqMcOD_Miesiac.Name = "EditqMcOD_Miesiac";
			this.EditqMcOD_Miesiac.Size = new Size(28, 20);
			this.EditqMcOD_Miesiac.TabIndex = 34;
			this.EditqMcOD_Miesiac.TabStop = true;
			this.EditqMcOD_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqMcOD_Miesiac.Enter += new System.EventHandler(EditqMcOD_Miesiac_Enter);
			this.EditqMcOD_Miesiac.Validated += new System.EventHandler(EditqMcOD_Miesiac_Validated);
			//
			//LabelEmpty_Name_2
			//
			this.LabelEmpty_Name_2.AllowBreak = true;
			this.LabelEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelEmpty_Name_2.ForeColor = SystemColors.WindowText;
			this.LabelEmpty_Name_2.Location = new Point(191, 219);
			this.LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
			this.LabelEmpty_Name_2.Size = new System.Drawing.Size(12, 16);
			this.LabelEmpty_Name_2.TabIndex = 0;
			this.LabelEmpty_Name_2.TabStop = false;
			this.LabelEmpty_Name_2.Text = "/";
			//
			//EditqRokOD_Rok
			//
			this.EditqRokOD_Rok.BackColor = SystemColors.ButtonFace;
			this.EditqRokOD_Rok.Border3DStyle = Border3DStyle.Sunken;
			this.EditqRokOD_Rok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditqRokOD_Rok.ForeColor = SystemColors.WindowText;
			this.EditqRokOD_Rok.Location = new Point(205, 219);
			this.EditqRokOD_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EditqRokOD_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EditqRokOD_Rok.Name = "EditqRokOD_Rok";
			this.EditqRokOD_Rok.Size = new Size(42, 20);
			this.EditqRokOD_Rok.TabIndex = 35;
			this.EditqRokOD_Rok.TabStop = true;
			this.EditqRokOD_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqRokOD_Rok.Enter += new System.EventHandler(EditqRokOD_Rok_Enter);
			this.EditqRokOD_Rok.Validated += new System.EventHandler(EditqRokOD_Rok_Validated);
			//
			//EditqMcDO_Miesiac
			//
			this.EditqMcDO_Miesiac.BackColor = SystemColors.ButtonFace;
			this.EditqMcDO_Miesiac.Border3DStyle = Border3DStyle.Sunken;
			this.EditqMcDO_Miesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditqMcDO_Miesiac.ForeColor = SystemColors.WindowText;
			this.EditqMcDO_Miesiac.Location = new Point(301, 219);
			this.EditqMcDO_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0});
			this.EditqMcDO_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EditqMcDO_Miesiac.Name = "EditqMcDO_Miesiac";
			this.EditqMcDO_Miesiac.Size = new Size(28, 20);
			this.EditqMcDO_Miesiac.TabIndex = 37;
			this.EditqMcDO_Miesiac.TabStop = true;
			this.EditqMcDO_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqMcDO_Miesiac.Enter += new System.EventHandler(EditqMcDO_Miesiac_Enter);
			this.EditqMcDO_Miesiac.Validated += new System.EventHandler(EditqMcDO_Miesiac_Validated);
			//
			//LabelEmpty_Name_3
			//
			this.LabelEmpty_Name_3.AllowBreak = true;
			this.LabelEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelEmpty_Name_3.ForeColor = SystemColors.WindowText;
			this.LabelEmpty_Name_3.Location = new Point(331, 219);
			this.LabelEmpty_Name_3.Name = "LabelEmpty_Name_3";
			this.LabelEmpty_Name_3.Size = new System.Drawing.Size(12, 16);
			this.LabelEmpty_Name_3.TabIndex = 0;
			this.LabelEmpty_Name_3.TabStop = false;
			this.LabelEmpty_Name_3.Text = "/";
			//
			//EditqRokDO_Rok
			//
			this.EditqRokDO_Rok.BackColor = SystemColors.ButtonFace;
			this.EditqRokDO_Rok.Border3DStyle = Border3DStyle.Sunken;
			this.EditqRokDO_Rok.Enabled = false;
			this.EditqRokDO_Rok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditqRokDO_Rok.ForeColor = SystemColors.WindowText;
			this.EditqRokDO_Rok.Location = new Point(345, 219);
			this.EditqRokDO_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EditqRokDO_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EditqRokDO_Rok.Name = "EditqRokDO_Rok";
			this.EditqRokDO_Rok.Size = new Size(42, 20);
			this.EditqRokDO_Rok.TabIndex = 38;
			this.EditqRokDO_Rok.TabStop = false;
			this.EditqRokDO_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqRokDO_Rok.Enter += new System.EventHandler(EditqRokDO_Rok_Enter);
			this.EditqRokDO_Rok.Validated += new System.EventHandler(EditqRokDO_Rok_Validated);
			//
			//LabelZaklad
			//
			this.LabelZaklad.AllowBreak = true;
			this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklad.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelZaklad.ForeColor = SystemColors.WindowText;
			this.LabelZaklad.Location = new Point(30, 244);
			this.LabelZaklad.Name = "LabelZaklad";
			this.LabelZaklad.Size = new System.Drawing.Size(49, 16);
			this.LabelZaklad.TabIndex = 0;
			this.LabelZaklad.TabStop = false;
			this.LabelZaklad.Text = "Zakład";
			//
			//EditqZakOD_SY_zakladu_Z
			//
			this.EditqZakOD_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
			this.EditqZakOD_SY_zakladu_Z.Border3DStyle = Border3DStyle.Sunken;
			this.EditqZakOD_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditqZakOD_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
			EditqZakOD_SY_zakladu_Z.HasPadding = true;
			this.EditqZakOD_SY_zakladu_Z.Location = new Point(162, 244);
			this.EditqZakOD_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0});
			this.EditqZakOD_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
			this.EditqZakOD_SY_zakladu_Z.Size = new Size(35, 20);
			this.EditqZakOD_SY_zakladu_Z.TabIndex = 40;
			this.EditqZakOD_SY_zakladu_Z.TabStop = true;
			this.EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(EditqZakOD_SY_zakladu_Z_Enter);
			this.EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(EditqZakOD_SY_zakladu_Z_Validated);
			//
			//EditqZakDO_SY_zakladu_Z
			//
			this.EditqZakDO_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
			this.EditqZakDO_SY_zakladu_Z.Border3DStyle = Border3DStyle.Sunken;
			this.EditqZakDO_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditqZakDO_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
			EditqZakDO_SY_zakladu_Z.HasPadding = true;
			this.EditqZakDO_SY_zakladu_Z.Location = new Point(302, 244);
			this.EditqZakDO_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0});
			this.EditqZakDO_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
			this.EditqZakDO_SY_zakladu_Z.Size = new Size(35, 20);
			this.EditqZakDO_SY_zakladu_Z.TabIndex = 42;
			this.EditqZakDO_SY_zakladu_Z.TabStop = true;
			this.EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(EditqZakDO_SY_zakladu_Z_Enter);
			this.EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(EditqZakDO_SY_zakladu_Z_Validated);
			//
			//LabelStanowisko_kosztow
			//
			this.LabelStanowisko_kosztow.AllowBreak = true;
			this.LabelStanowisko_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStanowisko_kosztow.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelStanowisko_kosztow.ForeColor = SystemColors.WindowText;
			this.LabelStanowisko_kosztow.Location = new Point(29, 271);
			this.LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
			this.LabelStanowisko_kosztow.Size = new System.Drawing.Size(128, 16);
			this.LabelStanowisko_kosztow.TabIndex = 0;
			this.LabelStanowisko_kosztow.TabStop = false;
			this.LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
			//
			//EditqStanKoszOD_Konto_anal_
			//
			this.EditqStanKoszOD_Konto_anal_.BackColor = SystemColors.ButtonFace;
			this.EditqStanKoszOD_Konto_anal_.Border3DStyle = Border3DStyle.Sunken;
			this.EditqStanKoszOD_Konto_anal_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditqStanKoszOD_Konto_anal_.ForeColor = SystemColors.WindowText;
			EditqStanKoszOD_Konto_anal_.HasPadding = true;
			this.EditqStanKoszOD_Konto_anal_.Location = new Point(161, 271);
			this.EditqStanKoszOD_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
			this.EditqStanKoszOD_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EditqStanKoszOD_Konto_anal_.Name = "EditqStanKoszOD_Konto_anal_";
			this.EditqStanKoszOD_Konto_anal_.Size = new Size(68, 20);
			this.EditqStanKoszOD_Konto_anal_.TabIndex = 44;
			this.EditqStanKoszOD_Konto_anal_.TabStop = true;
			this.EditqStanKoszOD_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqStanKoszOD_Konto_anal_.Enter += new System.EventHandler(EditqStanKoszOD_Konto_anal__Enter);
			this.EditqStanKoszOD_Konto_anal_.Validated += new System.EventHandler(EditqStanKoszOD_Konto_anal__Validated);
			//
			//EditqStanKoszDO_Konto_anal_
			//
			this.EditqStanKoszDO_Konto_anal_.BackColor = SystemColors.ButtonFace;
			this.EditqStanKoszDO_Konto_anal_.Border3DStyle = Border3DStyle.Sunken;
			this.EditqStanKoszDO_Konto_anal_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditqStanKoszDO_Konto_anal_.ForeColor = SystemColors.WindowText;
			EditqStanKoszDO_Konto_anal_.HasPadding = true;
			this.EditqStanKoszDO_Konto_anal_.Location = new Point(301, 271);
			this.EditqStanKoszDO_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
			this.EditqStanKoszDO_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EditqStanKoszDO_Konto_anal_.Name = "EditqStanKoszDO_Konto_anal_";
			this.EditqStanKoszDO_Konto_anal_.Size = new Size(68, 20);
			this.EditqStanKoszDO_Konto_anal_.TabIndex = 46;
			this.EditqStanKoszDO_Konto_anal_.TabStop = true;
			this.EditqStanKoszDO_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqStanKoszDO_Konto_anal_.Enter += new System.EventHandler(EditqStanKoszDO_Konto_anal__Enter);
			this.EditqStanKoszDO_Konto_anal_.Validated += new System.EventHandler(EditqStanKoszDO_Konto_anal__Validated);
			//
			//LabelSymbol_KRST
			//
			this.LabelSymbol_KRST.AllowBreak = true;
			this.LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelSymbol_KRST.ForeColor = SystemColors.WindowText;
			this.LabelSymbol_KRST.Location = new Point(29, 297);
			this.LabelSymbol_KRST.Name = "LabelSymbol_KRST";
			this.LabelSymbol_KRST.Size = new System.Drawing.Size(92, 16);
			this.LabelSymbol_KRST.TabIndex = 0;
			this.LabelSymbol_KRST.TabStop = false;
			this.LabelSymbol_KRST.Text = "Symbol KRŚT";
			//
			//EditqKRSTOD_KRST
			//
			this.EditqKRSTOD_KRST.BackColor = SystemColors.ButtonFace;
			this.EditqKRSTOD_KRST.Border3DStyle = Border3DStyle.Sunken;
			this.EditqKRSTOD_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditqKRSTOD_KRST.ForeColor = SystemColors.WindowText;
			this.EditqKRSTOD_KRST.Location = new Point(161, 297);
			this.EditqKRSTOD_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0});
			this.EditqKRSTOD_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
			this.EditqKRSTOD_KRST.Size = new Size(35, 20);
			this.EditqKRSTOD_KRST.TabIndex = 48;
			this.EditqKRSTOD_KRST.TabStop = true;
			this.EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqKRSTOD_KRST.Enter += new System.EventHandler(EditqKRSTOD_KRST_Enter);
			this.EditqKRSTOD_KRST.Validated += new System.EventHandler(EditqKRSTOD_KRST_Validated);
			//
			//EditqKRSTDO_KRST
			//
			this.EditqKRSTDO_KRST.BackColor = SystemColors.ButtonFace;
			this.EditqKRSTDO_KRST.Border3DStyle = Border3DStyle.Sunken;
			this.EditqKRSTDO_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditqKRSTDO_KRST.ForeColor = SystemColors.WindowText;
			this.EditqKRSTDO_KRST.Location = new Point(301, 297);
			this.EditqKRSTDO_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0});
			this.EditqKRSTDO_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
			this.EditqKRSTDO_KRST.Size = new Size(35, 20);
			this.EditqKRSTDO_KRST.TabIndex = 50;
			this.EditqKRSTDO_KRST.TabStop = true;
			this.EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqKRSTDO_KRST.Enter += new System.EventHandler(EditqKRSTDO_KRST_Enter);
			this.EditqKRSTDO_KRST.Validated += new System.EventHandler(EditqKRSTDO_KRST_Validated);
			//
			//LabelRodzaj_majatku
			//
			this.LabelRodzaj_majatku.AllowBreak = true;
			this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRodzaj_majatku.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.LabelRodzaj_majatku.ForeColor = SystemColors.WindowText;
			this.LabelRodzaj_majatku.Location = new Point(29, 323);
			this.LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
			this.LabelRodzaj_majatku.Size = new System.Drawing.Size(100, 16);
			this.LabelRodzaj_majatku.TabIndex = 0;
			this.LabelRodzaj_majatku.TabStop = false;
			this.LabelRodzaj_majatku.Text = "Rodzaj majątku";
			//
			//EditqRoMajOD_SySlownik
			//
			this.EditqRoMajOD_SySlownik.BackColor = SystemColors.ButtonFace;
			this.EditqRoMajOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			this.EditqRoMajOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditqRoMajOD_SySlownik.ForeColor = SystemColors.WindowText;
			this.EditqRoMajOD_SySlownik.Location = new Point(161, 323);
			this.EditqRoMajOD_SySlownik.Mask = "UUUUUU";
			this.EditqRoMajOD_SySlownik.Name = "EditqRoMajOD_SySlownik";
			this.EditqRoMajOD_SySlownik.Size = new Size(59, 20);
			this.EditqRoMajOD_SySlownik.TabIndex = 52;
			this.EditqRoMajOD_SySlownik.TabStop = true;
			this.EditqRoMajOD_SySlownik.Enter += new System.EventHandler(EditqRoMajOD_SySlownik_Enter);
			this.EditqRoMajOD_SySlownik.Validated += new System.EventHandler(EditqRoMajOD_SySlownik_Validated);
			//
			//EditqRoMajDO_SySlownik
			//
			this.EditqRoMajDO_SySlownik.BackColor = SystemColors.ButtonFace;
			this.EditqRoMajDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			this.EditqRoMajDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.EditqRoMajDO_SySlownik.ForeColor = SystemColors.WindowText;
			this.EditqRoMajDO_SySlownik.Location = new Point(301, 323);
			this.EditqRoMajDO_SySlownik.Mask = "UUUUUU";
			this.EditqRoMajDO_SySlownik.Name = "EditqRoMajDO_SySlownik";
			this.EditqRoMajDO_SySlownik.Size = new Size(59, 20);
			this.EditqRoMajDO_SySlownik.TabIndex = 54;
			this.EditqRoMajDO_SySlownik.TabStop = true;
			this.EditqRoMajDO_SySlownik.Enter += new System.EventHandler(EditqRoMajDO_SySlownik_Enter);
			this.EditqRoMajDO_SySlownik.Validated += new System.EventHandler(EditqRoMajDO_SySlownik_Validated);
			//
			//RadioPanelVE_Zbiorowka
			//
			this.RadioPanelVE_Zbiorowka.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelVE_Zbiorowka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelVE_Zbiorowka.Columns = 1;
			this.RadioPanelVE_Zbiorowka.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelVE_Zbiorowka.Location = new Point(25, 65);
			this.RadioPanelVE_Zbiorowka.Name = "RadioPanelVE_Zbiorowka";
			this.RadioPanelVE_Zbiorowka.RadioItems = "Przedsiębiorstwa,Zakładu,Stanowiska kosztów";
			this.RadioPanelVE_Zbiorowka.Size = new System.Drawing.Size(149, 88);
			this.RadioPanelVE_Zbiorowka.TabIndex = 8;
			this.RadioPanelVE_Zbiorowka.TabStop = true;
			this.RadioPanelVE_Zbiorowka.CheckedChanged += new System.EventHandler(RadioPanelVE_Zbiorowka_CheckedChanged);
			this.RadioPanelVE_Zbiorowka.Enter += new System.EventHandler(RadioPanelVE_Zbiorowka_Enter);
			this.RadioPanelVE_Zbiorowka.Validated += new System.EventHandler(RadioPanelVE_Zbiorowka_Validated);
			//
			//RadioPanelVE_Wartosci
			//
			this.RadioPanelVE_Wartosci.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelVE_Wartosci.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelVE_Wartosci.Columns = 1;
			this.RadioPanelVE_Wartosci.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelVE_Wartosci.Location = new Point(225, 65);
			this.RadioPanelVE_Wartosci.Name = "RadioPanelVE_Wartosci";
			this.RadioPanelVE_Wartosci.RadioItems = "Wszystkie,Nie przekazane do FK,Przekazane do FK";
			this.RadioPanelVE_Wartosci.Size = new System.Drawing.Size(161, 88);
			this.RadioPanelVE_Wartosci.TabIndex = 10;
			this.RadioPanelVE_Wartosci.TabStop = true;
			this.RadioPanelVE_Wartosci.CheckedChanged += new System.EventHandler(RadioPanelVE_Wartosci_CheckedChanged);
			this.RadioPanelVE_Wartosci.Enter += new System.EventHandler(RadioPanelVE_Wartosci_Enter);
			this.RadioPanelVE_Wartosci.Validated += new System.EventHandler(RadioPanelVE_Wartosci_Validated);
			//
			//CheckBoxVE_ST_Tak_Nie_P
			//
			this.CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_ST_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.CheckBoxVE_ST_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			this.CheckBoxVE_ST_Tak_Nie_P.Location = new Point(402, 68);
			this.CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
			this.CheckBoxVE_ST_Tak_Nie_P.Size = new System.Drawing.Size(99, 24);
			this.CheckBoxVE_ST_Tak_Nie_P.TabIndex = 11;
			this.CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
			this.CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_ST_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_Enter);
			this.CheckBoxVE_ST_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_Validated);
			//
			//CheckBoxVE_WNP_Tak_Nie_P
			//
			this.CheckBoxVE_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_WNP_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.CheckBoxVE_WNP_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			this.CheckBoxVE_WNP_Tak_Nie_P.Location = new Point(402, 94);
			this.CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
			this.CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(54, 24);
			this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 12;
			this.CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP";
			this.CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Enter);
			this.CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Validated);
			//
			//CheckBoxVE_S_Subsyntet_Tak_Nie_P
			//
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Location = new Point(402, 146);
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Name = "CheckBoxVE_S_Subsyntet_Tak_Nie_P";
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Size = new System.Drawing.Size(102, 24);
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.TabIndex = 21;
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Text = "Subsyntetykę";
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_S_Subsyntet_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_S_Subsyntet_Tak_Nie_P_Enter);
			this.CheckBoxVE_S_Subsyntet_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_S_Subsyntet_Tak_Nie_P_Validated);
			//
			//CheckBoxVE_Nagl_Zaklad_Tak_Nie_P
			//
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Location = new Point(402, 211);
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Name = "CheckBoxVE_Nagl_Zaklad_Tak_Nie_P";
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Size = new System.Drawing.Size(155, 24);
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.TabIndex = 24;
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Text = "Nagłówek dla zakładu";
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Enter);
			this.CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Validated);
			//
			//CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P
			//
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Location = new Point(402, 237);
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Name = "CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P";
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Size = new System.Drawing.Size(226, 24);
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.TabIndex = 25;
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Text = "Nagłówek dla stanowiska kosztów";
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Enter);
			this.CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Validated);
			//
			//Button_
			//
			this.Button_.BackColor = SystemColors.Control;
			this.Button_.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
			this.Button_.ForeColor = SystemColors.ControlText;
			this.Button_.Location = new Point(200, 244);
			this.Button_.Name = "Button_";
			this.Button_.Size = new System.Drawing.Size(18, 18);
			this.Button_.TabIndex = 0;
			this.Button_.TabStop = false;
			this.Button_.Text = "...";
			this.Button_.Click += new System.EventHandler(Button__Click);
			//
			//Button__1
			//
			this.Button__1.BackColor = SystemColors.Control;
			this.Button__1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
			this.Button__1.ForeColor = SystemColors.ControlText;
			this.Button__1.Location = new Point(339, 244);
			this.Button__1.Name = "Button__1";
			this.Button__1.Size = new System.Drawing.Size(18, 18);
			this.Button__1.TabIndex = 0;
			this.Button__1.TabStop = false;
			this.Button__1.Text = "...";
			this.Button__1.Click += new System.EventHandler(Button__1_Click);
			//
			//CheckBoxVE_Naglowki_Tak_Nie_P
			//
			this.CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Location = new Point(402, 263);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(150, 24);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 26;
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
			this.CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
			this.CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
			//
			//Button__2
			//
			this.Button__2.BackColor = SystemColors.Control;
			this.Button__2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
			this.Button__2.ForeColor = SystemColors.ControlText;
			this.Button__2.Location = new Point(231, 271);
			this.Button__2.Name = "Button__2";
			this.Button__2.Size = new System.Drawing.Size(18, 18);
			this.Button__2.TabIndex = 0;
			this.Button__2.TabStop = false;
			this.Button__2.Text = "...";
			this.Button__2.Click += new System.EventHandler(Button__2_Click);
			//
			//Button__3
			//
			this.Button__3.BackColor = SystemColors.Control;
			this.Button__3.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
			this.Button__3.ForeColor = SystemColors.ControlText;
			this.Button__3.Location = new Point(371, 271);
			this.Button__3.Name = "Button__3";
			this.Button__3.Size = new System.Drawing.Size(18, 18);
			this.Button__3.TabIndex = 0;
			this.Button__3.TabStop = false;
			this.Button__3.Text = "...";
			this.Button__3.Click += new System.EventHandler(Button__3_Click);
			//
			//CheckBoxVE_PB_u_m_Tak_Nie_P
			//
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Location = new Point(402, 289);
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Name = "CheckBoxVE_PB_u_m_Tak_Nie_P";
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Size = new System.Drawing.Size(151, 24);
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.TabIndex = 28;
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Text = "Z odp.podatk.=bilans.";
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_PB_u_m_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_PB_u_m_Tak_Nie_P_Enter);
			this.CheckBoxVE_PB_u_m_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_PB_u_m_Tak_Nie_P_Validated);
			//
			//Button__4
			//
			this.Button__4.BackColor = SystemColors.Control;
			this.Button__4.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
			this.Button__4.ForeColor = SystemColors.ControlText;
			this.Button__4.Location = new Point(199, 297);
			this.Button__4.Name = "Button__4";
			this.Button__4.Size = new System.Drawing.Size(18, 18);
			this.Button__4.TabIndex = 0;
			this.Button__4.TabStop = false;
			this.Button__4.Text = "...";
			this.Button__4.Click += new System.EventHandler(Button__4_Click);
			//
			//Button__5
			//
			this.Button__5.BackColor = SystemColors.Control;
			this.Button__5.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
			this.Button__5.ForeColor = SystemColors.ControlText;
			this.Button__5.Location = new Point(339, 297);
			this.Button__5.Name = "Button__5";
			this.Button__5.Size = new System.Drawing.Size(18, 18);
			this.Button__5.TabIndex = 0;
			this.Button__5.TabStop = false;
			this.Button__5.Text = "...";
			this.Button__5.Click += new System.EventHandler(Button__5_Click);
			//
			//CheckBoxVE_PB_Tak_Nie_P
			//
			this.CheckBoxVE_PB_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_PB_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.CheckBoxVE_PB_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			this.CheckBoxVE_PB_Tak_Nie_P.Location = new Point(402, 315);
			this.CheckBoxVE_PB_Tak_Nie_P.Name = "CheckBoxVE_PB_Tak_Nie_P";
			this.CheckBoxVE_PB_Tak_Nie_P.Size = new System.Drawing.Size(151, 24);
			this.CheckBoxVE_PB_Tak_Nie_P.TabIndex = 30;
			this.CheckBoxVE_PB_Tak_Nie_P.Text = "Z odp.podatk.<bilans.";
			this.CheckBoxVE_PB_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_PB_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_PB_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_PB_Tak_Nie_P_Enter);
			this.CheckBoxVE_PB_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_PB_Tak_Nie_P_Validated);
			//
			//Button__6
			//
			this.Button__6.BackColor = SystemColors.Control;
			this.Button__6.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
			this.Button__6.ForeColor = SystemColors.ControlText;
			this.Button__6.Location = new Point(221, 323);
			this.Button__6.Name = "Button__6";
			this.Button__6.Size = new System.Drawing.Size(18, 18);
			this.Button__6.TabIndex = 0;
			this.Button__6.TabStop = false;
			this.Button__6.Text = "...";
			this.Button__6.Click += new System.EventHandler(Button__6_Click);
			//
			//Button__7
			//
			this.Button__7.BackColor = SystemColors.Control;
			this.Button__7.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
			this.Button__7.ForeColor = SystemColors.ControlText;
			this.Button__7.Location = new Point(361, 323);
			this.Button__7.Name = "Button__7";
			this.Button__7.Size = new System.Drawing.Size(18, 18);
			this.Button__7.TabIndex = 0;
			this.Button__7.TabStop = false;
			this.Button__7.Text = "...";
			this.Button__7.Click += new System.EventHandler(Button__7_Click);
			//
			//CheckBoxVE_PB_1_Tak_Nie_P
			//
			this.CheckBoxVE_PB_1_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_PB_1_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.CheckBoxVE_PB_1_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			this.CheckBoxVE_PB_1_Tak_Nie_P.Location = new Point(402, 341);
			this.CheckBoxVE_PB_1_Tak_Nie_P.Name = "CheckBoxVE_PB_1_Tak_Nie_P";
			this.CheckBoxVE_PB_1_Tak_Nie_P.Size = new System.Drawing.Size(151, 24);
			this.CheckBoxVE_PB_1_Tak_Nie_P.TabIndex = 31;
			this.CheckBoxVE_PB_1_Tak_Nie_P.Text = "Z odp.podatk.>bilans.";
			this.CheckBoxVE_PB_1_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_PB_1_Tak_Nie_P_CheckedChanged);
			this.CheckBoxVE_PB_1_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_PB_1_Tak_Nie_P_Enter);
			this.CheckBoxVE_PB_1_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_PB_1_Tak_Nie_P_Validated);
			//
			//ButtonF7_Opcje
			//
			this.ButtonF7_Opcje.BackColor = SystemColors.Control;
			this.ButtonF7_Opcje.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(177));
			this.ButtonF7_Opcje.ForeColor = SystemColors.ControlText;
			this.ButtonF7_Opcje.Location = new Point(280, 384);
			this.ButtonF7_Opcje.Name = "ButtonF7_Opcje";
			this.ButtonF7_Opcje.Size = new System.Drawing.Size(96, 23);
			this.ButtonF7_Opcje.TabIndex = 0;
			this.ButtonF7_Opcje.TabStop = false;
			this.ButtonF7_Opcje.Text = "F7 Opcje";
			this.ButtonF7_Opcje.Visible = false;
			this.ButtonF7_Opcje.Click += new System.EventHandler(ButtonF7_Opcje_Click);
			//
			//ButtonO_K_
			//
			this.ButtonO_K_.BackColor = SystemColors.Control;
			this.ButtonO_K_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(177));
			this.ButtonO_K_.ForeColor = SystemColors.ControlText;
			this.ButtonO_K_.Location = new Point(420, 384);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 57;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(ButtonO_K__Validated);
			//
			//ButtonAnuluj
			//
			this.ButtonAnuluj.BackColor = SystemColors.Control;
			this.ButtonAnuluj.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(177));
			this.ButtonAnuluj.ForeColor = SystemColors.ControlText;
			this.ButtonAnuluj.Location = new Point(525, 384);
			this.ButtonAnuluj.Name = "ButtonAnuluj";
			this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
			this.ButtonAnuluj.TabIndex = 0;
			this.ButtonAnuluj.TabStop = false;
			this.ButtonAnuluj.Text = "&Anuluj";
			this.ButtonAnuluj.Click += new System.EventHandler(ButtonAnuluj_Click);
			//
			//recordFinalizeControl
			//
			this.recordFinalizeControl.Location = new Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new Size(10, 20);
			this.recordFinalizeControl.TabIndex = 60;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			//
			//recordInitControl
			//
			this.recordInitControl.Location = new Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			//
			//Online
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
			this.Location = new Point(0, 0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Online";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "POLECENIE KSIĘGOWANIA KOSZTÓW.";
			this.Click += new System.EventHandler(Online_Click);
			this.Shown += new System.EventHandler(Online_Shown);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
