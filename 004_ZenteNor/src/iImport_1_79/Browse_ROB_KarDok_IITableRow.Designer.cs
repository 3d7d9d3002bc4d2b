using System.Drawing;

namespace ZenteNor.iImport_1_79
{
    public partial class Browse_ROB_KarDok_IITableRow
    {
    #region Zadeklarowane kontrolki
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_Rok_Rok;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_SyZak_SY_zakladu_Z;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_Mies_PR_Miesiac;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_RokPlusmiec;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_KRST_KRST;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_NrInw_S_Indeks;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_KRSTPlusNrInw;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_NrDok_P_NR_dokumentu;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_NrDok_R_NR_dokumentu;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_WNP_Tak_Nie_P;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_SyGrWNP_SySlownik;
        public KMPRuntime.UI.DateEditor EdittableROB_KarDok_II_DzWyst_Data;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_WPBOMM_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_WPPrzych_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_WPRozch_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_UmBOMM_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_UmPrzych_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_UmRozch_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_UmBiez_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_UmKor_S_Kwota;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_NrKolejny_Nr_kolejny;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_SyRoWNP;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_DSP;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_Nazwa_NZ_asortymentu;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_StBil;
        public KMPRuntime.UI.NumberEditor EdittableROB_KarDok_II_WspPodwBil;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_LiczUmAm;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_MetBil;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_BloBil_Tak_Nie_P;
        public KMPRuntime.UI.TextEditor EdittableROB_KarDok_II_Sezon_Tak_Nie_P;
    #endregion

        System.Windows.Forms.Label borderLabelTop;
        System.Windows.Forms.Label borderLabelBottom;
        System.Windows.Forms.Label borderLabel67;
        System.Windows.Forms.Label borderLabel68;
        System.Windows.Forms.Label borderLabel69;
        System.Windows.Forms.Label borderLabel70;
        System.Windows.Forms.Label borderLabel71;
        System.Windows.Forms.Label borderLabel72;
        System.Windows.Forms.Label borderLabel73;
        System.Windows.Forms.Label borderLabel74;
        System.Windows.Forms.Label borderLabel75;
        System.Windows.Forms.Label borderLabel76;
        System.Windows.Forms.Label borderLabel77;
        System.Windows.Forms.Label borderLabel78;
        System.Windows.Forms.Label borderLabel79;
        System.Windows.Forms.Label borderLabel80;
        System.Windows.Forms.Label borderLabel81;
        System.Windows.Forms.Label borderLabel82;
        System.Windows.Forms.Label borderLabel83;
        System.Windows.Forms.Label borderLabel84;
        System.Windows.Forms.Label borderLabel85;
        System.Windows.Forms.Label borderLabel86;
        System.Windows.Forms.Label borderLabel87;
        System.Windows.Forms.Label borderLabel88;
        System.Windows.Forms.Label borderLabel89;
        System.Windows.Forms.Label borderLabel90;
        System.Windows.Forms.Label borderLabel91;
        System.Windows.Forms.Label borderLabel92;
        System.Windows.Forms.Label borderLabel93;
        System.Windows.Forms.Label borderLabel94;
        System.Windows.Forms.Label borderLabel95;
        System.Windows.Forms.Label borderLabel96;
        System.Windows.Forms.Label borderLabel97;
        System.Windows.Forms.Label borderLabel98;
        System.Windows.Forms.Label borderLabel99;

        private void InitializeComponent()
        {
            this.EdittableROB_KarDok_II_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_RokPlusmiec = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_KRST_KRST = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_KarDok_II_KRSTPlusNrInw = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_KarDok_II_DzWyst_Data = new KMPRuntime.UI.DateEditor();
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_UmKor_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_KarDok_II_SyRoWNP = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_KarDok_II_DSP = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_KarDok_II_StBil = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_WspPodwBil = new KMPRuntime.UI.NumberEditor();
            this.EdittableROB_KarDok_II_LiczUmAm = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_KarDok_II_MetBil = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.SuspendLayout();
            // 
            // EdittableROB_KarDok_II_Rok_Rok
            // 
            this.EdittableROB_KarDok_II_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableROB_KarDok_II_Rok_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_Rok_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_Rok_Rok.Name = "EdittableROB_KarDok_II_Rok_Rok";
            this.EdittableROB_KarDok_II_Rok_Rok.ReadOnly = true;
            this.EdittableROB_KarDok_II_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableROB_KarDok_II_Rok_Rok.TabIndex = 1;
            this.EdittableROB_KarDok_II_Rok_Rok.TabStop = true;
            this.EdittableROB_KarDok_II_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_Rok_Rok.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_Rok_Rok_Enter);
            this.EdittableROB_KarDok_II_Rok_Rok.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_Rok_Rok_Validated);
            // 
            // EdittableROB_KarDok_II_SyZak_SY_zakladu_Z
            // 
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.HasPadding = true;
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(48, 3);
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Name = "EdittableROB_KarDok_II_SyZak_SY_zakladu_Z";
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.ReadOnly = true;
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.TabIndex = 2;
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.TabStop = true;
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z_Enter);
            this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z_Validated);
            // 
            // EdittableROB_KarDok_II_Mies_PR_Miesiac
            // 
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Location = new System.Drawing.Point(94, 3);
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Name = "EdittableROB_KarDok_II_Mies_PR_Miesiac";
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.ReadOnly = true;
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Size = new System.Drawing.Size(19, 13);
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.TabIndex = 3;
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.TabStop = true;
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_Mies_PR_Miesiac_Enter);
            this.EdittableROB_KarDok_II_Mies_PR_Miesiac.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_Mies_PR_Miesiac_Validated);
            // 
            // EdittableROB_KarDok_II_RokPlusmiec
            // 
            this.EdittableROB_KarDok_II_RokPlusmiec.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_RokPlusmiec.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_RokPlusmiec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_RokPlusmiec.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_RokPlusmiec.Location = new System.Drawing.Point(154, 3);
            this.EdittableROB_KarDok_II_RokPlusmiec.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_RokPlusmiec.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_RokPlusmiec.Name = "EdittableROB_KarDok_II_RokPlusmiec";
            this.EdittableROB_KarDok_II_RokPlusmiec.ReadOnly = true;
            this.EdittableROB_KarDok_II_RokPlusmiec.Size = new System.Drawing.Size(48, 13);
            this.EdittableROB_KarDok_II_RokPlusmiec.TabIndex = 4;
            this.EdittableROB_KarDok_II_RokPlusmiec.TabStop = true;
            this.EdittableROB_KarDok_II_RokPlusmiec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_RokPlusmiec.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_RokPlusmiec_Enter);
            this.EdittableROB_KarDok_II_RokPlusmiec.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_RokPlusmiec_Validated);
            // 
            // EdittableROB_KarDok_II_KRST_KRST
            // 
            this.EdittableROB_KarDok_II_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_KRST_KRST.Location = new System.Drawing.Point(216, 3);
            this.EdittableROB_KarDok_II_KRST_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_KRST_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_KRST_KRST.Name = "EdittableROB_KarDok_II_KRST_KRST";
            this.EdittableROB_KarDok_II_KRST_KRST.ReadOnly = true;
            this.EdittableROB_KarDok_II_KRST_KRST.Size = new System.Drawing.Size(26, 13);
            this.EdittableROB_KarDok_II_KRST_KRST.TabIndex = 5;
            this.EdittableROB_KarDok_II_KRST_KRST.TabStop = true;
            this.EdittableROB_KarDok_II_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_KRST_KRST_Enter);
            this.EdittableROB_KarDok_II_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_KRST_KRST_Validated);
            // 
            // EdittableROB_KarDok_II_NrInw_S_Indeks
            // 
            this.EdittableROB_KarDok_II_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_NrInw_S_Indeks.Location = new System.Drawing.Point(260, 3);
            this.EdittableROB_KarDok_II_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
            this.EdittableROB_KarDok_II_NrInw_S_Indeks.Name = "EdittableROB_KarDok_II_NrInw_S_Indeks";
            this.EdittableROB_KarDok_II_NrInw_S_Indeks.ReadOnly = true;
            this.EdittableROB_KarDok_II_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
            this.EdittableROB_KarDok_II_NrInw_S_Indeks.TabIndex = 6;
            this.EdittableROB_KarDok_II_NrInw_S_Indeks.TabStop = true;
            this.EdittableROB_KarDok_II_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_NrInw_S_Indeks_Enter);
            this.EdittableROB_KarDok_II_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_NrInw_S_Indeks_Validated);
            // 
            // EdittableROB_KarDok_II_KRSTPlusNrInw
            // 
            this.EdittableROB_KarDok_II_KRSTPlusNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_KRSTPlusNrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_KRSTPlusNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_KRSTPlusNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_KRSTPlusNrInw.Location = new System.Drawing.Point(355, 3);
            this.EdittableROB_KarDok_II_KRSTPlusNrInw.Mask = "XXXXXXXXXXXXX";
            this.EdittableROB_KarDok_II_KRSTPlusNrInw.Name = "EdittableROB_KarDok_II_KRSTPlusNrInw";
            this.EdittableROB_KarDok_II_KRSTPlusNrInw.ReadOnly = true;
            this.EdittableROB_KarDok_II_KRSTPlusNrInw.Size = new System.Drawing.Size(96, 13);
            this.EdittableROB_KarDok_II_KRSTPlusNrInw.TabIndex = 7;
            this.EdittableROB_KarDok_II_KRSTPlusNrInw.TabStop = true;
            this.EdittableROB_KarDok_II_KRSTPlusNrInw.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_KRSTPlusNrInw_Enter);
            this.EdittableROB_KarDok_II_KRSTPlusNrInw.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_KRSTPlusNrInw_Validated);
            // 
            // EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z
            // 
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Location = new System.Drawing.Point(461, 3);
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Mask = "UUU";
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Name = "EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z";
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.ReadOnly = true;
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.TabIndex = 8;
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.TabStop = true;
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z_Enter);
            this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z_Validated);
            // 
            // EdittableROB_KarDok_II_NrDok_P_NR_dokumentu
            // 
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Location = new System.Drawing.Point(519, 3);
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Name = "EdittableROB_KarDok_II_NrDok_P_NR_dokumentu";
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.ReadOnly = true;
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.TabIndex = 9;
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.TabStop = true;
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu_Enter);
            this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu_Validated);
            // 
            // EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z
            // 
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Location = new System.Drawing.Point(576, 3);
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Mask = "UUU";
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Name = "EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z";
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.ReadOnly = true;
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.TabIndex = 10;
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.TabStop = true;
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z_Enter);
            this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z_Validated);
            // 
            // EdittableROB_KarDok_II_NrDok_R_NR_dokumentu
            // 
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Location = new System.Drawing.Point(634, 3);
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Name = "EdittableROB_KarDok_II_NrDok_R_NR_dokumentu";
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.ReadOnly = true;
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.TabIndex = 11;
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.TabStop = true;
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu_Enter);
            this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu_Validated);
            // 
            // EdittableROB_KarDok_II_WNP_Tak_Nie_P
            // 
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Location = new System.Drawing.Point(691, 3);
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Mask = "X";
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Name = "EdittableROB_KarDok_II_WNP_Tak_Nie_P";
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.TabIndex = 12;
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.TabStop = true;
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_WNP_Tak_Nie_P_Enter);
            this.EdittableROB_KarDok_II_WNP_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_WNP_Tak_Nie_P_Validated);
            // 
            // EdittableROB_KarDok_II_SyGrWNP_SySlownik
            // 
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Location = new System.Drawing.Point(739, 3);
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Mask = "UUUUUU";
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Name = "EdittableROB_KarDok_II_SyGrWNP_SySlownik";
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.ReadOnly = true;
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.TabIndex = 13;
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.TabStop = true;
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_SyGrWNP_SySlownik_Enter);
            this.EdittableROB_KarDok_II_SyGrWNP_SySlownik.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_SyGrWNP_SySlownik_Validated);
            // 
            // EdittableROB_KarDok_II_DzWyst_Data
            // 
            this.EdittableROB_KarDok_II_DzWyst_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_DzWyst_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_DzWyst_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_DzWyst_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_DzWyst_Data.Location = new System.Drawing.Point(802, 3);
            this.EdittableROB_KarDok_II_DzWyst_Data.Name = "EdittableROB_KarDok_II_DzWyst_Data";
            this.EdittableROB_KarDok_II_DzWyst_Data.ReadOnly = true;
            this.EdittableROB_KarDok_II_DzWyst_Data.Size = new System.Drawing.Size(78, 13);
            this.EdittableROB_KarDok_II_DzWyst_Data.TabIndex = 14;
            this.EdittableROB_KarDok_II_DzWyst_Data.TabStop = true;
            this.EdittableROB_KarDok_II_DzWyst_Data.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_DzWyst_Data_Enter);
            this.EdittableROB_KarDok_II_DzWyst_Data.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_DzWyst_Data_Validated);
            // 
            // EdittableROB_KarDok_II_WPBOMM_S_Kwota
            // 
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.Location = new System.Drawing.Point(890, 3);
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.Name = "EdittableROB_KarDok_II_WPBOMM_S_Kwota";
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.ReadOnly = true;
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.TabIndex = 15;
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.TabStop = true;
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_WPBOMM_S_Kwota_Enter);
            this.EdittableROB_KarDok_II_WPBOMM_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_WPBOMM_S_Kwota_Validated);
            // 
            // EdittableROB_KarDok_II_WPPrzych_S_Kwota
            // 
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.Location = new System.Drawing.Point(994, 3);
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.Name = "EdittableROB_KarDok_II_WPPrzych_S_Kwota";
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.ReadOnly = true;
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.TabIndex = 16;
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.TabStop = true;
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_WPPrzych_S_Kwota_Enter);
            this.EdittableROB_KarDok_II_WPPrzych_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_WPPrzych_S_Kwota_Validated);
            // 
            // EdittableROB_KarDok_II_WPRozch_S_Kwota
            // 
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.Location = new System.Drawing.Point(1098, 3);
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.Name = "EdittableROB_KarDok_II_WPRozch_S_Kwota";
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.ReadOnly = true;
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.TabIndex = 17;
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.TabStop = true;
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_WPRozch_S_Kwota_Enter);
            this.EdittableROB_KarDok_II_WPRozch_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_WPRozch_S_Kwota_Validated);
            // 
            // EdittableROB_KarDok_II_UmBOMM_S_Kwota
            // 
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.Location = new System.Drawing.Point(1201, 3);
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.Name = "EdittableROB_KarDok_II_UmBOMM_S_Kwota";
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.ReadOnly = true;
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.TabIndex = 18;
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.TabStop = true;
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_UmBOMM_S_Kwota_Enter);
            this.EdittableROB_KarDok_II_UmBOMM_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_UmBOMM_S_Kwota_Validated);
            // 
            // EdittableROB_KarDok_II_UmPrzych_S_Kwota
            // 
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.Location = new System.Drawing.Point(1305, 3);
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.Name = "EdittableROB_KarDok_II_UmPrzych_S_Kwota";
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.ReadOnly = true;
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.TabIndex = 19;
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.TabStop = true;
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_UmPrzych_S_Kwota_Enter);
            this.EdittableROB_KarDok_II_UmPrzych_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_UmPrzych_S_Kwota_Validated);
            // 
            // EdittableROB_KarDok_II_UmRozch_S_Kwota
            // 
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.Location = new System.Drawing.Point(1409, 3);
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.Name = "EdittableROB_KarDok_II_UmRozch_S_Kwota";
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.ReadOnly = true;
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.TabIndex = 20;
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.TabStop = true;
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_UmRozch_S_Kwota_Enter);
            this.EdittableROB_KarDok_II_UmRozch_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_UmRozch_S_Kwota_Validated);
            // 
            // EdittableROB_KarDok_II_UmBiez_S_Kwota
            // 
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.Location = new System.Drawing.Point(1512, 3);
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.Name = "EdittableROB_KarDok_II_UmBiez_S_Kwota";
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.ReadOnly = true;
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.TabIndex = 21;
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.TabStop = true;
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_UmBiez_S_Kwota_Enter);
            this.EdittableROB_KarDok_II_UmBiez_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_UmBiez_S_Kwota_Validated);
            // 
            // EdittableROB_KarDok_II_UmKor_S_Kwota
            // 
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.DecimalPlaces = 2;
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.Location = new System.Drawing.Point(1616, 3);
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.Name = "EdittableROB_KarDok_II_UmKor_S_Kwota";
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.ReadOnly = true;
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.TabIndex = 22;
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.TabStop = true;
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.ThousandsSeparator = true;
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_UmKor_S_Kwota_Enter);
            this.EdittableROB_KarDok_II_UmKor_S_Kwota.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_UmKor_S_Kwota_Validated);
            // 
            // EdittableROB_KarDok_II_NrKolejny_Nr_kolejny
            // 
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.Location = new System.Drawing.Point(1720, 3);
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.Name = "EdittableROB_KarDok_II_NrKolejny_Nr_kolejny";
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.ReadOnly = true;
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.Size = new System.Drawing.Size(32, 13);
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.TabIndex = 23;
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.TabStop = true;
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny_Enter);
            this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny_Validated);
            // 
            // EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P
            // 
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.Location = new System.Drawing.Point(1780, 3);
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.Mask = "X";
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.Name = "EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P";
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.TabIndex = 24;
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.TabStop = true;
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P_Enter);
            this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P_Validated);
            // 
            // EdittableROB_KarDok_II_SyRoWNP
            // 
            this.EdittableROB_KarDok_II_SyRoWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_SyRoWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_SyRoWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_SyRoWNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_SyRoWNP.Location = new System.Drawing.Point(1871, 3);
            this.EdittableROB_KarDok_II_SyRoWNP.Mask = "UUUUUU";
            this.EdittableROB_KarDok_II_SyRoWNP.Name = "EdittableROB_KarDok_II_SyRoWNP";
            this.EdittableROB_KarDok_II_SyRoWNP.ReadOnly = true;
            this.EdittableROB_KarDok_II_SyRoWNP.Size = new System.Drawing.Size(52, 13);
            this.EdittableROB_KarDok_II_SyRoWNP.TabIndex = 25;
            this.EdittableROB_KarDok_II_SyRoWNP.TabStop = true;
            this.EdittableROB_KarDok_II_SyRoWNP.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_SyRoWNP_Enter);
            this.EdittableROB_KarDok_II_SyRoWNP.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_SyRoWNP_Validated);
            // 
            // EdittableROB_KarDok_II_DSP
            // 
            this.EdittableROB_KarDok_II_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_DSP.Location = new System.Drawing.Point(1939, 3);
            this.EdittableROB_KarDok_II_DSP.Mask = "UUUU";
            this.EdittableROB_KarDok_II_DSP.Name = "EdittableROB_KarDok_II_DSP";
            this.EdittableROB_KarDok_II_DSP.ReadOnly = true;
            this.EdittableROB_KarDok_II_DSP.Size = new System.Drawing.Size(38, 13);
            this.EdittableROB_KarDok_II_DSP.TabIndex = 26;
            this.EdittableROB_KarDok_II_DSP.TabStop = true;
            this.EdittableROB_KarDok_II_DSP.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_DSP_Enter);
            this.EdittableROB_KarDok_II_DSP.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_DSP_Validated);
            // 
            // EdittableROB_KarDok_II_Nazwa_NZ_asortymentu
            // 
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(1986, 3);
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.Name = "EdittableROB_KarDok_II_Nazwa_NZ_asortymentu";
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.ReadOnly = true;
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.TabIndex = 27;
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.TabStop = true;
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu_Enter);
            this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu_Validated);
            // 
            // EdittableROB_KarDok_II_StBil
            // 
            this.EdittableROB_KarDok_II_StBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_StBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_StBil.DecimalPlaces = 2;
            this.EdittableROB_KarDok_II_StBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_StBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_StBil.Location = new System.Drawing.Point(2321, 3);
            this.EdittableROB_KarDok_II_StBil.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.EdittableROB_KarDok_II_StBil.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_StBil.Name = "EdittableROB_KarDok_II_StBil";
            this.EdittableROB_KarDok_II_StBil.ReadOnly = true;
            this.EdittableROB_KarDok_II_StBil.Size = new System.Drawing.Size(42, 13);
            this.EdittableROB_KarDok_II_StBil.TabIndex = 28;
            this.EdittableROB_KarDok_II_StBil.TabStop = true;
            this.EdittableROB_KarDok_II_StBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_StBil.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_StBil_Enter);
            this.EdittableROB_KarDok_II_StBil.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_StBil_Validated);
            // 
            // EdittableROB_KarDok_II_WspPodwBil
            // 
            this.EdittableROB_KarDok_II_WspPodwBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_WspPodwBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_WspPodwBil.DecimalPlaces = 2;
            this.EdittableROB_KarDok_II_WspPodwBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_WspPodwBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_WspPodwBil.Location = new System.Drawing.Point(2374, 3);
            this.EdittableROB_KarDok_II_WspPodwBil.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.EdittableROB_KarDok_II_WspPodwBil.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_KarDok_II_WspPodwBil.Name = "EdittableROB_KarDok_II_WspPodwBil";
            this.EdittableROB_KarDok_II_WspPodwBil.ReadOnly = true;
            this.EdittableROB_KarDok_II_WspPodwBil.Size = new System.Drawing.Size(36, 13);
            this.EdittableROB_KarDok_II_WspPodwBil.TabIndex = 29;
            this.EdittableROB_KarDok_II_WspPodwBil.TabStop = true;
            this.EdittableROB_KarDok_II_WspPodwBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableROB_KarDok_II_WspPodwBil.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_WspPodwBil_Enter);
            this.EdittableROB_KarDok_II_WspPodwBil.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_WspPodwBil_Validated);
            // 
            // EdittableROB_KarDok_II_LiczUmAm
            // 
            this.EdittableROB_KarDok_II_LiczUmAm.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_LiczUmAm.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_LiczUmAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_LiczUmAm.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_LiczUmAm.Location = new System.Drawing.Point(2449, 3);
            this.EdittableROB_KarDok_II_LiczUmAm.Mask = "XX";
            this.EdittableROB_KarDok_II_LiczUmAm.Name = "EdittableROB_KarDok_II_LiczUmAm";
            this.EdittableROB_KarDok_II_LiczUmAm.ReadOnly = true;
            this.EdittableROB_KarDok_II_LiczUmAm.Size = new System.Drawing.Size(19, 13);
            this.EdittableROB_KarDok_II_LiczUmAm.TabIndex = 30;
            this.EdittableROB_KarDok_II_LiczUmAm.TabStop = true;
            this.EdittableROB_KarDok_II_LiczUmAm.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_LiczUmAm_Enter);
            this.EdittableROB_KarDok_II_LiczUmAm.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_LiczUmAm_Validated);
            // 
            // EdittableROB_KarDok_II_MetBil
            // 
            this.EdittableROB_KarDok_II_MetBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_MetBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_MetBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_MetBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_MetBil.Location = new System.Drawing.Point(2514, 3);
            this.EdittableROB_KarDok_II_MetBil.Mask = "XX";
            this.EdittableROB_KarDok_II_MetBil.Name = "EdittableROB_KarDok_II_MetBil";
            this.EdittableROB_KarDok_II_MetBil.ReadOnly = true;
            this.EdittableROB_KarDok_II_MetBil.Size = new System.Drawing.Size(19, 13);
            this.EdittableROB_KarDok_II_MetBil.TabIndex = 31;
            this.EdittableROB_KarDok_II_MetBil.TabStop = true;
            this.EdittableROB_KarDok_II_MetBil.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_MetBil_Enter);
            this.EdittableROB_KarDok_II_MetBil.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_MetBil_Validated);
            // 
            // EdittableROB_KarDok_II_BloBil_Tak_Nie_P
            // 
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P.Location = new System.Drawing.Point(2558, 3);
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P.Mask = "X";
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P.Name = "EdittableROB_KarDok_II_BloBil_Tak_Nie_P";
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P.TabIndex = 32;
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P.TabStop = true;
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P_Enter);
            this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P_Validated);
            // 
            // EdittableROB_KarDok_II_Sezon_Tak_Nie_P
            // 
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P.Location = new System.Drawing.Point(2599, 3);
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P.Mask = "X";
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P.Name = "EdittableROB_KarDok_II_Sezon_Tak_Nie_P";
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P.ReadOnly = true;
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P.TabIndex = 33;
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P.TabStop = true;
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P_Enter);
            this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(2660, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(2660, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel67
            // 
            this.borderLabel67 = new System.Windows.Forms.Label();
            this.borderLabel67.Name = "borderLabel67";
            this.borderLabel67.AutoSize = false;
            this.borderLabel67.Text = "";
            this.borderLabel67.Location = new System.Drawing.Point(0, 0);
            this.borderLabel67.Size = new System.Drawing.Size(2, 20);
            this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel67);
            // 
            // borderLabel68
            // 
            this.borderLabel68 = new System.Windows.Forms.Label();
            this.borderLabel68.Name = "borderLabel68";
            this.borderLabel68.AutoSize = false;
            this.borderLabel68.Text = "";
            this.borderLabel68.Location = new System.Drawing.Point(42, 0);
            this.borderLabel68.Size = new System.Drawing.Size(2, 20);
            this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel68);
            // 
            // borderLabel69
            // 
            this.borderLabel69 = new System.Windows.Forms.Label();
            this.borderLabel69.Name = "borderLabel69";
            this.borderLabel69.AutoSize = false;
            this.borderLabel69.Text = "";
            this.borderLabel69.Location = new System.Drawing.Point(89, 0);
            this.borderLabel69.Size = new System.Drawing.Size(2, 20);
            this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel69);
            // 
            // borderLabel70
            // 
            this.borderLabel70 = new System.Windows.Forms.Label();
            this.borderLabel70.Name = "borderLabel70";
            this.borderLabel70.AutoSize = false;
            this.borderLabel70.Text = "";
            this.borderLabel70.Location = new System.Drawing.Point(149, 0);
            this.borderLabel70.Size = new System.Drawing.Size(2, 20);
            this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel70);
            // 
            // borderLabel71
            // 
            this.borderLabel71 = new System.Windows.Forms.Label();
            this.borderLabel71.Name = "borderLabel71";
            this.borderLabel71.AutoSize = false;
            this.borderLabel71.Text = "";
            this.borderLabel71.Location = new System.Drawing.Point(211, 0);
            this.borderLabel71.Size = new System.Drawing.Size(2, 20);
            this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel71);
            // 
            // borderLabel72
            // 
            this.borderLabel72 = new System.Windows.Forms.Label();
            this.borderLabel72.Name = "borderLabel72";
            this.borderLabel72.AutoSize = false;
            this.borderLabel72.Text = "";
            this.borderLabel72.Location = new System.Drawing.Point(255, 0);
            this.borderLabel72.Size = new System.Drawing.Size(2, 20);
            this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel72);
            // 
            // borderLabel73
            // 
            this.borderLabel73 = new System.Windows.Forms.Label();
            this.borderLabel73.Name = "borderLabel73";
            this.borderLabel73.AutoSize = false;
            this.borderLabel73.Text = "";
            this.borderLabel73.Location = new System.Drawing.Point(350, 0);
            this.borderLabel73.Size = new System.Drawing.Size(2, 20);
            this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel73);
            // 
            // borderLabel74
            // 
            this.borderLabel74 = new System.Windows.Forms.Label();
            this.borderLabel74.Name = "borderLabel74";
            this.borderLabel74.AutoSize = false;
            this.borderLabel74.Text = "";
            this.borderLabel74.Location = new System.Drawing.Point(456, 0);
            this.borderLabel74.Size = new System.Drawing.Size(2, 20);
            this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel74);
            // 
            // borderLabel75
            // 
            this.borderLabel75 = new System.Windows.Forms.Label();
            this.borderLabel75.Name = "borderLabel75";
            this.borderLabel75.AutoSize = false;
            this.borderLabel75.Text = "";
            this.borderLabel75.Location = new System.Drawing.Point(514, 0);
            this.borderLabel75.Size = new System.Drawing.Size(2, 20);
            this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel75);
            // 
            // borderLabel76
            // 
            this.borderLabel76 = new System.Windows.Forms.Label();
            this.borderLabel76.Name = "borderLabel76";
            this.borderLabel76.AutoSize = false;
            this.borderLabel76.Text = "";
            this.borderLabel76.Location = new System.Drawing.Point(571, 0);
            this.borderLabel76.Size = new System.Drawing.Size(2, 20);
            this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel76);
            // 
            // borderLabel77
            // 
            this.borderLabel77 = new System.Windows.Forms.Label();
            this.borderLabel77.Name = "borderLabel77";
            this.borderLabel77.AutoSize = false;
            this.borderLabel77.Text = "";
            this.borderLabel77.Location = new System.Drawing.Point(629, 0);
            this.borderLabel77.Size = new System.Drawing.Size(2, 20);
            this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel77);
            // 
            // borderLabel78
            // 
            this.borderLabel78 = new System.Windows.Forms.Label();
            this.borderLabel78.Name = "borderLabel78";
            this.borderLabel78.AutoSize = false;
            this.borderLabel78.Text = "";
            this.borderLabel78.Location = new System.Drawing.Point(686, 0);
            this.borderLabel78.Size = new System.Drawing.Size(2, 20);
            this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel78);
            // 
            // borderLabel79
            // 
            this.borderLabel79 = new System.Windows.Forms.Label();
            this.borderLabel79.Name = "borderLabel79";
            this.borderLabel79.AutoSize = false;
            this.borderLabel79.Text = "";
            this.borderLabel79.Location = new System.Drawing.Point(734, 0);
            this.borderLabel79.Size = new System.Drawing.Size(2, 20);
            this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel79);
            // 
            // borderLabel80
            // 
            this.borderLabel80 = new System.Windows.Forms.Label();
            this.borderLabel80.Name = "borderLabel80";
            this.borderLabel80.AutoSize = false;
            this.borderLabel80.Text = "";
            this.borderLabel80.Location = new System.Drawing.Point(798, 0);
            this.borderLabel80.Size = new System.Drawing.Size(2, 20);
            this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel80);
            // 
            // borderLabel81
            // 
            this.borderLabel81 = new System.Windows.Forms.Label();
            this.borderLabel81.Name = "borderLabel81";
            this.borderLabel81.AutoSize = false;
            this.borderLabel81.Text = "";
            this.borderLabel81.Location = new System.Drawing.Point(885, 0);
            this.borderLabel81.Size = new System.Drawing.Size(2, 20);
            this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel81);
            // 
            // borderLabel82
            // 
            this.borderLabel82 = new System.Windows.Forms.Label();
            this.borderLabel82.Name = "borderLabel82";
            this.borderLabel82.AutoSize = false;
            this.borderLabel82.Text = "";
            this.borderLabel82.Location = new System.Drawing.Point(989, 0);
            this.borderLabel82.Size = new System.Drawing.Size(2, 20);
            this.borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel82);
            // 
            // borderLabel83
            // 
            this.borderLabel83 = new System.Windows.Forms.Label();
            this.borderLabel83.Name = "borderLabel83";
            this.borderLabel83.AutoSize = false;
            this.borderLabel83.Text = "";
            this.borderLabel83.Location = new System.Drawing.Point(1092, 0);
            this.borderLabel83.Size = new System.Drawing.Size(2, 20);
            this.borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel83);
            // 
            // borderLabel84
            // 
            this.borderLabel84 = new System.Windows.Forms.Label();
            this.borderLabel84.Name = "borderLabel84";
            this.borderLabel84.AutoSize = false;
            this.borderLabel84.Text = "";
            this.borderLabel84.Location = new System.Drawing.Point(1196, 0);
            this.borderLabel84.Size = new System.Drawing.Size(2, 20);
            this.borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel84);
            // 
            // borderLabel85
            // 
            this.borderLabel85 = new System.Windows.Forms.Label();
            this.borderLabel85.Name = "borderLabel85";
            this.borderLabel85.AutoSize = false;
            this.borderLabel85.Text = "";
            this.borderLabel85.Location = new System.Drawing.Point(1300, 0);
            this.borderLabel85.Size = new System.Drawing.Size(2, 20);
            this.borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel85);
            // 
            // borderLabel86
            // 
            this.borderLabel86 = new System.Windows.Forms.Label();
            this.borderLabel86.Name = "borderLabel86";
            this.borderLabel86.AutoSize = false;
            this.borderLabel86.Text = "";
            this.borderLabel86.Location = new System.Drawing.Point(1404, 0);
            this.borderLabel86.Size = new System.Drawing.Size(2, 20);
            this.borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel86);
            // 
            // borderLabel87
            // 
            this.borderLabel87 = new System.Windows.Forms.Label();
            this.borderLabel87.Name = "borderLabel87";
            this.borderLabel87.AutoSize = false;
            this.borderLabel87.Text = "";
            this.borderLabel87.Location = new System.Drawing.Point(1508, 0);
            this.borderLabel87.Size = new System.Drawing.Size(2, 20);
            this.borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel87);
            // 
            // borderLabel88
            // 
            this.borderLabel88 = new System.Windows.Forms.Label();
            this.borderLabel88.Name = "borderLabel88";
            this.borderLabel88.AutoSize = false;
            this.borderLabel88.Text = "";
            this.borderLabel88.Location = new System.Drawing.Point(1611, 0);
            this.borderLabel88.Size = new System.Drawing.Size(2, 20);
            this.borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel88);
            // 
            // borderLabel89
            // 
            this.borderLabel89 = new System.Windows.Forms.Label();
            this.borderLabel89.Name = "borderLabel89";
            this.borderLabel89.AutoSize = false;
            this.borderLabel89.Text = "";
            this.borderLabel89.Location = new System.Drawing.Point(1715, 0);
            this.borderLabel89.Size = new System.Drawing.Size(2, 20);
            this.borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel89);
            // 
            // borderLabel90
            // 
            this.borderLabel90 = new System.Windows.Forms.Label();
            this.borderLabel90.Name = "borderLabel90";
            this.borderLabel90.AutoSize = false;
            this.borderLabel90.Text = "";
            this.borderLabel90.Location = new System.Drawing.Point(1775, 0);
            this.borderLabel90.Size = new System.Drawing.Size(2, 20);
            this.borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel90);
            // 
            // borderLabel91
            // 
            this.borderLabel91 = new System.Windows.Forms.Label();
            this.borderLabel91.Name = "borderLabel91";
            this.borderLabel91.AutoSize = false;
            this.borderLabel91.Text = "";
            this.borderLabel91.Location = new System.Drawing.Point(1866, 0);
            this.borderLabel91.Size = new System.Drawing.Size(2, 20);
            this.borderLabel91.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel91);
            // 
            // borderLabel92
            // 
            this.borderLabel92 = new System.Windows.Forms.Label();
            this.borderLabel92.Name = "borderLabel92";
            this.borderLabel92.AutoSize = false;
            this.borderLabel92.Text = "";
            this.borderLabel92.Location = new System.Drawing.Point(1934, 0);
            this.borderLabel92.Size = new System.Drawing.Size(2, 20);
            this.borderLabel92.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel92);
            // 
            // borderLabel93
            // 
            this.borderLabel93 = new System.Windows.Forms.Label();
            this.borderLabel93.Name = "borderLabel93";
            this.borderLabel93.AutoSize = false;
            this.borderLabel93.Text = "";
            this.borderLabel93.Location = new System.Drawing.Point(1981, 0);
            this.borderLabel93.Size = new System.Drawing.Size(2, 20);
            this.borderLabel93.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel93);
            // 
            // borderLabel94
            // 
            this.borderLabel94 = new System.Windows.Forms.Label();
            this.borderLabel94.Name = "borderLabel94";
            this.borderLabel94.AutoSize = false;
            this.borderLabel94.Text = "";
            this.borderLabel94.Location = new System.Drawing.Point(2316, 0);
            this.borderLabel94.Size = new System.Drawing.Size(2, 20);
            this.borderLabel94.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel94);
            // 
            // borderLabel95
            // 
            this.borderLabel95 = new System.Windows.Forms.Label();
            this.borderLabel95.Name = "borderLabel95";
            this.borderLabel95.AutoSize = false;
            this.borderLabel95.Text = "";
            this.borderLabel95.Location = new System.Drawing.Point(2369, 0);
            this.borderLabel95.Size = new System.Drawing.Size(2, 20);
            this.borderLabel95.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel95);
            // 
            // borderLabel96
            // 
            this.borderLabel96 = new System.Windows.Forms.Label();
            this.borderLabel96.Name = "borderLabel96";
            this.borderLabel96.AutoSize = false;
            this.borderLabel96.Text = "";
            this.borderLabel96.Location = new System.Drawing.Point(2444, 0);
            this.borderLabel96.Size = new System.Drawing.Size(2, 20);
            this.borderLabel96.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel96);
            // 
            // borderLabel97
            // 
            this.borderLabel97 = new System.Windows.Forms.Label();
            this.borderLabel97.Name = "borderLabel97";
            this.borderLabel97.AutoSize = false;
            this.borderLabel97.Text = "";
            this.borderLabel97.Location = new System.Drawing.Point(2509, 0);
            this.borderLabel97.Size = new System.Drawing.Size(2, 20);
            this.borderLabel97.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel97);
            // 
            // borderLabel98
            // 
            this.borderLabel98 = new System.Windows.Forms.Label();
            this.borderLabel98.Name = "borderLabel98";
            this.borderLabel98.AutoSize = false;
            this.borderLabel98.Text = "";
            this.borderLabel98.Location = new System.Drawing.Point(2552, 0);
            this.borderLabel98.Size = new System.Drawing.Size(2, 20);
            this.borderLabel98.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel98);
            // 
            // borderLabel99
            // 
            this.borderLabel99 = new System.Windows.Forms.Label();
            this.borderLabel99.Name = "borderLabel99";
            this.borderLabel99.AutoSize = false;
            this.borderLabel99.Text = "";
            this.borderLabel99.Location = new System.Drawing.Point(2594, 0);
            this.borderLabel99.Size = new System.Drawing.Size(2, 20);
            this.borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel99);
            // 
            // Browse_ROB_KarDok_IITableRow
            // 
            this.Controls.Add(this.EdittableROB_KarDok_II_Rok_Rok);
            this.Controls.Add(this.EdittableROB_KarDok_II_SyZak_SY_zakladu_Z);
            this.Controls.Add(this.EdittableROB_KarDok_II_Mies_PR_Miesiac);
            this.Controls.Add(this.EdittableROB_KarDok_II_RokPlusmiec);
            this.Controls.Add(this.EdittableROB_KarDok_II_KRST_KRST);
            this.Controls.Add(this.EdittableROB_KarDok_II_NrInw_S_Indeks);
            this.Controls.Add(this.EdittableROB_KarDok_II_KRSTPlusNrInw);
            this.Controls.Add(this.EdittableROB_KarDok_II_SyDok_P_SY_dokumentu_Z);
            this.Controls.Add(this.EdittableROB_KarDok_II_NrDok_P_NR_dokumentu);
            this.Controls.Add(this.EdittableROB_KarDok_II_SyDok_R_SY_dokumentu_Z);
            this.Controls.Add(this.EdittableROB_KarDok_II_NrDok_R_NR_dokumentu);
            this.Controls.Add(this.EdittableROB_KarDok_II_WNP_Tak_Nie_P);
            this.Controls.Add(this.EdittableROB_KarDok_II_SyGrWNP_SySlownik);
            this.Controls.Add(this.EdittableROB_KarDok_II_DzWyst_Data);
            this.Controls.Add(this.EdittableROB_KarDok_II_WPBOMM_S_Kwota);
            this.Controls.Add(this.EdittableROB_KarDok_II_WPPrzych_S_Kwota);
            this.Controls.Add(this.EdittableROB_KarDok_II_WPRozch_S_Kwota);
            this.Controls.Add(this.EdittableROB_KarDok_II_UmBOMM_S_Kwota);
            this.Controls.Add(this.EdittableROB_KarDok_II_UmPrzych_S_Kwota);
            this.Controls.Add(this.EdittableROB_KarDok_II_UmRozch_S_Kwota);
            this.Controls.Add(this.EdittableROB_KarDok_II_UmBiez_S_Kwota);
            this.Controls.Add(this.EdittableROB_KarDok_II_UmKor_S_Kwota);
            this.Controls.Add(this.EdittableROB_KarDok_II_NrKolejny_Nr_kolejny);
            this.Controls.Add(this.EdittableROB_KarDok_II_PierwszyRekord_Tak_Nie_P);
            this.Controls.Add(this.EdittableROB_KarDok_II_SyRoWNP);
            this.Controls.Add(this.EdittableROB_KarDok_II_DSP);
            this.Controls.Add(this.EdittableROB_KarDok_II_Nazwa_NZ_asortymentu);
            this.Controls.Add(this.EdittableROB_KarDok_II_StBil);
            this.Controls.Add(this.EdittableROB_KarDok_II_WspPodwBil);
            this.Controls.Add(this.EdittableROB_KarDok_II_LiczUmAm);
            this.Controls.Add(this.EdittableROB_KarDok_II_MetBil);
            this.Controls.Add(this.EdittableROB_KarDok_II_BloBil_Tak_Nie_P);
            this.Controls.Add(this.EdittableROB_KarDok_II_Sezon_Tak_Nie_P);
            this.Size = new System.Drawing.Size(2660, 20);
            this.Enter += new System.EventHandler(this.Browse_ROB_KarDok_IITableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
