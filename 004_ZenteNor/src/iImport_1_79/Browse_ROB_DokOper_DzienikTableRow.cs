/*
 * Builds a single row of read-only number, text and date editors, placed left to right.
 */
namespace ZenteNor.iImport_1_79
{
    /* Klasa     : Browse_ROB_DokOper_DzienikTableRow    */

	using KMPRuntime.UI;
	using ZenteNor;



    public partial class Browse_ROB_DokOper_DzienikTableRow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Creates every editor before styling them, then hands the remaining setup to four later
        /// parts.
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
			this.EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_MiesSezon = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_UmKor_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_SyDotac_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_SyTyp_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_RokProd_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_MiesProd_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_NrFabr_NrFabr = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_Tresc1_NrFabr = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_Tresc2_NrFabr = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_PartKRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_PartDSP_DSP = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_Koment_Tresc = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_P1ok = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_P2ok = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_DokOper_Dzienik_RokDot_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_DokOper_Dzienik_McDot_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.SuspendLayout();
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Rok_Rok)).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Rok_Rok)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Rok_Rok)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Rok_Rok)).ForeColor = System.Drawing.SystemColors.WindowText;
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
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Rok_Rok)).ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.TabIndex = 1;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Rok_Rok)).TabStop = true;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Rok_Rok)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Rok_Rok_Enter);
			this.EdittableROB_DokOper_Dzienik_Rok_Rok.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Rok_Rok_Validated);
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac)).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac)).ForeColor = System.Drawing.SystemColors.WindowText;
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
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac)).ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.TabIndex = 2;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac)).TabStop = true;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac_Enter);
			this.EdittableROB_DokOper_Dzienik_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Mies_Miesiac_Validated);
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(85, 3);
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Mask = "UUU";
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Name = "EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z";
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.TabIndex = 3;
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Enter);
			this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Validated);
			this.EdittableROB_DokOper_Dzienik_GrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_GrDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_GrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_DokOper_Dzienik_GrDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_GrDok.Location = new System.Drawing.Point(132, 3);
			this.EdittableROB_DokOper_Dzienik_GrDok.Mask = "UUU";
			this.EdittableROB_DokOper_Dzienik_GrDok.Name = "EdittableROB_DokOper_Dzienik_GrDok";
			this.EdittableROB_DokOper_Dzienik_GrDok.ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_GrDok.Size = new System.Drawing.Size(29, 13);
			this.EdittableROB_DokOper_Dzienik_GrDok.TabIndex = 4;
			this.EdittableROB_DokOper_Dzienik_GrDok.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_GrDok.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_GrDok_Enter);
			this.EdittableROB_DokOper_Dzienik_GrDok.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_GrDok_Validated);
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Location = new System.Drawing.Point(179, 3);
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Mask = "UUUUUU";
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Name = "EdittableROB_DokOper_Dzienik_SyOper_SySlownik";
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Size = new System.Drawing.Size(52, 13);
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.TabIndex = 5;
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Enter);
			this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyOper_SySlownik_Validated);
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu)).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu)).ForeColor = System.Drawing.SystemColors.WindowText;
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
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu)).ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.TabIndex = 6;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu)).TabStop = true;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Enter);
			this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_Validated);
			this.EdittableROB_DokOper_Dzienik_GrpNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_GrpNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_GrpNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_DokOper_Dzienik_GrpNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_GrpNum.Location = new System.Drawing.Point(328, 3);
			this.EdittableROB_DokOper_Dzienik_GrpNum.Mask = "UUU";
			this.EdittableROB_DokOper_Dzienik_GrpNum.Name = "EdittableROB_DokOper_Dzienik_GrpNum";
			this.EdittableROB_DokOper_Dzienik_GrpNum.ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_GrpNum.Size = new System.Drawing.Size(29, 13);
			this.EdittableROB_DokOper_Dzienik_GrpNum.TabIndex = 7;
			this.EdittableROB_DokOper_Dzienik_GrpNum.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_GrpNum.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_GrpNum_Enter);
			this.EdittableROB_DokOper_Dzienik_GrpNum.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_GrpNum_Validated);
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_RokS_Rok)).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_RokS_Rok)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_RokS_Rok)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_RokS_Rok)).ForeColor = System.Drawing.SystemColors.WindowText;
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
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_RokS_Rok)).ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.TabIndex = 8;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_RokS_Rok)).TabStop = true;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_RokS_Rok)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RokS_Rok_Enter);
			this.EdittableROB_DokOper_Dzienik_RokS_Rok.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RokS_Rok_Validated);
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzSyst)).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzSyst)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzSyst)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzSyst)).ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_DzSyst.Location = new System.Drawing.Point(424, 3);
			this.EdittableROB_DokOper_Dzienik_DzSyst.Name = "EdittableROB_DokOper_Dzienik_DzSyst";
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzSyst)).ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_DzSyst.Size = new System.Drawing.Size(78, 13);
			this.EdittableROB_DokOper_Dzienik_DzSyst.TabIndex = 9;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzSyst)).TabStop = true;
			this.EdittableROB_DokOper_Dzienik_DzSyst.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzSyst_Enter);
			this.EdittableROB_DokOper_Dzienik_DzSyst.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzSyst_Validated);
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzWyst)).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzWyst)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzWyst)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzWyst)).ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_DzWyst.Location = new System.Drawing.Point(511, 3);
			this.EdittableROB_DokOper_Dzienik_DzWyst.Name = "EdittableROB_DokOper_Dzienik_DzWyst";
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzWyst)).ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_DzWyst.Size = new System.Drawing.Size(78, 13);
			this.EdittableROB_DokOper_Dzienik_DzWyst.TabIndex = 10;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzWyst)).TabStop = true;
			this.EdittableROB_DokOper_Dzienik_DzWyst.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzWyst_Enter);
			this.EdittableROB_DokOper_Dzienik_DzWyst.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzWyst_Validated);
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzReal)).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzReal)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzReal)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzReal)).ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_DzReal.Location = new System.Drawing.Point(599, 3);
			this.EdittableROB_DokOper_Dzienik_DzReal.Name = "EdittableROB_DokOper_Dzienik_DzReal";
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzReal)).ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_DzReal.Size = new System.Drawing.Size(78, 13);
			this.EdittableROB_DokOper_Dzienik_DzReal.TabIndex = 11;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzReal)).TabStop = true;
			this.EdittableROB_DokOper_Dzienik_DzReal.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzReal_Enter);
			this.EdittableROB_DokOper_Dzienik_DzReal.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzReal_Validated);
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzEksl)).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzEksl)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzEksl)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzEksl)).ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_DzEksl.Location = new System.Drawing.Point(686, 3);
			this.EdittableROB_DokOper_Dzienik_DzEksl.Name = "EdittableROB_DokOper_Dzienik_DzEksl";
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzEksl)).ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_DzEksl.Size = new System.Drawing.Size(78, 13);
			this.EdittableROB_DokOper_Dzienik_DzEksl.TabIndex = 12;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzEksl)).TabStop = true;
			this.EdittableROB_DokOper_Dzienik_DzEksl.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzEksl_Enter);
			this.EdittableROB_DokOper_Dzienik_DzEksl.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzEksl_Validated);
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzZakup)).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzZakup)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzZakup)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzZakup)).ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_DzZakup.Location = new System.Drawing.Point(774, 3);
			this.EdittableROB_DokOper_Dzienik_DzZakup.Name = "EdittableROB_DokOper_Dzienik_DzZakup";
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzZakup)).ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_DzZakup.Size = new System.Drawing.Size(78, 13);
			this.EdittableROB_DokOper_Dzienik_DzZakup.TabIndex = 13;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_DzZakup)).TabStop = true;
			this.EdittableROB_DokOper_Dzienik_DzZakup.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzZakup_Enter);
			this.EdittableROB_DokOper_Dzienik_DzZakup.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DzZakup_Validated);
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_KRST_KRST)).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_KRST_KRST)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_KRST_KRST)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_KRST_KRST)).ForeColor = System.Drawing.SystemColors.WindowText;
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
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_KRST_KRST)).ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.TabIndex = 14;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_KRST_KRST)).TabStop = true;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_KRST_KRST)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_KRST_KRST_Enter);
			this.EdittableROB_DokOper_Dzienik_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_KRST_KRST_Validated);
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Location = new System.Drawing.Point(905, 3);
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Mask = "UUUU";
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Name = "EdittableROB_DokOper_Dzienik_DSP_DSP";
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Size = new System.Drawing.Size(38, 13);
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.TabIndex = 15;
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DSP_DSP_Enter);
			this.EdittableROB_DokOper_Dzienik_DSP_DSP.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_DSP_DSP_Validated);
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Location = new System.Drawing.Point(952, 3);
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Name = "EdittableROB_DokOper_Dzienik_NrInw_S_Indeks";
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.TabIndex = 16;
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Enter);
			this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Validated);
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(1048, 3);
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Name = "EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu";
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.TabIndex = 17;
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Enter);
			this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_Validated);
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z)).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z)).ForeColor = System.Drawing.SystemColors.WindowText;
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
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z)).ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.TabIndex = 18;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z)).TabStop = true;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Enter);
			this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Validated);
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_)).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_)).ForeColor = System.Drawing.SystemColors.WindowText;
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
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_)).ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.TabIndex = 19;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_)).TabStop = true;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Enter);
			this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Validated);
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_)).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_)).ForeColor = System.Drawing.SystemColors.WindowText;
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
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_)).ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.TabIndex = 20;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_)).TabStop = true;
			((KMPRuntime.UI.TextEditor)(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Enter);
			this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__Validated);
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Location = new System.Drawing.Point(1556, 3);
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Mask = "XX";
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Name = "EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo";
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Size = new System.Drawing.Size(19, 13);
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.TabIndex = 21;
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Enter);
			this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_Validated);
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Location = new System.Drawing.Point(1621, 3);
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Mask = "X";
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Name = "EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_";
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.TabIndex = 22;
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Enter);
			this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__Validated);
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Location = new System.Drawing.Point(1692, 3);
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Mask = "XX";
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Name = "EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty";
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Size = new System.Drawing.Size(19, 13);
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.TabIndex = 23;
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Enter);
			this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_Validated);
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Location = new System.Drawing.Point(1755, 3);
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Mask = "XX";
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Name = "EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty";
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Size = new System.Drawing.Size(19, 13);
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.TabIndex = 24;
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.TabStop = true;
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Enter);
			this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_Validated);
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Location = new System.Drawing.Point(1825, 3);
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Mask = "X";
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Name = "EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P";
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.ReadOnly = true;
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.TabIndex = 25;
			this.EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.TabStop = true;

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
		}
    }
}
