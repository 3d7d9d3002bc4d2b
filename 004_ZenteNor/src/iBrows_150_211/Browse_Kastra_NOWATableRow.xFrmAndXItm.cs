/*
 * Lays out a row of read-only editors side by side, wiring their Enter and Validated handlers.
 */
namespace ZenteNor.iBrows_150_211 {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using AMd = RalsaDex;
    using KMPR = KMPRuntime;
    using KMPU = KMPRuntime.UI;

    public partial class Browse_Kastra_NOWATableRow : UserControl {
        /// <summary>
        /// Setup of the last editor carries on in InitializeComponentPart2 through Part5, called in
        /// that order.
        /// </summary>
        private void InitializeComponent() {
            this.EdittableAMNKaSTra_Rok = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_Miesiac = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_KRST = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_DSP = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_SyRodzWNP = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_NrInw = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_Nazwa = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_SyZak = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_SyStan = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_SyMod = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_LiczUmAm = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_RachBilPod = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_MetodaBil = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_MetodaPod = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_StopaUstBil = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_StopaUstPod = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_StopaBil = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_StopaPod = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_WspPodwBil = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_WspPodwPod = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_WspSkupNskup = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_BlokadaBil = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_BlokadaPod = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_Sezon = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_OdpisBil = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_OdpisPod = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_WPBORR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_WPPrzychRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_WPRozOgRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_WPRozCzRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_WPBrutto = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UmBORR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UmPrzychRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UmRozOgRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UmRozCzRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UmBiezRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UmKorRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UmNarast = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_WPBOMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_WPPrzychMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_WPRozOgMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_WPRozCzMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UmBOMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UmPrzychMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UmRozOgMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UmRozCzMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UmBiezMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UmKorMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmBilBORR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmBilBiezRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmBilKorRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmBilRozCzRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmPodBORR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmPodBiezRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmPodKorRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmPodRozCzRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmBilBOMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmBilBiezMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmBilKorMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmBilRozCzMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmPodBOMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmPodBiezMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmPodKorMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmPodRozCzMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmNKUPRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmNKUPMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmBilNarast = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_AmPodNarast = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_DotacNKUPNarast = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_DotacNKUPRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_DotacNKUPMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_DotacNRozCzRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_DotacNRozCzMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UlgaInwNarast = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UlgaInwRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UlgaInwMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UlgaInwRozCzRR = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_UlgaInwRozCzMM = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_SyRoMaj = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_SyGrRoMaj = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_SyGoWy = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_SyRodzDz = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_SumaIloCzSkl = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_SyGrWNP = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_SyDost = new KMPU.NumberEditor();
            this.EdittableAMNKaSTra_SyDotacji = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_WskRozchCa = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_WskPrzerzutu = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_WskLaczenia = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_WskPodzialu = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_WspPrzeceny = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_WskZmianKRST = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_WskModerniz = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_WskDokOper = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_WskWNP = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_WskModOpis = new KMPU.TextEditor();
            this.EdittableAMNKaSTra_DzZakup = new KMPU.DateEditor();
            this.EdittableAMNKaSTra_DzPrzych = new KMPU.DateEditor();
            this.EdittableAMNKaSTra_DzRozch = new KMPU.DateEditor();
            this.EdittableAMNKaSTra_DzEkspl = new KMPU.DateEditor();
            this.SuspendLayout();
            // 
            // EdittableAMNKaSTra_Rok
            // 
            this.EdittableAMNKaSTra_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittableAMNKaSTra_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.EdittableAMNKaSTra_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableAMNKaSTra_Rok.Name = "EdittableAMNKaSTra_Rok";
            this.EdittableAMNKaSTra_Rok.ReadOnly = true;
            this.EdittableAMNKaSTra_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittableAMNKaSTra_Rok.TabIndex = 1;
            this.EdittableAMNKaSTra_Rok.TabStop = true;
            this.EdittableAMNKaSTra_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_Rok.Enter += new System.EventHandler(this.EdittableAMNKaSTra_Rok_Enter);
            this.EdittableAMNKaSTra_Rok.Validated += new System.EventHandler(this.EdittableAMNKaSTra_Rok_Validated);
            // 
            // EdittableAMNKaSTra_Miesiac
            // 
            this.EdittableAMNKaSTra_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_Miesiac.Location = new System.Drawing.Point(48, 3);
            this.EdittableAMNKaSTra_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.EdittableAMNKaSTra_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableAMNKaSTra_Miesiac.Name = "EdittableAMNKaSTra_Miesiac";
            this.EdittableAMNKaSTra_Miesiac.ReadOnly = true;
            this.EdittableAMNKaSTra_Miesiac.Size = new System.Drawing.Size(19, 13);
            this.EdittableAMNKaSTra_Miesiac.TabIndex = 2;
            this.EdittableAMNKaSTra_Miesiac.TabStop = true;
            this.EdittableAMNKaSTra_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_Miesiac.Enter += new System.EventHandler(this.EdittableAMNKaSTra_Miesiac_Enter);
            this.EdittableAMNKaSTra_Miesiac.Validated += new System.EventHandler(this.EdittableAMNKaSTra_Miesiac_Validated);
            // 
            // EdittableAMNKaSTra_KRST
            // 
            this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(99, 3);
            this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
            this.EdittableAMNKaSTra_KRST.ReadOnly = true;
            this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(26, 13);
            this.EdittableAMNKaSTra_KRST.TabIndex = 3;
            this.EdittableAMNKaSTra_KRST.TabStop = true;
            this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
            this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);
            // 
            // EdittableAMNKaSTra_DSP
            // 
            this.EdittableAMNKaSTra_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_DSP.Location = new System.Drawing.Point(142, 3);
            this.EdittableAMNKaSTra_DSP.Mask = "UUUU";
            this.EdittableAMNKaSTra_DSP.Name = "EdittableAMNKaSTra_DSP";
            this.EdittableAMNKaSTra_DSP.ReadOnly = true;
            this.EdittableAMNKaSTra_DSP.Size = new System.Drawing.Size(38, 13);
            this.EdittableAMNKaSTra_DSP.TabIndex = 4;
            this.EdittableAMNKaSTra_DSP.TabStop = true;
            this.EdittableAMNKaSTra_DSP.Enter += new System.EventHandler(this.EdittableAMNKaSTra_DSP_Enter);
            this.EdittableAMNKaSTra_DSP.Validated += new System.EventHandler(this.EdittableAMNKaSTra_DSP_Validated);
            // 
            // EdittableAMNKaSTra_SyRodzWNP
            // 
            this.EdittableAMNKaSTra_SyRodzWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyRodzWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_SyRodzWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyRodzWNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyRodzWNP.Location = new System.Drawing.Point(190, 3);
            this.EdittableAMNKaSTra_SyRodzWNP.Mask = "UUUUUU";
            this.EdittableAMNKaSTra_SyRodzWNP.Name = "EdittableAMNKaSTra_SyRodzWNP";
            this.EdittableAMNKaSTra_SyRodzWNP.ReadOnly = true;
            this.EdittableAMNKaSTra_SyRodzWNP.Size = new System.Drawing.Size(52, 13);
            this.EdittableAMNKaSTra_SyRodzWNP.TabIndex = 5;
            this.EdittableAMNKaSTra_SyRodzWNP.TabStop = true;
            this.EdittableAMNKaSTra_SyRodzWNP.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyRodzWNP_Enter);
            this.EdittableAMNKaSTra_SyRodzWNP.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyRodzWNP_Validated);
            // 
            // EdittableAMNKaSTra_NrInw
            // 
            this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(268, 3);
            this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUU";
            this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
            this.EdittableAMNKaSTra_NrInw.ReadOnly = true;
            this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(85, 13);
            this.EdittableAMNKaSTra_NrInw.TabIndex = 6;
            this.EdittableAMNKaSTra_NrInw.TabStop = true;
            this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
            this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);
            // 
            // EdittableAMNKaSTra_Nazwa
            // 
            this.EdittableAMNKaSTra_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_Nazwa.Location = new System.Drawing.Point(362, 3);
            this.EdittableAMNKaSTra_Nazwa.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            this.EdittableAMNKaSTra_Nazwa.Name = "EdittableAMNKaSTra_Nazwa";
            this.EdittableAMNKaSTra_Nazwa.ReadOnly = true;
            this.EdittableAMNKaSTra_Nazwa.Size = new System.Drawing.Size(325, 13);
            this.EdittableAMNKaSTra_Nazwa.TabIndex = 7;
            this.EdittableAMNKaSTra_Nazwa.TabStop = true;
            this.EdittableAMNKaSTra_Nazwa.Enter += new System.EventHandler(this.EdittableAMNKaSTra_Nazwa_Enter);
            this.EdittableAMNKaSTra_Nazwa.Validated += new System.EventHandler(this.EdittableAMNKaSTra_Nazwa_Validated);
            // 
            // EdittableAMNKaSTra_SyZak
            // 
            this.EdittableAMNKaSTra_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyZak.HasPadding = true;
            this.EdittableAMNKaSTra_SyZak.Location = new System.Drawing.Point(698, 3);
            this.EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
            this.EdittableAMNKaSTra_SyZak.ReadOnly = true;
            this.EdittableAMNKaSTra_SyZak.Size = new System.Drawing.Size(26, 13);
            this.EdittableAMNKaSTra_SyZak.TabIndex = 8;
            this.EdittableAMNKaSTra_SyZak.TabStop = true;
            this.EdittableAMNKaSTra_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_SyZak.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Enter);
            this.EdittableAMNKaSTra_SyZak.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Validated);
            // 
            // EdittableAMNKaSTra_SyStan
            // 
            this.EdittableAMNKaSTra_SyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyStan.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_SyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyStan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyStan.HasPadding = true;
            this.EdittableAMNKaSTra_SyStan.Location = new System.Drawing.Point(744, 3);
            this.EdittableAMNKaSTra_SyStan.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EdittableAMNKaSTra_SyStan.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
            this.EdittableAMNKaSTra_SyStan.ReadOnly = true;
            this.EdittableAMNKaSTra_SyStan.Size = new System.Drawing.Size(54, 13);
            this.EdittableAMNKaSTra_SyStan.TabIndex = 9;
            this.EdittableAMNKaSTra_SyStan.TabStop = true;
            this.EdittableAMNKaSTra_SyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_SyStan.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Enter);
            this.EdittableAMNKaSTra_SyStan.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Validated);
            // 
            // EdittableAMNKaSTra_SyMod
            // 
            this.EdittableAMNKaSTra_SyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyMod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_SyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyMod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyMod.HasPadding = true;
            this.EdittableAMNKaSTra_SyMod.Location = new System.Drawing.Point(808, 3);
            this.EdittableAMNKaSTra_SyMod.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EdittableAMNKaSTra_SyMod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableAMNKaSTra_SyMod.Name = "EdittableAMNKaSTra_SyMod";
            this.EdittableAMNKaSTra_SyMod.ReadOnly = true;
            this.EdittableAMNKaSTra_SyMod.Size = new System.Drawing.Size(54, 13);
            this.EdittableAMNKaSTra_SyMod.TabIndex = 10;
            this.EdittableAMNKaSTra_SyMod.TabStop = true;
            this.EdittableAMNKaSTra_SyMod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_SyMod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyMod_Enter);
            this.EdittableAMNKaSTra_SyMod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyMod_Validated);
            // 
            // EdittableAMNKaSTra_LiczUmAm
            // 
            this.EdittableAMNKaSTra_LiczUmAm.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_LiczUmAm.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_LiczUmAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_LiczUmAm.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_LiczUmAm.Location = new System.Drawing.Point(871, 3);
            this.EdittableAMNKaSTra_LiczUmAm.Mask = "XX";
            this.EdittableAMNKaSTra_LiczUmAm.Name = "EdittableAMNKaSTra_LiczUmAm";
            this.EdittableAMNKaSTra_LiczUmAm.ReadOnly = true;
            this.EdittableAMNKaSTra_LiczUmAm.Size = new System.Drawing.Size(19, 13);
            this.EdittableAMNKaSTra_LiczUmAm.TabIndex = 11;
            this.EdittableAMNKaSTra_LiczUmAm.TabStop = true;
            this.EdittableAMNKaSTra_LiczUmAm.Enter += new System.EventHandler(this.EdittableAMNKaSTra_LiczUmAm_Enter);
            this.EdittableAMNKaSTra_LiczUmAm.Validated += new System.EventHandler(this.EdittableAMNKaSTra_LiczUmAm_Validated);
            // 
            // EdittableAMNKaSTra_RachBilPod
            // 
            this.EdittableAMNKaSTra_RachBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_RachBilPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_RachBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_RachBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_RachBilPod.Location = new System.Drawing.Point(936, 3);
            this.EdittableAMNKaSTra_RachBilPod.Mask = "X";
            this.EdittableAMNKaSTra_RachBilPod.Name = "EdittableAMNKaSTra_RachBilPod";
            this.EdittableAMNKaSTra_RachBilPod.ReadOnly = true;
            this.EdittableAMNKaSTra_RachBilPod.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMNKaSTra_RachBilPod.TabIndex = 12;
            this.EdittableAMNKaSTra_RachBilPod.TabStop = true;
            this.EdittableAMNKaSTra_RachBilPod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_RachBilPod_Enter);
            this.EdittableAMNKaSTra_RachBilPod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_RachBilPod_Validated);
            // 
            // EdittableAMNKaSTra_MetodaBil
            // 
            this.EdittableAMNKaSTra_MetodaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_MetodaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_MetodaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_MetodaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_MetodaBil.Location = new System.Drawing.Point(1008, 3);
            this.EdittableAMNKaSTra_MetodaBil.Mask = "XX";
            this.EdittableAMNKaSTra_MetodaBil.Name = "EdittableAMNKaSTra_MetodaBil";
            this.EdittableAMNKaSTra_MetodaBil.ReadOnly = true;
            this.EdittableAMNKaSTra_MetodaBil.Size = new System.Drawing.Size(19, 13);
            this.EdittableAMNKaSTra_MetodaBil.TabIndex = 13;
            this.EdittableAMNKaSTra_MetodaBil.TabStop = true;
            this.EdittableAMNKaSTra_MetodaBil.Enter += new System.EventHandler(this.EdittableAMNKaSTra_MetodaBil_Enter);
            this.EdittableAMNKaSTra_MetodaBil.Validated += new System.EventHandler(this.EdittableAMNKaSTra_MetodaBil_Validated);
            // 
            // EdittableAMNKaSTra_MetodaPod
            // 
            this.EdittableAMNKaSTra_MetodaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_MetodaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_MetodaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_MetodaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_MetodaPod.Location = new System.Drawing.Point(1070, 3);
            this.EdittableAMNKaSTra_MetodaPod.Mask = "XX";
            this.EdittableAMNKaSTra_MetodaPod.Name = "EdittableAMNKaSTra_MetodaPod";
            this.EdittableAMNKaSTra_MetodaPod.ReadOnly = true;
            this.EdittableAMNKaSTra_MetodaPod.Size = new System.Drawing.Size(19, 13);
            this.EdittableAMNKaSTra_MetodaPod.TabIndex = 14;
            this.EdittableAMNKaSTra_MetodaPod.TabStop = true;
            this.EdittableAMNKaSTra_MetodaPod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_MetodaPod_Enter);
            this.EdittableAMNKaSTra_MetodaPod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_MetodaPod_Validated);
            // 
            // EdittableAMNKaSTra_StopaUstBil
            // 
            this.EdittableAMNKaSTra_StopaUstBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_StopaUstBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_StopaUstBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_StopaUstBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_StopaUstBil.Location = new System.Drawing.Point(1140, 3);
            this.EdittableAMNKaSTra_StopaUstBil.Mask = "X";
            this.EdittableAMNKaSTra_StopaUstBil.Name = "EdittableAMNKaSTra_StopaUstBil";
            this.EdittableAMNKaSTra_StopaUstBil.ReadOnly = true;
            this.EdittableAMNKaSTra_StopaUstBil.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMNKaSTra_StopaUstBil.TabIndex = 15;
            this.EdittableAMNKaSTra_StopaUstBil.TabStop = true;
            this.EdittableAMNKaSTra_StopaUstBil.Enter += new System.EventHandler(this.EdittableAMNKaSTra_StopaUstBil_Enter);
            this.EdittableAMNKaSTra_StopaUstBil.Validated += new System.EventHandler(this.EdittableAMNKaSTra_StopaUstBil_Validated);
            // 
            // EdittableAMNKaSTra_StopaUstPod
            // 
            this.EdittableAMNKaSTra_StopaUstPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_StopaUstPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_StopaUstPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_StopaUstPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_StopaUstPod.Location = new System.Drawing.Point(1210, 3);
            this.EdittableAMNKaSTra_StopaUstPod.Mask = "X";
            this.EdittableAMNKaSTra_StopaUstPod.Name = "EdittableAMNKaSTra_StopaUstPod";
            this.EdittableAMNKaSTra_StopaUstPod.ReadOnly = true;
            this.EdittableAMNKaSTra_StopaUstPod.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMNKaSTra_StopaUstPod.TabIndex = 16;
            this.EdittableAMNKaSTra_StopaUstPod.TabStop = true;
            this.EdittableAMNKaSTra_StopaUstPod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_StopaUstPod_Enter);
            this.EdittableAMNKaSTra_StopaUstPod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_StopaUstPod_Validated);
            // 
            // EdittableAMNKaSTra_StopaBil
            // 
            this.EdittableAMNKaSTra_StopaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_StopaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_StopaBil.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_StopaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_StopaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_StopaBil.Location = new System.Drawing.Point(1288, 3);
            this.EdittableAMNKaSTra_StopaBil.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            this.EdittableAMNKaSTra_StopaBil.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableAMNKaSTra_StopaBil.Name = "EdittableAMNKaSTra_StopaBil";
            this.EdittableAMNKaSTra_StopaBil.ReadOnly = true;
            this.EdittableAMNKaSTra_StopaBil.Size = new System.Drawing.Size(42, 13);
            this.EdittableAMNKaSTra_StopaBil.TabIndex = 17;
            this.EdittableAMNKaSTra_StopaBil.TabStop = true;
            this.EdittableAMNKaSTra_StopaBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_StopaBil.Enter += new System.EventHandler(this.EdittableAMNKaSTra_StopaBil_Enter);
            this.EdittableAMNKaSTra_StopaBil.Validated += new System.EventHandler(this.EdittableAMNKaSTra_StopaBil_Validated);
            // 
            // EdittableAMNKaSTra_StopaPod
            // 
            this.EdittableAMNKaSTra_StopaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_StopaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_StopaPod.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_StopaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_StopaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_StopaPod.Location = new System.Drawing.Point(1341, 3);
            this.EdittableAMNKaSTra_StopaPod.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            this.EdittableAMNKaSTra_StopaPod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableAMNKaSTra_StopaPod.Name = "EdittableAMNKaSTra_StopaPod";
            this.EdittableAMNKaSTra_StopaPod.ReadOnly = true;
            this.EdittableAMNKaSTra_StopaPod.Size = new System.Drawing.Size(42, 13);
            this.EdittableAMNKaSTra_StopaPod.TabIndex = 18;
            this.EdittableAMNKaSTra_StopaPod.TabStop = true;
            this.EdittableAMNKaSTra_StopaPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_StopaPod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_StopaPod_Enter);
            this.EdittableAMNKaSTra_StopaPod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_StopaPod_Validated);
            // 
            // EdittableAMNKaSTra_WspPodwBil
            // 
            this.EdittableAMNKaSTra_WspPodwBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_WspPodwBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_WspPodwBil.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_WspPodwBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_WspPodwBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_WspPodwBil.Location = new System.Drawing.Point(1404, 3);
            this.EdittableAMNKaSTra_WspPodwBil.Maximum = new decimal(new int[] { 9999, 0, 0, 131072 });
            this.EdittableAMNKaSTra_WspPodwBil.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableAMNKaSTra_WspPodwBil.Name = "EdittableAMNKaSTra_WspPodwBil";
            this.EdittableAMNKaSTra_WspPodwBil.ReadOnly = true;
            this.EdittableAMNKaSTra_WspPodwBil.Size = new System.Drawing.Size(36, 13);
            this.EdittableAMNKaSTra_WspPodwBil.TabIndex = 19;
            this.EdittableAMNKaSTra_WspPodwBil.TabStop = true;
            this.EdittableAMNKaSTra_WspPodwBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_WspPodwBil.Enter += new System.EventHandler(this.EdittableAMNKaSTra_WspPodwBil_Enter);
            this.EdittableAMNKaSTra_WspPodwBil.Validated += new System.EventHandler(this.EdittableAMNKaSTra_WspPodwBil_Validated);
            // 
            // EdittableAMNKaSTra_WspPodwPod
            // 
            this.EdittableAMNKaSTra_WspPodwPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_WspPodwPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_WspPodwPod.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_WspPodwPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_WspPodwPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_WspPodwPod.Location = new System.Drawing.Point(1479, 3);
            this.EdittableAMNKaSTra_WspPodwPod.Maximum = new decimal(new int[] { 9999, 0, 0, 131072 });
            this.EdittableAMNKaSTra_WspPodwPod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableAMNKaSTra_WspPodwPod.Name = "EdittableAMNKaSTra_WspPodwPod";
            this.EdittableAMNKaSTra_WspPodwPod.ReadOnly = true;
            this.EdittableAMNKaSTra_WspPodwPod.Size = new System.Drawing.Size(36, 13);
            this.EdittableAMNKaSTra_WspPodwPod.TabIndex = 20;
            this.EdittableAMNKaSTra_WspPodwPod.TabStop = true;
            this.EdittableAMNKaSTra_WspPodwPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_WspPodwPod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_WspPodwPod_Enter);
            this.EdittableAMNKaSTra_WspPodwPod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_WspPodwPod_Validated);
            // 
            // EdittableAMNKaSTra_WspSkupNskup
            // 
            this.EdittableAMNKaSTra_WspSkupNskup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_WspSkupNskup.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_WspSkupNskup.DecimalPlaces = 4;
            this.EdittableAMNKaSTra_WspSkupNskup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_WspSkupNskup.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_WspSkupNskup.Location = new System.Drawing.Point(1561, 3);
            this.EdittableAMNKaSTra_WspSkupNskup.Maximum = new decimal(new int[] { 99999, 0, 0, 262144 });
            this.EdittableAMNKaSTra_WspSkupNskup.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableAMNKaSTra_WspSkupNskup.Name = "EdittableAMNKaSTra_WspSkupNskup";
            this.EdittableAMNKaSTra_WspSkupNskup.ReadOnly = true;
            this.EdittableAMNKaSTra_WspSkupNskup.Size = new System.Drawing.Size(42, 13);
            this.EdittableAMNKaSTra_WspSkupNskup.TabIndex = 21;
            this.EdittableAMNKaSTra_WspSkupNskup.TabStop = true;
            this.EdittableAMNKaSTra_WspSkupNskup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_WspSkupNskup.Enter += new System.EventHandler(this.EdittableAMNKaSTra_WspSkupNskup_Enter);
            this.EdittableAMNKaSTra_WspSkupNskup.Validated += new System.EventHandler(this.EdittableAMNKaSTra_WspSkupNskup_Validated);
            // 
            // EdittableAMNKaSTra_BlokadaBil
            // 
            this.EdittableAMNKaSTra_BlokadaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_BlokadaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_BlokadaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_BlokadaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_BlokadaBil.Location = new System.Drawing.Point(1654, 3);
            this.EdittableAMNKaSTra_BlokadaBil.Mask = "X";
            this.EdittableAMNKaSTra_BlokadaBil.Name = "EdittableAMNKaSTra_BlokadaBil";
            this.EdittableAMNKaSTra_BlokadaBil.ReadOnly = true;
            this.EdittableAMNKaSTra_BlokadaBil.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMNKaSTra_BlokadaBil.TabIndex = 22;
            this.EdittableAMNKaSTra_BlokadaBil.TabStop = true;
            this.EdittableAMNKaSTra_BlokadaBil.Enter += new System.EventHandler(this.EdittableAMNKaSTra_BlokadaBil_Enter);
            this.EdittableAMNKaSTra_BlokadaBil.Validated += new System.EventHandler(this.EdittableAMNKaSTra_BlokadaBil_Validated);
            // 
            // EdittableAMNKaSTra_BlokadaPod
            // 
            this.EdittableAMNKaSTra_BlokadaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_BlokadaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_BlokadaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_BlokadaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_BlokadaPod.Location = new System.Drawing.Point(1719, 3);
            this.EdittableAMNKaSTra_BlokadaPod.Mask = "X";
            this.EdittableAMNKaSTra_BlokadaPod.Name = "EdittableAMNKaSTra_BlokadaPod";
            this.EdittableAMNKaSTra_BlokadaPod.ReadOnly = true;
            this.EdittableAMNKaSTra_BlokadaPod.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMNKaSTra_BlokadaPod.TabIndex = 23;
            this.EdittableAMNKaSTra_BlokadaPod.TabStop = true;
            this.EdittableAMNKaSTra_BlokadaPod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_BlokadaPod_Enter);
            this.EdittableAMNKaSTra_BlokadaPod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_BlokadaPod_Validated);
            // 
            // EdittableAMNKaSTra_Sezon
            // 
            this.EdittableAMNKaSTra_Sezon.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_Sezon.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_Sezon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_Sezon.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_Sezon.Location = new System.Drawing.Point(1791, 3);
            this.EdittableAMNKaSTra_Sezon.Mask = "X";
            this.EdittableAMNKaSTra_Sezon.Name = "EdittableAMNKaSTra_Sezon";
            this.EdittableAMNKaSTra_Sezon.ReadOnly = true;
            this.EdittableAMNKaSTra_Sezon.Size = new System.Drawing.Size(12, 13);
            this.EdittableAMNKaSTra_Sezon.TabIndex = 24;
            this.EdittableAMNKaSTra_Sezon.TabStop = true;
            this.EdittableAMNKaSTra_Sezon.Enter += new System.EventHandler(this.EdittableAMNKaSTra_Sezon_Enter);
            this.EdittableAMNKaSTra_Sezon.Validated += new System.EventHandler(this.EdittableAMNKaSTra_Sezon_Validated);
            // 
            // EdittableAMNKaSTra_OdpisBil
            // 
            this.EdittableAMNKaSTra_OdpisBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_OdpisBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_OdpisBil.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_OdpisBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_OdpisBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_OdpisBil.Location = new System.Drawing.Point(1836, 3);
            this.EdittableAMNKaSTra_OdpisBil.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittableAMNKaSTra_OdpisBil.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittableAMNKaSTra_OdpisBil.Name = "EdittableAMNKaSTra_OdpisBil";
            this.EdittableAMNKaSTra_OdpisBil.ReadOnly = true;
            this.EdittableAMNKaSTra_OdpisBil.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_OdpisBil.TabIndex = 25;
            this.EdittableAMNKaSTra_OdpisBil.TabStop = true;
            this.EdittableAMNKaSTra_OdpisBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_OdpisBil.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_OdpisBil.Enter += new System.EventHandler(this.EdittableAMNKaSTra_OdpisBil_Enter);
            this.EdittableAMNKaSTra_OdpisBil.Validated += new System.EventHandler(this.EdittableAMNKaSTra_OdpisBil_Validated);
            // 
            // EdittableAMNKaSTra_OdpisPod
            // 
            this.EdittableAMNKaSTra_OdpisPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_OdpisPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_OdpisPod.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_OdpisPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_OdpisPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_OdpisPod.Location = new System.Drawing.Point(1940, 3);
            this.EdittableAMNKaSTra_OdpisPod.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittableAMNKaSTra_OdpisPod.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittableAMNKaSTra_OdpisPod.Name = "EdittableAMNKaSTra_OdpisPod";
            this.EdittableAMNKaSTra_OdpisPod.ReadOnly = true;
            this.EdittableAMNKaSTra_OdpisPod.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_OdpisPod.TabIndex = 26;
            this.EdittableAMNKaSTra_OdpisPod.TabStop = true;
            this.EdittableAMNKaSTra_OdpisPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_OdpisPod.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_OdpisPod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_OdpisPod_Enter);
            this.EdittableAMNKaSTra_OdpisPod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_OdpisPod_Validated);
            // 
            // EdittableAMNKaSTra_WPBORR
            // 
            this.EdittableAMNKaSTra_WPBORR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_WPBORR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_WPBORR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_WPBORR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_WPBORR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_WPBORR.Location = new System.Drawing.Point(2044, 3);
            this.EdittableAMNKaSTra_WPBORR.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittableAMNKaSTra_WPBORR.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittableAMNKaSTra_WPBORR.Name = "EdittableAMNKaSTra_WPBORR";
            this.EdittableAMNKaSTra_WPBORR.ReadOnly = true;
            this.EdittableAMNKaSTra_WPBORR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_WPBORR.TabIndex = 27;
            this.EdittableAMNKaSTra_WPBORR.TabStop = true;
            this.EdittableAMNKaSTra_WPBORR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_WPBORR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_WPBORR.Enter += new System.EventHandler(this.EdittableAMNKaSTra_WPBORR_Enter);
            this.EdittableAMNKaSTra_WPBORR.Validated += new System.EventHandler(this.EdittableAMNKaSTra_WPBORR_Validated);
            // 
            // EdittableAMNKaSTra_WPPrzychRR
            // 
            this.EdittableAMNKaSTra_WPPrzychRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_WPPrzychRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_WPPrzychRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_WPPrzychRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_WPPrzychRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_WPPrzychRR.Location = new System.Drawing.Point(2148, 3);
            this.EdittableAMNKaSTra_WPPrzychRR.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittableAMNKaSTra_WPPrzychRR.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittableAMNKaSTra_WPPrzychRR.Name = "EdittableAMNKaSTra_WPPrzychRR";
            this.EdittableAMNKaSTra_WPPrzychRR.ReadOnly = true;
            this.EdittableAMNKaSTra_WPPrzychRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_WPPrzychRR.TabIndex = 28;
            this.EdittableAMNKaSTra_WPPrzychRR.TabStop = true;
            this.EdittableAMNKaSTra_WPPrzychRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_WPPrzychRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_WPPrzychRR.Enter += new System.EventHandler(this.EdittableAMNKaSTra_WPPrzychRR_Enter);
            this.EdittableAMNKaSTra_WPPrzychRR.Validated += new System.EventHandler(this.EdittableAMNKaSTra_WPPrzychRR_Validated);
            // 
            // EdittableAMNKaSTra_WPRozOgRR
            // 
            this.EdittableAMNKaSTra_WPRozOgRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_WPRozOgRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_WPRozOgRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_WPRozOgRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
