/*
 * Builds a single read-only row of number, text and date editors laid out left to right, wired to
 * Enter and Validated handlers.
 */
namespace ZenteNor.iBrows_150_211 {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.UI;

    public partial class Browse_INFODOKTableRow : System.Windows.Forms.UserControl {

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Suspends layout, configures the first thirty editors, then hands the remaining setup to
        /// four further part methods in order.
        /// </summary>
        private void InitializeComponent() {
            this.EdittableINFODOK_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_GrDok = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_SyOper = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_GrpNum = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_RokS_Rok = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_DzSyst = new KMPRuntime.UI.DateEditor();
            this.EdittableINFODOK_DzWyst = new KMPRuntime.UI.DateEditor();
            this.EdittableINFODOK_DzReal = new KMPRuntime.UI.DateEditor();
            this.EdittableINFODOK_DzEksl = new KMPRuntime.UI.DateEditor();
            this.EdittableINFODOK_DzZakup = new KMPRuntime.UI.DateEditor();
            this.EdittableINFODOK_KRST = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_DSP = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_NrInw = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_LiczUmAm = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_RachBilPod = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_MetodaBil = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_MetodaPod = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_StopaBil = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_StopaPod = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_WspPodwBil = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_WspPodwPod = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_WspSkupNkup = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_Sezon_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_MiesSezon = new KMPRuntime.UI.TextEditor();
            this.EdittableINFODOK_OdpisBil = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_OdpisPod = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilKor = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodKor = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_WPBrutto = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmNarast = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilNarast = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodNarast = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmNkup = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_Dotacja_NKUP = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UlgaInw = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_WarUlepsz = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_WPBORR1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_WPBORR2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_WPBrutto1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_WpBrutto2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmBORR1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmBORR2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmBiezRR1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmBiezRR2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmKorRR1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmKorRR2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmNarast1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmNarast2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_WPBOMM1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_WPBOMM2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmBOMM1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmBOMM2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmBiezMM1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmBiezMM2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmKorMM1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_UmKorMM2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilBORR1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilBORR2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilBiezRR1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilBiezRR2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilKorRR1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilKorRR2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodBORR1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodBORR2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodBiezRR1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodBiezRR2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodKorRR1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodKorRR2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilBOMM1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilBOMM2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilBiezMM1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilBiezMM2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilKorMM1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmBilKorMM2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodBOMM1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodBOMM2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodBiezMM1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodBiezMM2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodKorMM1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmPodKorMM2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmNKUPRR1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmNKUPRR2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmNKUPMM1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_AmNKUPMM2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_DotacjaNKUPNar1 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_DotacjaNKUPNar2 = new KMPRuntime.UI.NumberEditor();
            this.EdittableINFODOK_DotacjaNKUPRR1 = new KMPRuntime.UI.NumberEditor();
            this.SuspendLayout();
            // 
            // EdittableINFODOK_Rok_Rok
            // 
            this.EdittableINFODOK_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableINFODOK_Rok_Rok.Maximum = new decimal(new int[] {
                                9999,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_Rok_Rok.Minimum = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_Rok_Rok.Name = "EdittableINFODOK_Rok_Rok";
            this.EdittableINFODOK_Rok_Rok.ReadOnly = true;
            this.EdittableINFODOK_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableINFODOK_Rok_Rok.TabIndex = 1;
            this.EdittableINFODOK_Rok_Rok.TabStop = true;
            this.EdittableINFODOK_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOK_Rok_Rok.Enter += new System.EventHandler(this.EdittableINFODOK_Rok_Rok_Enter);
            this.EdittableINFODOK_Rok_Rok.Validated += new System.EventHandler(this.EdittableINFODOK_Rok_Rok_Validated);
            // 
            // EdittableINFODOK_Mies_Miesiac
            // 
            this.EdittableINFODOK_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
            this.EdittableINFODOK_Mies_Miesiac.Maximum = new decimal(new int[] {
                                99,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_Mies_Miesiac.Minimum = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_Mies_Miesiac.Name = "EdittableINFODOK_Mies_Miesiac";
            this.EdittableINFODOK_Mies_Miesiac.ReadOnly = true;
            this.EdittableINFODOK_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
            this.EdittableINFODOK_Mies_Miesiac.TabIndex = 2;
            this.EdittableINFODOK_Mies_Miesiac.TabStop = true;
            this.EdittableINFODOK_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOK_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableINFODOK_Mies_Miesiac_Enter);
            this.EdittableINFODOK_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableINFODOK_Mies_Miesiac_Validated);
            // 
            // EdittableINFODOK_SyDok_SY_dokumentu_Z
            // 
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(85, 3);
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z.Mask = "UUU";
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z.Name = "EdittableINFODOK_SyDok_SY_dokumentu_Z";
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z.ReadOnly = true;
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z.TabIndex = 3;
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z.TabStop = true;
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z.Enter += new System.EventHandler(this.EdittableINFODOK_SyDok_SY_dokumentu_Z_Enter);
            this.EdittableINFODOK_SyDok_SY_dokumentu_Z.Validated += new System.EventHandler(this.EdittableINFODOK_SyDok_SY_dokumentu_Z_Validated);
            // 
            // EdittableINFODOK_GrDok
            // 
            this.EdittableINFODOK_GrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_GrDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_GrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_GrDok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_GrDok.Location = new System.Drawing.Point(132, 3);
            this.EdittableINFODOK_GrDok.Mask = "UUU";
            this.EdittableINFODOK_GrDok.Name = "EdittableINFODOK_GrDok";
            this.EdittableINFODOK_GrDok.ReadOnly = true;
            this.EdittableINFODOK_GrDok.Size = new System.Drawing.Size(29, 13);
            this.EdittableINFODOK_GrDok.TabIndex = 4;
            this.EdittableINFODOK_GrDok.TabStop = true;
            this.EdittableINFODOK_GrDok.Enter += new System.EventHandler(this.EdittableINFODOK_GrDok_Enter);
            this.EdittableINFODOK_GrDok.Validated += new System.EventHandler(this.EdittableINFODOK_GrDok_Validated);
            // 
            // EdittableINFODOK_SyOper
            // 
            this.EdittableINFODOK_SyOper.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_SyOper.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_SyOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_SyOper.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_SyOper.Location = new System.Drawing.Point(179, 3);
            this.EdittableINFODOK_SyOper.Mask = "UUUUUU";
            this.EdittableINFODOK_SyOper.Name = "EdittableINFODOK_SyOper";
            this.EdittableINFODOK_SyOper.ReadOnly = true;
            this.EdittableINFODOK_SyOper.Size = new System.Drawing.Size(52, 13);
            this.EdittableINFODOK_SyOper.TabIndex = 5;
            this.EdittableINFODOK_SyOper.TabStop = true;
            this.EdittableINFODOK_SyOper.Enter += new System.EventHandler(this.EdittableINFODOK_SyOper_Enter);
            this.EdittableINFODOK_SyOper.Validated += new System.EventHandler(this.EdittableINFODOK_SyOper_Validated);
            // 
            // EdittableINFODOK_NrDokumentu_NR_dokumentu
            // 
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.Location = new System.Drawing.Point(241, 3);
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.Maximum = new decimal(new int[] {
                                999999,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.Minimum = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.Name = "EdittableINFODOK_NrDokumentu_NR_dokumentu";
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.ReadOnly = true;
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.TabIndex = 6;
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.TabStop = true;
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.Enter += new System.EventHandler(this.EdittableINFODOK_NrDokumentu_NR_dokumentu_Enter);
            this.EdittableINFODOK_NrDokumentu_NR_dokumentu.Validated += new System.EventHandler(this.EdittableINFODOK_NrDokumentu_NR_dokumentu_Validated);
            // 
            // EdittableINFODOK_GrpNum
            // 
            this.EdittableINFODOK_GrpNum.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_GrpNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_GrpNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_GrpNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_GrpNum.Location = new System.Drawing.Point(322, 3);
            this.EdittableINFODOK_GrpNum.Mask = "UUU";
            this.EdittableINFODOK_GrpNum.Name = "EdittableINFODOK_GrpNum";
            this.EdittableINFODOK_GrpNum.ReadOnly = true;
            this.EdittableINFODOK_GrpNum.Size = new System.Drawing.Size(29, 13);
            this.EdittableINFODOK_GrpNum.TabIndex = 7;
            this.EdittableINFODOK_GrpNum.TabStop = true;
            this.EdittableINFODOK_GrpNum.Enter += new System.EventHandler(this.EdittableINFODOK_GrpNum_Enter);
            this.EdittableINFODOK_GrpNum.Validated += new System.EventHandler(this.EdittableINFODOK_GrpNum_Validated);
            // 
            // EdittableINFODOK_RokS_Rok
            // 
            this.EdittableINFODOK_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_RokS_Rok.Location = new System.Drawing.Point(376, 3);
            this.EdittableINFODOK_RokS_Rok.Maximum = new decimal(new int[] {
                                9999,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_RokS_Rok.Minimum = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_RokS_Rok.Name = "EdittableINFODOK_RokS_Rok";
            this.EdittableINFODOK_RokS_Rok.ReadOnly = true;
            this.EdittableINFODOK_RokS_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableINFODOK_RokS_Rok.TabIndex = 8;
            this.EdittableINFODOK_RokS_Rok.TabStop = true;
            this.EdittableINFODOK_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOK_RokS_Rok.Enter += new System.EventHandler(this.EdittableINFODOK_RokS_Rok_Enter);
            this.EdittableINFODOK_RokS_Rok.Validated += new System.EventHandler(this.EdittableINFODOK_RokS_Rok_Validated);
            // 
            // EdittableINFODOK_DzSyst
            // 
            this.EdittableINFODOK_DzSyst.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_DzSyst.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_DzSyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_DzSyst.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_DzSyst.Location = new System.Drawing.Point(419, 3);
            this.EdittableINFODOK_DzSyst.Name = "EdittableINFODOK_DzSyst";
            this.EdittableINFODOK_DzSyst.ReadOnly = true;
            this.EdittableINFODOK_DzSyst.Size = new System.Drawing.Size(78, 13);
            this.EdittableINFODOK_DzSyst.TabIndex = 9;
            this.EdittableINFODOK_DzSyst.TabStop = true;
            this.EdittableINFODOK_DzSyst.Enter += new System.EventHandler(this.EdittableINFODOK_DzSyst_Enter);
            this.EdittableINFODOK_DzSyst.Validated += new System.EventHandler(this.EdittableINFODOK_DzSyst_Validated);
            // 
            // EdittableINFODOK_DzWyst
            // 
            this.EdittableINFODOK_DzWyst.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_DzWyst.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_DzWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_DzWyst.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_DzWyst.Location = new System.Drawing.Point(506, 3);
            this.EdittableINFODOK_DzWyst.Name = "EdittableINFODOK_DzWyst";
            this.EdittableINFODOK_DzWyst.ReadOnly = true;
            this.EdittableINFODOK_DzWyst.Size = new System.Drawing.Size(78, 13);
            this.EdittableINFODOK_DzWyst.TabIndex = 10;
            this.EdittableINFODOK_DzWyst.TabStop = true;
            this.EdittableINFODOK_DzWyst.Enter += new System.EventHandler(this.EdittableINFODOK_DzWyst_Enter);
            this.EdittableINFODOK_DzWyst.Validated += new System.EventHandler(this.EdittableINFODOK_DzWyst_Validated);
            // 
            // EdittableINFODOK_DzReal
            // 
            this.EdittableINFODOK_DzReal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_DzReal.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_DzReal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_DzReal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_DzReal.Location = new System.Drawing.Point(594, 3);
            this.EdittableINFODOK_DzReal.Name = "EdittableINFODOK_DzReal";
            this.EdittableINFODOK_DzReal.ReadOnly = true;
            this.EdittableINFODOK_DzReal.Size = new System.Drawing.Size(78, 13);
            this.EdittableINFODOK_DzReal.TabIndex = 11;
            this.EdittableINFODOK_DzReal.TabStop = true;
            this.EdittableINFODOK_DzReal.Enter += new System.EventHandler(this.EdittableINFODOK_DzReal_Enter);
            this.EdittableINFODOK_DzReal.Validated += new System.EventHandler(this.EdittableINFODOK_DzReal_Validated);
            // 
            // EdittableINFODOK_DzEksl
            // 
            this.EdittableINFODOK_DzEksl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_DzEksl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_DzEksl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_DzEksl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_DzEksl.Location = new System.Drawing.Point(681, 3);
            this.EdittableINFODOK_DzEksl.Name = "EdittableINFODOK_DzEksl";
            this.EdittableINFODOK_DzEksl.ReadOnly = true;
            this.EdittableINFODOK_DzEksl.Size = new System.Drawing.Size(78, 13);
            this.EdittableINFODOK_DzEksl.TabIndex = 12;
            this.EdittableINFODOK_DzEksl.TabStop = true;
            this.EdittableINFODOK_DzEksl.Enter += new System.EventHandler(this.EdittableINFODOK_DzEksl_Enter);
            this.EdittableINFODOK_DzEksl.Validated += new System.EventHandler(this.EdittableINFODOK_DzEksl_Validated);
            // 
            // EdittableINFODOK_DzZakup
            // 
            this.EdittableINFODOK_DzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_DzZakup.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_DzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_DzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_DzZakup.Location = new System.Drawing.Point(769, 3);
            this.EdittableINFODOK_DzZakup.Name = "EdittableINFODOK_DzZakup";
            this.EdittableINFODOK_DzZakup.ReadOnly = true;
            this.EdittableINFODOK_DzZakup.Size = new System.Drawing.Size(78, 13);
            this.EdittableINFODOK_DzZakup.TabIndex = 13;
            this.EdittableINFODOK_DzZakup.TabStop = true;
            this.EdittableINFODOK_DzZakup.Enter += new System.EventHandler(this.EdittableINFODOK_DzZakup_Enter);
            this.EdittableINFODOK_DzZakup.Validated += new System.EventHandler(this.EdittableINFODOK_DzZakup_Validated);
            // 
            // EdittableINFODOK_KRST
            // 
            this.EdittableINFODOK_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_KRST.Location = new System.Drawing.Point(856, 3);
            this.EdittableINFODOK_KRST.Maximum = new decimal(new int[] {
                                999,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_KRST.Minimum = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_KRST.Name = "EdittableINFODOK_KRST";
            this.EdittableINFODOK_KRST.ReadOnly = true;
            this.EdittableINFODOK_KRST.Size = new System.Drawing.Size(26, 13);
            this.EdittableINFODOK_KRST.TabIndex = 14;
            this.EdittableINFODOK_KRST.TabStop = true;
            this.EdittableINFODOK_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOK_KRST.Enter += new System.EventHandler(this.EdittableINFODOK_KRST_Enter);
            this.EdittableINFODOK_KRST.Validated += new System.EventHandler(this.EdittableINFODOK_KRST_Validated);
            // 
            // EdittableINFODOK_DSP
            // 
            this.EdittableINFODOK_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_DSP.Location = new System.Drawing.Point(900, 3);
            this.EdittableINFODOK_DSP.Mask = "UUUU";
            this.EdittableINFODOK_DSP.Name = "EdittableINFODOK_DSP";
            this.EdittableINFODOK_DSP.ReadOnly = true;
            this.EdittableINFODOK_DSP.Size = new System.Drawing.Size(38, 13);
            this.EdittableINFODOK_DSP.TabIndex = 15;
            this.EdittableINFODOK_DSP.TabStop = true;
            this.EdittableINFODOK_DSP.Enter += new System.EventHandler(this.EdittableINFODOK_DSP_Enter);
            this.EdittableINFODOK_DSP.Validated += new System.EventHandler(this.EdittableINFODOK_DSP_Validated);
            // 
            // EdittableINFODOK_NrInw
            // 
            this.EdittableINFODOK_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_NrInw.Location = new System.Drawing.Point(948, 3);
            this.EdittableINFODOK_NrInw.Mask = "UUUUUUUUUU";
            this.EdittableINFODOK_NrInw.Name = "EdittableINFODOK_NrInw";
            this.EdittableINFODOK_NrInw.ReadOnly = true;
            this.EdittableINFODOK_NrInw.Size = new System.Drawing.Size(85, 13);
            this.EdittableINFODOK_NrInw.TabIndex = 16;
            this.EdittableINFODOK_NrInw.TabStop = true;
            this.EdittableINFODOK_NrInw.Enter += new System.EventHandler(this.EdittableINFODOK_NrInw_Enter);
            this.EdittableINFODOK_NrInw.Validated += new System.EventHandler(this.EdittableINFODOK_NrInw_Validated);
            // 
            // EdittableINFODOK_Nazwa_NZ_asortymentu
            // 
            this.EdittableINFODOK_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(1042, 3);
            this.EdittableINFODOK_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            this.EdittableINFODOK_Nazwa_NZ_asortymentu.Name = "EdittableINFODOK_Nazwa_NZ_asortymentu";
            this.EdittableINFODOK_Nazwa_NZ_asortymentu.ReadOnly = true;
            this.EdittableINFODOK_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
            this.EdittableINFODOK_Nazwa_NZ_asortymentu.TabIndex = 17;
            this.EdittableINFODOK_Nazwa_NZ_asortymentu.TabStop = true;
            this.EdittableINFODOK_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(this.EdittableINFODOK_Nazwa_NZ_asortymentu_Enter);
            this.EdittableINFODOK_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(this.EdittableINFODOK_Nazwa_NZ_asortymentu_Validated);
            // 
            // EdittableINFODOK_SyZak_SY_zakladu_Z
            // 
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.HasPadding = true;
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(1378, 3);
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
                                999,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.Name = "EdittableINFODOK_SyZak_SY_zakladu_Z";
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.ReadOnly = true;
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.TabIndex = 18;
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.TabStop = true;
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableINFODOK_SyZak_SY_zakladu_Z_Enter);
            this.EdittableINFODOK_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableINFODOK_SyZak_SY_zakladu_Z_Validated);
            // 
            // EdittableINFODOK_SyStan_Konto_anal_
            // 
            this.EdittableINFODOK_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_SyStan_Konto_anal_.HasPadding = true;
            this.EdittableINFODOK_SyStan_Konto_anal_.Location = new System.Drawing.Point(1424, 3);
            this.EdittableINFODOK_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
                                9999999,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_SyStan_Konto_anal_.Name = "EdittableINFODOK_SyStan_Konto_anal_";
            this.EdittableINFODOK_SyStan_Konto_anal_.ReadOnly = true;
            this.EdittableINFODOK_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableINFODOK_SyStan_Konto_anal_.TabIndex = 19;
            this.EdittableINFODOK_SyStan_Konto_anal_.TabStop = true;
            this.EdittableINFODOK_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOK_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableINFODOK_SyStan_Konto_anal__Enter);
            this.EdittableINFODOK_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableINFODOK_SyStan_Konto_anal__Validated);
            // 
            // EdittableINFODOK_SyMod_Konto_anal_
            // 
            this.EdittableINFODOK_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_SyMod_Konto_anal_.HasPadding = true;
            this.EdittableINFODOK_SyMod_Konto_anal_.Location = new System.Drawing.Point(1488, 3);
            this.EdittableINFODOK_SyMod_Konto_anal_.Maximum = new decimal(new int[] {
                                9999999,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_SyMod_Konto_anal_.Minimum = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_SyMod_Konto_anal_.Name = "EdittableINFODOK_SyMod_Konto_anal_";
            this.EdittableINFODOK_SyMod_Konto_anal_.ReadOnly = true;
            this.EdittableINFODOK_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittableINFODOK_SyMod_Konto_anal_.TabIndex = 20;
            this.EdittableINFODOK_SyMod_Konto_anal_.TabStop = true;
            this.EdittableINFODOK_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOK_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableINFODOK_SyMod_Konto_anal__Enter);
            this.EdittableINFODOK_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableINFODOK_SyMod_Konto_anal__Validated);
            // 
            // EdittableINFODOK_LiczUmAm
            // 
            this.EdittableINFODOK_LiczUmAm.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_LiczUmAm.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_LiczUmAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_LiczUmAm.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_LiczUmAm.Location = new System.Drawing.Point(1551, 3);
            this.EdittableINFODOK_LiczUmAm.Mask = "XX";
            this.EdittableINFODOK_LiczUmAm.Name = "EdittableINFODOK_LiczUmAm";
            this.EdittableINFODOK_LiczUmAm.ReadOnly = true;
            this.EdittableINFODOK_LiczUmAm.Size = new System.Drawing.Size(19, 13);
            this.EdittableINFODOK_LiczUmAm.TabIndex = 21;
            this.EdittableINFODOK_LiczUmAm.TabStop = true;
            this.EdittableINFODOK_LiczUmAm.Enter += new System.EventHandler(this.EdittableINFODOK_LiczUmAm_Enter);
            this.EdittableINFODOK_LiczUmAm.Validated += new System.EventHandler(this.EdittableINFODOK_LiczUmAm_Validated);
            // 
            // EdittableINFODOK_RachBilPod
            // 
            this.EdittableINFODOK_RachBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_RachBilPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_RachBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_RachBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_RachBilPod.Location = new System.Drawing.Point(1616, 3);
            this.EdittableINFODOK_RachBilPod.Mask = "X";
            this.EdittableINFODOK_RachBilPod.Name = "EdittableINFODOK_RachBilPod";
            this.EdittableINFODOK_RachBilPod.ReadOnly = true;
            this.EdittableINFODOK_RachBilPod.Size = new System.Drawing.Size(12, 13);
            this.EdittableINFODOK_RachBilPod.TabIndex = 22;
            this.EdittableINFODOK_RachBilPod.TabStop = true;
            this.EdittableINFODOK_RachBilPod.Enter += new System.EventHandler(this.EdittableINFODOK_RachBilPod_Enter);
            this.EdittableINFODOK_RachBilPod.Validated += new System.EventHandler(this.EdittableINFODOK_RachBilPod_Validated);
            // 
            // EdittableINFODOK_MetodaBil
            // 
            this.EdittableINFODOK_MetodaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_MetodaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_MetodaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_MetodaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_MetodaBil.Location = new System.Drawing.Point(1688, 3);
            this.EdittableINFODOK_MetodaBil.Mask = "XX";
            this.EdittableINFODOK_MetodaBil.Name = "EdittableINFODOK_MetodaBil";
            this.EdittableINFODOK_MetodaBil.ReadOnly = true;
            this.EdittableINFODOK_MetodaBil.Size = new System.Drawing.Size(19, 13);
            this.EdittableINFODOK_MetodaBil.TabIndex = 23;
            this.EdittableINFODOK_MetodaBil.TabStop = true;
            this.EdittableINFODOK_MetodaBil.Enter += new System.EventHandler(this.EdittableINFODOK_MetodaBil_Enter);
            this.EdittableINFODOK_MetodaBil.Validated += new System.EventHandler(this.EdittableINFODOK_MetodaBil_Validated);
            // 
            // EdittableINFODOK_MetodaPod
            // 
            this.EdittableINFODOK_MetodaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_MetodaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_MetodaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_MetodaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_MetodaPod.Location = new System.Drawing.Point(1750, 3);
            this.EdittableINFODOK_MetodaPod.Mask = "XX";
            this.EdittableINFODOK_MetodaPod.Name = "EdittableINFODOK_MetodaPod";
            this.EdittableINFODOK_MetodaPod.ReadOnly = true;
            this.EdittableINFODOK_MetodaPod.Size = new System.Drawing.Size(19, 13);
            this.EdittableINFODOK_MetodaPod.TabIndex = 24;
            this.EdittableINFODOK_MetodaPod.TabStop = true;
            this.EdittableINFODOK_MetodaPod.Enter += new System.EventHandler(this.EdittableINFODOK_MetodaPod_Enter);
            this.EdittableINFODOK_MetodaPod.Validated += new System.EventHandler(this.EdittableINFODOK_MetodaPod_Validated);
            // 
            // EdittableINFODOK_StopaUstBil_Tak_Nie_P
            // 
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P.Location = new System.Drawing.Point(1820, 3);
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P.Mask = "X";
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P.Name = "EdittableINFODOK_StopaUstBil_Tak_Nie_P";
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P.ReadOnly = true;
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P.TabIndex = 25;
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P.TabStop = true;
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableINFODOK_StopaUstBil_Tak_Nie_P_Enter);
            this.EdittableINFODOK_StopaUstBil_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableINFODOK_StopaUstBil_Tak_Nie_P_Validated);
            // 
            // EdittableINFODOK_StopaUstPod_Tak_Nie_P
            // 
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P.Location = new System.Drawing.Point(1890, 3);
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P.Mask = "X";
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P.Name = "EdittableINFODOK_StopaUstPod_Tak_Nie_P";
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P.ReadOnly = true;
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P.TabIndex = 26;
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P.TabStop = true;
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableINFODOK_StopaUstPod_Tak_Nie_P_Enter);
            this.EdittableINFODOK_StopaUstPod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableINFODOK_StopaUstPod_Tak_Nie_P_Validated);
            // 
            // EdittableINFODOK_StopaBil
            // 
            this.EdittableINFODOK_StopaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_StopaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_StopaBil.DecimalPlaces = 2;
            this.EdittableINFODOK_StopaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_StopaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_StopaBil.Location = new System.Drawing.Point(1968, 3);
            this.EdittableINFODOK_StopaBil.Maximum = new decimal(new int[] {
                                99999,
                                0,
                                0,
                                131072});
            this.EdittableINFODOK_StopaBil.Minimum = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_StopaBil.Name = "EdittableINFODOK_StopaBil";
            this.EdittableINFODOK_StopaBil.ReadOnly = true;
            this.EdittableINFODOK_StopaBil.Size = new System.Drawing.Size(42, 13);
            this.EdittableINFODOK_StopaBil.TabIndex = 27;
            this.EdittableINFODOK_StopaBil.TabStop = true;
            this.EdittableINFODOK_StopaBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOK_StopaBil.Enter += new System.EventHandler(this.EdittableINFODOK_StopaBil_Enter);
            this.EdittableINFODOK_StopaBil.Validated += new System.EventHandler(this.EdittableINFODOK_StopaBil_Validated);
            // 
            // EdittableINFODOK_StopaPod
            // 
            this.EdittableINFODOK_StopaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_StopaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_StopaPod.DecimalPlaces = 2;
            this.EdittableINFODOK_StopaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_StopaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_StopaPod.Location = new System.Drawing.Point(2021, 3);
            this.EdittableINFODOK_StopaPod.Maximum = new decimal(new int[] {
                                99999,
                                0,
                                0,
                                131072});
            this.EdittableINFODOK_StopaPod.Minimum = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_StopaPod.Name = "EdittableINFODOK_StopaPod";
            this.EdittableINFODOK_StopaPod.ReadOnly = true;
            this.EdittableINFODOK_StopaPod.Size = new System.Drawing.Size(42, 13);
            this.EdittableINFODOK_StopaPod.TabIndex = 28;
            this.EdittableINFODOK_StopaPod.TabStop = true;
            this.EdittableINFODOK_StopaPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOK_StopaPod.Enter += new System.EventHandler(this.EdittableINFODOK_StopaPod_Enter);
            this.EdittableINFODOK_StopaPod.Validated += new System.EventHandler(this.EdittableINFODOK_StopaPod_Validated);
            // 
            // EdittableINFODOK_WspPodwBil
            // 
            this.EdittableINFODOK_WspPodwBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_WspPodwBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_WspPodwBil.DecimalPlaces = 2;
            this.EdittableINFODOK_WspPodwBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_WspPodwBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_WspPodwBil.Location = new System.Drawing.Point(2084, 3);
            this.EdittableINFODOK_WspPodwBil.Maximum = new decimal(new int[] {
                                99999,
                                0,
                                0,
                                131072});
            this.EdittableINFODOK_WspPodwBil.Minimum = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_WspPodwBil.Name = "EdittableINFODOK_WspPodwBil";
            this.EdittableINFODOK_WspPodwBil.ReadOnly = true;
            this.EdittableINFODOK_WspPodwBil.Size = new System.Drawing.Size(42, 13);
            this.EdittableINFODOK_WspPodwBil.TabIndex = 29;
            this.EdittableINFODOK_WspPodwBil.TabStop = true;
            this.EdittableINFODOK_WspPodwBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableINFODOK_WspPodwBil.Enter += new System.EventHandler(this.EdittableINFODOK_WspPodwBil_Enter);
            this.EdittableINFODOK_WspPodwBil.Validated += new System.EventHandler(this.EdittableINFODOK_WspPodwBil_Validated);
            // 
            // EdittableINFODOK_WspPodwPod
            // 
            this.EdittableINFODOK_WspPodwPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableINFODOK_WspPodwPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableINFODOK_WspPodwPod.DecimalPlaces = 2;
            this.EdittableINFODOK_WspPodwPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableINFODOK_WspPodwPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableINFODOK_WspPodwPod.Location = new System.Drawing.Point(2159, 3);
            this.EdittableINFODOK_WspPodwPod.Maximum = new decimal(new int[] {
                                99999,
                                0,
                                0,
                                131072});
            this.EdittableINFODOK_WspPodwPod.Minimum = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.EdittableINFODOK_WspPodwPod.Name = "EdittableINFODOK_WspPodwPod";
            this.EdittableINFODOK_WspPodwPod.ReadOnly = true;
            this.EdittableINFODOK_WspPodwPod.Size = new System.Drawing.Size(42, 13);
            this.EdittableINFODOK_WspPodwPod.TabIndex = 30;
            this.EdittableINFODOK_WspPodwPod.TabStop = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
