/*
 * Creates, places and wires the form's controls to their event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using ZenteNor;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW {
    public partial class Online : Form {

		/// <summary>
		/// Layout stays suspended until the controls are configured and added.
		/// </summary>
		private void InitializeComponent() {
			LabelWg_stanu_na_koniec_miesiaca_obrotowego = new WideLabel();
			EditVE_M_c_obr_Miesiac = new NumberEditor();
			LabelEmpty_Name = new WideLabel();
			EditVE_Naz_m_ca_Nazwa_miesiaca = new TextEditor();
			LabelEmpty_Name_1 = new WideLabel();
			EditVE_Rok_Rok = new NumberEditor();
			Labelr_ = new WideLabel();
			EditVE_Grupa_WNP_SySlownik = new TextEditor();
			EditEmpty_Name = new TextEditor();
			PanelEmpty_Name = new ExtendedPanel();
			LineEmpty_Name = new ExtendedPanel();
			LineEmpty_Name_1 = new ExtendedPanel();
			LabelZakres = new WideLabel();
			LabelOd = new WideLabel();
			LabelDo = new WideLabel();
			LabelZaklad = new WideLabel();
			EditqZakOD_SY_zakladu_Z = new NumberEditor();
			EditqZakDO_SY_zakladu_Z = new NumberEditor();
			LabelSymbol_KRST = new WideLabel();
			EditqKRSTOD_KRST = new NumberEditor();
			EditqKRSTDO_KRST = new NumberEditor();
			EditqNrInwOD_S_Indeks = new TextEditor();
			EditqNrInwDO_S_Indeks = new TextEditor();
			LabelNr_inwent_ = new WideLabel();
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
			CheckBoxVE_S_PodGrupy_Tak_Nie_P = new ExtendedCheckBox();
			CheckBoxVE_S_Rodzaj_Tak_Nie_P = new ExtendedCheckBox();
			Button_ = new WideButton();
			Button__1 = new WideButton();
			CheckBoxVE_Szeroki_Tak_Nie_P = new ExtendedCheckBox();
			Button__2 = new WideButton();
			Button__3 = new WideButton();
			CheckBoxVE_Naglowki_Tak_Nie_P = new ExtendedCheckBox();
			Button__4 = new WideButton();
			Button__5 = new WideButton();
			CheckBoxVE_Brutto_Tak_Nie_P = new ExtendedCheckBox();
			Button__6 = new WideButton();
			Button__7 = new WideButton();
			CheckBoxVE_Rozchodowane_Tak_Nie_P = new ExtendedCheckBox();
			Button__8 = new WideButton();
			Button__9 = new WideButton();
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P = new ExtendedCheckBox();
			Button__10 = new WideButton();
			Button__11 = new WideButton();
			CheckBoxVE_InfOPrzerz_Tak_Nie_P = new ExtendedCheckBox();
			Button__12 = new WideButton();
			Button__13 = new WideButton();
			CheckBoxVE_OgrWlasn_Tak_Nie_P = new ExtendedCheckBox();
			Button__14 = new WideButton();
			Button__15 = new WideButton();
			ButtonF7_Opcje = new WideButton();
			ButtonOK = new WideButton();
			ButtonAnuluj = new WideButton();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			this.SuspendLayout();

			// 
			// LabelWg_stanu_na_koniec_miesiaca_obrotowego
			// 
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.AllowBreak = true;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Location = new System.Drawing.Point(18, 13);
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Name = "LabelWg_stanu_na_koniec_miesiaca_obrotowego";
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Size = new System.Drawing.Size(262, 16);
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabIndex = 0;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabStop = false;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Text = "Wg stanu na koniec miesiąca obrotowego";

			// 
			// EditVE_M_c_obr_Miesiac
			// 
			EditVE_M_c_obr_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditVE_M_c_obr_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditVE_M_c_obr_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditVE_M_c_obr_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			EditVE_M_c_obr_Miesiac.Location = new System.Drawing.Point(290, 13);
			EditVE_M_c_obr_Miesiac.Maximum = new System.Decimal(new int[] {99, 0, 0, 0});
			EditVE_M_c_obr_Miesiac.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
			EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
			EditVE_M_c_obr_Miesiac.Size = new System.Drawing.Size(28, 20);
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
			LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelEmpty_Name.Location = new System.Drawing.Point(325, 13);
			LabelEmpty_Name.Name = "LabelEmpty_Name";
			LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
			LabelEmpty_Name.TabIndex = 0;
			LabelEmpty_Name.TabStop = false;
			LabelEmpty_Name.Text = "(";

			// 
			// EditVE_Naz_m_ca_Nazwa_miesiaca
			// 
			EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new System.Drawing.Point(335, 13);
			EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
			EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new System.Drawing.Size(95, 16);
			EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex = 3;
			EditVE_Naz_m_ca_Nazwa_miesiaca.TabStop = false;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += new System.EventHandler(EditVE_Naz_m_ca_Nazwa_miesiaca_Enter);
			EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += new System.EventHandler(EditVE_Naz_m_ca_Nazwa_miesiaca_Validated);

			// 
			// LabelEmpty_Name_1
			// 
			LabelEmpty_Name_1.AllowBreak = true;
			LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelEmpty_Name_1.Location = new System.Drawing.Point(432, 13);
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
			EditVE_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditVE_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EditVE_Rok_Rok.Location = new System.Drawing.Point(452, 13);
			EditVE_Rok_Rok.Maximum = new System.Decimal(new int[] {9999, 0, 0, 0});
			EditVE_Rok_Rok.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
			EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
			EditVE_Rok_Rok.Size = new System.Drawing.Size(42, 20);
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
			Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
			Labelr_.Location = new System.Drawing.Point(498, 13);
			Labelr_.Name = "Labelr_";
			Labelr_.Size = new System.Drawing.Size(14, 16);
			Labelr_.TabIndex = 0;
			Labelr_.TabStop = false;
			Labelr_.Text = "r.";

			// 
			// EditVE_Grupa_WNP_SySlownik
			// 
			EditVE_Grupa_WNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditVE_Grupa_WNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditVE_Grupa_WNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditVE_Grupa_WNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditVE_Grupa_WNP_SySlownik.Location = new System.Drawing.Point(555, 91);
			EditVE_Grupa_WNP_SySlownik.Mask = "UUUUUU";
			EditVE_Grupa_WNP_SySlownik.Name = "EditVE_Grupa_WNP_SySlownik";
			EditVE_Grupa_WNP_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditVE_Grupa_WNP_SySlownik.TabIndex = 17;
			EditVE_Grupa_WNP_SySlownik.TabStop = true;
			EditVE_Grupa_WNP_SySlownik.Enter += new System.EventHandler(EditVE_Grupa_WNP_SySlownik_Enter);
			EditVE_Grupa_WNP_SySlownik.Validated += new System.EventHandler(EditVE_Grupa_WNP_SySlownik_Validated);

			// 
			// EditEmpty_Name
			// 
			EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			EditEmpty_Name.Location = new System.Drawing.Point(455, 117);
			EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new System.Drawing.Size(222, 16);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
			EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);

			// 
			// PanelEmpty_Name
			// 
			PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			PanelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			PanelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			PanelEmpty_Name.Location = new System.Drawing.Point(18, 158);
			PanelEmpty_Name.Name = "PanelEmpty_Name";
			PanelEmpty_Name.Size = new System.Drawing.Size(390, 39);
			PanelEmpty_Name.TabIndex = 0;
			PanelEmpty_Name.TabStop = false;

			// 
			// LineEmpty_Name
			// 
			LineEmpty_Name.Location = new System.Drawing.Point(158, 158);
			LineEmpty_Name.Name = "LineEmpty_Name";
			LineEmpty_Name.Size = new System.Drawing.Size(2, 30);
			LineEmpty_Name.TabIndex = 0;

			// 
			// LineEmpty_Name_1
			// 
			LineEmpty_Name_1.Location = new System.Drawing.Point(288, 158);
			LineEmpty_Name_1.Name = "LineEmpty_Name_1";
			LineEmpty_Name_1.Size = new System.Drawing.Size(2, 30);
			LineEmpty_Name_1.TabIndex = 0;

			// 
			// LabelZakres
			// 
			LabelZakres.AllowBreak = true;
			LabelZakres.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelZakres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelZakres.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelZakres.Location = new System.Drawing.Point(38, 171);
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
			LabelOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelOd.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelOd.Location = new System.Drawing.Point(182, 171);
			LabelOd.Name = "LabelOd";
			LabelOd.Size = new System.Drawing.Size(22, 13);
			LabelOd.TabIndex = 0;
			LabelOd.TabStop = false;
			LabelOd.Text = "Od:";

			// 
			// LabelDo
			// 
			LabelDo.AllowBreak = true;
			LabelDo.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelDo.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDo.Location = new System.Drawing.Point(308, 171);
			LabelDo.Name = "LabelDo";
			LabelDo.Size = new System.Drawing.Size(22, 13);
			LabelDo.TabIndex = 0;
			LabelDo.TabStop = false;
			LabelDo.Text = "Do:";

			// 
			// LabelZaklad
			// 
			LabelZaklad.AllowBreak = true;
			LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelZaklad.Location = new System.Drawing.Point(28, 210);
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
			EditqZakOD_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqZakOD_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqZakOD_SY_zakladu_Z.HasPadding = true;
			EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(162, 210);
			EditqZakOD_SY_zakladu_Z.Maximum = new System.Decimal(new int[] {999, 0, 0, 0});
			EditqZakOD_SY_zakladu_Z.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
			EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
			EditqZakOD_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
			EditqZakOD_SY_zakladu_Z.TabIndex = 51;
			EditqZakOD_SY_zakladu_Z.TabStop = true;
			EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(EditqZakOD_SY_zakladu_Z_Enter);
			EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(EditqZakOD_SY_zakladu_Z_Validated);

			// 
			// EditqZakDO_SY_zakladu_Z
			// 
			EditqZakDO_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqZakDO_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqZakDO_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqZakDO_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqZakDO_SY_zakladu_Z.HasPadding = true;
			EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(292, 210);
			EditqZakDO_SY_zakladu_Z.Maximum = new System.Decimal(new int[] {999, 0, 0, 0});
			EditqZakDO_SY_zakladu_Z.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
			EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
			EditqZakDO_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
			EditqZakDO_SY_zakladu_Z.TabIndex = 53;
			EditqZakDO_SY_zakladu_Z.TabStop = true;
			EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(EditqZakDO_SY_zakladu_Z_Enter);
			EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(EditqZakDO_SY_zakladu_Z_Validated);

			// 
			// LabelSymbol_KRST
			// 
			LabelSymbol_KRST.AllowBreak = true;
			LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelSymbol_KRST.Location = new System.Drawing.Point(28, 236);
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
			EditqKRSTOD_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqKRSTOD_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqKRSTOD_KRST.Location = new System.Drawing.Point(162, 236);
			EditqKRSTOD_KRST.Maximum = new System.Decimal(new int[] {999, 0, 0, 0});
			EditqKRSTOD_KRST.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
			EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
			EditqKRSTOD_KRST.Size = new System.Drawing.Size(35, 20);
			EditqKRSTOD_KRST.TabIndex = 55;
			EditqKRSTOD_KRST.TabStop = true;
			EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqKRSTOD_KRST.Enter += new System.EventHandler(EditqKRSTOD_KRST_Enter);
			EditqKRSTOD_KRST.Validated += new System.EventHandler(EditqKRSTOD_KRST_Validated);

			// 
			// EditqKRSTDO_KRST
			// 
			EditqKRSTDO_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqKRSTDO_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqKRSTDO_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqKRSTDO_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqKRSTDO_KRST.Location = new System.Drawing.Point(292, 236);
			EditqKRSTDO_KRST.Maximum = new System.Decimal(new int[] {999, 0, 0, 0});
			EditqKRSTDO_KRST.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
			EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
			EditqKRSTDO_KRST.Size = new System.Drawing.Size(35, 20);
			EditqKRSTDO_KRST.TabIndex = 57;
			EditqKRSTDO_KRST.TabStop = true;
			EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqKRSTDO_KRST.Enter += new System.EventHandler(EditqKRSTDO_KRST_Enter);
			EditqKRSTDO_KRST.Validated += new System.EventHandler(EditqKRSTDO_KRST_Validated);

			// 
			// EditqNrInwOD_S_Indeks
			// 
			EditqNrInwOD_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqNrInwOD_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqNrInwOD_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqNrInwOD_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqNrInwOD_S_Indeks.Location = new System.Drawing.Point(162, 262);
			EditqNrInwOD_S_Indeks.Mask = "UUUUUUUUUU";
			EditqNrInwOD_S_Indeks.Name = "EditqNrInwOD_S_Indeks";
			EditqNrInwOD_S_Indeks.Size = new System.Drawing.Size(91, 20);
			EditqNrInwOD_S_Indeks.TabIndex = 59;
			EditqNrInwOD_S_Indeks.TabStop = true;
			EditqNrInwOD_S_Indeks.Enter += new System.EventHandler(EditqNrInwOD_S_Indeks_Enter);
			EditqNrInwOD_S_Indeks.Validated += new System.EventHandler(EditqNrInwOD_S_Indeks_Validated);

			// 
			// EditqNrInwDO_S_Indeks
			// 
			EditqNrInwDO_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqNrInwDO_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqNrInwDO_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqNrInwDO_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqNrInwDO_S_Indeks.Location = new System.Drawing.Point(292, 262);
			EditqNrInwDO_S_Indeks.Mask = "UUUUUUUUUU";
			EditqNrInwDO_S_Indeks.Name = "EditqNrInwDO_S_Indeks";
			EditqNrInwDO_S_Indeks.Size = new System.Drawing.Size(91, 20);
			EditqNrInwDO_S_Indeks.TabIndex = 61;
			EditqNrInwDO_S_Indeks.TabStop = true;
			EditqNrInwDO_S_Indeks.Enter += new System.EventHandler(EditqNrInwDO_S_Indeks_Enter);
			EditqNrInwDO_S_Indeks.Validated += new System.EventHandler(EditqNrInwDO_S_Indeks_Validated);

			// 
			// LabelNr_inwent_
			// 
			LabelNr_inwent_.AllowBreak = true;
			LabelNr_inwent_.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNr_inwent_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelNr_inwent_.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNr_inwent_.Location = new System.Drawing.Point(28, 263);
			LabelNr_inwent_.Name = "LabelNr_inwent_";
			LabelNr_inwent_.Size = new System.Drawing.Size(64, 16);
			LabelNr_inwent_.TabIndex = 0;
			LabelNr_inwent_.TabStop = false;
			LabelNr_inwent_.Text = "Nr inwent.";

			// 
			// LabelGrupa_majatku
			// 
			LabelGrupa_majatku.AllowBreak = true;
			LabelGrupa_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelGrupa_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelGrupa_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelGrupa_majatku.Location = new System.Drawing.Point(28, 286);
			LabelGrupa_majatku.Name = "LabelGrupa_majatku";
			LabelGrupa_majatku.Size = new System.Drawing.Size(94, 16);
			LabelGrupa_majatku.TabIndex = 0;
			LabelGrupa_majatku.TabStop = false;
			LabelGrupa_majatku.Text = "Grupa majątku";

			// 
			// EditqGrMajOD_SySlownik
			// 
			EditqGrMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqGrMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqGrMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqGrMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqGrMajOD_SySlownik.Location = new System.Drawing.Point(162, 286);
			EditqGrMajOD_SySlownik.Mask = "UUUUUU";
			EditqGrMajOD_SySlownik.Name = "EditqGrMajOD_SySlownik";
			EditqGrMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqGrMajOD_SySlownik.TabIndex = 63;
			EditqGrMajOD_SySlownik.TabStop = true;
			EditqGrMajOD_SySlownik.Enter += new System.EventHandler(EditqGrMajOD_SySlownik_Enter);
			EditqGrMajOD_SySlownik.Validated += new System.EventHandler(EditqGrMajOD_SySlownik_Validated);

			// 
			// EditqGrMajDO_SySlownik
			// 
			EditqGrMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqGrMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqGrMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqGrMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqGrMajDO_SySlownik.Location = new System.Drawing.Point(292, 286);
			EditqGrMajDO_SySlownik.Mask = "UUUUUU";
			EditqGrMajDO_SySlownik.Name = "EditqGrMajDO_SySlownik";
			EditqGrMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqGrMajDO_SySlownik.TabIndex = 65;
			EditqGrMajDO_SySlownik.TabStop = true;
			EditqGrMajDO_SySlownik.Enter += new System.EventHandler(EditqGrMajDO_SySlownik_Enter);
			EditqGrMajDO_SySlownik.Validated += new System.EventHandler(EditqGrMajDO_SySlownik_Validated);

			// 
			// LabelRodzaj_majatku
			// 
			LabelRodzaj_majatku.AllowBreak = true;
			LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRodzaj_majatku.Location = new System.Drawing.Point(28, 312);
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
			EditqRoMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqRoMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqRoMajOD_SySlownik.Location = new System.Drawing.Point(162, 312);
			EditqRoMajOD_SySlownik.Mask = "UUUUUU";
			EditqRoMajOD_SySlownik.Name = "EditqRoMajOD_SySlownik";
			EditqRoMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqRoMajOD_SySlownik.TabIndex = 67;
			EditqRoMajOD_SySlownik.TabStop = true;
			EditqRoMajOD_SySlownik.Enter += new System.EventHandler(EditqRoMajOD_SySlownik_Enter);
			EditqRoMajOD_SySlownik.Validated += new System.EventHandler(EditqRoMajOD_SySlownik_Validated);

			// 
			// EditqRoMajDO_SySlownik
			// 
			EditqRoMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqRoMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqRoMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqRoMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqRoMajDO_SySlownik.Location = new System.Drawing.Point(292, 312);
			EditqRoMajDO_SySlownik.Mask = "UUUUUU";
			EditqRoMajDO_SySlownik.Name = "EditqRoMajDO_SySlownik";
			EditqRoMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqRoMajDO_SySlownik.TabIndex = 69;
			EditqRoMajDO_SySlownik.TabStop = true;
			EditqRoMajDO_SySlownik.Enter += new System.EventHandler(EditqRoMajDO_SySlownik_Enter);
			EditqRoMajDO_SySlownik.Validated += new System.EventHandler(EditqRoMajDO_SySlownik_Validated);

			// 
			// LabelSposob_gosp_wykorz_
			// 
			LabelSposob_gosp_wykorz_.AllowBreak = true;
			LabelSposob_gosp_wykorz_.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelSposob_gosp_wykorz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelSposob_gosp_wykorz_.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelSposob_gosp_wykorz_.Location = new System.Drawing.Point(28, 338);
			LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
			LabelSposob_gosp_wykorz_.Size = new System.Drawing.Size(136, 16);
			LabelSposob_gosp_wykorz_.TabIndex = 0;
			LabelSposob_gosp_wykorz_.TabStop = false;
			LabelSposob_gosp_wykorz_.Text = "Sposób gosp.wykorz.";

			// 
			// EditqSGWOD_SySlownik
			// 
			EditqSGWOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqSGWOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqSGWOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqSGWOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqSGWOD_SySlownik.Location = new System.Drawing.Point(162, 338);
			EditqSGWOD_SySlownik.Mask = "UUUUUU";
			EditqSGWOD_SySlownik.Name = "EditqSGWOD_SySlownik";
			EditqSGWOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqSGWOD_SySlownik.TabIndex = 71;
			EditqSGWOD_SySlownik.TabStop = true;
			EditqSGWOD_SySlownik.Enter += new System.EventHandler(EditqSGWOD_SySlownik_Enter);
			EditqSGWOD_SySlownik.Validated += new System.EventHandler(EditqSGWOD_SySlownik_Validated);

			// 
			// EditqSGWDO_SySlownik
			// 
			EditqSGWDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqSGWDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqSGWDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqSGWDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqSGWDO_SySlownik.Location = new System.Drawing.Point(292, 338);
			EditqSGWDO_SySlownik.Mask = "UUUUUU";
			EditqSGWDO_SySlownik.Name = "EditqSGWDO_SySlownik";
			EditqSGWDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqSGWDO_SySlownik.TabIndex = 73;
			EditqSGWDO_SySlownik.TabStop = true;
			EditqSGWDO_SySlownik.Enter += new System.EventHandler(EditqSGWDO_SySlownik_Enter);
			EditqSGWDO_SySlownik.Validated += new System.EventHandler(EditqSGWDO_SySlownik_Validated);

			// 
			// LabelRodzaj_dzialalnosci
			// 
			LabelRodzaj_dzialalnosci.AllowBreak = true;
			LabelRodzaj_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRodzaj_dzialalnosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelRodzaj_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(28, 364);
			LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
			LabelRodzaj_dzialalnosci.Size = new System.Drawing.Size(124, 16);
			LabelRodzaj_dzialalnosci.TabIndex = 0;
			LabelRodzaj_dzialalnosci.TabStop = false;
			LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";

			// 
			// EditqRodzDzOD_SySlownik
			// 
			EditqRodzDzOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqRodzDzOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqRodzDzOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqRodzDzOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqRodzDzOD_SySlownik.Location = new System.Drawing.Point(162, 364);
			EditqRodzDzOD_SySlownik.Mask = "UUUUUU";
			EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
			EditqRodzDzOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqRodzDzOD_SySlownik.TabIndex = 75;
			EditqRodzDzOD_SySlownik.TabStop = true;
			EditqRodzDzOD_SySlownik.Enter += new System.EventHandler(EditqRodzDzOD_SySlownik_Enter);
			EditqRodzDzOD_SySlownik.Validated += new System.EventHandler(EditqRodzDzOD_SySlownik_Validated);

			// 
			// EditqRodzDzDO_SySlownik
			// 
			EditqRodzDzDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqRodzDzDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqRodzDzDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqRodzDzDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqRodzDzDO_SySlownik.Location = new System.Drawing.Point(292, 364);
			EditqRodzDzDO_SySlownik.Mask = "UUUUUU";
			EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
			EditqRodzDzDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqRodzDzDO_SySlownik.TabIndex = 77;
			EditqRodzDzDO_SySlownik.TabStop = true;
			EditqRodzDzDO_SySlownik.Enter += new System.EventHandler(EditqRodzDzDO_SySlownik_Enter);
			EditqRodzDzDO_SySlownik.Validated += new System.EventHandler(EditqRodzDzDO_SySlownik_Validated);

			// 
			// LabelTyp_obiektu
			// 
			LabelTyp_obiektu.AllowBreak = true;
			LabelTyp_obiektu.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelTyp_obiektu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelTyp_obiektu.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelTyp_obiektu.Location = new System.Drawing.Point(28, 390);
			LabelTyp_obiektu.Name = "LabelTyp_obiektu";
			LabelTyp_obiektu.Size = new System.Drawing.Size(78, 16);
			LabelTyp_obiektu.TabIndex = 0;
			LabelTyp_obiektu.TabStop = false;
			LabelTyp_obiektu.Text = "Typ obiektu";

			// 
			// EditqTypOD_SySlownik
			// 
			EditqTypOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqTypOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqTypOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqTypOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqTypOD_SySlownik.Location = new System.Drawing.Point(162, 390);
			EditqTypOD_SySlownik.Mask = "UUUUUU";
			EditqTypOD_SySlownik.Name = "EditqTypOD_SySlownik";
			EditqTypOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqTypOD_SySlownik.TabIndex = 79;
			EditqTypOD_SySlownik.TabStop = true;
			EditqTypOD_SySlownik.Enter += new System.EventHandler(EditqTypOD_SySlownik_Enter);
			EditqTypOD_SySlownik.Validated += new System.EventHandler(EditqTypOD_SySlownik_Validated);

			// 
			// EditqTypDO_SySlownik
			// 
			EditqTypDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqTypDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqTypDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqTypDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqTypDO_SySlownik.Location = new System.Drawing.Point(292, 390);
			EditqTypDO_SySlownik.Mask = "UUUUUU";
			EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
			EditqTypDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqTypDO_SySlownik.TabIndex = 81;
			EditqTypDO_SySlownik.TabStop = true;
			EditqTypDO_SySlownik.Enter += new System.EventHandler(EditqTypDO_SySlownik_Enter);
			EditqTypDO_SySlownik.Validated += new System.EventHandler(EditqTypDO_SySlownik_Validated);

			// 
			// LabelPrzyjete_do_ekspl_
			// 
			LabelPrzyjete_do_ekspl_.AllowBreak = true;
			LabelPrzyjete_do_ekspl_.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelPrzyjete_do_ekspl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelPrzyjete_do_ekspl_.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelPrzyjete_do_ekspl_.Location = new System.Drawing.Point(28, 416);
			LabelPrzyjete_do_ekspl_.Name = "LabelPrzyjete_do_ekspl_";
			LabelPrzyjete_do_ekspl_.Size = new System.Drawing.Size(112, 16);
			LabelPrzyjete_do_ekspl_.TabIndex = 0;
			LabelPrzyjete_do_ekspl_.TabStop = false;
			LabelPrzyjete_do_ekspl_.Text = "Przyjęte do ekspl.";

			// 
			// EditqDzOD_Data
			// 
			EditqDzOD_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqDzOD_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqDzOD_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqDzOD_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqDzOD_Data.Location = new System.Drawing.Point(162, 416);
			EditqDzOD_Data.Name = "EditqDzOD_Data";
			EditqDzOD_Data.Size = new System.Drawing.Size(91, 20);
			EditqDzOD_Data.TabIndex = 82;
			EditqDzOD_Data.TabStop = true;
			EditqDzOD_Data.Enter += new System.EventHandler(EditqDzOD_Data_Enter);
			EditqDzOD_Data.Validated += new System.EventHandler(EditqDzOD_Data_Validated);

			// 
			// EditqDzDO_Data
			// 
			EditqDzDO_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqDzDO_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqDzDO_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EditqDzDO_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqDzDO_Data.Location = new System.Drawing.Point(292, 416);
			EditqDzDO_Data.Name = "EditqDzDO_Data";
			EditqDzDO_Data.Size = new System.Drawing.Size(91, 20);
			EditqDzDO_Data.TabIndex = 83;
			EditqDzDO_Data.TabStop = true;
			EditqDzDO_Data.Enter += new System.EventHandler(EditqDzDO_Data_Enter);
			EditqDzDO_Data.Validated += new System.EventHandler(EditqDzDO_Data_Validated);

			// 
			// RadioPanelVE_Porzadek
			// 
			RadioPanelVE_Porzadek.BackColor = System.Drawing.SystemColors.ButtonFace;
			RadioPanelVE_Porzadek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			RadioPanelVE_Porzadek.Columns = 1;
			RadioPanelVE_Porzadek.ForeColor = System.Drawing.SystemColors.WindowText;
			RadioPanelVE_Porzadek.Location = new System.Drawing.Point(15, 39);
			RadioPanelVE_Porzadek.Name = "RadioPanelVE_Porzadek";
			RadioPanelVE_Porzadek.RadioItems = @"A Nr iwentarzowy,B KRŚT+Nr inwetarzowy,C Zakład+KRŚT+Nr inw.,D Zakład+Stan.koszt.+KRŚT+Nr inw.";
			RadioPanelVE_Porzadek.Size = new System.Drawing.Size(244, 114);
			RadioPanelVE_Porzadek.TabIndex = 6;
			RadioPanelVE_Porzadek.TabStop = true;
			RadioPanelVE_Porzadek.CheckedChanged += new System.EventHandler(RadioPanelVE_Porzadek_CheckedChanged);
			RadioPanelVE_Porzadek.Enter += new System.EventHandler(RadioPanelVE_Porzadek_Enter);
			RadioPanelVE_Porzadek.Validated += new System.EventHandler(RadioPanelVE_Porzadek_Validated);

			// 
			// RadioPanelVE_MiesNaraat
			// 
			RadioPanelVE_MiesNaraat.BackColor = System.Drawing.SystemColors.ButtonFace;
			RadioPanelVE_MiesNaraat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			RadioPanelVE_MiesNaraat.Columns = 1;
			RadioPanelVE_MiesNaraat.ForeColor = System.Drawing.SystemColors.WindowText;
			RadioPanelVE_MiesNaraat.Location = new System.Drawing.Point(265, 52);
			RadioPanelVE_MiesNaraat.Name = "RadioPanelVE_MiesNaraat";
			RadioPanelVE_MiesNaraat.RadioItems = "Miesięcznie,Narastająco od pocz.roku";
			RadioPanelVE_MiesNaraat.Size = new System.Drawing.Size(182, 62);
			RadioPanelVE_MiesNaraat.TabIndex = 12;
			RadioPanelVE_MiesNaraat.TabStop = true;
			RadioPanelVE_MiesNaraat.CheckedChanged += new System.EventHandler(RadioPanelVE_MiesNaraat_CheckedChanged);
			RadioPanelVE_MiesNaraat.Enter += new System.EventHandler(RadioPanelVE_MiesNaraat_Enter);
			RadioPanelVE_MiesNaraat.Validated += new System.EventHandler(RadioPanelVE_MiesNaraat_Validated);

			// 
			// CheckBoxVE_ST_Tak_Nie_P
			// 
			CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CheckBoxVE_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_ST_Tak_Nie_P.Location = new System.Drawing.Point(455, 65);
			CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
			CheckBoxVE_ST_Tak_Nie_P.Size = new System.Drawing.Size(99, 24);
			CheckBoxVE_ST_Tak_Nie_P.TabIndex = 13;
			CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
			CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_ST_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_Enter);
			CheckBoxVE_ST_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_Validated);

			// 
			// CheckBoxVE_WNP_Tak_Nie_P
			// 
			CheckBoxVE_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CheckBoxVE_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_WNP_Tak_Nie_P.Location = new System.Drawing.Point(455, 91);
			CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
			CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(94, 24);
			CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 15;
			CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP Grupa";
			CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Enter);
			CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Validated);

			// 
			// CheckBoxVE_S_Grupy_Tak_Nie_P
			// 
			CheckBoxVE_S_Grupy_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_S_Grupy_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CheckBoxVE_S_Grupy_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_S_Grupy_Tak_Nie_P.Location = new System.Drawing.Point(455, 143);
			CheckBoxVE_S_Grupy_Tak_Nie_P.Name = "CheckBoxVE_S_Grupy_Tak_Nie_P";
			CheckBoxVE_S_Grupy_Tak_Nie_P.Size = new System.Drawing.Size(119, 24);
			CheckBoxVE_S_Grupy_Tak_Nie_P.TabIndex = 38;
			CheckBoxVE_S_Grupy_Tak_Nie_P.Text = "Sumować grupę";
			CheckBoxVE_S_Grupy_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_S_Grupy_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_S_Grupy_Tak_Nie_P_Enter);
			CheckBoxVE_S_Grupy_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_S_Grupy_Tak_Nie_P_Validated);

			// 
			// CheckBoxVE_S_PodGrupy_Tak_Nie_P
			// 
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Location = new System.Drawing.Point(455, 169);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Name = "CheckBoxVE_S_PodGrupy_Tak_Nie_P";
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Size = new System.Drawing.Size(142, 24);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabIndex = 39;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Text = "Sumować podgrupę";
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated);

			// 
			// CheckBoxVE_S_Rodzaj_Tak_Nie_P
			// 
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Location = new System.Drawing.Point(455, 195);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Name = "CheckBoxVE_S_Rodzaj_Tak_Nie_P";
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Size = new System.Drawing.Size(121, 24);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabIndex = 40;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Text = "Sumować rodzaj";
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated);

			// 
			// Button_
			// 
			Button_.BackColor = System.Drawing.SystemColors.Control;
			Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button_.ForeColor = System.Drawing.SystemColors.ControlText;
			Button_.Location = new System.Drawing.Point(199, 210);
			Button_.Name = "Button_";
			Button_.Size = new System.Drawing.Size(20, 20);
			Button_.TabIndex = 0;
			Button_.TabStop = false;
			Button_.Text = "...";
			Button_.Click += new System.EventHandler(Button__Click);

			// 
			// Button__1
			// 
			Button__1.BackColor = System.Drawing.SystemColors.Control;
			Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__1.Location = new System.Drawing.Point(330, 210);
			Button__1.Name = "Button__1";
			Button__1.Size = new System.Drawing.Size(20, 20);
			Button__1.TabIndex = 0;
			Button__1.TabStop = false;
			Button__1.Text = "...";
			Button__1.Click += new System.EventHandler(Button__1_Click);

			// 
			// CheckBoxVE_Szeroki_Tak_Nie_P
			// 
			CheckBoxVE_Szeroki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_Szeroki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CheckBoxVE_Szeroki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_Szeroki_Tak_Nie_P.Location = new System.Drawing.Point(455, 221);
			CheckBoxVE_Szeroki_Tak_Nie_P.Name = "CheckBoxVE_Szeroki_Tak_Nie_P";
			CheckBoxVE_Szeroki_Tak_Nie_P.Size = new System.Drawing.Size(114, 24);
			CheckBoxVE_Szeroki_Tak_Nie_P.TabIndex = 42;
			CheckBoxVE_Szeroki_Tak_Nie_P.Text = "Wydruk szeroki";
			CheckBoxVE_Szeroki_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Szeroki_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Szeroki_Tak_Nie_P_Enter);
			CheckBoxVE_Szeroki_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Szeroki_Tak_Nie_P_Validated);

			// 
			// Button__2
			// 
			Button__2.BackColor = System.Drawing.SystemColors.Control;
			Button__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__2.Location = new System.Drawing.Point(199, 236);
			Button__2.Name = "Button__2";
			Button__2.Size = new System.Drawing.Size(20, 20);
			Button__2.TabIndex = 0;
			Button__2.TabStop = false;
			Button__2.Text = "...";
			Button__2.Click += new System.EventHandler(Button__2_Click);

			// 
			// Button__3
			// 
			Button__3.BackColor = System.Drawing.SystemColors.Control;
			Button__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__3.Location = new System.Drawing.Point(330, 236);
			Button__3.Name = "Button__3";
			Button__3.Size = new System.Drawing.Size(20, 20);
			Button__3.TabIndex = 0;
			Button__3.TabStop = false;
			Button__3.Text = "...";
			Button__3.Click += new System.EventHandler(Button__3_Click);

			// 
			// CheckBoxVE_Naglowki_Tak_Nie_P
			// 
			CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_Naglowki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_Naglowki_Tak_Nie_P.Location = new System.Drawing.Point(455, 247);
			CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
			CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(150, 24);
			CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 43;
			CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
			CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
			CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Validated);

			// 
			// Button__4
			// 
			Button__4.BackColor = System.Drawing.SystemColors.Control;
			Button__4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__4.Location = new System.Drawing.Point(258, 262);
			Button__4.Name = "Button__4";
			Button__4.Size = new System.Drawing.Size(20, 20);
			Button__4.TabIndex = 0;
			Button__4.TabStop = false;
			Button__4.Text = "...";
			Button__4.Click += new System.EventHandler(Button__4_Click);

			// 
			// Button__5
			// 
			Button__5.BackColor = System.Drawing.SystemColors.Control;
			Button__5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__5.Location = new System.Drawing.Point(388, 262);
			Button__5.Name = "Button__5";
			Button__5.Size = new System.Drawing.Size(20, 20);
			Button__5.TabIndex = 0;
			Button__5.TabStop = false;
			Button__5.Text = "...";
			Button__5.Click += new System.EventHandler(Button__5_Click);

			// 
			// CheckBoxVE_Brutto_Tak_Nie_P
			// 
			CheckBoxVE_Brutto_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_Brutto_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CheckBoxVE_Brutto_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_Brutto_Tak_Nie_P.Location = new System.Drawing.Point(455, 273);
			CheckBoxVE_Brutto_Tak_Nie_P.Name = "CheckBoxVE_Brutto_Tak_Nie_P";
			CheckBoxVE_Brutto_Tak_Nie_P.Size = new System.Drawing.Size(85, 24);
			CheckBoxVE_Brutto_Tak_Nie_P.TabIndex = 44;
			CheckBoxVE_Brutto_Tak_Nie_P.Text = "Stan brutto";
			CheckBoxVE_Brutto_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Brutto_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Brutto_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Brutto_Tak_Nie_P_Enter);
			CheckBoxVE_Brutto_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Brutto_Tak_Nie_P_Validated);

			// 
			// Button__6
			// 
			Button__6.BackColor = System.Drawing.SystemColors.Control;
			Button__6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__6.Location = new System.Drawing.Point(224, 286);
			Button__6.Name = "Button__6";
			Button__6.Size = new System.Drawing.Size(20, 20);
			Button__6.TabIndex = 0;
			Button__6.TabStop = false;
			Button__6.Text = "...";
			Button__6.Click += new System.EventHandler(Button__6_Click);

			// 
			// Button__7
			// 
			Button__7.BackColor = System.Drawing.SystemColors.Control;
			Button__7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__7.Location = new System.Drawing.Point(355, 286);
			Button__7.Name = "Button__7";
			Button__7.Size = new System.Drawing.Size(20, 20);
			Button__7.TabIndex = 0;
			Button__7.TabStop = false;
			Button__7.Text = "...";
			Button__7.Click += new System.EventHandler(Button__7_Click);

			// 
			// CheckBoxVE_Rozchodowane_Tak_Nie_P
			// 
			CheckBoxVE_Rozchodowane_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CheckBoxVE_Rozchodowane_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.ControlText;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Location = new System.Drawing.Point(455, 299);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Name = "CheckBoxVE_Rozchodowane_Tak_Nie_P";
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Size = new System.Drawing.Size(278, 24);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.TabIndex = 45;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Text = "Rozchodowane w poprzednich miesiącach";
			CheckBoxVE_Rozchodowane_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated);

			// 
			// Button__8
			// 
			Button__8.BackColor = System.Drawing.SystemColors.Control;
			Button__8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__8.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__8.Location = new System.Drawing.Point(355, 312);
			Button__8.Name = "Button__8";
			Button__8.Size = new System.Drawing.Size(20, 20);
			Button__8.TabIndex = 0;
			Button__8.TabStop = false;
			Button__8.Text = "...";
			Button__8.Click += new System.EventHandler(Button__8_Click);

			// 
			// Button__9
			// 
			Button__9.BackColor = System.Drawing.SystemColors.Control;
			Button__9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__9.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__9.Location = new System.Drawing.Point(224, 314);
			Button__9.Name = "Button__9";
			Button__9.Size = new System.Drawing.Size(20, 20);
			Button__9.TabIndex = 0;
			Button__9.TabStop = false;
			Button__9.Text = "...";
			Button__9.Click += new System.EventHandler(Button__9_Click);

			// 
			// CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P
			// 
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Location = new System.Drawing.Point(455, 325);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Name = "CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P";
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Size = new System.Drawing.Size(184, 24);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.TabIndex = 46;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Text = "Tylko całkowicie umorzone";
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated);

			// 
			// Button__10
			// 
			Button__10.BackColor = System.Drawing.SystemColors.Control;
			Button__10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__10.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__10.Location = new System.Drawing.Point(224, 338);
			Button__10.Name = "Button__10";
			Button__10.Size = new System.Drawing.Size(20, 20);
			Button__10.TabIndex = 0;
			Button__10.TabStop = false;
			Button__10.Text = "...";
			Button__10.Click += new System.EventHandler(Button__10_Click);

			// 
			// Button__11
			// 
			Button__11.BackColor = System.Drawing.SystemColors.Control;
			Button__11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__11.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__11.Location = new System.Drawing.Point(355, 340);
			Button__11.Name = "Button__11";
			Button__11.Size = new System.Drawing.Size(20, 20);
			Button__11.TabIndex = 0;
			Button__11.TabStop = false;
			Button__11.Text = "...";
			Button__11.Click += new System.EventHandler(Button__11_Click);

			// 
			// CheckBoxVE_InfOPrzerz_Tak_Nie_P
			// 
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Location = new System.Drawing.Point(455, 351);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Name = "CheckBoxVE_InfOPrzerz_Tak_Nie_P";
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Size = new System.Drawing.Size(76, 24);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.TabIndex = 47;
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Text = "Przerzuty";
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_InfOPrzerz_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_InfOPrzerz_Tak_Nie_P_Enter);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_InfOPrzerz_Tak_Nie_P_Validated);

			// 
			// Button__12
			// 
			Button__12.BackColor = System.Drawing.SystemColors.Control;
			Button__12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__12.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__12.Location = new System.Drawing.Point(224, 366);
			Button__12.Name = "Button__12";
			Button__12.Size = new System.Drawing.Size(20, 20);
			Button__12.TabIndex = 0;
			Button__12.TabStop = false;
			Button__12.Text = "...";
			Button__12.Click += new System.EventHandler(Button__12_Click);

			// 
			// Button__13
			// 
			Button__13.BackColor = System.Drawing.SystemColors.Control;
			Button__13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__13.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__13.Location = new System.Drawing.Point(355, 366);
			Button__13.Name = "Button__13";
			Button__13.Size = new System.Drawing.Size(20, 20);
			Button__13.TabIndex = 0;
			Button__13.TabStop = false;
			Button__13.Text = "...";
			Button__13.Click += new System.EventHandler(Button__13_Click);

			// 
			// CheckBoxVE_OgrWlasn_Tak_Nie_P
			// 
			CheckBoxVE_OgrWlasn_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_OgrWlasn_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CheckBoxVE_OgrWlasn_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_OgrWlasn_Tak_Nie_P.Location = new System.Drawing.Point(455, 377);
			CheckBoxVE_OgrWlasn_Tak_Nie_P.Name = "CheckBoxVE_OgrWlasn_Tak_Nie_P";
			CheckBoxVE_OgrWlasn_Tak_Nie_P.Size = new System.Drawing.Size(162, 24);
			CheckBoxVE_OgrWlasn_Tak_Nie_P.TabIndex = 48;
			CheckBoxVE_OgrWlasn_Tak_Nie_P.Text = "Ograniczenia własności";
			CheckBoxVE_OgrWlasn_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_OgrWlasn_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_OgrWlasn_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_OgrWlasn_Tak_Nie_P_Enter);
			CheckBoxVE_OgrWlasn_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_OgrWlasn_Tak_Nie_P_Validated);

			// 
			// Button__14
			// 
			Button__14.BackColor = System.Drawing.SystemColors.Control;
			Button__14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__14.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__14.Location = new System.Drawing.Point(224, 390);
			Button__14.Name = "Button__14";
			Button__14.Size = new System.Drawing.Size(20, 20);
			Button__14.TabIndex = 0;
			Button__14.TabStop = false;
			Button__14.Text = "...";
			Button__14.Click += new System.EventHandler(Button__14_Click);

			// 
			// Button__15
			// 
			Button__15.BackColor = System.Drawing.SystemColors.Control;
			Button__15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Button__15.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__15.Location = new System.Drawing.Point(355, 390);
			Button__15.Name = "Button__15";
			Button__15.Size = new System.Drawing.Size(20, 20);
			Button__15.TabIndex = 0;
			Button__15.TabStop = false;
			Button__15.Text = "...";
			Button__15.Click += new System.EventHandler(Button__15_Click);

			// 
			// ButtonF7_Opcje
			// 
			ButtonF7_Opcje.BackColor = System.Drawing.SystemColors.Control;
			ButtonF7_Opcje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			ButtonF7_Opcje.ForeColor = System.Drawing.SystemColors.ControlText;
			ButtonF7_Opcje.Location = new System.Drawing.Point(410, 413);
			ButtonF7_Opcje.Name = "ButtonF7_Opcje";
			ButtonF7_Opcje.Size = new System.Drawing.Size(96, 23);
			ButtonF7_Opcje.TabIndex = 0;
			ButtonF7_Opcje.TabStop = false;
			ButtonF7_Opcje.Text = "F7 Opcje";
			ButtonF7_Opcje.Click += new System.EventHandler(ButtonF7_Opcje_Click);

			// 
			// ButtonOK
			// 
			ButtonOK.BackColor = System.Drawing.SystemColors.Control;
			ButtonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			ButtonOK.ForeColor = System.Drawing.SystemColors.ControlText;
			ButtonOK.Location = new System.Drawing.Point(555, 413);
			ButtonOK.Name = "ButtonOK";
			ButtonOK.Size = new System.Drawing.Size(75, 23);
			ButtonOK.TabIndex = 90;
			ButtonOK.Text = "&OK";
			ButtonOK.Click += new System.EventHandler(ButtonOK_Click);
			ButtonOK.Enter += new System.EventHandler(ButtonOK_Enter);
			ButtonOK.Validated += new System.EventHandler(ButtonOK_Validated);

			// 
			// ButtonAnuluj
			// 
			ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
			ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
			ButtonAnuluj.Location = new System.Drawing.Point(635, 413);
			ButtonAnuluj.Name = "ButtonAnuluj";
			ButtonAnuluj.Size = new System.Drawing.Size(75, 23);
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
			recordFinalizeControl.TabIndex = 93;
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
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(749, 465);
			this.Controls.Add(ButtonAnuluj);
			this.Controls.Add(ButtonOK);
			this.Controls.Add(ButtonF7_Opcje);
			this.Controls.Add(Button__15);
			this.Controls.Add(Button__14);
			this.Controls.Add(CheckBoxVE_OgrWlasn_Tak_Nie_P);
			this.Controls.Add(Button__13);
			this.Controls.Add(Button__12);
			this.Controls.Add(CheckBoxVE_InfOPrzerz_Tak_Nie_P);
			this.Controls.Add(Button__11);
			this.Controls.Add(Button__10);
			this.Controls.Add(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P);
			this.Controls.Add(Button__9);
			this.Controls.Add(Button__8);
			this.Controls.Add(CheckBoxVE_Rozchodowane_Tak_Nie_P);
			this.Controls.Add(Button__7);
			this.Controls.Add(Button__6);
			this.Controls.Add(CheckBoxVE_Brutto_Tak_Nie_P);
			this.Controls.Add(Button__5);
			this.Controls.Add(Button__4);
			this.Controls.Add(CheckBoxVE_Naglowki_Tak_Nie_P);
			this.Controls.Add(Button__3);
			this.Controls.Add(Button__2);
			this.Controls.Add(CheckBoxVE_Szeroki_Tak_Nie_P);
			this.Controls.Add(Button__1);
			this.Controls.Add(Button_);
			this.Controls.Add(CheckBoxVE_S_Rodzaj_Tak_Nie_P);
			this.Controls.Add(CheckBoxVE_S_PodGrupy_Tak_Nie_P);
			this.Controls.Add(CheckBoxVE_S_Grupy_Tak_Nie_P);
			this.Controls.Add(CheckBoxVE_WNP_Tak_Nie_P);
			this.Controls.Add(CheckBoxVE_ST_Tak_Nie_P);
			this.Controls.Add(RadioPanelVE_MiesNaraat);
			this.Controls.Add(RadioPanelVE_Porzadek);
			this.Controls.Add(EditqDzDO_Data);
			this.Controls.Add(EditqDzOD_Data);
			this.Controls.Add(LabelPrzyjete_do_ekspl_);
			this.Controls.Add(EditqTypDO_SySlownik);
			this.Controls.Add(EditqTypOD_SySlownik);
			this.Controls.Add(LabelTyp_obiektu);
			this.Controls.Add(EditqRodzDzDO_SySlownik);
			this.Controls.Add(EditqRodzDzOD_SySlownik);
			this.Controls.Add(LabelRodzaj_dzialalnosci);
			this.Controls.Add(EditqSGWDO_SySlownik);
			this.Controls.Add(EditqSGWOD_SySlownik);
			this.Controls.Add(LabelSposob_gosp_wykorz_);
			this.Controls.Add(EditqRoMajDO_SySlownik);
			this.Controls.Add(EditqRoMajOD_SySlownik);
			this.Controls.Add(LabelRodzaj_majatku);
			this.Controls.Add(EditqGrMajDO_SySlownik);
			this.Controls.Add(EditqGrMajOD_SySlownik);
			this.Controls.Add(LabelGrupa_majatku);
			this.Controls.Add(LabelNr_inwent_);
			this.Controls.Add(EditqNrInwDO_S_Indeks);
			this.Controls.Add(EditqNrInwOD_S_Indeks);
			this.Controls.Add(EditqKRSTDO_KRST);
			this.Controls.Add(EditqKRSTOD_KRST);
			this.Controls.Add(LabelSymbol_KRST);
			this.Controls.Add(EditqZakDO_SY_zakladu_Z);
			this.Controls.Add(EditqZakOD_SY_zakladu_Z);
			this.Controls.Add(LabelZaklad);
			this.Controls.Add(LabelDo);
			this.Controls.Add(LabelOd);
			this.Controls.Add(LabelZakres);
			this.Controls.Add(LineEmpty_Name_1);
			this.Controls.Add(LineEmpty_Name);
			this.Controls.Add(PanelEmpty_Name);
			this.Controls.Add(EditEmpty_Name);
			this.Controls.Add(EditVE_Grupa_WNP_SySlownik);
			this.Controls.Add(Labelr_);
			this.Controls.Add(EditVE_Rok_Rok);
			this.Controls.Add(LabelEmpty_Name_1);
			this.Controls.Add(EditVE_Naz_m_ca_Nazwa_miesiaca);
			this.Controls.Add(LabelEmpty_Name);
			this.Controls.Add(EditVE_M_c_obr_Miesiac);
			this.Controls.Add(LabelWg_stanu_na_koniec_miesiaca_obrotowego);
			this.Controls.Add(recordFinalizeControl);
			this.Controls.Add(recordInitControl);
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
			this.Text = "ANALITYCZNE ZEST. OBROTÓW";
			this.Click += new System.EventHandler(Online_Click);
			this.Shown += new System.EventHandler(Online_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
