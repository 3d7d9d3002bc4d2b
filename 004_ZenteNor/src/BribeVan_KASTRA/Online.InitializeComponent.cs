/*
 * Creates, positions and wires events for the form's paired range editors, checkboxes and lookup
 * buttons.
 */
using System;
using System.Windows.Forms;
using System.Runtime;
using KMPRuntime;
using KMPRuntime.UI;
using System.Drawing;
using System.Resources;
using RalsaDex;


namespace BribeVan_KASTRA
{
    public partial class Online : Form
    {

        /// <summary>
        /// Layout stays suspended until every control is configured and added, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
		Editparent_PAR_Baza_SySlownik = new KMPRuntime.UI.TextEditor();
		Editparent_PAR_Ident_Operator = new KMPRuntime.UI.TextEditor();
		LabelWYDRUK_BAZY = new KMPRuntime.UI.WideLabel();
		Label_ZGODNIE_Z_DEFINICJA = new KMPRuntime.UI.WideLabel();
		LabelWg_stanu_na_koniec_miesiaca_obrotowego = new KMPRuntime.UI.WideLabel();
		EditVE_M_c_obr_Miesiac = new KMPRuntime.UI.NumberEditor();
		EditVE_Rok_Rok = new KMPRuntime.UI.NumberEditor();
		EditVE_Grupa_WNP_SySlownik = new KMPRuntime.UI.TextEditor();
		EditEmpty_Name = new KMPRuntime.UI.TextEditor();
		LabelZaklad = new KMPRuntime.UI.WideLabel();
		EditqZakOD_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
		EditqZakDO_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
		LabelStanowisko_kosztow = new KMPRuntime.UI.WideLabel();
		EditqStanKoszOD_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
		EditqStanKoszDO_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
		LabelMaterialnie_odpow_ = new KMPRuntime.UI.WideLabel();
		EditqMatOdpOD_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
		EditqMatOdpDO_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
		LabelSymbol_KRST = new KMPRuntime.UI.WideLabel();
		EditqKRSTOD_KRST = new KMPRuntime.UI.NumberEditor();
		EditqKRSTDO_KRST = new KMPRuntime.UI.NumberEditor();
		LabelNumer_inwentarzowy = new KMPRuntime.UI.WideLabel();
		EditqNrInwOD_S_Indeks = new KMPRuntime.UI.TextEditor();
		EditqNrInwDO_S_Indeks = new KMPRuntime.UI.TextEditor();
		LabelGrupa_majatku = new KMPRuntime.UI.WideLabel();
		EditqGrMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
		EditqGrMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
		LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
		EditqRoMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
		EditqRoMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
		LabelSposob_gosp_wykorz_ = new KMPRuntime.UI.WideLabel();
		EditqSWGOD_SySlownik = new KMPRuntime.UI.TextEditor();
		EditqSWGDO_SySlownik = new KMPRuntime.UI.TextEditor();
		LabelRodzaj_dzialalnosci = new KMPRuntime.UI.WideLabel();
		EditqRodzDzOD_SySlownik = new KMPRuntime.UI.TextEditor();
		EditqRodzDzDO_SySlownik = new KMPRuntime.UI.TextEditor();
		LabelTyp_obiektu = new KMPRuntime.UI.WideLabel();
		EditqTypOD_SySlownik = new KMPRuntime.UI.TextEditor();
		EditqTypDO_SySlownik = new KMPRuntime.UI.TextEditor();
		LabelPrzyjete_do_ekspl_ = new KMPRuntime.UI.WideLabel();
		EditqDzOD_Data = new KMPRuntime.UI.DateEditor();
		EditqDzDO_Data = new KMPRuntime.UI.DateEditor();
		RadioPanelVE_Porzadek = new KMPRuntime.UI.MultiRadioButton();
		CheckBoxVE_ST_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
		CheckBoxVE_WNP_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
		CheckBoxVE_S_Zaklad_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
		Button_ = new KMPRuntime.UI.WideButton();
		Button__1 = new KMPRuntime.UI.WideButton();
		CheckBoxVE_S_Stanowiska_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
		Button__2 = new KMPRuntime.UI.WideButton();
		Button__3 = new KMPRuntime.UI.WideButton();
		CheckBoxVE_S_Grupy_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
		Button__4 = new KMPRuntime.UI.WideButton();
		Button__5 = new KMPRuntime.UI.WideButton();
		CheckBoxVE_S_PodGrupy_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
		Button__6 = new KMPRuntime.UI.WideButton();
		Button__7 = new KMPRuntime.UI.WideButton();
		CheckBoxVE_S_Rodzaj_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
		Button__8 = new KMPRuntime.UI.WideButton();
		Button__9 = new KMPRuntime.UI.WideButton();
		CheckBoxVE_Naglowki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
		Button__10 = new KMPRuntime.UI.WideButton();
		Button__11 = new KMPRuntime.UI.WideButton();
		CheckBoxVE_Rozchodowane_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
		Button__12 = new KMPRuntime.UI.WideButton();
		Button__13 = new KMPRuntime.UI.WideButton();
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
		Button__14 = new KMPRuntime.UI.WideButton();
		Button__15 = new KMPRuntime.UI.WideButton();
		CheckBoxVE_DoTekstu_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
		Button__16 = new KMPRuntime.UI.WideButton();
		Button__17 = new KMPRuntime.UI.WideButton();
		ButtonF7_Opcje = new KMPRuntime.UI.WideButton();
		Button__18 = new KMPRuntime.UI.WideButton();
		Button__19 = new KMPRuntime.UI.WideButton();
		ButtonO_K_ = new KMPRuntime.UI.WideButton();
		ButtonAnuluj = new KMPRuntime.UI.WideButton();
		recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
		recordInitControl = new KMPRuntime.UI.CursorParkControl();
		SuspendLayout();
		// 
		// Editparent_PAR_Baza_SySlownik
		// 
		Editparent_PAR_Baza_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
		Editparent_PAR_Baza_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		Editparent_PAR_Baza_SySlownik.Enabled = false;
		Editparent_PAR_Baza_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		Editparent_PAR_Baza_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
		Editparent_PAR_Baza_SySlownik.Location = new System.Drawing.Point(175, 13);
		Editparent_PAR_Baza_SySlownik.Mask = "UUUUUU";
		Editparent_PAR_Baza_SySlownik.Name = "Editparent_PAR_Baza_SySlownik";
		Editparent_PAR_Baza_SySlownik.Size = new System.Drawing.Size(59, 20);
		Editparent_PAR_Baza_SySlownik.TabStop = false;
		Editparent_PAR_Baza_SySlownik.Enter += new System.EventHandler(Editparent_PAR_Baza_SySlownik_Enter);
		Editparent_PAR_Baza_SySlownik.Validated += new System.EventHandler(Editparent_PAR_Baza_SySlownik_Validated);
		// 
		// Editparent_PAR_Ident_Operator
		// 
		Editparent_PAR_Ident_Operator.BackColor = System.Drawing.SystemColors.ButtonFace;
		Editparent_PAR_Ident_Operator.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		Editparent_PAR_Ident_Operator.Enabled = false;
		Editparent_PAR_Ident_Operator.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		Editparent_PAR_Ident_Operator.ForeColor = System.Drawing.SystemColors.WindowText;
		Editparent_PAR_Ident_Operator.Location = new System.Drawing.Point(410, 13);
		Editparent_PAR_Ident_Operator.Mask = "UUUUUUUUUU";
		Editparent_PAR_Ident_Operator.Name = "Editparent_PAR_Ident_Operator";
		Editparent_PAR_Ident_Operator.Size = new System.Drawing.Size(91, 20);
		Editparent_PAR_Ident_Operator.TabStop = false;
		Editparent_PAR_Ident_Operator.Enter += new System.EventHandler(Editparent_PAR_Ident_Operator_Enter);
		Editparent_PAR_Ident_Operator.Validated += new System.EventHandler(Editparent_PAR_Ident_Operator_Validated);
		// 
		// LabelWYDRUK_BAZY
		// 
		LabelWYDRUK_BAZY.AllowBreak = true;
		LabelWYDRUK_BAZY.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelWYDRUK_BAZY.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		LabelWYDRUK_BAZY.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelWYDRUK_BAZY.Location = new System.Drawing.Point(65, 15);
		LabelWYDRUK_BAZY.Name = "LabelWYDRUK_BAZY";
		LabelWYDRUK_BAZY.Size = new System.Drawing.Size(105, 16);
		LabelWYDRUK_BAZY.TabIndex = 0;
		LabelWYDRUK_BAZY.TabStop = false;
		LabelWYDRUK_BAZY.Text = "WYDRUK BAZY";
		// 
		// Label_ZGODNIE_Z_DEFINICJA
		// 
		Label_ZGODNIE_Z_DEFINICJA.AllowBreak = true;
		Label_ZGODNIE_Z_DEFINICJA.BackColor = System.Drawing.SystemColors.ButtonFace;
		Label_ZGODNIE_Z_DEFINICJA.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		Label_ZGODNIE_Z_DEFINICJA.ForeColor = System.Drawing.SystemColors.WindowText;
		Label_ZGODNIE_Z_DEFINICJA.Location = new System.Drawing.Point(255, 15);
		Label_ZGODNIE_Z_DEFINICJA.Name = "Label_ZGODNIE_Z_DEFINICJA";
		Label_ZGODNIE_Z_DEFINICJA.Size = new System.Drawing.Size(152, 16);
		Label_ZGODNIE_Z_DEFINICJA.TabIndex = 0;
		Label_ZGODNIE_Z_DEFINICJA.TabStop = false;
		Label_ZGODNIE_Z_DEFINICJA.Text = " ZGODNIE Z DEFINICJĄ";
		// 
		// LabelWg_stanu_na_koniec_miesiaca_obrotowego
		// 
		LabelWg_stanu_na_koniec_miesiaca_obrotowego.AllowBreak = true;
		LabelWg_stanu_na_koniec_miesiaca_obrotowego.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelWg_stanu_na_koniec_miesiaca_obrotowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		LabelWg_stanu_na_koniec_miesiaca_obrotowego.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelWg_stanu_na_koniec_miesiaca_obrotowego.Location = new System.Drawing.Point(20, 39);
		LabelWg_stanu_na_koniec_miesiaca_obrotowego.Name = "LabelWg_stanu_na_koniec_miesiaca_obrotowego";
		LabelWg_stanu_na_koniec_miesiaca_obrotowego.Size = new System.Drawing.Size(258, 16);
		LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabIndex = 0;
		LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabStop = false;
		LabelWg_stanu_na_koniec_miesiaca_obrotowego.Text = "Wg stanu na koniec miesiąca obrotowego";
		// 
		// EditVE_M_c_obr_Miesiac
		// 
		EditVE_M_c_obr_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_M_c_obr_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EditVE_M_c_obr_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditVE_M_c_obr_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
		EditVE_M_c_obr_Miesiac.Location = new System.Drawing.Point(280, 39);
		EditVE_M_c_obr_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
		EditVE_M_c_obr_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
		EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
		EditVE_M_c_obr_Miesiac.Size = new System.Drawing.Size(22, 16);
		EditVE_M_c_obr_Miesiac.TabIndex = 1;
		EditVE_M_c_obr_Miesiac.TabStop = true;
		EditVE_M_c_obr_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EditVE_M_c_obr_Miesiac.Enter += new System.EventHandler(EditVE_M_c_obr_Miesiac_Enter);
		EditVE_M_c_obr_Miesiac.Validated += new System.EventHandler(EditVE_M_c_obr_Miesiac_Validated);
		// 
		// EditVE_Rok_Rok
		// 
		EditVE_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EditVE_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditVE_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
		EditVE_Rok_Rok.Location = new System.Drawing.Point(310, 39);
		EditVE_Rok_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
		EditVE_Rok_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
		EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
		EditVE_Rok_Rok.Size = new System.Drawing.Size(39, 16);
		EditVE_Rok_Rok.TabIndex = 4;
		EditVE_Rok_Rok.TabStop = true;
		EditVE_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EditVE_Rok_Rok.Enter += new System.EventHandler(EditVE_Rok_Rok_Enter);
		EditVE_Rok_Rok.Validated += new System.EventHandler(EditVE_Rok_Rok_Validated);
		// 
		// EditVE_Grupa_WNP_SySlownik
		// 
		EditVE_Grupa_WNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditVE_Grupa_WNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditVE_Grupa_WNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditVE_Grupa_WNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
		EditVE_Grupa_WNP_SySlownik.Location = new System.Drawing.Point(508, 104);
		EditVE_Grupa_WNP_SySlownik.Mask = "UUUUUU";
		EditVE_Grupa_WNP_SySlownik.Name = "EditVE_Grupa_WNP_SySlownik";
		EditVE_Grupa_WNP_SySlownik.Size = new System.Drawing.Size(59, 20);
		EditVE_Grupa_WNP_SySlownik.TabIndex = 12;
		EditVE_Grupa_WNP_SySlownik.TabStop = true;
		EditVE_Grupa_WNP_SySlownik.Enter += new System.EventHandler(EditVE_Grupa_WNP_SySlownik_Enter);
		EditVE_Grupa_WNP_SySlownik.Validated += new System.EventHandler(EditVE_Grupa_WNP_SySlownik_Validated);
		// 
		// EditEmpty_Name
		// 
		EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EditEmpty_Name.Enabled = false;
		EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
		EditEmpty_Name.Location = new System.Drawing.Point(420, 130);
		EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		EditEmpty_Name.Name = "EditEmpty_Name";
		EditEmpty_Name.ReadOnly = true;
		EditEmpty_Name.Size = new System.Drawing.Size(248, 16);
		EditEmpty_Name.TabStop = false;
		EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
		EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);
		// 
		// LabelZaklad
		// 
		LabelZaklad.AllowBreak = true;
		LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelZaklad.Location = new System.Drawing.Point(21, 182);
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
		EditqZakOD_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqZakOD_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqZakOD_SY_zakladu_Z.HasPadding = true;
		EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(154, 182);
		EditqZakOD_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
		EditqZakOD_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
		EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
		EditqZakOD_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
		EditqZakOD_SY_zakladu_Z.TabIndex = 49;
		EditqZakOD_SY_zakladu_Z.TabStop = true;
		EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(EditqZakOD_SY_zakladu_Z_Enter);
		EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(EditqZakOD_SY_zakladu_Z_Validated);
		// 
		// EditqZakDO_SY_zakladu_Z
		// 
		EditqZakDO_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqZakDO_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqZakDO_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqZakDO_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqZakDO_SY_zakladu_Z.HasPadding = true;
		EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(274, 182);
		EditqZakDO_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
		EditqZakDO_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
		EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
		EditqZakDO_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
		EditqZakDO_SY_zakladu_Z.TabIndex = 51;
		EditqZakDO_SY_zakladu_Z.TabStop = true;
		EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(EditqZakDO_SY_zakladu_Z_Enter);
		EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(EditqZakDO_SY_zakladu_Z_Validated);
		// 
		// LabelStanowisko_kosztow
		// 
		LabelStanowisko_kosztow.AllowBreak = true;
		LabelStanowisko_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelStanowisko_kosztow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		LabelStanowisko_kosztow.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelStanowisko_kosztow.Location = new System.Drawing.Point(21, 208);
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
		EditqStanKoszOD_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqStanKoszOD_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqStanKoszOD_Konto_anal_.HasPadding = true;
		EditqStanKoszOD_Konto_anal_.Location = new System.Drawing.Point(154, 208);
		EditqStanKoszOD_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
		EditqStanKoszOD_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
		EditqStanKoszOD_Konto_anal_.Name = "EditqStanKoszOD_Konto_anal_";
		EditqStanKoszOD_Konto_anal_.Size = new System.Drawing.Size(68, 20);
		EditqStanKoszOD_Konto_anal_.TabIndex = 53;
		EditqStanKoszOD_Konto_anal_.TabStop = true;
		EditqStanKoszOD_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EditqStanKoszOD_Konto_anal_.Enter += new System.EventHandler(EditqStanKoszOD_Konto_anal__Enter);
		EditqStanKoszOD_Konto_anal_.Validated += new System.EventHandler(EditqStanKoszOD_Konto_anal__Validated);
		// 
		// EditqStanKoszDO_Konto_anal_
		// 
		EditqStanKoszDO_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqStanKoszDO_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqStanKoszDO_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqStanKoszDO_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqStanKoszDO_Konto_anal_.HasPadding = true;
		EditqStanKoszDO_Konto_anal_.Location = new System.Drawing.Point(274, 208);
		EditqStanKoszDO_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
		EditqStanKoszDO_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
		EditqStanKoszDO_Konto_anal_.Name = "EditqStanKoszDO_Konto_anal_";
		EditqStanKoszDO_Konto_anal_.Size = new System.Drawing.Size(68, 20);
		EditqStanKoszDO_Konto_anal_.TabIndex = 55;
		EditqStanKoszDO_Konto_anal_.TabStop = true;
		EditqStanKoszDO_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EditqStanKoszDO_Konto_anal_.Enter += new System.EventHandler(EditqStanKoszDO_Konto_anal__Enter);
		EditqStanKoszDO_Konto_anal_.Validated += new System.EventHandler(EditqStanKoszDO_Konto_anal__Validated);
		// 
		// LabelMaterialnie_odpow_
		// 
		LabelMaterialnie_odpow_.AllowBreak = true;
		LabelMaterialnie_odpow_.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelMaterialnie_odpow_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		LabelMaterialnie_odpow_.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelMaterialnie_odpow_.Location = new System.Drawing.Point(21, 234);
		LabelMaterialnie_odpow_.Name = "LabelMaterialnie_odpow_";
		LabelMaterialnie_odpow_.Size = new System.Drawing.Size(120, 16);
		LabelMaterialnie_odpow_.TabIndex = 0;
		LabelMaterialnie_odpow_.TabStop = false;
		LabelMaterialnie_odpow_.Text = "Materialnie odpow.";
		// 
		// EditqMatOdpOD_Konto_anal_
		// 
		EditqMatOdpOD_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqMatOdpOD_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqMatOdpOD_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqMatOdpOD_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqMatOdpOD_Konto_anal_.HasPadding = true;
		EditqMatOdpOD_Konto_anal_.Location = new System.Drawing.Point(154, 234);
		EditqMatOdpOD_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
		EditqMatOdpOD_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
		EditqMatOdpOD_Konto_anal_.Name = "EditqMatOdpOD_Konto_anal_";
		EditqMatOdpOD_Konto_anal_.Size = new System.Drawing.Size(68, 20);
		EditqMatOdpOD_Konto_anal_.TabIndex = 57;
		EditqMatOdpOD_Konto_anal_.TabStop = true;
		EditqMatOdpOD_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EditqMatOdpOD_Konto_anal_.Enter += new System.EventHandler(EditqMatOdpOD_Konto_anal__Enter);
		EditqMatOdpOD_Konto_anal_.Validated += new System.EventHandler(EditqMatOdpOD_Konto_anal__Validated);
		// 
		// EditqMatOdpDO_Konto_anal_
		// 
		EditqMatOdpDO_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqMatOdpDO_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqMatOdpDO_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqMatOdpDO_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqMatOdpDO_Konto_anal_.HasPadding = true;
		EditqMatOdpDO_Konto_anal_.Location = new System.Drawing.Point(274, 234);
		EditqMatOdpDO_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
		EditqMatOdpDO_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
		EditqMatOdpDO_Konto_anal_.Name = "EditqMatOdpDO_Konto_anal_";
		EditqMatOdpDO_Konto_anal_.Size = new System.Drawing.Size(68, 20);
		EditqMatOdpDO_Konto_anal_.TabIndex = 59;
		EditqMatOdpDO_Konto_anal_.TabStop = true;
		EditqMatOdpDO_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EditqMatOdpDO_Konto_anal_.Enter += new System.EventHandler(EditqMatOdpDO_Konto_anal__Enter);
		EditqMatOdpDO_Konto_anal_.Validated += new System.EventHandler(EditqMatOdpDO_Konto_anal__Validated);
		// 
		// LabelSymbol_KRST
		// 
		LabelSymbol_KRST.AllowBreak = true;
		LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelSymbol_KRST.Location = new System.Drawing.Point(21, 260);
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
		EditqKRSTOD_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqKRSTOD_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqKRSTOD_KRST.Location = new System.Drawing.Point(154, 260);
		EditqKRSTOD_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
		EditqKRSTOD_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
		EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
		EditqKRSTOD_KRST.Size = new System.Drawing.Size(35, 20);
		EditqKRSTOD_KRST.TabIndex = 61;
		EditqKRSTOD_KRST.TabStop = true;
		EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EditqKRSTOD_KRST.Enter += new System.EventHandler(EditqKRSTOD_KRST_Enter);
		EditqKRSTOD_KRST.Validated += new System.EventHandler(EditqKRSTOD_KRST_Validated);
		// 
		// EditqKRSTDO_KRST
		// 
		EditqKRSTDO_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqKRSTDO_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqKRSTDO_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqKRSTDO_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqKRSTDO_KRST.Location = new System.Drawing.Point(274, 260);
		EditqKRSTDO_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
		EditqKRSTDO_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
		EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
		EditqKRSTDO_KRST.Size = new System.Drawing.Size(35, 20);
		EditqKRSTDO_KRST.TabIndex = 63;
		EditqKRSTDO_KRST.TabStop = true;
		EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EditqKRSTDO_KRST.Enter += new System.EventHandler(EditqKRSTDO_KRST_Enter);
		EditqKRSTDO_KRST.Validated += new System.EventHandler(EditqKRSTDO_KRST_Validated);
		// 
		// LabelNumer_inwentarzowy
		// 
		LabelNumer_inwentarzowy.AllowBreak = true;
		LabelNumer_inwentarzowy.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelNumer_inwentarzowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		LabelNumer_inwentarzowy.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelNumer_inwentarzowy.Location = new System.Drawing.Point(21, 286);
		LabelNumer_inwentarzowy.Name = "LabelNumer_inwentarzowy";
		LabelNumer_inwentarzowy.Size = new System.Drawing.Size(129, 16);
		LabelNumer_inwentarzowy.TabIndex = 0;
		LabelNumer_inwentarzowy.TabStop = false;
		LabelNumer_inwentarzowy.Text = "Numer inwentarzowy";
		// 
		// EditqNrInwOD_S_Indeks
		// 
		EditqNrInwOD_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqNrInwOD_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqNrInwOD_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqNrInwOD_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqNrInwOD_S_Indeks.Location = new System.Drawing.Point(154, 286);
		EditqNrInwOD_S_Indeks.Mask = "UUUUUUUUUU";
		EditqNrInwOD_S_Indeks.Name = "EditqNrInwOD_S_Indeks";
		EditqNrInwOD_S_Indeks.Size = new System.Drawing.Size(91, 20);
		EditqNrInwOD_S_Indeks.TabIndex = 65;
		EditqNrInwOD_S_Indeks.TabStop = true;
		EditqNrInwOD_S_Indeks.Enter += new System.EventHandler(EditqNrInwOD_S_Indeks_Enter);
		EditqNrInwOD_S_Indeks.Validated += new System.EventHandler(EditqNrInwOD_S_Indeks_Validated);
		// 
		// EditqNrInwDO_S_Indeks
		// 
		EditqNrInwDO_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqNrInwDO_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqNrInwDO_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqNrInwDO_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqNrInwDO_S_Indeks.Location = new System.Drawing.Point(274, 286);
		EditqNrInwDO_S_Indeks.Mask = "UUUUUUUUUU";
		EditqNrInwDO_S_Indeks.Name = "EditqNrInwDO_S_Indeks";
		EditqNrInwDO_S_Indeks.Size = new System.Drawing.Size(91, 20);
		EditqNrInwDO_S_Indeks.TabIndex = 67;
		EditqNrInwDO_S_Indeks.TabStop = true;
		EditqNrInwDO_S_Indeks.Enter += new System.EventHandler(EditqNrInwDO_S_Indeks_Enter);
		EditqNrInwDO_S_Indeks.Validated += new System.EventHandler(EditqNrInwDO_S_Indeks_Validated);
		// 
		// LabelGrupa_majatku
		// 
		LabelGrupa_majatku.AllowBreak = true;
		LabelGrupa_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelGrupa_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		LabelGrupa_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelGrupa_majatku.Location = new System.Drawing.Point(21, 309);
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
		EditqGrMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqGrMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqGrMajOD_SySlownik.Location = new System.Drawing.Point(154, 309);
		EditqGrMajOD_SySlownik.Mask = "UUUUUU";
		EditqGrMajOD_SySlownik.Name = "EditqGrMajOD_SySlownik";
		EditqGrMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
		EditqGrMajOD_SySlownik.TabIndex = 69;
		EditqGrMajOD_SySlownik.TabStop = true;
		EditqGrMajOD_SySlownik.Enter += new System.EventHandler(EditqGrMajOD_SySlownik_Enter);
		EditqGrMajOD_SySlownik.Validated += new System.EventHandler(EditqGrMajOD_SySlownik_Validated);
		// 
		// EditqGrMajDO_SySlownik
		// 
		EditqGrMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqGrMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqGrMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqGrMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqGrMajDO_SySlownik.Location = new System.Drawing.Point(274, 309);
		EditqGrMajDO_SySlownik.Mask = "UUUUUU";
		EditqGrMajDO_SySlownik.Name = "EditqGrMajDO_SySlownik";
		EditqGrMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
		EditqGrMajDO_SySlownik.TabIndex = 71;
		EditqGrMajDO_SySlownik.TabStop = true;
		EditqGrMajDO_SySlownik.Enter += new System.EventHandler(EditqGrMajDO_SySlownik_Enter);
		EditqGrMajDO_SySlownik.Validated += new System.EventHandler(EditqGrMajDO_SySlownik_Validated);
		// 
		// LabelRodzaj_majatku
		// 
		LabelRodzaj_majatku.AllowBreak = true;
		LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelRodzaj_majatku.Location = new System.Drawing.Point(21, 332);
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
		EditqRoMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqRoMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqRoMajOD_SySlownik.Location = new System.Drawing.Point(154, 332);
		EditqRoMajOD_SySlownik.Mask = "UUUUUU";
		EditqRoMajOD_SySlownik.Name = "EditqRoMajOD_SySlownik";
		EditqRoMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
		EditqRoMajOD_SySlownik.TabIndex = 73;
		EditqRoMajOD_SySlownik.TabStop = true;
		EditqRoMajOD_SySlownik.Enter += new System.EventHandler(EditqRoMajOD_SySlownik_Enter);
		EditqRoMajOD_SySlownik.Validated += new System.EventHandler(EditqRoMajOD_SySlownik_Validated);
		// 
		// EditqRoMajDO_SySlownik
		// 
		EditqRoMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqRoMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqRoMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqRoMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqRoMajDO_SySlownik.Location = new System.Drawing.Point(274, 332);
		EditqRoMajDO_SySlownik.Mask = "UUUUUU";
		EditqRoMajDO_SySlownik.Name = "EditqRoMajDO_SySlownik";
		EditqRoMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
		EditqRoMajDO_SySlownik.TabIndex = 75;
		EditqRoMajDO_SySlownik.TabStop = true;
		EditqRoMajDO_SySlownik.Enter += new System.EventHandler(EditqRoMajDO_SySlownik_Enter);
		EditqRoMajDO_SySlownik.Validated += new System.EventHandler(EditqRoMajDO_SySlownik_Validated);
		// 
		// LabelSposob_gosp_wykorz_
		// 
		LabelSposob_gosp_wykorz_.AllowBreak = true;
		LabelSposob_gosp_wykorz_.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelSposob_gosp_wykorz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		LabelSposob_gosp_wykorz_.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelSposob_gosp_wykorz_.Location = new System.Drawing.Point(21, 354);
		LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
		LabelSposob_gosp_wykorz_.Size = new System.Drawing.Size(136, 16);
		LabelSposob_gosp_wykorz_.TabIndex = 0;
		LabelSposob_gosp_wykorz_.TabStop = false;
		LabelSposob_gosp_wykorz_.Text = "Sposób gosp.wykorz.";
		// 
		// EditqSWGOD_SySlownik
		// 
		EditqSWGOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqSWGOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqSWGOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqSWGOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqSWGOD_SySlownik.Location = new System.Drawing.Point(154, 354);
		EditqSWGOD_SySlownik.Mask = "UUUUUU";
		EditqSWGOD_SySlownik.Name = "EditqSWGOD_SySlownik";
		EditqSWGOD_SySlownik.Size = new System.Drawing.Size(59, 20);
		EditqSWGOD_SySlownik.TabIndex = 77;
		EditqSWGOD_SySlownik.TabStop = true;
		EditqSWGOD_SySlownik.Enter += new System.EventHandler(EditqSWGOD_SySlownik_Enter);
		EditqSWGOD_SySlownik.Validated += new System.EventHandler(EditqSWGOD_SySlownik_Validated);
		// 
		// EditqSWGDO_SySlownik
		// 
		EditqSWGDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqSWGDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqSWGDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqSWGDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqSWGDO_SySlownik.Location = new System.Drawing.Point(274, 354);
		EditqSWGDO_SySlownik.Mask = "UUUUUU";
		EditqSWGDO_SySlownik.Name = "EditqSWGDO_SySlownik";
		EditqSWGDO_SySlownik.Size = new System.Drawing.Size(59, 20);
		EditqSWGDO_SySlownik.TabIndex = 79;
		EditqSWGDO_SySlownik.TabStop = true;
		EditqSWGDO_SySlownik.Enter += new System.EventHandler(EditqSWGDO_SySlownik_Enter);
		EditqSWGDO_SySlownik.Validated += new System.EventHandler(EditqSWGDO_SySlownik_Validated);
		// 
		// LabelRodzaj_dzialalnosci
		// 
		LabelRodzaj_dzialalnosci.AllowBreak = true;
		LabelRodzaj_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelRodzaj_dzialalnosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		LabelRodzaj_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(21, 377);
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
		EditqRodzDzOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqRodzDzOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqRodzDzOD_SySlownik.Location = new System.Drawing.Point(154, 377);
		EditqRodzDzOD_SySlownik.Mask = "UUUUUU";
		EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
		EditqRodzDzOD_SySlownik.Size = new System.Drawing.Size(59, 20);
		EditqRodzDzOD_SySlownik.TabIndex = 81;
		EditqRodzDzOD_SySlownik.TabStop = true;
		EditqRodzDzOD_SySlownik.Enter += new System.EventHandler(EditqRodzDzOD_SySlownik_Enter);
		EditqRodzDzOD_SySlownik.Validated += new System.EventHandler(EditqRodzDzOD_SySlownik_Validated);
		// 
		// EditqRodzDzDO_SySlownik
		// 
		EditqRodzDzDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqRodzDzDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqRodzDzDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqRodzDzDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqRodzDzDO_SySlownik.Location = new System.Drawing.Point(274, 377);
		EditqRodzDzDO_SySlownik.Mask = "UUUUUU";
		EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
		EditqRodzDzDO_SySlownik.Size = new System.Drawing.Size(59, 20);
		EditqRodzDzDO_SySlownik.TabIndex = 83;
		EditqRodzDzDO_SySlownik.TabStop = true;
		EditqRodzDzDO_SySlownik.Enter += new System.EventHandler(EditqRodzDzDO_SySlownik_Enter);
		EditqRodzDzDO_SySlownik.Validated += new System.EventHandler(EditqRodzDzDO_SySlownik_Validated);
		// 
		// LabelTyp_obiektu
		// 
		LabelTyp_obiektu.AllowBreak = true;
		LabelTyp_obiektu.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelTyp_obiektu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		LabelTyp_obiektu.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelTyp_obiektu.Location = new System.Drawing.Point(21, 400);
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
		EditqTypOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqTypOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqTypOD_SySlownik.Location = new System.Drawing.Point(154, 400);
		EditqTypOD_SySlownik.Mask = "UUUUUU";
		EditqTypOD_SySlownik.Name = "EditqTypOD_SySlownik";
		EditqTypOD_SySlownik.Size = new System.Drawing.Size(59, 20);
		EditqTypOD_SySlownik.TabIndex = 85;
		EditqTypOD_SySlownik.TabStop = true;
		EditqTypOD_SySlownik.Enter += new System.EventHandler(EditqTypOD_SySlownik_Enter);
		EditqTypOD_SySlownik.Validated += new System.EventHandler(EditqTypOD_SySlownik_Validated);
		// 
		// EditqTypDO_SySlownik
		// 
		EditqTypDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqTypDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqTypDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqTypDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqTypDO_SySlownik.Location = new System.Drawing.Point(274, 400);
		EditqTypDO_SySlownik.Mask = "UUUUUU";
		EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
		EditqTypDO_SySlownik.Size = new System.Drawing.Size(59, 20);
		EditqTypDO_SySlownik.TabIndex = 87;
		EditqTypDO_SySlownik.TabStop = true;
		EditqTypDO_SySlownik.Enter += new System.EventHandler(EditqTypDO_SySlownik_Enter);
		EditqTypDO_SySlownik.Validated += new System.EventHandler(EditqTypDO_SySlownik_Validated);
		// 
		// LabelPrzyjete_do_ekspl_
		// 
		LabelPrzyjete_do_ekspl_.AllowBreak = true;
		LabelPrzyjete_do_ekspl_.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelPrzyjete_do_ekspl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		LabelPrzyjete_do_ekspl_.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelPrzyjete_do_ekspl_.Location = new System.Drawing.Point(21, 422);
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
		EditqDzOD_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqDzOD_Data.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqDzOD_Data.Location = new System.Drawing.Point(154, 422);
		EditqDzOD_Data.Name = "EditqDzOD_Data";
		EditqDzOD_Data.Size = new System.Drawing.Size(91, 20);
		EditqDzOD_Data.TabIndex = 88;
		EditqDzOD_Data.TabStop = true;
		EditqDzOD_Data.Enter += new System.EventHandler(EditqDzOD_Data_Enter);
		EditqDzOD_Data.Validated += new System.EventHandler(EditqDzOD_Data_Validated);
		// 
		// EditqDzDO_Data
		// 
		EditqDzDO_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
		EditqDzDO_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		EditqDzDO_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		EditqDzDO_Data.ForeColor = System.Drawing.SystemColors.WindowText;
		EditqDzDO_Data.Location = new System.Drawing.Point(274, 422);
		EditqDzDO_Data.Name = "EditqDzDO_Data";
		EditqDzDO_Data.Size = new System.Drawing.Size(91, 20);
		EditqDzDO_Data.TabIndex = 89;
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
		RadioPanelVE_Porzadek.Location = new System.Drawing.Point(40, 65);
		RadioPanelVE_Porzadek.Name = "RadioPanelVE_Porzadek";
		RadioPanelVE_Porzadek.RadioItems = "A Nr iwentarzowy,B KRŚT+Nr inwetarzowy,C Zakład+KRŚT+Nr inw.,D Zakład+Stan.kosz" +
	"t.+KRŚT+Nr inw.";
		RadioPanelVE_Porzadek.Size = new System.Drawing.Size(244, 114);
		RadioPanelVE_Porzadek.TabIndex = 6;
		RadioPanelVE_Porzadek.TabStop = true;
		RadioPanelVE_Porzadek.CheckedChanged += new System.EventHandler(RadioPanelVE_Porzadek_CheckedChanged);
		RadioPanelVE_Porzadek.Enter += new System.EventHandler(RadioPanelVE_Porzadek_Enter);
		RadioPanelVE_Porzadek.Validated += new System.EventHandler(RadioPanelVE_Porzadek_Validated);
		// 
		// CheckBoxVE_ST_Tak_Nie_P
		// 
		CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		CheckBoxVE_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		CheckBoxVE_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		CheckBoxVE_ST_Tak_Nie_P.Location = new System.Drawing.Point(400, 78);
		CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
		CheckBoxVE_ST_Tak_Nie_P.Size = new System.Drawing.Size(105, 24);
		CheckBoxVE_ST_Tak_Nie_P.TabIndex = 8;
		CheckBoxVE_ST_Tak_Nie_P.Text = "środki trawałe";
		CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
		CheckBoxVE_ST_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_Enter);
		CheckBoxVE_ST_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_Validated);
		// 
		// CheckBoxVE_WNP_Tak_Nie_P
		// 
		CheckBoxVE_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		CheckBoxVE_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		CheckBoxVE_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		CheckBoxVE_WNP_Tak_Nie_P.Location = new System.Drawing.Point(400, 104);
		CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
		CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(100, 24);
		CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 10;
		CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP Grupa/";
		CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
		CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Enter);
		CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Validated);
		// 
		// CheckBoxVE_S_Zaklad_Tak_Nie_P
		// 
		CheckBoxVE_S_Zaklad_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		CheckBoxVE_S_Zaklad_Tak_Nie_P.Enabled = false;
		CheckBoxVE_S_Zaklad_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		CheckBoxVE_S_Zaklad_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		CheckBoxVE_S_Zaklad_Tak_Nie_P.Location = new System.Drawing.Point(400, 156);
		CheckBoxVE_S_Zaklad_Tak_Nie_P.Name = "CheckBoxVE_S_Zaklad_Tak_Nie_P";
		CheckBoxVE_S_Zaklad_Tak_Nie_P.Size = new System.Drawing.Size(122, 24);
		CheckBoxVE_S_Zaklad_Tak_Nie_P.TabIndex = 36;
		CheckBoxVE_S_Zaklad_Tak_Nie_P.Text = "sumować zakład";
		CheckBoxVE_S_Zaklad_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_S_Zaklad_Tak_Nie_P_CheckedChanged);
		CheckBoxVE_S_Zaklad_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_S_Zaklad_Tak_Nie_P_Enter);
		CheckBoxVE_S_Zaklad_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_S_Zaklad_Tak_Nie_P_Validated);
		// 
		// Button_
		// 
		Button_.BackColor = System.Drawing.SystemColors.Control;
		Button_.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button_.ForeColor = System.Drawing.SystemColors.ControlText;
		Button_.Location = new System.Drawing.Point(191, 182);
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
		Button__1.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__1.Location = new System.Drawing.Point(311, 182);
		Button__1.Name = "Button__1";
		Button__1.Size = new System.Drawing.Size(18, 18);
		Button__1.TabIndex = 0;
		Button__1.TabStop = false;
		Button__1.Text = "...";
		Button__1.Click += new System.EventHandler(Button__1_Click);
		// 
		// CheckBoxVE_S_Stanowiska_Tak_Nie_P
		// 
		CheckBoxVE_S_Stanowiska_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		CheckBoxVE_S_Stanowiska_Tak_Nie_P.Enabled = false;
		CheckBoxVE_S_Stanowiska_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		CheckBoxVE_S_Stanowiska_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		CheckBoxVE_S_Stanowiska_Tak_Nie_P.Location = new System.Drawing.Point(400, 182);
		CheckBoxVE_S_Stanowiska_Tak_Nie_P.Name = "CheckBoxVE_S_Stanowiska_Tak_Nie_P";
		CheckBoxVE_S_Stanowiska_Tak_Nie_P.Size = new System.Drawing.Size(148, 24);
		CheckBoxVE_S_Stanowiska_Tak_Nie_P.TabIndex = 37;
		CheckBoxVE_S_Stanowiska_Tak_Nie_P.Text = "suwować stanowiska";
		CheckBoxVE_S_Stanowiska_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_S_Stanowiska_Tak_Nie_P_CheckedChanged);
		CheckBoxVE_S_Stanowiska_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_S_Stanowiska_Tak_Nie_P_Enter);
		CheckBoxVE_S_Stanowiska_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_S_Stanowiska_Tak_Nie_P_Validated);
		// 
		// Button__2
		// 
		Button__2.BackColor = System.Drawing.SystemColors.Control;
		Button__2.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__2.Location = new System.Drawing.Point(225, 208);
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
		Button__3.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__3.Location = new System.Drawing.Point(344, 208);
		Button__3.Name = "Button__3";
		Button__3.Size = new System.Drawing.Size(18, 18);
		Button__3.TabIndex = 0;
		Button__3.TabStop = false;
		Button__3.Text = "...";
		Button__3.Click += new System.EventHandler(Button__3_Click);
		// 
		// CheckBoxVE_S_Grupy_Tak_Nie_P
		// 
		CheckBoxVE_S_Grupy_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		CheckBoxVE_S_Grupy_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		CheckBoxVE_S_Grupy_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		CheckBoxVE_S_Grupy_Tak_Nie_P.Location = new System.Drawing.Point(400, 208);
		CheckBoxVE_S_Grupy_Tak_Nie_P.Name = "CheckBoxVE_S_Grupy_Tak_Nie_P";
		CheckBoxVE_S_Grupy_Tak_Nie_P.Size = new System.Drawing.Size(118, 24);
		CheckBoxVE_S_Grupy_Tak_Nie_P.TabIndex = 39;
		CheckBoxVE_S_Grupy_Tak_Nie_P.Text = "sumować grupę";
		CheckBoxVE_S_Grupy_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged);
		CheckBoxVE_S_Grupy_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_S_Grupy_Tak_Nie_P_Enter);
		CheckBoxVE_S_Grupy_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_S_Grupy_Tak_Nie_P_Validated);
		// 
		// Button__4
		// 
		Button__4.BackColor = System.Drawing.SystemColors.Control;
		Button__4.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__4.Location = new System.Drawing.Point(225, 234);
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
		Button__5.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__5.Location = new System.Drawing.Point(344, 234);
		Button__5.Name = "Button__5";
		Button__5.Size = new System.Drawing.Size(18, 18);
		Button__5.TabIndex = 0;
		Button__5.TabStop = false;
		Button__5.Text = "...";
		Button__5.Click += new System.EventHandler(Button__5_Click);
		// 
		// CheckBoxVE_S_PodGrupy_Tak_Nie_P
		// 
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.Location = new System.Drawing.Point(400, 234);
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.Name = "CheckBoxVE_S_PodGrupy_Tak_Nie_P";
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.Size = new System.Drawing.Size(141, 24);
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabIndex = 40;
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.Text = "sumować podgrupę";
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged);
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter);
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated);
		// 
		// Button__6
		// 
		Button__6.BackColor = System.Drawing.SystemColors.Control;
		Button__6.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__6.Location = new System.Drawing.Point(192, 260);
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
		Button__7.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__7.Location = new System.Drawing.Point(312, 260);
		Button__7.Name = "Button__7";
		Button__7.Size = new System.Drawing.Size(18, 18);
		Button__7.TabIndex = 0;
		Button__7.TabStop = false;
		Button__7.Text = "...";
		Button__7.Click += new System.EventHandler(Button__7_Click);
		// 
		// CheckBoxVE_S_Rodzaj_Tak_Nie_P
		// 
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.Location = new System.Drawing.Point(400, 260);
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.Name = "CheckBoxVE_S_Rodzaj_Tak_Nie_P";
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.Size = new System.Drawing.Size(119, 24);
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabIndex = 41;
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.Text = "sumować rodzaj";
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged);
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter);
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated);
		// 
		// Button__8
		// 
		Button__8.BackColor = System.Drawing.SystemColors.Control;
		Button__8.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__8.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__8.Location = new System.Drawing.Point(248, 286);
		Button__8.Name = "Button__8";
		Button__8.Size = new System.Drawing.Size(18, 18);
		Button__8.TabIndex = 0;
		Button__8.TabStop = false;
		Button__8.Text = "...";
		Button__8.Click += new System.EventHandler(Button__8_Click);
		// 
		// Button__9
		// 
		Button__9.BackColor = System.Drawing.SystemColors.Control;
		Button__9.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__9.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__9.Location = new System.Drawing.Point(368, 286);
		Button__9.Name = "Button__9";
		Button__9.Size = new System.Drawing.Size(18, 18);
		Button__9.TabIndex = 0;
		Button__9.TabStop = false;
		Button__9.Text = "...";
		Button__9.Click += new System.EventHandler(Button__9_Click);
		// 
		// CheckBoxVE_Naglowki_Tak_Nie_P
		// 
		CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		CheckBoxVE_Naglowki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		CheckBoxVE_Naglowki_Tak_Nie_P.Location = new System.Drawing.Point(400, 286);
		CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
		CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(148, 24);
		CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 43;
		CheckBoxVE_Naglowki_Tak_Nie_P.Text = "nagłowki na stronach";
		CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
		CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
		CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
		// 
		// Button__10
		// 
		Button__10.BackColor = System.Drawing.SystemColors.Control;
		Button__10.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__10.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__10.Location = new System.Drawing.Point(214, 309);
		Button__10.Name = "Button__10";
		Button__10.Size = new System.Drawing.Size(18, 18);
		Button__10.TabIndex = 0;
		Button__10.TabStop = false;
		Button__10.Text = "...";
		Button__10.Click += new System.EventHandler(Button__10_Click);
		// 
		// Button__11
		// 
		Button__11.BackColor = System.Drawing.SystemColors.Control;
		Button__11.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__11.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__11.Location = new System.Drawing.Point(334, 309);
		Button__11.Name = "Button__11";
		Button__11.Size = new System.Drawing.Size(18, 18);
		Button__11.TabIndex = 0;
		Button__11.TabStop = false;
		Button__11.Text = "...";
		Button__11.Click += new System.EventHandler(Button__11_Click);
		// 
		// CheckBoxVE_Rozchodowane_Tak_Nie_P
		// 
		CheckBoxVE_Rozchodowane_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		CheckBoxVE_Rozchodowane_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		CheckBoxVE_Rozchodowane_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		CheckBoxVE_Rozchodowane_Tak_Nie_P.Location = new System.Drawing.Point(400, 312);
		CheckBoxVE_Rozchodowane_Tak_Nie_P.Name = "CheckBoxVE_Rozchodowane_Tak_Nie_P";
		CheckBoxVE_Rozchodowane_Tak_Nie_P.Size = new System.Drawing.Size(274, 24);
		CheckBoxVE_Rozchodowane_Tak_Nie_P.TabIndex = 44;
		CheckBoxVE_Rozchodowane_Tak_Nie_P.Text = "rozchiodowane w poprzednich miesiacach";
		CheckBoxVE_Rozchodowane_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged);
		CheckBoxVE_Rozchodowane_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter);
		CheckBoxVE_Rozchodowane_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated);
		// 
		// Button__12
		// 
		Button__12.BackColor = System.Drawing.SystemColors.Control;
		Button__12.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__12.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__12.Location = new System.Drawing.Point(214, 332);
		Button__12.Name = "Button__12";
		Button__12.Size = new System.Drawing.Size(18, 18);
		Button__12.TabIndex = 0;
		Button__12.TabStop = false;
		Button__12.Text = "...";
		Button__12.Click += new System.EventHandler(Button__12_Click);
		// 
		// Button__13
		// 
		Button__13.BackColor = System.Drawing.SystemColors.Control;
		Button__13.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__13.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__13.Location = new System.Drawing.Point(334, 332);
		Button__13.Name = "Button__13";
		Button__13.Size = new System.Drawing.Size(18, 18);
		Button__13.TabIndex = 0;
		Button__13.TabStop = false;
		Button__13.Text = "...";
		Button__13.Click += new System.EventHandler(Button__13_Click);
		// 
		// CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P
		// 
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Location = new System.Drawing.Point(400, 338);
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Name = "CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P";
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Size = new System.Drawing.Size(178, 24);
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.TabIndex = 45;
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Text = "tylko całkowicie umorzone";
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged);
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter);
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated);
		// 
		// Button__14
		// 
		Button__14.BackColor = System.Drawing.SystemColors.Control;
		Button__14.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__14.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__14.Location = new System.Drawing.Point(214, 354);
		Button__14.Name = "Button__14";
		Button__14.Size = new System.Drawing.Size(18, 18);
		Button__14.TabIndex = 0;
		Button__14.TabStop = false;
		Button__14.Text = "...";
		Button__14.Click += new System.EventHandler(Button__14_Click);
		// 
		// Button__15
		// 
		Button__15.BackColor = System.Drawing.SystemColors.Control;
		Button__15.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__15.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__15.Location = new System.Drawing.Point(334, 354);
		Button__15.Name = "Button__15";
		Button__15.Size = new System.Drawing.Size(18, 18);
		Button__15.TabIndex = 0;
		Button__15.TabStop = false;
		Button__15.Text = "...";
		Button__15.Click += new System.EventHandler(Button__15_Click);
		// 
		// CheckBoxVE_DoTekstu_Tak_Nie_P
		// 
		CheckBoxVE_DoTekstu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		CheckBoxVE_DoTekstu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		CheckBoxVE_DoTekstu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		CheckBoxVE_DoTekstu_Tak_Nie_P.Location = new System.Drawing.Point(400, 364);
		CheckBoxVE_DoTekstu_Tak_Nie_P.Name = "CheckBoxVE_DoTekstu_Tak_Nie_P";
		CheckBoxVE_DoTekstu_Tak_Nie_P.Size = new System.Drawing.Size(116, 24);
		CheckBoxVE_DoTekstu_Tak_Nie_P.TabIndex = 46;
		CheckBoxVE_DoTekstu_Tak_Nie_P.Text = "export do tekstu";
		CheckBoxVE_DoTekstu_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_DoTekstu_Tak_Nie_P_CheckedChanged);
		CheckBoxVE_DoTekstu_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_DoTekstu_Tak_Nie_P_Enter);
		CheckBoxVE_DoTekstu_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_DoTekstu_Tak_Nie_P_Validated);
		// 
		// Button__16
		// 
		Button__16.BackColor = System.Drawing.SystemColors.Control;
		Button__16.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__16.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__16.Location = new System.Drawing.Point(214, 377);
		Button__16.Name = "Button__16";
		Button__16.Size = new System.Drawing.Size(18, 18);
		Button__16.TabIndex = 0;
		Button__16.TabStop = false;
		Button__16.Text = "...";
		Button__16.Click += new System.EventHandler(Button__16_Click);
		// 
		// Button__17
		// 
		Button__17.BackColor = System.Drawing.SystemColors.Control;
		Button__17.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__17.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__17.Location = new System.Drawing.Point(334, 377);
		Button__17.Name = "Button__17";
		Button__17.Size = new System.Drawing.Size(18, 18);
		Button__17.TabIndex = 0;
		Button__17.TabStop = false;
		Button__17.Text = "...";
		Button__17.Click += new System.EventHandler(Button__17_Click);
		// 
		// ButtonF7_Opcje
		// 
		ButtonF7_Opcje.BackColor = System.Drawing.SystemColors.Control;
		ButtonF7_Opcje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		ButtonF7_Opcje.ForeColor = System.Drawing.SystemColors.ControlText;
		ButtonF7_Opcje.Location = new System.Drawing.Point(530, 377);
		ButtonF7_Opcje.Name = "ButtonF7_Opcje";
		ButtonF7_Opcje.Size = new System.Drawing.Size(96, 23);
		ButtonF7_Opcje.TabIndex = 0;
		ButtonF7_Opcje.TabStop = false;
		ButtonF7_Opcje.Text = "F7 Opcje";
		ButtonF7_Opcje.Click += new System.EventHandler(ButtonF7_Opcje_Click);
		// 
		// Button__18
		// 
		Button__18.BackColor = System.Drawing.SystemColors.Control;
		Button__18.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__18.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__18.Location = new System.Drawing.Point(214, 400);
		Button__18.Name = "Button__18";
		Button__18.Size = new System.Drawing.Size(18, 18);
		Button__18.TabIndex = 0;
		Button__18.TabStop = false;
		Button__18.Text = "...";
		Button__18.Click += new System.EventHandler(Button__18_Click);
		// 
		// Button__19
		// 
		Button__19.BackColor = System.Drawing.SystemColors.Control;
		Button__19.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		Button__19.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__19.Location = new System.Drawing.Point(334, 400);
		Button__19.Name = "Button__19";
		Button__19.Size = new System.Drawing.Size(18, 18);
		Button__19.TabIndex = 0;
		Button__19.TabStop = false;
		Button__19.Text = "...";
		Button__19.Click += new System.EventHandler(Button__19_Click);
		// 
		// ButtonO_K_
		// 
		ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
		ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
		ButtonO_K_.Location = new System.Drawing.Point(405, 416);
		ButtonO_K_.Name = "ButtonO_K_";
		ButtonO_K_.Size = new System.Drawing.Size(96, 23);
		ButtonO_K_.TabIndex = 92;
		ButtonO_K_.Text = "&O.K.";
		ButtonO_K_.Click += new System.EventHandler(ButtonO_K__Click);
		ButtonO_K_.Enter += new System.EventHandler(ButtonO_K__Enter);
		ButtonO_K_.Validated += new System.EventHandler(ButtonO_K__Validated);
		// 
		// ButtonAnuluj
		// 
		ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
		ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
		ButtonAnuluj.Location = new System.Drawing.Point(530, 416);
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
		recordFinalizeControl.TabIndex = 95;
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
		ClientSize = new System.Drawing.Size(691, 466);
		Controls.Add(ButtonAnuluj);
		Controls.Add(ButtonO_K_);
		Controls.Add(Button__19);
		Controls.Add(Button__18);
		Controls.Add(ButtonF7_Opcje);
		Controls.Add(Button__17);
		Controls.Add(Button__16);
		Controls.Add(CheckBoxVE_DoTekstu_Tak_Nie_P);
		Controls.Add(Button__15);
		Controls.Add(Button__14);
		Controls.Add(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P);
		Controls.Add(Button__13);
		Controls.Add(Button__12);
		Controls.Add(CheckBoxVE_Rozchodowane_Tak_Nie_P);
		Controls.Add(Button__11);
		Controls.Add(Button__10);
		Controls.Add(CheckBoxVE_Naglowki_Tak_Nie_P);
		Controls.Add(Button__9);
		Controls.Add(Button__8);
		Controls.Add(CheckBoxVE_S_Rodzaj_Tak_Nie_P);
		Controls.Add(Button__7);
		Controls.Add(Button__6);
		Controls.Add(CheckBoxVE_S_PodGrupy_Tak_Nie_P);
		Controls.Add(Button__5);
		Controls.Add(Button__4);
		Controls.Add(CheckBoxVE_S_Grupy_Tak_Nie_P);
		Controls.Add(Button__3);
		Controls.Add(Button__2);
		Controls.Add(CheckBoxVE_S_Stanowiska_Tak_Nie_P);
		Controls.Add(Button__1);
		Controls.Add(Button_);
		Controls.Add(CheckBoxVE_S_Zaklad_Tak_Nie_P);
		Controls.Add(CheckBoxVE_WNP_Tak_Nie_P);
		Controls.Add(CheckBoxVE_ST_Tak_Nie_P);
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
		Controls.Add(EditqSWGDO_SySlownik);
		Controls.Add(EditqSWGOD_SySlownik);
		Controls.Add(LabelSposob_gosp_wykorz_);
		Controls.Add(EditqRoMajDO_SySlownik);
		Controls.Add(EditqRoMajOD_SySlownik);
		Controls.Add(LabelRodzaj_majatku);
		Controls.Add(EditqGrMajDO_SySlownik);
		Controls.Add(EditqGrMajOD_SySlownik);
		Controls.Add(LabelGrupa_majatku);
		Controls.Add(EditqNrInwDO_S_Indeks);
		Controls.Add(EditqNrInwOD_S_Indeks);
		Controls.Add(LabelNumer_inwentarzowy);
		Controls.Add(EditqKRSTDO_KRST);
		Controls.Add(EditqKRSTOD_KRST);
		Controls.Add(LabelSymbol_KRST);
		Controls.Add(EditqMatOdpDO_Konto_anal_);
		Controls.Add(EditqMatOdpOD_Konto_anal_);
		Controls.Add(LabelMaterialnie_odpow_);
		Controls.Add(EditqStanKoszDO_Konto_anal_);
		Controls.Add(EditqStanKoszOD_Konto_anal_);
		Controls.Add(LabelStanowisko_kosztow);
		Controls.Add(EditqZakDO_SY_zakladu_Z);
		Controls.Add(EditqZakOD_SY_zakladu_Z);
		Controls.Add(LabelZaklad);
		Controls.Add(EditEmpty_Name);
		Controls.Add(EditVE_Grupa_WNP_SySlownik);
		Controls.Add(EditVE_Rok_Rok);
		Controls.Add(EditVE_M_c_obr_Miesiac);
		Controls.Add(LabelWg_stanu_na_koniec_miesiaca_obrotowego);
		Controls.Add(Label_ZGODNIE_Z_DEFINICJA);
		Controls.Add(LabelWYDRUK_BAZY);
		Controls.Add(Editparent_PAR_Ident_Operator);
		Controls.Add(Editparent_PAR_Baza_SySlownik);
		Controls.Add(recordFinalizeControl);
		Controls.Add(recordInitControl);
		ForeColor = System.Drawing.SystemColors.WindowText;
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		KeyPreview = true;
		Location = new System.Drawing.Point(0, 0);
		MaximizeBox = false;
		MinimizeBox = false;
		MinimumSize = new System.Drawing.Size(1, 1);
		Name = "Online";
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		Text = " ";
		Click += new System.EventHandler(Online_Click);
		Shown += new System.EventHandler(Online_Shown);
		ResumeLayout(false);
		PerformLayout();
        }
    }
}
