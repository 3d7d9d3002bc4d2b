/*
 * Creates, positions and configures the form's editors, labels, radio panels, checkboxes and
 * buttons, then attaches their event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
	public partial class Online : Form
	{
		#region This region contains Windows Forms code. Please do not change.

		/// <summary>
		/// The two cursor-park controls are placed off-screen at (-500, -500).
		/// </summary>
		private void InitializeComponent()
		{
			LabelWg_stanu_na_koniec_miesiaca_obrotowego = new WideLabel();
			EditVE_M_c_obr_Miesiac = new NumberEditor();
			LabelEmpty_Name = new WideLabel();
			EditVE_Naz_m_ca_Nazwa_miesiaca = new TextEditor();
			LabelEmpty_Name_1 = new WideLabel();
			EditVE_Rok_Rok = new NumberEditor();
			Labelr_ = new WideLabel();
			EditVE_Grupa_WNP_SySlownik = new TextEditor();
			LabelGrupa_WNP = new WideLabel();
			PanelEmpty_Name = new ExtendedPanel();
			LineEmpty_Name = new ExtendedPanel();
			LineEmpty_Name_1 = new ExtendedPanel();
			LabelZakres = new WideLabel();
			LabelOd = new WideLabel();
			LabelDo = new WideLabel();
			EditEmpty_Name = new TextEditor();
			LabelZaklad = new WideLabel();
			EditqZakOD_SY_zakladu_Z = new NumberEditor();
			EditqZakDO_SY_zakladu_Z = new NumberEditor();
			LabelSymbol_KRST = new WideLabel();
			EditqKRSTOD_KRST = new NumberEditor();
			EditqKRSTDO_KRST = new NumberEditor();
			LabelNr_inwent_ = new WideLabel();
			EditqNrInwOD_S_Indeks = new TextEditor();
			EditqNrInwDO_S_Indeks = new TextEditor();
			LabelGrupa_majatku = new WideLabel();
			EditqGrMajOD_SySlownik = new TextEditor();
			EditqGrMajDO_SySlownik = new TextEditor();
			LabelRodzaj_majatku = new WideLabel();
			EditqRoMajOD_SySlownik = new TextEditor();
			EditqRoMajDO_SySlownik = new TextEditor();
			LabelSposob_gosp_wykorz_ = new WideLabel();
			EditqSGWOD_SySlownik = new TextEditor();
			EditqSGWDO_SySlownik = new TextEditor();
			LabelRodzaj_dzialalnosci = new WideLabel();
			EditqRodzDzOD_SySlownik = new TextEditor();
			EditqRodzDzDO_SySlownik = new TextEditor();
			LabelTyp_obiektu = new WideLabel();
			EditqTypOD_SySlownik = new TextEditor();
			EditqTypDO_SySlownik = new TextEditor();
			LabelPrzyjete_do_ekspl_ = new WideLabel();
			EditqDzOD_Data = new DateEditor();
			EditqDzDO_Data = new DateEditor();
			RadioPanelVE_Porzadek = new MultiRadioButton();
			RadioPanelVE_MiesNaraat = new MultiRadioButton();
			CheckBoxVE_ST_Tak_Nie_P = new ExtendedCheckBox();
			CheckBoxVE_WNP_Tak_Nie_P = new ExtendedCheckBox();
			CheckBoxVE_S_Grupy_Tak_Nie_P = new ExtendedCheckBox();
			Button_ = new WideButton();
			Button__1 = new WideButton();
			CheckBoxVE_S_PodGrupy_Tak_Nie_P = new ExtendedCheckBox();
			Button__2 = new WideButton();
			Button__3 = new WideButton();
			Button__4 = new WideButton();
			Button__5 = new WideButton();
			CheckBoxVE_S_Rodzaj_Tak_Nie_P = new ExtendedCheckBox();
			Button__6 = new WideButton();
			Button__7 = new WideButton();
			CheckBoxVE_Szeroki_Tak_Nie_P = new ExtendedCheckBox();
			Button__8 = new WideButton();
			Button__9 = new WideButton();
			CheckBoxVE_Naglowki_Tak_Nie_P = new ExtendedCheckBox();
			Button__10 = new WideButton();
			Button__11 = new WideButton();
			CheckBoxVE_Brutto_Tak_Nie_P = new ExtendedCheckBox();
			Button__12 = new WideButton();
			Button__13 = new WideButton();
			CheckBoxVE_Rozchodowane_Tak_Nie_P = new ExtendedCheckBox();
			Button__14 = new WideButton();
			Button__15 = new WideButton();
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P = new ExtendedCheckBox();
			CheckBoxVE_InfOPrzerz_Tak_Nie_P = new ExtendedCheckBox();
			ButtonF7_Opcje = new WideButton();
			ButtonO_K_ = new WideButton();
			ButtonAnuluj = new WideButton();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			SuspendLayout();
			//
			// LabelWg_stanu_na_koniec_miesiaca_obrotowego
			//
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.AllowBreak = true;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.BackColor = SystemColors.ButtonFace;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.ForeColor = SystemColors.WindowText;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Location = new Point(12, 13);
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Name = "LabelWg_stanu_na_koniec_miesiaca_obrotowego";
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Size = new Size(258, 16);
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabIndex = 0;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabStop = false;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Text = "Wg stanu na koniec miesiąca obrotowego";
			//
			// EditVE_M_c_obr_Miesiac
			//
			EditVE_M_c_obr_Miesiac.BackColor = SystemColors.ButtonFace;
			EditVE_M_c_obr_Miesiac.Border3DStyle = Border3DStyle.Sunken;
			EditVE_M_c_obr_Miesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditVE_M_c_obr_Miesiac.ForeColor = SystemColors.WindowText;
			EditVE_M_c_obr_Miesiac.Location = new Point(272, 13);
			EditVE_M_c_obr_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			EditVE_M_c_obr_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
			EditVE_M_c_obr_Miesiac.Size = new Size(28, 20);
			EditVE_M_c_obr_Miesiac.TabIndex = 1;
			EditVE_M_c_obr_Miesiac.TabStop = true;
			EditVE_M_c_obr_Miesiac.TextAlign = ContentAlignment.MiddleRight;
			EditVE_M_c_obr_Miesiac.Enter += new EventHandler(EditVE_M_c_obr_Miesiac_Enter);
			EditVE_M_c_obr_Miesiac.Validated += new EventHandler(EditVE_M_c_obr_Miesiac_Validated);
			//
			// LabelEmpty_Name
			//
			LabelEmpty_Name.AllowBreak = true;
			LabelEmpty_Name.BackColor = SystemColors.ButtonFace;
			LabelEmpty_Name.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelEmpty_Name.ForeColor = SystemColors.WindowText;
			LabelEmpty_Name.Location = new Point(302, 13);
			LabelEmpty_Name.Name = "LabelEmpty_Name";
			LabelEmpty_Name.Size = new Size(11, 16);
			LabelEmpty_Name.TabIndex = 0;
			LabelEmpty_Name.TabStop = false;
			LabelEmpty_Name.Text = "(";
			//
			// EditVE_Naz_m_ca_Nazwa_miesiaca
			//
			EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = SystemColors.ButtonFace;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = Border3DStyle.Flat;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = SystemColors.WindowText;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new Point(312, 13);
			EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
			EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new Size(95, 16);
			EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex = 3;
			EditVE_Naz_m_ca_Nazwa_miesiaca.TabStop = false;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += new EventHandler(EditVE_Naz_m_ca_Nazwa_miesiaca_Enter);
			EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += new EventHandler(EditVE_Naz_m_ca_Nazwa_miesiaca_Validated);
			//
			// LabelEmpty_Name_1
			//
			LabelEmpty_Name_1.AllowBreak = true;
			LabelEmpty_Name_1.BackColor = SystemColors.ButtonFace;
			LabelEmpty_Name_1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelEmpty_Name_1.ForeColor = SystemColors.WindowText;
			LabelEmpty_Name_1.Location = new Point(412, 13);
			LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
			LabelEmpty_Name_1.Size = new Size(11, 16);
			LabelEmpty_Name_1.TabIndex = 0;
			LabelEmpty_Name_1.TabStop = false;
			LabelEmpty_Name_1.Text = ")";
			//
			// EditVE_Rok_Rok
			//
			EditVE_Rok_Rok.BackColor = SystemColors.ButtonFace;
			EditVE_Rok_Rok.Border3DStyle = Border3DStyle.Sunken;
			EditVE_Rok_Rok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditVE_Rok_Rok.ForeColor = SystemColors.WindowText;
			EditVE_Rok_Rok.Location = new Point(422, 13);
			EditVE_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			EditVE_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
			EditVE_Rok_Rok.Size = new Size(42, 20);
			EditVE_Rok_Rok.TabIndex = 4;
			EditVE_Rok_Rok.TabStop = true;
			EditVE_Rok_Rok.TextAlign = ContentAlignment.MiddleRight;
			EditVE_Rok_Rok.Enter += new EventHandler(EditVE_Rok_Rok_Enter);
			EditVE_Rok_Rok.Validated += new EventHandler(EditVE_Rok_Rok_Validated);
			//
			// Labelr_
			//
			Labelr_.AllowBreak = true;
			Labelr_.BackColor = SystemColors.ButtonFace;
			Labelr_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Labelr_.ForeColor = SystemColors.WindowText;
			Labelr_.Location = new Point(468, 13);
			Labelr_.Name = "Labelr_";
			Labelr_.Size = new Size(14, 16);
			Labelr_.TabIndex = 0;
			Labelr_.TabStop = false;
			Labelr_.Text = "r.";
			//
			// EditVE_Grupa_WNP_SySlownik
			//
			EditVE_Grupa_WNP_SySlownik.BackColor = SystemColors.ButtonFace;
			EditVE_Grupa_WNP_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditVE_Grupa_WNP_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditVE_Grupa_WNP_SySlownik.ForeColor = SystemColors.WindowText;
			EditVE_Grupa_WNP_SySlownik.Location = new Point(620, 145);
			EditVE_Grupa_WNP_SySlownik.Mask = "UUUUUU";
			EditVE_Grupa_WNP_SySlownik.Name = "EditVE_Grupa_WNP_SySlownik";
			EditVE_Grupa_WNP_SySlownik.Size = new Size(59, 20);
			EditVE_Grupa_WNP_SySlownik.TabIndex = 17;
			EditVE_Grupa_WNP_SySlownik.TabStop = true;
			EditVE_Grupa_WNP_SySlownik.Enter += new EventHandler(EditVE_Grupa_WNP_SySlownik_Enter);
			EditVE_Grupa_WNP_SySlownik.Validated += new EventHandler(EditVE_Grupa_WNP_SySlownik_Validated);
			//
			// LabelGrupa_WNP
			//
			LabelGrupa_WNP.AllowBreak = true;
			LabelGrupa_WNP.BackColor = SystemColors.ButtonFace;
			LabelGrupa_WNP.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelGrupa_WNP.ForeColor = SystemColors.WindowText;
			LabelGrupa_WNP.Location = new Point(540, 146);
			LabelGrupa_WNP.Name = "LabelGrupa_WNP";
			LabelGrupa_WNP.Size = new Size(79, 16);
			LabelGrupa_WNP.TabIndex = 0;
			LabelGrupa_WNP.TabStop = false;
			LabelGrupa_WNP.Text = "Grupa WNP";
			//
			// PanelEmpty_Name
			//
			PanelEmpty_Name.BackColor = SystemColors.ButtonFace;
			PanelEmpty_Name.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			PanelEmpty_Name.ForeColor = SystemColors.WindowText;
			PanelEmpty_Name.Location = new Point(12, 158);
			PanelEmpty_Name.Name = "PanelEmpty_Name";
			PanelEmpty_Name.Size = new Size(445, 42);
			PanelEmpty_Name.TabIndex = 0;
			PanelEmpty_Name.TabStop = false;
			//
			// LineEmpty_Name
			//
			LineEmpty_Name.Location = new Point(152, 158);
			LineEmpty_Name.Name = "LineEmpty_Name";
			LineEmpty_Name.Size = new Size(2, 30);
			LineEmpty_Name.TabIndex = 0;
			//
			// LineEmpty_Name_1
			//
			LineEmpty_Name_1.Location = new Point(288, 158);
			LineEmpty_Name_1.Name = "LineEmpty_Name_1";
			LineEmpty_Name_1.Size = new Size(2, 30);
			LineEmpty_Name_1.TabIndex = 0;
			//
			// LabelZakres
			//
			LabelZakres.AllowBreak = true;
			LabelZakres.BackColor = SystemColors.ButtonFace;
			LabelZakres.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelZakres.ForeColor = SystemColors.WindowText;
			LabelZakres.Location = new Point(32, 171);
			LabelZakres.Name = "LabelZakres";
			LabelZakres.Size = new Size(52, 16);
			LabelZakres.TabIndex = 0;
			LabelZakres.TabStop = false;
			LabelZakres.Text = "Zakres:";
			//
			// LabelOd
			//
			LabelOd.AllowBreak = true;
			LabelOd.BackColor = SystemColors.ButtonFace;
			LabelOd.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelOd.ForeColor = SystemColors.WindowText;
			LabelOd.Location = new Point(178, 171);
			LabelOd.Name = "LabelOd";
			LabelOd.Size = new Size(28, 16);
			LabelOd.TabIndex = 0;
			LabelOd.TabStop = false;
			LabelOd.Text = "Od:";
			//
			// LabelDo
			//
			LabelDo.AllowBreak = true;
			LabelDo.BackColor = SystemColors.ButtonFace;
			LabelDo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelDo.ForeColor = SystemColors.WindowText;
			LabelDo.Location = new Point(308, 171);
			LabelDo.Name = "LabelDo";
			LabelDo.Size = new Size(28, 16);
			LabelDo.TabIndex = 0;
			LabelDo.TabStop = false;
			LabelDo.Text = "Do:";
			//
			// EditEmpty_Name
			//
			EditEmpty_Name.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = Border3DStyle.Flat;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditEmpty_Name.ForeColor = SystemColors.WindowText;
			EditEmpty_Name.Location = new Point(505, 172);
			EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new Size(222, 16);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.Enter += new EventHandler(EditEmpty_Name_Enter);
			EditEmpty_Name.Validated += new EventHandler(EditEmpty_Name_Validated);
			//
			// LabelZaklad
			//
			LabelZaklad.AllowBreak = true;
			LabelZaklad.BackColor = SystemColors.ButtonFace;
			LabelZaklad.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelZaklad.ForeColor = SystemColors.WindowText;
			LabelZaklad.Location = new Point(22, 210);
			LabelZaklad.Name = "LabelZaklad";
			LabelZaklad.Size = new Size(49, 16);
			LabelZaklad.TabIndex = 0;
			LabelZaklad.TabStop = false;
			LabelZaklad.Text = "Zakład";
			//
			// EditqZakOD_SY_zakladu_Z
			//
			EditqZakOD_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
			EditqZakOD_SY_zakladu_Z.Border3DStyle = Border3DStyle.Sunken;
			EditqZakOD_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqZakOD_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
			EditqZakOD_SY_zakladu_Z.HasPadding = true;
			EditqZakOD_SY_zakladu_Z.Location = new Point(162, 210);
			EditqZakOD_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqZakOD_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
			EditqZakOD_SY_zakladu_Z.Size = new Size(35, 20);
			EditqZakOD_SY_zakladu_Z.TabIndex = 50;
			EditqZakOD_SY_zakladu_Z.TabStop = true;
			EditqZakOD_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
			EditqZakOD_SY_zakladu_Z.Enter += new EventHandler(EditqZakOD_SY_zakladu_Z_Enter);
			EditqZakOD_SY_zakladu_Z.Validated += new EventHandler(EditqZakOD_SY_zakladu_Z_Validated);
			//
			// EditqZakDO_SY_zakladu_Z
			//
			EditqZakDO_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
			EditqZakDO_SY_zakladu_Z.Border3DStyle = Border3DStyle.Sunken;
			EditqZakDO_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqZakDO_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
			EditqZakDO_SY_zakladu_Z.HasPadding = true;
			EditqZakDO_SY_zakladu_Z.Location = new Point(292, 210);
			EditqZakDO_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqZakDO_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
			EditqZakDO_SY_zakladu_Z.Size = new Size(35, 20);
			EditqZakDO_SY_zakladu_Z.TabIndex = 52;
			EditqZakDO_SY_zakladu_Z.TabStop = true;
			EditqZakDO_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
			EditqZakDO_SY_zakladu_Z.Enter += new EventHandler(EditqZakDO_SY_zakladu_Z_Enter);
			EditqZakDO_SY_zakladu_Z.Validated += new EventHandler(EditqZakDO_SY_zakladu_Z_Validated);
			//
			// LabelSymbol_KRST
			//
			LabelSymbol_KRST.AllowBreak = true;
			LabelSymbol_KRST.BackColor = SystemColors.ButtonFace;
			LabelSymbol_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelSymbol_KRST.ForeColor = SystemColors.WindowText;
			LabelSymbol_KRST.Location = new Point(22, 236);
			LabelSymbol_KRST.Name = "LabelSymbol_KRST";
			LabelSymbol_KRST.Size = new Size(92, 16);
			LabelSymbol_KRST.TabIndex = 0;
			LabelSymbol_KRST.TabStop = false;
			LabelSymbol_KRST.Text = "Symbol KRŚT";
			//
			// EditqKRSTOD_KRST
			//
			EditqKRSTOD_KRST.BackColor = SystemColors.ButtonFace;
			EditqKRSTOD_KRST.Border3DStyle = Border3DStyle.Sunken;
			EditqKRSTOD_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqKRSTOD_KRST.ForeColor = SystemColors.WindowText;
			EditqKRSTOD_KRST.Location = new Point(162, 236);
			EditqKRSTOD_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqKRSTOD_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
			EditqKRSTOD_KRST.Size = new Size(35, 20);
			EditqKRSTOD_KRST.TabIndex = 54;
			EditqKRSTOD_KRST.TabStop = true;
			EditqKRSTOD_KRST.TextAlign = ContentAlignment.MiddleRight;
			EditqKRSTOD_KRST.Enter += new EventHandler(EditqKRSTOD_KRST_Enter);
			EditqKRSTOD_KRST.Validated += new EventHandler(EditqKRSTOD_KRST_Validated);
			//
			// EditqKRSTDO_KRST
			//
			EditqKRSTDO_KRST.BackColor = SystemColors.ButtonFace;
			EditqKRSTDO_KRST.Border3DStyle = Border3DStyle.Sunken;
			EditqKRSTDO_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqKRSTDO_KRST.ForeColor = SystemColors.WindowText;
			EditqKRSTDO_KRST.Location = new Point(292, 236);
			EditqKRSTDO_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqKRSTDO_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
			EditqKRSTDO_KRST.Size = new Size(35, 20);
			EditqKRSTDO_KRST.TabIndex = 56;
			EditqKRSTDO_KRST.TabStop = true;
			EditqKRSTDO_KRST.TextAlign = ContentAlignment.MiddleRight;
			EditqKRSTDO_KRST.Enter += new EventHandler(EditqKRSTDO_KRST_Enter);
			EditqKRSTDO_KRST.Validated += new EventHandler(EditqKRSTDO_KRST_Validated);
			//
			// LabelNr_inwent_
			//
			LabelNr_inwent_.AllowBreak = true;
			LabelNr_inwent_.BackColor = SystemColors.ButtonFace;
			LabelNr_inwent_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelNr_inwent_.ForeColor = SystemColors.WindowText;
			LabelNr_inwent_.Location = new Point(22, 260);
			LabelNr_inwent_.Name = "LabelNr_inwent_";
			LabelNr_inwent_.Size = new Size(75, 13);
			LabelNr_inwent_.TabIndex = 0;
			LabelNr_inwent_.TabStop = false;
			LabelNr_inwent_.Text = "Nr inwent.";
			//
			// EditqNrInwOD_S_Indeks
			//
			EditqNrInwOD_S_Indeks.BackColor = SystemColors.ButtonFace;
			EditqNrInwOD_S_Indeks.Border3DStyle = Border3DStyle.Sunken;
			EditqNrInwOD_S_Indeks.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqNrInwOD_S_Indeks.ForeColor = SystemColors.WindowText;
			EditqNrInwOD_S_Indeks.Location = new Point(162, 260);
			EditqNrInwOD_S_Indeks.Mask = "UUUUUUUUUU";
			EditqNrInwOD_S_Indeks.Name = "EditqNrInwOD_S_Indeks";
			EditqNrInwOD_S_Indeks.Size = new Size(91, 20);
			EditqNrInwOD_S_Indeks.TabIndex = 58;
			EditqNrInwOD_S_Indeks.TabStop = true;
			EditqNrInwOD_S_Indeks.Enter += new EventHandler(EditqNrInwOD_S_Indeks_Enter);
			EditqNrInwOD_S_Indeks.Validated += new EventHandler(EditqNrInwOD_S_Indeks_Validated);
			//
			// EditqNrInwDO_S_Indeks
			//
			EditqNrInwDO_S_Indeks.BackColor = SystemColors.ButtonFace;
			EditqNrInwDO_S_Indeks.Border3DStyle = Border3DStyle.Sunken;
			EditqNrInwDO_S_Indeks.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqNrInwDO_S_Indeks.ForeColor = SystemColors.WindowText;
			EditqNrInwDO_S_Indeks.Location = new Point(292, 260);
			EditqNrInwDO_S_Indeks.Mask = "UUUUUUUUUU";
			EditqNrInwDO_S_Indeks.Name = "EditqNrInwDO_S_Indeks";
			EditqNrInwDO_S_Indeks.Size = new Size(91, 20);
			EditqNrInwDO_S_Indeks.TabIndex = 60;
			EditqNrInwDO_S_Indeks.TabStop = true;
			EditqNrInwDO_S_Indeks.Enter += new EventHandler(EditqNrInwDO_S_Indeks_Enter);
			EditqNrInwDO_S_Indeks.Validated += new EventHandler(EditqNrInwDO_S_Indeks_Validated);
			//
			// LabelGrupa_majatku
			//
			LabelGrupa_majatku.AllowBreak = true;
			LabelGrupa_majatku.BackColor = SystemColors.ButtonFace;
			LabelGrupa_majatku.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelGrupa_majatku.ForeColor = SystemColors.WindowText;
			LabelGrupa_majatku.Location = new Point(22, 288);
			LabelGrupa_majatku.Name = "LabelGrupa_majatku";
			LabelGrupa_majatku.Size = new Size(94, 16);
			LabelGrupa_majatku.TabIndex = 0;
			LabelGrupa_majatku.TabStop = false;
			LabelGrupa_majatku.Text = "Grupa majątku";
			//
			// EditqGrMajOD_SySlownik
			//
			EditqGrMajOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqGrMajOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqGrMajOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqGrMajOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqGrMajOD_SySlownik.Location = new Point(162, 288);
			EditqGrMajOD_SySlownik.Mask = "UUUUUU";
			EditqGrMajOD_SySlownik.Name = "EditqGrMajOD_SySlownik";
			EditqGrMajOD_SySlownik.Size = new Size(59, 20);
			EditqGrMajOD_SySlownik.TabIndex = 62;
			EditqGrMajOD_SySlownik.TabStop = true;
			EditqGrMajOD_SySlownik.Enter += new EventHandler(EditqGrMajOD_SySlownik_Enter);
			EditqGrMajOD_SySlownik.Validated += new EventHandler(EditqGrMajOD_SySlownik_Validated);
			//
			// EditqGrMajDO_SySlownik
			//
			EditqGrMajDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqGrMajDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqGrMajDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqGrMajDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqGrMajDO_SySlownik.Location = new Point(292, 288);
			EditqGrMajDO_SySlownik.Mask = "UUUUUU";
			EditqGrMajDO_SySlownik.Name = "EditqGrMajDO_SySlownik";
			EditqGrMajDO_SySlownik.Size = new Size(59, 20);
			EditqGrMajDO_SySlownik.TabIndex = 64;
			EditqGrMajDO_SySlownik.TabStop = true;
			EditqGrMajDO_SySlownik.Enter += new EventHandler(EditqGrMajDO_SySlownik_Enter);
			EditqGrMajDO_SySlownik.Validated += new EventHandler(EditqGrMajDO_SySlownik_Validated);
			//
			// LabelRodzaj_majatku
			//
			LabelRodzaj_majatku.AllowBreak = true;
			LabelRodzaj_majatku.BackColor = SystemColors.ButtonFace;
			LabelRodzaj_majatku.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelRodzaj_majatku.ForeColor = SystemColors.WindowText;
			LabelRodzaj_majatku.Location = new Point(22, 314);
			LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
			LabelRodzaj_majatku.Size = new Size(100, 16);
			LabelRodzaj_majatku.TabIndex = 0;
			LabelRodzaj_majatku.TabStop = false;
			LabelRodzaj_majatku.Text = "Rodzaj majątku";
			//
			// EditqRoMajOD_SySlownik
			//
			EditqRoMajOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqRoMajOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqRoMajOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqRoMajOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqRoMajOD_SySlownik.Location = new Point(162, 314);
			EditqRoMajOD_SySlownik.Mask = "UUUUUU";
			EditqRoMajOD_SySlownik.Name = "EditqRoMajOD_SySlownik";
			EditqRoMajOD_SySlownik.Size = new Size(59, 20);
			EditqRoMajOD_SySlownik.TabIndex = 66;
			EditqRoMajOD_SySlownik.TabStop = true;
			EditqRoMajOD_SySlownik.Enter += new EventHandler(EditqRoMajOD_SySlownik_Enter);
			EditqRoMajOD_SySlownik.Validated += new EventHandler(EditqRoMajOD_SySlownik_Validated);
			//
			// EditqRoMajDO_SySlownik
			//
			EditqRoMajDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqRoMajDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqRoMajDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqRoMajDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqRoMajDO_SySlownik.Location = new Point(292, 314);
			EditqRoMajDO_SySlownik.Mask = "UUUUUU";
			EditqRoMajDO_SySlownik.Name = "EditqRoMajDO_SySlownik";
			EditqRoMajDO_SySlownik.Size = new Size(59, 20);
			EditqRoMajDO_SySlownik.TabIndex = 68;
			EditqRoMajDO_SySlownik.TabStop = true;
			EditqRoMajDO_SySlownik.Enter += new EventHandler(EditqRoMajDO_SySlownik_Enter);
			EditqRoMajDO_SySlownik.Validated += new EventHandler(EditqRoMajDO_SySlownik_Validated);
			//
			// LabelSposob_gosp_wykorz_
			//
			LabelSposob_gosp_wykorz_.AllowBreak = true;
			LabelSposob_gosp_wykorz_.BackColor = SystemColors.ButtonFace;
			LabelSposob_gosp_wykorz_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelSposob_gosp_wykorz_.ForeColor = SystemColors.WindowText;
			LabelSposob_gosp_wykorz_.Location = new Point(22, 340);
			LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
			LabelSposob_gosp_wykorz_.Size = new Size(136, 16);
			LabelSposob_gosp_wykorz_.TabIndex = 0;
			LabelSposob_gosp_wykorz_.TabStop = false;
			LabelSposob_gosp_wykorz_.Text = "Sposób gosp.wykorz.";
			//
			// EditqSGWOD_SySlownik
			//
			EditqSGWOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqSGWOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqSGWOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqSGWOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqSGWOD_SySlownik.Location = new Point(162, 340);
			EditqSGWOD_SySlownik.Mask = "UUUUUU";
			EditqSGWOD_SySlownik.Name = "EditqSGWOD_SySlownik";
			EditqSGWOD_SySlownik.Size = new Size(59, 20);
			EditqSGWOD_SySlownik.TabIndex = 70;
			EditqSGWOD_SySlownik.TabStop = true;
			EditqSGWOD_SySlownik.Enter += new EventHandler(EditqSGWOD_SySlownik_Enter);
			EditqSGWOD_SySlownik.Validated += new EventHandler(EditqSGWOD_SySlownik_Validated);
			//
			// EditqSGWDO_SySlownik
			//
			EditqSGWDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqSGWDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqSGWDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqSGWDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqSGWDO_SySlownik.Location = new Point(292, 340);
			EditqSGWDO_SySlownik.Mask = "UUUUUU";
			EditqSGWDO_SySlownik.Name = "EditqSGWDO_SySlownik";
			EditqSGWDO_SySlownik.Size = new Size(59, 20);
			EditqSGWDO_SySlownik.TabIndex = 72;
			EditqSGWDO_SySlownik.TabStop = true;
			EditqSGWDO_SySlownik.Enter += new EventHandler(EditqSGWDO_SySlownik_Enter);
			EditqSGWDO_SySlownik.Validated += new EventHandler(EditqSGWDO_SySlownik_Validated);
			//
			// LabelRodzaj_dzialalnosci
			//
			LabelRodzaj_dzialalnosci.AllowBreak = true;
			LabelRodzaj_dzialalnosci.BackColor = SystemColors.ButtonFace;
			LabelRodzaj_dzialalnosci.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelRodzaj_dzialalnosci.ForeColor = SystemColors.WindowText;
			LabelRodzaj_dzialalnosci.Location = new Point(22, 366);
			LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
			LabelRodzaj_dzialalnosci.Size = new Size(124, 16);
			LabelRodzaj_dzialalnosci.TabIndex = 0;
			LabelRodzaj_dzialalnosci.TabStop = false;
			LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
			//
			// EditqRodzDzOD_SySlownik
			//
			EditqRodzDzOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqRodzDzOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqRodzDzOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqRodzDzOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqRodzDzOD_SySlownik.Location = new Point(162, 366);
			EditqRodzDzOD_SySlownik.Mask = "UUUUUU";
			EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
			EditqRodzDzOD_SySlownik.Size = new Size(59, 20);
			EditqRodzDzOD_SySlownik.TabIndex = 74;
			EditqRodzDzOD_SySlownik.TabStop = true;
			EditqRodzDzOD_SySlownik.Enter += new EventHandler(EditqRodzDzOD_SySlownik_Enter);
			EditqRodzDzOD_SySlownik.Validated += new EventHandler(EditqRodzDzOD_SySlownik_Validated);
			//
			// EditqRodzDzDO_SySlownik
			//
			EditqRodzDzDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqRodzDzDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqRodzDzDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqRodzDzDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqRodzDzDO_SySlownik.Location = new Point(292, 366);
			EditqRodzDzDO_SySlownik.Mask = "UUUUUU";
			EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
			EditqRodzDzDO_SySlownik.Size = new Size(59, 20);
			EditqRodzDzDO_SySlownik.TabIndex = 76;
			EditqRodzDzDO_SySlownik.TabStop = true;
			EditqRodzDzDO_SySlownik.Enter += new EventHandler(EditqRodzDzDO_SySlownik_Enter);
			EditqRodzDzDO_SySlownik.Validated += new EventHandler(EditqRodzDzDO_SySlownik_Validated);
			//
			// LabelTyp_obiektu
			//
			LabelTyp_obiektu.AllowBreak = true;
			LabelTyp_obiektu.BackColor = SystemColors.ButtonFace;
			LabelTyp_obiektu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelTyp_obiektu.ForeColor = SystemColors.WindowText;
			LabelTyp_obiektu.Location = new Point(22, 392);
			LabelTyp_obiektu.Name = "LabelTyp_obiektu";
			LabelTyp_obiektu.Size = new Size(78, 16);
			LabelTyp_obiektu.TabIndex = 0;
			LabelTyp_obiektu.TabStop = false;
			LabelTyp_obiektu.Text = "Typ obiektu";
			//
			// EditqTypOD_SySlownik
			//
			EditqTypOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqTypOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqTypOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqTypOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqTypOD_SySlownik.Location = new Point(162, 392);
			EditqTypOD_SySlownik.Mask = "UUUUUU";
			EditqTypOD_SySlownik.Name = "EditqTypOD_SySlownik";
			EditqTypOD_SySlownik.Size = new Size(59, 20);
			EditqTypOD_SySlownik.TabIndex = 78;
			EditqTypOD_SySlownik.TabStop = true;
			EditqTypOD_SySlownik.Enter += new EventHandler(EditqTypOD_SySlownik_Enter);
			EditqTypOD_SySlownik.Validated += new EventHandler(EditqTypOD_SySlownik_Validated);
			//
			// EditqTypDO_SySlownik
			//
			EditqTypDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqTypDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqTypDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqTypDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqTypDO_SySlownik.Location = new Point(292, 392);
			EditqTypDO_SySlownik.Mask = "UUUUUU";
			EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
			EditqTypDO_SySlownik.Size = new Size(59, 20);
			EditqTypDO_SySlownik.TabIndex = 80;
			EditqTypDO_SySlownik.TabStop = true;
			EditqTypDO_SySlownik.Enter += new EventHandler(EditqTypDO_SySlownik_Enter);
			EditqTypDO_SySlownik.Validated += new EventHandler(EditqTypDO_SySlownik_Validated);
			//
			// LabelPrzyjete_do_ekspl_
			//
			LabelPrzyjete_do_ekspl_.AllowBreak = true;
			LabelPrzyjete_do_ekspl_.BackColor = SystemColors.ButtonFace;
			LabelPrzyjete_do_ekspl_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelPrzyjete_do_ekspl_.ForeColor = SystemColors.WindowText;
			LabelPrzyjete_do_ekspl_.Location = new Point(22, 418);
			LabelPrzyjete_do_ekspl_.Name = "LabelPrzyjete_do_ekspl_";
			LabelPrzyjete_do_ekspl_.Size = new Size(112, 16);
			LabelPrzyjete_do_ekspl_.TabIndex = 0;
			LabelPrzyjete_do_ekspl_.TabStop = false;
			LabelPrzyjete_do_ekspl_.Text = "Przyjęte do ekspl.";
			//
			// EditqDzOD_Data
			//
			EditqDzOD_Data.BackColor = SystemColors.ButtonFace;
			EditqDzOD_Data.Border3DStyle = Border3DStyle.Sunken;
			EditqDzOD_Data.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqDzOD_Data.ForeColor = SystemColors.WindowText;
			EditqDzOD_Data.Location = new Point(162, 418);
			EditqDzOD_Data.Name = "EditqDzOD_Data";
			EditqDzOD_Data.Size = new Size(91, 20);
			EditqDzOD_Data.TabIndex = 81;
			EditqDzOD_Data.TabStop = true;
			EditqDzOD_Data.Enter += new EventHandler(EditqDzOD_Data_Enter);
			EditqDzOD_Data.Validated += new EventHandler(EditqDzOD_Data_Validated);
			//
			// EditqDzDO_Data
			//
			EditqDzDO_Data.BackColor = SystemColors.ButtonFace;
			EditqDzDO_Data.Border3DStyle = Border3DStyle.Sunken;
			EditqDzDO_Data.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqDzDO_Data.ForeColor = SystemColors.WindowText;
			EditqDzDO_Data.Location = new Point(292, 418);
			EditqDzDO_Data.Name = "EditqDzDO_Data";
			EditqDzDO_Data.Size = new Size(91, 20);
			EditqDzDO_Data.TabIndex = 82;
			EditqDzDO_Data.TabStop = true;
			EditqDzDO_Data.Enter += new EventHandler(EditqDzDO_Data_Enter);
			EditqDzDO_Data.Validated += new EventHandler(EditqDzDO_Data_Validated);
			//
			// RadioPanelVE_Porzadek
			//
			RadioPanelVE_Porzadek.BackColor = SystemColors.ButtonFace;
			RadioPanelVE_Porzadek.BorderStyle = BorderStyle.FixedSingle;
			RadioPanelVE_Porzadek.Columns = 1;
			RadioPanelVE_Porzadek.ForeColor = SystemColors.WindowText;
			RadioPanelVE_Porzadek.Location = new Point(12, 39);
			RadioPanelVE_Porzadek.Name = "RadioPanelVE_Porzadek";
			RadioPanelVE_Porzadek.RadioItems = "A Nr iwentarzowy,B KRŚT+Nr inwetarzowy,C Zakład+KRŚT+Nr inw.,D Zakład+Stan.koszt.+KRŚT+Nr inw.";
			RadioPanelVE_Porzadek.Size = new Size(244, 114);
			RadioPanelVE_Porzadek.TabIndex = 6;
			RadioPanelVE_Porzadek.TabStop = true;
			RadioPanelVE_Porzadek.CheckedChanged += new EventHandler(RadioPanelVE_Porzadek_CheckedChanged);
			RadioPanelVE_Porzadek.Enter += new EventHandler(RadioPanelVE_Porzadek_Enter);
			RadioPanelVE_Porzadek.Validated += new EventHandler(RadioPanelVE_Porzadek_Validated);
			//
			// RadioPanelVE_MiesNaraat
			//
			RadioPanelVE_MiesNaraat.BackColor = SystemColors.ButtonFace;
			RadioPanelVE_MiesNaraat.BorderStyle = BorderStyle.FixedSingle;
			RadioPanelVE_MiesNaraat.Columns = 1;
			RadioPanelVE_MiesNaraat.ForeColor = SystemColors.WindowText;
			RadioPanelVE_MiesNaraat.Location = new Point(282, 39);
			RadioPanelVE_MiesNaraat.Name = "RadioPanelVE_MiesNaraat";
			RadioPanelVE_MiesNaraat.RadioItems = "Miesięcznie,Narastająco od pocz.roku";
			RadioPanelVE_MiesNaraat.Size = new Size(182, 62);
			RadioPanelVE_MiesNaraat.TabIndex = 12;
			RadioPanelVE_MiesNaraat.TabStop = true;
			RadioPanelVE_MiesNaraat.CheckedChanged += new EventHandler(RadioPanelVE_MiesNaraat_CheckedChanged);
			RadioPanelVE_MiesNaraat.Enter += new EventHandler(RadioPanelVE_MiesNaraat_Enter);
			RadioPanelVE_MiesNaraat.Validated += new EventHandler(RadioPanelVE_MiesNaraat_Validated);
			//
			// CheckBoxVE_ST_Tak_Nie_P
			//
			CheckBoxVE_ST_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_ST_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_ST_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_ST_Tak_Nie_P.Location = new Point(485, 117);
			CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
			CheckBoxVE_ST_Tak_Nie_P.Size = new Size(99, 24);
			CheckBoxVE_ST_Tak_Nie_P.TabIndex = 13;
			CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
			CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_ST_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_ST_Tak_Nie_P_Enter);
			CheckBoxVE_ST_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_ST_Tak_Nie_P_Validated);
			//
			// CheckBoxVE_WNP_Tak_Nie_P
			//
			CheckBoxVE_WNP_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_WNP_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_WNP_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_WNP_Tak_Nie_P.Location = new Point(485, 143);
			CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
			CheckBoxVE_WNP_Tak_Nie_P.Size = new Size(54, 24);
			CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 15;
			CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP";
			CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_WNP_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Enter);
			CheckBoxVE_WNP_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Validated);
			//
			// CheckBoxVE_S_Grupy_Tak_Nie_P
			//
			CheckBoxVE_S_Grupy_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_S_Grupy_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_S_Grupy_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_S_Grupy_Tak_Nie_P.Location = new Point(485, 195);
			CheckBoxVE_S_Grupy_Tak_Nie_P.Name = "CheckBoxVE_S_Grupy_Tak_Nie_P";
			CheckBoxVE_S_Grupy_Tak_Nie_P.Size = new Size(119, 24);
			CheckBoxVE_S_Grupy_Tak_Nie_P.TabIndex = 38;
			CheckBoxVE_S_Grupy_Tak_Nie_P.Text = "Sumować grupę";
			CheckBoxVE_S_Grupy_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_S_Grupy_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_S_Grupy_Tak_Nie_P_Enter);
			CheckBoxVE_S_Grupy_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_S_Grupy_Tak_Nie_P_Validated);
			//
			// Button_
			//
			Button_.BackColor = SystemColors.Control;
			Button_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button_.ForeColor = SystemColors.ControlText;
			Button_.Location = new Point(198, 208);
			Button_.Name = "Button_";
			Button_.Size = new Size(20, 20);
			Button_.TabIndex = 0;
			Button_.TabStop = false;
			Button_.Text = "...";
			Button_.Click += new EventHandler(Button__Click);
			//
			// Button__1
			//
			Button__1.BackColor = SystemColors.Control;
			Button__1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__1.ForeColor = SystemColors.ControlText;
			Button__1.Location = new Point(330, 208);
			Button__1.Name = "Button__1";
			Button__1.Size = new Size(20, 20);
			Button__1.TabIndex = 0;
			Button__1.TabStop = false;
			Button__1.Text = "...";
			Button__1.Click += new EventHandler(Button__1_Click);
			//
			// CheckBoxVE_S_PodGrupy_Tak_Nie_P
			//
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Location = new Point(485, 221);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Name = "CheckBoxVE_S_PodGrupy_Tak_Nie_P";
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Size = new Size(142, 24);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabIndex = 39;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Text = "Sumować podgrupę";
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated);
			//
			// Button__2
			//
			Button__2.BackColor = SystemColors.Control;
			Button__2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__2.ForeColor = SystemColors.ControlText;
			Button__2.Location = new Point(330, 234);
			Button__2.Name = "Button__2";
			Button__2.Size = new Size(20, 20);
			Button__2.TabIndex = 0;
			Button__2.TabStop = false;
			Button__2.Text = "...";
			Button__2.Click += new EventHandler(Button__2_Click);
			//
			// Button__3
			//
			Button__3.BackColor = SystemColors.Control;
			Button__3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__3.ForeColor = SystemColors.ControlText;
			Button__3.Location = new Point(198, 236);
			Button__3.Name = "Button__3";
			Button__3.Size = new Size(20, 20);
			Button__3.TabIndex = 0;
			Button__3.TabStop = false;
			Button__3.Text = "...";
			Button__3.Click += new EventHandler(Button__3_Click);
			//
			// Button__4
			//
			Button__4.BackColor = SystemColors.Control;
			Button__4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__4.ForeColor = SystemColors.ControlText;
			Button__4.Location = new Point(254, 260);
			Button__4.Name = "Button__4";
			Button__4.Size = new Size(20, 20);
			Button__4.TabIndex = 0;
			Button__4.TabStop = false;
			Button__4.Text = "...";
			Button__4.Click += new EventHandler(Button__4_Click);
			//
			// Button__5
			//
			Button__5.BackColor = SystemColors.Control;
			Button__5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__5.ForeColor = SystemColors.ControlText;
			Button__5.Location = new Point(388, 260);
			Button__5.Name = "Button__5";
			Button__5.Size = new Size(20, 20);
			Button__5.TabIndex = 0;
			Button__5.TabStop = false;
			Button__5.Text = "...";
			Button__5.Click += new EventHandler(Button__5_Click);
			//
			// CheckBoxVE_S_Rodzaj_Tak_Nie_P
			//
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Location = new Point(485, 273);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Name = "CheckBoxVE_S_Rodzaj_Tak_Nie_P";
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Size = new Size(121, 24);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabIndex = 40;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Text = "Sumować rodzaj";
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated);
			//
			// Button__6
			//
			Button__6.BackColor = SystemColors.Control;
			Button__6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__6.ForeColor = SystemColors.ControlText;
			Button__6.Location = new Point(222, 288);
			Button__6.Name = "Button__6";
			Button__6.Size = new Size(20, 20);
			Button__6.TabIndex = 0;
			Button__6.TabStop = false;
			Button__6.Text = "...";
			Button__6.Click += new EventHandler(Button__6_Click);
			//
			// Button__7
			//
			Button__7.BackColor = SystemColors.Control;
			Button__7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__7.ForeColor = SystemColors.ControlText;
			Button__7.Location = new Point(354, 288);
			Button__7.Name = "Button__7";
			Button__7.Size = new Size(20, 20);
			Button__7.TabIndex = 0;
			Button__7.TabStop = false;
			Button__7.Text = "...";
			Button__7.Click += new EventHandler(Button__7_Click);
			//
			// CheckBoxVE_Szeroki_Tak_Nie_P
			//
			CheckBoxVE_Szeroki_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Szeroki_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_Szeroki_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Szeroki_Tak_Nie_P.Location = new Point(485, 299);
			CheckBoxVE_Szeroki_Tak_Nie_P.Name = "CheckBoxVE_Szeroki_Tak_Nie_P";
			CheckBoxVE_Szeroki_Tak_Nie_P.Size = new Size(114, 24);
			CheckBoxVE_Szeroki_Tak_Nie_P.TabIndex = 42;
			CheckBoxVE_Szeroki_Tak_Nie_P.Text = "Wydruk szeroki";
			CheckBoxVE_Szeroki_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Szeroki_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_Szeroki_Tak_Nie_P_Enter);
			CheckBoxVE_Szeroki_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_Szeroki_Tak_Nie_P_Validated);
			//
			// Button__8
			//
			Button__8.BackColor = SystemColors.Control;
			Button__8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__8.ForeColor = SystemColors.ControlText;
			Button__8.Location = new Point(222, 314);
			Button__8.Name = "Button__8";
			Button__8.Size = new Size(20, 20);
			Button__8.TabIndex = 0;
			Button__8.TabStop = false;
			Button__8.Text = "...";
			Button__8.Click += new EventHandler(Button__8_Click);
			//
			// Button__9
			//
			Button__9.BackColor = SystemColors.Control;
			Button__9.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__9.ForeColor = SystemColors.ControlText;
			Button__9.Location = new Point(354, 314);
			Button__9.Name = "Button__9";
			Button__9.Size = new Size(20, 20);
			Button__9.TabIndex = 0;
			Button__9.TabStop = false;
			Button__9.Text = "...";
			Button__9.Click += new EventHandler(Button__9_Click);
			//
			// CheckBoxVE_Naglowki_Tak_Nie_P
			//
			CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Naglowki_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Naglowki_Tak_Nie_P.Location = new Point(485, 325);
			CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
			CheckBoxVE_Naglowki_Tak_Nie_P.Size = new Size(150, 24);
			CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 43;
			CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
			CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
			CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
			//
			// Button__10
			//
			Button__10.BackColor = SystemColors.Control;
			Button__10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__10.ForeColor = SystemColors.ControlText;
			Button__10.Location = new Point(222, 338);
			Button__10.Name = "Button__10";
			Button__10.Size = new Size(20, 20);
			Button__10.TabIndex = 0;
			Button__10.TabStop = false;
			Button__10.Text = "...";
			Button__10.Click += new EventHandler(Button__10_Click);
			//
			// Button__11
			//
			Button__11.BackColor = SystemColors.Control;
			Button__11.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__11.ForeColor = SystemColors.ControlText;
			Button__11.Location = new Point(354, 340);
			Button__11.Name = "Button__11";
			Button__11.Size = new Size(20, 20);
			Button__11.TabIndex = 0;
			Button__11.TabStop = false;
			Button__11.Text = "...";
			Button__11.Click += new EventHandler(Button__11_Click);
			//
			// CheckBoxVE_Brutto_Tak_Nie_P
			//
			CheckBoxVE_Brutto_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Brutto_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_Brutto_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Brutto_Tak_Nie_P.Location = new Point(485, 351);
			CheckBoxVE_Brutto_Tak_Nie_P.Name = "CheckBoxVE_Brutto_Tak_Nie_P";
			CheckBoxVE_Brutto_Tak_Nie_P.Size = new Size(85, 24);
			CheckBoxVE_Brutto_Tak_Nie_P.TabIndex = 44;
			CheckBoxVE_Brutto_Tak_Nie_P.Text = "Stan brutto";
			CheckBoxVE_Brutto_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_Brutto_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Brutto_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_Brutto_Tak_Nie_P_Enter);
			CheckBoxVE_Brutto_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_Brutto_Tak_Nie_P_Validated);
			//
			// Button__12
			//
			Button__12.BackColor = SystemColors.Control;
			Button__12.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__12.ForeColor = SystemColors.ControlText;
			Button__12.Location = new Point(354, 364);
			Button__12.Name = "Button__12";
			Button__12.Size = new Size(20, 20);
			Button__12.TabIndex = 0;
			Button__12.TabStop = false;
			Button__12.Text = "...";
			Button__12.Click += new EventHandler(Button__12_Click);
			//
			// Button__13
			//
			Button__13.BackColor = SystemColors.Control;
			Button__13.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__13.ForeColor = SystemColors.ControlText;
			Button__13.Location = new Point(222, 366);
			Button__13.Name = "Button__13";
			Button__13.Size = new Size(20, 20);
			Button__13.TabIndex = 0;
			Button__13.TabStop = false;
			Button__13.Text = "...";
			Button__13.Click += new EventHandler(Button__13_Click);
			//
			// CheckBoxVE_Rozchodowane_Tak_Nie_P
			//
			CheckBoxVE_Rozchodowane_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Location = new Point(485, 377);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Name = "CheckBoxVE_Rozchodowane_Tak_Nie_P";
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Size = new Size(278, 24);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.TabIndex = 45;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Text = "Rozchodowane w poprzednich miesiącach";
			CheckBoxVE_Rozchodowane_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated);
			//
			// Button__14
			//
			Button__14.BackColor = SystemColors.Control;
			Button__14.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__14.ForeColor = SystemColors.ControlText;
			Button__14.Location = new Point(354, 390);
			Button__14.Name = "Button__14";
			Button__14.Size = new Size(20, 20);
			Button__14.TabIndex = 0;
			Button__14.TabStop = false;
			Button__14.Text = "...";
			Button__14.Click += new EventHandler(Button__14_Click);
			//
			// Button__15
			//
			Button__15.BackColor = SystemColors.Control;
			Button__15.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__15.ForeColor = SystemColors.ControlText;
			Button__15.Location = new Point(222, 392);
			Button__15.Name = "Button__15";
			Button__15.Size = new Size(20, 20);
			Button__15.TabIndex = 0;
			Button__15.TabStop = false;
			Button__15.Text = "...";
			Button__15.Click += new EventHandler(Button__15_Click);
			//
			// CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P
			//
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Location = new Point(485, 403);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Name = "CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P";
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Size = new Size(184, 24);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.TabIndex = 46;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Text = "Tylko całkowicie umorzone";
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated);
			//
			// CheckBoxVE_InfOPrzerz_Tak_Nie_P
			//
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Location = new Point(485, 429);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Name = "CheckBoxVE_InfOPrzerz_Tak_Nie_P";
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Size = new Size(76, 24);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.TabIndex = 47;
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Text = "Przerzuty";
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_InfOPrzerz_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_InfOPrzerz_Tak_Nie_P_Enter);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_InfOPrzerz_Tak_Nie_P_Validated);
			//
			// ButtonF7_Opcje
			//
			ButtonF7_Opcje.BackColor = SystemColors.Control;
			ButtonF7_Opcje.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ButtonF7_Opcje.ForeColor = SystemColors.ControlText;
			ButtonF7_Opcje.Location = new Point(198, 468);
			ButtonF7_Opcje.Name = "ButtonF7_Opcje";
			ButtonF7_Opcje.Size = new Size(96, 23);
			ButtonF7_Opcje.TabIndex = 0;
			ButtonF7_Opcje.TabStop = false;
			ButtonF7_Opcje.Text = "F7 Opcje";
			ButtonF7_Opcje.Click += new EventHandler(ButtonF7_Opcje_Click);
			//
			// ButtonO_K_
			//
			ButtonO_K_.BackColor = SystemColors.Control;
			ButtonO_K_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ButtonO_K_.ForeColor = SystemColors.ControlText;
			ButtonO_K_.Location = new Point(490, 468);
			ButtonO_K_.Name = "ButtonO_K_";
			ButtonO_K_.Size = new Size(96, 23);
			ButtonO_K_.TabIndex = 0;
			ButtonO_K_.TabStop = false;
			ButtonO_K_.Text = "&O.K.";
			ButtonO_K_.Click += new EventHandler(ButtonO_K__Click);
			//
			// ButtonAnuluj
			//
			ButtonAnuluj.BackColor = SystemColors.Control;
			ButtonAnuluj.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ButtonAnuluj.ForeColor = SystemColors.ControlText;
			ButtonAnuluj.Location = new Point(610, 468);
			ButtonAnuluj.Name = "ButtonAnuluj";
			ButtonAnuluj.Size = new Size(96, 23);
			ButtonAnuluj.TabIndex = 0;
			ButtonAnuluj.TabStop = false;
			ButtonAnuluj.Text = "&Anuluj";
			ButtonAnuluj.Click += new EventHandler(ButtonAnuluj_Click);
			//
			// recordFinalizeControl
			//
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 88;
			recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
			//
			// recordInitControl
			//
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			//
			// Online
			//
			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(778, 514);
			Controls.Add(ButtonAnuluj);
			Controls.Add(ButtonO_K_);
			Controls.Add(ButtonF7_Opcje);
			Controls.Add(CheckBoxVE_InfOPrzerz_Tak_Nie_P);
			Controls.Add(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P);
			Controls.Add(Button__15);
			Controls.Add(Button__14);
			Controls.Add(CheckBoxVE_Rozchodowane_Tak_Nie_P);
			Controls.Add(Button__13);
			Controls.Add(Button__12);
			Controls.Add(CheckBoxVE_Brutto_Tak_Nie_P);
			Controls.Add(Button__11);
			Controls.Add(Button__10);
			Controls.Add(CheckBoxVE_Naglowki_Tak_Nie_P);
			Controls.Add(Button__9);
			Controls.Add(Button__8);
			Controls.Add(CheckBoxVE_Szeroki_Tak_Nie_P);
			Controls.Add(Button__7);
			Controls.Add(Button__6);
			Controls.Add(CheckBoxVE_S_Rodzaj_Tak_Nie_P);
			Controls.Add(Button__5);
			Controls.Add(Button__4);
			Controls.Add(Button__3);
			Controls.Add(Button__2);
			Controls.Add(CheckBoxVE_S_PodGrupy_Tak_Nie_P);
			Controls.Add(Button__1);
			Controls.Add(Button_);
			Controls.Add(CheckBoxVE_S_Grupy_Tak_Nie_P);
			Controls.Add(CheckBoxVE_WNP_Tak_Nie_P);
			Controls.Add(CheckBoxVE_ST_Tak_Nie_P);
			Controls.Add(RadioPanelVE_MiesNaraat);
			Controls.Add(RadioPanelVE_Porzadek);
			Controls.Add(EditqDzDO_Data);
			Controls.Add(EditqDzOD_Data);
			Controls.Add(LabelPrzyjete_do_ekspl_);
			Controls.Add(EditqTypDO_SySlownik);
			Controls.Add(EditqTypOD_SySlownik);
			Controls.Add(LabelTyp_obiektu);
			Controls.Add(EditqRodzDzDO_SySlownik);
			Controls.Add(EditqRodzDzOD_SySlownik);
			Controls.Add(LabelRodzaj_dzialalnosci);
			Controls.Add(EditqSGWDO_SySlownik);
			Controls.Add(EditqSGWOD_SySlownik);
			Controls.Add(LabelSposob_gosp_wykorz_);
			Controls.Add(EditqRoMajDO_SySlownik);
			Controls.Add(EditqRoMajOD_SySlownik);
			Controls.Add(LabelRodzaj_majatku);
			Controls.Add(EditqGrMajDO_SySlownik);
			Controls.Add(EditqGrMajOD_SySlownik);
			Controls.Add(LabelGrupa_majatku);
			Controls.Add(EditqNrInwDO_S_Indeks);
			Controls.Add(EditqNrInwOD_S_Indeks);
			Controls.Add(LabelNr_inwent_);
			Controls.Add(EditqKRSTDO_KRST);
			Controls.Add(EditqKRSTOD_KRST);
			Controls.Add(LabelSymbol_KRST);
			Controls.Add(EditqZakDO_SY_zakladu_Z);
			Controls.Add(EditqZakOD_SY_zakladu_Z);
			Controls.Add(LabelZaklad);
			Controls.Add(EditEmpty_Name);
			Controls.Add(LabelDo);
			Controls.Add(LabelOd);
			Controls.Add(LabelZakres);
			Controls.Add(LineEmpty_Name_1);
			Controls.Add(LineEmpty_Name);
			Controls.Add(PanelEmpty_Name);
			Controls.Add(LabelGrupa_WNP);
			Controls.Add(EditVE_Grupa_WNP_SySlownik);
			Controls.Add(Labelr_);
			Controls.Add(EditVE_Rok_Rok);
			Controls.Add(LabelEmpty_Name_1);
			Controls.Add(EditVE_Naz_m_ca_Nazwa_miesiaca);
			Controls.Add(LabelEmpty_Name);
			Controls.Add(EditVE_M_c_obr_Miesiac);
			Controls.Add(LabelWg_stanu_na_koniec_miesiaca_obrotowego);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new Point(0, 0);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(1, 1);
			Name = "Online";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "ANALITYCZNE  ZESTAWIENIE OBROT";
			Click += new EventHandler(Online_Click);
			Shown += new EventHandler(Online_Shown);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
