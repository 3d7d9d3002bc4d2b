using System;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.UI;

namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
	public partial class OnLine
	{
		void InitializeComponent()
		{
			this.LabelAktualny_okres_obrot_ = new KMPRuntime.UI.WideLabel();
			this.Editparent_v0_Mc_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			this.Editparent_v_nazwa_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
			this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
			this.Editparent_v0_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.Labelr = new KMPRuntime.UI.WideLabel();
			this.LabelSpis_z_natury_na_dzien = new KMPRuntime.UI.WideLabel();
			this.Editv_spis_na_dzien_Data = new KMPRuntime.UI.DateEditor();
			this.LabelSr_trw_ = new KMPRuntime.UI.WideLabel();
			this.LabelWNP = new KMPRuntime.UI.WideLabel();
			this.LabelRodzaj_inwentaryzacji = new KMPRuntime.UI.WideLabel();
			this.Editv_rodzaj_inw_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelEmpty_Name_2 = new KMPRuntime.UI.WideLabel();
			this.EdittableRodzInwLink32_NaRoInw_Nazwa = new KMPRuntime.UI.TextEditor();
			this.LabelSymbol_pola_spisowego = new KMPRuntime.UI.WideLabel();
			this.Editv_SyPoSpis_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelEmpty_Name_3 = new KMPRuntime.UI.WideLabel();
			this.Editv_NaPoSpis_Nazwa = new KMPRuntime.UI.TextEditor();
			this.LineEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
			this.LineEmpty_Name_1 = new KMPRuntime.UI.ExtendedPanel();
			this.PanelEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
			this.LabelZakres = new KMPRuntime.UI.WideLabel();
			this.LabelOd = new KMPRuntime.UI.WideLabel();
			this.LabelDo = new KMPRuntime.UI.WideLabel();
			this.LabelZaklad = new KMPRuntime.UI.WideLabel();
			this.EditqZakOD_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EditqZakDO_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.LabelSymbol_KRST = new KMPRuntime.UI.WideLabel();
			this.EditqKRSTOD_KRST = new KMPRuntime.UI.NumberEditor();
			this.EditqKRSTDO_KRST = new KMPRuntime.UI.NumberEditor();
			this.LabelGrupa_majatku = new KMPRuntime.UI.WideLabel();
			this.EditqGrupaMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqGrupaMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
			this.EditqRodzMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqRodzMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelIlosc_poz_na_dalrafen_ = new KMPRuntime.UI.WideLabel();
			this.Editv_Poz_na_arkusz = new KMPRuntime.UI.NumberEditor();
			this.LabelSposob_gosp_wykorz_ = new KMPRuntime.UI.WideLabel();
			this.EditqSGWOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqSGWDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelPodmiotNowy_arkusz = new KMPRuntime.UI.WideLabel();
			this.LabelRodzaj_dzialalnosci = new KMPRuntime.UI.WideLabel();
			this.EditqRodzDzOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqRodzDzDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelPozycje_na_kol_dalrafen_numer_ = new KMPRuntime.UI.WideLabel();
			this.LabelTyp_obiektu = new KMPRuntime.UI.WideLabel();
			this.EditqTypOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqTypDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelRodzaj_WNP = new KMPRuntime.UI.WideLabel();
			this.EditqRodzWNPOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqRodzWNPDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelMater_odpow_ = new KMPRuntime.UI.WideLabel();
			this.EditqMatOD = new KMPRuntime.UI.NumberEditor();
			this.EditqMatDO = new KMPRuntime.UI.NumberEditor();
			this.LabelBez_rozchodowanych = new KMPRuntime.UI.WideLabel();
			this.CheckBoxv_ST_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxv_WNP_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.RadioPanelv_Klucz = new KMPRuntime.UI.MultiRadioButton();
			this.Button_ = new KMPRuntime.UI.WideButton();
			this.Button__1 = new KMPRuntime.UI.WideButton();
			this.Button__2 = new KMPRuntime.UI.WideButton();
			this.Button__3 = new KMPRuntime.UI.WideButton();
			this.RadioPanelv_jedenwiele_dalrafen_ = new KMPRuntime.UI.MultiRadioButton();
			this.Button__4 = new KMPRuntime.UI.WideButton();
			this.Button__5 = new KMPRuntime.UI.WideButton();
			this.Button__6 = new KMPRuntime.UI.WideButton();
			this.Button__7 = new KMPRuntime.UI.WideButton();
			this.Button__8 = new KMPRuntime.UI.WideButton();
			this.Button__9 = new KMPRuntime.UI.WideButton();
			this.CheckBoxv_Podmiotarkusz_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button__10 = new KMPRuntime.UI.WideButton();
			this.Button__11 = new KMPRuntime.UI.WideButton();
			this.RadioPanelv_Numer_nar_od_1 = new KMPRuntime.UI.MultiRadioButton();
			this.Button__12 = new KMPRuntime.UI.WideButton();
			this.Button__13 = new KMPRuntime.UI.WideButton();
			this.Button__14 = new KMPRuntime.UI.WideButton();
			this.Button__15 = new KMPRuntime.UI.WideButton();
			this.Button__16 = new KMPRuntime.UI.WideButton();
			this.Button__17 = new KMPRuntime.UI.WideButton();
			this.CheckBoxv_Bez_rozchodow_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelAktualny_okres_obrot_
			// 
			this.LabelAktualny_okres_obrot_.AllowBreak = true;
			this.LabelAktualny_okres_obrot_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAktualny_okres_obrot_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelAktualny_okres_obrot_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAktualny_okres_obrot_.Location = new System.Drawing.Point(10, 0);
			this.LabelAktualny_okres_obrot_.Name = "LabelAktualny_okres_obrot_";
			this.LabelAktualny_okres_obrot_.Size = new System.Drawing.Size(105, 13);
			this.LabelAktualny_okres_obrot_.TabIndex = 0;
			this.LabelAktualny_okres_obrot_.TabStop = false;
			this.LabelAktualny_okres_obrot_.Text = "Aktualny okres obrot.";
			// 
			// Editparent_v0_Mc_Miesiac
			// 
			this.Editparent_v0_Mc_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editparent_v0_Mc_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editparent_v0_Mc_Miesiac.Enabled = false;
			this.Editparent_v0_Mc_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editparent_v0_Mc_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editparent_v0_Mc_Miesiac.Location = new System.Drawing.Point(125, 0);
			this.Editparent_v0_Mc_Miesiac.Maximum = new decimal(new int[] {
				99,
				0,
				0,
				0});
			this.Editparent_v0_Mc_Miesiac.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.Editparent_v0_Mc_Miesiac.Name = "Editparent_v0_Mc_Miesiac";
			this.Editparent_v0_Mc_Miesiac.Size = new System.Drawing.Size(21, 15);
			this.Editparent_v0_Mc_Miesiac.TabStop = false;
			this.Editparent_v0_Mc_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editparent_v0_Mc_Miesiac.Enter += new System.EventHandler(this.Editparent_v0_Mc_Miesiac_Enter);
			this.Editparent_v0_Mc_Miesiac.Validated += new System.EventHandler(this.Editparent_v0_Mc_Miesiac_Validated);
			// 
			// LabelEmpty_Name
			// 
			this.LabelEmpty_Name.AllowBreak = true;
			this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name.Location = new System.Drawing.Point(160, 0);
			this.LabelEmpty_Name.Name = "LabelEmpty_Name";
			this.LabelEmpty_Name.Size = new System.Drawing.Size(8, 13);
			this.LabelEmpty_Name.TabIndex = 0;
			this.LabelEmpty_Name.TabStop = false;
			this.LabelEmpty_Name.Text = "(";
			// 
			// Editparent_v_nazwa_Nazwa_miesiaca
			// 
			this.Editparent_v_nazwa_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editparent_v_nazwa_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editparent_v_nazwa_Nazwa_miesiaca.Enabled = false;
			this.Editparent_v_nazwa_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editparent_v_nazwa_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editparent_v_nazwa_Nazwa_miesiaca.Location = new System.Drawing.Point(170, 0);
			this.Editparent_v_nazwa_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			this.Editparent_v_nazwa_Nazwa_miesiaca.Name = "Editparent_v_nazwa_Nazwa_miesiaca";
			this.Editparent_v_nazwa_Nazwa_miesiaca.Size = new System.Drawing.Size(84, 15);
			this.Editparent_v_nazwa_Nazwa_miesiaca.TabStop = false;
			this.Editparent_v_nazwa_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editparent_v_nazwa_Nazwa_miesiaca_Enter);
			this.Editparent_v_nazwa_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editparent_v_nazwa_Nazwa_miesiaca_Validated);
			// 
			// LabelEmpty_Name_1
			// 
			this.LabelEmpty_Name_1.AllowBreak = true;
			this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_1.Location = new System.Drawing.Point(250, 0);
			this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
			this.LabelEmpty_Name_1.Size = new System.Drawing.Size(8, 13);
			this.LabelEmpty_Name_1.TabIndex = 0;
			this.LabelEmpty_Name_1.TabStop = false;
			this.LabelEmpty_Name_1.Text = ")";
			// 
			// Editparent_v0_Rok_Rok
			// 
			this.Editparent_v0_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editparent_v0_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editparent_v0_Rok_Rok.Enabled = false;
			this.Editparent_v0_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editparent_v0_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editparent_v0_Rok_Rok.Location = new System.Drawing.Point(265, 0);
			this.Editparent_v0_Rok_Rok.Maximum = new decimal(new int[] {
				9999,
				0,
				0,
				0});
			this.Editparent_v0_Rok_Rok.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.Editparent_v0_Rok_Rok.Name = "Editparent_v0_Rok_Rok";
			this.Editparent_v0_Rok_Rok.Size = new System.Drawing.Size(35, 15);
			this.Editparent_v0_Rok_Rok.TabStop = false;
			this.Editparent_v0_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editparent_v0_Rok_Rok.Enter += new System.EventHandler(this.Editparent_v0_Rok_Rok_Enter);
			this.Editparent_v0_Rok_Rok.Validated += new System.EventHandler(this.Editparent_v0_Rok_Rok_Validated);
			// 
			// Labelr
			// 
			this.Labelr.AllowBreak = true;
			this.Labelr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Labelr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelr.Location = new System.Drawing.Point(300, 0);
			this.Labelr.Name = "Labelr";
			this.Labelr.Size = new System.Drawing.Size(8, 13);
			this.Labelr.TabIndex = 0;
			this.Labelr.TabStop = false;
			this.Labelr.Text = "r";
			// 
			// LabelSpis_z_natury_na_dzien
			// 
			this.LabelSpis_z_natury_na_dzien.AllowBreak = true;
			this.LabelSpis_z_natury_na_dzien.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSpis_z_natury_na_dzien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSpis_z_natury_na_dzien.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSpis_z_natury_na_dzien.Location = new System.Drawing.Point(10, 26);
			this.LabelSpis_z_natury_na_dzien.Name = "LabelSpis_z_natury_na_dzien";
			this.LabelSpis_z_natury_na_dzien.Size = new System.Drawing.Size(108, 13);
			this.LabelSpis_z_natury_na_dzien.TabIndex = 0;
			this.LabelSpis_z_natury_na_dzien.TabStop = false;
			this.LabelSpis_z_natury_na_dzien.Text = "Spis z natury na dzień";
			// 
			// Editv_spis_na_dzien_Data
			// 
			this.Editv_spis_na_dzien_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_spis_na_dzien_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_spis_na_dzien_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_spis_na_dzien_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_spis_na_dzien_Data.Location = new System.Drawing.Point(125, 26);
			this.Editv_spis_na_dzien_Data.Name = "Editv_spis_na_dzien_Data";
			this.Editv_spis_na_dzien_Data.Size = new System.Drawing.Size(78, 15);
			this.Editv_spis_na_dzien_Data.TabIndex = 1;
			this.Editv_spis_na_dzien_Data.TabStop = true;
			this.Editv_spis_na_dzien_Data.Enter += new System.EventHandler(this.Editv_spis_na_dzien_Data_Enter);
			this.Editv_spis_na_dzien_Data.Validated += new System.EventHandler(this.Editv_spis_na_dzien_Data_Validated);
			// 
			// LabelSr_trw_
			// 
			this.LabelSr_trw_.AllowBreak = true;
			this.LabelSr_trw_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSr_trw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSr_trw_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSr_trw_.Location = new System.Drawing.Point(375, 26);
			this.LabelSr_trw_.Name = "LabelSr_trw_";
			this.LabelSr_trw_.Size = new System.Drawing.Size(35, 13);
			this.LabelSr_trw_.TabIndex = 0;
			this.LabelSr_trw_.TabStop = false;
			this.LabelSr_trw_.Text = "Śr.trw.";
			// 
			// LabelWNP
			// 
			this.LabelWNP.AllowBreak = true;
			this.LabelWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWNP.Location = new System.Drawing.Point(435, 26);
			this.LabelWNP.Name = "LabelWNP";
			this.LabelWNP.Size = new System.Drawing.Size(31, 13);
			this.LabelWNP.TabIndex = 0;
			this.LabelWNP.TabStop = false;
			this.LabelWNP.Text = "WNP";
			// 
			// LabelRodzaj_inwentaryzacji
			// 
			this.LabelRodzaj_inwentaryzacji.AllowBreak = true;
			this.LabelRodzaj_inwentaryzacji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRodzaj_inwentaryzacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRodzaj_inwentaryzacji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRodzaj_inwentaryzacji.Location = new System.Drawing.Point(10, 52);
			this.LabelRodzaj_inwentaryzacji.Name = "LabelRodzaj_inwentaryzacji";
			this.LabelRodzaj_inwentaryzacji.Size = new System.Drawing.Size(108, 13);
			this.LabelRodzaj_inwentaryzacji.TabIndex = 0;
			this.LabelRodzaj_inwentaryzacji.TabStop = false;
			this.LabelRodzaj_inwentaryzacji.Text = "Rodzaj inwentaryzacji";
			// 
			// Editv_rodzaj_inw_SySlownik
			// 
			this.Editv_rodzaj_inw_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_rodzaj_inw_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_rodzaj_inw_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_rodzaj_inw_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_rodzaj_inw_SySlownik.Location = new System.Drawing.Point(125, 52);
			this.Editv_rodzaj_inw_SySlownik.Mask = "UUUUUU";
			this.Editv_rodzaj_inw_SySlownik.Name = "Editv_rodzaj_inw_SySlownik";
			this.Editv_rodzaj_inw_SySlownik.Size = new System.Drawing.Size(49, 15);
			this.Editv_rodzaj_inw_SySlownik.TabIndex = 5;
			this.Editv_rodzaj_inw_SySlownik.TabStop = true;
			this.Editv_rodzaj_inw_SySlownik.Enter += new System.EventHandler(this.Editv_rodzaj_inw_SySlownik_Enter);
			this.Editv_rodzaj_inw_SySlownik.Validated += new System.EventHandler(this.Editv_rodzaj_inw_SySlownik_Validated);
			// 
			// LabelEmpty_Name_2
			// 
			this.LabelEmpty_Name_2.AllowBreak = true;
			this.LabelEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_2.Location = new System.Drawing.Point(170, 52);
			this.LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
			this.LabelEmpty_Name_2.Size = new System.Drawing.Size(9, 13);
			this.LabelEmpty_Name_2.TabIndex = 0;
			this.LabelEmpty_Name_2.TabStop = false;
			this.LabelEmpty_Name_2.Text = "*";
			// 
			// EdittableRodzInwLink32_NaRoInw_Nazwa
			// 
			this.EdittableRodzInwLink32_NaRoInw_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableRodzInwLink32_NaRoInw_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableRodzInwLink32_NaRoInw_Nazwa.Enabled = false;
			this.EdittableRodzInwLink32_NaRoInw_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableRodzInwLink32_NaRoInw_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableRodzInwLink32_NaRoInw_Nazwa.Location = new System.Drawing.Point(190, 52);
			this.EdittableRodzInwLink32_NaRoInw_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableRodzInwLink32_NaRoInw_Nazwa.Name = "EdittableRodzInwLink32_NaRoInw_Nazwa";
			this.EdittableRodzInwLink32_NaRoInw_Nazwa.Size = new System.Drawing.Size(195, 15);
			this.EdittableRodzInwLink32_NaRoInw_Nazwa.TabIndex = 36;
			this.EdittableRodzInwLink32_NaRoInw_Nazwa.TabStop = false;
			this.EdittableRodzInwLink32_NaRoInw_Nazwa.Enter += new System.EventHandler(this.EdittableRodzInwLink32_NaRoInw_Nazwa_Enter);
			this.EdittableRodzInwLink32_NaRoInw_Nazwa.Validated += new System.EventHandler(this.EdittableRodzInwLink32_NaRoInw_Nazwa_Validated);
			// 
			// LabelSymbol_pola_spisowego
			// 
			this.LabelSymbol_pola_spisowego.AllowBreak = true;
			this.LabelSymbol_pola_spisowego.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol_pola_spisowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSymbol_pola_spisowego.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol_pola_spisowego.Location = new System.Drawing.Point(10, 78);
			this.LabelSymbol_pola_spisowego.Name = "LabelSymbol_pola_spisowego";
			this.LabelSymbol_pola_spisowego.Size = new System.Drawing.Size(115, 13);
			this.LabelSymbol_pola_spisowego.TabIndex = 0;
			this.LabelSymbol_pola_spisowego.TabStop = false;
			this.LabelSymbol_pola_spisowego.Text = "Symbol pola spisowego";
			// 
			// Editv_SyPoSpis_SySlownik
			// 
			this.Editv_SyPoSpis_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_SyPoSpis_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_SyPoSpis_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_SyPoSpis_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_SyPoSpis_SySlownik.Location = new System.Drawing.Point(125, 78);
			this.Editv_SyPoSpis_SySlownik.Mask = "UUUUUU";
			this.Editv_SyPoSpis_SySlownik.Name = "Editv_SyPoSpis_SySlownik";
			this.Editv_SyPoSpis_SySlownik.Size = new System.Drawing.Size(49, 15);
			this.Editv_SyPoSpis_SySlownik.TabIndex = 9;
			this.Editv_SyPoSpis_SySlownik.TabStop = true;
			this.Editv_SyPoSpis_SySlownik.Enter += new System.EventHandler(this.Editv_SyPoSpis_SySlownik_Enter);
			this.Editv_SyPoSpis_SySlownik.Validated += new System.EventHandler(this.Editv_SyPoSpis_SySlownik_Validated);
			// 
			// LabelEmpty_Name_3
			// 
			this.LabelEmpty_Name_3.AllowBreak = true;
			this.LabelEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_3.Location = new System.Drawing.Point(170, 78);
			this.LabelEmpty_Name_3.Name = "LabelEmpty_Name_3";
			this.LabelEmpty_Name_3.Size = new System.Drawing.Size(9, 13);
			this.LabelEmpty_Name_3.TabIndex = 0;
			this.LabelEmpty_Name_3.TabStop = false;
			this.LabelEmpty_Name_3.Text = "*";
			// 
			// Editv_NaPoSpis_Nazwa
			// 
			this.Editv_NaPoSpis_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_NaPoSpis_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_NaPoSpis_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_NaPoSpis_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_NaPoSpis_Nazwa.Location = new System.Drawing.Point(190, 78);
			this.Editv_NaPoSpis_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editv_NaPoSpis_Nazwa.Name = "Editv_NaPoSpis_Nazwa";
			this.Editv_NaPoSpis_Nazwa.Size = new System.Drawing.Size(195, 15);
			this.Editv_NaPoSpis_Nazwa.TabIndex = 13;
			this.Editv_NaPoSpis_Nazwa.TabStop = true;
			this.Editv_NaPoSpis_Nazwa.Enter += new System.EventHandler(this.Editv_NaPoSpis_Nazwa_Enter);
			this.Editv_NaPoSpis_Nazwa.Validated += new System.EventHandler(this.Editv_NaPoSpis_Nazwa_Validated);
			// 
			// LineEmpty_Name
			// 
			this.LineEmpty_Name.Location = new System.Drawing.Point(111, 101);
			this.LineEmpty_Name.Name = "LineEmpty_Name";
			this.LineEmpty_Name.Size = new System.Drawing.Size(2, 32);
			this.LineEmpty_Name.TabIndex = 0;
			// 
			// LineEmpty_Name_1
			// 
			this.LineEmpty_Name_1.Location = new System.Drawing.Point(221, 101);
			this.LineEmpty_Name_1.Name = "LineEmpty_Name_1";
			this.LineEmpty_Name_1.Size = new System.Drawing.Size(2, 32);
			this.LineEmpty_Name_1.TabIndex = 0;
			// 
			// PanelEmpty_Name
			// 
			this.PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.PanelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.PanelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.PanelEmpty_Name.Location = new System.Drawing.Point(11, 102);
			this.PanelEmpty_Name.Name = "PanelEmpty_Name";
			this.PanelEmpty_Name.Size = new System.Drawing.Size(310, 39);
			this.PanelEmpty_Name.TabIndex = 0;
			this.PanelEmpty_Name.TabStop = false;
			// 
			// LabelZakres
			// 
			this.LabelZakres.AllowBreak = true;
			this.LabelZakres.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZakres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelZakres.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZakres.Location = new System.Drawing.Point(31, 115);
			this.LabelZakres.Name = "LabelZakres";
			this.LabelZakres.Size = new System.Drawing.Size(38, 13);
			this.LabelZakres.TabIndex = 0;
			this.LabelZakres.TabStop = false;
			this.LabelZakres.Text = "Zakres";
			// 
			// LabelOd
			// 
			this.LabelOd.AllowBreak = true;
			this.LabelOd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelOd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOd.Location = new System.Drawing.Point(136, 115);
			this.LabelOd.Name = "LabelOd";
			this.LabelOd.Size = new System.Drawing.Size(22, 13);
			this.LabelOd.TabIndex = 0;
			this.LabelOd.TabStop = false;
			this.LabelOd.Text = "Od:";
			// 
			// LabelDo
			// 
			this.LabelDo.AllowBreak = true;
			this.LabelDo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelDo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDo.Location = new System.Drawing.Point(241, 115);
			this.LabelDo.Name = "LabelDo";
			this.LabelDo.Size = new System.Drawing.Size(22, 13);
			this.LabelDo.TabIndex = 0;
			this.LabelDo.TabStop = false;
			this.LabelDo.Text = "Do:";
			// 
			// LabelZaklad
			// 
			this.LabelZaklad.AllowBreak = true;
			this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZaklad.Location = new System.Drawing.Point(14, 153);
			this.LabelZaklad.Name = "LabelZaklad";
			this.LabelZaklad.Size = new System.Drawing.Size(40, 13);
			this.LabelZaklad.TabIndex = 0;
			this.LabelZaklad.TabStop = false;
			this.LabelZaklad.Text = "Zakład";
			// 
			// EditqZakOD_SY_zakladu_Z
			// 
			this.EditqZakOD_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqZakOD_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqZakOD_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqZakOD_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqZakOD_SY_zakladu_Z.HasPadding = true;
			this.EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(124, 153);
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
			this.EditqZakOD_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.EditqZakOD_SY_zakladu_Z.TabIndex = 50;
			this.EditqZakOD_SY_zakladu_Z.TabStop = true;
			this.EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Enter);
			this.EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Validated);
			// 
			// EditqZakDO_SY_zakladu_Z
			// 
			this.EditqZakDO_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqZakDO_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqZakDO_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqZakDO_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqZakDO_SY_zakladu_Z.HasPadding = true;
			this.EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(229, 153);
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
			this.EditqZakDO_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.EditqZakDO_SY_zakladu_Z.TabIndex = 52;
			this.EditqZakDO_SY_zakladu_Z.TabStop = true;
			this.EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Enter);
			this.EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Validated);
			// 
			// LabelSymbol_KRST
			// 
			this.LabelSymbol_KRST.AllowBreak = true;
			this.LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol_KRST.Location = new System.Drawing.Point(14, 179);
			this.LabelSymbol_KRST.Name = "LabelSymbol_KRST";
			this.LabelSymbol_KRST.Size = new System.Drawing.Size(71, 13);
			this.LabelSymbol_KRST.TabIndex = 0;
			this.LabelSymbol_KRST.TabStop = false;
			this.LabelSymbol_KRST.Text = "Symbol KRŚT";
			// 
			// EditqKRSTOD_KRST
			// 
			this.EditqKRSTOD_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqKRSTOD_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqKRSTOD_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqKRSTOD_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqKRSTOD_KRST.Location = new System.Drawing.Point(124, 179);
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
			this.EditqKRSTOD_KRST.Size = new System.Drawing.Size(30, 16);
			this.EditqKRSTOD_KRST.TabIndex = 54;
			this.EditqKRSTOD_KRST.TabStop = true;
			this.EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqKRSTOD_KRST.Enter += new System.EventHandler(this.EditqKRSTOD_KRST_Enter);
			this.EditqKRSTOD_KRST.Validated += new System.EventHandler(this.EditqKRSTOD_KRST_Validated);
			// 
			// EditqKRSTDO_KRST
			// 
			this.EditqKRSTDO_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqKRSTDO_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqKRSTDO_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqKRSTDO_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqKRSTDO_KRST.Location = new System.Drawing.Point(229, 179);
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
			this.EditqKRSTDO_KRST.Size = new System.Drawing.Size(30, 16);
			this.EditqKRSTDO_KRST.TabIndex = 56;
			this.EditqKRSTDO_KRST.TabStop = true;
			this.EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditqKRSTDO_KRST.Enter += new System.EventHandler(this.EditqKRSTDO_KRST_Enter);
			this.EditqKRSTDO_KRST.Validated += new System.EventHandler(this.EditqKRSTDO_KRST_Validated);
			// 
			// LabelGrupa_majatku
			// 
			this.LabelGrupa_majatku.AllowBreak = true;
			this.LabelGrupa_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrupa_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelGrupa_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrupa_majatku.Location = new System.Drawing.Point(14, 205);
			this.LabelGrupa_majatku.Name = "LabelGrupa_majatku";
			this.LabelGrupa_majatku.Size = new System.Drawing.Size(74, 13);
			this.LabelGrupa_majatku.TabIndex = 0;
			this.LabelGrupa_majatku.TabStop = false;
			this.LabelGrupa_majatku.Text = "Grupa majątku";
			// 
			// EditqGrupaMajOD_SySlownik
			// 
			this.EditqGrupaMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqGrupaMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqGrupaMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqGrupaMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqGrupaMajOD_SySlownik.Location = new System.Drawing.Point(124, 205);
			this.EditqGrupaMajOD_SySlownik.Mask = "UUUUUU";
			this.EditqGrupaMajOD_SySlownik.Name = "EditqGrupaMajOD_SySlownik";
			this.EditqGrupaMajOD_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.EditqGrupaMajOD_SySlownik.TabIndex = 58;
			this.EditqGrupaMajOD_SySlownik.TabStop = true;
			this.EditqGrupaMajOD_SySlownik.Enter += new System.EventHandler(this.EditqGrupaMajOD_SySlownik_Enter);
			this.EditqGrupaMajOD_SySlownik.Validated += new System.EventHandler(this.EditqGrupaMajOD_SySlownik_Validated);
			// 
			// EditqGrupaMajDO_SySlownik
			// 
			this.EditqGrupaMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqGrupaMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqGrupaMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqGrupaMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqGrupaMajDO_SySlownik.Location = new System.Drawing.Point(229, 205);
			this.EditqGrupaMajDO_SySlownik.Mask = "UUUUUU";
			this.EditqGrupaMajDO_SySlownik.Name = "EditqGrupaMajDO_SySlownik";
			this.EditqGrupaMajDO_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.EditqGrupaMajDO_SySlownik.TabIndex = 60;
			this.EditqGrupaMajDO_SySlownik.TabStop = true;
			this.EditqGrupaMajDO_SySlownik.Enter += new System.EventHandler(this.EditqGrupaMajDO_SySlownik_Enter);
			this.EditqGrupaMajDO_SySlownik.Validated += new System.EventHandler(this.EditqGrupaMajDO_SySlownik_Validated);
			// 
			// LabelRodzaj_majatku
			// 
			this.LabelRodzaj_majatku.AllowBreak = true;
			this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRodzaj_majatku.Location = new System.Drawing.Point(14, 231);
			this.LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
			this.LabelRodzaj_majatku.Size = new System.Drawing.Size(78, 13);
			this.LabelRodzaj_majatku.TabIndex = 0;
			this.LabelRodzaj_majatku.TabStop = false;
			this.LabelRodzaj_majatku.Text = "Rodzaj majątku";
			// 
			// EditqRodzMajOD_SySlownik
			// 
			this.EditqRodzMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRodzMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRodzMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqRodzMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRodzMajOD_SySlownik.Location = new System.Drawing.Point(124, 231);
			this.EditqRodzMajOD_SySlownik.Mask = "UUUUUU";
			this.EditqRodzMajOD_SySlownik.Name = "EditqRodzMajOD_SySlownik";
			this.EditqRodzMajOD_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.EditqRodzMajOD_SySlownik.TabIndex = 62;
			this.EditqRodzMajOD_SySlownik.TabStop = true;
			this.EditqRodzMajOD_SySlownik.Enter += new System.EventHandler(this.EditqRodzMajOD_SySlownik_Enter);
			this.EditqRodzMajOD_SySlownik.Validated += new System.EventHandler(this.EditqRodzMajOD_SySlownik_Validated);
			// 
			// EditqRodzMajDO_SySlownik
			// 
			this.EditqRodzMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRodzMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRodzMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqRodzMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRodzMajDO_SySlownik.Location = new System.Drawing.Point(229, 231);
			this.EditqRodzMajDO_SySlownik.Mask = "UUUUUU";
			this.EditqRodzMajDO_SySlownik.Name = "EditqRodzMajDO_SySlownik";
			this.EditqRodzMajDO_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.EditqRodzMajDO_SySlownik.TabIndex = 64;
			this.EditqRodzMajDO_SySlownik.TabStop = true;
			this.EditqRodzMajDO_SySlownik.Enter += new System.EventHandler(this.EditqRodzMajDO_SySlownik_Enter);
			this.EditqRodzMajDO_SySlownik.Validated += new System.EventHandler(this.EditqRodzMajDO_SySlownik_Validated);
			// 
			// LabelIlosc_poz_na_dalrafen_
			// 
			this.LabelIlosc_poz_na_dalrafen_.AllowBreak = true;
			this.LabelIlosc_poz_na_dalrafen_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelIlosc_poz_na_dalrafen_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelIlosc_poz_na_dalrafen_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelIlosc_poz_na_dalrafen_.Location = new System.Drawing.Point(365, 234);
			this.LabelIlosc_poz_na_dalrafen_.Name = "LabelIlosc_poz_na_dalrafen_";
			this.LabelIlosc_poz_na_dalrafen_.Size = new System.Drawing.Size(82, 13);
			this.LabelIlosc_poz_na_dalrafen_.TabIndex = 0;
			this.LabelIlosc_poz_na_dalrafen_.TabStop = false;
			this.LabelIlosc_poz_na_dalrafen_.Text = "Ilość poz.na dalrafen.";
			// 
			// Editv_Poz_na_arkusz
			// 
			this.Editv_Poz_na_arkusz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Poz_na_arkusz.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editv_Poz_na_arkusz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Poz_na_arkusz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Poz_na_arkusz.Location = new System.Drawing.Point(455, 234);
			this.Editv_Poz_na_arkusz.Maximum = new decimal(new int[] {
				9999,
				0,
				0,
				0});
			this.Editv_Poz_na_arkusz.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.Editv_Poz_na_arkusz.Name = "Editv_Poz_na_arkusz";
			this.Editv_Poz_na_arkusz.Size = new System.Drawing.Size(35, 15);
			this.Editv_Poz_na_arkusz.TabIndex = 23;
			this.Editv_Poz_na_arkusz.TabStop = true;
			this.Editv_Poz_na_arkusz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_Poz_na_arkusz.Enter += new System.EventHandler(this.Editv_Poz_na_arkusz_Enter);
			this.Editv_Poz_na_arkusz.Validated += new System.EventHandler(this.Editv_Poz_na_arkusz_Validated);
			// 
			// LabelSposob_gosp_wykorz_
			// 
			this.LabelSposob_gosp_wykorz_.AllowBreak = true;
			this.LabelSposob_gosp_wykorz_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSposob_gosp_wykorz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSposob_gosp_wykorz_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSposob_gosp_wykorz_.Location = new System.Drawing.Point(14, 257);
			this.LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
			this.LabelSposob_gosp_wykorz_.Size = new System.Drawing.Size(106, 13);
			this.LabelSposob_gosp_wykorz_.TabIndex = 0;
			this.LabelSposob_gosp_wykorz_.TabStop = false;
			this.LabelSposob_gosp_wykorz_.Text = "Sposób gosp.wykorz.";
			// 
			// EditqSGWOD_SySlownik
			// 
			this.EditqSGWOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqSGWOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqSGWOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqSGWOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqSGWOD_SySlownik.Location = new System.Drawing.Point(124, 257);
			this.EditqSGWOD_SySlownik.Mask = "UUUUUU";
			this.EditqSGWOD_SySlownik.Name = "EditqSGWOD_SySlownik";
			this.EditqSGWOD_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.EditqSGWOD_SySlownik.TabIndex = 66;
			this.EditqSGWOD_SySlownik.TabStop = true;
			this.EditqSGWOD_SySlownik.Enter += new System.EventHandler(this.EditqSGWOD_SySlownik_Enter);
			this.EditqSGWOD_SySlownik.Validated += new System.EventHandler(this.EditqSGWOD_SySlownik_Validated);
			// 
			// EditqSGWDO_SySlownik
			// 
			this.EditqSGWDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqSGWDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqSGWDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqSGWDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqSGWDO_SySlownik.Location = new System.Drawing.Point(229, 257);
			this.EditqSGWDO_SySlownik.Mask = "UUUUUU";
			this.EditqSGWDO_SySlownik.Name = "EditqSGWDO_SySlownik";
			this.EditqSGWDO_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.EditqSGWDO_SySlownik.TabIndex = 68;
			this.EditqSGWDO_SySlownik.TabStop = true;
			this.EditqSGWDO_SySlownik.Enter += new System.EventHandler(this.EditqSGWDO_SySlownik_Enter);
			this.EditqSGWDO_SySlownik.Validated += new System.EventHandler(this.EditqSGWDO_SySlownik_Validated);
			// 
			// LabelPodmiotNowy_arkusz
			// 
			this.LabelPodmiotNowy_arkusz.AllowBreak = true;
			this.LabelPodmiotNowy_arkusz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPodmiotNowy_arkusz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelPodmiotNowy_arkusz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPodmiotNowy_arkusz.Location = new System.Drawing.Point(385, 260);
			this.LabelPodmiotNowy_arkusz.Name = "LabelPodmiotNowy_arkusz";
			this.LabelPodmiotNowy_arkusz.Size = new System.Drawing.Size(110, 13);
			this.LabelPodmiotNowy_arkusz.TabIndex = 0;
			this.LabelPodmiotNowy_arkusz.TabStop = false;
			this.LabelPodmiotNowy_arkusz.Text = "Podmiot=Nowy arkusz";
			// 
			// LabelRodzaj_dzialalnosci
			// 
			this.LabelRodzaj_dzialalnosci.AllowBreak = true;
			this.LabelRodzaj_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRodzaj_dzialalnosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRodzaj_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(14, 283);
			this.LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
			this.LabelRodzaj_dzialalnosci.Size = new System.Drawing.Size(98, 13);
			this.LabelRodzaj_dzialalnosci.TabIndex = 0;
			this.LabelRodzaj_dzialalnosci.TabStop = false;
			this.LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
			// 
			// EditqRodzDzOD_SySlownik
			// 
			this.EditqRodzDzOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRodzDzOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRodzDzOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqRodzDzOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRodzDzOD_SySlownik.Location = new System.Drawing.Point(124, 283);
			this.EditqRodzDzOD_SySlownik.Mask = "UUUUUU";
			this.EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
			this.EditqRodzDzOD_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.EditqRodzDzOD_SySlownik.TabIndex = 70;
			this.EditqRodzDzOD_SySlownik.TabStop = true;
			this.EditqRodzDzOD_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Enter);
			this.EditqRodzDzOD_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Validated);
			// 
			// EditqRodzDzDO_SySlownik
			// 
			this.EditqRodzDzDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRodzDzDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRodzDzDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqRodzDzDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRodzDzDO_SySlownik.Location = new System.Drawing.Point(229, 283);
			this.EditqRodzDzDO_SySlownik.Mask = "UUUUUU";
			this.EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
			this.EditqRodzDzDO_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.EditqRodzDzDO_SySlownik.TabIndex = 72;
			this.EditqRodzDzDO_SySlownik.TabStop = true;
			this.EditqRodzDzDO_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Enter);
			this.EditqRodzDzDO_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Validated);
			// 
			// LabelPozycje_na_kol_dalrafen_numer_
			// 
			this.LabelPozycje_na_kol_dalrafen_numer_.AllowBreak = true;
			this.LabelPozycje_na_kol_dalrafen_numer_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPozycje_na_kol_dalrafen_numer_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelPozycje_na_kol_dalrafen_numer_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPozycje_na_kol_dalrafen_numer_.Location = new System.Drawing.Point(365, 286);
			this.LabelPozycje_na_kol_dalrafen_numer_.Name = "LabelPozycje_na_kol_dalrafen_numer_";
			this.LabelPozycje_na_kol_dalrafen_numer_.Size = new System.Drawing.Size(128, 13);
			this.LabelPozycje_na_kol_dalrafen_numer_.TabIndex = 0;
			this.LabelPozycje_na_kol_dalrafen_numer_.TabStop = false;
			this.LabelPozycje_na_kol_dalrafen_numer_.Text = "Pozycje na kol.dalrafen.numer.";
			// 
			// LabelTyp_obiektu
			// 
			this.LabelTyp_obiektu.AllowBreak = true;
			this.LabelTyp_obiektu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTyp_obiektu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelTyp_obiektu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTyp_obiektu.Location = new System.Drawing.Point(14, 309);
			this.LabelTyp_obiektu.Name = "LabelTyp_obiektu";
			this.LabelTyp_obiektu.Size = new System.Drawing.Size(61, 13);
			this.LabelTyp_obiektu.TabIndex = 0;
			this.LabelTyp_obiektu.TabStop = false;
			this.LabelTyp_obiektu.Text = "Typ obiektu";
			// 
			// EditqTypOD_SySlownik
			// 
			this.EditqTypOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqTypOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqTypOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqTypOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqTypOD_SySlownik.Location = new System.Drawing.Point(124, 309);
			this.EditqTypOD_SySlownik.Mask = "UUUUUU";
			this.EditqTypOD_SySlownik.Name = "EditqTypOD_SySlownik";
			this.EditqTypOD_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.EditqTypOD_SySlownik.TabIndex = 74;
			this.EditqTypOD_SySlownik.TabStop = true;
			this.EditqTypOD_SySlownik.Enter += new System.EventHandler(this.EditqTypOD_SySlownik_Enter);
			this.EditqTypOD_SySlownik.Validated += new System.EventHandler(this.EditqTypOD_SySlownik_Validated);
			// 
			// EditqTypDO_SySlownik
			// 
			this.EditqTypDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqTypDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqTypDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqTypDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqTypDO_SySlownik.Location = new System.Drawing.Point(229, 309);
			this.EditqTypDO_SySlownik.Mask = "UUUUUU";
			this.EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
			this.EditqTypDO_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.EditqTypDO_SySlownik.TabIndex = 76;
			this.EditqTypDO_SySlownik.TabStop = true;
			this.EditqTypDO_SySlownik.Enter += new System.EventHandler(this.EditqTypDO_SySlownik_Enter);
			this.EditqTypDO_SySlownik.Validated += new System.EventHandler(this.EditqTypDO_SySlownik_Validated);
			// 
			// LabelRodzaj_WNP
			// 
			this.LabelRodzaj_WNP.AllowBreak = true;
			this.LabelRodzaj_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRodzaj_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRodzaj_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRodzaj_WNP.Location = new System.Drawing.Point(14, 335);
			this.LabelRodzaj_WNP.Name = "LabelRodzaj_WNP";
			this.LabelRodzaj_WNP.Size = new System.Drawing.Size(68, 13);
			this.LabelRodzaj_WNP.TabIndex = 0;
			this.LabelRodzaj_WNP.TabStop = false;
			this.LabelRodzaj_WNP.Text = "Rodzaj WNP";
			// 
			// EditqRodzWNPOD_SySlownik
			// 
			this.EditqRodzWNPOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRodzWNPOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRodzWNPOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqRodzWNPOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRodzWNPOD_SySlownik.Location = new System.Drawing.Point(124, 335);
			this.EditqRodzWNPOD_SySlownik.Mask = "UUUUUU";
			this.EditqRodzWNPOD_SySlownik.Name = "EditqRodzWNPOD_SySlownik";
			this.EditqRodzWNPOD_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.EditqRodzWNPOD_SySlownik.TabIndex = 78;
			this.EditqRodzWNPOD_SySlownik.TabStop = true;
			this.EditqRodzWNPOD_SySlownik.Enter += new System.EventHandler(this.EditqRodzWNPOD_SySlownik_Enter);
			this.EditqRodzWNPOD_SySlownik.Validated += new System.EventHandler(this.EditqRodzWNPOD_SySlownik_Validated);
			// 
			// EditqRodzWNPDO_SySlownik
			// 
			this.EditqRodzWNPDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqRodzWNPDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqRodzWNPDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqRodzWNPDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqRodzWNPDO_SySlownik.Location = new System.Drawing.Point(229, 335);
			this.EditqRodzWNPDO_SySlownik.Mask = "UUUUUU";
			this.EditqRodzWNPDO_SySlownik.Name = "EditqRodzWNPDO_SySlownik";
			this.EditqRodzWNPDO_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.EditqRodzWNPDO_SySlownik.TabIndex = 80;
			this.EditqRodzWNPDO_SySlownik.TabStop = true;
			this.EditqRodzWNPDO_SySlownik.Enter += new System.EventHandler(this.EditqRodzWNPDO_SySlownik_Enter);
			this.EditqRodzWNPDO_SySlownik.Validated += new System.EventHandler(this.EditqRodzWNPDO_SySlownik_Validated);
			// 
			// LabelMater_odpow_
			// 
			this.LabelMater_odpow_.AllowBreak = true;
			this.LabelMater_odpow_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMater_odpow_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelMater_odpow_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMater_odpow_.Location = new System.Drawing.Point(15, 364);
			this.LabelMater_odpow_.Name = "LabelMater_odpow_";
			this.LabelMater_odpow_.Size = new System.Drawing.Size(80, 13);
			this.LabelMater_odpow_.TabIndex = 0;
			this.LabelMater_odpow_.TabStop = false;
			this.LabelMater_odpow_.Text = "Mater. odpow.";
			// 
			// EditqMatOD
			// 
			this.EditqMatOD.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqMatOD.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqMatOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqMatOD.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqMatOD.Location = new System.Drawing.Point(125, 364);
			this.EditqMatOD.Maximum = new decimal(new int[] {
				9999999,
				0,
				0,
				0});
			this.EditqMatOD.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EditqMatOD.Name = "EditqMatOD";
			this.EditqMatOD.Size = new System.Drawing.Size(58, 16);
			this.EditqMatOD.TabIndex = 83;
			this.EditqMatOD.TabStop = true;
			this.EditqMatOD.Enter += new System.EventHandler(this.EditqMatOD_Enter);
			this.EditqMatOD.Validated += new System.EventHandler(this.EditqMatOD_Validated);
			// 
			// EditqMatDO
			// 
			this.EditqMatDO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqMatDO.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqMatDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditqMatDO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqMatDO.Location = new System.Drawing.Point(230, 364);
			this.EditqMatDO.Maximum = new decimal(new int[] {
				9999999,
				0,
				0,
				0});
			this.EditqMatDO.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EditqMatDO.Name = "EditqMatDO";
			this.EditqMatDO.Size = new System.Drawing.Size(58, 16);
			this.EditqMatDO.TabIndex = 85;
			this.EditqMatDO.TabStop = true;
			this.EditqMatDO.Enter += new System.EventHandler(this.EditqMatDO_Enter);
			this.EditqMatDO.Validated += new System.EventHandler(this.EditqMatDO_Validated);
			// 
			// LabelBez_rozchodowanych
			// 
			this.LabelBez_rozchodowanych.AllowBreak = true;
			this.LabelBez_rozchodowanych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelBez_rozchodowanych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelBez_rozchodowanych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBez_rozchodowanych.Location = new System.Drawing.Point(390, 364);
			this.LabelBez_rozchodowanych.Name = "LabelBez_rozchodowanych";
			this.LabelBez_rozchodowanych.Size = new System.Drawing.Size(108, 13);
			this.LabelBez_rozchodowanych.TabIndex = 0;
			this.LabelBez_rozchodowanych.TabStop = false;
			this.LabelBez_rozchodowanych.Text = "Bez rozchodowanych";
			// 
			// CheckBoxv_ST_Tak_Nie_P
			// 
			this.CheckBoxv_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxv_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.CheckBoxv_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxv_ST_Tak_Nie_P.Location = new System.Drawing.Point(355, 26);
			this.CheckBoxv_ST_Tak_Nie_P.Name = "CheckBoxv_ST_Tak_Nie_P";
			this.CheckBoxv_ST_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
			this.CheckBoxv_ST_Tak_Nie_P.TabIndex = 15;
			this.CheckBoxv_ST_Tak_Nie_P.Text = null;
			this.CheckBoxv_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxv_ST_Tak_Nie_P_CheckedChanged);
			this.CheckBoxv_ST_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxv_ST_Tak_Nie_P_Enter);
			this.CheckBoxv_ST_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxv_ST_Tak_Nie_P_Validated);
			// 
			// CheckBoxv_WNP_Tak_Nie_P
			// 
			this.CheckBoxv_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxv_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.CheckBoxv_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxv_WNP_Tak_Nie_P.Location = new System.Drawing.Point(415, 26);
			this.CheckBoxv_WNP_Tak_Nie_P.Name = "CheckBoxv_WNP_Tak_Nie_P";
			this.CheckBoxv_WNP_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
			this.CheckBoxv_WNP_Tak_Nie_P.TabIndex = 16;
			this.CheckBoxv_WNP_Tak_Nie_P.Text = null;
			this.CheckBoxv_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxv_WNP_Tak_Nie_P_CheckedChanged);
			this.CheckBoxv_WNP_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxv_WNP_Tak_Nie_P_Enter);
			this.CheckBoxv_WNP_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxv_WNP_Tak_Nie_P_Validated);
			// 
			// RadioPanelv_Klucz
			// 
			this.RadioPanelv_Klucz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelv_Klucz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelv_Klucz.Columns = 1;
			this.RadioPanelv_Klucz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelv_Klucz.Location = new System.Drawing.Point(395, 52);
			this.RadioPanelv_Klucz.Name = "RadioPanelv_Klucz";
			this.RadioPanelv_Klucz.RadioItems = "1 KRŚT+NrInw,2 NrInw,3 Zak+KRŚT+NrInw,4 Zak+St.k+KRŚT+NrInw,5 Zak+St.k+M.odp+KRŚT+" +
			"NrInw";
			this.RadioPanelv_Klucz.Size = new System.Drawing.Size(185, 114);
			this.RadioPanelv_Klucz.TabIndex = 18;
			this.RadioPanelv_Klucz.TabStop = true;
			this.RadioPanelv_Klucz.CheckedChanged += new System.EventHandler(this.RadioPanelv_Klucz_CheckedChanged);
			this.RadioPanelv_Klucz.Enter += new System.EventHandler(this.RadioPanelv_Klucz_Enter);
			this.RadioPanelv_Klucz.Validated += new System.EventHandler(this.RadioPanelv_Klucz_Validated);
			// 
			// Button_
			// 
			this.Button_.BackColor = System.Drawing.SystemColors.Control;
			this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button_.Location = new System.Drawing.Point(155, 153);
			this.Button_.Name = "Button_";
			this.Button_.Size = new System.Drawing.Size(15, 16);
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
			this.Button__1.Location = new System.Drawing.Point(260, 153);
			this.Button__1.Name = "Button__1";
			this.Button__1.Size = new System.Drawing.Size(15, 16);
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
			this.Button__2.Location = new System.Drawing.Point(155, 179);
			this.Button__2.Name = "Button__2";
			this.Button__2.Size = new System.Drawing.Size(15, 16);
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
			this.Button__3.Location = new System.Drawing.Point(260, 179);
			this.Button__3.Name = "Button__3";
			this.Button__3.Size = new System.Drawing.Size(15, 16);
			this.Button__3.TabIndex = 0;
			this.Button__3.TabStop = false;
			this.Button__3.Text = "...";
			this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
			// 
			// RadioPanelv_jedenwiele_dalrafen_
			// 
			this.RadioPanelv_jedenwiele_dalrafen_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelv_jedenwiele_dalrafen_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelv_jedenwiele_dalrafen_.Columns = 1;
			this.RadioPanelv_jedenwiele_dalrafen_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelv_jedenwiele_dalrafen_.Location = new System.Drawing.Point(395, 182);
			this.RadioPanelv_jedenwiele_dalrafen_.Name = "RadioPanelv_jedenwiele_dalrafen_";
			this.RadioPanelv_jedenwiele_dalrafen_.RadioItems = "Jeden arkusz,Wiele arkuszy";
			this.RadioPanelv_jedenwiele_dalrafen_.Size = new System.Drawing.Size(92, 50);
			this.RadioPanelv_jedenwiele_dalrafen_.TabIndex = 21;
			this.RadioPanelv_jedenwiele_dalrafen_.TabStop = true;
			this.RadioPanelv_jedenwiele_dalrafen_.CheckedChanged += new System.EventHandler(this.RadioPanelv_jedenwiele_dalrafen__CheckedChanged);
			this.RadioPanelv_jedenwiele_dalrafen_.Enter += new System.EventHandler(this.RadioPanelv_jedenwiele_dalrafen__Enter);
			this.RadioPanelv_jedenwiele_dalrafen_.Validated += new System.EventHandler(this.RadioPanelv_jedenwiele_dalrafen__Validated);
			// 
			// Button__4
			// 
			this.Button__4.BackColor = System.Drawing.SystemColors.Control;
			this.Button__4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__4.Location = new System.Drawing.Point(174, 205);
			this.Button__4.Name = "Button__4";
			this.Button__4.Size = new System.Drawing.Size(15, 16);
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
			this.Button__5.Location = new System.Drawing.Point(281, 205);
			this.Button__5.Name = "Button__5";
			this.Button__5.Size = new System.Drawing.Size(15, 16);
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
			this.Button__6.Location = new System.Drawing.Point(172, 231);
			this.Button__6.Name = "Button__6";
			this.Button__6.Size = new System.Drawing.Size(15, 16);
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
			this.Button__7.Location = new System.Drawing.Point(279, 231);
			this.Button__7.Name = "Button__7";
			this.Button__7.Size = new System.Drawing.Size(15, 16);
			this.Button__7.TabIndex = 0;
			this.Button__7.TabStop = false;
			this.Button__7.Text = "...";
			this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
			// 
			// Button__8
			// 
			this.Button__8.BackColor = System.Drawing.SystemColors.Control;
			this.Button__8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__8.Location = new System.Drawing.Point(175, 257);
			this.Button__8.Name = "Button__8";
			this.Button__8.Size = new System.Drawing.Size(15, 16);
			this.Button__8.TabIndex = 0;
			this.Button__8.TabStop = false;
			this.Button__8.Text = "...";
			this.Button__8.Click += new System.EventHandler(this.Button__8_Click);
			// 
			// Button__9
			// 
			this.Button__9.BackColor = System.Drawing.SystemColors.Control;
			this.Button__9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__9.Location = new System.Drawing.Point(278, 257);
			this.Button__9.Name = "Button__9";
			this.Button__9.Size = new System.Drawing.Size(15, 16);
			this.Button__9.TabIndex = 0;
			this.Button__9.TabStop = false;
			this.Button__9.Text = "...";
			this.Button__9.Click += new System.EventHandler(this.Button__9_Click);
			// 
			// CheckBoxv_Podmiotarkusz_Tak_Nie_P
			// 
			this.CheckBoxv_Podmiotarkusz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxv_Podmiotarkusz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.CheckBoxv_Podmiotarkusz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxv_Podmiotarkusz_Tak_Nie_P.Location = new System.Drawing.Point(365, 260);
			this.CheckBoxv_Podmiotarkusz_Tak_Nie_P.Name = "CheckBoxv_Podmiotarkusz_Tak_Nie_P";
			this.CheckBoxv_Podmiotarkusz_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
			this.CheckBoxv_Podmiotarkusz_Tak_Nie_P.TabIndex = 25;
			this.CheckBoxv_Podmiotarkusz_Tak_Nie_P.Text = null;
			this.CheckBoxv_Podmiotarkusz_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxv_Podmiotarkusz_Tak_Nie_P_CheckedChanged);
			this.CheckBoxv_Podmiotarkusz_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxv_Podmiotarkusz_Tak_Nie_P_Enter);
			this.CheckBoxv_Podmiotarkusz_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxv_Podmiotarkusz_Tak_Nie_P_Validated);
			// 
			// Button__10
			// 
			this.Button__10.BackColor = System.Drawing.SystemColors.Control;
			this.Button__10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__10.Location = new System.Drawing.Point(174, 283);
			this.Button__10.Name = "Button__10";
			this.Button__10.Size = new System.Drawing.Size(15, 16);
			this.Button__10.TabIndex = 0;
			this.Button__10.TabStop = false;
			this.Button__10.Text = "...";
			this.Button__10.Click += new System.EventHandler(this.Button__10_Click);
			// 
			// Button__11
			// 
			this.Button__11.BackColor = System.Drawing.SystemColors.Control;
			this.Button__11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__11.Location = new System.Drawing.Point(280, 283);
			this.Button__11.Name = "Button__11";
			this.Button__11.Size = new System.Drawing.Size(15, 16);
			this.Button__11.TabIndex = 0;
			this.Button__11.TabStop = false;
			this.Button__11.Text = "...";
			this.Button__11.Click += new System.EventHandler(this.Button__11_Click);
			// 
			// RadioPanelv_Numer_nar_od_1
			// 
			this.RadioPanelv_Numer_nar_od_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelv_Numer_nar_od_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelv_Numer_nar_od_1.Columns = 1;
			this.RadioPanelv_Numer_nar_od_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelv_Numer_nar_od_1.Location = new System.Drawing.Point(400, 299);
			this.RadioPanelv_Numer_nar_od_1.Name = "RadioPanelv_Numer_nar_od_1";
			this.RadioPanelv_Numer_nar_od_1.RadioItems = "Narastająco,Od nr 1";
			this.RadioPanelv_Numer_nar_od_1.Size = new System.Drawing.Size(84, 50);
			this.RadioPanelv_Numer_nar_od_1.TabIndex = 28;
			this.RadioPanelv_Numer_nar_od_1.TabStop = true;
			this.RadioPanelv_Numer_nar_od_1.CheckedChanged += new System.EventHandler(this.RadioPanelv_Numer_nar_od_1_CheckedChanged);
			this.RadioPanelv_Numer_nar_od_1.Enter += new System.EventHandler(this.RadioPanelv_Numer_nar_od_1_Enter);
			this.RadioPanelv_Numer_nar_od_1.Validated += new System.EventHandler(this.RadioPanelv_Numer_nar_od_1_Validated);
			// 
			// Button__12
			// 
			this.Button__12.BackColor = System.Drawing.SystemColors.Control;
			this.Button__12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__12.Location = new System.Drawing.Point(278, 309);
			this.Button__12.Name = "Button__12";
			this.Button__12.Size = new System.Drawing.Size(15, 16);
			this.Button__12.TabIndex = 0;
			this.Button__12.TabStop = false;
			this.Button__12.Text = "...";
			this.Button__12.Click += new System.EventHandler(this.Button__12_Click);
			// 
			// Button__13
			// 
			this.Button__13.BackColor = System.Drawing.SystemColors.Control;
			this.Button__13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__13.Location = new System.Drawing.Point(172, 310);
			this.Button__13.Name = "Button__13";
			this.Button__13.Size = new System.Drawing.Size(15, 16);
			this.Button__13.TabIndex = 0;
			this.Button__13.TabStop = false;
			this.Button__13.Text = "...";
			this.Button__13.Click += new System.EventHandler(this.Button__13_Click);
			// 
			// Button__14
			// 
			this.Button__14.BackColor = System.Drawing.SystemColors.Control;
			this.Button__14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__14.Location = new System.Drawing.Point(175, 335);
			this.Button__14.Name = "Button__14";
			this.Button__14.Size = new System.Drawing.Size(15, 16);
			this.Button__14.TabIndex = 0;
			this.Button__14.TabStop = false;
			this.Button__14.Text = "...";
			this.Button__14.Click += new System.EventHandler(this.Button__14_Click);
			// 
			// Button__15
			// 
			this.Button__15.BackColor = System.Drawing.SystemColors.Control;
			this.Button__15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__15.Location = new System.Drawing.Point(280, 335);
			this.Button__15.Name = "Button__15";
			this.Button__15.Size = new System.Drawing.Size(15, 16);
			this.Button__15.TabIndex = 0;
			this.Button__15.TabStop = false;
			this.Button__15.Text = "...";
			this.Button__15.Click += new System.EventHandler(this.Button__15_Click);
			// 
			// Button__16
			// 
			this.Button__16.BackColor = System.Drawing.SystemColors.Control;
			this.Button__16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__16.Location = new System.Drawing.Point(185, 364);
			this.Button__16.Name = "Button__16";
			this.Button__16.Size = new System.Drawing.Size(15, 16);
			this.Button__16.TabIndex = 0;
			this.Button__16.TabStop = false;
			this.Button__16.Text = "...";
			this.Button__16.Click += new System.EventHandler(this.Button__16_Click);
			// 
			// Button__17
			// 
			this.Button__17.BackColor = System.Drawing.SystemColors.Control;
			this.Button__17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__17.Location = new System.Drawing.Point(290, 364);
			this.Button__17.Name = "Button__17";
			this.Button__17.Size = new System.Drawing.Size(15, 16);
			this.Button__17.TabIndex = 0;
			this.Button__17.TabStop = false;
			this.Button__17.Text = "...";
			this.Button__17.Click += new System.EventHandler(this.Button__17_Click);
			// 
			// CheckBoxv_Bez_rozchodow_Tak_Nie_P
			// 
			this.CheckBoxv_Bez_rozchodow_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxv_Bez_rozchodow_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.CheckBoxv_Bez_rozchodow_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxv_Bez_rozchodow_Tak_Nie_P.Location = new System.Drawing.Point(365, 364);
			this.CheckBoxv_Bez_rozchodow_Tak_Nie_P.Name = "CheckBoxv_Bez_rozchodow_Tak_Nie_P";
			this.CheckBoxv_Bez_rozchodow_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
			this.CheckBoxv_Bez_rozchodow_Tak_Nie_P.TabIndex = 30;
			this.CheckBoxv_Bez_rozchodow_Tak_Nie_P.Text = null;
			this.CheckBoxv_Bez_rozchodow_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxv_Bez_rozchodow_Tak_Nie_P_CheckedChanged);
			this.CheckBoxv_Bez_rozchodow_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxv_Bez_rozchodow_Tak_Nie_P_Enter);
			this.CheckBoxv_Bez_rozchodow_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxv_Bez_rozchodow_Tak_Nie_P_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(355, 403);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 87;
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
			this.ButtonAnuluj.Location = new System.Drawing.Point(465, 403);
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
			this.recordFinalizeControl.TabIndex = 90;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// OnLine
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(601, 440);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.CheckBoxv_Bez_rozchodow_Tak_Nie_P);
			this.Controls.Add(this.Button__17);
			this.Controls.Add(this.Button__16);
			this.Controls.Add(this.Button__15);
			this.Controls.Add(this.Button__14);
			this.Controls.Add(this.Button__13);
			this.Controls.Add(this.Button__12);
			this.Controls.Add(this.RadioPanelv_Numer_nar_od_1);
			this.Controls.Add(this.Button__11);
			this.Controls.Add(this.Button__10);
			this.Controls.Add(this.CheckBoxv_Podmiotarkusz_Tak_Nie_P);
			this.Controls.Add(this.Button__9);
			this.Controls.Add(this.Button__8);
			this.Controls.Add(this.Button__7);
			this.Controls.Add(this.Button__6);
			this.Controls.Add(this.Button__5);
			this.Controls.Add(this.Button__4);
			this.Controls.Add(this.RadioPanelv_jedenwiele_dalrafen_);
			this.Controls.Add(this.Button__3);
			this.Controls.Add(this.Button__2);
			this.Controls.Add(this.Button__1);
			this.Controls.Add(this.Button_);
			this.Controls.Add(this.RadioPanelv_Klucz);
			this.Controls.Add(this.CheckBoxv_WNP_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxv_ST_Tak_Nie_P);
			this.Controls.Add(this.LabelBez_rozchodowanych);
			this.Controls.Add(this.EditqMatDO);
			this.Controls.Add(this.EditqMatOD);
			this.Controls.Add(this.LabelMater_odpow_);
			this.Controls.Add(this.EditqRodzWNPDO_SySlownik);
			this.Controls.Add(this.EditqRodzWNPOD_SySlownik);
			this.Controls.Add(this.LabelRodzaj_WNP);
			this.Controls.Add(this.EditqTypDO_SySlownik);
			this.Controls.Add(this.EditqTypOD_SySlownik);
			this.Controls.Add(this.LabelTyp_obiektu);
			this.Controls.Add(this.LabelPozycje_na_kol_dalrafen_numer_);
			this.Controls.Add(this.EditqRodzDzDO_SySlownik);
			this.Controls.Add(this.EditqRodzDzOD_SySlownik);
			this.Controls.Add(this.LabelRodzaj_dzialalnosci);
			this.Controls.Add(this.LabelPodmiotNowy_arkusz);
			this.Controls.Add(this.EditqSGWDO_SySlownik);
			this.Controls.Add(this.EditqSGWOD_SySlownik);
			this.Controls.Add(this.LabelSposob_gosp_wykorz_);
			this.Controls.Add(this.Editv_Poz_na_arkusz);
			this.Controls.Add(this.LabelIlosc_poz_na_dalrafen_);
			this.Controls.Add(this.EditqRodzMajDO_SySlownik);
			this.Controls.Add(this.EditqRodzMajOD_SySlownik);
			this.Controls.Add(this.LabelRodzaj_majatku);
			this.Controls.Add(this.EditqGrupaMajDO_SySlownik);
			this.Controls.Add(this.EditqGrupaMajOD_SySlownik);
			this.Controls.Add(this.LabelGrupa_majatku);
			this.Controls.Add(this.EditqKRSTDO_KRST);
			this.Controls.Add(this.EditqKRSTOD_KRST);
			this.Controls.Add(this.LabelSymbol_KRST);
			this.Controls.Add(this.EditqZakDO_SY_zakladu_Z);
			this.Controls.Add(this.EditqZakOD_SY_zakladu_Z);
			this.Controls.Add(this.LabelZaklad);
			this.Controls.Add(this.LabelDo);
			this.Controls.Add(this.LabelOd);
			this.Controls.Add(this.LabelZakres);
			this.Controls.Add(this.PanelEmpty_Name);
			this.Controls.Add(this.LineEmpty_Name_1);
			this.Controls.Add(this.LineEmpty_Name);
			this.Controls.Add(this.Editv_NaPoSpis_Nazwa);
			this.Controls.Add(this.LabelEmpty_Name_3);
			this.Controls.Add(this.Editv_SyPoSpis_SySlownik);
			this.Controls.Add(this.LabelSymbol_pola_spisowego);
			this.Controls.Add(this.EdittableRodzInwLink32_NaRoInw_Nazwa);
			this.Controls.Add(this.LabelEmpty_Name_2);
			this.Controls.Add(this.Editv_rodzaj_inw_SySlownik);
			this.Controls.Add(this.LabelRodzaj_inwentaryzacji);
			this.Controls.Add(this.LabelWNP);
			this.Controls.Add(this.LabelSr_trw_);
			this.Controls.Add(this.Editv_spis_na_dzien_Data);
			this.Controls.Add(this.LabelSpis_z_natury_na_dzien);
			this.Controls.Add(this.Labelr);
			this.Controls.Add(this.Editparent_v0_Rok_Rok);
			this.Controls.Add(this.LabelEmpty_Name_1);
			this.Controls.Add(this.Editparent_v_nazwa_Nazwa_miesiaca);
			this.Controls.Add(this.LabelEmpty_Name);
			this.Controls.Add(this.Editparent_v0_Mc_Miesiac);
			this.Controls.Add(this.LabelAktualny_okres_obrot_);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(229, 80);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "OnLine";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Tworzenie arkusza spisowego";
			this.Click += new System.EventHandler(this.OnLine_Click);
			this.Shown += new System.EventHandler(this.OnLine_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
