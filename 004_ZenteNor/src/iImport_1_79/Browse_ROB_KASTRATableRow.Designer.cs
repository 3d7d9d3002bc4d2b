using System;
using KMPRuntime.UI;

namespace ZenteNor.iImport_1_79
{
	public partial class Browse_ROB_KASTRATableRow
	{
	private void InitializeComponent()
	{
        this.EdittableROB_KASTRA_Rok_Rok = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_KRST_KRST = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_DSP_DSP = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_ = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_ = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_StopaBil_S_Procent = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_StopaPod_S_Procent = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_ = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_ = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_Sezon_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_OdpisBil_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_OdpisPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_WPBORR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_WPPrzychRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_WPRozOgRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_WPRozCzRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_WPBrutto_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UmBORR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UmPrzychRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UmRozOgRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UmRozCzRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UmBiezRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UmKorRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UmNarast_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_WPBOMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_WPPrzychMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_WPRozOgMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_WPRozCzMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UmBOMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UmPrzychMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UmRozOgMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UmRozCzMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UmBiezMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UmKorMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmBilBORR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmBilBiezRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmBilKorRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmBilRozCzRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmPodBORR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmPodBiezRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmPodKorRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmPodRozCzRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmBilBOMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmBilBiezMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmBilKorMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmBilRozCzMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmPodBOMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmPodBiezMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmPodKorMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmPodRozCzMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmNKUPRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmNKUPMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmBilNarast_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_AmPodNarast_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_DotacNKUPNarast_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_DotacNKUPRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_DotacNKUPMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_DotacNRozCzRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_DotacNRozCzMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UlgaInwNarast_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UlgaInwRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UlgaInwMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UlgaInwRozCzRR_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_UlgaInwRozCzMM_S_Kwota = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_SyRoMaj_SySlownik = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_SyGrRoMaj_SySlownik = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_SyGoWy_SySlownik = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_SyRodzDz_SySlownik = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_SyRodzWNP1_SySlownik = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_SyGrWNP_SySlownik = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_SyDost_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
        this.EdittableROB_KASTRA_SyDotacji_SySlownik = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_WskRozchCa_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_WskPrzerzutu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_WskLaczenia_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_WskPodzialu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_WspPrzeceny_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_WskZmianKRST_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_WskModerniz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_WskDokOper_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_WskWNP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_WskModOpis_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
        this.EdittableROB_KASTRA_DzZakup = new KMPRuntime.UI.DateEditor();
        this.EdittableROB_KASTRA_DzPrzych = new KMPRuntime.UI.DateEditor();
        this.EdittableROB_KASTRA_DzRozch = new KMPRuntime.UI.DateEditor();
        this.EdittableROB_KASTRA_DzEkspl = new KMPRuntime.UI.DateEditor();
        this.SuspendLayout();
        // 
        // EdittableROB_KASTRA_Rok_Rok
        // 
        this.EdittableROB_KASTRA_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_Rok_Rok.Location = new System.Drawing.Point(5, 3);
        this.EdittableROB_KASTRA_Rok_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_Rok_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_Rok_Rok.Name = "EdittableROB_KASTRA_Rok_Rok";
        this.EdittableROB_KASTRA_Rok_Rok.ReadOnly = true;
        this.EdittableROB_KASTRA_Rok_Rok.Size = new System.Drawing.Size(32, 13);
        this.EdittableROB_KASTRA_Rok_Rok.TabIndex = 1;
        this.EdittableROB_KASTRA_Rok_Rok.TabStop = true;
        this.EdittableROB_KASTRA_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableROB_KASTRA_Rok_Rok.Enter += new System.EventHandler(this.EdittableROB_KASTRA_Rok_Rok_Enter);
        this.EdittableROB_KASTRA_Rok_Rok.Validated += new System.EventHandler(this.EdittableROB_KASTRA_Rok_Rok_Validated);
        // 
        // EdittableROB_KASTRA_Miesiac_Miesiac
        // 
        this.EdittableROB_KASTRA_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_Miesiac_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_Miesiac_Miesiac.Location = new System.Drawing.Point(48, 3);
        this.EdittableROB_KASTRA_Miesiac_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_Miesiac_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_Miesiac_Miesiac.Name = "EdittableROB_KASTRA_Miesiac_Miesiac";
        this.EdittableROB_KASTRA_Miesiac_Miesiac.ReadOnly = true;
        this.EdittableROB_KASTRA_Miesiac_Miesiac.Size = new System.Drawing.Size(19, 13);
        this.EdittableROB_KASTRA_Miesiac_Miesiac.TabIndex = 2;
        this.EdittableROB_KASTRA_Miesiac_Miesiac.TabStop = true;
        this.EdittableROB_KASTRA_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableROB_KASTRA_Miesiac_Miesiac.Enter += new System.EventHandler(this.EdittableROB_KASTRA_Miesiac_Miesiac_Enter);
        this.EdittableROB_KASTRA_Miesiac_Miesiac.Validated += new System.EventHandler(this.EdittableROB_KASTRA_Miesiac_Miesiac_Validated);
        // 
        // EdittableROB_KASTRA_KRST_KRST
        // 
        this.EdittableROB_KASTRA_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_KRST_KRST.Location = new System.Drawing.Point(99, 3);
        this.EdittableROB_KASTRA_KRST_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_KRST_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_KRST_KRST.Name = "EdittableROB_KASTRA_KRST_KRST";
        this.EdittableROB_KASTRA_KRST_KRST.ReadOnly = true;
        this.EdittableROB_KASTRA_KRST_KRST.Size = new System.Drawing.Size(26, 13);
        this.EdittableROB_KASTRA_KRST_KRST.TabIndex = 3;
        this.EdittableROB_KASTRA_KRST_KRST.TabStop = true;
        this.EdittableROB_KASTRA_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableROB_KASTRA_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_KASTRA_KRST_KRST_Enter);
        this.EdittableROB_KASTRA_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_KASTRA_KRST_KRST_Validated);
        // 
        // EdittableROB_KASTRA_DSP_DSP
        // 
        this.EdittableROB_KASTRA_DSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_DSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_DSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_DSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_DSP_DSP.Location = new System.Drawing.Point(142, 3);
        this.EdittableROB_KASTRA_DSP_DSP.Mask = "UUUU";
        this.EdittableROB_KASTRA_DSP_DSP.Name = "EdittableROB_KASTRA_DSP_DSP";
        this.EdittableROB_KASTRA_DSP_DSP.ReadOnly = true;
        this.EdittableROB_KASTRA_DSP_DSP.Size = new System.Drawing.Size(38, 13);
        this.EdittableROB_KASTRA_DSP_DSP.TabIndex = 4;
        this.EdittableROB_KASTRA_DSP_DSP.TabStop = true;
        this.EdittableROB_KASTRA_DSP_DSP.Enter += new System.EventHandler(this.EdittableROB_KASTRA_DSP_DSP_Enter);
        this.EdittableROB_KASTRA_DSP_DSP.Validated += new System.EventHandler(this.EdittableROB_KASTRA_DSP_DSP_Validated);
        // 
        // EdittableROB_KASTRA_SyRodzWNP_SySlownik
        // 
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik.Location = new System.Drawing.Point(190, 3);
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik.Mask = "UUUUUU";
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik.Name = "EdittableROB_KASTRA_SyRodzWNP_SySlownik";
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik.ReadOnly = true;
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik.Size = new System.Drawing.Size(52, 13);
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik.TabIndex = 5;
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik.TabStop = true;
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik.Enter += new System.EventHandler(this.EdittableROB_KASTRA_SyRodzWNP_SySlownik_Enter);
        this.EdittableROB_KASTRA_SyRodzWNP_SySlownik.Validated += new System.EventHandler(this.EdittableROB_KASTRA_SyRodzWNP_SySlownik_Validated);
        // 
        // EdittableROB_KASTRA_NrInw_S_Indeks
        // 
        this.EdittableROB_KASTRA_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_NrInw_S_Indeks.Location = new System.Drawing.Point(268, 3);
        this.EdittableROB_KASTRA_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
        this.EdittableROB_KASTRA_NrInw_S_Indeks.Name = "EdittableROB_KASTRA_NrInw_S_Indeks";
        this.EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = true;
        this.EdittableROB_KASTRA_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
        this.EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex = 6;
        this.EdittableROB_KASTRA_NrInw_S_Indeks.TabStop = true;
        this.EdittableROB_KASTRA_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_KASTRA_NrInw_S_Indeks_Enter);
        this.EdittableROB_KASTRA_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_KASTRA_NrInw_S_Indeks_Validated);
        // 
        // EdittableROB_KASTRA_Nazwa_NZ_asortymentu
        // 
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(362, 3);
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu.Name = "EdittableROB_KASTRA_Nazwa_NZ_asortymentu";
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu.ReadOnly = true;
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu.TabIndex = 7;
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu.TabStop = true;
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu_Enter);
        this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(this.EdittableROB_KASTRA_Nazwa_NZ_asortymentu_Validated);
        // 
        // EdittableROB_KASTRA_SyZak_SY_zakladu_Z
        // 
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.HasPadding = true;
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(698, 3);
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Name = "EdittableROB_KASTRA_SyZak_SY_zakladu_Z";
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = true;
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TabIndex = 8;
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TabStop = true;
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter);
        this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated);
        // 
        // EdittableROB_KASTRA_SyStan_Konto_anal_
        // 
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.HasPadding = true;
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.Location = new System.Drawing.Point(744, 3);
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.Name = "EdittableROB_KASTRA_SyStan_Konto_anal_";
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = true;
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.TabIndex = 9;
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.TabStop = true;
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_KASTRA_SyStan_Konto_anal__Enter);
        this.EdittableROB_KASTRA_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_KASTRA_SyStan_Konto_anal__Validated);
        // 
        // EdittableROB_KASTRA_SyMod_Konto_anal_
        // 
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.HasPadding = true;
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.Location = new System.Drawing.Point(808, 3);
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.Name = "EdittableROB_KASTRA_SyMod_Konto_anal_";
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.ReadOnly = true;
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.TabIndex = 10;
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.TabStop = true;
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_KASTRA_SyMod_Konto_anal__Enter);
        this.EdittableROB_KASTRA_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_KASTRA_SyMod_Konto_anal__Validated);
        // 
        // EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_
        // 
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.Location = new System.Drawing.Point(871, 3);
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.Mask = "XX";
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.Name = "EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_";
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.ReadOnly = true;
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.Size = new System.Drawing.Size(19, 13);
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.TabIndex = 11;
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.TabStop = true;
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.Enter += new System.EventHandler(this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort__Enter);
        this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_.Validated += new System.EventHandler(this.EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort__Validated);
        // 
        // EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_
        // 
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.Location = new System.Drawing.Point(936, 3);
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.Mask = "X";
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.Name = "EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_";
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.ReadOnly = true;
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.Size = new System.Drawing.Size(12, 13);
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.TabIndex = 12;
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.TabStop = true;
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.Enter += new System.EventHandler(this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan__Enter);
        this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_.Validated += new System.EventHandler(this.EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan__Validated);
        // 
        // EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji
        // 
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.Location = new System.Drawing.Point(1008, 3);
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.Mask = "XX";
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.Name = "EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji";
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.ReadOnly = true;
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.Size = new System.Drawing.Size(19, 13);
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.TabIndex = 13;
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.TabStop = true;
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.Enter += new System.EventHandler(this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji_Enter);
        this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji.Validated += new System.EventHandler(this.EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji_Validated);
        // 
        // EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji
        // 
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.Location = new System.Drawing.Point(1070, 3);
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.Mask = "XX";
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.Name = "EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji";
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.ReadOnly = true;
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.Size = new System.Drawing.Size(19, 13);
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.TabIndex = 14;
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.TabStop = true;
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.Enter += new System.EventHandler(this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji_Enter);
        this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji.Validated += new System.EventHandler(this.EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji_Validated);
        // 
        // EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P
        // 
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.Location = new System.Drawing.Point(1140, 3);
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.Mask = "X";
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.Name = "EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P";
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.ReadOnly = true;
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.TabIndex = 15;
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.TabStop = true;
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P_Enter);
        this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P_Validated);
        // 
        // EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P
        // 
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.Location = new System.Drawing.Point(1210, 3);
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.Mask = "X";
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.Name = "EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P";
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.ReadOnly = true;
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.TabIndex = 16;
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.TabStop = true;
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P_Enter);
        this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P_Validated);
        // 
        // EdittableROB_KASTRA_StopaBil_S_Procent
        // 
        this.EdittableROB_KASTRA_StopaBil_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_StopaBil_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_StopaBil_S_Procent.DecimalPlaces = 2;
        this.EdittableROB_KASTRA_StopaBil_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_StopaBil_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_StopaBil_S_Procent.Location = new System.Drawing.Point(1288, 3);
        this.EdittableROB_KASTRA_StopaBil_S_Procent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
        this.EdittableROB_KASTRA_StopaBil_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_StopaBil_S_Procent.Name = "EdittableROB_KASTRA_StopaBil_S_Procent";
        this.EdittableROB_KASTRA_StopaBil_S_Procent.ReadOnly = true;
        this.EdittableROB_KASTRA_StopaBil_S_Procent.Size = new System.Drawing.Size(42, 13);
        this.EdittableROB_KASTRA_StopaBil_S_Procent.TabIndex = 17;
        this.EdittableROB_KASTRA_StopaBil_S_Procent.TabStop = true;
        this.EdittableROB_KASTRA_StopaBil_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableROB_KASTRA_StopaBil_S_Procent.Enter += new System.EventHandler(this.EdittableROB_KASTRA_StopaBil_S_Procent_Enter);
        this.EdittableROB_KASTRA_StopaBil_S_Procent.Validated += new System.EventHandler(this.EdittableROB_KASTRA_StopaBil_S_Procent_Validated);
        // 
        // EdittableROB_KASTRA_StopaPod_S_Procent
        // 
        this.EdittableROB_KASTRA_StopaPod_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_StopaPod_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_StopaPod_S_Procent.DecimalPlaces = 2;
        this.EdittableROB_KASTRA_StopaPod_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_StopaPod_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_StopaPod_S_Procent.Location = new System.Drawing.Point(1341, 3);
        this.EdittableROB_KASTRA_StopaPod_S_Procent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
        this.EdittableROB_KASTRA_StopaPod_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_StopaPod_S_Procent.Name = "EdittableROB_KASTRA_StopaPod_S_Procent";
        this.EdittableROB_KASTRA_StopaPod_S_Procent.ReadOnly = true;
        this.EdittableROB_KASTRA_StopaPod_S_Procent.Size = new System.Drawing.Size(42, 13);
        this.EdittableROB_KASTRA_StopaPod_S_Procent.TabIndex = 18;
        this.EdittableROB_KASTRA_StopaPod_S_Procent.TabStop = true;
        this.EdittableROB_KASTRA_StopaPod_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableROB_KASTRA_StopaPod_S_Procent.Enter += new System.EventHandler(this.EdittableROB_KASTRA_StopaPod_S_Procent_Enter);
        this.EdittableROB_KASTRA_StopaPod_S_Procent.Validated += new System.EventHandler(this.EdittableROB_KASTRA_StopaPod_S_Procent_Validated);
        // 
        // EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_
        // 
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.DecimalPlaces = 2;
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.Location = new System.Drawing.Point(1404, 3);
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.Name = "EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_";
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.ReadOnly = true;
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.Size = new System.Drawing.Size(36, 13);
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.TabIndex = 19;
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.TabStop = true;
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.Enter += new System.EventHandler(this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw__Enter);
        this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_.Validated += new System.EventHandler(this.EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw__Validated);
        // 
        // EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_
        // 
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.DecimalPlaces = 2;
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.Location = new System.Drawing.Point(1479, 3);
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.Name = "EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_";
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.ReadOnly = true;
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.Size = new System.Drawing.Size(36, 13);
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.TabIndex = 20;
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.TabStop = true;
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.Enter += new System.EventHandler(this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw__Enter);
        this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_.Validated += new System.EventHandler(this.EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw__Validated);
        // 
        // EdittableROB_KASTRA_WspSkupNskup_S_Procent
        // 
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.DecimalPlaces = 2;
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.Location = new System.Drawing.Point(1561, 3);
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.Name = "EdittableROB_KASTRA_WspSkupNskup_S_Procent";
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.ReadOnly = true;
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.Size = new System.Drawing.Size(42, 13);
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.TabIndex = 21;
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.TabStop = true;
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.Enter += new System.EventHandler(this.EdittableROB_KASTRA_WspSkupNskup_S_Procent_Enter);
        this.EdittableROB_KASTRA_WspSkupNskup_S_Procent.Validated += new System.EventHandler(this.EdittableROB_KASTRA_WspSkupNskup_S_Procent_Validated);
        // 
        // EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P
        // 
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.Location = new System.Drawing.Point(1654, 3);
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.Mask = "X";
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.Name = "EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P";
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.ReadOnly = true;
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.TabIndex = 22;
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.TabStop = true;
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P_Enter);
        this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P_Validated);
        // 
        // EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P
        // 
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.Location = new System.Drawing.Point(1719, 3);
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.Mask = "X";
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.Name = "EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P";
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.ReadOnly = true;
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.TabIndex = 23;
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.TabStop = true;
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P_Enter);
        this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P_Validated);
        // 
        // EdittableROB_KASTRA_Sezon_Tak_Nie_P
        // 
        this.EdittableROB_KASTRA_Sezon_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableROB_KASTRA_Sezon_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
        this.EdittableROB_KASTRA_Sezon_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableROB_KASTRA_Sezon_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableROB_KASTRA_Sezon_Tak_Nie_P.Location = new System.Drawing.Point(1791, 3);
        this.EdittableROB_KASTRA_Sezon_Tak_Nie_P.Mask = "X";
        this.EdittableROB_KASTRA_Sezon_Tak_Nie_P.Name = "EdittableROB_KASTRA_Sezon_Tak_Nie_P";
        this.EdittableROB_KASTRA_Sezon_Tak_Nie_P.ReadOnly = true;
        this.EdittableROB_KASTRA_Sezon_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
        this.EdittableROB_KASTRA_Sezon_Tak_Nie_P.TabIndex = 24;
        this.EdittableROB_KASTRA_Sezon_Tak_Nie_P.TabStop = true;

        this.InitializeComponentPart2();
        this.InitializeComponentPart3();
        this.InitializeComponentPart4();
        this.InitializeComponentPart5();
	}
	}
}
