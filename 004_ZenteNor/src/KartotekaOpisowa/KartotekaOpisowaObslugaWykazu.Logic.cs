/*
 * Lays out the form's controls: disabled header and lookup fields, editable text, number and
 * checkbox fields, and buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using KMPRuntime;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.KartotekaOpisowa {	
	public partial class KartotekaOpisowaObslugaWykazu : Form {
		/// <summary>
		/// Both park controls sit off-screen at (-500,-500); recordFinalizeControl, with tab index
		/// 64, runs its Enter handler when focus reaches it.
		/// </summary>
		void InitializeComponent() {
			PanelEmpty_Name = new ExtendedPanel();
			LabelKRST = new WideLabel();
			Editparent_PAR_KRST = new NumberEditor();
			LabelNr_inwent_ = new WideLabel();
			Editparent_PAR_NrInw = new TextEditor();
			Editparent_PAR_Nazwa = new TextEditor();
			LabelZaklad = new WideLabel();
			Editparent_PAR_SyZak = new NumberEditor();
			EdittableAMSZaklLink27_NaZak = new TextEditor();
			LabelStanowisko_kosztow = new WideLabel();
			Editparent_PAR_SyStan = new NumberEditor();
			EdittableAMStanKoszLink33_NaStan = new TextEditor();
			LabelMaterialnie_odpow_ = new WideLabel();
			Editparent_PAR_SyMod = new NumberEditor();
			EdittableAMSMOdLink40_NaMOd = new TextEditor();
			LabelOpis = new WideLabel();
			EdittableKaOpis_Opis1_S_Opis = new TextEditor();
			EdittableKaOpis_Opis2_S_Opis = new TextEditor();
			EdittableKaOpis_Opis3_S_Opis = new TextEditor();
			LabelWymiary = new WideLabel();
			EdittableKaOpis_Wymiar_S_Opis = new TextEditor();
			LabelKonstrukcja = new WideLabel();
			EdittableKaOpis_Konstrukcja_S_Opis = new TextEditor();
			LabelUw_Kom_Inw_ = new WideLabel();
			EdittableKaOpis_Inwent_S_Opis = new TextEditor();
			LabelWyposazenie = new WideLabel();
			EdittableKaOpis_Wyposaz1_S_Opis = new TextEditor();
			EdittableparamdodLink54_Alfa_S_Opis = new TextEditor();
			EdittableKaOpis_Wyposaz2_S_Opis = new TextEditor();
			LabelPowierzch_ = new WideLabel();
			EdittableKaOpis_Pow = new NumberEditor();
			Labelm2_Kubat_ = new WideLabel();
			EdittableKaOpis_Kub = new NumberEditor();
			Labelm3_W_przed_przec_ = new WideLabel();
			EdittableKaOpis_WPPrzedPrzec = new NumberEditor();
			LabelUm_przed_przec_ = new WideLabel();
			EdittableKaOpis_UDPrzedPrzec = new NumberEditor();
			LabelNotatki = new WideLabel();
			EdittableKaOpis_Notatki = new MultilineEditor();
			CheckBoxtableKaOpis_Pojazd_Tak_Nie_P = new ExtendedCheckBox();
			CheckBoxtableKaOpis_Ubezp_Tak_Nie_P = new ExtendedCheckBox();
			Button_30 = new WideButton();
			Button_30_1 = new WideButton();
			Button_30_2 = new WideButton();
			ButtonPowrot_i_zapisanie = new WideButton();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			
			SuspendLayout();
			
			//
			// PanelEmpty_Name
			//
			PanelEmpty_Name.BackColor = SystemColors.ButtonFace;
			PanelEmpty_Name.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			PanelEmpty_Name.ForeColor = SystemColors.WindowText;
			PanelEmpty_Name.Location = new Point(20, 13);
			PanelEmpty_Name.Name = "PanelEmpty_Name";
			PanelEmpty_Name.Size = new Size(745, 39);
			PanelEmpty_Name.TabIndex = 0;
			PanelEmpty_Name.TabStop = false;
			//
			// LabelKRST
			//
			LabelKRST.AllowBreak = true;
			LabelKRST.BackColor = SystemColors.ButtonFace;
			LabelKRST.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelKRST.ForeColor = SystemColors.WindowText;
			LabelKRST.Location = new Point(40, 26);
			LabelKRST.Name = "LabelKRST";
			LabelKRST.Size = new Size(42, 16);
			LabelKRST.TabIndex = 0;
			LabelKRST.TabStop = false;
			LabelKRST.Text = "KRŚT";
			//
			// Editparent_PAR_KRST
			//
			Editparent_PAR_KRST.BackColor = SystemColors.ButtonFace;
			Editparent_PAR_KRST.Border3DStyle = Border3DStyle.Flat;
			Editparent_PAR_KRST.Enabled = false;
			Editparent_PAR_KRST.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Editparent_PAR_KRST.ForeColor = SystemColors.WindowText;
			Editparent_PAR_KRST.Location = new Point(100, 26);
			Editparent_PAR_KRST.Maximum = new decimal(new int[] {999,0,0,0});
			Editparent_PAR_KRST.Minimum = new decimal(new int[] {0,0,0,0});
			Editparent_PAR_KRST.Name = "Editparent_PAR_KRST";
			Editparent_PAR_KRST.Size = new Size(31, 16);
			Editparent_PAR_KRST.TabStop = false;
			Editparent_PAR_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			Editparent_PAR_KRST.Enter += new EventHandler(Editparent_PAR_KRST_Enter);
			Editparent_PAR_KRST.Validated += new EventHandler(Editparent_PAR_KRST_Validated);
			//
			// LabelNr_inwent_
			//
			LabelNr_inwent_.AllowBreak = true;
			LabelNr_inwent_.BackColor = SystemColors.ButtonFace;
			LabelNr_inwent_.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelNr_inwent_.ForeColor = SystemColors.WindowText;
			LabelNr_inwent_.Location = new Point(255, 26);
			LabelNr_inwent_.Name = "LabelNr_inwent_";
			LabelNr_inwent_.Size = new Size(64, 16);
			LabelNr_inwent_.TabIndex = 0;
			LabelNr_inwent_.TabStop = false;
			LabelNr_inwent_.Text = "Nr inwent.";
			//
			// Editparent_PAR_NrInw
			//
			Editparent_PAR_NrInw.BackColor = SystemColors.ButtonFace;
			Editparent_PAR_NrInw.Border3DStyle = Border3DStyle.Flat;
			Editparent_PAR_NrInw.Enabled = false;
			Editparent_PAR_NrInw.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Editparent_PAR_NrInw.ForeColor = SystemColors.WindowText;
			Editparent_PAR_NrInw.Location = new Point(325, 26);
			Editparent_PAR_NrInw.Mask = "UUUUUUUUUUUU";
			Editparent_PAR_NrInw.Name = "Editparent_PAR_NrInw";
			Editparent_PAR_NrInw.Size = new Size(102, 16);
			Editparent_PAR_NrInw.TabStop = false;
			Editparent_PAR_NrInw.Enter += new EventHandler(Editparent_PAR_NrInw_Enter);
			Editparent_PAR_NrInw.Validated += new EventHandler(Editparent_PAR_NrInw_Validated);
			//
			// Editparent_PAR_Nazwa
			//
			Editparent_PAR_Nazwa.BackColor = SystemColors.ButtonFace;
			Editparent_PAR_Nazwa.Border3DStyle = Border3DStyle.Flat;
			Editparent_PAR_Nazwa.Enabled = false;
			Editparent_PAR_Nazwa.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Editparent_PAR_Nazwa.ForeColor = SystemColors.WindowText;
			Editparent_PAR_Nazwa.Location = new Point(455, 26);
			Editparent_PAR_Nazwa.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			Editparent_PAR_Nazwa.Name = "Editparent_PAR_Nazwa";
			Editparent_PAR_Nazwa.Size = new Size(295, 16);
			Editparent_PAR_Nazwa.TabStop = false;
			Editparent_PAR_Nazwa.Enter += new EventHandler(Editparent_PAR_Nazwa_Enter);
			Editparent_PAR_Nazwa.Validated += new EventHandler(Editparent_PAR_Nazwa_Validated);
			//
			// LabelZaklad
			//
			LabelZaklad.AllowBreak = true;
			LabelZaklad.BackColor = SystemColors.ButtonFace;
			LabelZaklad.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelZaklad.ForeColor = SystemColors.WindowText;
			LabelZaklad.Location = new Point(80, 65);
			LabelZaklad.Name = "LabelZaklad";
			LabelZaklad.Size = new Size(49, 16);
			LabelZaklad.TabIndex = 0;
			LabelZaklad.TabStop = false;
			LabelZaklad.Text = "Zakład";
			//
			// Editparent_PAR_SyZak
			//
			Editparent_PAR_SyZak.BackColor = SystemColors.ButtonFace;
			Editparent_PAR_SyZak.Border3DStyle = Border3DStyle.RaisedInner;
			Editparent_PAR_SyZak.Enabled = false;
			Editparent_PAR_SyZak.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Editparent_PAR_SyZak.ForeColor = SystemColors.WindowText;
			Editparent_PAR_SyZak.HasPadding = true;
			Editparent_PAR_SyZak.Location = new Point(155, 65);
			Editparent_PAR_SyZak.Maximum = new decimal(new int[] {999,0,0,0});
			Editparent_PAR_SyZak.Minimum = new decimal(new int[] {0,0,0,0});
			Editparent_PAR_SyZak.Name = "Editparent_PAR_SyZak";
			Editparent_PAR_SyZak.Size = new Size(32, 18);
			Editparent_PAR_SyZak.TabStop = false;
			Editparent_PAR_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			Editparent_PAR_SyZak.Enter += new EventHandler(Editparent_PAR_SyZak_Enter);
			Editparent_PAR_SyZak.Validated += new EventHandler(Editparent_PAR_SyZak_Validated);
			//
			// EdittableAMSZaklLink27_NaZak
			//
			EdittableAMSZaklLink27_NaZak.BackColor = SystemColors.ButtonFace;
			EdittableAMSZaklLink27_NaZak.Border3DStyle = Border3DStyle.Flat;
			EdittableAMSZaklLink27_NaZak.Enabled = false;
			EdittableAMSZaklLink27_NaZak.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableAMSZaklLink27_NaZak.ForeColor = SystemColors.WindowText;
			EdittableAMSZaklLink27_NaZak.Location = new Point(230, 65);
			EdittableAMSZaklLink27_NaZak.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableAMSZaklLink27_NaZak.Name = "EdittableAMSZaklLink27_NaZak";
			EdittableAMSZaklLink27_NaZak.Size = new Size(248, 16);
			EdittableAMSZaklLink27_NaZak.TabIndex = 31;
			EdittableAMSZaklLink27_NaZak.TabStop = false;
			EdittableAMSZaklLink27_NaZak.Enter += new EventHandler(EdittableAMSZaklLink27_NaZak_Enter);
			EdittableAMSZaklLink27_NaZak.Validated += new EventHandler(EdittableAMSZaklLink27_NaZak_Validated);
			//
			// LabelStanowisko_kosztow
			//
			LabelStanowisko_kosztow.AllowBreak = true;
			LabelStanowisko_kosztow.BackColor = SystemColors.ButtonFace;
			LabelStanowisko_kosztow.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelStanowisko_kosztow.ForeColor = SystemColors.WindowText;
			LabelStanowisko_kosztow.Location = new Point(20, 91);
			LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
			LabelStanowisko_kosztow.Size = new Size(128, 16);
			LabelStanowisko_kosztow.TabIndex = 0;
			LabelStanowisko_kosztow.TabStop = false;
			LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
			//
			// Editparent_PAR_SyStan
			//
			Editparent_PAR_SyStan.BackColor = SystemColors.ButtonFace;
			Editparent_PAR_SyStan.Border3DStyle = Border3DStyle.RaisedInner;
			Editparent_PAR_SyStan.Enabled = false;
			Editparent_PAR_SyStan.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Editparent_PAR_SyStan.ForeColor = SystemColors.WindowText;
			Editparent_PAR_SyStan.HasPadding = true;
			Editparent_PAR_SyStan.Location = new Point(155, 91);
			Editparent_PAR_SyStan.Maximum = new decimal(new int[] {9999999,0,0,0});
			Editparent_PAR_SyStan.Minimum = new decimal(new int[] {0,0,0,0});
			Editparent_PAR_SyStan.Name = "Editparent_PAR_SyStan";
			Editparent_PAR_SyStan.Size = new Size(65, 18);
			Editparent_PAR_SyStan.TabStop = false;
			Editparent_PAR_SyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			Editparent_PAR_SyStan.Enter += new EventHandler(Editparent_PAR_SyStan_Enter);
			Editparent_PAR_SyStan.Validated += new EventHandler(Editparent_PAR_SyStan_Validated);
			//
			// EdittableAMStanKoszLink33_NaStan
			//
			EdittableAMStanKoszLink33_NaStan.BackColor = SystemColors.ButtonFace;
			EdittableAMStanKoszLink33_NaStan.Border3DStyle = Border3DStyle.Flat;
			EdittableAMStanKoszLink33_NaStan.Enabled = false;
			EdittableAMStanKoszLink33_NaStan.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableAMStanKoszLink33_NaStan.ForeColor = SystemColors.WindowText;
			EdittableAMStanKoszLink33_NaStan.Location = new Point(230, 91);
			EdittableAMStanKoszLink33_NaStan.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableAMStanKoszLink33_NaStan.Name = "EdittableAMStanKoszLink33_NaStan";
			EdittableAMStanKoszLink33_NaStan.Size = new Size(248, 16);
			EdittableAMStanKoszLink33_NaStan.TabIndex = 38;
			EdittableAMStanKoszLink33_NaStan.TabStop = false;
			EdittableAMStanKoszLink33_NaStan.Enter += new EventHandler(EdittableAMStanKoszLink33_NaStan_Enter);
			EdittableAMStanKoszLink33_NaStan.Validated += new EventHandler(EdittableAMStanKoszLink33_NaStan_Validated);
			//
			// LabelMaterialnie_odpow_
			//
			LabelMaterialnie_odpow_.AllowBreak = true;
			LabelMaterialnie_odpow_.BackColor = SystemColors.ButtonFace;
			LabelMaterialnie_odpow_.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelMaterialnie_odpow_.ForeColor = SystemColors.WindowText;
			LabelMaterialnie_odpow_.Location = new Point(30, 117);
			LabelMaterialnie_odpow_.Name = "LabelMaterialnie_odpow_";
			LabelMaterialnie_odpow_.Size = new Size(120, 16);
			LabelMaterialnie_odpow_.TabIndex = 0;
			LabelMaterialnie_odpow_.TabStop = false;
			LabelMaterialnie_odpow_.Text = "Materialnie odpow.";
			//
			// Editparent_PAR_SyMod
			//
			Editparent_PAR_SyMod.BackColor = SystemColors.ButtonFace;
			Editparent_PAR_SyMod.Border3DStyle = Border3DStyle.RaisedInner;
			Editparent_PAR_SyMod.Enabled = false;
			Editparent_PAR_SyMod.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Editparent_PAR_SyMod.ForeColor = SystemColors.WindowText;
			Editparent_PAR_SyMod.HasPadding = true;
			Editparent_PAR_SyMod.Location = new Point(155, 117);
			Editparent_PAR_SyMod.Maximum = new decimal(new int[] {9999999,0,0,0});
			Editparent_PAR_SyMod.Minimum = new decimal(new int[] {0,0,0,0});
			Editparent_PAR_SyMod.Name = "Editparent_PAR_SyMod";
			Editparent_PAR_SyMod.Size = new Size(65, 18);
			Editparent_PAR_SyMod.TabStop = false;
			Editparent_PAR_SyMod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			Editparent_PAR_SyMod.Enter += new EventHandler(Editparent_PAR_SyMod_Enter);
			Editparent_PAR_SyMod.Validated += new EventHandler(Editparent_PAR_SyMod_Validated);
			//
			// EdittableAMSMOdLink40_NaMOd
			//
			EdittableAMSMOdLink40_NaMOd.BackColor = SystemColors.ButtonFace;
			EdittableAMSMOdLink40_NaMOd.Border3DStyle = Border3DStyle.Flat;
			EdittableAMSMOdLink40_NaMOd.Enabled = false;
			EdittableAMSMOdLink40_NaMOd.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableAMSMOdLink40_NaMOd.ForeColor = SystemColors.WindowText;
			EdittableAMSMOdLink40_NaMOd.Location = new Point(230, 117);
			EdittableAMSMOdLink40_NaMOd.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableAMSMOdLink40_NaMOd.Name = "EdittableAMSMOdLink40_NaMOd";
			EdittableAMSMOdLink40_NaMOd.Size = new Size(248, 16);
			EdittableAMSMOdLink40_NaMOd.TabIndex = 46;
			EdittableAMSMOdLink40_NaMOd.TabStop = false;
			EdittableAMSMOdLink40_NaMOd.Enter += new EventHandler(EdittableAMSMOdLink40_NaMOd_Enter);
			EdittableAMSMOdLink40_NaMOd.Validated += new EventHandler(EdittableAMSMOdLink40_NaMOd_Validated);
			//
			// LabelOpis
			//
			LabelOpis.AllowBreak = true;
			LabelOpis.BackColor = SystemColors.ButtonFace;
			LabelOpis.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelOpis.ForeColor = SystemColors.WindowText;
			LabelOpis.Location = new Point(55, 143);
			LabelOpis.Name = "LabelOpis";
			LabelOpis.Size = new Size(35, 16);
			LabelOpis.TabIndex = 0;
			LabelOpis.TabStop = false;
			LabelOpis.Text = "Opis";
			//
			// EdittableKaOpis_Opis1_S_Opis
			//
			EdittableKaOpis_Opis1_S_Opis.BackColor = SystemColors.ButtonFace;
			EdittableKaOpis_Opis1_S_Opis.Border3DStyle = Border3DStyle.Sunken;
			EdittableKaOpis_Opis1_S_Opis.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableKaOpis_Opis1_S_Opis.ForeColor = SystemColors.WindowText;
			EdittableKaOpis_Opis1_S_Opis.Location = new Point(155, 143);
			EdittableKaOpis_Opis1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableKaOpis_Opis1_S_Opis.Name = "EdittableKaOpis_Opis1_S_Opis";
			EdittableKaOpis_Opis1_S_Opis.Size = new Size(491, 20);
			EdittableKaOpis_Opis1_S_Opis.TabIndex = 9;
			EdittableKaOpis_Opis1_S_Opis.TabStop = true;
			EdittableKaOpis_Opis1_S_Opis.Enter += new EventHandler(EdittableKaOpis_Opis1_S_Opis_Enter);
			EdittableKaOpis_Opis1_S_Opis.Validated += new EventHandler(EdittableKaOpis_Opis1_S_Opis_Validated);
			//
			// EdittableKaOpis_Opis2_S_Opis
			//
			EdittableKaOpis_Opis2_S_Opis.BackColor = SystemColors.ButtonFace;
			EdittableKaOpis_Opis2_S_Opis.Border3DStyle = Border3DStyle.Sunken;
			EdittableKaOpis_Opis2_S_Opis.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableKaOpis_Opis2_S_Opis.ForeColor = SystemColors.WindowText;
			EdittableKaOpis_Opis2_S_Opis.Location = new Point(155, 169);
			EdittableKaOpis_Opis2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableKaOpis_Opis2_S_Opis.Name = "EdittableKaOpis_Opis2_S_Opis";
			EdittableKaOpis_Opis2_S_Opis.Size = new Size(491, 20);
			EdittableKaOpis_Opis2_S_Opis.TabIndex = 10;
			EdittableKaOpis_Opis2_S_Opis.TabStop = true;
			EdittableKaOpis_Opis2_S_Opis.Enter += new EventHandler(EdittableKaOpis_Opis2_S_Opis_Enter);
			EdittableKaOpis_Opis2_S_Opis.Validated += new EventHandler(EdittableKaOpis_Opis2_S_Opis_Validated);
			//
			// EdittableKaOpis_Opis3_S_Opis
			//
			EdittableKaOpis_Opis3_S_Opis.BackColor = SystemColors.ButtonFace;
			EdittableKaOpis_Opis3_S_Opis.Border3DStyle = Border3DStyle.Sunken;
			EdittableKaOpis_Opis3_S_Opis.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableKaOpis_Opis3_S_Opis.ForeColor = SystemColors.WindowText;
			EdittableKaOpis_Opis3_S_Opis.Location = new Point(155, 195);
			EdittableKaOpis_Opis3_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableKaOpis_Opis3_S_Opis.Name = "EdittableKaOpis_Opis3_S_Opis";
			EdittableKaOpis_Opis3_S_Opis.Size = new Size(491, 20);
			EdittableKaOpis_Opis3_S_Opis.TabIndex = 11;
			EdittableKaOpis_Opis3_S_Opis.TabStop = true;
			EdittableKaOpis_Opis3_S_Opis.Enter += new EventHandler(EdittableKaOpis_Opis3_S_Opis_Enter);
			EdittableKaOpis_Opis3_S_Opis.Validated += new EventHandler(EdittableKaOpis_Opis3_S_Opis_Validated);
			//
			// LabelWymiary
			//
			LabelWymiary.AllowBreak = true;
			LabelWymiary.BackColor = SystemColors.ButtonFace;
			LabelWymiary.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelWymiary.ForeColor = SystemColors.WindowText;
			LabelWymiary.Location = new Point(55, 221);
			LabelWymiary.Name = "LabelWymiary";
			LabelWymiary.Size = new Size(60, 16);
			LabelWymiary.TabIndex = 0;
			LabelWymiary.TabStop = false;
			LabelWymiary.Text = "Wymiary";
			//
			// EdittableKaOpis_Wymiar_S_Opis
			//
			EdittableKaOpis_Wymiar_S_Opis.BackColor = SystemColors.ButtonFace;
			EdittableKaOpis_Wymiar_S_Opis.Border3DStyle = Border3DStyle.Sunken;
			EdittableKaOpis_Wymiar_S_Opis.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableKaOpis_Wymiar_S_Opis.ForeColor = SystemColors.WindowText;
			EdittableKaOpis_Wymiar_S_Opis.Location = new Point(155, 221);
			EdittableKaOpis_Wymiar_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableKaOpis_Wymiar_S_Opis.Name = "EdittableKaOpis_Wymiar_S_Opis";
			EdittableKaOpis_Wymiar_S_Opis.Size = new Size(491, 20);
			EdittableKaOpis_Wymiar_S_Opis.TabIndex = 12;
			EdittableKaOpis_Wymiar_S_Opis.TabStop = true;
			EdittableKaOpis_Wymiar_S_Opis.Enter += new EventHandler(EdittableKaOpis_Wymiar_S_Opis_Enter);
			EdittableKaOpis_Wymiar_S_Opis.Validated += new EventHandler(EdittableKaOpis_Wymiar_S_Opis_Validated);
			//
			// LabelKonstrukcja
			//
			LabelKonstrukcja.AllowBreak = true;
			LabelKonstrukcja.BackColor = SystemColors.ButtonFace;
			LabelKonstrukcja.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelKonstrukcja.ForeColor = SystemColors.WindowText;
			LabelKonstrukcja.Location = new Point(55, 247);
			LabelKonstrukcja.Name = "LabelKonstrukcja";
			LabelKonstrukcja.Size = new Size(76, 16);
			LabelKonstrukcja.TabIndex = 0;
			LabelKonstrukcja.TabStop = false;
			LabelKonstrukcja.Text = "Konstrukcja";
			//
			// EdittableKaOpis_Konstrukcja_S_Opis
			//
			EdittableKaOpis_Konstrukcja_S_Opis.BackColor = SystemColors.ButtonFace;
			EdittableKaOpis_Konstrukcja_S_Opis.Border3DStyle = Border3DStyle.Sunken;
			EdittableKaOpis_Konstrukcja_S_Opis.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableKaOpis_Konstrukcja_S_Opis.ForeColor = SystemColors.WindowText;
			EdittableKaOpis_Konstrukcja_S_Opis.Location = new Point(155, 247);
			EdittableKaOpis_Konstrukcja_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableKaOpis_Konstrukcja_S_Opis.Name = "EdittableKaOpis_Konstrukcja_S_Opis";
			EdittableKaOpis_Konstrukcja_S_Opis.Size = new Size(491, 20);
			EdittableKaOpis_Konstrukcja_S_Opis.TabIndex = 13;
			EdittableKaOpis_Konstrukcja_S_Opis.TabStop = true;
			EdittableKaOpis_Konstrukcja_S_Opis.Enter += new EventHandler(EdittableKaOpis_Konstrukcja_S_Opis_Enter);
			EdittableKaOpis_Konstrukcja_S_Opis.Validated += new EventHandler(EdittableKaOpis_Konstrukcja_S_Opis_Validated);
			//
			// LabelUw_Kom_Inw_
			//
			LabelUw_Kom_Inw_.AllowBreak = true;
			LabelUw_Kom_Inw_.BackColor = SystemColors.ButtonFace;
			LabelUw_Kom_Inw_.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelUw_Kom_Inw_.ForeColor = SystemColors.WindowText;
			LabelUw_Kom_Inw_.Location = new Point(55, 273);
			LabelUw_Kom_Inw_.Name = "LabelUw_Kom_Inw_";
			LabelUw_Kom_Inw_.Size = new Size(81, 16);
			LabelUw_Kom_Inw_.TabIndex = 0;
			LabelUw_Kom_Inw_.TabStop = false;
			LabelUw_Kom_Inw_.Text = "Uw.Kom.Inw.";
			//
			// EdittableKaOpis_Inwent_S_Opis
			//
			EdittableKaOpis_Inwent_S_Opis.BackColor = SystemColors.ButtonFace;
			EdittableKaOpis_Inwent_S_Opis.Border3DStyle = Border3DStyle.Sunken;
			EdittableKaOpis_Inwent_S_Opis.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableKaOpis_Inwent_S_Opis.ForeColor = SystemColors.WindowText;
			EdittableKaOpis_Inwent_S_Opis.Location = new Point(155, 273);
			EdittableKaOpis_Inwent_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableKaOpis_Inwent_S_Opis.Name = "EdittableKaOpis_Inwent_S_Opis";
			EdittableKaOpis_Inwent_S_Opis.Size = new Size(491, 20);
			EdittableKaOpis_Inwent_S_Opis.TabIndex = 14;
			EdittableKaOpis_Inwent_S_Opis.TabStop = true;
			EdittableKaOpis_Inwent_S_Opis.Enter += new EventHandler(EdittableKaOpis_Inwent_S_Opis_Enter);
			EdittableKaOpis_Inwent_S_Opis.Validated += new EventHandler(EdittableKaOpis_Inwent_S_Opis_Validated);
			//
			// LabelWyposazenie
			//
			LabelWyposazenie.AllowBreak = true;
			LabelWyposazenie.BackColor = SystemColors.ButtonFace;
			LabelWyposazenie.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelWyposazenie.ForeColor = SystemColors.WindowText;
			LabelWyposazenie.Location = new Point(55, 299);
			LabelWyposazenie.Name = "LabelWyposazenie";
			LabelWyposazenie.Size = new Size(90, 16);
			LabelWyposazenie.TabIndex = 0;
			LabelWyposazenie.TabStop = false;
			LabelWyposazenie.Text = "Wyposażenie";
			//
			// EdittableKaOpis_Wyposaz1_S_Opis
			//
			EdittableKaOpis_Wyposaz1_S_Opis.BackColor = SystemColors.ButtonFace;
			EdittableKaOpis_Wyposaz1_S_Opis.Border3DStyle = Border3DStyle.Sunken;
			EdittableKaOpis_Wyposaz1_S_Opis.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableKaOpis_Wyposaz1_S_Opis.ForeColor = SystemColors.WindowText;
			EdittableKaOpis_Wyposaz1_S_Opis.Location = new Point(155, 299);
			EdittableKaOpis_Wyposaz1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableKaOpis_Wyposaz1_S_Opis.Name = "EdittableKaOpis_Wyposaz1_S_Opis";
			EdittableKaOpis_Wyposaz1_S_Opis.Size = new Size(491, 20);
			EdittableKaOpis_Wyposaz1_S_Opis.TabIndex = 15;
			EdittableKaOpis_Wyposaz1_S_Opis.TabStop = true;
			EdittableKaOpis_Wyposaz1_S_Opis.Enter += new EventHandler(EdittableKaOpis_Wyposaz1_S_Opis_Enter);
			EdittableKaOpis_Wyposaz1_S_Opis.Validated += new EventHandler(EdittableKaOpis_Wyposaz1_S_Opis_Validated);
			//
			// EdittableparamdodLink54_Alfa_S_Opis
			//
			EdittableparamdodLink54_Alfa_S_Opis.BackColor = SystemColors.ButtonFace;
			EdittableparamdodLink54_Alfa_S_Opis.Border3DStyle = Border3DStyle.Flat;
			EdittableparamdodLink54_Alfa_S_Opis.Enabled = false;
			EdittableparamdodLink54_Alfa_S_Opis.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableparamdodLink54_Alfa_S_Opis.ForeColor = SystemColors.WindowText;
			EdittableparamdodLink54_Alfa_S_Opis.Location = new Point(55, 325);
			EdittableparamdodLink54_Alfa_S_Opis.Mask = format_vPowrot;
			EdittableparamdodLink54_Alfa_S_Opis.Name = "EdittableparamdodLink54_Alfa_S_Opis";
			EdittableparamdodLink54_Alfa_S_Opis.ReadOnly = true;
			EdittableparamdodLink54_Alfa_S_Opis.Size = new Size(95, 16);
			EdittableparamdodLink54_Alfa_S_Opis.TabIndex = 60;
			EdittableparamdodLink54_Alfa_S_Opis.TabStop = false;
			EdittableparamdodLink54_Alfa_S_Opis.Enter += new EventHandler(EdittableparamdodLink54_Alfa_S_Opis_Enter);
			EdittableparamdodLink54_Alfa_S_Opis.Validated += new EventHandler(EdittableparamdodLink54_Alfa_S_Opis_Validated);
			//
			// EdittableKaOpis_Wyposaz2_S_Opis
			//
			EdittableKaOpis_Wyposaz2_S_Opis.BackColor = SystemColors.ButtonFace;
			EdittableKaOpis_Wyposaz2_S_Opis.Border3DStyle = Border3DStyle.Sunken;
			EdittableKaOpis_Wyposaz2_S_Opis.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableKaOpis_Wyposaz2_S_Opis.ForeColor = SystemColors.WindowText;
			EdittableKaOpis_Wyposaz2_S_Opis.Location = new Point(155, 325);
			EdittableKaOpis_Wyposaz2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableKaOpis_Wyposaz2_S_Opis.Name = "EdittableKaOpis_Wyposaz2_S_Opis";
			EdittableKaOpis_Wyposaz2_S_Opis.Size = new Size(491, 20);
			EdittableKaOpis_Wyposaz2_S_Opis.TabIndex = 16;
			EdittableKaOpis_Wyposaz2_S_Opis.TabStop = true;
			EdittableKaOpis_Wyposaz2_S_Opis.Enter += new EventHandler(EdittableKaOpis_Wyposaz2_S_Opis_Enter);
			EdittableKaOpis_Wyposaz2_S_Opis.Validated += new EventHandler(EdittableKaOpis_Wyposaz2_S_Opis_Validated);
			//
			// LabelPowierzch_
			//
			LabelPowierzch_.AllowBreak = true;
			LabelPowierzch_.BackColor = SystemColors.ButtonFace;
			LabelPowierzch_.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelPowierzch_.ForeColor = SystemColors.WindowText;
			LabelPowierzch_.Location = new Point(65, 351);
			LabelPowierzch_.Name = "LabelPowierzch_";
			LabelPowierzch_.Size = new Size(71, 16);
			LabelPowierzch_.TabIndex = 0;
			LabelPowierzch_.TabStop = false;
			LabelPowierzch_.Text = "Powierzch.";
			//
			// EdittableKaOpis_Pow
			//
			EdittableKaOpis_Pow.BackColor = SystemColors.ButtonFace;
			EdittableKaOpis_Pow.Border3DStyle = Border3DStyle.Sunken;
			EdittableKaOpis_Pow.DecimalPlaces = 3;
			EdittableKaOpis_Pow.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableKaOpis_Pow.ForeColor = SystemColors.WindowText;
			EdittableKaOpis_Pow.Location = new Point(155, 351);
			EdittableKaOpis_Pow.Maximum = new decimal(new int[] {1215752191,23,0,196608});
			EdittableKaOpis_Pow.Minimum = new decimal(new int[] {0,0,0,0});
			EdittableKaOpis_Pow.Name = "EdittableKaOpis_Pow";
			EdittableKaOpis_Pow.Size = new Size(80, 20);
			EdittableKaOpis_Pow.TabIndex = 17;
			EdittableKaOpis_Pow.TabStop = true;
			EdittableKaOpis_Pow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableKaOpis_Pow.Enter += new EventHandler(EdittableKaOpis_Pow_Enter);
			EdittableKaOpis_Pow.Validated += new EventHandler(EdittableKaOpis_Pow_Validated);
			//
			// Labelm2_Kubat_
			//
			Labelm2_Kubat_.AllowBreak = true;
			Labelm2_Kubat_.BackColor = SystemColors.ButtonFace;
			Labelm2_Kubat_.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Labelm2_Kubat_.ForeColor = SystemColors.WindowText;
			Labelm2_Kubat_.Location = new Point(240, 351);
			Labelm2_Kubat_.Name = "Labelm2_Kubat_";
			Labelm2_Kubat_.Size = new Size(65, 16);
			Labelm2_Kubat_.TabIndex = 0;
			Labelm2_Kubat_.TabStop = false;
			Labelm2_Kubat_.Text = "m2 Kubat.";
			//
			// EdittableKaOpis_Kub
			//
			EdittableKaOpis_Kub.BackColor = SystemColors.ButtonFace;
			EdittableKaOpis_Kub.Border3DStyle = Border3DStyle.Sunken;
			EdittableKaOpis_Kub.DecimalPlaces = 3;
			EdittableKaOpis_Kub.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableKaOpis_Kub.ForeColor = SystemColors.WindowText;
			EdittableKaOpis_Kub.Location = new Point(305, 351);
			EdittableKaOpis_Kub.Maximum = new decimal(new int[] {1215752191,23,0,196608});
			EdittableKaOpis_Kub.Minimum = new decimal(new int[] {0,0,0,0});
			EdittableKaOpis_Kub.Name = "EdittableKaOpis_Kub";
			EdittableKaOpis_Kub.Size = new Size(90, 20);
			EdittableKaOpis_Kub.TabIndex = 18;
			EdittableKaOpis_Kub.TabStop = true;
			EdittableKaOpis_Kub.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableKaOpis_Kub.Enter += new EventHandler(EdittableKaOpis_Kub_Enter);
			EdittableKaOpis_Kub.Validated += new EventHandler(EdittableKaOpis_Kub_Validated);
			//
			// Labelm3_W_przed_przec_
			//
			Labelm3_W_przed_przec_.AllowBreak = true;
			Labelm3_W_przed_przec_.BackColor = SystemColors.ButtonFace;
			Labelm3_W_przed_przec_.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Labelm3_W_przed_przec_.ForeColor = SystemColors.WindowText;
			Labelm3_W_przed_przec_.Location = new Point(395, 351);
			Labelm3_W_przed_przec_.Name = "Labelm3_W_przed_przec_";
			Labelm3_W_przed_przec_.Size = new Size(120, 16);
			Labelm3_W_przed_przec_.TabIndex = 0;
			Labelm3_W_przed_przec_.TabStop = false;
			Labelm3_W_przed_przec_.Text = "m3 W. przed przec.";
			//
			// EdittableKaOpis_WPPrzedPrzec
			//
			EdittableKaOpis_WPPrzedPrzec.BackColor = SystemColors.ButtonFace;
			EdittableKaOpis_WPPrzedPrzec.Border3DStyle = Border3DStyle.Sunken;
			EdittableKaOpis_WPPrzedPrzec.DecimalPlaces = 2;
			EdittableKaOpis_WPPrzedPrzec.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableKaOpis_WPPrzedPrzec.ForeColor = SystemColors.WindowText;
			EdittableKaOpis_WPPrzedPrzec.Location = new Point(515, 351);
			EdittableKaOpis_WPPrzedPrzec.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			EdittableKaOpis_WPPrzedPrzec.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			EdittableKaOpis_WPPrzedPrzec.Name = "EdittableKaOpis_WPPrzedPrzec";
			EdittableKaOpis_WPPrzedPrzec.Size = new Size(131, 20);
			EdittableKaOpis_WPPrzedPrzec.TabIndex = 22;
			EdittableKaOpis_WPPrzedPrzec.TabStop = true;
			EdittableKaOpis_WPPrzedPrzec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableKaOpis_WPPrzedPrzec.ThousandsSeparator = true;
			EdittableKaOpis_WPPrzedPrzec.Enter += new EventHandler(EdittableKaOpis_WPPrzedPrzec_Enter);
			EdittableKaOpis_WPPrzedPrzec.Validated += new EventHandler(EdittableKaOpis_WPPrzedPrzec_Validated);
			//
			// LabelUm_przed_przec_
			//
			LabelUm_przed_przec_.AllowBreak = true;
			LabelUm_przed_przec_.BackColor = SystemColors.ButtonFace;
			LabelUm_przed_przec_.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelUm_przed_przec_.ForeColor = SystemColors.WindowText;
			LabelUm_przed_przec_.Location = new Point(405, 377);
			LabelUm_przed_przec_.Name = "LabelUm_przed_przec_";
			LabelUm_przed_przec_.Size = new Size(104, 16);
			LabelUm_przed_przec_.TabIndex = 0;
			LabelUm_przed_przec_.TabStop = false;
			LabelUm_przed_przec_.Text = "Um.przed przec.";
			//
			// EdittableKaOpis_UDPrzedPrzec
			//
			EdittableKaOpis_UDPrzedPrzec.BackColor = SystemColors.ButtonFace;
			EdittableKaOpis_UDPrzedPrzec.Border3DStyle = Border3DStyle.Sunken;
			EdittableKaOpis_UDPrzedPrzec.DecimalPlaces = 2;
			EdittableKaOpis_UDPrzedPrzec.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableKaOpis_UDPrzedPrzec.ForeColor = SystemColors.WindowText;
			EdittableKaOpis_UDPrzedPrzec.Location = new Point(515, 377);
			EdittableKaOpis_UDPrzedPrzec.Maximum = new decimal(new int[] {1215752191,23,0,131072});
			EdittableKaOpis_UDPrzedPrzec.Minimum = new decimal(new int[] {1215752191,23,0,-2147352576});
			EdittableKaOpis_UDPrzedPrzec.Name = "EdittableKaOpis_UDPrzedPrzec";
			EdittableKaOpis_UDPrzedPrzec.Size = new Size(131, 20);
			EdittableKaOpis_UDPrzedPrzec.TabIndex = 23;
			EdittableKaOpis_UDPrzedPrzec.TabStop = true;
			EdittableKaOpis_UDPrzedPrzec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableKaOpis_UDPrzedPrzec.ThousandsSeparator = true;
			EdittableKaOpis_UDPrzedPrzec.Enter += new EventHandler(EdittableKaOpis_UDPrzedPrzec_Enter);
			EdittableKaOpis_UDPrzedPrzec.Validated += new EventHandler(EdittableKaOpis_UDPrzedPrzec_Validated);
			//
			// LabelNotatki
			//
			LabelNotatki.AllowBreak = true;
			LabelNotatki.BackColor = SystemColors.ButtonFace;
			LabelNotatki.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			LabelNotatki.ForeColor = SystemColors.WindowText;
			LabelNotatki.Location = new Point(65, 403);
			LabelNotatki.Name = "LabelNotatki";
			LabelNotatki.Size = new Size(49, 16);
			LabelNotatki.TabIndex = 0;
			LabelNotatki.TabStop = false;
			LabelNotatki.Text = "Notatki";
			//
			// EdittableKaOpis_Notatki
			//
			EdittableKaOpis_Notatki.AcceptsReturn = false;
			EdittableKaOpis_Notatki.BackColor = SystemColors.ButtonFace;
			EdittableKaOpis_Notatki.BorderStyle = BorderStyle.Fixed3D;
			EdittableKaOpis_Notatki.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			EdittableKaOpis_Notatki.ForeColor = SystemColors.WindowText;
			EdittableKaOpis_Notatki.Location = new Point(125, 403);
			EdittableKaOpis_Notatki.Name = "EdittableKaOpis_Notatki";
			EdittableKaOpis_Notatki.Size = new Size(520, 65);
			EdittableKaOpis_Notatki.TabIndex = 26;
			EdittableKaOpis_Notatki.TabStop = true;
			EdittableKaOpis_Notatki.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			EdittableKaOpis_Notatki.Enter += new EventHandler(EdittableKaOpis_Notatki_Enter);
			EdittableKaOpis_Notatki.Validated += new EventHandler(EdittableKaOpis_Notatki_Validated);
			//
			// CheckBoxtableKaOpis_Pojazd_Tak_Nie_P
			//
			CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.Location = new Point(125, 377);
			CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.Name = "CheckBoxtableKaOpis_Pojazd_Tak_Nie_P";
			CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.Size = new Size(64, 24);
			CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.TabIndex = 19;
			CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.Text = "Pojazd";
			CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxtableKaOpis_Pojazd_Tak_Nie_P_CheckedChanged);
			CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.Enter += new EventHandler(CheckBoxtableKaOpis_Pojazd_Tak_Nie_P_Enter);
			CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.Validated += new EventHandler(CheckBoxtableKaOpis_Pojazd_Tak_Nie_P_Validated);
			//
			// CheckBoxtableKaOpis_Ubezp_Tak_Nie_P
			//
			CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.Location = new Point(220, 377);
			CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.Name = "CheckBoxtableKaOpis_Ubezp_Tak_Nie_P";
			CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.Size = new Size(148, 24);
			CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.TabIndex = 20;
			CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.Text = "Obiekt ubezpieczony";
			CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxtableKaOpis_Ubezp_Tak_Nie_P_CheckedChanged);
			CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.Enter += new EventHandler(CheckBoxtableKaOpis_Ubezp_Tak_Nie_P_Enter);
			CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.Validated += new EventHandler(CheckBoxtableKaOpis_Ubezp_Tak_Nie_P_Validated);
			//
			// Button_30
			//
			Button_30.BackColor = SystemColors.Control;
			Button_30.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Button_30.ForeColor = SystemColors.ControlText;
			Button_30.Location = new Point(125, 481);
			Button_30.Name = "Button_30";
			Button_30.Size = new Size(125, 28);
			Button_30.TabIndex = 0;
			Button_30.TabStop = false;
			Button_30.Text = "";
			Button_30.Click += new EventHandler(Button_30_Click);
			//
			// Button_30_1
			//
			Button_30_1.BackColor = SystemColors.Control;
			Button_30_1.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Button_30_1.ForeColor = SystemColors.ControlText;
			Button_30_1.Location = new Point(265, 481);
			Button_30_1.Name = "Button_30_1";
			Button_30_1.Size = new Size(125, 28);
			Button_30_1.TabIndex = 0;
			Button_30_1.TabStop = false;
			Button_30_1.Text = "";
			Button_30_1.Click += new EventHandler(Button_30_1_Click);
			//
			// Button_30_2
			//
			Button_30_2.BackColor = SystemColors.Control;
			Button_30_2.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Button_30_2.ForeColor = SystemColors.ControlText;
			Button_30_2.Location = new Point(405, 481);
			Button_30_2.Name = "Button_30_2";
			Button_30_2.Size = new Size(125, 28);
			Button_30_2.TabIndex = 0;
			Button_30_2.TabStop = false;
			Button_30_2.Text = "";
			Button_30_2.Click += new EventHandler(Button_30_2_Click);
			//
			// ButtonPowrot_i_zapisanie
			//
			ButtonPowrot_i_zapisanie.BackColor = SystemColors.Control;
			ButtonPowrot_i_zapisanie.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ButtonPowrot_i_zapisanie.ForeColor = SystemColors.ControlText;
			ButtonPowrot_i_zapisanie.Location = new Point(610, 481);
			ButtonPowrot_i_zapisanie.Name = "ButtonPowrot_i_zapisanie";
			ButtonPowrot_i_zapisanie.Size = new Size(145, 28);
			ButtonPowrot_i_zapisanie.TabIndex = 53;
			ButtonPowrot_i_zapisanie.Text = "&Powrót i zapisanie";
			ButtonPowrot_i_zapisanie.Click += new EventHandler(ButtonPowrot_i_zapisanie_Click);
			ButtonPowrot_i_zapisanie.Enter += new EventHandler(ButtonPowrot_i_zapisanie_Enter);
			ButtonPowrot_i_zapisanie.Validated += new EventHandler(ButtonPowrot_i_zapisanie_Validated);
			//
			// recordFinalizeControl
			//
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new Size(10, 20);
			recordFinalizeControl.TabIndex = 64;
			recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
			//
			// recordInitControl
			//
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new Size(10, 20);
			recordInitControl.TabIndex = 0;
			
			//
			// KartotekaOpisowaObslugaWykazu
			//
			this.AutoScroll = true;
			this.BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(772, 523);
			Controls.Add(ButtonPowrot_i_zapisanie);
			Controls.Add(Button_30_2);
			Controls.Add(Button_30_1);
			Controls.Add(Button_30);
			Controls.Add(CheckBoxtableKaOpis_Ubezp_Tak_Nie_P);
			Controls.Add(CheckBoxtableKaOpis_Pojazd_Tak_Nie_P);
			Controls.Add(EdittableKaOpis_Notatki);
			Controls.Add(LabelNotatki);
			Controls.Add(EdittableKaOpis_UDPrzedPrzec);
			Controls.Add(LabelUm_przed_przec_);
			Controls.Add(EdittableKaOpis_WPPrzedPrzec);
			Controls.Add(Labelm3_W_przed_przec_);
			Controls.Add(EdittableKaOpis_Kub);
			Controls.Add(Labelm2_Kubat_);
			Controls.Add(EdittableKaOpis_Pow);
			Controls.Add(LabelPowierzch_);
			Controls.Add(EdittableKaOpis_Wyposaz2_S_Opis);
			Controls.Add(EdittableparamdodLink54_Alfa_S_Opis);
			Controls.Add(EdittableKaOpis_Wyposaz1_S_Opis);
			Controls.Add(LabelWyposazenie);
			Controls.Add(EdittableKaOpis_Inwent_S_Opis);
			Controls.Add(LabelUw_Kom_Inw_);
			Controls.Add(EdittableKaOpis_Konstrukcja_S_Opis);
			Controls.Add(LabelKonstrukcja);
			Controls.Add(EdittableKaOpis_Wymiar_S_Opis);
			Controls.Add(LabelWymiary);
			Controls.Add(EdittableKaOpis_Opis3_S_Opis);
			Controls.Add(EdittableKaOpis_Opis2_S_Opis);
			Controls.Add(EdittableKaOpis_Opis1_S_Opis);
			Controls.Add(LabelOpis);
			Controls.Add(EdittableAMSMOdLink40_NaMOd);
			Controls.Add(Editparent_PAR_SyMod);
			Controls.Add(LabelMaterialnie_odpow_);
			Controls.Add(EdittableAMStanKoszLink33_NaStan);
			Controls.Add(Editparent_PAR_SyStan);
			Controls.Add(LabelStanowisko_kosztow);
			Controls.Add(EdittableAMSZaklLink27_NaZak);
			Controls.Add(Editparent_PAR_SyZak);
			Controls.Add(LabelZaklad);
			Controls.Add(Editparent_PAR_Nazwa);
			Controls.Add(Editparent_PAR_NrInw);
			Controls.Add(LabelNr_inwent_);
			Controls.Add(Editparent_PAR_KRST);
			Controls.Add(LabelKRST);
			Controls.Add(PanelEmpty_Name);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new Point(82, 23);
			MaximizeBox = false;
			MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "KartotekaOpisowaObslugaWykazu";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			this.Text = "Kartoteka opisowa";
			Activated += new EventHandler(KartotekaOpisowaObslugaWykazu_Activated);
			Click += new EventHandler(KartotekaOpisowaObslugaWykazu_Click);
			Shown += new EventHandler(KartotekaOpisowaObslugaWykazu_Shown);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
