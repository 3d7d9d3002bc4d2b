/*
 * Builds a scrollable dialog of 21 two-decimal amount editors, arranged as three rows of seven,
 * with O.K. and Anuluj buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ZenteNor.PlusF03_Nowy_AK_W;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	public partial class Wczytaj_3 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Editor tab order runs 1–7, 9–15, 17–23, then O.K. at 24; the off-screen
		/// recordFinalizeControl at 27 runs its Enter handler when focus tabs past O.K.
		/// </summary>
		private void InitializeComponent() {
			this.LabelU_Z_U_P_E_L_N_I_J = new KMPRuntime.UI.WideLabel();
			this.LabelD_A_N_E = new KMPRuntime.UI.WideLabel();
			this.LabelDZIAL_I = new KMPRuntime.UI.WideLabel();
			this.LabelPodaj_brakujace_dane = new KMPRuntime.UI.WideLabel();
			this.Labelw_zlotowkach = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
			this.LabelDzial_2 = new KMPRuntime.UI.WideLabel();
			this.LabelWiersz_4_Wartosci_niematerialne_i_prawne = new KMPRuntime.UI.WideLabel();
			this.Labelw_4_kol_ = new KMPRuntime.UI.WideLabel();
			this.Label_2 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_wlasnych = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_04_2_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_4_kol__1 = new KMPRuntime.UI.WideLabel();
			this.Label_3 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_budzetowych = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_04_3_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_4_kol__2 = new KMPRuntime.UI.WideLabel();
			this.Label_4 = new KMPRuntime.UI.WideLabel();
			this.Labelz_kredytu_i_pozyczek_krajowych = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_04_4_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_4_kol__3 = new KMPRuntime.UI.WideLabel();
			this.Label_5 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_zagranicy_ogolem = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_04_5_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_4_kol__4 = new KMPRuntime.UI.WideLabel();
			this.Label_6 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_04_6_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_4_kol__5 = new KMPRuntime.UI.WideLabel();
			this.Label_7 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_innych_zrodel_razem = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_04_7_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_4_kol__6 = new KMPRuntime.UI.WideLabel();
			this.Label_8 = new KMPRuntime.UI.WideLabel();
			this.Labelnaklady_nie_sfinansowane = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_04_8_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial = new KMPRuntime.UI.WideLabel();
			this.Labeldo_inwestycji_dlugoterminowych = new KMPRuntime.UI.WideLabel();
			this.Labelw_5_kol_ = new KMPRuntime.UI.WideLabel();
			this.Label_2_1 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_wlasnych_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_05_2_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_5_kol__1 = new KMPRuntime.UI.WideLabel();
			this.Label_3_1 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_budzetowych_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_05_3_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_5_kol__2 = new KMPRuntime.UI.WideLabel();
			this.Label_4_1 = new KMPRuntime.UI.WideLabel();
			this.Labelz_kredytu_i_pozyczek_krajowych_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_05_4_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_5_kol__3 = new KMPRuntime.UI.WideLabel();
			this.Label_5_1 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_zagranicy_ogolem_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_05_5_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_5_kol__4 = new KMPRuntime.UI.WideLabel();
			this.Label_6_1 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_05_6_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_5_kol__5 = new KMPRuntime.UI.WideLabel();
			this.Label_7_1 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_innych_zrodel_razem_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_05_7_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_5_kol__6 = new KMPRuntime.UI.WideLabel();
			this.Label_8_1 = new KMPRuntime.UI.WideLabel();
			this.Labelnaklady_nie_sfinansowane_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_05_8_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso = new KMPRuntime.UI.WideLabel();
			this.Labelw_6_kol_ = new KMPRuntime.UI.WideLabel();
			this.Label_2_2 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_wlasnych_2 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_06_2_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_6_kol__1 = new KMPRuntime.UI.WideLabel();
			this.Label_3_2 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_budzetowych_2 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_06_3_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_6_kol__2 = new KMPRuntime.UI.WideLabel();
			this.Label_4_2 = new KMPRuntime.UI.WideLabel();
			this.Labelz_kredytu_i_pozyczek_krajowych_2 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_06_4_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_6_kol__3 = new KMPRuntime.UI.WideLabel();
			this.Label_5_2 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_zagranicy_ogolem_2 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_06_5_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_6_kol__4 = new KMPRuntime.UI.WideLabel();
			this.Label_6_2 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_2 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_06_6_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_6_kol__5 = new KMPRuntime.UI.WideLabel();
			this.Label_7_2 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_innych_zrodel_razem_2 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_06_7_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_6_kol__6 = new KMPRuntime.UI.WideLabel();
			this.Label_8_2 = new KMPRuntime.UI.WideLabel();
			this.Labelnaklady_nie_sfinansowane_2 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_06_8_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelU_Z_U_P_E_L_N_I_J
			// 
			this.LabelU_Z_U_P_E_L_N_I_J.AllowBreak = true;
			this.LabelU_Z_U_P_E_L_N_I_J.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelU_Z_U_P_E_L_N_I_J.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelU_Z_U_P_E_L_N_I_J.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelU_Z_U_P_E_L_N_I_J.Location = new System.Drawing.Point(105, 0);
			this.LabelU_Z_U_P_E_L_N_I_J.Name = "LabelU_Z_U_P_E_L_N_I_J";
			this.LabelU_Z_U_P_E_L_N_I_J.Size = new System.Drawing.Size(89, 13);
			this.LabelU_Z_U_P_E_L_N_I_J.TabIndex = 0;
			this.LabelU_Z_U_P_E_L_N_I_J.TabStop = false;
			this.LabelU_Z_U_P_E_L_N_I_J.Text = "U Z U P E Ł N I J";
			// 
			// LabelD_A_N_E
			// 
			this.LabelD_A_N_E.AllowBreak = true;
			this.LabelD_A_N_E.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelD_A_N_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelD_A_N_E.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelD_A_N_E.Location = new System.Drawing.Point(205, 0);
			this.LabelD_A_N_E.Name = "LabelD_A_N_E";
			this.LabelD_A_N_E.Size = new System.Drawing.Size(44, 13);
			this.LabelD_A_N_E.TabIndex = 0;
			this.LabelD_A_N_E.TabStop = false;
			this.LabelD_A_N_E.Text = "D A N E";
			// 
			// LabelDZIAL_I
			// 
			this.LabelDZIAL_I.AllowBreak = true;
			this.LabelDZIAL_I.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDZIAL_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelDZIAL_I.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDZIAL_I.Location = new System.Drawing.Point(250, 0);
			this.LabelDZIAL_I.Name = "LabelDZIAL_I";
			this.LabelDZIAL_I.Size = new System.Drawing.Size(49, 13);
			this.LabelDZIAL_I.TabIndex = 0;
			this.LabelDZIAL_I.TabStop = false;
			this.LabelDZIAL_I.Text = "(DZIAŁ I)";
			// 
			// LabelPodaj_brakujace_dane
			// 
			this.LabelPodaj_brakujace_dane.AllowBreak = true;
			this.LabelPodaj_brakujace_dane.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPodaj_brakujace_dane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelPodaj_brakujace_dane.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPodaj_brakujace_dane.Location = new System.Drawing.Point(20, 26);
			this.LabelPodaj_brakujace_dane.Name = "LabelPodaj_brakujace_dane";
			this.LabelPodaj_brakujace_dane.Size = new System.Drawing.Size(109, 13);
			this.LabelPodaj_brakujace_dane.TabIndex = 0;
			this.LabelPodaj_brakujace_dane.TabStop = false;
			this.LabelPodaj_brakujace_dane.Text = "Podaj brakujące dane";
			// 
			// Labelw_zlotowkach
			// 
			this.Labelw_zlotowkach.AllowBreak = true;
			this.Labelw_zlotowkach.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_zlotowkach.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_zlotowkach.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_zlotowkach.Location = new System.Drawing.Point(135, 26);
			this.Labelw_zlotowkach.Name = "Labelw_zlotowkach";
			this.Labelw_zlotowkach.Size = new System.Drawing.Size(72, 13);
			this.Labelw_zlotowkach.TabIndex = 0;
			this.Labelw_zlotowkach.TabStop = false;
			this.Labelw_zlotowkach.Text = "w złotówkach";
			// 
			// EditEmpty_Name
			// 
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(20, 39);
			this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(385, 15);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			// 
			// LabelDzial_2
			// 
			this.LabelDzial_2.AllowBreak = true;
			this.LabelDzial_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzial_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelDzial_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzial_2.Location = new System.Drawing.Point(20, 52);
			this.LabelDzial_2.Name = "LabelDzial_2";
			this.LabelDzial_2.Size = new System.Drawing.Size(39, 13);
			this.LabelDzial_2.TabIndex = 0;
			this.LabelDzial_2.TabStop = false;
			this.LabelDzial_2.Text = "Dział 2";
			// 
			// LabelWiersz_4_Wartosci_niematerialne_i_prawne
			// 
			this.LabelWiersz_4_Wartosci_niematerialne_i_prawne.AllowBreak = true;
			this.LabelWiersz_4_Wartosci_niematerialne_i_prawne.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWiersz_4_Wartosci_niematerialne_i_prawne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelWiersz_4_Wartosci_niematerialne_i_prawne.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWiersz_4_Wartosci_niematerialne_i_prawne.Location = new System.Drawing.Point(15, 65);
			this.LabelWiersz_4_Wartosci_niematerialne_i_prawne.Name = "LabelWiersz_4_Wartosci_niematerialne_i_prawne";
			this.LabelWiersz_4_Wartosci_niematerialne_i_prawne.Size = new System.Drawing.Size(205, 13);
			this.LabelWiersz_4_Wartosci_niematerialne_i_prawne.TabIndex = 0;
			this.LabelWiersz_4_Wartosci_niematerialne_i_prawne.TabStop = false;
			this.LabelWiersz_4_Wartosci_niematerialne_i_prawne.Text = "Wiersz 4 - Wartości niematerialne i prawne";
			// 
			// Labelw_4_kol_
			// 
			this.Labelw_4_kol_.AllowBreak = true;
			this.Labelw_4_kol_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_4_kol_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_4_kol_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_4_kol_.Location = new System.Drawing.Point(25, 78);
			this.Labelw_4_kol_.Name = "Labelw_4_kol_";
			this.Labelw_4_kol_.Size = new System.Drawing.Size(42, 13);
			this.Labelw_4_kol_.TabIndex = 0;
			this.Labelw_4_kol_.TabStop = false;
			this.Labelw_4_kol_.Text = "w.4 kol.";
			// 
			// Label_2
			// 
			this.Label_2.AllowBreak = true;
			this.Label_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_2.Location = new System.Drawing.Point(65, 78);
			this.Label_2.Name = "Label_2";
			this.Label_2.Size = new System.Drawing.Size(11, 13);
			this.Label_2.TabIndex = 0;
			this.Label_2.TabStop = false;
			this.Label_2.Text = "2";
			// 
			// Labelze_srodkow_wlasnych
			// 
			this.Labelze_srodkow_wlasnych.AllowBreak = true;
			this.Labelze_srodkow_wlasnych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_wlasnych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_wlasnych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_wlasnych.Location = new System.Drawing.Point(75, 78);
			this.Labelze_srodkow_wlasnych.Name = "Labelze_srodkow_wlasnych";
			this.Labelze_srodkow_wlasnych.Size = new System.Drawing.Size(108, 13);
			this.Labelze_srodkow_wlasnych.TabIndex = 0;
			this.Labelze_srodkow_wlasnych.TabStop = false;
			this.Labelze_srodkow_wlasnych.Text = "ze środków własnych";
			// 
			// EditVE_2_04_2_S_Kwota
			// 
			this.EditVE_2_04_2_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_04_2_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_04_2_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_04_2_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_04_2_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_04_2_S_Kwota.Location = new System.Drawing.Point(270, 78);
			this.EditVE_2_04_2_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_04_2_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_04_2_S_Kwota.Name = "EditVE_2_04_2_S_Kwota";
			this.EditVE_2_04_2_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_04_2_S_Kwota.TabIndex = 1;
			this.EditVE_2_04_2_S_Kwota.TabStop = true;
			this.EditVE_2_04_2_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_04_2_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_04_2_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_04_2_S_Kwota_Enter);
			this.EditVE_2_04_2_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_04_2_S_Kwota_Validated);
			// 
			// Labelw_4_kol__1
			// 
			this.Labelw_4_kol__1.AllowBreak = true;
			this.Labelw_4_kol__1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_4_kol__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_4_kol__1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_4_kol__1.Location = new System.Drawing.Point(25, 91);
			this.Labelw_4_kol__1.Name = "Labelw_4_kol__1";
			this.Labelw_4_kol__1.Size = new System.Drawing.Size(42, 13);
			this.Labelw_4_kol__1.TabIndex = 0;
			this.Labelw_4_kol__1.TabStop = false;
			this.Labelw_4_kol__1.Text = "w.4 kol.";
			// 
			// Label_3
			// 
			this.Label_3.AllowBreak = true;
			this.Label_3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_3.Location = new System.Drawing.Point(65, 91);
			this.Label_3.Name = "Label_3";
			this.Label_3.Size = new System.Drawing.Size(11, 13);
			this.Label_3.TabIndex = 0;
			this.Label_3.TabStop = false;
			this.Label_3.Text = "3";
			// 
			// Labelze_srodkow_budzetowych
			// 
			this.Labelze_srodkow_budzetowych.AllowBreak = true;
			this.Labelze_srodkow_budzetowych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_budzetowych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_budzetowych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_budzetowych.Location = new System.Drawing.Point(75, 91);
			this.Labelze_srodkow_budzetowych.Name = "Labelze_srodkow_budzetowych";
			this.Labelze_srodkow_budzetowych.Size = new System.Drawing.Size(125, 13);
			this.Labelze_srodkow_budzetowych.TabIndex = 0;
			this.Labelze_srodkow_budzetowych.TabStop = false;
			this.Labelze_srodkow_budzetowych.Text = "ze środków budżetowych";
			// 
			// EditVE_2_04_3_S_Kwota
			// 
			this.EditVE_2_04_3_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_04_3_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_04_3_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_04_3_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_04_3_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_04_3_S_Kwota.Location = new System.Drawing.Point(270, 91);
			this.EditVE_2_04_3_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_04_3_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_04_3_S_Kwota.Name = "EditVE_2_04_3_S_Kwota";
			this.EditVE_2_04_3_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_04_3_S_Kwota.TabIndex = 2;
			this.EditVE_2_04_3_S_Kwota.TabStop = true;
			this.EditVE_2_04_3_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_04_3_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_04_3_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_04_3_S_Kwota_Enter);
			this.EditVE_2_04_3_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_04_3_S_Kwota_Validated);
			// 
			// Labelw_4_kol__2
			// 
			this.Labelw_4_kol__2.AllowBreak = true;
			this.Labelw_4_kol__2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_4_kol__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_4_kol__2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_4_kol__2.Location = new System.Drawing.Point(25, 104);
			this.Labelw_4_kol__2.Name = "Labelw_4_kol__2";
			this.Labelw_4_kol__2.Size = new System.Drawing.Size(42, 13);
			this.Labelw_4_kol__2.TabIndex = 0;
			this.Labelw_4_kol__2.TabStop = false;
			this.Labelw_4_kol__2.Text = "w.4 kol.";
			// 
			// Label_4
			// 
			this.Label_4.AllowBreak = true;
			this.Label_4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_4.Location = new System.Drawing.Point(65, 104);
			this.Label_4.Name = "Label_4";
			this.Label_4.Size = new System.Drawing.Size(11, 13);
			this.Label_4.TabIndex = 0;
			this.Label_4.TabStop = false;
			this.Label_4.Text = "4";
			// 
			// Labelz_kredytu_i_pozyczek_krajowych
			// 
			this.Labelz_kredytu_i_pozyczek_krajowych.AllowBreak = true;
			this.Labelz_kredytu_i_pozyczek_krajowych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelz_kredytu_i_pozyczek_krajowych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelz_kredytu_i_pozyczek_krajowych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelz_kredytu_i_pozyczek_krajowych.Location = new System.Drawing.Point(75, 104);
			this.Labelz_kredytu_i_pozyczek_krajowych.Name = "Labelz_kredytu_i_pozyczek_krajowych";
			this.Labelz_kredytu_i_pozyczek_krajowych.Size = new System.Drawing.Size(152, 13);
			this.Labelz_kredytu_i_pozyczek_krajowych.TabIndex = 0;
			this.Labelz_kredytu_i_pozyczek_krajowych.TabStop = false;
			this.Labelz_kredytu_i_pozyczek_krajowych.Text = "z kredytu i pożyczek krajowych";
			// 
			// EditVE_2_04_4_S_Kwota
			// 
			this.EditVE_2_04_4_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_04_4_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_04_4_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_04_4_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_04_4_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_04_4_S_Kwota.Location = new System.Drawing.Point(270, 104);
			this.EditVE_2_04_4_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_04_4_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_04_4_S_Kwota.Name = "EditVE_2_04_4_S_Kwota";
			this.EditVE_2_04_4_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_04_4_S_Kwota.TabIndex = 3;
			this.EditVE_2_04_4_S_Kwota.TabStop = true;
			this.EditVE_2_04_4_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_04_4_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_04_4_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_04_4_S_Kwota_Enter);
			this.EditVE_2_04_4_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_04_4_S_Kwota_Validated);
			// 
			// Labelw_4_kol__3
			// 
			this.Labelw_4_kol__3.AllowBreak = true;
			this.Labelw_4_kol__3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_4_kol__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_4_kol__3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_4_kol__3.Location = new System.Drawing.Point(25, 117);
			this.Labelw_4_kol__3.Name = "Labelw_4_kol__3";
			this.Labelw_4_kol__3.Size = new System.Drawing.Size(42, 13);
			this.Labelw_4_kol__3.TabIndex = 0;
			this.Labelw_4_kol__3.TabStop = false;
			this.Labelw_4_kol__3.Text = "w.4 kol.";
			// 
			// Label_5
			// 
			this.Label_5.AllowBreak = true;
			this.Label_5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_5.Location = new System.Drawing.Point(65, 117);
			this.Label_5.Name = "Label_5";
			this.Label_5.Size = new System.Drawing.Size(11, 13);
			this.Label_5.TabIndex = 0;
			this.Label_5.TabStop = false;
			this.Label_5.Text = "5";
			// 
			// Labelze_srodkow_z_zagranicy_ogolem
			// 
			this.Labelze_srodkow_z_zagranicy_ogolem.AllowBreak = true;
			this.Labelze_srodkow_z_zagranicy_ogolem.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_zagranicy_ogolem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_zagranicy_ogolem.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_zagranicy_ogolem.Location = new System.Drawing.Point(75, 117);
			this.Labelze_srodkow_z_zagranicy_ogolem.Name = "Labelze_srodkow_z_zagranicy_ogolem";
			this.Labelze_srodkow_z_zagranicy_ogolem.Size = new System.Drawing.Size(154, 13);
			this.Labelze_srodkow_z_zagranicy_ogolem.TabIndex = 0;
			this.Labelze_srodkow_z_zagranicy_ogolem.TabStop = false;
			this.Labelze_srodkow_z_zagranicy_ogolem.Text = "ze środków z zagranicy ogółem";
			// 
			// EditVE_2_04_5_S_Kwota
			// 
			this.EditVE_2_04_5_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_04_5_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_04_5_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_04_5_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_04_5_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_04_5_S_Kwota.Location = new System.Drawing.Point(270, 117);
			this.EditVE_2_04_5_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_04_5_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_04_5_S_Kwota.Name = "EditVE_2_04_5_S_Kwota";
			this.EditVE_2_04_5_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_04_5_S_Kwota.TabIndex = 4;
			this.EditVE_2_04_5_S_Kwota.TabStop = true;
			this.EditVE_2_04_5_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_04_5_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_04_5_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_04_5_S_Kwota_Enter);
			this.EditVE_2_04_5_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_04_5_S_Kwota_Validated);
			// 
			// Labelw_4_kol__4
			// 
			this.Labelw_4_kol__4.AllowBreak = true;
			this.Labelw_4_kol__4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_4_kol__4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_4_kol__4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_4_kol__4.Location = new System.Drawing.Point(25, 130);
			this.Labelw_4_kol__4.Name = "Labelw_4_kol__4";
			this.Labelw_4_kol__4.Size = new System.Drawing.Size(42, 13);
			this.Labelw_4_kol__4.TabIndex = 0;
			this.Labelw_4_kol__4.TabStop = false;
			this.Labelw_4_kol__4.Text = "w.4 kol.";
			// 
			// Label_6
			// 
			this.Label_6.AllowBreak = true;
			this.Label_6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_6.Location = new System.Drawing.Point(65, 130);
			this.Label_6.Name = "Label_6";
			this.Label_6.Size = new System.Drawing.Size(11, 13);
			this.Label_6.TabIndex = 0;
			this.Label_6.TabStop = false;
			this.Label_6.Text = "6";
			// 
			// Labelze_srodkow_z_zagranicy_kredyt_bankowy
			// 
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.AllowBreak = true;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.Location = new System.Drawing.Point(75, 130);
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.Name = "Labelze_srodkow_z_zagranicy_kredyt_bankowy";
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.Size = new System.Drawing.Size(192, 13);
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.TabIndex = 0;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.TabStop = false;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.Text = "ze środków z zagranicy kredyt bankowy";
			// 
			// EditVE_2_04_6_S_Kwota
			// 
			this.EditVE_2_04_6_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_04_6_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_04_6_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_04_6_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_04_6_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_04_6_S_Kwota.Location = new System.Drawing.Point(270, 130);
			this.EditVE_2_04_6_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_04_6_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_04_6_S_Kwota.Name = "EditVE_2_04_6_S_Kwota";
			this.EditVE_2_04_6_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_04_6_S_Kwota.TabIndex = 5;
			this.EditVE_2_04_6_S_Kwota.TabStop = true;
			this.EditVE_2_04_6_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_04_6_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_04_6_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_04_6_S_Kwota_Enter);
			this.EditVE_2_04_6_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_04_6_S_Kwota_Validated);
			// 
			// Labelw_4_kol__5
			// 
			this.Labelw_4_kol__5.AllowBreak = true;
			this.Labelw_4_kol__5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_4_kol__5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_4_kol__5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_4_kol__5.Location = new System.Drawing.Point(25, 143);
			this.Labelw_4_kol__5.Name = "Labelw_4_kol__5";
			this.Labelw_4_kol__5.Size = new System.Drawing.Size(42, 13);
			this.Labelw_4_kol__5.TabIndex = 0;
			this.Labelw_4_kol__5.TabStop = false;
			this.Labelw_4_kol__5.Text = "w.4 kol.";
			// 
			// Label_7
			// 
			this.Label_7.AllowBreak = true;
			this.Label_7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_7.Location = new System.Drawing.Point(65, 143);
			this.Label_7.Name = "Label_7";
			this.Label_7.Size = new System.Drawing.Size(11, 13);
			this.Label_7.TabIndex = 0;
			this.Label_7.TabStop = false;
			this.Label_7.Text = "7";
			// 
			// Labelze_srodkow_z_innych_zrodel_razem
			// 
			this.Labelze_srodkow_z_innych_zrodel_razem.AllowBreak = true;
			this.Labelze_srodkow_z_innych_zrodel_razem.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_innych_zrodel_razem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_innych_zrodel_razem.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_innych_zrodel_razem.Location = new System.Drawing.Point(75, 143);
			this.Labelze_srodkow_z_innych_zrodel_razem.Name = "Labelze_srodkow_z_innych_zrodel_razem";
			this.Labelze_srodkow_z_innych_zrodel_razem.Size = new System.Drawing.Size(165, 13);
			this.Labelze_srodkow_z_innych_zrodel_razem.TabIndex = 0;
			this.Labelze_srodkow_z_innych_zrodel_razem.TabStop = false;
			this.Labelze_srodkow_z_innych_zrodel_razem.Text = "ze środków z innych źródeł razem";
			// 
			// EditVE_2_04_7_S_Kwota
			// 
			this.EditVE_2_04_7_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_04_7_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_04_7_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_04_7_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_04_7_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_04_7_S_Kwota.Location = new System.Drawing.Point(270, 143);
			this.EditVE_2_04_7_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_04_7_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_04_7_S_Kwota.Name = "EditVE_2_04_7_S_Kwota";
			this.EditVE_2_04_7_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_04_7_S_Kwota.TabIndex = 6;
			this.EditVE_2_04_7_S_Kwota.TabStop = true;
			this.EditVE_2_04_7_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_04_7_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_04_7_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_04_7_S_Kwota_Enter);
			this.EditVE_2_04_7_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_04_7_S_Kwota_Validated);
			// 
			// Labelw_4_kol__6
			// 
			this.Labelw_4_kol__6.AllowBreak = true;
			this.Labelw_4_kol__6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_4_kol__6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_4_kol__6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_4_kol__6.Location = new System.Drawing.Point(25, 156);
			this.Labelw_4_kol__6.Name = "Labelw_4_kol__6";
			this.Labelw_4_kol__6.Size = new System.Drawing.Size(42, 13);
			this.Labelw_4_kol__6.TabIndex = 0;
			this.Labelw_4_kol__6.TabStop = false;
			this.Labelw_4_kol__6.Text = "w.4 kol.";
			// 
			// Label_8
			// 
			this.Label_8.AllowBreak = true;
			this.Label_8.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_8.Location = new System.Drawing.Point(65, 156);
			this.Label_8.Name = "Label_8";
			this.Label_8.Size = new System.Drawing.Size(11, 13);
			this.Label_8.TabIndex = 0;
			this.Label_8.TabStop = false;
			this.Label_8.Text = "8";
			// 
			// Labelnaklady_nie_sfinansowane
			// 
			this.Labelnaklady_nie_sfinansowane.AllowBreak = true;
			this.Labelnaklady_nie_sfinansowane.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelnaklady_nie_sfinansowane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelnaklady_nie_sfinansowane.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelnaklady_nie_sfinansowane.Location = new System.Drawing.Point(75, 156);
			this.Labelnaklady_nie_sfinansowane.Name = "Labelnaklady_nie_sfinansowane";
			this.Labelnaklady_nie_sfinansowane.Size = new System.Drawing.Size(129, 13);
			this.Labelnaklady_nie_sfinansowane.TabIndex = 0;
			this.Labelnaklady_nie_sfinansowane.TabStop = false;
			this.Labelnaklady_nie_sfinansowane.Text = "nakłady nie sfinansowane";
			// 
			// EditVE_2_04_8_S_Kwota
			// 
			this.EditVE_2_04_8_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_04_8_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_04_8_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_04_8_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_04_8_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_04_8_S_Kwota.Location = new System.Drawing.Point(270, 156);
			this.EditVE_2_04_8_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_04_8_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_04_8_S_Kwota.Name = "EditVE_2_04_8_S_Kwota";
			this.EditVE_2_04_8_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_04_8_S_Kwota.TabIndex = 7;
			this.EditVE_2_04_8_S_Kwota.TabStop = true;
			this.EditVE_2_04_8_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_04_8_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_04_8_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_04_8_S_Kwota_Enter);
			this.EditVE_2_04_8_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_04_8_S_Kwota_Validated);
			// 
			// LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial
			// 
			this.LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial.AllowBreak = true;
			this.LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial.Location = new System.Drawing.Point(15, 182);
			this.LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial.Name = "LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial";
			this.LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial.Size = new System.Drawing.Size(345, 13);
			this.LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial.TabIndex = 0;
			this.LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial.TabStop = false;
			this.LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial.Text = "Wiersz 5 - Nieruchomości oraz wartości niematerialne i prawne zaliczane";
			// 
			// Labeldo_inwestycji_dlugoterminowych
			// 
			this.Labeldo_inwestycji_dlugoterminowych.AllowBreak = true;
			this.Labeldo_inwestycji_dlugoterminowych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labeldo_inwestycji_dlugoterminowych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labeldo_inwestycji_dlugoterminowych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labeldo_inwestycji_dlugoterminowych.Location = new System.Drawing.Point(75, 195);
			this.Labeldo_inwestycji_dlugoterminowych.Name = "Labeldo_inwestycji_dlugoterminowych";
			this.Labeldo_inwestycji_dlugoterminowych.Size = new System.Drawing.Size(158, 13);
			this.Labeldo_inwestycji_dlugoterminowych.TabIndex = 0;
			this.Labeldo_inwestycji_dlugoterminowych.TabStop = false;
			this.Labeldo_inwestycji_dlugoterminowych.Text = "do inwestycji długoterminowych:";
			// 
			// Labelw_5_kol_
			// 
			this.Labelw_5_kol_.AllowBreak = true;
			this.Labelw_5_kol_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_5_kol_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_5_kol_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_5_kol_.Location = new System.Drawing.Point(25, 208);
			this.Labelw_5_kol_.Name = "Labelw_5_kol_";
			this.Labelw_5_kol_.Size = new System.Drawing.Size(42, 13);
			this.Labelw_5_kol_.TabIndex = 0;
			this.Labelw_5_kol_.TabStop = false;
			this.Labelw_5_kol_.Text = "w.5 kol.";
			// 
			// Label_2_1
			// 
			this.Label_2_1.AllowBreak = true;
			this.Label_2_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_2_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_2_1.Location = new System.Drawing.Point(65, 208);
			this.Label_2_1.Name = "Label_2_1";
			this.Label_2_1.Size = new System.Drawing.Size(11, 13);
			this.Label_2_1.TabIndex = 0;
			this.Label_2_1.TabStop = false;
			this.Label_2_1.Text = "2";
			// 
			// Labelze_srodkow_wlasnych_1
			// 
			this.Labelze_srodkow_wlasnych_1.AllowBreak = true;
			this.Labelze_srodkow_wlasnych_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_wlasnych_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_wlasnych_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_wlasnych_1.Location = new System.Drawing.Point(75, 208);
			this.Labelze_srodkow_wlasnych_1.Name = "Labelze_srodkow_wlasnych_1";
			this.Labelze_srodkow_wlasnych_1.Size = new System.Drawing.Size(108, 13);
			this.Labelze_srodkow_wlasnych_1.TabIndex = 0;
			this.Labelze_srodkow_wlasnych_1.TabStop = false;
			this.Labelze_srodkow_wlasnych_1.Text = "ze środków własnych";
			// 
			// EditVE_2_05_2_S_Kwota
			// 
			this.EditVE_2_05_2_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_05_2_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_05_2_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_05_2_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_05_2_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_05_2_S_Kwota.Location = new System.Drawing.Point(270, 208);
			this.EditVE_2_05_2_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_05_2_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_05_2_S_Kwota.Name = "EditVE_2_05_2_S_Kwota";
			this.EditVE_2_05_2_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_05_2_S_Kwota.TabIndex = 9;
			this.EditVE_2_05_2_S_Kwota.TabStop = true;
			this.EditVE_2_05_2_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_05_2_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_05_2_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_05_2_S_Kwota_Enter);
			this.EditVE_2_05_2_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_05_2_S_Kwota_Validated);
			// 
			// Labelw_5_kol__1
			// 
			this.Labelw_5_kol__1.AllowBreak = true;
			this.Labelw_5_kol__1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_5_kol__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_5_kol__1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_5_kol__1.Location = new System.Drawing.Point(25, 221);
			this.Labelw_5_kol__1.Name = "Labelw_5_kol__1";
			this.Labelw_5_kol__1.Size = new System.Drawing.Size(42, 13);
			this.Labelw_5_kol__1.TabIndex = 0;
			this.Labelw_5_kol__1.TabStop = false;
			this.Labelw_5_kol__1.Text = "w.5 kol.";
			// 
			// Label_3_1
			// 
			this.Label_3_1.AllowBreak = true;
			this.Label_3_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_3_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_3_1.Location = new System.Drawing.Point(65, 221);
			this.Label_3_1.Name = "Label_3_1";
			this.Label_3_1.Size = new System.Drawing.Size(11, 13);
			this.Label_3_1.TabIndex = 0;
			this.Label_3_1.TabStop = false;
			this.Label_3_1.Text = "3";
			// 
			// Labelze_srodkow_budzetowych_1
			// 
			this.Labelze_srodkow_budzetowych_1.AllowBreak = true;
			this.Labelze_srodkow_budzetowych_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_budzetowych_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_budzetowych_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_budzetowych_1.Location = new System.Drawing.Point(75, 221);
			this.Labelze_srodkow_budzetowych_1.Name = "Labelze_srodkow_budzetowych_1";
			this.Labelze_srodkow_budzetowych_1.Size = new System.Drawing.Size(125, 13);
			this.Labelze_srodkow_budzetowych_1.TabIndex = 0;
			this.Labelze_srodkow_budzetowych_1.TabStop = false;
			this.Labelze_srodkow_budzetowych_1.Text = "ze środków budżetowych";
			// 
			// EditVE_2_05_3_S_Kwota
			// 
			this.EditVE_2_05_3_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_05_3_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_05_3_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_05_3_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_05_3_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_05_3_S_Kwota.Location = new System.Drawing.Point(270, 221);
			this.EditVE_2_05_3_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_05_3_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_05_3_S_Kwota.Name = "EditVE_2_05_3_S_Kwota";
			this.EditVE_2_05_3_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_05_3_S_Kwota.TabIndex = 10;
			this.EditVE_2_05_3_S_Kwota.TabStop = true;
			this.EditVE_2_05_3_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_05_3_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_05_3_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_05_3_S_Kwota_Enter);
			this.EditVE_2_05_3_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_05_3_S_Kwota_Validated);
			// 
			// Labelw_5_kol__2
			// 
			this.Labelw_5_kol__2.AllowBreak = true;
			this.Labelw_5_kol__2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_5_kol__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_5_kol__2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_5_kol__2.Location = new System.Drawing.Point(25, 234);
			this.Labelw_5_kol__2.Name = "Labelw_5_kol__2";
			this.Labelw_5_kol__2.Size = new System.Drawing.Size(42, 13);
			this.Labelw_5_kol__2.TabIndex = 0;
			this.Labelw_5_kol__2.TabStop = false;
			this.Labelw_5_kol__2.Text = "w.5 kol.";
			// 
			// Label_4_1
			// 
			this.Label_4_1.AllowBreak = true;
			this.Label_4_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_4_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_4_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_4_1.Location = new System.Drawing.Point(65, 234);
			this.Label_4_1.Name = "Label_4_1";
			this.Label_4_1.Size = new System.Drawing.Size(11, 13);
			this.Label_4_1.TabIndex = 0;
			this.Label_4_1.TabStop = false;
			this.Label_4_1.Text = "4";
			// 
			// Labelz_kredytu_i_pozyczek_krajowych_1
			// 
			this.Labelz_kredytu_i_pozyczek_krajowych_1.AllowBreak = true;
			this.Labelz_kredytu_i_pozyczek_krajowych_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelz_kredytu_i_pozyczek_krajowych_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelz_kredytu_i_pozyczek_krajowych_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelz_kredytu_i_pozyczek_krajowych_1.Location = new System.Drawing.Point(75, 234);
			this.Labelz_kredytu_i_pozyczek_krajowych_1.Name = "Labelz_kredytu_i_pozyczek_krajowych_1";
			this.Labelz_kredytu_i_pozyczek_krajowych_1.Size = new System.Drawing.Size(152, 13);
			this.Labelz_kredytu_i_pozyczek_krajowych_1.TabIndex = 0;
			this.Labelz_kredytu_i_pozyczek_krajowych_1.TabStop = false;
			this.Labelz_kredytu_i_pozyczek_krajowych_1.Text = "z kredytu i pożyczek krajowych";
			// 
			// EditVE_2_05_4_S_Kwota
			// 
			this.EditVE_2_05_4_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_05_4_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_05_4_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_05_4_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_05_4_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_05_4_S_Kwota.Location = new System.Drawing.Point(270, 234);
			this.EditVE_2_05_4_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_05_4_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_05_4_S_Kwota.Name = "EditVE_2_05_4_S_Kwota";
			this.EditVE_2_05_4_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_05_4_S_Kwota.TabIndex = 11;
			this.EditVE_2_05_4_S_Kwota.TabStop = true;
			this.EditVE_2_05_4_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_05_4_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_05_4_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_05_4_S_Kwota_Enter);
			this.EditVE_2_05_4_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_05_4_S_Kwota_Validated);
			// 
			// Labelw_5_kol__3
			// 
			this.Labelw_5_kol__3.AllowBreak = true;
			this.Labelw_5_kol__3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_5_kol__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_5_kol__3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_5_kol__3.Location = new System.Drawing.Point(25, 247);
			this.Labelw_5_kol__3.Name = "Labelw_5_kol__3";
			this.Labelw_5_kol__3.Size = new System.Drawing.Size(42, 13);
			this.Labelw_5_kol__3.TabIndex = 0;
			this.Labelw_5_kol__3.TabStop = false;
			this.Labelw_5_kol__3.Text = "w.5 kol.";
			// 
			// Label_5_1
			// 
			this.Label_5_1.AllowBreak = true;
			this.Label_5_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_5_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_5_1.Location = new System.Drawing.Point(65, 247);
			this.Label_5_1.Name = "Label_5_1";
			this.Label_5_1.Size = new System.Drawing.Size(11, 13);
			this.Label_5_1.TabIndex = 0;
			this.Label_5_1.TabStop = false;
			this.Label_5_1.Text = "5";
			// 
			// Labelze_srodkow_z_zagranicy_ogolem_1
			// 
			this.Labelze_srodkow_z_zagranicy_ogolem_1.AllowBreak = true;
			this.Labelze_srodkow_z_zagranicy_ogolem_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_zagranicy_ogolem_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_zagranicy_ogolem_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_zagranicy_ogolem_1.Location = new System.Drawing.Point(75, 247);
			this.Labelze_srodkow_z_zagranicy_ogolem_1.Name = "Labelze_srodkow_z_zagranicy_ogolem_1";
			this.Labelze_srodkow_z_zagranicy_ogolem_1.Size = new System.Drawing.Size(154, 13);
			this.Labelze_srodkow_z_zagranicy_ogolem_1.TabIndex = 0;
			this.Labelze_srodkow_z_zagranicy_ogolem_1.TabStop = false;
			this.Labelze_srodkow_z_zagranicy_ogolem_1.Text = "ze środków z zagranicy ogółem";
			// 
			// EditVE_2_05_5_S_Kwota
			// 
			this.EditVE_2_05_5_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_05_5_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_05_5_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_05_5_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_05_5_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_05_5_S_Kwota.Location = new System.Drawing.Point(270, 247);
			this.EditVE_2_05_5_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_05_5_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_05_5_S_Kwota.Name = "EditVE_2_05_5_S_Kwota";
			this.EditVE_2_05_5_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_05_5_S_Kwota.TabIndex = 12;
			this.EditVE_2_05_5_S_Kwota.TabStop = true;
			this.EditVE_2_05_5_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_05_5_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_05_5_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_05_5_S_Kwota_Enter);
			this.EditVE_2_05_5_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_05_5_S_Kwota_Validated);
			// 
			// Labelw_5_kol__4
			// 
			this.Labelw_5_kol__4.AllowBreak = true;
			this.Labelw_5_kol__4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_5_kol__4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_5_kol__4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_5_kol__4.Location = new System.Drawing.Point(25, 260);
			this.Labelw_5_kol__4.Name = "Labelw_5_kol__4";
			this.Labelw_5_kol__4.Size = new System.Drawing.Size(42, 13);
			this.Labelw_5_kol__4.TabIndex = 0;
			this.Labelw_5_kol__4.TabStop = false;
			this.Labelw_5_kol__4.Text = "w.5 kol.";
			// 
			// Label_6_1
			// 
			this.Label_6_1.AllowBreak = true;
			this.Label_6_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_6_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_6_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_6_1.Location = new System.Drawing.Point(65, 260);
			this.Label_6_1.Name = "Label_6_1";
			this.Label_6_1.Size = new System.Drawing.Size(11, 13);
			this.Label_6_1.TabIndex = 0;
			this.Label_6_1.TabStop = false;
			this.Label_6_1.Text = "6";
			// 
			// Labelze_srodkow_z_zagranicy_kredyt_bankowy_1
			// 
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.AllowBreak = true;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.Location = new System.Drawing.Point(75, 260);
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.Name = "Labelze_srodkow_z_zagranicy_kredyt_bankowy_1";
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.Size = new System.Drawing.Size(192, 13);
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.TabIndex = 0;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.TabStop = false;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.Text = "ze środków z zagranicy kredyt bankowy";
			// 
			// EditVE_2_05_6_S_Kwota
			// 
			this.EditVE_2_05_6_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_05_6_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_05_6_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_05_6_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_05_6_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_05_6_S_Kwota.Location = new System.Drawing.Point(270, 260);
			this.EditVE_2_05_6_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_05_6_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_05_6_S_Kwota.Name = "EditVE_2_05_6_S_Kwota";
			this.EditVE_2_05_6_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_05_6_S_Kwota.TabIndex = 13;
			this.EditVE_2_05_6_S_Kwota.TabStop = true;
			this.EditVE_2_05_6_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_05_6_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_05_6_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_05_6_S_Kwota_Enter);
			this.EditVE_2_05_6_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_05_6_S_Kwota_Validated);
			// 
			// Labelw_5_kol__5
			// 
			this.Labelw_5_kol__5.AllowBreak = true;
			this.Labelw_5_kol__5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_5_kol__5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_5_kol__5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_5_kol__5.Location = new System.Drawing.Point(25, 273);
			this.Labelw_5_kol__5.Name = "Labelw_5_kol__5";
			this.Labelw_5_kol__5.Size = new System.Drawing.Size(42, 13);
			this.Labelw_5_kol__5.TabIndex = 0;
			this.Labelw_5_kol__5.TabStop = false;
			this.Labelw_5_kol__5.Text = "w.5 kol.";
			// 
			// Label_7_1
			// 
			this.Label_7_1.AllowBreak = true;
			this.Label_7_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_7_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_7_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_7_1.Location = new System.Drawing.Point(65, 273);
			this.Label_7_1.Name = "Label_7_1";
			this.Label_7_1.Size = new System.Drawing.Size(11, 13);
			this.Label_7_1.TabIndex = 0;
			this.Label_7_1.TabStop = false;
			this.Label_7_1.Text = "7";
			// 
			// Labelze_srodkow_z_innych_zrodel_razem_1
			// 
			this.Labelze_srodkow_z_innych_zrodel_razem_1.AllowBreak = true;
			this.Labelze_srodkow_z_innych_zrodel_razem_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_innych_zrodel_razem_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_innych_zrodel_razem_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_innych_zrodel_razem_1.Location = new System.Drawing.Point(75, 273);
			this.Labelze_srodkow_z_innych_zrodel_razem_1.Name = "Labelze_srodkow_z_innych_zrodel_razem_1";
			this.Labelze_srodkow_z_innych_zrodel_razem_1.Size = new System.Drawing.Size(165, 13);
			this.Labelze_srodkow_z_innych_zrodel_razem_1.TabIndex = 0;
			this.Labelze_srodkow_z_innych_zrodel_razem_1.TabStop = false;
			this.Labelze_srodkow_z_innych_zrodel_razem_1.Text = "ze środków z innych źródeł razem";
			// 
			// EditVE_2_05_7_S_Kwota
			// 
			this.EditVE_2_05_7_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_05_7_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_05_7_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_05_7_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_05_7_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_05_7_S_Kwota.Location = new System.Drawing.Point(270, 273);
			this.EditVE_2_05_7_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_05_7_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_05_7_S_Kwota.Name = "EditVE_2_05_7_S_Kwota";
			this.EditVE_2_05_7_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_05_7_S_Kwota.TabIndex = 14;
			this.EditVE_2_05_7_S_Kwota.TabStop = true;
			this.EditVE_2_05_7_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_05_7_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_05_7_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_05_7_S_Kwota_Enter);
			this.EditVE_2_05_7_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_05_7_S_Kwota_Validated);
			// 
			// Labelw_5_kol__6
			// 
			this.Labelw_5_kol__6.AllowBreak = true;
			this.Labelw_5_kol__6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_5_kol__6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_5_kol__6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_5_kol__6.Location = new System.Drawing.Point(25, 286);
			this.Labelw_5_kol__6.Name = "Labelw_5_kol__6";
			this.Labelw_5_kol__6.Size = new System.Drawing.Size(42, 13);
			this.Labelw_5_kol__6.TabIndex = 0;
			this.Labelw_5_kol__6.TabStop = false;
			this.Labelw_5_kol__6.Text = "w.5 kol.";
			// 
			// Label_8_1
			// 
			this.Label_8_1.AllowBreak = true;
			this.Label_8_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_8_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_8_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_8_1.Location = new System.Drawing.Point(65, 286);
			this.Label_8_1.Name = "Label_8_1";
			this.Label_8_1.Size = new System.Drawing.Size(11, 13);
			this.Label_8_1.TabIndex = 0;
			this.Label_8_1.TabStop = false;
			this.Label_8_1.Text = "8";
			// 
			// Labelnaklady_nie_sfinansowane_1
			// 
			this.Labelnaklady_nie_sfinansowane_1.AllowBreak = true;
			this.Labelnaklady_nie_sfinansowane_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelnaklady_nie_sfinansowane_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelnaklady_nie_sfinansowane_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelnaklady_nie_sfinansowane_1.Location = new System.Drawing.Point(75, 286);
			this.Labelnaklady_nie_sfinansowane_1.Name = "Labelnaklady_nie_sfinansowane_1";
			this.Labelnaklady_nie_sfinansowane_1.Size = new System.Drawing.Size(129, 13);
			this.Labelnaklady_nie_sfinansowane_1.TabIndex = 0;
			this.Labelnaklady_nie_sfinansowane_1.TabStop = false;
			this.Labelnaklady_nie_sfinansowane_1.Text = "nakłady nie sfinansowane";
			// 
			// EditVE_2_05_8_S_Kwota
			// 
			this.EditVE_2_05_8_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_05_8_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_05_8_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_05_8_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_05_8_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_05_8_S_Kwota.Location = new System.Drawing.Point(270, 286);
			this.EditVE_2_05_8_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_05_8_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_05_8_S_Kwota.Name = "EditVE_2_05_8_S_Kwota";
			this.EditVE_2_05_8_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_05_8_S_Kwota.TabIndex = 15;
			this.EditVE_2_05_8_S_Kwota.TabStop = true;
			this.EditVE_2_05_8_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_05_8_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_05_8_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_05_8_S_Kwota_Enter);
			this.EditVE_2_05_8_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_05_8_S_Kwota_Validated);
			// 
			// LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso
			// 
			this.LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso.AllowBreak = true;
			this.LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso.Location = new System.Drawing.Point(15, 312);
			this.LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso.Name = "LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso";
			this.LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso.Size = new System.Drawing.Size(272, 13);
			this.LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso.TabIndex = 0;
			this.LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso.TabStop = false;
			this.LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso.Text = "Wiersz 6 - Pozostałe długoterminowe aktywa finansowe:";
			// 
			// Labelw_6_kol_
			// 
			this.Labelw_6_kol_.AllowBreak = true;
			this.Labelw_6_kol_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_6_kol_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_6_kol_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_6_kol_.Location = new System.Drawing.Point(25, 325);
			this.Labelw_6_kol_.Name = "Labelw_6_kol_";
			this.Labelw_6_kol_.Size = new System.Drawing.Size(42, 13);
			this.Labelw_6_kol_.TabIndex = 0;
			this.Labelw_6_kol_.TabStop = false;
			this.Labelw_6_kol_.Text = "w.6 kol.";
			// 
			// Label_2_2
			// 
			this.Label_2_2.AllowBreak = true;
			this.Label_2_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_2_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_2_2.Location = new System.Drawing.Point(65, 325);
			this.Label_2_2.Name = "Label_2_2";
			this.Label_2_2.Size = new System.Drawing.Size(11, 13);
			this.Label_2_2.TabIndex = 0;
			this.Label_2_2.TabStop = false;
			this.Label_2_2.Text = "2";
			// 
			// Labelze_srodkow_wlasnych_2
			// 
			this.Labelze_srodkow_wlasnych_2.AllowBreak = true;
			this.Labelze_srodkow_wlasnych_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_wlasnych_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_wlasnych_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_wlasnych_2.Location = new System.Drawing.Point(75, 325);
			this.Labelze_srodkow_wlasnych_2.Name = "Labelze_srodkow_wlasnych_2";
			this.Labelze_srodkow_wlasnych_2.Size = new System.Drawing.Size(108, 13);
			this.Labelze_srodkow_wlasnych_2.TabIndex = 0;
			this.Labelze_srodkow_wlasnych_2.TabStop = false;
			this.Labelze_srodkow_wlasnych_2.Text = "ze środków własnych";
			// 
			// EditVE_2_06_2_S_Kwota
			// 
			this.EditVE_2_06_2_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_06_2_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_06_2_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_06_2_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_06_2_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_06_2_S_Kwota.Location = new System.Drawing.Point(270, 325);
			this.EditVE_2_06_2_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_06_2_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_06_2_S_Kwota.Name = "EditVE_2_06_2_S_Kwota";
			this.EditVE_2_06_2_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_06_2_S_Kwota.TabIndex = 17;
			this.EditVE_2_06_2_S_Kwota.TabStop = true;
			this.EditVE_2_06_2_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_06_2_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_06_2_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_06_2_S_Kwota_Enter);
			this.EditVE_2_06_2_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_06_2_S_Kwota_Validated);
			// 
			// Labelw_6_kol__1
			// 
			this.Labelw_6_kol__1.AllowBreak = true;
			this.Labelw_6_kol__1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_6_kol__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_6_kol__1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_6_kol__1.Location = new System.Drawing.Point(25, 338);
			this.Labelw_6_kol__1.Name = "Labelw_6_kol__1";
			this.Labelw_6_kol__1.Size = new System.Drawing.Size(42, 13);
			this.Labelw_6_kol__1.TabIndex = 0;
			this.Labelw_6_kol__1.TabStop = false;
			this.Labelw_6_kol__1.Text = "w.6 kol.";
			// 
			// Label_3_2
			// 
			this.Label_3_2.AllowBreak = true;
			this.Label_3_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_3_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_3_2.Location = new System.Drawing.Point(65, 338);
			this.Label_3_2.Name = "Label_3_2";
			this.Label_3_2.Size = new System.Drawing.Size(11, 13);
			this.Label_3_2.TabIndex = 0;
			this.Label_3_2.TabStop = false;
			this.Label_3_2.Text = "3";
			// 
			// Labelze_srodkow_budzetowych_2
			// 
			this.Labelze_srodkow_budzetowych_2.AllowBreak = true;
			this.Labelze_srodkow_budzetowych_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_budzetowych_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_budzetowych_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_budzetowych_2.Location = new System.Drawing.Point(75, 338);
			this.Labelze_srodkow_budzetowych_2.Name = "Labelze_srodkow_budzetowych_2";
			this.Labelze_srodkow_budzetowych_2.Size = new System.Drawing.Size(125, 13);
			this.Labelze_srodkow_budzetowych_2.TabIndex = 0;
			this.Labelze_srodkow_budzetowych_2.TabStop = false;
			this.Labelze_srodkow_budzetowych_2.Text = "ze środków budżetowych";
			// 
			// EditVE_2_06_3_S_Kwota
			// 
			this.EditVE_2_06_3_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_06_3_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_06_3_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_06_3_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_06_3_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_06_3_S_Kwota.Location = new System.Drawing.Point(270, 338);
			this.EditVE_2_06_3_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_06_3_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_06_3_S_Kwota.Name = "EditVE_2_06_3_S_Kwota";
			this.EditVE_2_06_3_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_06_3_S_Kwota.TabIndex = 18;
			this.EditVE_2_06_3_S_Kwota.TabStop = true;
			this.EditVE_2_06_3_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_06_3_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_06_3_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_06_3_S_Kwota_Enter);
			this.EditVE_2_06_3_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_06_3_S_Kwota_Validated);
			// 
			// Labelw_6_kol__2
			// 
			this.Labelw_6_kol__2.AllowBreak = true;
			this.Labelw_6_kol__2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_6_kol__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_6_kol__2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_6_kol__2.Location = new System.Drawing.Point(25, 351);
			this.Labelw_6_kol__2.Name = "Labelw_6_kol__2";
			this.Labelw_6_kol__2.Size = new System.Drawing.Size(42, 13);
			this.Labelw_6_kol__2.TabIndex = 0;
			this.Labelw_6_kol__2.TabStop = false;
			this.Labelw_6_kol__2.Text = "w.6 kol.";
			// 
			// Label_4_2
			// 
			this.Label_4_2.AllowBreak = true;
			this.Label_4_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_4_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_4_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_4_2.Location = new System.Drawing.Point(65, 351);
			this.Label_4_2.Name = "Label_4_2";
			this.Label_4_2.Size = new System.Drawing.Size(11, 13);
			this.Label_4_2.TabIndex = 0;
			this.Label_4_2.TabStop = false;
			this.Label_4_2.Text = "4";
			// 
			// Labelz_kredytu_i_pozyczek_krajowych_2
			// 
			this.Labelz_kredytu_i_pozyczek_krajowych_2.AllowBreak = true;
			this.Labelz_kredytu_i_pozyczek_krajowych_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelz_kredytu_i_pozyczek_krajowych_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelz_kredytu_i_pozyczek_krajowych_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelz_kredytu_i_pozyczek_krajowych_2.Location = new System.Drawing.Point(75, 351);
			this.Labelz_kredytu_i_pozyczek_krajowych_2.Name = "Labelz_kredytu_i_pozyczek_krajowych_2";
			this.Labelz_kredytu_i_pozyczek_krajowych_2.Size = new System.Drawing.Size(152, 13);
			this.Labelz_kredytu_i_pozyczek_krajowych_2.TabIndex = 0;
			this.Labelz_kredytu_i_pozyczek_krajowych_2.TabStop = false;
			this.Labelz_kredytu_i_pozyczek_krajowych_2.Text = "z kredytu i pożyczek krajowych";
			// 
			// EditVE_2_06_4_S_Kwota
			// 
			this.EditVE_2_06_4_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_06_4_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_06_4_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_06_4_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_06_4_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_06_4_S_Kwota.Location = new System.Drawing.Point(270, 351);
			this.EditVE_2_06_4_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_06_4_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_06_4_S_Kwota.Name = "EditVE_2_06_4_S_Kwota";
			this.EditVE_2_06_4_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_06_4_S_Kwota.TabIndex = 19;
			this.EditVE_2_06_4_S_Kwota.TabStop = true;
			this.EditVE_2_06_4_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_06_4_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_06_4_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_06_4_S_Kwota_Enter);
			this.EditVE_2_06_4_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_06_4_S_Kwota_Validated);
			// 
			// Labelw_6_kol__3
			// 
			this.Labelw_6_kol__3.AllowBreak = true;
			this.Labelw_6_kol__3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_6_kol__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_6_kol__3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_6_kol__3.Location = new System.Drawing.Point(25, 364);
			this.Labelw_6_kol__3.Name = "Labelw_6_kol__3";
			this.Labelw_6_kol__3.Size = new System.Drawing.Size(42, 13);
			this.Labelw_6_kol__3.TabIndex = 0;
			this.Labelw_6_kol__3.TabStop = false;
			this.Labelw_6_kol__3.Text = "w.6 kol.";
			// 
			// Label_5_2
			// 
			this.Label_5_2.AllowBreak = true;
			this.Label_5_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_5_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_5_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_5_2.Location = new System.Drawing.Point(65, 364);
			this.Label_5_2.Name = "Label_5_2";
			this.Label_5_2.Size = new System.Drawing.Size(11, 13);
			this.Label_5_2.TabIndex = 0;
			this.Label_5_2.TabStop = false;
			this.Label_5_2.Text = "5";
			// 
			// Labelze_srodkow_z_zagranicy_ogolem_2
			// 
			this.Labelze_srodkow_z_zagranicy_ogolem_2.AllowBreak = true;
			this.Labelze_srodkow_z_zagranicy_ogolem_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_zagranicy_ogolem_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_zagranicy_ogolem_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_zagranicy_ogolem_2.Location = new System.Drawing.Point(75, 364);
			this.Labelze_srodkow_z_zagranicy_ogolem_2.Name = "Labelze_srodkow_z_zagranicy_ogolem_2";
			this.Labelze_srodkow_z_zagranicy_ogolem_2.Size = new System.Drawing.Size(154, 13);
			this.Labelze_srodkow_z_zagranicy_ogolem_2.TabIndex = 0;
			this.Labelze_srodkow_z_zagranicy_ogolem_2.TabStop = false;
			this.Labelze_srodkow_z_zagranicy_ogolem_2.Text = "ze środków z zagranicy ogółem";
			// 
			// EditVE_2_06_5_S_Kwota
			// 
			this.EditVE_2_06_5_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_06_5_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_06_5_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_06_5_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_06_5_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_06_5_S_Kwota.Location = new System.Drawing.Point(270, 364);
			this.EditVE_2_06_5_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_06_5_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_06_5_S_Kwota.Name = "EditVE_2_06_5_S_Kwota";
			this.EditVE_2_06_5_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_06_5_S_Kwota.TabIndex = 20;
			this.EditVE_2_06_5_S_Kwota.TabStop = true;
			this.EditVE_2_06_5_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_06_5_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_06_5_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_06_5_S_Kwota_Enter);
			this.EditVE_2_06_5_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_06_5_S_Kwota_Validated);
			// 
			// Labelw_6_kol__4
			// 
			this.Labelw_6_kol__4.AllowBreak = true;
			this.Labelw_6_kol__4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_6_kol__4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_6_kol__4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_6_kol__4.Location = new System.Drawing.Point(25, 377);
			this.Labelw_6_kol__4.Name = "Labelw_6_kol__4";
			this.Labelw_6_kol__4.Size = new System.Drawing.Size(42, 13);
			this.Labelw_6_kol__4.TabIndex = 0;
			this.Labelw_6_kol__4.TabStop = false;
			this.Labelw_6_kol__4.Text = "w.6 kol.";
			// 
			// Label_6_2
			// 
			this.Label_6_2.AllowBreak = true;
			this.Label_6_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_6_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_6_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_6_2.Location = new System.Drawing.Point(65, 377);
			this.Label_6_2.Name = "Label_6_2";
			this.Label_6_2.Size = new System.Drawing.Size(11, 13);
			this.Label_6_2.TabIndex = 0;
			this.Label_6_2.TabStop = false;
			this.Label_6_2.Text = "6";
			// 
			// Labelze_srodkow_z_zagranicy_kredyt_bankowy_2
			// 
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_2.AllowBreak = true;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_2.Location = new System.Drawing.Point(75, 377);
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_2.Name = "Labelze_srodkow_z_zagranicy_kredyt_bankowy_2";
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_2.Size = new System.Drawing.Size(192, 13);
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_2.TabIndex = 0;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_2.TabStop = false;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_2.Text = "ze środków z zagranicy kredyt bankowy";
			// 
			// EditVE_2_06_6_S_Kwota
			// 
			this.EditVE_2_06_6_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_06_6_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_06_6_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_06_6_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_06_6_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_06_6_S_Kwota.Location = new System.Drawing.Point(270, 377);
			this.EditVE_2_06_6_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_06_6_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_06_6_S_Kwota.Name = "EditVE_2_06_6_S_Kwota";
			this.EditVE_2_06_6_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_06_6_S_Kwota.TabIndex = 21;
			this.EditVE_2_06_6_S_Kwota.TabStop = true;
			this.EditVE_2_06_6_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_06_6_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_06_6_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_06_6_S_Kwota_Enter);
			this.EditVE_2_06_6_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_06_6_S_Kwota_Validated);
			// 
			// Labelw_6_kol__5
			// 
			this.Labelw_6_kol__5.AllowBreak = true;
			this.Labelw_6_kol__5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_6_kol__5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_6_kol__5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_6_kol__5.Location = new System.Drawing.Point(25, 390);
			this.Labelw_6_kol__5.Name = "Labelw_6_kol__5";
			this.Labelw_6_kol__5.Size = new System.Drawing.Size(42, 13);
			this.Labelw_6_kol__5.TabIndex = 0;
			this.Labelw_6_kol__5.TabStop = false;
			this.Labelw_6_kol__5.Text = "w.6 kol.";
			// 
			// Label_7_2
			// 
			this.Label_7_2.AllowBreak = true;
			this.Label_7_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_7_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_7_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_7_2.Location = new System.Drawing.Point(65, 390);
			this.Label_7_2.Name = "Label_7_2";
			this.Label_7_2.Size = new System.Drawing.Size(11, 13);
			this.Label_7_2.TabIndex = 0;
			this.Label_7_2.TabStop = false;
			this.Label_7_2.Text = "7";
			// 
			// Labelze_srodkow_z_innych_zrodel_razem_2
			// 
			this.Labelze_srodkow_z_innych_zrodel_razem_2.AllowBreak = true;
			this.Labelze_srodkow_z_innych_zrodel_razem_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_innych_zrodel_razem_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_innych_zrodel_razem_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_innych_zrodel_razem_2.Location = new System.Drawing.Point(75, 390);
			this.Labelze_srodkow_z_innych_zrodel_razem_2.Name = "Labelze_srodkow_z_innych_zrodel_razem_2";
			this.Labelze_srodkow_z_innych_zrodel_razem_2.Size = new System.Drawing.Size(165, 13);
			this.Labelze_srodkow_z_innych_zrodel_razem_2.TabIndex = 0;
			this.Labelze_srodkow_z_innych_zrodel_razem_2.TabStop = false;
			this.Labelze_srodkow_z_innych_zrodel_razem_2.Text = "ze środków z innych źródeł razem";
			// 
			// EditVE_2_06_7_S_Kwota
			// 
			this.EditVE_2_06_7_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_06_7_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_06_7_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_06_7_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_06_7_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_06_7_S_Kwota.Location = new System.Drawing.Point(270, 390);
			this.EditVE_2_06_7_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_06_7_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_06_7_S_Kwota.Name = "EditVE_2_06_7_S_Kwota";
			this.EditVE_2_06_7_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_06_7_S_Kwota.TabIndex = 22;
			this.EditVE_2_06_7_S_Kwota.TabStop = true;
			this.EditVE_2_06_7_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_06_7_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_06_7_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_06_7_S_Kwota_Enter);
			this.EditVE_2_06_7_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_06_7_S_Kwota_Validated);
			// 
			// Labelw_6_kol__6
			// 
			this.Labelw_6_kol__6.AllowBreak = true;
			this.Labelw_6_kol__6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_6_kol__6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_6_kol__6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_6_kol__6.Location = new System.Drawing.Point(25, 403);
			this.Labelw_6_kol__6.Name = "Labelw_6_kol__6";
			this.Labelw_6_kol__6.Size = new System.Drawing.Size(42, 13);
			this.Labelw_6_kol__6.TabIndex = 0;
			this.Labelw_6_kol__6.TabStop = false;
			this.Labelw_6_kol__6.Text = "w.6 kol.";
			// 
			// Label_8_2
			// 
			this.Label_8_2.AllowBreak = true;
			this.Label_8_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_8_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_8_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_8_2.Location = new System.Drawing.Point(65, 403);
			this.Label_8_2.Name = "Label_8_2";
			this.Label_8_2.Size = new System.Drawing.Size(11, 13);
			this.Label_8_2.TabIndex = 0;
			this.Label_8_2.TabStop = false;
			this.Label_8_2.Text = "8";
			// 
			// Labelnaklady_nie_sfinansowane_2
			// 
			this.Labelnaklady_nie_sfinansowane_2.AllowBreak = true;
			this.Labelnaklady_nie_sfinansowane_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelnaklady_nie_sfinansowane_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelnaklady_nie_sfinansowane_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelnaklady_nie_sfinansowane_2.Location = new System.Drawing.Point(75, 403);
			this.Labelnaklady_nie_sfinansowane_2.Name = "Labelnaklady_nie_sfinansowane_2";
			this.Labelnaklady_nie_sfinansowane_2.Size = new System.Drawing.Size(129, 13);
			this.Labelnaklady_nie_sfinansowane_2.TabIndex = 0;
			this.Labelnaklady_nie_sfinansowane_2.TabStop = false;
			this.Labelnaklady_nie_sfinansowane_2.Text = "nakłady nie sfinansowane";
			// 
			// EditVE_2_06_8_S_Kwota
			// 
			this.EditVE_2_06_8_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_06_8_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_06_8_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_06_8_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_06_8_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_06_8_S_Kwota.Location = new System.Drawing.Point(270, 403);
			this.EditVE_2_06_8_S_Kwota.Maximum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  131072});
			this.EditVE_2_06_8_S_Kwota.Minimum = new decimal(new int[] {
																		  1215752191,
																		  23,
																		  0,
																		  -2147352576});
			this.EditVE_2_06_8_S_Kwota.Name = "EditVE_2_06_8_S_Kwota";
			this.EditVE_2_06_8_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_06_8_S_Kwota.TabIndex = 23;
			this.EditVE_2_06_8_S_Kwota.TabStop = true;
			this.EditVE_2_06_8_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_06_8_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_06_8_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_06_8_S_Kwota_Enter);
			this.EditVE_2_06_8_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_06_8_S_Kwota_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(195, 429);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 24;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			// 
			// ButtonAnuluj
			// 
			this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonAnuluj.Location = new System.Drawing.Point(310, 429);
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
			this.recordFinalizeControl.TabIndex = 27;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Wczytaj_3
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(426, 463);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.EditVE_2_06_8_S_Kwota);
			this.Controls.Add(this.Labelnaklady_nie_sfinansowane_2);
			this.Controls.Add(this.Label_8_2);
			this.Controls.Add(this.Labelw_6_kol__6);
			this.Controls.Add(this.EditVE_2_06_7_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_innych_zrodel_razem_2);
			this.Controls.Add(this.Label_7_2);
			this.Controls.Add(this.Labelw_6_kol__5);
			this.Controls.Add(this.EditVE_2_06_6_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_2);
			this.Controls.Add(this.Label_6_2);
			this.Controls.Add(this.Labelw_6_kol__4);
			this.Controls.Add(this.EditVE_2_06_5_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_zagranicy_ogolem_2);
			this.Controls.Add(this.Label_5_2);
			this.Controls.Add(this.Labelw_6_kol__3);
			this.Controls.Add(this.EditVE_2_06_4_S_Kwota);
			this.Controls.Add(this.Labelz_kredytu_i_pozyczek_krajowych_2);
			this.Controls.Add(this.Label_4_2);
			this.Controls.Add(this.Labelw_6_kol__2);
			this.Controls.Add(this.EditVE_2_06_3_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_budzetowych_2);
			this.Controls.Add(this.Label_3_2);
			this.Controls.Add(this.Labelw_6_kol__1);
			this.Controls.Add(this.EditVE_2_06_2_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_wlasnych_2);
			this.Controls.Add(this.Label_2_2);
			this.Controls.Add(this.Labelw_6_kol_);
			this.Controls.Add(this.LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso);
			this.Controls.Add(this.EditVE_2_05_8_S_Kwota);
			this.Controls.Add(this.Labelnaklady_nie_sfinansowane_1);
			this.Controls.Add(this.Label_8_1);
			this.Controls.Add(this.Labelw_5_kol__6);
			this.Controls.Add(this.EditVE_2_05_7_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_innych_zrodel_razem_1);
			this.Controls.Add(this.Label_7_1);
			this.Controls.Add(this.Labelw_5_kol__5);
			this.Controls.Add(this.EditVE_2_05_6_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1);
			this.Controls.Add(this.Label_6_1);
			this.Controls.Add(this.Labelw_5_kol__4);
			this.Controls.Add(this.EditVE_2_05_5_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_zagranicy_ogolem_1);
			this.Controls.Add(this.Label_5_1);
			this.Controls.Add(this.Labelw_5_kol__3);
			this.Controls.Add(this.EditVE_2_05_4_S_Kwota);
			this.Controls.Add(this.Labelz_kredytu_i_pozyczek_krajowych_1);
			this.Controls.Add(this.Label_4_1);
			this.Controls.Add(this.Labelw_5_kol__2);
			this.Controls.Add(this.EditVE_2_05_3_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_budzetowych_1);
			this.Controls.Add(this.Label_3_1);
			this.Controls.Add(this.Labelw_5_kol__1);
			this.Controls.Add(this.EditVE_2_05_2_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_wlasnych_1);
			this.Controls.Add(this.Label_2_1);
			this.Controls.Add(this.Labelw_5_kol_);
			this.Controls.Add(this.Labeldo_inwestycji_dlugoterminowych);
			this.Controls.Add(this.LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial);
			this.Controls.Add(this.EditVE_2_04_8_S_Kwota);
			this.Controls.Add(this.Labelnaklady_nie_sfinansowane);
			this.Controls.Add(this.Label_8);
			this.Controls.Add(this.Labelw_4_kol__6);
			this.Controls.Add(this.EditVE_2_04_7_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_innych_zrodel_razem);
			this.Controls.Add(this.Label_7);
			this.Controls.Add(this.Labelw_4_kol__5);
			this.Controls.Add(this.EditVE_2_04_6_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_zagranicy_kredyt_bankowy);
			this.Controls.Add(this.Label_6);
			this.Controls.Add(this.Labelw_4_kol__4);
			this.Controls.Add(this.EditVE_2_04_5_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_zagranicy_ogolem);
			this.Controls.Add(this.Label_5);
			this.Controls.Add(this.Labelw_4_kol__3);
			this.Controls.Add(this.EditVE_2_04_4_S_Kwota);
			this.Controls.Add(this.Labelz_kredytu_i_pozyczek_krajowych);
			this.Controls.Add(this.Label_4);
			this.Controls.Add(this.Labelw_4_kol__2);
			this.Controls.Add(this.EditVE_2_04_3_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_budzetowych);
			this.Controls.Add(this.Label_3);
			this.Controls.Add(this.Labelw_4_kol__1);
			this.Controls.Add(this.EditVE_2_04_2_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_wlasnych);
			this.Controls.Add(this.Label_2);
			this.Controls.Add(this.Labelw_4_kol_);
			this.Controls.Add(this.LabelWiersz_4_Wartosci_niematerialne_i_prawne);
			this.Controls.Add(this.LabelDzial_2);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.Labelw_zlotowkach);
			this.Controls.Add(this.LabelPodaj_brakujace_dane);
			this.Controls.Add(this.LabelDZIAL_I);
			this.Controls.Add(this.LabelD_A_N_E);
			this.Controls.Add(this.LabelU_Z_U_P_E_L_N_I_J);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(216, 11);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Wczytaj_3";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = " ";
			this.Click += new System.EventHandler(this.Wczytaj_3_Click);
			this.Shown += new System.EventHandler(this.Wczytaj_3_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
