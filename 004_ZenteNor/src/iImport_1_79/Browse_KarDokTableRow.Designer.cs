using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ZenteNor.iImport_1_79
{
	partial class Browse_KarDokTableRow : System.Windows.Forms.UserControl
	{
		public NumberEditor EdittableKarDok_Rok_Rok;
		public NumberEditor EdittableKarDok_SyZak_SY_zakladu_Z;
		public NumberEditor EdittableKarDok_Mies_Miesiac;
		public NumberEditor EdittableKarDok_RokPlusmiec;
		public NumberEditor EdittableKarDok_KRST_KRST;
		public TextEditor EdittableKarDok_NrInw_S_Indeks;
		public TextEditor EdittableKarDok_KRSTPlusNrInw;
		public TextEditor EdittableKarDok_RodzOper;
		public TextEditor EdittableKarDok_SyDok_SY_dokumentu_Z;
		public TextEditor EdittableKarDok_SyOper;
		public NumberEditor EdittableKarDok_NrDok_NR_dokumentu;
		public TextEditor EdittableKarDok_WNP_Tak_Nie_P;
		public TextEditor EdittableKarDok_SyGrWNP_SySlownik;
		public DateEditor EdittableKarDok_DzWyst_Data;
		public NumberEditor EdittableKarDok_WPBOMM_S_Kwota;
		public NumberEditor EdittableKarDok_WPPrzych_S_Kwota;
		public NumberEditor EdittableKarDok_WPRozch_S_Kwota;
		public NumberEditor EdittableKarDok_UmBOMM_S_Kwota;
		public NumberEditor EdittableKarDok_UmPrzych_S_Kwota;
		public NumberEditor EdittableKarDok_UmRozch_S_Kwota;
		public NumberEditor EdittableKarDok_UmBiez_S_Kwota;
		public NumberEditor EdittableKarDok_UmKor_S_Kwota;
		public NumberEditor EdittableKarDok_AmBilBOMM_S_Kwota;
		public NumberEditor EdittableKarDok_AmBilPrzych_S_Kwota;
		public NumberEditor EdittableKarDok_AmBilRozch_S_Kwota;
		public NumberEditor EdittableKarDok_AmBilBiez_S_Kwota;
		public NumberEditor EdittableKarDok_AmBilKor_S_Kwota;
		public NumberEditor EdittableKarDok_AmPodBOMM_S_Kwota;
		public NumberEditor EdittableKarDok_AmPodPrzych_S_Kwota;
		public NumberEditor EdittableKarDok_AmPodRozch_S_Kwota;
		public NumberEditor EdittableKarDok_AmPodBiez_S_Kwota;
		public NumberEditor EdittableKarDok_AmPodKor_S_Kwota;
		public TextEditor EdittableKarDok_Log1_Tak_Nie_P;
		public NumberEditor EdittableKarDok_Num1_S_Kwota;
		public NumberEditor EdittableKarDok_Num2_S_Kwota;
		public TextEditor EdittableKarDok_Opis1;
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel73;
		private System.Windows.Forms.Label borderLabel74;
		private System.Windows.Forms.Label borderLabel75;
		private System.Windows.Forms.Label borderLabel76;
		private System.Windows.Forms.Label borderLabel77;
		private System.Windows.Forms.Label borderLabel78;
		private System.Windows.Forms.Label borderLabel79;
		private System.Windows.Forms.Label borderLabel80;
		private System.Windows.Forms.Label borderLabel81;
		private System.Windows.Forms.Label borderLabel82;
		private System.Windows.Forms.Label borderLabel83;
		private System.Windows.Forms.Label borderLabel84;
		private System.Windows.Forms.Label borderLabel85;
		private System.Windows.Forms.Label borderLabel86;
		private System.Windows.Forms.Label borderLabel87;
		private System.Windows.Forms.Label borderLabel88;
		private System.Windows.Forms.Label borderLabel89;
		private System.Windows.Forms.Label borderLabel90;
		private System.Windows.Forms.Label borderLabel91;
		private System.Windows.Forms.Label borderLabel92;
		private System.Windows.Forms.Label borderLabel93;
		private System.Windows.Forms.Label borderLabel94;
		private System.Windows.Forms.Label borderLabel95;
		private System.Windows.Forms.Label borderLabel96;
		private System.Windows.Forms.Label borderLabel97;
		private System.Windows.Forms.Label borderLabel98;
		private System.Windows.Forms.Label borderLabel99;
		private System.Windows.Forms.Label borderLabel100;
		private System.Windows.Forms.Label borderLabel101;
		private System.Windows.Forms.Label borderLabel102;
		private System.Windows.Forms.Label borderLabel103;
		private System.Windows.Forms.Label borderLabel104;
		private System.Windows.Forms.Label borderLabel105;
		private System.Windows.Forms.Label borderLabel106;
		private System.Windows.Forms.Label borderLabel107;
		private System.Windows.Forms.Label borderLabel108;

		#region Component Designer generated code

		/// <summary>
		/// InitializeComponent - creates and initializes the row and its controls.
		/// </summary>
		private void InitializeComponent()
        {
			this.EdittableKarDok_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_RokPlusmiec = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableKarDok_KRSTPlusNrInw = new KMPRuntime.UI.TextEditor();
			this.EdittableKarDok_RodzOper = new KMPRuntime.UI.TextEditor();
			this.EdittableKarDok_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			this.EdittableKarDok_SyOper = new KMPRuntime.UI.TextEditor();
			this.EdittableKarDok_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_WNP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKarDok_SyGrWNP_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableKarDok_DzWyst_Data = new KMPRuntime.UI.DateEditor();
			this.EdittableKarDok_WPBOMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_WPPrzych_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_WPRozch_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_UmBOMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_UmPrzych_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_UmRozch_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_UmBiez_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_UmKor_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_AmBilBOMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_AmBilPrzych_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_AmBilRozch_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_AmBilBiez_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_AmBilKor_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_AmPodBOMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_AmPodPrzych_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_AmPodRozch_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_AmPodBiez_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_AmPodKor_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_Log1_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKarDok_Num1_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_Num2_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKarDok_Opis1 = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableKarDok_Rok_Rok
			// 
			this.EdittableKarDok_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableKarDok_Rok_Rok.Maximum = new System.Decimal(new Int32[] {9999, 0, 0, 0});
			this.EdittableKarDok_Rok_Rok.Minimum = new System.Decimal(new Int32[] {0, 0, 0, 0});
			this.EdittableKarDok_Rok_Rok.Name = "EdittableKarDok_Rok_Rok";
			this.EdittableKarDok_Rok_Rok.ReadOnly = true;
			this.EdittableKarDok_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableKarDok_Rok_Rok.TabIndex = 1;
			this.EdittableKarDok_Rok_Rok.TabStop = true;
			this.EdittableKarDok_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_Rok_Rok.Enter += new System.EventHandler(this.EdittableKarDok_Rok_Rok_Enter);
			this.EdittableKarDok_Rok_Rok.Validated += new System.EventHandler(this.EdittableKarDok_Rok_Rok_Validated);
			// 
			// EdittableKarDok_SyZak_SY_zakladu_Z
			// 
			this.EdittableKarDok_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(48, 3);
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Maximum = new System.Decimal(new Int32[] {999, 0, 0, 0});
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Minimum = new System.Decimal(new Int32[] {0, 0, 0, 0});
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Name = "EdittableKarDok_SyZak_SY_zakladu_Z";
			this.EdittableKarDok_SyZak_SY_zakladu_Z.ReadOnly = true;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
			this.EdittableKarDok_SyZak_SY_zakladu_Z.TabIndex = 2;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableKarDok_SyZak_SY_zakladu_Z_Enter);
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableKarDok_SyZak_SY_zakladu_Z_Validated);
			// 
			// EdittableKarDok_Mies_Miesiac
			// 
			this.EdittableKarDok_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_Mies_Miesiac.Location = new System.Drawing.Point(94, 3);
			this.EdittableKarDok_Mies_Miesiac.Maximum = new System.Decimal(new Int32[] {99, 0, 0, 0});
			this.EdittableKarDok_Mies_Miesiac.Minimum = new System.Decimal(new Int32[] {0, 0, 0, 0});
			this.EdittableKarDok_Mies_Miesiac.Name = "EdittableKarDok_Mies_Miesiac";
			this.EdittableKarDok_Mies_Miesiac.ReadOnly = true;
			this.EdittableKarDok_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableKarDok_Mies_Miesiac.TabIndex = 3;
			this.EdittableKarDok_Mies_Miesiac.TabStop = true;
			this.EdittableKarDok_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableKarDok_Mies_Miesiac_Enter);
			this.EdittableKarDok_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableKarDok_Mies_Miesiac_Validated);
			// 
			// EdittableKarDok_RokPlusmiec
			// 
			this.EdittableKarDok_RokPlusmiec.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_RokPlusmiec.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_RokPlusmiec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_RokPlusmiec.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_RokPlusmiec.Location = new System.Drawing.Point(131, 3);
			this.EdittableKarDok_RokPlusmiec.Maximum = new System.Decimal(new Int32[] {999999, 0, 0, 0});
			this.EdittableKarDok_RokPlusmiec.Minimum = new System.Decimal(new Int32[] {0, 0, 0, 0});
			this.EdittableKarDok_RokPlusmiec.Name = "EdittableKarDok_RokPlusmiec";
			this.EdittableKarDok_RokPlusmiec.ReadOnly = true;
			this.EdittableKarDok_RokPlusmiec.Size = new System.Drawing.Size(48, 13);
			this.EdittableKarDok_RokPlusmiec.TabIndex = 4;
			this.EdittableKarDok_RokPlusmiec.TabStop = true;
			this.EdittableKarDok_RokPlusmiec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_RokPlusmiec.Enter += new System.EventHandler(this.EdittableKarDok_RokPlusmiec_Enter);
			this.EdittableKarDok_RokPlusmiec.Validated += new System.EventHandler(this.EdittableKarDok_RokPlusmiec_Validated);
			// 
			// EdittableKarDok_KRST_KRST
			// 
			this.EdittableKarDok_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_KRST_KRST.Location = new System.Drawing.Point(194, 3);
			this.EdittableKarDok_KRST_KRST.Maximum = new System.Decimal(new Int32[] {999, 0, 0, 0});
			this.EdittableKarDok_KRST_KRST.Minimum = new System.Decimal(new Int32[] {0, 0, 0, 0});
			this.EdittableKarDok_KRST_KRST.Name = "EdittableKarDok_KRST_KRST";
			this.EdittableKarDok_KRST_KRST.ReadOnly = true;
			this.EdittableKarDok_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableKarDok_KRST_KRST.TabIndex = 5;
			this.EdittableKarDok_KRST_KRST.TabStop = true;
			this.EdittableKarDok_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_KRST_KRST.Enter += new System.EventHandler(this.EdittableKarDok_KRST_KRST_Enter);
			this.EdittableKarDok_KRST_KRST.Validated += new System.EventHandler(this.EdittableKarDok_KRST_KRST_Validated);
			// 
			// EdittableKarDok_NrInw_S_Indeks
			// 
			this.EdittableKarDok_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_NrInw_S_Indeks.Location = new System.Drawing.Point(238, 3);
			this.EdittableKarDok_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableKarDok_NrInw_S_Indeks.Name = "EdittableKarDok_NrInw_S_Indeks";
			this.EdittableKarDok_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableKarDok_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittableKarDok_NrInw_S_Indeks.TabIndex = 6;
			this.EdittableKarDok_NrInw_S_Indeks.TabStop = true;
			this.EdittableKarDok_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableKarDok_NrInw_S_Indeks_Enter);
			this.EdittableKarDok_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableKarDok_NrInw_S_Indeks_Validated);
			// 
			// EdittableKarDok_KRSTPlusNrInw
			// 
			this.EdittableKarDok_KRSTPlusNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_KRSTPlusNrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_KRSTPlusNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_KRSTPlusNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_KRSTPlusNrInw.Location = new System.Drawing.Point(332, 3);
			this.EdittableKarDok_KRSTPlusNrInw.Mask = "XXXXXXXXXXXXX";
			this.EdittableKarDok_KRSTPlusNrInw.Name = "EdittableKarDok_KRSTPlusNrInw";
			this.EdittableKarDok_KRSTPlusNrInw.ReadOnly = true;
			this.EdittableKarDok_KRSTPlusNrInw.Size = new System.Drawing.Size(96, 13);
			this.EdittableKarDok_KRSTPlusNrInw.TabIndex = 7;
			this.EdittableKarDok_KRSTPlusNrInw.TabStop = true;
			this.EdittableKarDok_KRSTPlusNrInw.Enter += new System.EventHandler(this.EdittableKarDok_KRSTPlusNrInw_Enter);
			this.EdittableKarDok_KRSTPlusNrInw.Validated += new System.EventHandler(this.EdittableKarDok_KRSTPlusNrInw_Validated);
			// 
			// EdittableKarDok_RodzOper
			// 
			this.EdittableKarDok_RodzOper.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_RodzOper.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_RodzOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_RodzOper.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_RodzOper.Location = new System.Drawing.Point(439, 3);
			this.EdittableKarDok_RodzOper.Mask = "U";
			this.EdittableKarDok_RodzOper.Name = "EdittableKarDok_RodzOper";
			this.EdittableKarDok_RodzOper.ReadOnly = true;
			this.EdittableKarDok_RodzOper.Size = new System.Drawing.Size(12, 13);
			this.EdittableKarDok_RodzOper.TabIndex = 8;
			this.EdittableKarDok_RodzOper.TabStop = true;
			this.EdittableKarDok_RodzOper.Enter += new System.EventHandler(this.EdittableKarDok_RodzOper_Enter);
			this.EdittableKarDok_RodzOper.Validated += new System.EventHandler(this.EdittableKarDok_RodzOper_Validated);
			// 
			// EdittableKarDok_SyDok_SY_dokumentu_Z
			// 
			this.EdittableKarDok_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(501, 3);
			this.EdittableKarDok_SyDok_SY_dokumentu_Z.Mask = "UUU";
			this.EdittableKarDok_SyDok_SY_dokumentu_Z.Name = "EdittableKarDok_SyDok_SY_dokumentu_Z";
			this.EdittableKarDok_SyDok_SY_dokumentu_Z.ReadOnly = true;
			this.EdittableKarDok_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
			this.EdittableKarDok_SyDok_SY_dokumentu_Z.TabIndex = 9;
			this.EdittableKarDok_SyDok_SY_dokumentu_Z.TabStop = true;
			this.EdittableKarDok_SyDok_SY_dokumentu_Z.Enter += new System.EventHandler(this.EdittableKarDok_SyDok_SY_dokumentu_Z_Enter);
			this.EdittableKarDok_SyDok_SY_dokumentu_Z.Validated += new System.EventHandler(this.EdittableKarDok_SyDok_SY_dokumentu_Z_Validated);
			// 
			// EdittableKarDok_SyOper
			// 
			this.EdittableKarDok_SyOper.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_SyOper.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_SyOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_SyOper.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_SyOper.Location = new System.Drawing.Point(549, 3);
			this.EdittableKarDok_SyOper.Mask = "UUUUUU";
			this.EdittableKarDok_SyOper.Name = "EdittableKarDok_SyOper";
			this.EdittableKarDok_SyOper.ReadOnly = true;
			this.EdittableKarDok_SyOper.Size = new System.Drawing.Size(52, 13);
			this.EdittableKarDok_SyOper.TabIndex = 10;
			this.EdittableKarDok_SyOper.TabStop = true;
			this.EdittableKarDok_SyOper.Enter += new System.EventHandler(this.EdittableKarDok_SyOper_Enter);
			this.EdittableKarDok_SyOper.Validated += new System.EventHandler(this.EdittableKarDok_SyOper_Validated);
			// 
			// EdittableKarDok_NrDok_NR_dokumentu
			// 
			this.EdittableKarDok_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_NrDok_NR_dokumentu.Location = new System.Drawing.Point(611, 3);
			this.EdittableKarDok_NrDok_NR_dokumentu.Maximum = new System.Decimal(new Int32[] {999999, 0, 0, 0});
			this.EdittableKarDok_NrDok_NR_dokumentu.Minimum = new System.Decimal(new Int32[] {0, 0, 0, 0});
			this.EdittableKarDok_NrDok_NR_dokumentu.Name = "EdittableKarDok_NrDok_NR_dokumentu";
			this.EdittableKarDok_NrDok_NR_dokumentu.ReadOnly = true;
			this.EdittableKarDok_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
			this.EdittableKarDok_NrDok_NR_dokumentu.TabIndex = 11;
			this.EdittableKarDok_NrDok_NR_dokumentu.TabStop = true;
			this.EdittableKarDok_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_NrDok_NR_dokumentu.Enter += new System.EventHandler(this.EdittableKarDok_NrDok_NR_dokumentu_Enter);
			this.EdittableKarDok_NrDok_NR_dokumentu.Validated += new System.EventHandler(this.EdittableKarDok_NrDok_NR_dokumentu_Validated);
			// 
			// EdittableKarDok_WNP_Tak_Nie_P
			// 
			this.EdittableKarDok_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_WNP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_WNP_Tak_Nie_P.Location = new System.Drawing.Point(669, 3);
			this.EdittableKarDok_WNP_Tak_Nie_P.Mask = "X";
			this.EdittableKarDok_WNP_Tak_Nie_P.Name = "EdittableKarDok_WNP_Tak_Nie_P";
			this.EdittableKarDok_WNP_Tak_Nie_P.ReadOnly = true;
			this.EdittableKarDok_WNP_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKarDok_WNP_Tak_Nie_P.TabIndex = 12;
			this.EdittableKarDok_WNP_Tak_Nie_P.TabStop = true;
			this.EdittableKarDok_WNP_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKarDok_WNP_Tak_Nie_P_Enter);
			this.EdittableKarDok_WNP_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKarDok_WNP_Tak_Nie_P_Validated);
			// 
			// EdittableKarDok_SyGrWNP_SySlownik
			// 
			this.EdittableKarDok_SyGrWNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_SyGrWNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_SyGrWNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_SyGrWNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_SyGrWNP_SySlownik.Location = new System.Drawing.Point(716, 3);
			this.EdittableKarDok_SyGrWNP_SySlownik.Mask = "UUUUUU";
			this.EdittableKarDok_SyGrWNP_SySlownik.Name = "EdittableKarDok_SyGrWNP_SySlownik";
			this.EdittableKarDok_SyGrWNP_SySlownik.ReadOnly = true;
			this.EdittableKarDok_SyGrWNP_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.EdittableKarDok_SyGrWNP_SySlownik.TabIndex = 13;
			this.EdittableKarDok_SyGrWNP_SySlownik.TabStop = true;
			this.EdittableKarDok_SyGrWNP_SySlownik.Enter += new System.EventHandler(this.EdittableKarDok_SyGrWNP_SySlownik_Enter);
			this.EdittableKarDok_SyGrWNP_SySlownik.Validated += new System.EventHandler(this.EdittableKarDok_SyGrWNP_SySlownik_Validated);
			// 
			// EdittableKarDok_DzWyst_Data
			// 
			this.EdittableKarDok_DzWyst_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_DzWyst_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_DzWyst_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_DzWyst_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_DzWyst_Data.Location = new System.Drawing.Point(780, 3);
			this.EdittableKarDok_DzWyst_Data.Name = "EdittableKarDok_DzWyst_Data";
			this.EdittableKarDok_DzWyst_Data.ReadOnly = true;
			this.EdittableKarDok_DzWyst_Data.Size = new System.Drawing.Size(78, 13);
			this.EdittableKarDok_DzWyst_Data.TabIndex = 14;
			this.EdittableKarDok_DzWyst_Data.TabStop = true;
			this.EdittableKarDok_DzWyst_Data.Enter += new System.EventHandler(this.EdittableKarDok_DzWyst_Data_Enter);
			this.EdittableKarDok_DzWyst_Data.Validated += new System.EventHandler(this.EdittableKarDok_DzWyst_Data_Validated);
			// 
			// EdittableKarDok_WPBOMM_S_Kwota
			// 
			this.EdittableKarDok_WPBOMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_WPBOMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_WPBOMM_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_WPBOMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_WPBOMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_WPBOMM_S_Kwota.Location = new System.Drawing.Point(868, 3);
			this.EdittableKarDok_WPBOMM_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_WPBOMM_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_WPBOMM_S_Kwota.Name = "EdittableKarDok_WPBOMM_S_Kwota";
			this.EdittableKarDok_WPBOMM_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_WPBOMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_WPBOMM_S_Kwota.TabIndex = 15;
			this.EdittableKarDok_WPBOMM_S_Kwota.TabStop = true;
			this.EdittableKarDok_WPBOMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_WPBOMM_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_WPBOMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_WPBOMM_S_Kwota_Enter);
			this.EdittableKarDok_WPBOMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_WPBOMM_S_Kwota_Validated);
			// 
			// EdittableKarDok_WPPrzych_S_Kwota
			// 
			this.EdittableKarDok_WPPrzych_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_WPPrzych_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_WPPrzych_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_WPPrzych_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_WPPrzych_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_WPPrzych_S_Kwota.Location = new System.Drawing.Point(971, 3);
			this.EdittableKarDok_WPPrzych_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_WPPrzych_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_WPPrzych_S_Kwota.Name = "EdittableKarDok_WPPrzych_S_Kwota";
			this.EdittableKarDok_WPPrzych_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_WPPrzych_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_WPPrzych_S_Kwota.TabIndex = 16;
			this.EdittableKarDok_WPPrzych_S_Kwota.TabStop = true;
			this.EdittableKarDok_WPPrzych_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_WPPrzych_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_WPPrzych_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_WPPrzych_S_Kwota_Enter);
			this.EdittableKarDok_WPPrzych_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_WPPrzych_S_Kwota_Validated);
			// 
			// EdittableKarDok_WPRozch_S_Kwota
			// 
			this.EdittableKarDok_WPRozch_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_WPRozch_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_WPRozch_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_WPRozch_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_WPRozch_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_WPRozch_S_Kwota.Location = new System.Drawing.Point(1075, 3);
			this.EdittableKarDok_WPRozch_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_WPRozch_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_WPRozch_S_Kwota.Name = "EdittableKarDok_WPRozch_S_Kwota";
			this.EdittableKarDok_WPRozch_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_WPRozch_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_WPRozch_S_Kwota.TabIndex = 17;
			this.EdittableKarDok_WPRozch_S_Kwota.TabStop = true;
			this.EdittableKarDok_WPRozch_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_WPRozch_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_WPRozch_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_WPRozch_S_Kwota_Enter);
			this.EdittableKarDok_WPRozch_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_WPRozch_S_Kwota_Validated);
			// 
			// EdittableKarDok_UmBOMM_S_Kwota
			// 
			this.EdittableKarDok_UmBOMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_UmBOMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_UmBOMM_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_UmBOMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_UmBOMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_UmBOMM_S_Kwota.Location = new System.Drawing.Point(1179, 3);
			this.EdittableKarDok_UmBOMM_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_UmBOMM_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_UmBOMM_S_Kwota.Name = "EdittableKarDok_UmBOMM_S_Kwota";
			this.EdittableKarDok_UmBOMM_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_UmBOMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_UmBOMM_S_Kwota.TabIndex = 18;
			this.EdittableKarDok_UmBOMM_S_Kwota.TabStop = true;
			this.EdittableKarDok_UmBOMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_UmBOMM_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_UmBOMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_UmBOMM_S_Kwota_Enter);
			this.EdittableKarDok_UmBOMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_UmBOMM_S_Kwota_Validated);
			// 
			// EdittableKarDok_UmPrzych_S_Kwota
			// 
			this.EdittableKarDok_UmPrzych_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_UmPrzych_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_UmPrzych_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_UmPrzych_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_UmPrzych_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_UmPrzych_S_Kwota.Location = new System.Drawing.Point(1282, 3);
			this.EdittableKarDok_UmPrzych_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_UmPrzych_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_UmPrzych_S_Kwota.Name = "EdittableKarDok_UmPrzych_S_Kwota";
			this.EdittableKarDok_UmPrzych_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_UmPrzych_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_UmPrzych_S_Kwota.TabIndex = 19;
			this.EdittableKarDok_UmPrzych_S_Kwota.TabStop = true;
			this.EdittableKarDok_UmPrzych_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_UmPrzych_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_UmPrzych_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_UmPrzych_S_Kwota_Enter);
			this.EdittableKarDok_UmPrzych_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_UmPrzych_S_Kwota_Validated);
			// 
			// EdittableKarDok_UmRozch_S_Kwota
			// 
			this.EdittableKarDok_UmRozch_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_UmRozch_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_UmRozch_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_UmRozch_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_UmRozch_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_UmRozch_S_Kwota.Location = new System.Drawing.Point(1386, 3);
			this.EdittableKarDok_UmRozch_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_UmRozch_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_UmRozch_S_Kwota.Name = "EdittableKarDok_UmRozch_S_Kwota";
			this.EdittableKarDok_UmRozch_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_UmRozch_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_UmRozch_S_Kwota.TabIndex = 20;
			this.EdittableKarDok_UmRozch_S_Kwota.TabStop = true;
			this.EdittableKarDok_UmRozch_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_UmRozch_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_UmRozch_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_UmRozch_S_Kwota_Enter);
			this.EdittableKarDok_UmRozch_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_UmRozch_S_Kwota_Validated);
			// 
			// EdittableKarDok_UmBiez_S_Kwota
			// 
			this.EdittableKarDok_UmBiez_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_UmBiez_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_UmBiez_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_UmBiez_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_UmBiez_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_UmBiez_S_Kwota.Location = new System.Drawing.Point(1490, 3);
			this.EdittableKarDok_UmBiez_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_UmBiez_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_UmBiez_S_Kwota.Name = "EdittableKarDok_UmBiez_S_Kwota";
			this.EdittableKarDok_UmBiez_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_UmBiez_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_UmBiez_S_Kwota.TabIndex = 21;
			this.EdittableKarDok_UmBiez_S_Kwota.TabStop = true;
			this.EdittableKarDok_UmBiez_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_UmBiez_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_UmBiez_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_UmBiez_S_Kwota_Enter);
			this.EdittableKarDok_UmBiez_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_UmBiez_S_Kwota_Validated);
			// 
			// EdittableKarDok_UmKor_S_Kwota
			// 
			this.EdittableKarDok_UmKor_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_UmKor_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_UmKor_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_UmKor_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_UmKor_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_UmKor_S_Kwota.Location = new System.Drawing.Point(1594, 3);
			this.EdittableKarDok_UmKor_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_UmKor_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_UmKor_S_Kwota.Name = "EdittableKarDok_UmKor_S_Kwota";
			this.EdittableKarDok_UmKor_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_UmKor_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_UmKor_S_Kwota.TabIndex = 22;
			this.EdittableKarDok_UmKor_S_Kwota.TabStop = true;
			this.EdittableKarDok_UmKor_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_UmKor_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_UmKor_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_UmKor_S_Kwota_Enter);
			this.EdittableKarDok_UmKor_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_UmKor_S_Kwota_Validated);
			// 
			// EdittableKarDok_AmBilBOMM_S_Kwota
			// 
			this.EdittableKarDok_AmBilBOMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_AmBilBOMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_AmBilBOMM_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_AmBilBOMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_AmBilBOMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_AmBilBOMM_S_Kwota.Location = new System.Drawing.Point(1698, 3);
			this.EdittableKarDok_AmBilBOMM_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_AmBilBOMM_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_AmBilBOMM_S_Kwota.Name = "EdittableKarDok_AmBilBOMM_S_Kwota";
			this.EdittableKarDok_AmBilBOMM_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_AmBilBOMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_AmBilBOMM_S_Kwota.TabIndex = 23;
			this.EdittableKarDok_AmBilBOMM_S_Kwota.TabStop = true;
			this.EdittableKarDok_AmBilBOMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_AmBilBOMM_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_AmBilBOMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_AmBilBOMM_S_Kwota_Enter);
			this.EdittableKarDok_AmBilBOMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_AmBilBOMM_S_Kwota_Validated);
			// 
			// EdittableKarDok_AmBilPrzych_S_Kwota
			// 
			this.EdittableKarDok_AmBilPrzych_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_AmBilPrzych_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_AmBilPrzych_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_AmBilPrzych_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_AmBilPrzych_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_AmBilPrzych_S_Kwota.Location = new System.Drawing.Point(1801, 3);
			this.EdittableKarDok_AmBilPrzych_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_AmBilPrzych_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_AmBilPrzych_S_Kwota.Name = "EdittableKarDok_AmBilPrzych_S_Kwota";
			this.EdittableKarDok_AmBilPrzych_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_AmBilPrzych_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_AmBilPrzych_S_Kwota.TabIndex = 24;
			this.EdittableKarDok_AmBilPrzych_S_Kwota.TabStop = true;
			this.EdittableKarDok_AmBilPrzych_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_AmBilPrzych_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_AmBilPrzych_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_AmBilPrzych_S_Kwota_Enter);
			this.EdittableKarDok_AmBilPrzych_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_AmBilPrzych_S_Kwota_Validated);
			// 
			// EdittableKarDok_AmBilRozch_S_Kwota
			// 
			this.EdittableKarDok_AmBilRozch_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_AmBilRozch_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_AmBilRozch_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_AmBilRozch_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_AmBilRozch_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_AmBilRozch_S_Kwota.Location = new System.Drawing.Point(1905, 3);
			this.EdittableKarDok_AmBilRozch_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_AmBilRozch_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_AmBilRozch_S_Kwota.Name = "EdittableKarDok_AmBilRozch_S_Kwota";
			this.EdittableKarDok_AmBilRozch_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_AmBilRozch_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_AmBilRozch_S_Kwota.TabIndex = 25;
			this.EdittableKarDok_AmBilRozch_S_Kwota.TabStop = true;
			this.EdittableKarDok_AmBilRozch_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_AmBilRozch_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_AmBilRozch_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_AmBilRozch_S_Kwota_Enter);
			this.EdittableKarDok_AmBilRozch_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_AmBilRozch_S_Kwota_Validated);
			// 
			// EdittableKarDok_AmBilBiez_S_Kwota
			// 
			this.EdittableKarDok_AmBilBiez_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_AmBilBiez_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_AmBilBiez_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_AmBilBiez_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_AmBilBiez_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_AmBilBiez_S_Kwota.Location = new System.Drawing.Point(2009, 3);
			this.EdittableKarDok_AmBilBiez_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_AmBilBiez_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_AmBilBiez_S_Kwota.Name = "EdittableKarDok_AmBilBiez_S_Kwota";
			this.EdittableKarDok_AmBilBiez_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_AmBilBiez_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_AmBilBiez_S_Kwota.TabIndex = 26;
			this.EdittableKarDok_AmBilBiez_S_Kwota.TabStop = true;
			this.EdittableKarDok_AmBilBiez_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_AmBilBiez_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_AmBilBiez_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_AmBilBiez_S_Kwota_Enter);
			this.EdittableKarDok_AmBilBiez_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_AmBilBiez_S_Kwota_Validated);
			// 
			// EdittableKarDok_AmBilKor_S_Kwota
			// 
			this.EdittableKarDok_AmBilKor_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_AmBilKor_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_AmBilKor_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_AmBilKor_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_AmBilKor_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_AmBilKor_S_Kwota.Location = new System.Drawing.Point(2112, 3);
			this.EdittableKarDok_AmBilKor_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_AmBilKor_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_AmBilKor_S_Kwota.Name = "EdittableKarDok_AmBilKor_S_Kwota";
			this.EdittableKarDok_AmBilKor_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_AmBilKor_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_AmBilKor_S_Kwota.TabIndex = 27;
			this.EdittableKarDok_AmBilKor_S_Kwota.TabStop = true;
			this.EdittableKarDok_AmBilKor_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_AmBilKor_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_AmBilKor_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_AmBilKor_S_Kwota_Enter);
			this.EdittableKarDok_AmBilKor_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_AmBilKor_S_Kwota_Validated);
			// 
			// EdittableKarDok_AmPodBOMM_S_Kwota
			// 
			this.EdittableKarDok_AmPodBOMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_AmPodBOMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_AmPodBOMM_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_AmPodBOMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_AmPodBOMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_AmPodBOMM_S_Kwota.Location = new System.Drawing.Point(2216, 3);
			this.EdittableKarDok_AmPodBOMM_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_AmPodBOMM_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_AmPodBOMM_S_Kwota.Name = "EdittableKarDok_AmPodBOMM_S_Kwota";
			this.EdittableKarDok_AmPodBOMM_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_AmPodBOMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_AmPodBOMM_S_Kwota.TabIndex = 28;
			this.EdittableKarDok_AmPodBOMM_S_Kwota.TabStop = true;
			this.EdittableKarDok_AmPodBOMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_AmPodBOMM_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_AmPodBOMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_AmPodBOMM_S_Kwota_Enter);
			this.EdittableKarDok_AmPodBOMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_AmPodBOMM_S_Kwota_Validated);
			// 
			// EdittableKarDok_AmPodPrzych_S_Kwota
			// 
			this.EdittableKarDok_AmPodPrzych_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_AmPodPrzych_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_AmPodPrzych_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_AmPodPrzych_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_AmPodPrzych_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_AmPodPrzych_S_Kwota.Location = new System.Drawing.Point(2320, 3);
			this.EdittableKarDok_AmPodPrzych_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_AmPodPrzych_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_AmPodPrzych_S_Kwota.Name = "EdittableKarDok_AmPodPrzych_S_Kwota";
			this.EdittableKarDok_AmPodPrzych_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_AmPodPrzych_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_AmPodPrzych_S_Kwota.TabIndex = 29;
			this.EdittableKarDok_AmPodPrzych_S_Kwota.TabStop = true;
			this.EdittableKarDok_AmPodPrzych_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_AmPodPrzych_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_AmPodPrzych_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_AmPodPrzych_S_Kwota_Enter);
			this.EdittableKarDok_AmPodPrzych_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_AmPodPrzych_S_Kwota_Validated);
			// 
			// EdittableKarDok_AmPodRozch_S_Kwota
			// 
			this.EdittableKarDok_AmPodRozch_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_AmPodRozch_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_AmPodRozch_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_AmPodRozch_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_AmPodRozch_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_AmPodRozch_S_Kwota.Location = new System.Drawing.Point(2424, 3);
			this.EdittableKarDok_AmPodRozch_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_AmPodRozch_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_AmPodRozch_S_Kwota.Name = "EdittableKarDok_AmPodRozch_S_Kwota";
			this.EdittableKarDok_AmPodRozch_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_AmPodRozch_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_AmPodRozch_S_Kwota.TabIndex = 30;
			this.EdittableKarDok_AmPodRozch_S_Kwota.TabStop = true;
			this.EdittableKarDok_AmPodRozch_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_AmPodRozch_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_AmPodRozch_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_AmPodRozch_S_Kwota_Enter);
			this.EdittableKarDok_AmPodRozch_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_AmPodRozch_S_Kwota_Validated);
			// 
			// EdittableKarDok_AmPodBiez_S_Kwota
			// 
			this.EdittableKarDok_AmPodBiez_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_AmPodBiez_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_AmPodBiez_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_AmPodBiez_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_AmPodBiez_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_AmPodBiez_S_Kwota.Location = new System.Drawing.Point(2528, 3);
			this.EdittableKarDok_AmPodBiez_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_AmPodBiez_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_AmPodBiez_S_Kwota.Name = "EdittableKarDok_AmPodBiez_S_Kwota";
			this.EdittableKarDok_AmPodBiez_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_AmPodBiez_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_AmPodBiez_S_Kwota.TabIndex = 31;
			this.EdittableKarDok_AmPodBiez_S_Kwota.TabStop = true;
			this.EdittableKarDok_AmPodBiez_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_AmPodBiez_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_AmPodBiez_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_AmPodBiez_S_Kwota_Enter);
			this.EdittableKarDok_AmPodBiez_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_AmPodBiez_S_Kwota_Validated);
			// 
			// EdittableKarDok_AmPodKor_S_Kwota
			// 
			this.EdittableKarDok_AmPodKor_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_AmPodKor_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_AmPodKor_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_AmPodKor_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_AmPodKor_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_AmPodKor_S_Kwota.Location = new System.Drawing.Point(2631, 3);
			this.EdittableKarDok_AmPodKor_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_AmPodKor_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_AmPodKor_S_Kwota.Name = "EdittableKarDok_AmPodKor_S_Kwota";
			this.EdittableKarDok_AmPodKor_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_AmPodKor_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_AmPodKor_S_Kwota.TabIndex = 32;
			this.EdittableKarDok_AmPodKor_S_Kwota.TabStop = true;
			this.EdittableKarDok_AmPodKor_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_AmPodKor_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_AmPodKor_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_AmPodKor_S_Kwota_Enter);
			this.EdittableKarDok_AmPodKor_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_AmPodKor_S_Kwota_Validated);
			// 
			// EdittableKarDok_Log1_Tak_Nie_P
			// 
			this.EdittableKarDok_Log1_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_Log1_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_Log1_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_Log1_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_Log1_Tak_Nie_P.Location = new System.Drawing.Point(2735, 3);
			this.EdittableKarDok_Log1_Tak_Nie_P.Mask = "X";
			this.EdittableKarDok_Log1_Tak_Nie_P.Name = "EdittableKarDok_Log1_Tak_Nie_P";
			this.EdittableKarDok_Log1_Tak_Nie_P.ReadOnly = true;
			this.EdittableKarDok_Log1_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKarDok_Log1_Tak_Nie_P.TabIndex = 33;
			this.EdittableKarDok_Log1_Tak_Nie_P.TabStop = true;
			this.EdittableKarDok_Log1_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKarDok_Log1_Tak_Nie_P_Enter);
			this.EdittableKarDok_Log1_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKarDok_Log1_Tak_Nie_P_Validated);
			// 
			// EdittableKarDok_Num1_S_Kwota
			// 
			this.EdittableKarDok_Num1_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_Num1_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_Num1_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_Num1_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_Num1_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_Num1_S_Kwota.Location = new System.Drawing.Point(2774, 3);
			this.EdittableKarDok_Num1_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_Num1_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_Num1_S_Kwota.Name = "EdittableKarDok_Num1_S_Kwota";
			this.EdittableKarDok_Num1_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_Num1_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_Num1_S_Kwota.TabIndex = 34;
			this.EdittableKarDok_Num1_S_Kwota.TabStop = true;
			this.EdittableKarDok_Num1_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_Num1_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_Num1_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_Num1_S_Kwota_Enter);
			this.EdittableKarDok_Num1_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_Num1_S_Kwota_Validated);
			// 
			// EdittableKarDok_Num2_S_Kwota
			// 
			this.EdittableKarDok_Num2_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_Num2_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_Num2_S_Kwota.DecimalPlaces = 2;
			this.EdittableKarDok_Num2_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_Num2_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_Num2_S_Kwota.Location = new System.Drawing.Point(2878, 3);
			this.EdittableKarDok_Num2_S_Kwota.Maximum = new System.Decimal(new Int32[] {1215752191, 23, 0, 131072});
			this.EdittableKarDok_Num2_S_Kwota.Minimum = new System.Decimal(new Int32[] {1215752191, 23, 0, -2147352576});
			this.EdittableKarDok_Num2_S_Kwota.Name = "EdittableKarDok_Num2_S_Kwota";
			this.EdittableKarDok_Num2_S_Kwota.ReadOnly = true;
			this.EdittableKarDok_Num2_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKarDok_Num2_S_Kwota.TabIndex = 35;
			this.EdittableKarDok_Num2_S_Kwota.TabStop = true;
			this.EdittableKarDok_Num2_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_Num2_S_Kwota.ThousandsSeparator = true;
			this.EdittableKarDok_Num2_S_Kwota.Enter += new System.EventHandler(this.EdittableKarDok_Num2_S_Kwota_Enter);
			this.EdittableKarDok_Num2_S_Kwota.Validated += new System.EventHandler(this.EdittableKarDok_Num2_S_Kwota_Validated);
			// 
			// EdittableKarDok_Opis1
			// 
			this.EdittableKarDok_Opis1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_Opis1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKarDok_Opis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(177)));
			this.EdittableKarDok_Opis1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_Opis1.Location = new System.Drawing.Point(2981, 3);
			this.EdittableKarDok_Opis1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableKarDok_Opis1.Name = "EdittableKarDok_Opis1";
			this.EdittableKarDok_Opis1.ReadOnly = true;
			this.EdittableKarDok_Opis1.Size = new System.Drawing.Size(215, 13);
			this.EdittableKarDok_Opis1.TabIndex = 36;
			this.EdittableKarDok_Opis1.TabStop = true;
			this.EdittableKarDok_Opis1.Enter += new System.EventHandler(this.EdittableKarDok_Opis1_Enter);
			this.EdittableKarDok_Opis1.Validated += new System.EventHandler(this.EdittableKarDok_Opis1_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Size = new System.Drawing.Size(3222, 2);
			this.borderLabelTop.Text = "";
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Size = new System.Drawing.Size(3222, 2);
			this.borderLabelBottom.Text = "";
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel73
			// 
			this.borderLabel73 = new System.Windows.Forms.Label();
			this.borderLabel73.AutoSize = false;
			this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel73.Location = new System.Drawing.Point(0, 0);
			this.borderLabel73.Name = "borderLabel73";
			this.borderLabel73.Size = new System.Drawing.Size(2, 20);
			this.borderLabel73.Text = "";
			this.Controls.Add(this.borderLabel73);
			// 
			// borderLabel74
			// 
			this.borderLabel74 = new System.Windows.Forms.Label();
			this.borderLabel74.AutoSize = false;
			this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel74.Location = new System.Drawing.Point(42, 0);
			this.borderLabel74.Name = "borderLabel74";
			this.borderLabel74.Size = new System.Drawing.Size(2, 20);
			this.borderLabel74.Text = "";
			this.Controls.Add(this.borderLabel74);
			// 
			// borderLabel75
			// 
			this.borderLabel75 = new System.Windows.Forms.Label();
			this.borderLabel75.AutoSize = false;
			this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel75.Location = new System.Drawing.Point(89, 0);
			this.borderLabel75.Name = "borderLabel75";
			this.borderLabel75.Size = new System.Drawing.Size(2, 20);
			this.borderLabel75.Text = "";
			this.Controls.Add(this.borderLabel75);
			// 
			// borderLabel76
			// 
			this.borderLabel76 = new System.Windows.Forms.Label();
			this.borderLabel76.AutoSize = false;
			this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel76.Location = new System.Drawing.Point(126, 0);
			this.borderLabel76.Name = "borderLabel76";
			this.borderLabel76.Size = new System.Drawing.Size(2, 20);
			this.borderLabel76.Text = "";
			this.Controls.Add(this.borderLabel76);
			// 
			// borderLabel77
			// 
			this.borderLabel77 = new System.Windows.Forms.Label();
			this.borderLabel77.AutoSize = false;
			this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel77.Location = new System.Drawing.Point(189, 0);
			this.borderLabel77.Name = "borderLabel77";
			this.borderLabel77.Size = new System.Drawing.Size(2, 20);
			this.borderLabel77.Text = "";
			this.Controls.Add(this.borderLabel77);
			// 
			// borderLabel78
			// 
			this.borderLabel78 = new System.Windows.Forms.Label();
			this.borderLabel78.AutoSize = false;
			this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel78.Location = new System.Drawing.Point(232, 0);
			this.borderLabel78.Name = "borderLabel78";
			this.borderLabel78.Size = new System.Drawing.Size(2, 20);
			this.borderLabel78.Text = "";
			this.Controls.Add(this.borderLabel78);
			// 
			// borderLabel79
			// 
			this.borderLabel79 = new System.Windows.Forms.Label();
			this.borderLabel79.AutoSize = false;
			this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel79.Location = new System.Drawing.Point(328, 0);
			this.borderLabel79.Name = "borderLabel79";
			this.borderLabel79.Size = new System.Drawing.Size(2, 20);
			this.borderLabel79.Text = "";
			this.Controls.Add(this.borderLabel79);
			// 
			// borderLabel80
			// 
			this.borderLabel80 = new System.Windows.Forms.Label();
			this.borderLabel80.AutoSize = false;
			this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel80.Location = new System.Drawing.Point(434, 0);
			this.borderLabel80.Name = "borderLabel80";
			this.borderLabel80.Size = new System.Drawing.Size(2, 20);
			this.borderLabel80.Text = "";
			this.Controls.Add(this.borderLabel80);
			// 
			// borderLabel81
			// 
			this.borderLabel81 = new System.Windows.Forms.Label();
			this.borderLabel81.AutoSize = false;
			this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel81.Location = new System.Drawing.Point(496, 0);
			this.borderLabel81.Name = "borderLabel81";
			this.borderLabel81.Size = new System.Drawing.Size(2, 20);
			this.borderLabel81.Text = "";
			this.Controls.Add(this.borderLabel81);
			// 
			// borderLabel82
			// 
			this.borderLabel82 = new System.Windows.Forms.Label();
			this.borderLabel82.AutoSize = false;
			this.borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel82.Location = new System.Drawing.Point(544, 0);
			this.borderLabel82.Name = "borderLabel82";
			this.borderLabel82.Size = new System.Drawing.Size(2, 20);
			this.borderLabel82.Text = "";
			this.Controls.Add(this.borderLabel82);
			// 
			// borderLabel83
			// 
			this.borderLabel83 = new System.Windows.Forms.Label();
			this.borderLabel83.AutoSize = false;
			this.borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel83.Location = new System.Drawing.Point(606, 0);
			this.borderLabel83.Name = "borderLabel83";
			this.borderLabel83.Size = new System.Drawing.Size(2, 20);
			this.borderLabel83.Text = "";
			this.Controls.Add(this.borderLabel83);
			// 
			// borderLabel84
			// 
			this.borderLabel84 = new System.Windows.Forms.Label();
			this.borderLabel84.AutoSize = false;
			this.borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel84.Location = new System.Drawing.Point(664, 0);
			this.borderLabel84.Name = "borderLabel84";
			this.borderLabel84.Size = new System.Drawing.Size(2, 20);
			this.borderLabel84.Text = "";
			this.Controls.Add(this.borderLabel84);
			// 
			// borderLabel85
			// 
			this.borderLabel85 = new System.Windows.Forms.Label();
			this.borderLabel85.AutoSize = false;
			this.borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel85.Location = new System.Drawing.Point(711, 0);
			this.borderLabel85.Name = "borderLabel85";
			this.borderLabel85.Size = new System.Drawing.Size(2, 20);
			this.borderLabel85.Text = "";
			this.Controls.Add(this.borderLabel85);
			// 
			// borderLabel86
			// 
			this.borderLabel86 = new System.Windows.Forms.Label();
			this.borderLabel86.AutoSize = false;
			this.borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel86.Location = new System.Drawing.Point(775, 0);
			this.borderLabel86.Name = "borderLabel86";
			this.borderLabel86.Size = new System.Drawing.Size(2, 20);
			this.borderLabel86.Text = "";
			this.Controls.Add(this.borderLabel86);
			// 
			// borderLabel87
			// 
			this.borderLabel87 = new System.Windows.Forms.Label();
			this.borderLabel87.AutoSize = false;
			this.borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel87.Location = new System.Drawing.Point(862, 0);
			this.borderLabel87.Name = "borderLabel87";
			this.borderLabel87.Size = new System.Drawing.Size(2, 20);
			this.borderLabel87.Text = "";
			this.Controls.Add(this.borderLabel87);
			// 
			// borderLabel88
			// 
			this.borderLabel88 = new System.Windows.Forms.Label();
			this.borderLabel88.AutoSize = false;
			this.borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel88.Location = new System.Drawing.Point(966, 0);
			this.borderLabel88.Name = "borderLabel88";
			this.borderLabel88.Size = new System.Drawing.Size(2, 20);
			this.borderLabel88.Text = "";
			this.Controls.Add(this.borderLabel88);
			// 
			// borderLabel89
			// 
			this.borderLabel89 = new System.Windows.Forms.Label();
			this.borderLabel89.AutoSize = false;
			this.borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel89.Location = new System.Drawing.Point(1070, 0);
			this.borderLabel89.Name = "borderLabel89";
			this.borderLabel89.Size = new System.Drawing.Size(2, 20);
			this.borderLabel89.Text = "";
			this.Controls.Add(this.borderLabel89);
			// 
			// borderLabel90
			// 
			this.borderLabel90 = new System.Windows.Forms.Label();
			this.borderLabel90.AutoSize = false;
			this.borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel90.Location = new System.Drawing.Point(1174, 0);
			this.borderLabel90.Name = "borderLabel90";
			this.borderLabel90.Size = new System.Drawing.Size(2, 20);
			this.borderLabel90.Text = "";
			this.Controls.Add(this.borderLabel90);
			// 
			// borderLabel91
			// 
			this.borderLabel91 = new System.Windows.Forms.Label();
			this.borderLabel91.AutoSize = false;
			this.borderLabel91.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel91.Location = new System.Drawing.Point(1278, 0);
			this.borderLabel91.Name = "borderLabel91";
			this.borderLabel91.Size = new System.Drawing.Size(2, 20);
			this.borderLabel91.Text = "";
			this.Controls.Add(this.borderLabel91);
			// 
			// borderLabel92
			// 
			this.borderLabel92 = new System.Windows.Forms.Label();
			this.borderLabel92.AutoSize = false;
			this.borderLabel92.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel92.Location = new System.Drawing.Point(1381, 0);
			this.borderLabel92.Name = "borderLabel92";
			this.borderLabel92.Size = new System.Drawing.Size(2, 20);
			this.borderLabel92.Text = "";
			this.Controls.Add(this.borderLabel92);
			// 
			// borderLabel93
			// 
			this.borderLabel93 = new System.Windows.Forms.Label();
			this.borderLabel93.AutoSize = false;
			this.borderLabel93.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel93.Location = new System.Drawing.Point(1485, 0);
			this.borderLabel93.Name = "borderLabel93";
			this.borderLabel93.Size = new System.Drawing.Size(2, 20);
			this.borderLabel93.Text = "";
			this.Controls.Add(this.borderLabel93);
			// 
			// borderLabel94
			// 
			this.borderLabel94 = new System.Windows.Forms.Label();
			this.borderLabel94.AutoSize = false;
			this.borderLabel94.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel94.Location = new System.Drawing.Point(1589, 0);
			this.borderLabel94.Name = "borderLabel94";
			this.borderLabel94.Size = new System.Drawing.Size(2, 20);
			this.borderLabel94.Text = "";
			this.Controls.Add(this.borderLabel94);
			// 
			// borderLabel95
			// 
			this.borderLabel95 = new System.Windows.Forms.Label();
			this.borderLabel95.AutoSize = false;
			this.borderLabel95.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel95.Location = new System.Drawing.Point(1692, 0);
			this.borderLabel95.Name = "borderLabel95";
			this.borderLabel95.Size = new System.Drawing.Size(2, 20);
			this.borderLabel95.Text = "";
			this.Controls.Add(this.borderLabel95);
			// 
			// borderLabel96
			// 
			this.borderLabel96 = new System.Windows.Forms.Label();
			this.borderLabel96.AutoSize = false;
			this.borderLabel96.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel96.Location = new System.Drawing.Point(1796, 0);
			this.borderLabel96.Name = "borderLabel96";
			this.borderLabel96.Size = new System.Drawing.Size(2, 20);
			this.borderLabel96.Text = "";
			this.Controls.Add(this.borderLabel96);
			// 
			// borderLabel97
			// 
			this.borderLabel97 = new System.Windows.Forms.Label();
			this.borderLabel97.AutoSize = false;
			this.borderLabel97.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel97.Location = new System.Drawing.Point(1900, 0);
			this.borderLabel97.Name = "borderLabel97";
			this.borderLabel97.Size = new System.Drawing.Size(2, 20);
			this.borderLabel97.Text = "";
			this.Controls.Add(this.borderLabel97);
			// 
			// borderLabel98
			// 
			this.borderLabel98 = new System.Windows.Forms.Label();
			this.borderLabel98.AutoSize = false;
			this.borderLabel98.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel98.Location = new System.Drawing.Point(2004, 0);
			this.borderLabel98.Name = "borderLabel98";
			this.borderLabel98.Size = new System.Drawing.Size(2, 20);
			this.borderLabel98.Text = "";
			this.Controls.Add(this.borderLabel98);
			// 
			// borderLabel99
			// 
			this.borderLabel99 = new System.Windows.Forms.Label();
			this.borderLabel99.AutoSize = false;
			this.borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel99.Location = new System.Drawing.Point(2108, 0);
			this.borderLabel99.Name = "borderLabel99";
			this.borderLabel99.Size = new System.Drawing.Size(2, 20);
			this.borderLabel99.Text = "";
			this.Controls.Add(this.borderLabel99);
			// 
			// borderLabel100
			// 
			this.borderLabel100 = new System.Windows.Forms.Label();
			this.borderLabel100.AutoSize = false;
			this.borderLabel100.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel100.Location = new System.Drawing.Point(2211, 0);
			this.borderLabel100.Name = "borderLabel100";
			this.borderLabel100.Size = new System.Drawing.Size(2, 20);
			this.borderLabel100.Text = "";
			this.Controls.Add(this.borderLabel100);
			// 
			// borderLabel101
			// 
			this.borderLabel101 = new System.Windows.Forms.Label();
			this.borderLabel101.AutoSize = false;
			this.borderLabel101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel101.Location = new System.Drawing.Point(2315, 0);
			this.borderLabel101.Name = "borderLabel101";
			this.borderLabel101.Size = new System.Drawing.Size(2, 20);
			this.borderLabel101.Text = "";
			this.Controls.Add(this.borderLabel101);
			// 
			// borderLabel102
			// 
			this.borderLabel102 = new System.Windows.Forms.Label();
			this.borderLabel102.AutoSize = false;
			this.borderLabel102.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel102.Location = new System.Drawing.Point(2419, 0);
			this.borderLabel102.Name = "borderLabel102";
			this.borderLabel102.Size = new System.Drawing.Size(2, 20);
			this.borderLabel102.Text = "";
			this.Controls.Add(this.borderLabel102);
			// 
			// borderLabel103
			// 
			this.borderLabel103 = new System.Windows.Forms.Label();
			this.borderLabel103.AutoSize = false;
			this.borderLabel103.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel103.Location = new System.Drawing.Point(2522, 0);
			this.borderLabel103.Name = "borderLabel103";
			this.borderLabel103.Size = new System.Drawing.Size(2, 20);
			this.borderLabel103.Text = "";
			this.Controls.Add(this.borderLabel103);
			// 
			// borderLabel104
			// 
			this.borderLabel104 = new System.Windows.Forms.Label();
			this.borderLabel104.AutoSize = false;
			this.borderLabel104.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel104.Location = new System.Drawing.Point(2626, 0);
			this.borderLabel104.Name = "borderLabel104";
			this.borderLabel104.Size = new System.Drawing.Size(2, 20);
			this.borderLabel104.Text = "";
			this.Controls.Add(this.borderLabel104);
			// 
			// borderLabel105
			// 
			this.borderLabel105 = new System.Windows.Forms.Label();
			this.borderLabel105.AutoSize = false;
			this.borderLabel105.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel105.Location = new System.Drawing.Point(2730, 0);
			this.borderLabel105.Name = "borderLabel105";
			this.borderLabel105.Size = new System.Drawing.Size(2, 20);
			this.borderLabel105.Text = "";
			this.Controls.Add(this.borderLabel105);
			// 
			// borderLabel106
			// 
			this.borderLabel106 = new System.Windows.Forms.Label();
			this.borderLabel106.AutoSize = false;
			this.borderLabel106.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel106.Location = new System.Drawing.Point(2769, 0);
			this.borderLabel106.Name = "borderLabel106";
			this.borderLabel106.Size = new System.Drawing.Size(2, 20);
			this.borderLabel106.Text = "";
			this.Controls.Add(this.borderLabel106);
			// 
			// borderLabel107
			// 
			this.borderLabel107 = new System.Windows.Forms.Label();
			this.borderLabel107.AutoSize = false;
			this.borderLabel107.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel107.Location = new System.Drawing.Point(2872, 0);
			this.borderLabel107.Name = "borderLabel107";
			this.borderLabel107.Size = new System.Drawing.Size(2, 20);
			this.borderLabel107.Text = "";
			this.Controls.Add(this.borderLabel107);
			// 
			// borderLabel108
			// 
			this.borderLabel108 = new System.Windows.Forms.Label();
			this.borderLabel108.AutoSize = false;
			this.borderLabel108.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.borderLabel108.Location = new System.Drawing.Point(2976, 0);
			this.borderLabel108.Name = "borderLabel108";
			this.borderLabel108.Size = new System.Drawing.Size(2, 20);
			this.borderLabel108.Text = "";
			this.Controls.Add(this.borderLabel108);

			// 
			// Browse_KarDokTableRow
			// 
			this.Controls.Add(this.EdittableKarDok_Rok_Rok);
			this.Controls.Add(this.EdittableKarDok_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableKarDok_Mies_Miesiac);
			this.Controls.Add(this.EdittableKarDok_RokPlusmiec);
			this.Controls.Add(this.EdittableKarDok_KRST_KRST);
			this.Controls.Add(this.EdittableKarDok_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableKarDok_KRSTPlusNrInw);
			this.Controls.Add(this.EdittableKarDok_RodzOper);
			this.Controls.Add(this.EdittableKarDok_SyDok_SY_dokumentu_Z);
			this.Controls.Add(this.EdittableKarDok_SyOper);
			this.Controls.Add(this.EdittableKarDok_NrDok_NR_dokumentu);
			this.Controls.Add(this.EdittableKarDok_WNP_Tak_Nie_P);
			this.Controls.Add(this.EdittableKarDok_SyGrWNP_SySlownik);
			this.Controls.Add(this.EdittableKarDok_DzWyst_Data);
			this.Controls.Add(this.EdittableKarDok_WPBOMM_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_WPPrzych_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_WPRozch_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_UmBOMM_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_UmPrzych_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_UmRozch_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_UmBiez_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_UmKor_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_AmBilBOMM_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_AmBilPrzych_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_AmBilRozch_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_AmBilBiez_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_AmBilKor_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_AmPodBOMM_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_AmPodPrzych_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_AmPodRozch_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_AmPodBiez_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_AmPodKor_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_Log1_Tak_Nie_P);
			this.Controls.Add(this.EdittableKarDok_Num1_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_Num2_S_Kwota);
			this.Controls.Add(this.EdittableKarDok_Opis1);
			this.Size = new System.Drawing.Size(3222, 20);
			this.Enter += new System.EventHandler(this.Browse_KarDokTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Component Designer generated code
	}
}
