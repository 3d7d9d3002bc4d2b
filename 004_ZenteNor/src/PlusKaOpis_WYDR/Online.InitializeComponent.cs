/*
 * Lays out a filter form of paired from/to range editors, option checkboxes and "..." buttons, and
 * binds each control's events to the form's handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusKaOpis_WYDR
{
    public partial class Online : System.Windows.Forms.Form
    {
        #region Methods

        #region Other Methods

        /// <summary>
        /// Both cursor-park controls sit off-screen at (-500, -500); recordFinalizeControl has the
        /// highest tab index, 95, so tabbing past O.K. (92) fires its Enter handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditVE_M_c_obr_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.EditVE_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego = new KMPRuntime.UI.WideLabel();
            this.Labelr = new KMPRuntime.UI.WideLabel();
            this.EditVE_Grupa_WNP_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.LabelZaklad = new KMPRuntime.UI.WideLabel();
            this.EditqZakOD_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.EditqZakDO_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.LabelStanowisko_kosztow = new KMPRuntime.UI.WideLabel();
            this.EditqStKoszOD_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EditqStKoszDO_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.LabelMaterialnie_odpow_ = new KMPRuntime.UI.WideLabel();
            this.EditqMatOdpOD_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EditqMatOdpDO_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.LabelSymbol_KRST = new KMPRuntime.UI.WideLabel();
            this.EditqKRSTOD_KRST = new KMPRuntime.UI.NumberEditor();
            this.EditqKRSTDO_KRST = new KMPRuntime.UI.NumberEditor();
            this.LabelNumer_inwentarzowy = new KMPRuntime.UI.WideLabel();
            this.EditqNrInwOD_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.EditqNrInwDO_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.LabelGrupa_majatku = new KMPRuntime.UI.WideLabel();
            this.EditqGrMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqGrMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
            this.EditqRoMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqRoMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelSposob_gosp_wykorz_ = new KMPRuntime.UI.WideLabel();
            this.EditqSWGOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqSWGDO_SySlownik = new KMPRuntime.UI.TextEditor();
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
            this.CheckBoxVE_ST_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxVE_WNP_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxVE_S_Zaklad_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button_ = new KMPRuntime.UI.WideButton();
            this.Button__1 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_S_Stanowiska_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__2 = new KMPRuntime.UI.WideButton();
            this.Button__3 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_S_Grupy_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__4 = new KMPRuntime.UI.WideButton();
            this.Button__5 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__6 = new KMPRuntime.UI.WideButton();
            this.Button__7 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__8 = new KMPRuntime.UI.WideButton();
            this.Button__9 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_Naglowki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__10 = new KMPRuntime.UI.WideButton();
            this.Button__11 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__12 = new KMPRuntime.UI.WideButton();
            this.Button__13 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__14 = new KMPRuntime.UI.WideButton();
            this.Button__15 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_DoTekstu_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__16 = new KMPRuntime.UI.WideButton();
            this.Button__17 = new KMPRuntime.UI.WideButton();
            this.ButtonF7_Opcje = new KMPRuntime.UI.WideButton();
            this.Button__18 = new KMPRuntime.UI.WideButton();
            this.Button__19 = new KMPRuntime.UI.WideButton();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            //
            //EditVE_M_c_obr_Miesiac
            //
            this.EditVE_M_c_obr_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_M_c_obr_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_M_c_obr_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_M_c_obr_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_M_c_obr_Miesiac.Location = new System.Drawing.Point(290, 13);
            this.EditVE_M_c_obr_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.EditVE_M_c_obr_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
            this.EditVE_M_c_obr_Miesiac.Size = new System.Drawing.Size(28, 20);
            this.EditVE_M_c_obr_Miesiac.TabIndex = 1;
            this.EditVE_M_c_obr_Miesiac.TabStop = true;
            this.EditVE_M_c_obr_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_M_c_obr_Miesiac.Enter += new System.EventHandler(this.EditVE_M_c_obr_Miesiac_Enter);
            this.EditVE_M_c_obr_Miesiac.Validated += new System.EventHandler(this.EditVE_M_c_obr_Miesiac_Validated);
            //
            //EditVE_Rok_Rok
            //
            this.EditVE_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Rok_Rok.Location = new System.Drawing.Point(325, 13);
            this.EditVE_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.EditVE_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
            this.EditVE_Rok_Rok.Size = new System.Drawing.Size(42, 20);
            this.EditVE_Rok_Rok.TabIndex = 4;
            this.EditVE_Rok_Rok.TabStop = true;
            this.EditVE_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_Rok_Rok.Enter += new System.EventHandler(this.EditVE_Rok_Rok_Enter);
            this.EditVE_Rok_Rok.Validated += new System.EventHandler(this.EditVE_Rok_Rok_Validated);
            //
            //LabelWg_stanu_na_koniec_miesiaca_obrotowego
            //
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.AllowBreak = true;
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Location = new System.Drawing.Point(30, 15);
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Name = "LabelWg_stanu_na_koniec_miesiaca_obrotowego";
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Size = new System.Drawing.Size(258, 16);
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabIndex = 0;
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabStop = false;
            this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Text = "Wg stanu na koniec miesiąca obrotowego";
            //
            //Labelr
            //
            this.Labelr.AllowBreak = true;
            this.Labelr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Labelr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelr.Location = new System.Drawing.Point(375, 15);
            this.Labelr.Name = "Labelr";
            this.Labelr.Size = new System.Drawing.Size(11, 16);
            this.Labelr.TabIndex = 0;
            this.Labelr.TabStop = false;
            this.Labelr.Text = "r";
            //
            //EditVE_Grupa_WNP_SySlownik
            //
            this.EditVE_Grupa_WNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Grupa_WNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_Grupa_WNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Grupa_WNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Grupa_WNP_SySlownik.Location = new System.Drawing.Point(440, 91);
            this.EditVE_Grupa_WNP_SySlownik.Mask = "UUUUUU";
            this.EditVE_Grupa_WNP_SySlownik.Name = "EditVE_Grupa_WNP_SySlownik";
            this.EditVE_Grupa_WNP_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditVE_Grupa_WNP_SySlownik.TabIndex = 12;
            this.EditVE_Grupa_WNP_SySlownik.TabStop = true;
            this.EditVE_Grupa_WNP_SySlownik.Enter += new System.EventHandler(this.EditVE_Grupa_WNP_SySlownik_Enter);
            this.EditVE_Grupa_WNP_SySlownik.Validated += new System.EventHandler(this.EditVE_Grupa_WNP_SySlownik_Validated);
            //
            //EditEmpty_Name
            //
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(405, 117);
            this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(248, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            //
            //LabelZaklad
            //
            this.LabelZaklad.AllowBreak = true;
            this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZaklad.Location = new System.Drawing.Point(29, 169);
            this.LabelZaklad.Name = "LabelZaklad";
            this.LabelZaklad.Size = new System.Drawing.Size(49, 16);
            this.LabelZaklad.TabIndex = 0;
            this.LabelZaklad.TabStop = false;
            this.LabelZaklad.Text = "Zakład";
            //
            //EditqZakOD_SY_zakladu_Z
            //
            this.EditqZakOD_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqZakOD_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqZakOD_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqZakOD_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqZakOD_SY_zakladu_Z.HasPadding = true;
            this.EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(164, 169);
            this.EditqZakOD_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EditqZakOD_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
            this.EditqZakOD_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
            this.EditqZakOD_SY_zakladu_Z.TabIndex = 49;
            this.EditqZakOD_SY_zakladu_Z.TabStop = true;
            this.EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Enter);
            this.EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Validated);
            //
            //EditqZakDO_SY_zakladu_Z
            //
            this.EditqZakDO_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqZakDO_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqZakDO_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqZakDO_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqZakDO_SY_zakladu_Z.HasPadding = true;
            this.EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(286, 169);
            this.EditqZakDO_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EditqZakDO_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
            this.EditqZakDO_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
            this.EditqZakDO_SY_zakladu_Z.TabIndex = 51;
            this.EditqZakDO_SY_zakladu_Z.TabStop = true;
            this.EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Enter);
            this.EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Validated);
            //
            //LabelStanowisko_kosztow
            //
            this.LabelStanowisko_kosztow.AllowBreak = true;
            this.LabelStanowisko_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStanowisko_kosztow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStanowisko_kosztow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStanowisko_kosztow.Location = new System.Drawing.Point(29, 195);
            this.LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
            this.LabelStanowisko_kosztow.Size = new System.Drawing.Size(128, 16);
            this.LabelStanowisko_kosztow.TabIndex = 0;
            this.LabelStanowisko_kosztow.TabStop = false;
            this.LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
            //
            //EditqStKoszOD_Konto_anal_
            //
            this.EditqStKoszOD_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqStKoszOD_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqStKoszOD_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqStKoszOD_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqStKoszOD_Konto_anal_.HasPadding = true;
            this.EditqStKoszOD_Konto_anal_.Location = new System.Drawing.Point(164, 195);
            this.EditqStKoszOD_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EditqStKoszOD_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditqStKoszOD_Konto_anal_.Name = "EditqStKoszOD_Konto_anal_";
            this.EditqStKoszOD_Konto_anal_.Size = new System.Drawing.Size(68, 20);
            this.EditqStKoszOD_Konto_anal_.TabIndex = 53;
            this.EditqStKoszOD_Konto_anal_.TabStop = true;
            this.EditqStKoszOD_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqStKoszOD_Konto_anal_.Enter += new System.EventHandler(this.EditqStKoszOD_Konto_anal__Enter);
            this.EditqStKoszOD_Konto_anal_.Validated += new System.EventHandler(this.EditqStKoszOD_Konto_anal__Validated);
            //
            //EditqStKoszDO_Konto_anal_
            //
            this.EditqStKoszDO_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqStKoszDO_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqStKoszDO_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqStKoszDO_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqStKoszDO_Konto_anal_.HasPadding = true;
            this.EditqStKoszDO_Konto_anal_.Location = new System.Drawing.Point(286, 195);
            this.EditqStKoszDO_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EditqStKoszDO_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditqStKoszDO_Konto_anal_.Name = "EditqStKoszDO_Konto_anal_";
            this.EditqStKoszDO_Konto_anal_.Size = new System.Drawing.Size(68, 20);
            this.EditqStKoszDO_Konto_anal_.TabIndex = 55;
            this.EditqStKoszDO_Konto_anal_.TabStop = true;
            this.EditqStKoszDO_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqStKoszDO_Konto_anal_.Enter += new System.EventHandler(this.EditqStKoszDO_Konto_anal__Enter);
            this.EditqStKoszDO_Konto_anal_.Validated += new System.EventHandler(this.EditqStKoszDO_Konto_anal__Validated);
            //
            //LabelMaterialnie_odpow_
            //
            this.LabelMaterialnie_odpow_.AllowBreak = true;
            this.LabelMaterialnie_odpow_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMaterialnie_odpow_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMaterialnie_odpow_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMaterialnie_odpow_.Location = new System.Drawing.Point(29, 221);
            this.LabelMaterialnie_odpow_.Name = "LabelMaterialnie_odpow_";
            this.LabelMaterialnie_odpow_.Size = new System.Drawing.Size(120, 16);
            this.LabelMaterialnie_odpow_.TabIndex = 0;
            this.LabelMaterialnie_odpow_.TabStop = false;
            this.LabelMaterialnie_odpow_.Text = "Materialnie odpow.";
            //
            //EditqMatOdpOD_Konto_anal_
            //
            this.EditqMatOdpOD_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqMatOdpOD_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqMatOdpOD_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqMatOdpOD_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqMatOdpOD_Konto_anal_.HasPadding = true;
            this.EditqMatOdpOD_Konto_anal_.Location = new System.Drawing.Point(164, 221);
            this.EditqMatOdpOD_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EditqMatOdpOD_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditqMatOdpOD_Konto_anal_.Name = "EditqMatOdpOD_Konto_anal_";
            this.EditqMatOdpOD_Konto_anal_.Size = new System.Drawing.Size(68, 20);
            this.EditqMatOdpOD_Konto_anal_.TabIndex = 57;
            this.EditqMatOdpOD_Konto_anal_.TabStop = true;
            this.EditqMatOdpOD_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqMatOdpOD_Konto_anal_.Enter += new System.EventHandler(this.EditqMatOdpOD_Konto_anal__Enter);
            this.EditqMatOdpOD_Konto_anal_.Validated += new System.EventHandler(this.EditqMatOdpOD_Konto_anal__Validated);
            //
            //EditqMatOdpDO_Konto_anal_
            //
            this.EditqMatOdpDO_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqMatOdpDO_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqMatOdpDO_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqMatOdpDO_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqMatOdpDO_Konto_anal_.HasPadding = true;
            this.EditqMatOdpDO_Konto_anal_.Location = new System.Drawing.Point(286, 221);
            this.EditqMatOdpDO_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EditqMatOdpDO_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditqMatOdpDO_Konto_anal_.Name = "EditqMatOdpDO_Konto_anal_";
            this.EditqMatOdpDO_Konto_anal_.Size = new System.Drawing.Size(68, 20);
            this.EditqMatOdpDO_Konto_anal_.TabIndex = 59;
            this.EditqMatOdpDO_Konto_anal_.TabStop = true;
            this.EditqMatOdpDO_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqMatOdpDO_Konto_anal_.Enter += new System.EventHandler(this.EditqMatOdpDO_Konto_anal__Enter);
            this.EditqMatOdpDO_Konto_anal_.Validated += new System.EventHandler(this.EditqMatOdpDO_Konto_anal__Validated);
            //
            //LabelSymbol_KRST
            //
            this.LabelSymbol_KRST.AllowBreak = true;
            this.LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSymbol_KRST.Location = new System.Drawing.Point(29, 247);
            this.LabelSymbol_KRST.Name = "LabelSymbol_KRST";
            this.LabelSymbol_KRST.Size = new System.Drawing.Size(92, 16);
            this.LabelSymbol_KRST.TabIndex = 0;
            this.LabelSymbol_KRST.TabStop = false;
            this.LabelSymbol_KRST.Text = "Symbol KRŚT";
            //
            //EditqKRSTOD_KRST
            //
            this.EditqKRSTOD_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqKRSTOD_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqKRSTOD_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqKRSTOD_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqKRSTOD_KRST.Location = new System.Drawing.Point(164, 247);
            this.EditqKRSTOD_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EditqKRSTOD_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
            this.EditqKRSTOD_KRST.Size = new System.Drawing.Size(35, 20);
            this.EditqKRSTOD_KRST.TabIndex = 61;
            this.EditqKRSTOD_KRST.TabStop = true;
            this.EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqKRSTOD_KRST.Enter += new System.EventHandler(this.EditqKRSTOD_KRST_Enter);
            this.EditqKRSTOD_KRST.Validated += new System.EventHandler(this.EditqKRSTOD_KRST_Validated);
            //
            //EditqKRSTDO_KRST
            //
            this.EditqKRSTDO_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqKRSTDO_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqKRSTDO_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqKRSTDO_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqKRSTDO_KRST.Location = new System.Drawing.Point(286, 247);
            this.EditqKRSTDO_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EditqKRSTDO_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
            this.EditqKRSTDO_KRST.Size = new System.Drawing.Size(35, 20);
            this.EditqKRSTDO_KRST.TabIndex = 63;
            this.EditqKRSTDO_KRST.TabStop = true;
            this.EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqKRSTDO_KRST.Enter += new System.EventHandler(this.EditqKRSTDO_KRST_Enter);
            this.EditqKRSTDO_KRST.Validated += new System.EventHandler(this.EditqKRSTDO_KRST_Validated);
            //
            //LabelNumer_inwentarzowy
            //
            this.LabelNumer_inwentarzowy.AllowBreak = true;
            this.LabelNumer_inwentarzowy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNumer_inwentarzowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNumer_inwentarzowy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNumer_inwentarzowy.Location = new System.Drawing.Point(29, 273);
            this.LabelNumer_inwentarzowy.Name = "LabelNumer_inwentarzowy";
            this.LabelNumer_inwentarzowy.Size = new System.Drawing.Size(129, 16);
            this.LabelNumer_inwentarzowy.TabIndex = 0;
            this.LabelNumer_inwentarzowy.TabStop = false;
            this.LabelNumer_inwentarzowy.Text = "Numer inwentarzowy";
            //
            //EditqNrInwOD_S_Indeks
            //
            this.EditqNrInwOD_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqNrInwOD_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqNrInwOD_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqNrInwOD_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqNrInwOD_S_Indeks.Location = new System.Drawing.Point(164, 273);
            this.EditqNrInwOD_S_Indeks.Mask = "UUUUUUUUUU";
            this.EditqNrInwOD_S_Indeks.Name = "EditqNrInwOD_S_Indeks";
            this.EditqNrInwOD_S_Indeks.Size = new System.Drawing.Size(91, 20);
            this.EditqNrInwOD_S_Indeks.TabIndex = 65;
            this.EditqNrInwOD_S_Indeks.TabStop = true;
            this.EditqNrInwOD_S_Indeks.Enter += new System.EventHandler(this.EditqNrInwOD_S_Indeks_Enter);
            this.EditqNrInwOD_S_Indeks.Validated += new System.EventHandler(this.EditqNrInwOD_S_Indeks_Validated);
            //
            //EditqNrInwDO_S_Indeks
            //
            this.EditqNrInwDO_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqNrInwDO_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqNrInwDO_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqNrInwDO_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqNrInwDO_S_Indeks.Location = new System.Drawing.Point(286, 273);
            this.EditqNrInwDO_S_Indeks.Mask = "UUUUUUUUUU";
            this.EditqNrInwDO_S_Indeks.Name = "EditqNrInwDO_S_Indeks";
            this.EditqNrInwDO_S_Indeks.Size = new System.Drawing.Size(91, 20);
            this.EditqNrInwDO_S_Indeks.TabIndex = 67;
            this.EditqNrInwDO_S_Indeks.TabStop = true;
            this.EditqNrInwDO_S_Indeks.Enter += new System.EventHandler(this.EditqNrInwDO_S_Indeks_Enter);
            this.EditqNrInwDO_S_Indeks.Validated += new System.EventHandler(this.EditqNrInwDO_S_Indeks_Validated);
            //
            //LabelGrupa_majatku
            //
            this.LabelGrupa_majatku.AllowBreak = true;
            this.LabelGrupa_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrupa_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGrupa_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrupa_majatku.Location = new System.Drawing.Point(29, 296);
            this.LabelGrupa_majatku.Name = "LabelGrupa_majatku";
            this.LabelGrupa_majatku.Size = new System.Drawing.Size(94, 16);
            this.LabelGrupa_majatku.TabIndex = 0;
            this.LabelGrupa_majatku.TabStop = false;
            this.LabelGrupa_majatku.Text = "Grupa majątku";
            //
            //EditqGrMajOD_SySlownik
            //
            this.EditqGrMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqGrMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqGrMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqGrMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqGrMajOD_SySlownik.Location = new System.Drawing.Point(164, 296);
            this.EditqGrMajOD_SySlownik.Mask = "UUUUUU";
            this.EditqGrMajOD_SySlownik.Name = "EditqGrMajOD_SySlownik";
            this.EditqGrMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqGrMajOD_SySlownik.TabIndex = 69;
            this.EditqGrMajOD_SySlownik.TabStop = true;
            this.EditqGrMajOD_SySlownik.Enter += new System.EventHandler(this.EditqGrMajOD_SySlownik_Enter);
            this.EditqGrMajOD_SySlownik.Validated += new System.EventHandler(this.EditqGrMajOD_SySlownik_Validated);
            //
            //EditqGrMajDO_SySlownik
            //
            this.EditqGrMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqGrMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqGrMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqGrMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqGrMajDO_SySlownik.Location = new System.Drawing.Point(286, 296);
            this.EditqGrMajDO_SySlownik.Mask = "UUUUUU";
            this.EditqGrMajDO_SySlownik.Name = "EditqGrMajDO_SySlownik";
            this.EditqGrMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqGrMajDO_SySlownik.TabIndex = 71;
            this.EditqGrMajDO_SySlownik.TabStop = true;
            this.EditqGrMajDO_SySlownik.Enter += new System.EventHandler(this.EditqGrMajDO_SySlownik_Enter);
            this.EditqGrMajDO_SySlownik.Validated += new System.EventHandler(this.EditqGrMajDO_SySlownik_Validated);
            //
            //LabelRodzaj_majatku
            //
            this.LabelRodzaj_majatku.AllowBreak = true;
            this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_majatku.Location = new System.Drawing.Point(29, 318);
            this.LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
            this.LabelRodzaj_majatku.Size = new System.Drawing.Size(100, 16);
            this.LabelRodzaj_majatku.TabIndex = 0;
            this.LabelRodzaj_majatku.TabStop = false;
            this.LabelRodzaj_majatku.Text = "Rodzaj majątku";
            //
            //EditqRoMajOD_SySlownik
            //
            this.EditqRoMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRoMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRoMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRoMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRoMajOD_SySlownik.Location = new System.Drawing.Point(164, 318);
            this.EditqRoMajOD_SySlownik.Mask = "UUUUUU";
            this.EditqRoMajOD_SySlownik.Name = "EditqRoMajOD_SySlownik";
            this.EditqRoMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRoMajOD_SySlownik.TabIndex = 73;
            this.EditqRoMajOD_SySlownik.TabStop = true;
            this.EditqRoMajOD_SySlownik.Enter += new System.EventHandler(this.EditqRoMajOD_SySlownik_Enter);
            this.EditqRoMajOD_SySlownik.Validated += new System.EventHandler(this.EditqRoMajOD_SySlownik_Validated);
            //
            //EditqRoMajDO_SySlownik
            //
            this.EditqRoMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRoMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRoMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRoMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRoMajDO_SySlownik.Location = new System.Drawing.Point(286, 318);
            this.EditqRoMajDO_SySlownik.Mask = "UUUUUU";
            this.EditqRoMajDO_SySlownik.Name = "EditqRoMajDO_SySlownik";
            this.EditqRoMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRoMajDO_SySlownik.TabIndex = 75;
            this.EditqRoMajDO_SySlownik.TabStop = true;
            this.EditqRoMajDO_SySlownik.Enter += new System.EventHandler(this.EditqRoMajDO_SySlownik_Enter);
            this.EditqRoMajDO_SySlownik.Validated += new System.EventHandler(this.EditqRoMajDO_SySlownik_Validated);
            //
            //LabelSposob_gosp_wykorz_
            //
            this.LabelSposob_gosp_wykorz_.AllowBreak = true;
            this.LabelSposob_gosp_wykorz_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSposob_gosp_wykorz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSposob_gosp_wykorz_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSposob_gosp_wykorz_.Location = new System.Drawing.Point(29, 341);
            this.LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
            this.LabelSposob_gosp_wykorz_.Size = new System.Drawing.Size(136, 16);
            this.LabelSposob_gosp_wykorz_.TabIndex = 0;
            this.LabelSposob_gosp_wykorz_.TabStop = false;
            this.LabelSposob_gosp_wykorz_.Text = "Sposób gosp.wykorz.";
            //
            //EditqSWGOD_SySlownik
            //
            this.EditqSWGOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqSWGOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqSWGOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqSWGOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqSWGOD_SySlownik.Location = new System.Drawing.Point(164, 341);
            this.EditqSWGOD_SySlownik.Mask = "UUUUUU";
            this.EditqSWGOD_SySlownik.Name = "EditqSWGOD_SySlownik";
            this.EditqSWGOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqSWGOD_SySlownik.TabIndex = 77;
            this.EditqSWGOD_SySlownik.TabStop = true;
            this.EditqSWGOD_SySlownik.Enter += new System.EventHandler(this.EditqSWGOD_SySlownik_Enter);
            this.EditqSWGOD_SySlownik.Validated += new System.EventHandler(this.EditqSWGOD_SySlownik_Validated);
            //
            //EditqSWGDO_SySlownik
            //
            this.EditqSWGDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqSWGDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqSWGDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqSWGDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqSWGDO_SySlownik.Location = new System.Drawing.Point(286, 341);
            this.EditqSWGDO_SySlownik.Mask = "UUUUUU";
            this.EditqSWGDO_SySlownik.Name = "EditqSWGDO_SySlownik";
            this.EditqSWGDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqSWGDO_SySlownik.TabIndex = 79;
            this.EditqSWGDO_SySlownik.TabStop = true;
            this.EditqSWGDO_SySlownik.Enter += new System.EventHandler(this.EditqSWGDO_SySlownik_Enter);
            this.EditqSWGDO_SySlownik.Validated += new System.EventHandler(this.EditqSWGDO_SySlownik_Validated);
            //
            //LabelRodzaj_dzialalnosci
            //
            this.LabelRodzaj_dzialalnosci.AllowBreak = true;
            this.LabelRodzaj_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_dzialalnosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRodzaj_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(29, 364);
            this.LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
            this.LabelRodzaj_dzialalnosci.Size = new System.Drawing.Size(124, 16);
            this.LabelRodzaj_dzialalnosci.TabIndex = 0;
            this.LabelRodzaj_dzialalnosci.TabStop = false;
            this.LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
            //
            //EditqRodzDzOD_SySlownik
            //
            this.EditqRodzDzOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRodzDzOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRodzDzOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRodzDzOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRodzDzOD_SySlownik.Location = new System.Drawing.Point(164, 364);
            this.EditqRodzDzOD_SySlownik.Mask = "UUUUUU";
            this.EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
            this.EditqRodzDzOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRodzDzOD_SySlownik.TabIndex = 81;
            this.EditqRodzDzOD_SySlownik.TabStop = true;
            this.EditqRodzDzOD_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Enter);
            this.EditqRodzDzOD_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Validated);
            //
            //EditqRodzDzDO_SySlownik
            //
            this.EditqRodzDzDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRodzDzDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRodzDzDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRodzDzDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRodzDzDO_SySlownik.Location = new System.Drawing.Point(286, 364);
            this.EditqRodzDzDO_SySlownik.Mask = "UUUUUU";
            this.EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
            this.EditqRodzDzDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRodzDzDO_SySlownik.TabIndex = 83;
            this.EditqRodzDzDO_SySlownik.TabStop = true;
            this.EditqRodzDzDO_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Enter);
            this.EditqRodzDzDO_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Validated);
            //
            //LabelTyp_obiektu
            //
            this.LabelTyp_obiektu.AllowBreak = true;
            this.LabelTyp_obiektu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelTyp_obiektu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTyp_obiektu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTyp_obiektu.Location = new System.Drawing.Point(29, 387);
            this.LabelTyp_obiektu.Name = "LabelTyp_obiektu";
            this.LabelTyp_obiektu.Size = new System.Drawing.Size(78, 16);
            this.LabelTyp_obiektu.TabIndex = 0;
            this.LabelTyp_obiektu.TabStop = false;
            this.LabelTyp_obiektu.Text = "Typ obiektu";
            //
            //EditqTypOD_SySlownik
            //
            this.EditqTypOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqTypOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqTypOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqTypOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqTypOD_SySlownik.Location = new System.Drawing.Point(164, 387);
            this.EditqTypOD_SySlownik.Mask = "UUUUUU";
            this.EditqTypOD_SySlownik.Name = "EditqTypOD_SySlownik";
            this.EditqTypOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqTypOD_SySlownik.TabIndex = 85;
            this.EditqTypOD_SySlownik.TabStop = true;
            this.EditqTypOD_SySlownik.Enter += new System.EventHandler(this.EditqTypOD_SySlownik_Enter);
            this.EditqTypOD_SySlownik.Validated += new System.EventHandler(this.EditqTypOD_SySlownik_Validated);
            //
            //EditqTypDO_SySlownik
            //
            this.EditqTypDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqTypDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqTypDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqTypDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqTypDO_SySlownik.Location = new System.Drawing.Point(286, 387);
            this.EditqTypDO_SySlownik.Mask = "UUUUUU";
            this.EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
            this.EditqTypDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqTypDO_SySlownik.TabIndex = 87;
            this.EditqTypDO_SySlownik.TabStop = true;
            this.EditqTypDO_SySlownik.Enter += new System.EventHandler(this.EditqTypDO_SySlownik_Enter);
            this.EditqTypDO_SySlownik.Validated += new System.EventHandler(this.EditqTypDO_SySlownik_Validated);
            //
            //LabelPrzyjete_do_ekspl_
            //
            this.LabelPrzyjete_do_ekspl_.AllowBreak = true;
            this.LabelPrzyjete_do_ekspl_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPrzyjete_do_ekspl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPrzyjete_do_ekspl_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPrzyjete_do_ekspl_.Location = new System.Drawing.Point(29, 410);
            this.LabelPrzyjete_do_ekspl_.Name = "LabelPrzyjete_do_ekspl_";
            this.LabelPrzyjete_do_ekspl_.Size = new System.Drawing.Size(112, 16);
            this.LabelPrzyjete_do_ekspl_.TabIndex = 0;
            this.LabelPrzyjete_do_ekspl_.TabStop = false;
            this.LabelPrzyjete_do_ekspl_.Text = "Przyjęte do ekspl.";
            //
            //EditqDzOD_Data
            //
            this.EditqDzOD_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqDzOD_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqDzOD_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqDzOD_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqDzOD_Data.Location = new System.Drawing.Point(164, 410);
            this.EditqDzOD_Data.Name = "EditqDzOD_Data";
            this.EditqDzOD_Data.Size = new System.Drawing.Size(91, 20);
            this.EditqDzOD_Data.TabIndex = 88;
            this.EditqDzOD_Data.TabStop = true;
            this.EditqDzOD_Data.Enter += new System.EventHandler(this.EditqDzOD_Data_Enter);
            this.EditqDzOD_Data.Validated += new System.EventHandler(this.EditqDzOD_Data_Validated);
            //
            //EditqDzDO_Data
            //
            this.EditqDzDO_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqDzDO_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqDzDO_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqDzDO_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqDzDO_Data.Location = new System.Drawing.Point(286, 410);
            this.EditqDzDO_Data.Name = "EditqDzDO_Data";
            this.EditqDzDO_Data.Size = new System.Drawing.Size(91, 20);
            this.EditqDzDO_Data.TabIndex = 89;
            this.EditqDzDO_Data.TabStop = true;
            this.EditqDzDO_Data.Enter += new System.EventHandler(this.EditqDzDO_Data_Enter);
            this.EditqDzDO_Data.Validated += new System.EventHandler(this.EditqDzDO_Data_Validated);
            //
            //RadioPanelVE_Porzadek
            //
            this.RadioPanelVE_Porzadek.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.RadioPanelVE_Porzadek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RadioPanelVE_Porzadek.Columns = 1;
            this.RadioPanelVE_Porzadek.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RadioPanelVE_Porzadek.Location = new System.Drawing.Point(30, 39);
            this.RadioPanelVE_Porzadek.Name = "RadioPanelVE_Porzadek";
            this.RadioPanelVE_Porzadek.RadioItems = "A Nr iwentarzowy,B KRŚT+Nr inwetarzowy,C Zakład+KRŚT+Nr inw.,D Zakład+Stan.koszt.+" +
    "KRŚT+Nr inw.";
            this.RadioPanelVE_Porzadek.Size = new System.Drawing.Size(244, 114);
            this.RadioPanelVE_Porzadek.TabIndex = 6;
            this.RadioPanelVE_Porzadek.TabStop = true;
            this.RadioPanelVE_Porzadek.CheckedChanged += new System.EventHandler(this.RadioPanelVE_Porzadek_CheckedChanged);
            this.RadioPanelVE_Porzadek.Enter += new System.EventHandler(this.RadioPanelVE_Porzadek_Enter);
            this.RadioPanelVE_Porzadek.Validated += new System.EventHandler(this.RadioPanelVE_Porzadek_Validated);
            //
            //CheckBoxVE_ST_Tak_Nie_P
            //
            this.CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_ST_Tak_Nie_P.Location = new System.Drawing.Point(325, 65);
            this.CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
            this.CheckBoxVE_ST_Tak_Nie_P.Size = new System.Drawing.Size(99, 24);
            this.CheckBoxVE_ST_Tak_Nie_P.TabIndex = 8;
            this.CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
            this.CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_ST_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Enter);
            this.CheckBoxVE_ST_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Validated);
            //
            //CheckBoxVE_WNP_Tak_Nie_P
            //
            this.CheckBoxVE_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_WNP_Tak_Nie_P.Location = new System.Drawing.Point(325, 91);
            this.CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
            this.CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(109, 24);
            this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 10;
            this.CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP      Grupa";
            this.CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Enter);
            this.CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Validated);
            //
            //CheckBoxVE_S_Zaklad_Tak_Nie_P
            //
            this.CheckBoxVE_S_Zaklad_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_S_Zaklad_Tak_Nie_P.Enabled = false;
            this.CheckBoxVE_S_Zaklad_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_S_Zaklad_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_S_Zaklad_Tak_Nie_P.Location = new System.Drawing.Point(425, 143);
            this.CheckBoxVE_S_Zaklad_Tak_Nie_P.Name = "CheckBoxVE_S_Zaklad_Tak_Nie_P";
            this.CheckBoxVE_S_Zaklad_Tak_Nie_P.Size = new System.Drawing.Size(124, 24);
            this.CheckBoxVE_S_Zaklad_Tak_Nie_P.TabIndex = 36;
            this.CheckBoxVE_S_Zaklad_Tak_Nie_P.Text = "Sumować zakład";
            this.CheckBoxVE_S_Zaklad_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_S_Zaklad_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_S_Zaklad_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_S_Zaklad_Tak_Nie_P_Enter);
            this.CheckBoxVE_S_Zaklad_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_S_Zaklad_Tak_Nie_P_Validated);
            //
            //Button_
            //
            this.Button_.BackColor = System.Drawing.SystemColors.Control;
            this.Button_.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_.Location = new System.Drawing.Point(201, 169);
            this.Button_.Name = "Button_";
            this.Button_.Size = new System.Drawing.Size(18, 18);
            this.Button_.TabIndex = 0;
            this.Button_.TabStop = false;
            this.Button_.Text = "...";
            this.Button_.Click += new System.EventHandler(this.Button__Click);
            //
            //Button__1
            //
            this.Button__1.BackColor = System.Drawing.SystemColors.Control;
            this.Button__1.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__1.Location = new System.Drawing.Point(324, 169);
            this.Button__1.Name = "Button__1";
            this.Button__1.Size = new System.Drawing.Size(18, 18);
            this.Button__1.TabIndex = 0;
            this.Button__1.TabStop = false;
            this.Button__1.Text = "...";
            this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
            //
            //CheckBoxVE_S_Stanowiska_Tak_Nie_P
            //
            this.CheckBoxVE_S_Stanowiska_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_S_Stanowiska_Tak_Nie_P.Enabled = false;
            this.CheckBoxVE_S_Stanowiska_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_S_Stanowiska_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_S_Stanowiska_Tak_Nie_P.Location = new System.Drawing.Point(425, 169);
            this.CheckBoxVE_S_Stanowiska_Tak_Nie_P.Name = "CheckBoxVE_S_Stanowiska_Tak_Nie_P";
            this.CheckBoxVE_S_Stanowiska_Tak_Nie_P.Size = new System.Drawing.Size(151, 24);
            this.CheckBoxVE_S_Stanowiska_Tak_Nie_P.TabIndex = 37;
            this.CheckBoxVE_S_Stanowiska_Tak_Nie_P.Text = "Sumować stanowisko";
            this.CheckBoxVE_S_Stanowiska_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_S_Stanowiska_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_S_Stanowiska_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_S_Stanowiska_Tak_Nie_P_Enter);
            this.CheckBoxVE_S_Stanowiska_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_S_Stanowiska_Tak_Nie_P_Validated);
            //
            //Button__2
            //
            this.Button__2.BackColor = System.Drawing.SystemColors.Control;
            this.Button__2.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__2.Location = new System.Drawing.Point(229, 195);
            this.Button__2.Name = "Button__2";
            this.Button__2.Size = new System.Drawing.Size(18, 18);
            this.Button__2.TabIndex = 0;
            this.Button__2.TabStop = false;
            this.Button__2.Text = "...";
            this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
            //
            //Button__3
            //
            this.Button__3.BackColor = System.Drawing.SystemColors.Control;
            this.Button__3.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__3.Location = new System.Drawing.Point(356, 195);
            this.Button__3.Name = "Button__3";
            this.Button__3.Size = new System.Drawing.Size(18, 18);
            this.Button__3.TabIndex = 0;
            this.Button__3.TabStop = false;
            this.Button__3.Text = "...";
            this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
            //
            //CheckBoxVE_S_Grupy_Tak_Nie_P
            //
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Location = new System.Drawing.Point(425, 195);
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Name = "CheckBoxVE_S_Grupy_Tak_Nie_P";
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Size = new System.Drawing.Size(119, 24);
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.TabIndex = 39;
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Text = "Sumować grupę";
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_S_Grupy_Tak_Nie_P_Enter);
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_S_Grupy_Tak_Nie_P_Validated);
            //
            //Button__4
            //
            this.Button__4.BackColor = System.Drawing.SystemColors.Control;
            this.Button__4.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__4.Location = new System.Drawing.Point(234, 221);
            this.Button__4.Name = "Button__4";
            this.Button__4.Size = new System.Drawing.Size(18, 18);
            this.Button__4.TabIndex = 0;
            this.Button__4.TabStop = false;
            this.Button__4.Text = "...";
            this.Button__4.Click += new System.EventHandler(this.Button__4_Click);
            //
            //Button__5
            //
            this.Button__5.BackColor = System.Drawing.SystemColors.Control;
            this.Button__5.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__5.Location = new System.Drawing.Point(356, 221);
            this.Button__5.Name = "Button__5";
            this.Button__5.Size = new System.Drawing.Size(18, 18);
            this.Button__5.TabIndex = 0;
            this.Button__5.TabStop = false;
            this.Button__5.Text = "...";
            this.Button__5.Click += new System.EventHandler(this.Button__5_Click);
            //
            //CheckBoxVE_S_PodGrupy_Tak_Nie_P
            //
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Location = new System.Drawing.Point(425, 221);
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Name = "CheckBoxVE_S_PodGrupy_Tak_Nie_P";
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Size = new System.Drawing.Size(142, 24);
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabIndex = 40;
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Text = "Sumować podgrupę";
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter);
            this.CheckBoxVE_S_PodGrupy_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated);
            //
            //Button__6
            //
            this.Button__6.BackColor = System.Drawing.SystemColors.Control;
            this.Button__6.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__6.Location = new System.Drawing.Point(201, 247);
            this.Button__6.Name = "Button__6";
            this.Button__6.Size = new System.Drawing.Size(18, 18);
            this.Button__6.TabIndex = 0;
            this.Button__6.TabStop = false;
            this.Button__6.Text = "...";
            this.Button__6.Click += new System.EventHandler(this.Button__6_Click);
            //
            //Button__7
            //
            this.Button__7.BackColor = System.Drawing.SystemColors.Control;
            this.Button__7.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__7.Location = new System.Drawing.Point(324, 247);
            this.Button__7.Name = "Button__7";
            this.Button__7.Size = new System.Drawing.Size(18, 18);
            this.Button__7.TabIndex = 0;
            this.Button__7.TabStop = false;
            this.Button__7.Text = "...";
            this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
            //
            //CheckBoxVE_S_Rodzaj_Tak_Nie_P
            //
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Location = new System.Drawing.Point(425, 247);
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Name = "CheckBoxVE_S_Rodzaj_Tak_Nie_P";
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Size = new System.Drawing.Size(121, 24);
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabIndex = 41;
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Text = "Sumować rodzaj";
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter);
            this.CheckBoxVE_S_Rodzaj_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated);
            //
            //Button__8
            //
            this.Button__8.BackColor = System.Drawing.SystemColors.Control;
            this.Button__8.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__8.Location = new System.Drawing.Point(256, 273);
            this.Button__8.Name = "Button__8";
            this.Button__8.Size = new System.Drawing.Size(18, 18);
            this.Button__8.TabIndex = 0;
            this.Button__8.TabStop = false;
            this.Button__8.Text = "...";
            this.Button__8.Click += new System.EventHandler(this.Button__8_Click);
            //
            //Button__9
            //
            this.Button__9.BackColor = System.Drawing.SystemColors.Control;
            this.Button__9.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__9.Location = new System.Drawing.Point(384, 273);
            this.Button__9.Name = "Button__9";
            this.Button__9.Size = new System.Drawing.Size(18, 18);
            this.Button__9.TabIndex = 0;
            this.Button__9.TabStop = false;
            this.Button__9.Text = "...";
            this.Button__9.Click += new System.EventHandler(this.Button__9_Click);
            //
            //CheckBoxVE_Naglowki_Tak_Nie_P
            //
            this.CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Location = new System.Drawing.Point(425, 273);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(150, 24);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 43;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
            this.CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
            //
            //Button__10
            //
            this.Button__10.BackColor = System.Drawing.SystemColors.Control;
            this.Button__10.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__10.Location = new System.Drawing.Point(224, 296);
            this.Button__10.Name = "Button__10";
            this.Button__10.Size = new System.Drawing.Size(18, 18);
            this.Button__10.TabIndex = 0;
            this.Button__10.TabStop = false;
            this.Button__10.Text = "...";
            this.Button__10.Click += new System.EventHandler(this.Button__10_Click);
            //
            //Button__11
            //
            this.Button__11.BackColor = System.Drawing.SystemColors.Control;
            this.Button__11.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__11.Location = new System.Drawing.Point(346, 296);
            this.Button__11.Name = "Button__11";
            this.Button__11.Size = new System.Drawing.Size(18, 18);
            this.Button__11.TabIndex = 0;
            this.Button__11.TabStop = false;
            this.Button__11.Text = "...";
            this.Button__11.Click += new System.EventHandler(this.Button__11_Click);
            //
            //CheckBoxVE_Rozchodowane_Tak_Nie_P
            //
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Location = new System.Drawing.Point(425, 299);
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Name = "CheckBoxVE_Rozchodowane_Tak_Nie_P";
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Size = new System.Drawing.Size(278, 24);
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.TabIndex = 44;
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Text = "Rozchodowane w poprzednich miesiącach";
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter);
            this.CheckBoxVE_Rozchodowane_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated);
            //
            //Button__12
            //
            this.Button__12.BackColor = System.Drawing.SystemColors.Control;
            this.Button__12.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__12.Location = new System.Drawing.Point(224, 318);
            this.Button__12.Name = "Button__12";
            this.Button__12.Size = new System.Drawing.Size(18, 18);
            this.Button__12.TabIndex = 0;
            this.Button__12.TabStop = false;
            this.Button__12.Text = "...";
            this.Button__12.Click += new System.EventHandler(this.Button__12_Click);
            //
            //Button__13
            //
            this.Button__13.BackColor = System.Drawing.SystemColors.Control;
            this.Button__13.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__13.Location = new System.Drawing.Point(346, 318);
            this.Button__13.Name = "Button__13";
            this.Button__13.Size = new System.Drawing.Size(18, 18);
            this.Button__13.TabIndex = 0;
            this.Button__13.TabStop = false;
            this.Button__13.Text = "...";
            this.Button__13.Click += new System.EventHandler(this.Button__13_Click);
            //
            //CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P
            //
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Location = new System.Drawing.Point(425, 325);
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Name = "CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P";
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Size = new System.Drawing.Size(184, 24);
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.TabIndex = 45;
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Text = "Tylko całkowicie umorzone";
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter);
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated);
            //
            //Button__14
            //
            this.Button__14.BackColor = System.Drawing.SystemColors.Control;
            this.Button__14.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__14.Location = new System.Drawing.Point(224, 341);
            this.Button__14.Name = "Button__14";
            this.Button__14.Size = new System.Drawing.Size(18, 18);
            this.Button__14.TabIndex = 0;
            this.Button__14.TabStop = false;
            this.Button__14.Text = "...";
            this.Button__14.Click += new System.EventHandler(this.Button__14_Click);
            //
            //Button__15
            //
            this.Button__15.BackColor = System.Drawing.SystemColors.Control;
            this.Button__15.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__15.Location = new System.Drawing.Point(346, 341);
            this.Button__15.Name = "Button__15";
            this.Button__15.Size = new System.Drawing.Size(18, 18);
            this.Button__15.TabIndex = 0;
            this.Button__15.TabStop = false;
            this.Button__15.Text = "...";
            this.Button__15.Click += new System.EventHandler(this.Button__15_Click);
            //
            //CheckBoxVE_DoTekstu_Tak_Nie_P
            //
            this.CheckBoxVE_DoTekstu_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_DoTekstu_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_DoTekstu_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_DoTekstu_Tak_Nie_P.Location = new System.Drawing.Point(425, 351);
            this.CheckBoxVE_DoTekstu_Tak_Nie_P.Name = "CheckBoxVE_DoTekstu_Tak_Nie_P";
            this.CheckBoxVE_DoTekstu_Tak_Nie_P.Size = new System.Drawing.Size(118, 24);
            this.CheckBoxVE_DoTekstu_Tak_Nie_P.TabIndex = 46;
            this.CheckBoxVE_DoTekstu_Tak_Nie_P.Text = "Export do tekstu";
            this.CheckBoxVE_DoTekstu_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_DoTekstu_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_DoTekstu_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_DoTekstu_Tak_Nie_P_Enter);
            this.CheckBoxVE_DoTekstu_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_DoTekstu_Tak_Nie_P_Validated);
            //
            //Button__16
            //
            this.Button__16.BackColor = System.Drawing.SystemColors.Control;
            this.Button__16.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__16.Location = new System.Drawing.Point(224, 364);
            this.Button__16.Name = "Button__16";
            this.Button__16.Size = new System.Drawing.Size(18, 18);
            this.Button__16.TabIndex = 0;
            this.Button__16.TabStop = false;
            this.Button__16.Text = "...";
            this.Button__16.Click += new System.EventHandler(this.Button__16_Click);
            //
            //Button__17
            //
            this.Button__17.BackColor = System.Drawing.SystemColors.Control;
            this.Button__17.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__17.Location = new System.Drawing.Point(346, 364);
            this.Button__17.Name = "Button__17";
            this.Button__17.Size = new System.Drawing.Size(18, 18);
            this.Button__17.TabIndex = 0;
            this.Button__17.TabStop = false;
            this.Button__17.Text = "...";
            this.Button__17.Click += new System.EventHandler(this.Button__17_Click);
            //
            //ButtonF7_Opcje
            //
            this.ButtonF7_Opcje.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonF7_Opcje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonF7_Opcje.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonF7_Opcje.Location = new System.Drawing.Point(578, 374);
            this.ButtonF7_Opcje.Name = "ButtonF7_Opcje";
            this.ButtonF7_Opcje.Size = new System.Drawing.Size(96, 23);
            this.ButtonF7_Opcje.TabIndex = 0;
            this.ButtonF7_Opcje.TabStop = false;
            this.ButtonF7_Opcje.Text = "F7 Opcje";
            this.ButtonF7_Opcje.Click += new System.EventHandler(this.ButtonF7_Opcje_Click);
            //
            //Button__18
            //
            this.Button__18.BackColor = System.Drawing.SystemColors.Control;
            this.Button__18.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__18.Location = new System.Drawing.Point(224, 387);
            this.Button__18.Name = "Button__18";
            this.Button__18.Size = new System.Drawing.Size(18, 18);
            this.Button__18.TabIndex = 0;
            this.Button__18.TabStop = false;
            this.Button__18.Text = "...";
            this.Button__18.Click += new System.EventHandler(this.Button__18_Click);
            //
            //Button__19
            //
            this.Button__19.BackColor = System.Drawing.SystemColors.Control;
            this.Button__19.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__19.Location = new System.Drawing.Point(346, 387);
            this.Button__19.Name = "Button__19";
            this.Button__19.Size = new System.Drawing.Size(18, 18);
            this.Button__19.TabIndex = 0;
            this.Button__19.TabStop = false;
            this.Button__19.Text = "...";
            this.Button__19.Click += new System.EventHandler(this.Button__19_Click);
            //
            //ButtonO_K_
            //
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(462, 410);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 92;
            this.ButtonO_K_.Text = "&O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
            //
            //ButtonAnuluj
            //
            this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonAnuluj.Location = new System.Drawing.Point(578, 410);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
            this.ButtonAnuluj.TabIndex = 0;
            this.ButtonAnuluj.TabStop = false;
            this.ButtonAnuluj.Text = "&Anuluj";
            this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
            //
            //recordFinalizeControl
            //
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 95;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            //
            //recordInitControl
            //
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            //
            //Online
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(722, 453);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Button__19);
            this.Controls.Add(this.Button__18);
            this.Controls.Add(this.ButtonF7_Opcje);
            this.Controls.Add(this.Button__17);
            this.Controls.Add(this.Button__16);
            this.Controls.Add(this.CheckBoxVE_DoTekstu_Tak_Nie_P);
            this.Controls.Add(this.Button__15);
            this.Controls.Add(this.Button__14);
            this.Controls.Add(this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P);
            this.Controls.Add(this.Button__13);
            this.Controls.Add(this.Button__12);
            this.Controls.Add(this.CheckBoxVE_Rozchodowane_Tak_Nie_P);
            this.Controls.Add(this.Button__11);
            this.Controls.Add(this.Button__10);
            this.Controls.Add(this.CheckBoxVE_Naglowki_Tak_Nie_P);
            this.Controls.Add(this.Button__9);
            this.Controls.Add(this.Button__8);
            this.Controls.Add(this.CheckBoxVE_S_Rodzaj_Tak_Nie_P);
            this.Controls.Add(this.Button__7);
            this.Controls.Add(this.Button__6);
            this.Controls.Add(this.CheckBoxVE_S_PodGrupy_Tak_Nie_P);
            this.Controls.Add(this.Button__5);
            this.Controls.Add(this.Button__4);
            this.Controls.Add(this.CheckBoxVE_S_Grupy_Tak_Nie_P);
            this.Controls.Add(this.Button__3);
            this.Controls.Add(this.Button__2);
            this.Controls.Add(this.CheckBoxVE_S_Stanowiska_Tak_Nie_P);
            this.Controls.Add(this.Button__1);
            this.Controls.Add(this.Button_);
            this.Controls.Add(this.CheckBoxVE_S_Zaklad_Tak_Nie_P);
            this.Controls.Add(this.CheckBoxVE_WNP_Tak_Nie_P);
            this.Controls.Add(this.CheckBoxVE_ST_Tak_Nie_P);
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
            this.Controls.Add(this.EditqSWGDO_SySlownik);
            this.Controls.Add(this.EditqSWGOD_SySlownik);
            this.Controls.Add(this.LabelSposob_gosp_wykorz_);
            this.Controls.Add(this.EditqRoMajDO_SySlownik);
            this.Controls.Add(this.EditqRoMajOD_SySlownik);
            this.Controls.Add(this.LabelRodzaj_majatku);
            this.Controls.Add(this.EditqGrMajDO_SySlownik);
            this.Controls.Add(this.EditqGrMajOD_SySlownik);
            this.Controls.Add(this.LabelGrupa_majatku);
            this.Controls.Add(this.EditqNrInwDO_S_Indeks);
            this.Controls.Add(this.EditqNrInwOD_S_Indeks);
            this.Controls.Add(this.LabelNumer_inwentarzowy);
            this.Controls.Add(this.EditqKRSTDO_KRST);
            this.Controls.Add(this.EditqKRSTOD_KRST);
            this.Controls.Add(this.LabelSymbol_KRST);
            this.Controls.Add(this.EditqMatOdpDO_Konto_anal_);
            this.Controls.Add(this.EditqMatOdpOD_Konto_anal_);
            this.Controls.Add(this.LabelMaterialnie_odpow_);
            this.Controls.Add(this.EditqStKoszDO_Konto_anal_);
            this.Controls.Add(this.EditqStKoszOD_Konto_anal_);
            this.Controls.Add(this.LabelStanowisko_kosztow);
            this.Controls.Add(this.EditqZakDO_SY_zakladu_Z);
            this.Controls.Add(this.EditqZakOD_SY_zakladu_Z);
            this.Controls.Add(this.LabelZaklad);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.EditVE_Grupa_WNP_SySlownik);
            this.Controls.Add(this.Labelr);
            this.Controls.Add(this.LabelWg_stanu_na_koniec_miesiaca_obrotowego);
            this.Controls.Add(this.EditVE_Rok_Rok);
            this.Controls.Add(this.EditVE_M_c_obr_Miesiac);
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
            this.Text = "Online";
            this.Click += new System.EventHandler(this.Online_Click);
            this.Shown += new System.EventHandler(this.Online_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Other Methods
        #endregion Methods
    }
}
