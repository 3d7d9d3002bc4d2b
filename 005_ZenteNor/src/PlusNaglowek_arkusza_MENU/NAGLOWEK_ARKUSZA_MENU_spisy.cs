/*
 * Builds the inventory-sheet header edit form, with its period fields disabled and its editors
 * wired to Enter and Validated handlers.
 */
using System;
using System.Drawing;

namespace ZenteNor.PlusNaglowek_arkusza_MENU
{
	public partial class Naglowek_arkusza_MENU : System.Windows.Forms.Form
	{
		/// <summary>
		/// The two offscreen park controls at (-500,-500) take tab indexes 0 and 56, which places
		/// them at either end of the editors' tab order (9–41).
		/// </summary>
		private void InitializeComponent()
		{
					this.LabelAktualny_okres_obrot_ = new KMPRuntime.UI.WideLabel();
					this.Editparent_v_Mc_Miesiac = new KMPRuntime.UI.NumberEditor();
					this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
					this.Editparent_v_nazwa_mies_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
					this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
					this.Editparent_v_Rok_Rok = new KMPRuntime.UI.NumberEditor();
					this.Labelr_Spis_z_natury_na_dzien = new KMPRuntime.UI.WideLabel();
					this.Editv_Data_Data = new KMPRuntime.UI.DateEditor();
					this.LabelSymbol_pola_spisowego = new KMPRuntime.UI.WideLabel();
					this.Editparent_v_SyPoSpis_SySlownik = new KMPRuntime.UI.TextEditor();
					this.LabelEmpty_Name_2 = new KMPRuntime.UI.WideLabel();
					this.Editv_NaPolSpis_Nazwa = new KMPRuntime.UI.TextEditor();
					this.LabelRodzaj_inwentaryzacji = new KMPRuntime.UI.WideLabel();
					this.Editv_RoInw_SySlownik = new KMPRuntime.UI.TextEditor();
					this.LabelEmpty_Name_3 = new KMPRuntime.UI.WideLabel();
					this.EdittableRodzInwLink16_NaRoInw_Nazwa = new KMPRuntime.UI.TextEditor();
					this.LabelSposob_przeprowadzenia = new KMPRuntime.UI.WideLabel();
					this.Editv_SposPrzepr_Tresc = new KMPRuntime.UI.TextEditor();
					this.LabelOpis_pola_spis_ = new KMPRuntime.UI.WideLabel();
					this.Editv_Opis_1_S_Opis = new KMPRuntime.UI.TextEditor();
					this.Editv_Opis_2_S_Opis = new KMPRuntime.UI.TextEditor();
					this.LabelKomentarz = new KMPRuntime.UI.WideLabel();
					this.Editv_Koment_S_Opis = new KMPRuntime.UI.TextEditor();
					this.LabelPrzewodniczacy = new KMPRuntime.UI.WideLabel();
					this.Editv_Przewod_nazwa_1 = new KMPRuntime.UI.TextEditor();
					this.LabelCzlonkowie = new KMPRuntime.UI.WideLabel();
					this.Label_1_ = new KMPRuntime.UI.WideLabel();
					this.Editv_Czl_1_nazwa_1 = new KMPRuntime.UI.TextEditor();
					this.Label_4_ = new KMPRuntime.UI.WideLabel();
					this.Editv_Czl_4_nazwa_1 = new KMPRuntime.UI.TextEditor();
					this.Label_2_ = new KMPRuntime.UI.WideLabel();
					this.Editv_Czl_2_nazwa_1 = new KMPRuntime.UI.TextEditor();
					this.Label_5_ = new KMPRuntime.UI.WideLabel();
					this.Editv_Czl_5_nazwa_1 = new KMPRuntime.UI.TextEditor();
					this.Label_3_ = new KMPRuntime.UI.WideLabel();
					this.Editv_Czl_3_nazwa_1 = new KMPRuntime.UI.TextEditor();
					this.Label_6_ = new KMPRuntime.UI.WideLabel();
					this.Editv_Czl_6_nazwa_1 = new KMPRuntime.UI.TextEditor();
					this.LabelWycenil = new KMPRuntime.UI.WideLabel();
					this.LabelSprawdzil = new KMPRuntime.UI.WideLabel();
					this.Editv_Wycenil_nazwa_1 = new KMPRuntime.UI.TextEditor();
					this.Editv_Sprawdzil_nazwa_1 = new KMPRuntime.UI.TextEditor();
					this.LabelSpis_rozpoczeto_dnia = new KMPRuntime.UI.WideLabel();
					this.Editv_DzRozp_Data = new KMPRuntime.UI.DateEditor();
					this.Labelr_godz_ = new KMPRuntime.UI.WideLabel();
					this.Editv_Godz_Rozp = new KMPRuntime.UI.TimeEditor();
					this.LabelPodkreslac_kazda_pozycje = new KMPRuntime.UI.WideLabel();
					this.Labelzakonczono_dnia = new KMPRuntime.UI.WideLabel();
					this.Editv_DzZak_Data = new KMPRuntime.UI.DateEditor();
					this.Labelr_godz__1 = new KMPRuntime.UI.WideLabel();
					this.Editv_Godz_Zak = new KMPRuntime.UI.TimeEditor();
					this.LabelIlosc_pustych_pozycji_na_koncu_arkusza = new KMPRuntime.UI.WideLabel();
					this.Editv_ilepust = new KMPRuntime.UI.NumberEditor();
					this.CheckBoxv_podkreslac_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
					this.ButtonZamknij = new KMPRuntime.UI.WideButton();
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
					this.LabelAktualny_okres_obrot_.Location = new System.Drawing.Point(35, 13);
					this.LabelAktualny_okres_obrot_.Name = "LabelAktualny_okres_obrot_";
					this.LabelAktualny_okres_obrot_.Size = new System.Drawing.Size(105, 13);
					this.LabelAktualny_okres_obrot_.TabIndex = 0;
					this.LabelAktualny_okres_obrot_.TabStop = false;
					this.LabelAktualny_okres_obrot_.Text = "Aktualny okres obrot.";
					// 
					// Editparent_v_Mc_Miesiac
					// 
					this.Editparent_v_Mc_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editparent_v_Mc_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editparent_v_Mc_Miesiac.Enabled = false;
					this.Editparent_v_Mc_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editparent_v_Mc_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editparent_v_Mc_Miesiac.Location = new System.Drawing.Point(155, 13);
					this.Editparent_v_Mc_Miesiac.Maximum = new decimal(new int[] {
					99,
					0,
					0,
					0});
					this.Editparent_v_Mc_Miesiac.Minimum = new decimal(new int[] {
					0,
					0,
					0,
					0});
					this.Editparent_v_Mc_Miesiac.Name = "Editparent_v_Mc_Miesiac";
					this.Editparent_v_Mc_Miesiac.Size = new System.Drawing.Size(22, 16);
					this.Editparent_v_Mc_Miesiac.TabStop = false;
					this.Editparent_v_Mc_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.Editparent_v_Mc_Miesiac.Enter += new System.EventHandler(this.Editparent_v_Mc_Miesiac_Enter);
					this.Editparent_v_Mc_Miesiac.Validated += new System.EventHandler(this.Editparent_v_Mc_Miesiac_Validated);
					// 
					// LabelEmpty_Name
					// 
					this.LabelEmpty_Name.AllowBreak = true;
					this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelEmpty_Name.Location = new System.Drawing.Point(190, 13);
					this.LabelEmpty_Name.Name = "LabelEmpty_Name";
					this.LabelEmpty_Name.Size = new System.Drawing.Size(8, 13);
					this.LabelEmpty_Name.TabIndex = 0;
					this.LabelEmpty_Name.TabStop = false;
					this.LabelEmpty_Name.Text = "(";
					// 
					// Editparent_v_nazwa_mies_Nazwa_miesiaca
					// 
					this.Editparent_v_nazwa_mies_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Enabled = false;
					this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editparent_v_nazwa_mies_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Location = new System.Drawing.Point(195, 13);
					this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
					this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Name = "Editparent_v_nazwa_mies_Nazwa_miesiaca";
					this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Size = new System.Drawing.Size(84, 15);
					this.Editparent_v_nazwa_mies_Nazwa_miesiaca.TabStop = false;
					this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editparent_v_nazwa_mies_Nazwa_miesiaca_Enter);
					this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editparent_v_nazwa_mies_Nazwa_miesiaca_Validated);
					// 
					// LabelEmpty_Name_1
					// 
					this.LabelEmpty_Name_1.AllowBreak = true;
					this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelEmpty_Name_1.Location = new System.Drawing.Point(280, 13);
					this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
					this.LabelEmpty_Name_1.Size = new System.Drawing.Size(8, 13);
					this.LabelEmpty_Name_1.TabIndex = 0;
					this.LabelEmpty_Name_1.TabStop = false;
					this.LabelEmpty_Name_1.Text = ")";
					// 
					// Editparent_v_Rok_Rok
					// 
					this.Editparent_v_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editparent_v_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editparent_v_Rok_Rok.Enabled = false;
					this.Editparent_v_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editparent_v_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editparent_v_Rok_Rok.Location = new System.Drawing.Point(295, 13);
					this.Editparent_v_Rok_Rok.Maximum = new decimal(new int[] {
					9999,
					0,
					0,
					0});
					this.Editparent_v_Rok_Rok.Minimum = new decimal(new int[] {
					0,
					0,
					0,
					0});
					this.Editparent_v_Rok_Rok.Name = "Editparent_v_Rok_Rok";
					this.Editparent_v_Rok_Rok.Size = new System.Drawing.Size(35, 15);
					this.Editparent_v_Rok_Rok.TabStop = false;
					this.Editparent_v_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.Editparent_v_Rok_Rok.Enter += new System.EventHandler(this.Editparent_v_Rok_Rok_Enter);
					this.Editparent_v_Rok_Rok.Validated += new System.EventHandler(this.Editparent_v_Rok_Rok_Validated);
					// 
					// Labelr_Spis_z_natury_na_dzien
					// 
					this.Labelr_Spis_z_natury_na_dzien.AllowBreak = true;
					this.Labelr_Spis_z_natury_na_dzien.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Labelr_Spis_z_natury_na_dzien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Labelr_Spis_z_natury_na_dzien.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Labelr_Spis_z_natury_na_dzien.Location = new System.Drawing.Point(335, 13);
					this.Labelr_Spis_z_natury_na_dzien.Name = "Labelr_Spis_z_natury_na_dzien";
					this.Labelr_Spis_z_natury_na_dzien.Size = new System.Drawing.Size(118, 13);
					this.Labelr_Spis_z_natury_na_dzien.TabIndex = 0;
					this.Labelr_Spis_z_natury_na_dzien.TabStop = false;
					this.Labelr_Spis_z_natury_na_dzien.Text = "r. Spis z natury na dzień";
					// 
					// Editv_Data_Data
					// 
					this.Editv_Data_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Data_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Data_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Data_Data.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Data_Data.Location = new System.Drawing.Point(465, 13);
					this.Editv_Data_Data.Name = "Editv_Data_Data";
					this.Editv_Data_Data.Size = new System.Drawing.Size(79, 16);
					this.Editv_Data_Data.TabIndex = 9;
					this.Editv_Data_Data.TabStop = true;
					this.Editv_Data_Data.Enter += new System.EventHandler(this.Editv_Data_Data_Enter);
					this.Editv_Data_Data.Validated += new System.EventHandler(this.Editv_Data_Data_Validated);
					// 
					// LabelSymbol_pola_spisowego
					// 
					this.LabelSymbol_pola_spisowego.AllowBreak = true;
					this.LabelSymbol_pola_spisowego.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelSymbol_pola_spisowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelSymbol_pola_spisowego.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelSymbol_pola_spisowego.Location = new System.Drawing.Point(35, 39);
					this.LabelSymbol_pola_spisowego.Name = "LabelSymbol_pola_spisowego";
					this.LabelSymbol_pola_spisowego.Size = new System.Drawing.Size(115, 13);
					this.LabelSymbol_pola_spisowego.TabIndex = 0;
					this.LabelSymbol_pola_spisowego.TabStop = false;
					this.LabelSymbol_pola_spisowego.Text = "Symbol pola spisowego";
					// 
					// Editparent_v_SyPoSpis_SySlownik
					// 
					this.Editparent_v_SyPoSpis_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editparent_v_SyPoSpis_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editparent_v_SyPoSpis_SySlownik.Enabled = false;
					this.Editparent_v_SyPoSpis_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editparent_v_SyPoSpis_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editparent_v_SyPoSpis_SySlownik.Location = new System.Drawing.Point(190, 39);
					this.Editparent_v_SyPoSpis_SySlownik.Mask = "UUUUUU";
					this.Editparent_v_SyPoSpis_SySlownik.Name = "Editparent_v_SyPoSpis_SySlownik";
					this.Editparent_v_SyPoSpis_SySlownik.Size = new System.Drawing.Size(51, 16);
					this.Editparent_v_SyPoSpis_SySlownik.TabStop = false;
					this.Editparent_v_SyPoSpis_SySlownik.Enter += new System.EventHandler(this.Editparent_v_SyPoSpis_SySlownik_Enter);
					this.Editparent_v_SyPoSpis_SySlownik.Validated += new System.EventHandler(this.Editparent_v_SyPoSpis_SySlownik_Validated);
					// 
					// LabelEmpty_Name_2
					// 
					this.LabelEmpty_Name_2.AllowBreak = true;
					this.LabelEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelEmpty_Name_2.Location = new System.Drawing.Point(245, 39);
					this.LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
					this.LabelEmpty_Name_2.Size = new System.Drawing.Size(9, 13);
					this.LabelEmpty_Name_2.TabIndex = 0;
					this.LabelEmpty_Name_2.TabStop = false;
					this.LabelEmpty_Name_2.Text = "*";
					// 
					// Editv_NaPolSpis_Nazwa
					// 
					this.Editv_NaPolSpis_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_NaPolSpis_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
					this.Editv_NaPolSpis_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_NaPolSpis_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_NaPolSpis_Nazwa.Location = new System.Drawing.Point(260, 39);
					this.Editv_NaPolSpis_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_NaPolSpis_Nazwa.Name = "Editv_NaPolSpis_Nazwa";
					this.Editv_NaPolSpis_Nazwa.Size = new System.Drawing.Size(215, 13);
					this.Editv_NaPolSpis_Nazwa.TabIndex = 7;
					this.Editv_NaPolSpis_Nazwa.TabStop = true;
					this.Editv_NaPolSpis_Nazwa.Enter += new System.EventHandler(this.Editv_NaPolSpis_Nazwa_Enter);
					this.Editv_NaPolSpis_Nazwa.Validated += new System.EventHandler(this.Editv_NaPolSpis_Nazwa_Validated);
					// 
					// LabelRodzaj_inwentaryzacji
					// 
					this.LabelRodzaj_inwentaryzacji.AllowBreak = true;
					this.LabelRodzaj_inwentaryzacji.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelRodzaj_inwentaryzacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelRodzaj_inwentaryzacji.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelRodzaj_inwentaryzacji.Location = new System.Drawing.Point(35, 65);
					this.LabelRodzaj_inwentaryzacji.Name = "LabelRodzaj_inwentaryzacji";
					this.LabelRodzaj_inwentaryzacji.Size = new System.Drawing.Size(108, 13);
					this.LabelRodzaj_inwentaryzacji.TabIndex = 0;
					this.LabelRodzaj_inwentaryzacji.TabStop = false;
					this.LabelRodzaj_inwentaryzacji.Text = "Rodzaj inwentaryzacji";
					// 
					// Editv_RoInw_SySlownik
					// 
					this.Editv_RoInw_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_RoInw_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_RoInw_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_RoInw_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_RoInw_SySlownik.Location = new System.Drawing.Point(190, 65);
					this.Editv_RoInw_SySlownik.Mask = "UUUUUU";
					this.Editv_RoInw_SySlownik.Name = "Editv_RoInw_SySlownik";
					this.Editv_RoInw_SySlownik.Size = new System.Drawing.Size(49, 15);
					this.Editv_RoInw_SySlownik.TabIndex = 13;
					this.Editv_RoInw_SySlownik.TabStop = true;
					this.Editv_RoInw_SySlownik.Enter += new System.EventHandler(this.Editv_RoInw_SySlownik_Enter);
					this.Editv_RoInw_SySlownik.Validated += new System.EventHandler(this.Editv_RoInw_SySlownik_Validated);
					// 
					// LabelEmpty_Name_3
					// 
					this.LabelEmpty_Name_3.AllowBreak = true;
					this.LabelEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelEmpty_Name_3.Location = new System.Drawing.Point(245, 65);
					this.LabelEmpty_Name_3.Name = "LabelEmpty_Name_3";
					this.LabelEmpty_Name_3.Size = new System.Drawing.Size(9, 13);
					this.LabelEmpty_Name_3.TabIndex = 0;
					this.LabelEmpty_Name_3.TabStop = false;
					this.LabelEmpty_Name_3.Text = "*";
					// 
					// EdittableRodzInwLink16_NaRoInw_Nazwa
					// 
					this.EdittableRodzInwLink16_NaRoInw_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.EdittableRodzInwLink16_NaRoInw_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
					this.EdittableRodzInwLink16_NaRoInw_Nazwa.Enabled = false;
					this.EdittableRodzInwLink16_NaRoInw_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.EdittableRodzInwLink16_NaRoInw_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
					this.EdittableRodzInwLink16_NaRoInw_Nazwa.Location = new System.Drawing.Point(260, 65);
					this.EdittableRodzInwLink16_NaRoInw_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.EdittableRodzInwLink16_NaRoInw_Nazwa.Name = "EdittableRodzInwLink16_NaRoInw_Nazwa";
					this.EdittableRodzInwLink16_NaRoInw_Nazwa.Size = new System.Drawing.Size(215, 13);
					this.EdittableRodzInwLink16_NaRoInw_Nazwa.TabIndex = 20;
					this.EdittableRodzInwLink16_NaRoInw_Nazwa.TabStop = false;
					this.EdittableRodzInwLink16_NaRoInw_Nazwa.Enter += new System.EventHandler(this.EdittableRodzInwLink16_NaRoInw_Nazwa_Enter);
					this.EdittableRodzInwLink16_NaRoInw_Nazwa.Validated += new System.EventHandler(this.EdittableRodzInwLink16_NaRoInw_Nazwa_Validated);
					// 
					// LabelSposob_przeprowadzenia
					// 
					this.LabelSposob_przeprowadzenia.AllowBreak = true;
					this.LabelSposob_przeprowadzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelSposob_przeprowadzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelSposob_przeprowadzenia.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelSposob_przeprowadzenia.Location = new System.Drawing.Point(35, 91);
					this.LabelSposob_przeprowadzenia.Name = "LabelSposob_przeprowadzenia";
					this.LabelSposob_przeprowadzenia.Size = new System.Drawing.Size(124, 13);
					this.LabelSposob_przeprowadzenia.TabIndex = 0;
					this.LabelSposob_przeprowadzenia.TabStop = false;
					this.LabelSposob_przeprowadzenia.Text = "Sposób przeprowadzenia";
					// 
					// Editv_SposPrzepr_Tresc
					// 
					this.Editv_SposPrzepr_Tresc.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_SposPrzepr_Tresc.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_SposPrzepr_Tresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_SposPrzepr_Tresc.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_SposPrzepr_Tresc.Location = new System.Drawing.Point(190, 91);
					this.Editv_SposPrzepr_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_SposPrzepr_Tresc.Name = "Editv_SposPrzepr_Tresc";
					this.Editv_SposPrzepr_Tresc.Size = new System.Drawing.Size(219, 16);
					this.Editv_SposPrzepr_Tresc.TabIndex = 23;
					this.Editv_SposPrzepr_Tresc.TabStop = true;
					this.Editv_SposPrzepr_Tresc.Enter += new System.EventHandler(this.Editv_SposPrzepr_Tresc_Enter);
					this.Editv_SposPrzepr_Tresc.Validated += new System.EventHandler(this.Editv_SposPrzepr_Tresc_Validated);
					// 
					// LabelOpis_pola_spis_
					// 
					this.LabelOpis_pola_spis_.AllowBreak = true;
					this.LabelOpis_pola_spis_.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelOpis_pola_spis_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelOpis_pola_spis_.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelOpis_pola_spis_.Location = new System.Drawing.Point(35, 117);
					this.LabelOpis_pola_spis_.Name = "LabelOpis_pola_spis_";
					this.LabelOpis_pola_spis_.Size = new System.Drawing.Size(72, 13);
					this.LabelOpis_pola_spis_.TabIndex = 0;
					this.LabelOpis_pola_spis_.TabStop = false;
					this.LabelOpis_pola_spis_.Text = "Opis pola spis.";
					// 
					// Editv_Opis_1_S_Opis
					// 
					this.Editv_Opis_1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Opis_1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Opis_1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Opis_1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Opis_1_S_Opis.Location = new System.Drawing.Point(115, 117);
					this.Editv_Opis_1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_Opis_1_S_Opis.Name = "Editv_Opis_1_S_Opis";
					this.Editv_Opis_1_S_Opis.Size = new System.Drawing.Size(429, 16);
					this.Editv_Opis_1_S_Opis.TabIndex = 24;
					this.Editv_Opis_1_S_Opis.TabStop = true;
					this.Editv_Opis_1_S_Opis.Enter += new System.EventHandler(this.Editv_Opis_1_S_Opis_Enter);
					this.Editv_Opis_1_S_Opis.Validated += new System.EventHandler(this.Editv_Opis_1_S_Opis_Validated);
					// 
					// Editv_Opis_2_S_Opis
					// 
					this.Editv_Opis_2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Opis_2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Opis_2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Opis_2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Opis_2_S_Opis.Location = new System.Drawing.Point(115, 133);
					this.Editv_Opis_2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_Opis_2_S_Opis.Name = "Editv_Opis_2_S_Opis";
					this.Editv_Opis_2_S_Opis.Size = new System.Drawing.Size(429, 16);
					this.Editv_Opis_2_S_Opis.TabIndex = 25;
					this.Editv_Opis_2_S_Opis.TabStop = true;
					this.Editv_Opis_2_S_Opis.Enter += new System.EventHandler(this.Editv_Opis_2_S_Opis_Enter);
					this.Editv_Opis_2_S_Opis.Validated += new System.EventHandler(this.Editv_Opis_2_S_Opis_Validated);
					// 
					// LabelKomentarz
					// 
					this.LabelKomentarz.AllowBreak = true;
					this.LabelKomentarz.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelKomentarz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelKomentarz.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelKomentarz.Location = new System.Drawing.Point(35, 169);
					this.LabelKomentarz.Name = "LabelKomentarz";
					this.LabelKomentarz.Size = new System.Drawing.Size(55, 13);
					this.LabelKomentarz.TabIndex = 0;
					this.LabelKomentarz.TabStop = false;
					this.LabelKomentarz.Text = "Komentarz";
					// 
					// Editv_Koment_S_Opis
					// 
					this.Editv_Koment_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Koment_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Koment_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Koment_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Koment_S_Opis.Location = new System.Drawing.Point(115, 169);
					this.Editv_Koment_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_Koment_S_Opis.Name = "Editv_Koment_S_Opis";
					this.Editv_Koment_S_Opis.Size = new System.Drawing.Size(429, 16);
					this.Editv_Koment_S_Opis.TabIndex = 26;
					this.Editv_Koment_S_Opis.TabStop = true;
					this.Editv_Koment_S_Opis.Enter += new System.EventHandler(this.Editv_Koment_S_Opis_Enter);
					this.Editv_Koment_S_Opis.Validated += new System.EventHandler(this.Editv_Koment_S_Opis_Validated);
					// 
					// LabelPrzewodniczacy
					// 
					this.LabelPrzewodniczacy.AllowBreak = true;
					this.LabelPrzewodniczacy.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelPrzewodniczacy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelPrzewodniczacy.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelPrzewodniczacy.Location = new System.Drawing.Point(35, 195);
					this.LabelPrzewodniczacy.Name = "LabelPrzewodniczacy";
					this.LabelPrzewodniczacy.Size = new System.Drawing.Size(82, 13);
					this.LabelPrzewodniczacy.TabIndex = 0;
					this.LabelPrzewodniczacy.TabStop = false;
					this.LabelPrzewodniczacy.Text = "Przewodniczący";
					// 
					// Editv_Przewod_nazwa_1
					// 
					this.Editv_Przewod_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Przewod_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Przewod_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Przewod_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Przewod_nazwa_1.Location = new System.Drawing.Point(115, 195);
					this.Editv_Przewod_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_Przewod_nazwa_1.Name = "Editv_Przewod_nazwa_1";
					this.Editv_Przewod_nazwa_1.Size = new System.Drawing.Size(219, 16);
					this.Editv_Przewod_nazwa_1.TabIndex = 27;
					this.Editv_Przewod_nazwa_1.TabStop = true;
					this.Editv_Przewod_nazwa_1.Enter += new System.EventHandler(this.Editv_Przewod_nazwa_1_Enter);
					this.Editv_Przewod_nazwa_1.Validated += new System.EventHandler(this.Editv_Przewod_nazwa_1_Validated);
					// 
					// LabelCzlonkowie
					// 
					this.LabelCzlonkowie.AllowBreak = true;
					this.LabelCzlonkowie.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelCzlonkowie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelCzlonkowie.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelCzlonkowie.Location = new System.Drawing.Point(35, 221);
					this.LabelCzlonkowie.Name = "LabelCzlonkowie";
					this.LabelCzlonkowie.Size = new System.Drawing.Size(61, 13);
					this.LabelCzlonkowie.TabIndex = 0;
					this.LabelCzlonkowie.TabStop = false;
					this.LabelCzlonkowie.Text = "Członkowie";
					// 
					// Label_1_
					// 
					this.Label_1_.AllowBreak = true;
					this.Label_1_.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Label_1_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Label_1_.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Label_1_.Location = new System.Drawing.Point(100, 221);
					this.Label_1_.Name = "Label_1_";
					this.Label_1_.Size = new System.Drawing.Size(14, 13);
					this.Label_1_.TabIndex = 0;
					this.Label_1_.TabStop = false;
					this.Label_1_.Text = "1.";
					// 
					// Editv_Czl_1_nazwa_1
					// 
					this.Editv_Czl_1_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Czl_1_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Czl_1_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Czl_1_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Czl_1_nazwa_1.Location = new System.Drawing.Point(110, 221);
					this.Editv_Czl_1_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_Czl_1_nazwa_1.Name = "Editv_Czl_1_nazwa_1";
					this.Editv_Czl_1_nazwa_1.Size = new System.Drawing.Size(219, 16);
					this.Editv_Czl_1_nazwa_1.TabIndex = 28;
					this.Editv_Czl_1_nazwa_1.TabStop = true;
					this.Editv_Czl_1_nazwa_1.Enter += new System.EventHandler(this.Editv_Czl_1_nazwa_1_Enter);
					this.Editv_Czl_1_nazwa_1.Validated += new System.EventHandler(this.Editv_Czl_1_nazwa_1_Validated);
					// 
					// Label_4_
					// 
					this.Label_4_.AllowBreak = true;
					this.Label_4_.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Label_4_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Label_4_.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Label_4_.Location = new System.Drawing.Point(340, 221);
					this.Label_4_.Name = "Label_4_";
					this.Label_4_.Size = new System.Drawing.Size(14, 13);
					this.Label_4_.TabIndex = 0;
					this.Label_4_.TabStop = false;
					this.Label_4_.Text = "4.";
					// 
					// Editv_Czl_4_nazwa_1
					// 
					this.Editv_Czl_4_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Czl_4_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Czl_4_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Czl_4_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Czl_4_nazwa_1.Location = new System.Drawing.Point(355, 221);
					this.Editv_Czl_4_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_Czl_4_nazwa_1.Name = "Editv_Czl_4_nazwa_1";
					this.Editv_Czl_4_nazwa_1.Size = new System.Drawing.Size(219, 16);
					this.Editv_Czl_4_nazwa_1.TabIndex = 31;
					this.Editv_Czl_4_nazwa_1.TabStop = true;
					this.Editv_Czl_4_nazwa_1.Enter += new System.EventHandler(this.Editv_Czl_4_nazwa_1_Enter);
					this.Editv_Czl_4_nazwa_1.Validated += new System.EventHandler(this.Editv_Czl_4_nazwa_1_Validated);
					// 
					// Label_2_
					// 
					this.Label_2_.AllowBreak = true;
					this.Label_2_.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Label_2_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Label_2_.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Label_2_.Location = new System.Drawing.Point(100, 237);
					this.Label_2_.Name = "Label_2_";
					this.Label_2_.Size = new System.Drawing.Size(14, 13);
					this.Label_2_.TabIndex = 0;
					this.Label_2_.TabStop = false;
					this.Label_2_.Text = "2.";
					// 
					// Editv_Czl_2_nazwa_1
					// 
					this.Editv_Czl_2_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Czl_2_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Czl_2_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Czl_2_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Czl_2_nazwa_1.Location = new System.Drawing.Point(110, 237);
					this.Editv_Czl_2_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_Czl_2_nazwa_1.Name = "Editv_Czl_2_nazwa_1";
					this.Editv_Czl_2_nazwa_1.Size = new System.Drawing.Size(219, 16);
					this.Editv_Czl_2_nazwa_1.TabIndex = 29;
					this.Editv_Czl_2_nazwa_1.TabStop = true;
					this.Editv_Czl_2_nazwa_1.Enter += new System.EventHandler(this.Editv_Czl_2_nazwa_1_Enter);
					this.Editv_Czl_2_nazwa_1.Validated += new System.EventHandler(this.Editv_Czl_2_nazwa_1_Validated);
					// 
					// Label_5_
					// 
					this.Label_5_.AllowBreak = true;
					this.Label_5_.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Label_5_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Label_5_.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Label_5_.Location = new System.Drawing.Point(340, 237);
					this.Label_5_.Name = "Label_5_";
					this.Label_5_.Size = new System.Drawing.Size(14, 13);
					this.Label_5_.TabIndex = 0;
					this.Label_5_.TabStop = false;
					this.Label_5_.Text = "5.";
					// 
					// Editv_Czl_5_nazwa_1
					// 
					this.Editv_Czl_5_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Czl_5_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Czl_5_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Czl_5_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Czl_5_nazwa_1.Location = new System.Drawing.Point(355, 237);
					this.Editv_Czl_5_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_Czl_5_nazwa_1.Name = "Editv_Czl_5_nazwa_1";
					this.Editv_Czl_5_nazwa_1.Size = new System.Drawing.Size(219, 16);
					this.Editv_Czl_5_nazwa_1.TabIndex = 32;
					this.Editv_Czl_5_nazwa_1.TabStop = true;
					this.Editv_Czl_5_nazwa_1.Enter += new System.EventHandler(this.Editv_Czl_5_nazwa_1_Enter);
					this.Editv_Czl_5_nazwa_1.Validated += new System.EventHandler(this.Editv_Czl_5_nazwa_1_Validated);
					// 
					// Label_3_
					// 
					this.Label_3_.AllowBreak = true;
					this.Label_3_.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Label_3_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Label_3_.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Label_3_.Location = new System.Drawing.Point(100, 254);
					this.Label_3_.Name = "Label_3_";
					this.Label_3_.Size = new System.Drawing.Size(14, 13);
					this.Label_3_.TabIndex = 0;
					this.Label_3_.TabStop = false;
					this.Label_3_.Text = "3.";
					// 
					// Editv_Czl_3_nazwa_1
					// 
					this.Editv_Czl_3_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Czl_3_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Czl_3_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Czl_3_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Czl_3_nazwa_1.Location = new System.Drawing.Point(110, 254);
					this.Editv_Czl_3_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_Czl_3_nazwa_1.Name = "Editv_Czl_3_nazwa_1";
					this.Editv_Czl_3_nazwa_1.Size = new System.Drawing.Size(219, 16);
					this.Editv_Czl_3_nazwa_1.TabIndex = 30;
					this.Editv_Czl_3_nazwa_1.TabStop = true;
					this.Editv_Czl_3_nazwa_1.Enter += new System.EventHandler(this.Editv_Czl_3_nazwa_1_Enter);
					this.Editv_Czl_3_nazwa_1.Validated += new System.EventHandler(this.Editv_Czl_3_nazwa_1_Validated);
					// 
					// Label_6_
					// 
					this.Label_6_.AllowBreak = true;
					this.Label_6_.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Label_6_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Label_6_.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Label_6_.Location = new System.Drawing.Point(340, 254);
					this.Label_6_.Name = "Label_6_";
					this.Label_6_.Size = new System.Drawing.Size(14, 13);
					this.Label_6_.TabIndex = 0;
					this.Label_6_.TabStop = false;
					this.Label_6_.Text = "6.";
					// 
					// Editv_Czl_6_nazwa_1
					// 
					this.Editv_Czl_6_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Czl_6_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Czl_6_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Czl_6_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Czl_6_nazwa_1.Location = new System.Drawing.Point(355, 254);
					this.Editv_Czl_6_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_Czl_6_nazwa_1.Name = "Editv_Czl_6_nazwa_1";
					this.Editv_Czl_6_nazwa_1.Size = new System.Drawing.Size(219, 16);
					this.Editv_Czl_6_nazwa_1.TabIndex = 33;
					this.Editv_Czl_6_nazwa_1.TabStop = true;
					this.Editv_Czl_6_nazwa_1.Enter += new System.EventHandler(this.Editv_Czl_6_nazwa_1_Enter);
					this.Editv_Czl_6_nazwa_1.Validated += new System.EventHandler(this.Editv_Czl_6_nazwa_1_Validated);
					// 
					// LabelWycenil
					// 
					this.LabelWycenil.AllowBreak = true;
					this.LabelWycenil.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelWycenil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelWycenil.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelWycenil.Location = new System.Drawing.Point(95, 286);
					this.LabelWycenil.Name = "LabelWycenil";
					this.LabelWycenil.Size = new System.Drawing.Size(45, 13);
					this.LabelWycenil.TabIndex = 0;
					this.LabelWycenil.TabStop = false;
					this.LabelWycenil.Text = "Wycenił";
					// 
					// LabelSprawdzil
					// 
					this.LabelSprawdzil.AllowBreak = true;
					this.LabelSprawdzil.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelSprawdzil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelSprawdzil.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelSprawdzil.Location = new System.Drawing.Point(340, 286);
					this.LabelSprawdzil.Name = "LabelSprawdzil";
					this.LabelSprawdzil.Size = new System.Drawing.Size(52, 13);
					this.LabelSprawdzil.TabIndex = 0;
					this.LabelSprawdzil.TabStop = false;
					this.LabelSprawdzil.Text = "Sprawdził";
					// 
					// Editv_Wycenil_nazwa_1
					// 
					this.Editv_Wycenil_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Wycenil_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Wycenil_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Wycenil_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Wycenil_nazwa_1.Location = new System.Drawing.Point(110, 299);
					this.Editv_Wycenil_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_Wycenil_nazwa_1.Name = "Editv_Wycenil_nazwa_1";
					this.Editv_Wycenil_nazwa_1.Size = new System.Drawing.Size(219, 16);
					this.Editv_Wycenil_nazwa_1.TabIndex = 34;
					this.Editv_Wycenil_nazwa_1.TabStop = true;
					this.Editv_Wycenil_nazwa_1.Enter += new System.EventHandler(this.Editv_Wycenil_nazwa_1_Enter);
					this.Editv_Wycenil_nazwa_1.Validated += new System.EventHandler(this.Editv_Wycenil_nazwa_1_Validated);
					// 
					// Editv_Sprawdzil_nazwa_1
					// 
					this.Editv_Sprawdzil_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Sprawdzil_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Sprawdzil_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Sprawdzil_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Sprawdzil_nazwa_1.Location = new System.Drawing.Point(355, 299);
					this.Editv_Sprawdzil_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
					this.Editv_Sprawdzil_nazwa_1.Name = "Editv_Sprawdzil_nazwa_1";
					this.Editv_Sprawdzil_nazwa_1.Size = new System.Drawing.Size(219, 16);
					this.Editv_Sprawdzil_nazwa_1.TabIndex = 35;
					this.Editv_Sprawdzil_nazwa_1.TabStop = true;
					this.Editv_Sprawdzil_nazwa_1.Enter += new System.EventHandler(this.Editv_Sprawdzil_nazwa_1_Enter);
					this.Editv_Sprawdzil_nazwa_1.Validated += new System.EventHandler(this.Editv_Sprawdzil_nazwa_1_Validated);
					// 
					// LabelSpis_rozpoczeto_dnia
					// 
					this.LabelSpis_rozpoczeto_dnia.AllowBreak = true;
					this.LabelSpis_rozpoczeto_dnia.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelSpis_rozpoczeto_dnia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelSpis_rozpoczeto_dnia.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelSpis_rozpoczeto_dnia.Location = new System.Drawing.Point(35, 325);
					this.LabelSpis_rozpoczeto_dnia.Name = "LabelSpis_rozpoczeto_dnia";
					this.LabelSpis_rozpoczeto_dnia.Size = new System.Drawing.Size(102, 13);
					this.LabelSpis_rozpoczeto_dnia.TabIndex = 0;
					this.LabelSpis_rozpoczeto_dnia.TabStop = false;
					this.LabelSpis_rozpoczeto_dnia.Text = "Spis rozpoczęto dnia";
					// 
					// Editv_DzRozp_Data
					// 
					this.Editv_DzRozp_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_DzRozp_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_DzRozp_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_DzRozp_Data.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_DzRozp_Data.Location = new System.Drawing.Point(140, 325);
					this.Editv_DzRozp_Data.Name = "Editv_DzRozp_Data";
					this.Editv_DzRozp_Data.Size = new System.Drawing.Size(79, 16);
					this.Editv_DzRozp_Data.TabIndex = 36;
					this.Editv_DzRozp_Data.TabStop = true;
					this.Editv_DzRozp_Data.Enter += new System.EventHandler(this.Editv_DzRozp_Data_Enter);
					this.Editv_DzRozp_Data.Validated += new System.EventHandler(this.Editv_DzRozp_Data_Validated);
					// 
					// Labelr_godz_
					// 
					this.Labelr_godz_.AllowBreak = true;
					this.Labelr_godz_.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Labelr_godz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Labelr_godz_.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Labelr_godz_.Location = new System.Drawing.Point(220, 325);
					this.Labelr_godz_.Name = "Labelr_godz_";
					this.Labelr_godz_.Size = new System.Drawing.Size(40, 13);
					this.Labelr_godz_.TabIndex = 0;
					this.Labelr_godz_.TabStop = false;
					this.Labelr_godz_.Text = "r. godz.";
					// 
					// Editv_Godz_Rozp
					// 
					this.Editv_Godz_Rozp.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Godz_Rozp.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Godz_Rozp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Godz_Rozp.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Godz_Rozp.Format = "HH:MM";
					this.Editv_Godz_Rozp.Location = new System.Drawing.Point(260, 325);
					this.Editv_Godz_Rozp.Name = "Editv_Godz_Rozp";
					this.Editv_Godz_Rozp.Size = new System.Drawing.Size(44, 16);
					this.Editv_Godz_Rozp.TabIndex = 38;
					this.Editv_Godz_Rozp.TabStop = true;
					this.Editv_Godz_Rozp.Enter += new System.EventHandler(this.Editv_Godz_Rozp_Enter);
					this.Editv_Godz_Rozp.Validated += new System.EventHandler(this.Editv_Godz_Rozp_Validated);
					// 
					// LabelPodkreslac_kazda_pozycje
					// 
					this.LabelPodkreslac_kazda_pozycje.AllowBreak = true;
					this.LabelPodkreslac_kazda_pozycje.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelPodkreslac_kazda_pozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelPodkreslac_kazda_pozycje.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelPodkreslac_kazda_pozycje.Location = new System.Drawing.Point(375, 325);
					this.LabelPodkreslac_kazda_pozycje.Name = "LabelPodkreslac_kazda_pozycje";
					this.LabelPodkreslac_kazda_pozycje.Size = new System.Drawing.Size(129, 13);
					this.LabelPodkreslac_kazda_pozycje.TabIndex = 0;
					this.LabelPodkreslac_kazda_pozycje.TabStop = false;
					this.LabelPodkreslac_kazda_pozycje.Text = "Podkreślać każdą pozycję";
					// 
					// Labelzakonczono_dnia
					// 
					this.Labelzakonczono_dnia.AllowBreak = true;
					this.Labelzakonczono_dnia.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Labelzakonczono_dnia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Labelzakonczono_dnia.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Labelzakonczono_dnia.Location = new System.Drawing.Point(35, 351);
					this.Labelzakonczono_dnia.Name = "Labelzakonczono_dnia";
					this.Labelzakonczono_dnia.Size = new System.Drawing.Size(86, 13);
					this.Labelzakonczono_dnia.TabIndex = 0;
					this.Labelzakonczono_dnia.TabStop = false;
					this.Labelzakonczono_dnia.Text = "zakończono dnia";
					// 
					// Editv_DzZak_Data
					// 
					this.Editv_DzZak_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_DzZak_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_DzZak_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_DzZak_Data.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_DzZak_Data.Location = new System.Drawing.Point(140, 351);
					this.Editv_DzZak_Data.Name = "Editv_DzZak_Data";
					this.Editv_DzZak_Data.Size = new System.Drawing.Size(78, 15);
					this.Editv_DzZak_Data.TabIndex = 37;
					this.Editv_DzZak_Data.TabStop = true;
					this.Editv_DzZak_Data.Enter += new System.EventHandler(this.Editv_DzZak_Data_Enter);
					this.Editv_DzZak_Data.Validated += new System.EventHandler(this.Editv_DzZak_Data_Validated);
					// 
					// Labelr_godz__1
					// 
					this.Labelr_godz__1.AllowBreak = true;
					this.Labelr_godz__1.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Labelr_godz__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Labelr_godz__1.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Labelr_godz__1.Location = new System.Drawing.Point(220, 351);
					this.Labelr_godz__1.Name = "Labelr_godz__1";
					this.Labelr_godz__1.Size = new System.Drawing.Size(40, 13);
					this.Labelr_godz__1.TabIndex = 0;
					this.Labelr_godz__1.TabStop = false;
					this.Labelr_godz__1.Text = "r. godz.";
					// 
					// Editv_Godz_Zak
					// 
					this.Editv_Godz_Zak.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_Godz_Zak.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_Godz_Zak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_Godz_Zak.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_Godz_Zak.Format = "HH:MM";
					this.Editv_Godz_Zak.Location = new System.Drawing.Point(260, 351);
					this.Editv_Godz_Zak.Name = "Editv_Godz_Zak";
					this.Editv_Godz_Zak.Size = new System.Drawing.Size(44, 16);
					this.Editv_Godz_Zak.TabIndex = 39;
					this.Editv_Godz_Zak.TabStop = true;
					this.Editv_Godz_Zak.Enter += new System.EventHandler(this.Editv_Godz_Zak_Enter);
					this.Editv_Godz_Zak.Validated += new System.EventHandler(this.Editv_Godz_Zak_Validated);
					// 
					// LabelIlosc_pustych_pozycji_na_koncu_arkusza
					// 
					this.LabelIlosc_pustych_pozycji_na_koncu_arkusza.AllowBreak = true;
					this.LabelIlosc_pustych_pozycji_na_koncu_arkusza.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.LabelIlosc_pustych_pozycji_na_koncu_arkusza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.LabelIlosc_pustych_pozycji_na_koncu_arkusza.ForeColor = System.Drawing.SystemColors.WindowText;
					this.LabelIlosc_pustych_pozycji_na_koncu_arkusza.Location = new System.Drawing.Point(35, 377);
					this.LabelIlosc_pustych_pozycji_na_koncu_arkusza.Name = "LabelIlosc_pustych_pozycji_na_koncu_arkusza";
					this.LabelIlosc_pustych_pozycji_na_koncu_arkusza.Size = new System.Drawing.Size(190, 13);
					this.LabelIlosc_pustych_pozycji_na_koncu_arkusza.TabIndex = 0;
					this.LabelIlosc_pustych_pozycji_na_koncu_arkusza.TabStop = false;
					this.LabelIlosc_pustych_pozycji_na_koncu_arkusza.Text = "Ilość pustych pozycji na końcu arkusza";
					// 
					// Editv_ilepust
					// 
					this.Editv_ilepust.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.Editv_ilepust.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
					this.Editv_ilepust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.Editv_ilepust.ForeColor = System.Drawing.SystemColors.WindowText;
					this.Editv_ilepust.Location = new System.Drawing.Point(260, 377);
					this.Editv_ilepust.Maximum = new decimal(new int[] {
					99,
					0,
					0,
					0});
					this.Editv_ilepust.Minimum = new decimal(new int[] {
					0,
					0,
					0,
					0});
					this.Editv_ilepust.Name = "Editv_ilepust";
					this.Editv_ilepust.Size = new System.Drawing.Size(22, 16);
					this.Editv_ilepust.TabIndex = 40;
					this.Editv_ilepust.TabStop = true;
					this.Editv_ilepust.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					this.Editv_ilepust.Enter += new System.EventHandler(this.Editv_ilepust_Enter);
					this.Editv_ilepust.Validated += new System.EventHandler(this.Editv_ilepust_Validated);
					// 
					// CheckBoxv_podkreslac_Tak_Nie_P
					// 
					this.CheckBoxv_podkreslac_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.CheckBoxv_podkreslac_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.CheckBoxv_podkreslac_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
					this.CheckBoxv_podkreslac_Tak_Nie_P.Location = new System.Drawing.Point(355, 325);
					this.CheckBoxv_podkreslac_Tak_Nie_P.Name = "CheckBoxv_podkreslac_Tak_Nie_P";
					this.CheckBoxv_podkreslac_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
					this.CheckBoxv_podkreslac_Tak_Nie_P.TabIndex = 41;
					this.CheckBoxv_podkreslac_Tak_Nie_P.Text = null;
					this.CheckBoxv_podkreslac_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxv_podkreslac_Tak_Nie_P_CheckedChanged);
					this.CheckBoxv_podkreslac_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxv_podkreslac_Tak_Nie_P_Enter);
					this.CheckBoxv_podkreslac_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxv_podkreslac_Tak_Nie_P_Validated);
					// 
					// ButtonZamknij
					// 
					this.ButtonZamknij.BackColor = System.Drawing.SystemColors.Control;
					this.ButtonZamknij.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
					this.ButtonZamknij.ForeColor = System.Drawing.SystemColors.ControlText;
					this.ButtonZamknij.Location = new System.Drawing.Point(395, 390);
					this.ButtonZamknij.Name = "ButtonZamknij";
					this.ButtonZamknij.Size = new System.Drawing.Size(96, 23);
					this.ButtonZamknij.TabIndex = 0;
					this.ButtonZamknij.TabStop = false;
					this.ButtonZamknij.Text = "Zamknij";
					this.ButtonZamknij.Click += new System.EventHandler(this.ButtonZamknij_Click);
					// 
					// recordFinalizeControl
					// 
					this.recordFinalizeControl.Location = new System.Drawing.Point(- 500, - 500);
					this.recordFinalizeControl.Name = "recordFinalizeControl";
					this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
					this.recordFinalizeControl.TabIndex = 56;
					this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
					// 
					// recordInitControl
					// 
					this.recordInitControl.Location = new System.Drawing.Point(- 500, - 500);
					this.recordInitControl.Name = "recordInitControl";
					this.recordInitControl.Size = new System.Drawing.Size(10, 20);
					this.recordInitControl.TabIndex = 0;
					// 
					// Naglowek_arkusza_MENU
					// 
					this.AutoScroll = true;
					this.BackColor = System.Drawing.SystemColors.ButtonFace;
					this.ClientSize = new System.Drawing.Size(608, 426);
					this.Controls.Add(this.ButtonZamknij);
					this.Controls.Add(this.CheckBoxv_podkreslac_Tak_Nie_P);
					this.Controls.Add(this.Editv_ilepust);
					this.Controls.Add(this.LabelIlosc_pustych_pozycji_na_koncu_arkusza);
					this.Controls.Add(this.Editv_Godz_Zak);
					this.Controls.Add(this.Labelr_godz__1);
					this.Controls.Add(this.Editv_DzZak_Data);
					this.Controls.Add(this.Labelzakonczono_dnia);
					this.Controls.Add(this.LabelPodkreslac_kazda_pozycje);
					this.Controls.Add(this.Editv_Godz_Rozp);
					this.Controls.Add(this.Labelr_godz_);
					this.Controls.Add(this.Editv_DzRozp_Data);
					this.Controls.Add(this.LabelSpis_rozpoczeto_dnia);
					this.Controls.Add(this.Editv_Sprawdzil_nazwa_1);
					this.Controls.Add(this.Editv_Wycenil_nazwa_1);
					this.Controls.Add(this.LabelSprawdzil);
					this.Controls.Add(this.LabelWycenil);
					this.Controls.Add(this.Editv_Czl_6_nazwa_1);
					this.Controls.Add(this.Label_6_);
					this.Controls.Add(this.Editv_Czl_3_nazwa_1);
					this.Controls.Add(this.Label_3_);
					this.Controls.Add(this.Editv_Czl_5_nazwa_1);
					this.Controls.Add(this.Label_5_);
					this.Controls.Add(this.Editv_Czl_2_nazwa_1);
					this.Controls.Add(this.Label_2_);
					this.Controls.Add(this.Editv_Czl_4_nazwa_1);
					this.Controls.Add(this.Label_4_);
					this.Controls.Add(this.Editv_Czl_1_nazwa_1);
					this.Controls.Add(this.Label_1_);
					this.Controls.Add(this.LabelCzlonkowie);
					this.Controls.Add(this.Editv_Przewod_nazwa_1);
					this.Controls.Add(this.LabelPrzewodniczacy);
					this.Controls.Add(this.Editv_Koment_S_Opis);
					this.Controls.Add(this.LabelKomentarz);
					this.Controls.Add(this.Editv_Opis_2_S_Opis);
					this.Controls.Add(this.Editv_Opis_1_S_Opis);
					this.Controls.Add(this.LabelOpis_pola_spis_);
					this.Controls.Add(this.Editv_SposPrzepr_Tresc);
					this.Controls.Add(this.LabelSposob_przeprowadzenia);
					this.Controls.Add(this.EdittableRodzInwLink16_NaRoInw_Nazwa);
					this.Controls.Add(this.LabelEmpty_Name_3);
					this.Controls.Add(this.Editv_RoInw_SySlownik);
					this.Controls.Add(this.LabelRodzaj_inwentaryzacji);
					this.Controls.Add(this.Editv_NaPolSpis_Nazwa);
					this.Controls.Add(this.LabelEmpty_Name_2);
					this.Controls.Add(this.Editparent_v_SyPoSpis_SySlownik);
					this.Controls.Add(this.LabelSymbol_pola_spisowego);
					this.Controls.Add(this.Editv_Data_Data);
					this.Controls.Add(this.Labelr_Spis_z_natury_na_dzien);
					this.Controls.Add(this.Editparent_v_Rok_Rok);
					this.Controls.Add(this.LabelEmpty_Name_1);
					this.Controls.Add(this.Editparent_v_nazwa_mies_Nazwa_miesiaca);
					this.Controls.Add(this.LabelEmpty_Name);
					this.Controls.Add(this.Editparent_v_Mc_Miesiac);
					this.Controls.Add(this.LabelAktualny_okres_obrot_);
					this.Controls.Add(this.recordFinalizeControl);
					this.Controls.Add(this.recordInitControl);
					this.ForeColor = System.Drawing.SystemColors.WindowText;
					this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
					this.KeyPreview = true;
					this.Location = new System.Drawing.Point(111, 46);
					this.MaximizeBox = false;
					this.MinimizeBox = false;
					this.MinimumSize = new System.Drawing.Size(1, 1);
					this.Name = "Naglowek_arkusza_MENU";
					this.ShowInTaskbar = false;
					this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
					this.Text = "Edycja nagłówka arkusza spisow";
					this.Click += new System.EventHandler(this.Naglowek_arkusza_MENU_Click);
					this.Shown += new System.EventHandler(this.Naglowek_arkusza_MENU_Shown);
					this.ResumeLayout(false);
					this.PerformLayout();
		}
	}
}
