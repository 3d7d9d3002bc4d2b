/*
 * Creates and positions the form's labels, editors, checkboxes and buttons, wiring their events to
 * handlers, with two cursor-park controls placed off-screen at -500,-500.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;
using ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_ ;
using RalsaDex;

namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_ {
	/// <summary>
	/// Online.
	/// </summary>
	public partial class Online : System.Windows.Forms.Form { 
		/// <summary>
		/// Layout is suspended while controls are configured and added, so a single layout pass
		/// runs at the end.
		/// </summary>
		private void InitializeComponent() {
			LabelPolecenie_ksiegowania_kosztow = new WideLabel();
			LabelAktualny_miesiac_obrotowy = new WideLabel();
			EditVE_M_c_obr_Miesiac = new NumberEditor();
			LabelEmpty_Name = new WideLabel();
			EditVE_Naz_m_ca_Nazwa_miesiaca = new TextEditor();
			LabelEmpty_Name_1 = new WideLabel();
			EditVE_Rok_Rok = new NumberEditor();
			Labelr_ = new WideLabel();
			LabelZbiorowka_na_szczeblu = new WideLabel();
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
			CheckBoxVE_Druk_ST_Tak_Nie_P = new ExtendedCheckBox();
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
			// LabelPolecenie_ksiegowania_kosztow
			// 
			LabelPolecenie_ksiegowania_kosztow.AllowBreak = true;
			LabelPolecenie_ksiegowania_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelPolecenie_ksiegowania_kosztow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			LabelPolecenie_ksiegowania_kosztow.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelPolecenie_ksiegowania_kosztow.Location = new System.Drawing.Point(18, 6);
			LabelPolecenie_ksiegowania_kosztow.Name = "LabelPolecenie_ksiegowania_kosztow";
			LabelPolecenie_ksiegowania_kosztow.Size = new System.Drawing.Size(216, 21);
			LabelPolecenie_ksiegowania_kosztow.TabIndex = 0;
			LabelPolecenie_ksiegowania_kosztow.TabStop = false;
			LabelPolecenie_ksiegowania_kosztow.Text = "Polecenie księgowania kosztów";
			// 
			// LabelAktualny_miesiac_obrotowy
			// 
			LabelAktualny_miesiac_obrotowy.AllowBreak = true;
			LabelAktualny_miesiac_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelAktualny_miesiac_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelAktualny_miesiac_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelAktualny_miesiac_obrotowy.Location = new System.Drawing.Point(12, 55);
			LabelAktualny_miesiac_obrotowy.Name = "LabelAktualny_miesiac_obrotowy";
			LabelAktualny_miesiac_obrotowy.Size = new System.Drawing.Size(166, 16);
			LabelAktualny_miesiac_obrotowy.TabIndex = 0;
			LabelAktualny_miesiac_obrotowy.TabStop = false;
			LabelAktualny_miesiac_obrotowy.Text = "Aktualny miesiąc obrotowy";
			// 
			// EditVE_M_c_obr_Miesiac
			// 
			EditVE_M_c_obr_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditVE_M_c_obr_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditVE_M_c_obr_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditVE_M_c_obr_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			EditVE_M_c_obr_Miesiac.Location = new System.Drawing.Point(182, 55);
			EditVE_M_c_obr_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			EditVE_M_c_obr_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
			EditVE_M_c_obr_Miesiac.Size = new System.Drawing.Size(25, 18);
			EditVE_M_c_obr_Miesiac.TabIndex = 1;
			EditVE_M_c_obr_Miesiac.TabStop = true;
			EditVE_M_c_obr_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditVE_M_c_obr_Miesiac.Enter += new System.EventHandler(EditVE_M_c_obr_Miesiac_Enter);
			EditVE_M_c_obr_Miesiac.Validated += new System.EventHandler(EditVE_M_c_obr_Miesiac_Validated);
			// 
			// LabelEmpty_Name
			// 
			LabelEmpty_Name.AllowBreak = true;
			LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelEmpty_Name.Location = new System.Drawing.Point(212, 55);
			LabelEmpty_Name.Name = "LabelEmpty_Name";
			LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
			LabelEmpty_Name.TabIndex = 0;
			LabelEmpty_Name.TabStop = false;
			LabelEmpty_Name.Text = "(";
			// 
			// EditVE_Naz_m_ca_Nazwa_miesiaca
			// 
			EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new System.Drawing.Point(218, 55);
			EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
			EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new System.Drawing.Size(98, 18);
			EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex = 3;
			EditVE_Naz_m_ca_Nazwa_miesiaca.TabStop = false;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += new System.EventHandler(EditVE_Naz_m_ca_Nazwa_miesiaca_Enter);
			EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += new System.EventHandler(EditVE_Naz_m_ca_Nazwa_miesiaca_Validated);
			// 
			// LabelEmpty_Name_1
			// 
			LabelEmpty_Name_1.AllowBreak = true;
			LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelEmpty_Name_1.Location = new System.Drawing.Point(315, 55);
			LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
			LabelEmpty_Name_1.Size = new System.Drawing.Size(11, 16);
			LabelEmpty_Name_1.TabIndex = 0;
			LabelEmpty_Name_1.TabStop = false;
			LabelEmpty_Name_1.Text = ")";
			// 
			// EditVE_Rok_Rok
			// 
			EditVE_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditVE_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditVE_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditVE_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EditVE_Rok_Rok.Location = new System.Drawing.Point(330, 55);
			EditVE_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			EditVE_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
			EditVE_Rok_Rok.Size = new System.Drawing.Size(41, 18);
			EditVE_Rok_Rok.TabIndex = 4;
			EditVE_Rok_Rok.TabStop = true;
			EditVE_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditVE_Rok_Rok.Enter += new System.EventHandler(EditVE_Rok_Rok_Enter);
			EditVE_Rok_Rok.Validated += new System.EventHandler(EditVE_Rok_Rok_Validated);
			// 
			// Labelr_
			// 
			Labelr_.AllowBreak = true;
			Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
			Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
			Labelr_.Location = new System.Drawing.Point(370, 55);
			Labelr_.Name = "Labelr_";
			Labelr_.Size = new System.Drawing.Size(14, 16);
			Labelr_.TabIndex = 0;
			Labelr_.TabStop = false;
			Labelr_.Text = "r.";
			// 
			// LabelZbiorowka_na_szczeblu
			// 
			LabelZbiorowka_na_szczeblu.AllowBreak = true;
			LabelZbiorowka_na_szczeblu.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelZbiorowka_na_szczeblu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelZbiorowka_na_szczeblu.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelZbiorowka_na_szczeblu.Location = new System.Drawing.Point(12, 88);
			LabelZbiorowka_na_szczeblu.Name = "LabelZbiorowka_na_szczeblu";
			LabelZbiorowka_na_szczeblu.Size = new System.Drawing.Size(146, 16);
			LabelZbiorowka_na_szczeblu.TabIndex = 0;
			LabelZbiorowka_na_szczeblu.TabStop = false;
			LabelZbiorowka_na_szczeblu.Text = "Zbiorówka na szczeblu:";
			// 
			// PanelEmpty_Name
			// 
			PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			PanelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			PanelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			PanelEmpty_Name.Location = new System.Drawing.Point(25, 208);
			PanelEmpty_Name.Name = "PanelEmpty_Name";
			PanelEmpty_Name.Size = new System.Drawing.Size(368, 42);
			PanelEmpty_Name.TabIndex = 0;
			PanelEmpty_Name.TabStop = false;
			// 
			// LineEmpty_Name
			// 
			LineEmpty_Name.Location = new System.Drawing.Point(122, 210);
			LineEmpty_Name.Name = "LineEmpty_Name";
			LineEmpty_Name.Size = new System.Drawing.Size(2, 30);
			LineEmpty_Name.TabIndex = 0;
			// 
			// LineEmpty_Name_1
			// 
			LineEmpty_Name_1.Location = new System.Drawing.Point(238, 210);
			LineEmpty_Name_1.Name = "LineEmpty_Name_1";
			LineEmpty_Name_1.Size = new System.Drawing.Size(2, 30);
			LineEmpty_Name_1.TabIndex = 0;
			// 
			// LabelZakres
			// 
			LabelZakres.AllowBreak = true;
			LabelZakres.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelZakres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelZakres.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelZakres.Location = new System.Drawing.Point(45, 221);
			LabelZakres.Name = "LabelZakres";
			LabelZakres.Size = new System.Drawing.Size(49, 16);
			LabelZakres.TabIndex = 0;
			LabelZakres.TabStop = false;
			LabelZakres.Text = "Zakres";
			// 
			// LabelOd
			// 
			LabelOd.AllowBreak = true;
			LabelOd.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelOd.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelOd.Location = new System.Drawing.Point(145, 221);
			LabelOd.Name = "LabelOd";
			LabelOd.Size = new System.Drawing.Size(28, 16);
			LabelOd.TabIndex = 0;
			LabelOd.TabStop = false;
			LabelOd.Text = "Od:";
			// 
			// LabelDo
			// 
			LabelDo.AllowBreak = true;
			LabelDo.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDo.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDo.Location = new System.Drawing.Point(258, 221);
			LabelDo.Name = "LabelDo";
			LabelDo.Size = new System.Drawing.Size(28, 16);
			LabelDo.TabIndex = 0;
			LabelDo.TabStop = false;
			LabelDo.Text = "Do:";
			// 
			// LabelZa_miesiace
			// 
			LabelZa_miesiace.AllowBreak = true;
			LabelZa_miesiace.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelZa_miesiace.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelZa_miesiace.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelZa_miesiace.Location = new System.Drawing.Point(29, 262);
			LabelZa_miesiace.Name = "LabelZa_miesiace";
			LabelZa_miesiace.Size = new System.Drawing.Size(81, 16);
			LabelZa_miesiace.TabIndex = 0;
			LabelZa_miesiace.TabStop = false;
			LabelZa_miesiace.Text = "Za miesiące";
			// 
			// EditqMcOD_Miesiac
			// 
			EditqMcOD_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqMcOD_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqMcOD_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqMcOD_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqMcOD_Miesiac.Location = new System.Drawing.Point(161, 262);
			EditqMcOD_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			EditqMcOD_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqMcOD_Miesiac.Name = "EditqMcOD_Miesiac";
			EditqMcOD_Miesiac.Size = new System.Drawing.Size(28, 20);
			EditqMcOD_Miesiac.TabIndex = 34;
			EditqMcOD_Miesiac.TabStop = true;
			EditqMcOD_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqMcOD_Miesiac.Enter += new System.EventHandler(EditqMcOD_Miesiac_Enter);
			EditqMcOD_Miesiac.Validated += new System.EventHandler(EditqMcOD_Miesiac_Validated);
			// 
			// LabelEmpty_Name_2
			// 
			LabelEmpty_Name_2.AllowBreak = true;
			LabelEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelEmpty_Name_2.Location = new System.Drawing.Point(191, 262);
			LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
			LabelEmpty_Name_2.Size = new System.Drawing.Size(12, 16);
			LabelEmpty_Name_2.TabIndex = 0;
			LabelEmpty_Name_2.TabStop = false;
			LabelEmpty_Name_2.Text = "/";
			// 
			// EditqRokOD_Rok
			// 
			EditqRokOD_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqRokOD_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqRokOD_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqRokOD_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqRokOD_Rok.Location = new System.Drawing.Point(205, 262);
			EditqRokOD_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			EditqRokOD_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqRokOD_Rok.Name = "EditqRokOD_Rok";
			EditqRokOD_Rok.Size = new System.Drawing.Size(42, 20);
			EditqRokOD_Rok.TabIndex = 35;
			EditqRokOD_Rok.TabStop = true;
			EditqRokOD_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqRokOD_Rok.Enter += new System.EventHandler(EditqRokOD_Rok_Enter);
			EditqRokOD_Rok.Validated += new System.EventHandler(EditqRokOD_Rok_Validated);
			// 
			// EditqMcDO_Miesiac
			// 
			EditqMcDO_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqMcDO_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqMcDO_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqMcDO_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqMcDO_Miesiac.Location = new System.Drawing.Point(301, 262);
			EditqMcDO_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			EditqMcDO_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqMcDO_Miesiac.Name = "EditqMcDO_Miesiac";
			EditqMcDO_Miesiac.Size = new System.Drawing.Size(28, 20);
			EditqMcDO_Miesiac.TabIndex = 36;
			EditqMcDO_Miesiac.TabStop = true;
			EditqMcDO_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqMcDO_Miesiac.Enter += new System.EventHandler(EditqMcDO_Miesiac_Enter);
			EditqMcDO_Miesiac.Validated += new System.EventHandler(EditqMcDO_Miesiac_Validated);
			// 
			// LabelEmpty_Name_3
			// 
			LabelEmpty_Name_3.AllowBreak = true;
			LabelEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelEmpty_Name_3.Location = new System.Drawing.Point(331, 262);
			LabelEmpty_Name_3.Name = "LabelEmpty_Name_3";
			LabelEmpty_Name_3.Size = new System.Drawing.Size(12, 16);
			LabelEmpty_Name_3.TabIndex = 0;
			LabelEmpty_Name_3.TabStop = false;
			LabelEmpty_Name_3.Text = "/";
			// 
			// EditqRokDO_Rok
			// 
			EditqRokDO_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqRokDO_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqRokDO_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqRokDO_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqRokDO_Rok.Location = new System.Drawing.Point(345, 262);
			EditqRokDO_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			EditqRokDO_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqRokDO_Rok.Name = "EditqRokDO_Rok";
			EditqRokDO_Rok.Size = new System.Drawing.Size(42, 20);
			EditqRokDO_Rok.TabIndex = 37;
			EditqRokDO_Rok.TabStop = true;
			EditqRokDO_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqRokDO_Rok.Enter += new System.EventHandler(EditqRokDO_Rok_Enter);
			EditqRokDO_Rok.Validated += new System.EventHandler(EditqRokDO_Rok_Validated);
			// 
			// LabelZaklad
			// 
			LabelZaklad.AllowBreak = true;
			LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelZaklad.Location = new System.Drawing.Point(30, 286);
			LabelZaklad.Name = "LabelZaklad";
			LabelZaklad.Size = new System.Drawing.Size(49, 16);
			LabelZaklad.TabIndex = 0;
			LabelZaklad.TabStop = false;
			LabelZaklad.Text = "Zakład";
			// 
			// EditqZakOD_SY_zakladu_Z
			// 
			EditqZakOD_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqZakOD_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqZakOD_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqZakOD_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqZakOD_SY_zakladu_Z.HasPadding = true;
			EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(162, 286);
			EditqZakOD_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqZakOD_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
			EditqZakOD_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
			EditqZakOD_SY_zakladu_Z.TabIndex = 39;
			EditqZakOD_SY_zakladu_Z.TabStop = true;
			EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(EditqZakOD_SY_zakladu_Z_Enter);
			EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(EditqZakOD_SY_zakladu_Z_Validated);
			// 
			// EditqZakDO_SY_zakladu_Z
			// 
			EditqZakDO_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqZakDO_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqZakDO_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqZakDO_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqZakDO_SY_zakladu_Z.HasPadding = true;
			EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(302, 286);
			EditqZakDO_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqZakDO_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
			EditqZakDO_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
			EditqZakDO_SY_zakladu_Z.TabIndex = 41;
			EditqZakDO_SY_zakladu_Z.TabStop = true;
			EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(EditqZakDO_SY_zakladu_Z_Enter);
			EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(EditqZakDO_SY_zakladu_Z_Validated);
			// 
			// LabelStanowisko_kosztow
			// 
			LabelStanowisko_kosztow.AllowBreak = true;
			LabelStanowisko_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelStanowisko_kosztow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelStanowisko_kosztow.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelStanowisko_kosztow.Location = new System.Drawing.Point(29, 314);
			LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
			LabelStanowisko_kosztow.Size = new System.Drawing.Size(128, 16);
			LabelStanowisko_kosztow.TabIndex = 0;
			LabelStanowisko_kosztow.TabStop = false;
			LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
			// 
			// EditqStanKoszOD_Konto_anal_
			// 
			EditqStanKoszOD_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqStanKoszOD_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqStanKoszOD_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqStanKoszOD_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqStanKoszOD_Konto_anal_.HasPadding = true;
			EditqStanKoszOD_Konto_anal_.Location = new System.Drawing.Point(161, 314);
			EditqStanKoszOD_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
			EditqStanKoszOD_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqStanKoszOD_Konto_anal_.Name = "EditqStanKoszOD_Konto_anal_";
			EditqStanKoszOD_Konto_anal_.Size = new System.Drawing.Size(68, 20);
			EditqStanKoszOD_Konto_anal_.TabIndex = 43;
			EditqStanKoszOD_Konto_anal_.TabStop = true;
			EditqStanKoszOD_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqStanKoszOD_Konto_anal_.Enter += new System.EventHandler(EditqStanKoszOD_Konto_anal__Enter);
			EditqStanKoszOD_Konto_anal_.Validated += new System.EventHandler(EditqStanKoszOD_Konto_anal__Validated);
			// 
			// EditqStanKoszDO_Konto_anal_
			// 
			EditqStanKoszDO_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqStanKoszDO_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqStanKoszDO_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqStanKoszDO_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqStanKoszDO_Konto_anal_.HasPadding = true;
			EditqStanKoszDO_Konto_anal_.Location = new System.Drawing.Point(301, 314);
			EditqStanKoszDO_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
			EditqStanKoszDO_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqStanKoszDO_Konto_anal_.Name = "EditqStanKoszDO_Konto_anal_";
			EditqStanKoszDO_Konto_anal_.Size = new System.Drawing.Size(68, 20);
			EditqStanKoszDO_Konto_anal_.TabIndex = 45;
			EditqStanKoszDO_Konto_anal_.TabStop = true;
			EditqStanKoszDO_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqStanKoszDO_Konto_anal_.Enter += new System.EventHandler(EditqStanKoszDO_Konto_anal__Enter);
			EditqStanKoszDO_Konto_anal_.Validated += new System.EventHandler(EditqStanKoszDO_Konto_anal__Validated);
			// 
			// LabelSymbol_KRST
			// 
			LabelSymbol_KRST.AllowBreak = true;
			LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelSymbol_KRST.Location = new System.Drawing.Point(29, 340);
			LabelSymbol_KRST.Name = "LabelSymbol_KRST";
			LabelSymbol_KRST.Size = new System.Drawing.Size(92, 16);
			LabelSymbol_KRST.TabIndex = 0;
			LabelSymbol_KRST.TabStop = false;
			LabelSymbol_KRST.Text = "Symbol KRŚT";
			// 
			// EditqKRSTOD_KRST
			// 
			EditqKRSTOD_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqKRSTOD_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqKRSTOD_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqKRSTOD_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqKRSTOD_KRST.Location = new System.Drawing.Point(161, 340);
			EditqKRSTOD_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqKRSTOD_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
			EditqKRSTOD_KRST.Size = new System.Drawing.Size(35, 20);
			EditqKRSTOD_KRST.TabIndex = 47;
			EditqKRSTOD_KRST.TabStop = true;
			EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqKRSTOD_KRST.Enter += new System.EventHandler(EditqKRSTOD_KRST_Enter);
			EditqKRSTOD_KRST.Validated += new System.EventHandler(EditqKRSTOD_KRST_Validated);
			// 
			// EditqKRSTDO_KRST
			// 
			EditqKRSTDO_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqKRSTDO_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqKRSTDO_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqKRSTDO_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqKRSTDO_KRST.Location = new System.Drawing.Point(301, 340);
			EditqKRSTDO_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqKRSTDO_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
			EditqKRSTDO_KRST.Size = new System.Drawing.Size(35, 20);
			EditqKRSTDO_KRST.TabIndex = 49;
			EditqKRSTDO_KRST.TabStop = true;
			EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqKRSTDO_KRST.Enter += new System.EventHandler(EditqKRSTDO_KRST_Enter);
			EditqKRSTDO_KRST.Validated += new System.EventHandler(EditqKRSTDO_KRST_Validated);
			// 
			// LabelRodzaj_majatku
			// 
			LabelRodzaj_majatku.AllowBreak = true;
			LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRodzaj_majatku.Location = new System.Drawing.Point(29, 366);
			LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
			LabelRodzaj_majatku.Size = new System.Drawing.Size(100, 16);
			LabelRodzaj_majatku.TabIndex = 0;
			LabelRodzaj_majatku.TabStop = false;
			LabelRodzaj_majatku.Text = "Rodzaj majątku";
			// 
			// EditqRoMajOD_SySlownik
			// 
			EditqRoMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqRoMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqRoMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqRoMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqRoMajOD_SySlownik.Location = new System.Drawing.Point(161, 366);
			EditqRoMajOD_SySlownik.Mask = "UUUUUU";
			EditqRoMajOD_SySlownik.Name = "EditqRoMajOD_SySlownik";
			EditqRoMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqRoMajOD_SySlownik.TabIndex = 51;
			EditqRoMajOD_SySlownik.TabStop = true;
			EditqRoMajOD_SySlownik.Enter += new System.EventHandler(EditqRoMajOD_SySlownik_Enter);
			EditqRoMajOD_SySlownik.Validated += new System.EventHandler(EditqRoMajOD_SySlownik_Validated);
			// 
			// EditqRoMajDO_SySlownik
			// 
			EditqRoMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqRoMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqRoMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqRoMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqRoMajDO_SySlownik.Location = new System.Drawing.Point(301, 366);
			EditqRoMajDO_SySlownik.Mask = "UUUUUU";
			EditqRoMajDO_SySlownik.Name = "EditqRoMajDO_SySlownik";
			EditqRoMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqRoMajDO_SySlownik.TabIndex = 53;
			EditqRoMajDO_SySlownik.TabStop = true;
			EditqRoMajDO_SySlownik.Enter += new System.EventHandler(EditqRoMajDO_SySlownik_Enter);
			EditqRoMajDO_SySlownik.Validated += new System.EventHandler(EditqRoMajDO_SySlownik_Validated);
			// 
			// RadioPanelVE_Zbiorowka
			// 
			RadioPanelVE_Zbiorowka.BackColor = System.Drawing.SystemColors.ButtonFace;
			RadioPanelVE_Zbiorowka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			RadioPanelVE_Zbiorowka.Columns = 1;
			RadioPanelVE_Zbiorowka.ForeColor = System.Drawing.SystemColors.WindowText;
			RadioPanelVE_Zbiorowka.Location = new System.Drawing.Point(25, 107);
			RadioPanelVE_Zbiorowka.Name = "RadioPanelVE_Zbiorowka";
			RadioPanelVE_Zbiorowka.RadioItems = "Przedsiębiorstwa,Zakładu,Stanowiska kosztów";
			RadioPanelVE_Zbiorowka.Size = new System.Drawing.Size(149, 88);
			RadioPanelVE_Zbiorowka.TabIndex = 8;
			RadioPanelVE_Zbiorowka.TabStop = true;
			RadioPanelVE_Zbiorowka.CheckedChanged += new System.EventHandler(RadioPanelVE_Zbiorowka_CheckedChanged);
			RadioPanelVE_Zbiorowka.Enter += new System.EventHandler(RadioPanelVE_Zbiorowka_Enter);
			RadioPanelVE_Zbiorowka.Validated += new System.EventHandler(RadioPanelVE_Zbiorowka_Validated);
			// 
			// RadioPanelVE_Wartosci
			// 
			RadioPanelVE_Wartosci.BackColor = System.Drawing.SystemColors.ButtonFace;
			RadioPanelVE_Wartosci.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			RadioPanelVE_Wartosci.Columns = 1;
			RadioPanelVE_Wartosci.ForeColor = System.Drawing.SystemColors.WindowText;
			RadioPanelVE_Wartosci.Location = new System.Drawing.Point(225, 107);
			RadioPanelVE_Wartosci.Name = "RadioPanelVE_Wartosci";
			RadioPanelVE_Wartosci.RadioItems = "Wszystkie,Nie przekazane do FK,Przekazane do FK";
			RadioPanelVE_Wartosci.Size = new System.Drawing.Size(161, 88);
			RadioPanelVE_Wartosci.TabIndex = 10;
			RadioPanelVE_Wartosci.TabStop = true;
			RadioPanelVE_Wartosci.CheckedChanged += new System.EventHandler(RadioPanelVE_Wartosci_CheckedChanged);
			RadioPanelVE_Wartosci.Enter += new System.EventHandler(RadioPanelVE_Wartosci_Enter);
			RadioPanelVE_Wartosci.Validated += new System.EventHandler(RadioPanelVE_Wartosci_Validated);
			// 
			// CheckBoxVE_ST_Tak_Nie_P
			// 
			CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_ST_Tak_Nie_P.Location = new System.Drawing.Point(402, 110);
			CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
			CheckBoxVE_ST_Tak_Nie_P.Size = new System.Drawing.Size(99, 24);
			CheckBoxVE_ST_Tak_Nie_P.TabIndex = 11;
			CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
			CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_ST_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_Enter);
			CheckBoxVE_ST_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_WNP_Tak_Nie_P
			// 
			CheckBoxVE_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_WNP_Tak_Nie_P.Location = new System.Drawing.Point(402, 136);
			CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
			CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(54, 24);
			CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 12;
			CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP";
			CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Enter);
			CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_Druk_ST_Tak_Nie_P
			// 
			CheckBoxVE_Druk_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_Druk_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_Druk_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_Druk_ST_Tak_Nie_P.Location = new System.Drawing.Point(402, 188);
			CheckBoxVE_Druk_ST_Tak_Nie_P.Name = "CheckBoxVE_Druk_ST_Tak_Nie_P";
			CheckBoxVE_Druk_ST_Tak_Nie_P.Size = new System.Drawing.Size(245, 24);
			CheckBoxVE_Druk_ST_Tak_Nie_P.TabIndex = 21;
			CheckBoxVE_Druk_ST_Tak_Nie_P.Text = "Drukować środki trwałe (analitycznie)";
			CheckBoxVE_Druk_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Druk_ST_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Druk_ST_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Druk_ST_Tak_Nie_P_Enter);
			CheckBoxVE_Druk_ST_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Druk_ST_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_Nagl_Zaklad_Tak_Nie_P
			// 
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Location = new System.Drawing.Point(402, 254);
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Name = "CheckBoxVE_Nagl_Zaklad_Tak_Nie_P";
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Size = new System.Drawing.Size(155, 24);
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.TabIndex = 24;
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Text = "Nagłówek dla zakładu";
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Enter);
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Nagl_Zaklad_Tak_Nie_P_Validated);
			// 
			// CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P
			// 
			CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Location = new System.Drawing.Point(402, 280);
			CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Name = "CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P";
			CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Size = new System.Drawing.Size(226, 24);
			CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.TabIndex = 25;
			CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Text = "Nagłówek dla stanowiska kosztów";
			CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Enter);
			CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P_Validated);
			// 
			// Button_
			// 
			Button_.BackColor = System.Drawing.SystemColors.Control;
			Button_.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button_.ForeColor = System.Drawing.SystemColors.ControlText;
			Button_.Location = new System.Drawing.Point(200, 286);
			Button_.Name = "Button_";
			Button_.Size = new System.Drawing.Size(18, 18);
			Button_.TabIndex = 0;
			Button_.TabStop = false;
			Button_.Text = "...";
			Button_.Click += new System.EventHandler(Button__Click);
			// 
			// Button__1
			// 
			Button__1.BackColor = System.Drawing.SystemColors.Control;
			Button__1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__1.Location = new System.Drawing.Point(339, 286);
			Button__1.Name = "Button__1";
			Button__1.Size = new System.Drawing.Size(18, 18);
			Button__1.TabIndex = 0;
			Button__1.TabStop = false;
			Button__1.Text = "...";
			Button__1.Click += new System.EventHandler(Button__1_Click);
			// 
			// CheckBoxVE_Naglowki_Tak_Nie_P
			// 
			CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_Naglowki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_Naglowki_Tak_Nie_P.Location = new System.Drawing.Point(402, 306);
			CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
			CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(150, 24);
			CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 26;
			CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
			CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
			CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
			// 
			// Button__2
			// 
			Button__2.BackColor = System.Drawing.SystemColors.Control;
			Button__2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__2.Location = new System.Drawing.Point(231, 314);
			Button__2.Name = "Button__2";
			Button__2.Size = new System.Drawing.Size(18, 18);
			Button__2.TabIndex = 0;
			Button__2.TabStop = false;
			Button__2.Text = "...";
			Button__2.Click += new System.EventHandler(Button__2_Click);
			// 
			// Button__3
			// 
			Button__3.BackColor = System.Drawing.SystemColors.Control;
			Button__3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__3.Location = new System.Drawing.Point(371, 314);
			Button__3.Name = "Button__3";
			Button__3.Size = new System.Drawing.Size(18, 18);
			Button__3.TabIndex = 0;
			Button__3.TabStop = false;
			Button__3.Text = "...";
			Button__3.Click += new System.EventHandler(Button__3_Click);
			// 
			// CheckBoxVE_PB_u_m_Tak_Nie_P
			// 
			CheckBoxVE_PB_u_m_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_PB_u_m_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_PB_u_m_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_PB_u_m_Tak_Nie_P.Location = new System.Drawing.Point(402, 332);
			CheckBoxVE_PB_u_m_Tak_Nie_P.Name = "CheckBoxVE_PB_u_m_Tak_Nie_P";
			CheckBoxVE_PB_u_m_Tak_Nie_P.Size = new System.Drawing.Size(151, 24);
			CheckBoxVE_PB_u_m_Tak_Nie_P.TabIndex = 28;
			CheckBoxVE_PB_u_m_Tak_Nie_P.Text = "Z odp.podatk.=bilans.";
			CheckBoxVE_PB_u_m_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_PB_u_m_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_PB_u_m_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_PB_u_m_Tak_Nie_P_Enter);
			CheckBoxVE_PB_u_m_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_PB_u_m_Tak_Nie_P_Validated);
			// 
			// Button__4
			// 
			Button__4.BackColor = System.Drawing.SystemColors.Control;
			Button__4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__4.Location = new System.Drawing.Point(199, 340);
			Button__4.Name = "Button__4";
			Button__4.Size = new System.Drawing.Size(18, 18);
			Button__4.TabIndex = 0;
			Button__4.TabStop = false;
			Button__4.Text = "...";
			Button__4.Click += new System.EventHandler(Button__4_Click);
			// 
			// Button__5
			// 
			Button__5.BackColor = System.Drawing.SystemColors.Control;
			Button__5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__5.Location = new System.Drawing.Point(339, 340);
			Button__5.Name = "Button__5";
			Button__5.Size = new System.Drawing.Size(18, 18);
			Button__5.TabIndex = 0;
			Button__5.TabStop = false;
			Button__5.Text = "...";
			Button__5.Click += new System.EventHandler(Button__5_Click);
			// 
			// CheckBoxVE_PB_Tak_Nie_P
			// 
			CheckBoxVE_PB_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_PB_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_PB_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_PB_Tak_Nie_P.Location = new System.Drawing.Point(402, 358);
			CheckBoxVE_PB_Tak_Nie_P.Name = "CheckBoxVE_PB_Tak_Nie_P";
			CheckBoxVE_PB_Tak_Nie_P.Size = new System.Drawing.Size(151, 24);
			CheckBoxVE_PB_Tak_Nie_P.TabIndex = 30;
			CheckBoxVE_PB_Tak_Nie_P.Text = "Z odp.podatk.<bilans.";
			CheckBoxVE_PB_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_PB_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_PB_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_PB_Tak_Nie_P_Enter);
			CheckBoxVE_PB_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_PB_Tak_Nie_P_Validated);
			// 
			// Button__6
			// 
			Button__6.BackColor = System.Drawing.SystemColors.Control;
			Button__6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__6.Location = new System.Drawing.Point(221, 366);
			Button__6.Name = "Button__6";
			Button__6.Size = new System.Drawing.Size(18, 18);
			Button__6.TabIndex = 0;
			Button__6.TabStop = false;
			Button__6.Text = "...";
			Button__6.Click += new System.EventHandler(Button__6_Click);
			// 
			// Button__7
			// 
			Button__7.BackColor = System.Drawing.SystemColors.Control;
			Button__7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__7.Location = new System.Drawing.Point(361, 366);
			Button__7.Name = "Button__7";
			Button__7.Size = new System.Drawing.Size(18, 18);
			Button__7.TabIndex = 0;
			Button__7.TabStop = false;
			Button__7.Text = "...";
			Button__7.Click += new System.EventHandler(Button__7_Click);
			// 
			// CheckBoxVE_PB_1_Tak_Nie_P
			// 
			CheckBoxVE_PB_1_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_PB_1_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_PB_1_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_PB_1_Tak_Nie_P.Location = new System.Drawing.Point(402, 384);
			CheckBoxVE_PB_1_Tak_Nie_P.Name = "CheckBoxVE_PB_1_Tak_Nie_P";
			CheckBoxVE_PB_1_Tak_Nie_P.Size = new System.Drawing.Size(151, 24);
			CheckBoxVE_PB_1_Tak_Nie_P.TabIndex = 31;
			CheckBoxVE_PB_1_Tak_Nie_P.Text = "Z odp.podatk.>bilans.";
			CheckBoxVE_PB_1_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_PB_1_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_PB_1_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_PB_1_Tak_Nie_P_Enter);
			CheckBoxVE_PB_1_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_PB_1_Tak_Nie_P_Validated);
			// 
			// ButtonF7_Opcje
			// 
			ButtonF7_Opcje.BackColor = System.Drawing.SystemColors.Control;
			ButtonF7_Opcje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			ButtonF7_Opcje.ForeColor = System.Drawing.SystemColors.ControlText;
			ButtonF7_Opcje.Location = new System.Drawing.Point(280, 426);
			ButtonF7_Opcje.Name = "ButtonF7_Opcje";
			ButtonF7_Opcje.Size = new System.Drawing.Size(96, 23);
			ButtonF7_Opcje.TabIndex = 0;
			ButtonF7_Opcje.TabStop = false;
			ButtonF7_Opcje.Text = "F7 Opcje";
			ButtonF7_Opcje.Visible = false;
			ButtonF7_Opcje.Click += new System.EventHandler(ButtonF7_Opcje_Click);
			// 
			// ButtonO_K_
			// 
			ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			ButtonO_K_.Location = new System.Drawing.Point(420, 426);
			ButtonO_K_.Name = "ButtonO_K_";
			ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			ButtonO_K_.TabIndex = 56;
			ButtonO_K_.Text = "&O.K.";
			ButtonO_K_.Click += new System.EventHandler(ButtonO_K__Click);
			ButtonO_K_.Enter += new System.EventHandler(ButtonO_K__Enter);
			ButtonO_K_.Validated += new System.EventHandler(ButtonO_K__Validated);
			// 
			// ButtonAnuluj
			// 
			ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
			ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
			ButtonAnuluj.Location = new System.Drawing.Point(525, 426);
			ButtonAnuluj.Name = "ButtonAnuluj";
			ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
			ButtonAnuluj.TabIndex = 0;
			ButtonAnuluj.TabStop = false;
			ButtonAnuluj.Text = "&Anuluj";
			ButtonAnuluj.Click += new System.EventHandler(ButtonAnuluj_Click);
			// 
			// recordFinalizeControl
			// 
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 59;
			recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			// 
			// Online
			// 
			AutoScroll = true;
			BackColor = System.Drawing.SystemColors.ButtonFace;
			ClientSize = new System.Drawing.Size(665, 475);
			Controls.Add(ButtonAnuluj);
			Controls.Add(ButtonO_K_);
			Controls.Add(ButtonF7_Opcje);
			Controls.Add(CheckBoxVE_PB_1_Tak_Nie_P);
			Controls.Add(Button__7);
			Controls.Add(Button__6);
			Controls.Add(CheckBoxVE_PB_Tak_Nie_P);
			Controls.Add(Button__5);
			Controls.Add(Button__4);
			Controls.Add(CheckBoxVE_PB_u_m_Tak_Nie_P);
			Controls.Add(Button__3);
			Controls.Add(Button__2);
			Controls.Add(CheckBoxVE_Naglowki_Tak_Nie_P);
			Controls.Add(Button__1);
			Controls.Add(Button_);
			Controls.Add(CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P);
			Controls.Add(CheckBoxVE_Nagl_Zaklad_Tak_Nie_P);
			Controls.Add(CheckBoxVE_Druk_ST_Tak_Nie_P);
			Controls.Add(CheckBoxVE_WNP_Tak_Nie_P);
			Controls.Add(CheckBoxVE_ST_Tak_Nie_P);
			Controls.Add(RadioPanelVE_Wartosci);
			Controls.Add(RadioPanelVE_Zbiorowka);
			Controls.Add(EditqRoMajDO_SySlownik);
			Controls.Add(EditqRoMajOD_SySlownik);
			Controls.Add(LabelRodzaj_majatku);
			Controls.Add(EditqKRSTDO_KRST);
			Controls.Add(EditqKRSTOD_KRST);
			Controls.Add(LabelSymbol_KRST);
			Controls.Add(EditqStanKoszDO_Konto_anal_);
			Controls.Add(EditqStanKoszOD_Konto_anal_);
			Controls.Add(LabelStanowisko_kosztow);
			Controls.Add(EditqZakDO_SY_zakladu_Z);
			Controls.Add(EditqZakOD_SY_zakladu_Z);
			Controls.Add(LabelZaklad);
			Controls.Add(EditqRokDO_Rok);
			Controls.Add(LabelEmpty_Name_3);
			Controls.Add(EditqMcDO_Miesiac);
			Controls.Add(EditqRokOD_Rok);
			Controls.Add(LabelEmpty_Name_2);
			Controls.Add(EditqMcOD_Miesiac);
			Controls.Add(LabelZa_miesiace);
			Controls.Add(LabelDo);
			Controls.Add(LabelOd);
			Controls.Add(LabelZakres);
			Controls.Add(LineEmpty_Name_1);
			Controls.Add(LineEmpty_Name);
			Controls.Add(PanelEmpty_Name);
			Controls.Add(LabelZbiorowka_na_szczeblu);
			Controls.Add(Labelr_);
			Controls.Add(EditVE_Rok_Rok);
			Controls.Add(LabelEmpty_Name_1);
			Controls.Add(EditVE_Naz_m_ca_Nazwa_miesiaca);
			Controls.Add(LabelEmpty_Name);
			Controls.Add(EditVE_M_c_obr_Miesiac);
			Controls.Add(LabelAktualny_miesiac_obrotowy);
			Controls.Add(LabelPolecenie_ksiegowania_kosztow);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = System.Drawing.SystemColors.WindowText;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			KeyPreview = true;
			Location = new System.Drawing.Point(0, 0);
			MaximizeBox = false;
			MaximumSize = new System.Drawing.Size(665, 475);
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(1, 1);
			Name = "Online";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "POLECENIE KSIĘGOWANIA KOSZTÓW";
			Click += new System.EventHandler(Online_Click);
			Shown += new System.EventHandler(Online_Shown);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
