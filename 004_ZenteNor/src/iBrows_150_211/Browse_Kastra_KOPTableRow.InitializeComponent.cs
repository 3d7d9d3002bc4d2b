/*
 * Creates and configures a row of read-only editors, wiring each one's Enter and Validated events.
 */
#pragma warning disable 108 // está ocultando un miembro heredado; use la palabra clave new si la hiding fue intencional

namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_Kastra_KOPTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// All editors are created before layout is suspended and their properties are set.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableKastra_KOP_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_DSP = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_SyRodzWNP = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_NrInw = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_LiczUmAm = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_RachBilPod = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_MetodaBil = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_MetodaPod = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_StopaBil = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_StopaPod = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_WspPodwBil = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_WspPodwPod = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_WspSkupNskup = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_OdpisBil = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_OdpisPod = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_WPBORR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_WPPrzychRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_WPRozOgRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_WPRozCzRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_WPBrutto = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UmBORR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UmPrzychRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UmRozOgRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UmRozCzRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UmBiezRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UmKorRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UmNarast = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_WPBOMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_WPPrzychMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_WPRozOgMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_WPRozCzMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UmBOMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UmPrzychMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UmRozOgMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UmRozCzMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UmBiezMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UmKorMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmBilBORR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmBilBiezRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmBilKorRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmBilRozCzRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmPodBORR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmPodBiezRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmPodKorRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmPodRozCzRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmBilBOMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmBilBiezMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmBilKorMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmBilRozCzMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmPodBOMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmPodBiezMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmPodKorMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmPodRozCzMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmNKUPRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmNKUPMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmBilNarast = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_AmPodNarast = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_DotacNKUPNarast = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_DotacNKUPRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_DotacNKUPMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_DotacNRozCzRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_DotacNRozCzMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UlgaInwNarast = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UlgaInwRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UlgaInwMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UlgaInwRozCzRR = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_UlgaInwRozCzMM = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_SyRoMaj = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_SyGrRoMaj = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_SyGoWy = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_SyRodzDz = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_SumaIloCzSkl = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_SyGrWNP = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_SyDost_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableKastra_KOP_SyDotacji = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_WskRozchCa_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_WskPrzerzutu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_WskLaczenia_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_WskPodzialu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_WspPrzeceny_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_WskZmianKRST_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_WskModerniz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_WskDokOper_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_WskWNP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_WskModOpis_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKastra_KOP_DzZakup = new KMPRuntime.UI.DateEditor();
			this.EdittableKastra_KOP_DzPrzych = new KMPRuntime.UI.DateEditor();
			this.EdittableKastra_KOP_DzRozch = new KMPRuntime.UI.DateEditor();
			this.EdittableKastra_KOP_DzEkspl = new KMPRuntime.UI.DateEditor();
			this.SuspendLayout();
			// 
			// EdittableKastra_KOP_Rok_Rok
			// 
			this.EdittableKastra_KOP_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableKastra_KOP_Rok_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.EdittableKastra_KOP_Rok_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableKastra_KOP_Rok_Rok.Name = "EdittableKastra_KOP_Rok_Rok";
			this.EdittableKastra_KOP_Rok_Rok.ReadOnly = true;
			this.EdittableKastra_KOP_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableKastra_KOP_Rok_Rok.TabIndex = 1;
			this.EdittableKastra_KOP_Rok_Rok.TabStop = true;
			this.EdittableKastra_KOP_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_Rok_Rok.Enter += new System.EventHandler(this.EdittableKastra_KOP_Rok_Rok_Enter);
			this.EdittableKastra_KOP_Rok_Rok.Validated += new System.EventHandler(this.EdittableKastra_KOP_Rok_Rok_Validated);
			// 
			// EdittableKastra_KOP_Miesiac_Miesiac
			// 
			this.EdittableKastra_KOP_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_Miesiac_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_Miesiac_Miesiac.Location = new System.Drawing.Point(48, 3);
			this.EdittableKastra_KOP_Miesiac_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.EdittableKastra_KOP_Miesiac_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableKastra_KOP_Miesiac_Miesiac.Name = "EdittableKastra_KOP_Miesiac_Miesiac";
			this.EdittableKastra_KOP_Miesiac_Miesiac.ReadOnly = true;
			this.EdittableKastra_KOP_Miesiac_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableKastra_KOP_Miesiac_Miesiac.TabIndex = 2;
			this.EdittableKastra_KOP_Miesiac_Miesiac.TabStop = true;
			this.EdittableKastra_KOP_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_Miesiac_Miesiac.Enter += new System.EventHandler(this.EdittableKastra_KOP_Miesiac_Miesiac_Enter);
			this.EdittableKastra_KOP_Miesiac_Miesiac.Validated += new System.EventHandler(this.EdittableKastra_KOP_Miesiac_Miesiac_Validated);
			// 
			// EdittableKastra_KOP_KRST
			// 
			this.EdittableKastra_KOP_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_KRST.Location = new System.Drawing.Point(99, 3);
			this.EdittableKastra_KOP_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.EdittableKastra_KOP_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableKastra_KOP_KRST.Name = "EdittableKastra_KOP_KRST";
			this.EdittableKastra_KOP_KRST.ReadOnly = true;
			this.EdittableKastra_KOP_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableKastra_KOP_KRST.TabIndex = 3;
			this.EdittableKastra_KOP_KRST.TabStop = true;
			this.EdittableKastra_KOP_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_KRST.Enter += new System.EventHandler(this.EdittableKastra_KOP_KRST_Enter);
			this.EdittableKastra_KOP_KRST.Validated += new System.EventHandler(this.EdittableKastra_KOP_KRST_Validated);
			// 
			// EdittableKastra_KOP_DSP
			// 
			this.EdittableKastra_KOP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_DSP.Location = new System.Drawing.Point(142, 3);
			this.EdittableKastra_KOP_DSP.Mask = "UUUU";
			this.EdittableKastra_KOP_DSP.Name = "EdittableKastra_KOP_DSP";
			this.EdittableKastra_KOP_DSP.ReadOnly = true;
			this.EdittableKastra_KOP_DSP.Size = new System.Drawing.Size(38, 13);
			this.EdittableKastra_KOP_DSP.TabIndex = 4;
			this.EdittableKastra_KOP_DSP.TabStop = true;
			this.EdittableKastra_KOP_DSP.Enter += new System.EventHandler(this.EdittableKastra_KOP_DSP_Enter);
			this.EdittableKastra_KOP_DSP.Validated += new System.EventHandler(this.EdittableKastra_KOP_DSP_Validated);
			// 
			// EdittableKastra_KOP_SyRodzWNP
			// 
			this.EdittableKastra_KOP_SyRodzWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_SyRodzWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_SyRodzWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_SyRodzWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_SyRodzWNP.Location = new System.Drawing.Point(190, 3);
			this.EdittableKastra_KOP_SyRodzWNP.Mask = "UUUUUU";
			this.EdittableKastra_KOP_SyRodzWNP.Name = "EdittableKastra_KOP_SyRodzWNP";
			this.EdittableKastra_KOP_SyRodzWNP.ReadOnly = true;
			this.EdittableKastra_KOP_SyRodzWNP.Size = new System.Drawing.Size(52, 13);
			this.EdittableKastra_KOP_SyRodzWNP.TabIndex = 5;
			this.EdittableKastra_KOP_SyRodzWNP.TabStop = true;
			this.EdittableKastra_KOP_SyRodzWNP.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyRodzWNP_Enter);
			this.EdittableKastra_KOP_SyRodzWNP.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyRodzWNP_Validated);
			// 
			// EdittableKastra_KOP_NrInw
			// 
			this.EdittableKastra_KOP_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_NrInw.Location = new System.Drawing.Point(268, 3);
			this.EdittableKastra_KOP_NrInw.Mask = "UUUUUUUUUU";
			this.EdittableKastra_KOP_NrInw.Name = "EdittableKastra_KOP_NrInw";
			this.EdittableKastra_KOP_NrInw.ReadOnly = true;
			this.EdittableKastra_KOP_NrInw.Size = new System.Drawing.Size(85, 13);
			this.EdittableKastra_KOP_NrInw.TabIndex = 6;
			this.EdittableKastra_KOP_NrInw.TabStop = true;
			this.EdittableKastra_KOP_NrInw.Enter += new System.EventHandler(this.EdittableKastra_KOP_NrInw_Enter);
			this.EdittableKastra_KOP_NrInw.Validated += new System.EventHandler(this.EdittableKastra_KOP_NrInw_Validated);
			// 
			// EdittableKastra_KOP_Nazwa_NZ_asortymentu
			// 
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(362, 3);
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Name = "EdittableKastra_KOP_Nazwa_NZ_asortymentu";
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.ReadOnly = true;
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.TabIndex = 7;
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.TabStop = true;
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(this.EdittableKastra_KOP_Nazwa_NZ_asortymentu_Enter);
			this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(this.EdittableKastra_KOP_Nazwa_NZ_asortymentu_Validated);
			// 
			// EdittableKastra_KOP_SyZak_SY_zakladu_Z
			// 
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(698, 3);
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Name = "EdittableKastra_KOP_SyZak_SY_zakladu_Z";
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.ReadOnly = true;
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.TabIndex = 8;
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyZak_SY_zakladu_Z_Enter);
			this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyZak_SY_zakladu_Z_Validated);
			// 
			// EdittableKastra_KOP_SyStan_Konto_anal_
			// 
			this.EdittableKastra_KOP_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableKastra_KOP_SyStan_Konto_anal_.Location = new System.Drawing.Point(744, 3);
			this.EdittableKastra_KOP_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.EdittableKastra_KOP_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableKastra_KOP_SyStan_Konto_anal_.Name = "EdittableKastra_KOP_SyStan_Konto_anal_";
			this.EdittableKastra_KOP_SyStan_Konto_anal_.ReadOnly = true;
			this.EdittableKastra_KOP_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableKastra_KOP_SyStan_Konto_anal_.TabIndex = 9;
			this.EdittableKastra_KOP_SyStan_Konto_anal_.TabStop = true;
			this.EdittableKastra_KOP_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyStan_Konto_anal__Enter);
			this.EdittableKastra_KOP_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyStan_Konto_anal__Validated);
			// 
			// EdittableKastra_KOP_SyMod_Konto_anal_
			// 
			this.EdittableKastra_KOP_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_SyMod_Konto_anal_.HasPadding = true;
			this.EdittableKastra_KOP_SyMod_Konto_anal_.Location = new System.Drawing.Point(808, 3);
			this.EdittableKastra_KOP_SyMod_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.EdittableKastra_KOP_SyMod_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableKastra_KOP_SyMod_Konto_anal_.Name = "EdittableKastra_KOP_SyMod_Konto_anal_";
			this.EdittableKastra_KOP_SyMod_Konto_anal_.ReadOnly = true;
			this.EdittableKastra_KOP_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableKastra_KOP_SyMod_Konto_anal_.TabIndex = 10;
			this.EdittableKastra_KOP_SyMod_Konto_anal_.TabStop = true;
			this.EdittableKastra_KOP_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyMod_Konto_anal__Enter);
			this.EdittableKastra_KOP_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyMod_Konto_anal__Validated);
			// 
			// EdittableKastra_KOP_LiczUmAm
			// 
			this.EdittableKastra_KOP_LiczUmAm.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_LiczUmAm.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_LiczUmAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_LiczUmAm.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_LiczUmAm.Location = new System.Drawing.Point(871, 3);
			this.EdittableKastra_KOP_LiczUmAm.Mask = "XX";
			this.EdittableKastra_KOP_LiczUmAm.Name = "EdittableKastra_KOP_LiczUmAm";
			this.EdittableKastra_KOP_LiczUmAm.ReadOnly = true;
			this.EdittableKastra_KOP_LiczUmAm.Size = new System.Drawing.Size(19, 13);
			this.EdittableKastra_KOP_LiczUmAm.TabIndex = 11;
			this.EdittableKastra_KOP_LiczUmAm.TabStop = true;
			this.EdittableKastra_KOP_LiczUmAm.Enter += new System.EventHandler(this.EdittableKastra_KOP_LiczUmAm_Enter);
			this.EdittableKastra_KOP_LiczUmAm.Validated += new System.EventHandler(this.EdittableKastra_KOP_LiczUmAm_Validated);
			// 
			// EdittableKastra_KOP_RachBilPod
			// 
			this.EdittableKastra_KOP_RachBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_RachBilPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_RachBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_RachBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_RachBilPod.Location = new System.Drawing.Point(936, 3);
			this.EdittableKastra_KOP_RachBilPod.Mask = "X";
			this.EdittableKastra_KOP_RachBilPod.Name = "EdittableKastra_KOP_RachBilPod";
			this.EdittableKastra_KOP_RachBilPod.ReadOnly = true;
			this.EdittableKastra_KOP_RachBilPod.Size = new System.Drawing.Size(12, 13);
			this.EdittableKastra_KOP_RachBilPod.TabIndex = 12;
			this.EdittableKastra_KOP_RachBilPod.TabStop = true;
			this.EdittableKastra_KOP_RachBilPod.Enter += new System.EventHandler(this.EdittableKastra_KOP_RachBilPod_Enter);
			this.EdittableKastra_KOP_RachBilPod.Validated += new System.EventHandler(this.EdittableKastra_KOP_RachBilPod_Validated);
			// 
			// EdittableKastra_KOP_MetodaBil
			// 
			this.EdittableKastra_KOP_MetodaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_MetodaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_MetodaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_MetodaBil.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_MetodaBil.Location = new System.Drawing.Point(1008, 3);
			this.EdittableKastra_KOP_MetodaBil.Mask = "XX";
			this.EdittableKastra_KOP_MetodaBil.Name = "EdittableKastra_KOP_MetodaBil";
			this.EdittableKastra_KOP_MetodaBil.ReadOnly = true;
			this.EdittableKastra_KOP_MetodaBil.Size = new System.Drawing.Size(19, 13);
			this.EdittableKastra_KOP_MetodaBil.TabIndex = 13;
			this.EdittableKastra_KOP_MetodaBil.TabStop = true;
			this.EdittableKastra_KOP_MetodaBil.Enter += new System.EventHandler(this.EdittableKastra_KOP_MetodaBil_Enter);
			this.EdittableKastra_KOP_MetodaBil.Validated += new System.EventHandler(this.EdittableKastra_KOP_MetodaBil_Validated);
			// 
			// EdittableKastra_KOP_MetodaPod
			// 
			this.EdittableKastra_KOP_MetodaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_MetodaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_MetodaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_MetodaPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_MetodaPod.Location = new System.Drawing.Point(1070, 3);
			this.EdittableKastra_KOP_MetodaPod.Mask = "XX";
			this.EdittableKastra_KOP_MetodaPod.Name = "EdittableKastra_KOP_MetodaPod";
			this.EdittableKastra_KOP_MetodaPod.ReadOnly = true;
			this.EdittableKastra_KOP_MetodaPod.Size = new System.Drawing.Size(19, 13);
			this.EdittableKastra_KOP_MetodaPod.TabIndex = 14;
			this.EdittableKastra_KOP_MetodaPod.TabStop = true;
			this.EdittableKastra_KOP_MetodaPod.Enter += new System.EventHandler(this.EdittableKastra_KOP_MetodaPod_Enter);
			this.EdittableKastra_KOP_MetodaPod.Validated += new System.EventHandler(this.EdittableKastra_KOP_MetodaPod_Validated);
			// 
			// EdittableKastra_KOP_StopaUstBil_Tak_Nie_P
			// 
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.Location = new System.Drawing.Point(1140, 3);
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.Mask = "X";
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.Name = "EdittableKastra_KOP_StopaUstBil_Tak_Nie_P";
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.ReadOnly = true;
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.TabIndex = 15;
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.TabStop = true;
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P_Enter);
			this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P_Validated);
			// 
			// EdittableKastra_KOP_StopaUstPod_Tak_Nie_P
			// 
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.Location = new System.Drawing.Point(1210, 3);
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.Mask = "X";
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.Name = "EdittableKastra_KOP_StopaUstPod_Tak_Nie_P";
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.ReadOnly = true;
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.TabIndex = 16;
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.TabStop = true;
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P_Enter);
			this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P_Validated);
			// 
			// EdittableKastra_KOP_StopaBil
			// 
			this.EdittableKastra_KOP_StopaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_StopaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_StopaBil.DecimalPlaces = 2;
			this.EdittableKastra_KOP_StopaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_StopaBil.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_StopaBil.Location = new System.Drawing.Point(1288, 3);
			this.EdittableKastra_KOP_StopaBil.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
			this.EdittableKastra_KOP_StopaBil.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableKastra_KOP_StopaBil.Name = "EdittableKastra_KOP_StopaBil";
			this.EdittableKastra_KOP_StopaBil.ReadOnly = true;
			this.EdittableKastra_KOP_StopaBil.Size = new System.Drawing.Size(42, 13);
			this.EdittableKastra_KOP_StopaBil.TabIndex = 17;
			this.EdittableKastra_KOP_StopaBil.TabStop = true;
			this.EdittableKastra_KOP_StopaBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_StopaBil.Enter += new System.EventHandler(this.EdittableKastra_KOP_StopaBil_Enter);
			this.EdittableKastra_KOP_StopaBil.Validated += new System.EventHandler(this.EdittableKastra_KOP_StopaBil_Validated);
			// 
			// EdittableKastra_KOP_StopaPod
			// 
			this.EdittableKastra_KOP_StopaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_StopaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_StopaPod.DecimalPlaces = 2;
			this.EdittableKastra_KOP_StopaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_StopaPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_StopaPod.Location = new System.Drawing.Point(1341, 3);
			this.EdittableKastra_KOP_StopaPod.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
			this.EdittableKastra_KOP_StopaPod.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableKastra_KOP_StopaPod.Name = "EdittableKastra_KOP_StopaPod";
			this.EdittableKastra_KOP_StopaPod.ReadOnly = true;
			this.EdittableKastra_KOP_StopaPod.Size = new System.Drawing.Size(42, 13);
			this.EdittableKastra_KOP_StopaPod.TabIndex = 18;
			this.EdittableKastra_KOP_StopaPod.TabStop = true;
			this.EdittableKastra_KOP_StopaPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_StopaPod.Enter += new System.EventHandler(this.EdittableKastra_KOP_StopaPod_Enter);
			this.EdittableKastra_KOP_StopaPod.Validated += new System.EventHandler(this.EdittableKastra_KOP_StopaPod_Validated);
			// 
			// EdittableKastra_KOP_WspPodwBil
			// 
			this.EdittableKastra_KOP_WspPodwBil.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_WspPodwBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_WspPodwBil.DecimalPlaces = 2;
			this.EdittableKastra_KOP_WspPodwBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_WspPodwBil.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_WspPodwBil.Location = new System.Drawing.Point(1404, 3);
			this.EdittableKastra_KOP_WspPodwBil.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
			this.EdittableKastra_KOP_WspPodwBil.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableKastra_KOP_WspPodwBil.Name = "EdittableKastra_KOP_WspPodwBil";
			this.EdittableKastra_KOP_WspPodwBil.ReadOnly = true;
			this.EdittableKastra_KOP_WspPodwBil.Size = new System.Drawing.Size(36, 13);
			this.EdittableKastra_KOP_WspPodwBil.TabIndex = 19;
			this.EdittableKastra_KOP_WspPodwBil.TabStop = true;
			this.EdittableKastra_KOP_WspPodwBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_WspPodwBil.Enter += new System.EventHandler(this.EdittableKastra_KOP_WspPodwBil_Enter);
			this.EdittableKastra_KOP_WspPodwBil.Validated += new System.EventHandler(this.EdittableKastra_KOP_WspPodwBil_Validated);
			// 
			// EdittableKastra_KOP_WspPodwPod
			// 
			this.EdittableKastra_KOP_WspPodwPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_WspPodwPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_WspPodwPod.DecimalPlaces = 2;
			this.EdittableKastra_KOP_WspPodwPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_WspPodwPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_WspPodwPod.Location = new System.Drawing.Point(1479, 3);
			this.EdittableKastra_KOP_WspPodwPod.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
			this.EdittableKastra_KOP_WspPodwPod.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableKastra_KOP_WspPodwPod.Name = "EdittableKastra_KOP_WspPodwPod";
			this.EdittableKastra_KOP_WspPodwPod.ReadOnly = true;
			this.EdittableKastra_KOP_WspPodwPod.Size = new System.Drawing.Size(36, 13);
			this.EdittableKastra_KOP_WspPodwPod.TabIndex = 20;
			this.EdittableKastra_KOP_WspPodwPod.TabStop = true;
			this.EdittableKastra_KOP_WspPodwPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_WspPodwPod.Enter += new System.EventHandler(this.EdittableKastra_KOP_WspPodwPod_Enter);
			this.EdittableKastra_KOP_WspPodwPod.Validated += new System.EventHandler(this.EdittableKastra_KOP_WspPodwPod_Validated);
			// 
			// EdittableKastra_KOP_WspSkupNskup
			// 
			this.EdittableKastra_KOP_WspSkupNskup.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_WspSkupNskup.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_WspSkupNskup.DecimalPlaces = 4;
			this.EdittableKastra_KOP_WspSkupNskup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_WspSkupNskup.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_WspSkupNskup.Location = new System.Drawing.Point(1561, 3);
			this.EdittableKastra_KOP_WspSkupNskup.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            262144});
			this.EdittableKastra_KOP_WspSkupNskup.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableKastra_KOP_WspSkupNskup.Name = "EdittableKastra_KOP_WspSkupNskup";
			this.EdittableKastra_KOP_WspSkupNskup.ReadOnly = true;
			this.EdittableKastra_KOP_WspSkupNskup.Size = new System.Drawing.Size(42, 13);
			this.EdittableKastra_KOP_WspSkupNskup.TabIndex = 21;
			this.EdittableKastra_KOP_WspSkupNskup.TabStop = true;
			this.EdittableKastra_KOP_WspSkupNskup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_WspSkupNskup.Enter += new System.EventHandler(this.EdittableKastra_KOP_WspSkupNskup_Enter);
			this.EdittableKastra_KOP_WspSkupNskup.Validated += new System.EventHandler(this.EdittableKastra_KOP_WspSkupNskup_Validated);
			// 
			// EdittableKastra_KOP_BlokadaBil_Tak_Nie_P
			// 
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.Location = new System.Drawing.Point(1654, 3);
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.Mask = "X";
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.Name = "EdittableKastra_KOP_BlokadaBil_Tak_Nie_P";
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.ReadOnly = true;
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.TabIndex = 22;
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.TabStop = true;
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P_Enter);
			this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P_Validated);
			// 
			// EdittableKastra_KOP_BlokadaPod_Tak_Nie_P
			// 
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.Location = new System.Drawing.Point(1719, 3);
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.Mask = "X";
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.Name = "EdittableKastra_KOP_BlokadaPod_Tak_Nie_P";
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.ReadOnly = true;
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.TabIndex = 23;
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.TabStop = true;
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P_Enter);
			this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P_Validated);
			// 
			// EdittableKastra_KOP_Sezon_Tak_Nie_P
			// 
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P.Location = new System.Drawing.Point(1791, 3);
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P.Mask = "X";
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P.Name = "EdittableKastra_KOP_Sezon_Tak_Nie_P";
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P.ReadOnly = true;
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P.TabIndex = 24;
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P.TabStop = true;
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKastra_KOP_Sezon_Tak_Nie_P_Enter);
			this.EdittableKastra_KOP_Sezon_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKastra_KOP_Sezon_Tak_Nie_P_Validated);
			// 
			// EdittableKastra_KOP_OdpisBil
			// 
			this.EdittableKastra_KOP_OdpisBil.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_OdpisBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_OdpisBil.DecimalPlaces = 2;
			this.EdittableKastra_KOP_OdpisBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_OdpisBil.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_OdpisBil.Location = new System.Drawing.Point(1836, 3);
			this.EdittableKastra_KOP_OdpisBil.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_OdpisBil.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_OdpisBil.Name = "EdittableKastra_KOP_OdpisBil";
			this.EdittableKastra_KOP_OdpisBil.ReadOnly = true;
			this.EdittableKastra_KOP_OdpisBil.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_OdpisBil.TabIndex = 25;
			this.EdittableKastra_KOP_OdpisBil.TabStop = true;
			this.EdittableKastra_KOP_OdpisBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_OdpisBil.ThousandsSeparator = true;
			this.EdittableKastra_KOP_OdpisBil.Enter += new System.EventHandler(this.EdittableKastra_KOP_OdpisBil_Enter);
			this.EdittableKastra_KOP_OdpisBil.Validated += new System.EventHandler(this.EdittableKastra_KOP_OdpisBil_Validated);
			// 
			// EdittableKastra_KOP_OdpisPod
			// 
			this.EdittableKastra_KOP_OdpisPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_OdpisPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_OdpisPod.DecimalPlaces = 2;
			this.EdittableKastra_KOP_OdpisPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_OdpisPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_OdpisPod.Location = new System.Drawing.Point(1940, 3);
			this.EdittableKastra_KOP_OdpisPod.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_OdpisPod.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_OdpisPod.Name = "EdittableKastra_KOP_OdpisPod";
			this.EdittableKastra_KOP_OdpisPod.ReadOnly = true;
			this.EdittableKastra_KOP_OdpisPod.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_OdpisPod.TabIndex = 26;
			this.EdittableKastra_KOP_OdpisPod.TabStop = true;
			this.EdittableKastra_KOP_OdpisPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_OdpisPod.ThousandsSeparator = true;
			this.EdittableKastra_KOP_OdpisPod.Enter += new System.EventHandler(this.EdittableKastra_KOP_OdpisPod_Enter);
			this.EdittableKastra_KOP_OdpisPod.Validated += new System.EventHandler(this.EdittableKastra_KOP_OdpisPod_Validated);
			// 
			// EdittableKastra_KOP_WPBORR
			// 
			this.EdittableKastra_KOP_WPBORR.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_WPBORR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_WPBORR.DecimalPlaces = 2;
			this.EdittableKastra_KOP_WPBORR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKastra_KOP_WPBORR.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_WPBORR.Location = new System.Drawing.Point(2044, 3);
			this.EdittableKastra_KOP_WPBORR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_WPBORR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_WPBORR.Name = "EdittableKastra_KOP_WPBORR";
			this.EdittableKastra_KOP_WPBORR.ReadOnly = true;
			this.EdittableKastra_KOP_WPBORR.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_WPBORR.TabIndex = 27;
			this.EdittableKastra_KOP_WPBORR.TabStop = true;
			this.EdittableKastra_KOP_WPBORR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_WPBORR.ThousandsSeparator = true;
			this.EdittableKastra_KOP_WPBORR.Enter += new System.EventHandler(this.EdittableKastra_KOP_WPBORR_Enter);
			this.EdittableKastra_KOP_WPBORR.Validated += new System.EventHandler(this.EdittableKastra_KOP_WPBORR_Validated);
			// 
			// EdittableKastra_KOP_WPPrzychRR
			// 
			this.EdittableKastra_KOP_WPPrzychRR.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_WPPrzychRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_WPPrzychRR.DecimalPlaces = 2;
			InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}
	}
}
