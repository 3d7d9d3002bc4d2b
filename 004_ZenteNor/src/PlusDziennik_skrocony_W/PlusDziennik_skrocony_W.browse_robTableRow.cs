/*
 * Builds one 2642-by-20 row of masked text, number and date editors, each wired to Enter and
 * Validated handlers.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using KMPRuntime;
    using KMPRuntime.UI;


	public partial class browse_robTableRow : System.Windows.Forms.UserControl
	{


		/// <summary>
		/// Editors are tab-ordered 1 to 35 left to right, and separator labels sit between
		/// neighbouring editor columns.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableROB_DokOper_Dzienik_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_GrDok = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_GrpNum = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_RokS_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_DzSyst = new KMPRuntime.UI.DateEditor();
			this.EdittableROB_DokOper_Dzienik_DzWyst = new KMPRuntime.UI.DateEditor();
			this.EdittableROB_DokOper_Dzienik_DzReal = new KMPRuntime.UI.DateEditor();
			this.EdittableROB_DokOper_Dzienik_DzEksl = new KMPRuntime.UI.DateEditor();
			this.EdittableROB_DokOper_Dzienik_DzZakup = new KMPRuntime.UI.DateEditor();
			this.EdittableROB_DokOper_Dzienik_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_DSP_DSP = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_ = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableROB_DokOper_Dzienik_Rok_Rok
			// 
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.Name = "EdittableROB_DokOper_Dzienik_Rok_Rok";
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.TabIndex = 1;
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Rok_Rok_Enter);
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Rok_Rok_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_Mies_Miesiac
			// 
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Name = "EdittableROB_DokOper_Dzienik_Mies_Miesiac";
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.TabIndex = 2;
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac_Enter);
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z
			// 
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(85, 3);
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Mask = "UUU";
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Name = "EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z";
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.TabIndex = 3;
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Enter);
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_GrDok
			// 
			this.EdittableROB_DokOper_Dzienik_GrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_GrDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_GrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_GrDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_GrDok.Location = new System.Drawing.Point(132, 3);
			this.EdittableROB_DokOper_Dzienik_GrDok.Mask = "UUU";
			this.EdittableROB_DokOper_Dzienik_GrDok.Name = "EdittableROB_DokOper_Dzienik_GrDok";
			this.EdittableROB_DokOper_Dzienik_GrDok.Size = new System.Drawing.Size(29, 13);
			this.EdittableROB_DokOper_Dzienik_GrDok.TabIndex = 4;
			this.EdittableROB_DokOper_Dzienik_GrDok.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_GrDok.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_GrDok_Enter);
			this.EdittableROB_DokOper_Dzienik_GrDok.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_GrDok_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_SyOper_SySlownik
			// 
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Location = new System.Drawing.Point(179, 3);
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Mask = "UUUUUU";
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Name = "EdittableROB_DokOper_Dzienik_SyOper_SySlownik";
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.TabIndex = 5;
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Enter);
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu
			// 
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Location = new System.Drawing.Point(241, 3);
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Name = "EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu";
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.TabIndex = 6;
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Enter);
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_GrpNum
			// 
			this.EdittableROB_DokOper_Dzienik_GrpNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_GrpNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_GrpNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_GrpNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_GrpNum.Location = new System.Drawing.Point(328, 3);
			this.EdittableROB_DokOper_Dzienik_GrpNum.Mask = "UUU";
			this.EdittableROB_DokOper_Dzienik_GrpNum.Name = "EdittableROB_DokOper_Dzienik_GrpNum";
			this.EdittableROB_DokOper_Dzienik_GrpNum.Size = new System.Drawing.Size(29, 13);
			this.EdittableROB_DokOper_Dzienik_GrpNum.TabIndex = 7;
			this.EdittableROB_DokOper_Dzienik_GrpNum.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_GrpNum.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_GrpNum_Enter);
			this.EdittableROB_DokOper_Dzienik_GrpNum.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_GrpNum_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_RokS_Rok
			// 
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.Location = new System.Drawing.Point(381, 3);
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.Name = "EdittableROB_DokOper_Dzienik_RokS_Rok";
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.TabIndex = 8;
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RokS_Rok_Enter);
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RokS_Rok_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_DzSyst
			// 
			this.EdittableROB_DokOper_Dzienik_DzSyst.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_DzSyst.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_DzSyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_DzSyst.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_DzSyst.Location = new System.Drawing.Point(424, 3);
			this.EdittableROB_DokOper_Dzienik_DzSyst.Name = "EdittableROB_DokOper_Dzienik_DzSyst";
			this.EdittableROB_DokOper_Dzienik_DzSyst.Size = new System.Drawing.Size(78, 13);
			this.EdittableROB_DokOper_Dzienik_DzSyst.TabIndex = 9;
			this.EdittableROB_DokOper_Dzienik_DzSyst.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_DzSyst.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzSyst_Enter);
			this.EdittableROB_DokOper_Dzienik_DzSyst.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzSyst_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_DzWyst
			// 
			this.EdittableROB_DokOper_Dzienik_DzWyst.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_DzWyst.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_DzWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_DzWyst.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_DzWyst.Location = new System.Drawing.Point(511, 3);
			this.EdittableROB_DokOper_Dzienik_DzWyst.Name = "EdittableROB_DokOper_Dzienik_DzWyst";
			this.EdittableROB_DokOper_Dzienik_DzWyst.Size = new System.Drawing.Size(78, 13);
			this.EdittableROB_DokOper_Dzienik_DzWyst.TabIndex = 10;
			this.EdittableROB_DokOper_Dzienik_DzWyst.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_DzWyst.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzWyst_Enter);
			this.EdittableROB_DokOper_Dzienik_DzWyst.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzWyst_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_DzReal
			// 
			this.EdittableROB_DokOper_Dzienik_DzReal.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_DzReal.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_DzReal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_DzReal.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_DzReal.Location = new System.Drawing.Point(599, 3);
			this.EdittableROB_DokOper_Dzienik_DzReal.Name = "EdittableROB_DokOper_Dzienik_DzReal";
			this.EdittableROB_DokOper_Dzienik_DzReal.Size = new System.Drawing.Size(78, 13);
			this.EdittableROB_DokOper_Dzienik_DzReal.TabIndex = 11;
			this.EdittableROB_DokOper_Dzienik_DzReal.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_DzReal.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzReal_Enter);
			this.EdittableROB_DokOper_Dzienik_DzReal.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzReal_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_DzEksl
			// 
			this.EdittableROB_DokOper_Dzienik_DzEksl.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_DzEksl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_DzEksl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_DzEksl.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_DzEksl.Location = new System.Drawing.Point(686, 3);
			this.EdittableROB_DokOper_Dzienik_DzEksl.Name = "EdittableROB_DokOper_Dzienik_DzEksl";
			this.EdittableROB_DokOper_Dzienik_DzEksl.Size = new System.Drawing.Size(78, 13);
			this.EdittableROB_DokOper_Dzienik_DzEksl.TabIndex = 12;
			this.EdittableROB_DokOper_Dzienik_DzEksl.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_DzEksl.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzEksl_Enter);
			this.EdittableROB_DokOper_Dzienik_DzEksl.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzEksl_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_DzZakup
			// 
			this.EdittableROB_DokOper_Dzienik_DzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_DzZakup.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_DzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_DzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_DzZakup.Location = new System.Drawing.Point(774, 3);
			this.EdittableROB_DokOper_Dzienik_DzZakup.Name = "EdittableROB_DokOper_Dzienik_DzZakup";
			this.EdittableROB_DokOper_Dzienik_DzZakup.Size = new System.Drawing.Size(78, 13);
			this.EdittableROB_DokOper_Dzienik_DzZakup.TabIndex = 13;
			this.EdittableROB_DokOper_Dzienik_DzZakup.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_DzZakup.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzZakup_Enter);
			this.EdittableROB_DokOper_Dzienik_DzZakup.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzZakup_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_KRST_KRST
			// 
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.Location = new System.Drawing.Point(861, 3);
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.Name = "EdittableROB_DokOper_Dzienik_KRST_KRST";
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.TabIndex = 14;
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_KRST_KRST_Enter);
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_KRST_KRST_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_DSP_DSP
			// 
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Location = new System.Drawing.Point(905, 3);
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Mask = "UUUU";
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Name = "EdittableROB_DokOper_Dzienik_DSP_DSP";
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Size = new System.Drawing.Size(38, 13);
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.TabIndex = 15;
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DSP_DSP_Enter);
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DSP_DSP_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_NrInw_S_Indeks
			// 
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Location = new System.Drawing.Point(952, 3);
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Name = "EdittableROB_DokOper_Dzienik_NrInw_S_Indeks";
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.TabIndex = 16;
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Enter);
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu
			// 
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(1048, 3);
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Name = "EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu";
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.TabIndex = 17;
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Enter);
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z
			// 
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(1382, 3);
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Name = "EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z";
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.TabIndex = 18;
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Enter);
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_
			// 
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Location = new System.Drawing.Point(1429, 3);
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Name = "EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_";
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.TabIndex = 19;
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Enter);
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Validated);
			// 
			// EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_
			// 
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.HasPadding = true;
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Location = new System.Drawing.Point(1492, 3);
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Name = "EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_";
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.TabIndex = 20;
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Enter);
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Validated);
			// 
			// EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo
			// 
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Location = new System.Drawing.Point(1556, 3);
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Mask = "XX";
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Name = "EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo";
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Size = new System.Drawing.Size(19, 13);
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.TabIndex = 21;
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Enter);
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_
			// 
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Location = new System.Drawing.Point(1621, 3);
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Mask = "X";
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Name = "EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_";
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.TabIndex = 22;
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Enter);
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Validated);
			// 
			// EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty
			// 
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Location = new System.Drawing.Point(1692, 3);
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Mask = "XX";
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Name = "EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty";
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Size = new System.Drawing.Size(19, 13);
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.TabIndex = 23;
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Enter);
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty
			// 
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Location = new System.Drawing.Point(1755, 3);
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Mask = "XX";
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Name = "EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty";
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Size = new System.Drawing.Size(19, 13);
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.TabIndex = 24;
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Enter);
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P
			// 
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Location = new System.Drawing.Point(1825, 3);
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Mask = "X";
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P";
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.TabIndex = 25;
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_Enter);
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P
			// 
			this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Location = new System.Drawing.Point(1895, 3);
			this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Mask = "X";
			this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P";
			this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.TabIndex = 26;
			this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_Enter);
			this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_StopaBil_S_Procent
			// 
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.DecimalPlaces = 2;
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Location = new System.Drawing.Point(1972, 3);
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Name = "EdittableROB_DokOper_Dzienik_StopaBil_S_Procent";
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Size = new System.Drawing.Size(42, 13);
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.TabIndex = 27;
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_Enter);
			this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_StopaPod_S_Procent
			// 
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.DecimalPlaces = 2;
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Location = new System.Drawing.Point(2026, 3);
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Name = "EdittableROB_DokOper_Dzienik_StopaPod_S_Procent";
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Size = new System.Drawing.Size(42, 13);
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.TabIndex = 28;
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent_Enter);
			this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent
			// 
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.DecimalPlaces = 2;
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Location = new System.Drawing.Point(2089, 3);
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Name = "EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent";
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Size = new System.Drawing.Size(42, 13);
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.TabIndex = 29;
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent_Enter);
			this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent
			// 
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.DecimalPlaces = 2;
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Location = new System.Drawing.Point(2164, 3);
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Name = "EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent";
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Size = new System.Drawing.Size(42, 13);
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.TabIndex = 30;
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent_Enter);
			this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent
			// 
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.DecimalPlaces = 2;
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Location = new System.Drawing.Point(2246, 3);
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Name = "EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent";
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Size = new System.Drawing.Size(42, 13);
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.TabIndex = 31;
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent_Enter);
			this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P
			// 
			this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Location = new System.Drawing.Point(2334, 3);
			this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Mask = "X";
			this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P";
			this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.TabIndex = 32;
			this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P_Enter);
			this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P
			// 
			this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Location = new System.Drawing.Point(2408, 3);
			this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Mask = "X";
			this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P";
			this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.TabIndex = 33;
			this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P_Enter);
			this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P
			// 
			this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Location = new System.Drawing.Point(2488, 3);
			this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Mask = "X";
			this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P";
			this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.TabIndex = 34;
			this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P_Enter);
			this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P_Validated);
			// 
			// EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P
			// 
			this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Location = new System.Drawing.Point(2552, 3);
			this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Mask = "X";
			this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P";
			this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.TabIndex = 35;
			this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P_Enter);
			this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(2642, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(2642, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel71
			// 
			this.borderLabel71 = new System.Windows.Forms.Label();
			this.borderLabel71.Name = "borderLabel71";
			this.borderLabel71.AutoSize = false;
			this.borderLabel71.Text = "";
			this.borderLabel71.Location = new System.Drawing.Point(0, 0);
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
			this.borderLabel72.Location = new System.Drawing.Point(42, 0);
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
			this.borderLabel73.Location = new System.Drawing.Point(80, 0);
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
			this.borderLabel74.Location = new System.Drawing.Point(128, 0);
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
			this.borderLabel75.Location = new System.Drawing.Point(174, 0);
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
			this.borderLabel76.Location = new System.Drawing.Point(236, 0);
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
			this.borderLabel77.Location = new System.Drawing.Point(322, 0);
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
			this.borderLabel78.Location = new System.Drawing.Point(376, 0);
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
			this.borderLabel79.Location = new System.Drawing.Point(419, 0);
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
			this.borderLabel80.Location = new System.Drawing.Point(506, 0);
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
			this.borderLabel81.Location = new System.Drawing.Point(594, 0);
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
			this.borderLabel82.Location = new System.Drawing.Point(681, 0);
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
			this.borderLabel83.Location = new System.Drawing.Point(769, 0);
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
			this.borderLabel84.Location = new System.Drawing.Point(856, 0);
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
			this.borderLabel85.Location = new System.Drawing.Point(900, 0);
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
			this.borderLabel86.Location = new System.Drawing.Point(948, 0);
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
			this.borderLabel87.Location = new System.Drawing.Point(1042, 0);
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
			this.borderLabel88.Location = new System.Drawing.Point(1378, 0);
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
			this.borderLabel89.Location = new System.Drawing.Point(1424, 0);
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
			this.borderLabel90.Location = new System.Drawing.Point(1488, 0);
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
			this.borderLabel91.Location = new System.Drawing.Point(1551, 0);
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
			this.borderLabel92.Location = new System.Drawing.Point(1616, 0);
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
			this.borderLabel93.Location = new System.Drawing.Point(1688, 0);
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
			this.borderLabel94.Location = new System.Drawing.Point(1750, 0);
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
			this.borderLabel95.Location = new System.Drawing.Point(1820, 0);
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
			this.borderLabel96.Location = new System.Drawing.Point(1890, 0);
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
			this.borderLabel97.Location = new System.Drawing.Point(1968, 0);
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
			this.borderLabel98.Location = new System.Drawing.Point(2021, 0);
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
			this.borderLabel99.Location = new System.Drawing.Point(2084, 0);
			this.borderLabel99.Size = new System.Drawing.Size(2, 20);
			this.borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel99);
			// 
			// borderLabel100
			// 
			this.borderLabel100 = new System.Windows.Forms.Label();
			this.borderLabel100.Name = "borderLabel100";
			this.borderLabel100.AutoSize = false;
			this.borderLabel100.Text = "";
			this.borderLabel100.Location = new System.Drawing.Point(2159, 0);
			this.borderLabel100.Size = new System.Drawing.Size(2, 20);
			this.borderLabel100.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel100);
			// 
			// borderLabel101
			// 
			this.borderLabel101 = new System.Windows.Forms.Label();
			this.borderLabel101.Name = "borderLabel101";
			this.borderLabel101.AutoSize = false;
			this.borderLabel101.Text = "";
			this.borderLabel101.Location = new System.Drawing.Point(2241, 0);
			this.borderLabel101.Size = new System.Drawing.Size(2, 20);
			this.borderLabel101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel101);
			// 
			// borderLabel102
			// 
			this.borderLabel102 = new System.Windows.Forms.Label();
			this.borderLabel102.Name = "borderLabel102";
			this.borderLabel102.AutoSize = false;
			this.borderLabel102.Text = "";
			this.borderLabel102.Location = new System.Drawing.Point(2329, 0);
			this.borderLabel102.Size = new System.Drawing.Size(2, 20);
			this.borderLabel102.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel102);
			// 
			// borderLabel103
			// 
			this.borderLabel103 = new System.Windows.Forms.Label();
			this.borderLabel103.Name = "borderLabel103";
			this.borderLabel103.AutoSize = false;
			this.borderLabel103.Text = "";
			this.borderLabel103.Location = new System.Drawing.Point(2402, 0);
			this.borderLabel103.Size = new System.Drawing.Size(2, 20);
			this.borderLabel103.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel103);
			// 
			// borderLabel104
			// 
			this.borderLabel104 = new System.Windows.Forms.Label();
			this.borderLabel104.Name = "borderLabel104";
			this.borderLabel104.AutoSize = false;
			this.borderLabel104.Text = "";
			this.borderLabel104.Location = new System.Drawing.Point(2482, 0);
			this.borderLabel104.Size = new System.Drawing.Size(2, 20);
			this.borderLabel104.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel104);
			// 
			// borderLabel105
			// 
			this.borderLabel105 = new System.Windows.Forms.Label();
			this.borderLabel105.Name = "borderLabel105";
			this.borderLabel105.AutoSize = false;
			this.borderLabel105.Text = "";
			this.borderLabel105.Location = new System.Drawing.Point(2548, 0);
			this.borderLabel105.Size = new System.Drawing.Size(2, 20);
			this.borderLabel105.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel105);
			// 
			// browse_robTableRow
			// 
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_Rok_Rok);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_GrDok);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_GrpNum);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_RokS_Rok);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_DzSyst);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_DzWyst);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_DzReal);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_DzEksl);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_DzZakup);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_KRST_KRST);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_DSP_DSP);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_StopaBil_S_Procent);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_StopaPod_S_Procent);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P);
			this.Controls.Add(this.EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P);
			this.Size = new System.Drawing.Size(2642, 20);
			this.Enter += new System.EventHandler(this.browse_robTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
