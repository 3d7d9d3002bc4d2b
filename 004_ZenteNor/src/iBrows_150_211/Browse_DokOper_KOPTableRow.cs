/*
 * Creates and configures one row of read-only number, text and date editors.
 */
namespace ZenteNor.iBrows_150_211 {
    public partial class Browse_DokOper_KOPTableRow : System.Windows.Forms.UserControl {
        /// <summary>
        /// Creates every editor before configuring any, so the later setup calls can use them all.
        /// </summary>
        private void InitializeComponent() {
            EdittableDokOper_KOP_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_GrDok = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_SyOper = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_GrpNum = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_RokS_Rok = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_DzSyst = new KMPRuntime.UI.DateEditor();
            EdittableDokOper_KOP_DzWyst = new KMPRuntime.UI.DateEditor();
            EdittableDokOper_KOP_DzReal = new KMPRuntime.UI.DateEditor();
            EdittableDokOper_KOP_DzEksl = new KMPRuntime.UI.DateEditor();
            EdittableDokOper_KOP_DzZakup = new KMPRuntime.UI.DateEditor();
            EdittableDokOper_KOP_KRST = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_DSP = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_NrInw = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_LiczUmAm = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_RachBilPod = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_MetodaBil = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_MetodaPod = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_StopaBil = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_StopaPod = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_WspPodwBil = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_WspPodwPod = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_WspSkupNkup = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_OdpisBmcBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_OdpisBpcPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_BlokadaBil_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_BlokadaPod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_Sezon_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_MiesSezon = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_OdpisBil = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_OdpisPod = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_WPBrutto = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_UmPrzych = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_UmRozch = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_UmBiez = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_UmKor = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_UmNarast = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_AmBilBiez = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_AmBilKor = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_AmPodBiez = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_AmPodKor = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_AmNKUP = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_DotacjaNKUP = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_UlgaInw = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_WarUlepsz = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_SyRoMaj = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_SyGrRoMaj = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_SyGoWy = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_SyDotac = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_SyRodzDz = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_SyRodzWNP = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_SyGrWNP = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_SyTyp = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_SyDostaw_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WskUzywania_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WskWNP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_RokProd_Rok = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_MiesProd_Miesiac = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_NrFabr = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_Tresc1 = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_Tresc2 = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_LpDz_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_PartKRST = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_PartDSP = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_PartNrInw = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_PartSyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_PartSyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_IloCzSklad = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_PrzeTran_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_Koment_Tresc = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_P1Ok = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_P2Ok = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_RokDot_Rok = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_McDot_Miesiac = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_AmPodRozch = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_AmPodNarast = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_Puste96 = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_Puste97 = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_Puste98_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_Puste99_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_Puste100 = new KMPRuntime.UI.TextEditor();
            this.SuspendLayout();
            EdittableDokOper_KOP_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            EdittableDokOper_KOP_Rok_Rok.Maximum = new System.Decimal(new int[] {9999,
            0,
            0,
            0});
            EdittableDokOper_KOP_Rok_Rok.Minimum = new System.Decimal(new int[] {0,
            0,
            0,
            0});
            EdittableDokOper_KOP_Rok_Rok.Name = "EdittableDokOper_KOP_Rok_Rok";
            EdittableDokOper_KOP_Rok_Rok.ReadOnly = true;
            EdittableDokOper_KOP_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            EdittableDokOper_KOP_Rok_Rok.TabIndex = 1;
            EdittableDokOper_KOP_Rok_Rok.TabStop = true;
            EdittableDokOper_KOP_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_Rok_Rok.Enter += new System.EventHandler(EdittableDokOper_KOP_Rok_Rok_Enter);
            EdittableDokOper_KOP_Rok_Rok.Validated += new System.EventHandler(EdittableDokOper_KOP_Rok_Rok_Validated);
            EdittableDokOper_KOP_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
            EdittableDokOper_KOP_Mies_Miesiac.Maximum = new System.Decimal(new int[] {99,
            0,
            0,
            0});
            EdittableDokOper_KOP_Mies_Miesiac.Minimum = new System.Decimal(new int[] {0,
            0,
            0,
            0});
            EdittableDokOper_KOP_Mies_Miesiac.Name = "EdittableDokOper_KOP_Mies_Miesiac";
            EdittableDokOper_KOP_Mies_Miesiac.ReadOnly = true;
            EdittableDokOper_KOP_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
            EdittableDokOper_KOP_Mies_Miesiac.TabIndex = 2;
            EdittableDokOper_KOP_Mies_Miesiac.TabStop = true;
            EdittableDokOper_KOP_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_Mies_Miesiac.Enter += new System.EventHandler(EdittableDokOper_KOP_Mies_Miesiac_Enter);
            EdittableDokOper_KOP_Mies_Miesiac.Validated += new System.EventHandler(EdittableDokOper_KOP_Mies_Miesiac_Validated);
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(85, 3);
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Mask = "UUU";
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Name = "EdittableDokOper_KOP_SyDok_SY_dokumentu_Z";
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.ReadOnly = true;
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.TabIndex = 3;
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.TabStop = true;
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Enter += new System.EventHandler(EdittableDokOper_KOP_SyDok_SY_dokumentu_Z_Enter);
            EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Validated += new System.EventHandler(EdittableDokOper_KOP_SyDok_SY_dokumentu_Z_Validated);
            EdittableDokOper_KOP_GrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_GrDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_GrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_GrDok.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_GrDok.Location = new System.Drawing.Point(132, 3);
            EdittableDokOper_KOP_GrDok.Mask = "UUU";
            EdittableDokOper_KOP_GrDok.Name = "EdittableDokOper_KOP_GrDok";
            EdittableDokOper_KOP_GrDok.ReadOnly = true;
            EdittableDokOper_KOP_GrDok.Size = new System.Drawing.Size(29, 13);
            EdittableDokOper_KOP_GrDok.TabIndex = 4;
            EdittableDokOper_KOP_GrDok.TabStop = true;
            EdittableDokOper_KOP_GrDok.Enter += new System.EventHandler(EdittableDokOper_KOP_GrDok_Enter);
            EdittableDokOper_KOP_GrDok.Validated += new System.EventHandler(EdittableDokOper_KOP_GrDok_Validated);
            EdittableDokOper_KOP_SyOper.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_SyOper.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_SyOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_SyOper.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_SyOper.Location = new System.Drawing.Point(179, 3);
            EdittableDokOper_KOP_SyOper.Mask = "UUUUUU";
            EdittableDokOper_KOP_SyOper.Name = "EdittableDokOper_KOP_SyOper";
            EdittableDokOper_KOP_SyOper.ReadOnly = true;
            EdittableDokOper_KOP_SyOper.Size = new System.Drawing.Size(52, 13);
            EdittableDokOper_KOP_SyOper.TabIndex = 5;
            EdittableDokOper_KOP_SyOper.TabStop = true;
            EdittableDokOper_KOP_SyOper.Enter += new System.EventHandler(EdittableDokOper_KOP_SyOper_Enter);
            EdittableDokOper_KOP_SyOper.Validated += new System.EventHandler(EdittableDokOper_KOP_SyOper_Validated);
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Location = new System.Drawing.Point(241, 3);
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Maximum = new System.Decimal(new int[] {999999,
            0,
            0,
            0});
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Minimum = new System.Decimal(new int[] {0,
            0,
            0,
            0});
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Name = "EdittableDokOper_KOP_NrDumentu_NR_dokumentu";
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.ReadOnly = true;
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.TabIndex = 6;
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.TabStop = true;
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Enter += new System.EventHandler(EdittableDokOper_KOP_NrDumentu_NR_dokumentu_Enter);
            EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Validated += new System.EventHandler(EdittableDokOper_KOP_NrDumentu_NR_dokumentu_Validated);
            EdittableDokOper_KOP_GrpNum.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_GrpNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_GrpNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_GrpNum.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_GrpNum.Location = new System.Drawing.Point(310, 3);
            EdittableDokOper_KOP_GrpNum.Mask = "UUU";
            EdittableDokOper_KOP_GrpNum.Name = "EdittableDokOper_KOP_GrpNum";
            EdittableDokOper_KOP_GrpNum.ReadOnly = true;
            EdittableDokOper_KOP_GrpNum.Size = new System.Drawing.Size(29, 13);
            EdittableDokOper_KOP_GrpNum.TabIndex = 7;
            EdittableDokOper_KOP_GrpNum.TabStop = true;
            EdittableDokOper_KOP_GrpNum.Enter += new System.EventHandler(EdittableDokOper_KOP_GrpNum_Enter);
            EdittableDokOper_KOP_GrpNum.Validated += new System.EventHandler(EdittableDokOper_KOP_GrpNum_Validated);
            EdittableDokOper_KOP_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_RokS_Rok.Location = new System.Drawing.Point(364, 3);
            EdittableDokOper_KOP_RokS_Rok.Maximum = new System.Decimal(new int[] {9999,
            0,
            0,
            0});
            EdittableDokOper_KOP_RokS_Rok.Minimum = new System.Decimal(new int[] {0,
            0,
            0,
            0});
            EdittableDokOper_KOP_RokS_Rok.Name = "EdittableDokOper_KOP_RokS_Rok";
            EdittableDokOper_KOP_RokS_Rok.ReadOnly = true;
            EdittableDokOper_KOP_RokS_Rok.Size = new System.Drawing.Size(32, 13);
            EdittableDokOper_KOP_RokS_Rok.TabIndex = 8;
            EdittableDokOper_KOP_RokS_Rok.TabStop = true;
            EdittableDokOper_KOP_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_RokS_Rok.Enter += new System.EventHandler(EdittableDokOper_KOP_RokS_Rok_Enter);
            EdittableDokOper_KOP_RokS_Rok.Validated += new System.EventHandler(EdittableDokOper_KOP_RokS_Rok_Validated);
            EdittableDokOper_KOP_DzSyst.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_DzSyst.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_DzSyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_DzSyst.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_DzSyst.Location = new System.Drawing.Point(406, 3);
            EdittableDokOper_KOP_DzSyst.Name = "EdittableDokOper_KOP_DzSyst";
            EdittableDokOper_KOP_DzSyst.ReadOnly = true;
            EdittableDokOper_KOP_DzSyst.Size = new System.Drawing.Size(78, 13);
            EdittableDokOper_KOP_DzSyst.TabIndex = 9;
            EdittableDokOper_KOP_DzSyst.TabStop = true;
            EdittableDokOper_KOP_DzSyst.Enter += new System.EventHandler(EdittableDokOper_KOP_DzSyst_Enter);
            EdittableDokOper_KOP_DzSyst.Validated += new System.EventHandler(EdittableDokOper_KOP_DzSyst_Validated);
            EdittableDokOper_KOP_DzWyst.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_DzWyst.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_DzWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_DzWyst.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_DzWyst.Location = new System.Drawing.Point(494, 3);
            EdittableDokOper_KOP_DzWyst.Name = "EdittableDokOper_KOP_DzWyst";
            EdittableDokOper_KOP_DzWyst.ReadOnly = true;
            EdittableDokOper_KOP_DzWyst.Size = new System.Drawing.Size(78, 13);
            EdittableDokOper_KOP_DzWyst.TabIndex = 10;
            EdittableDokOper_KOP_DzWyst.TabStop = true;
            EdittableDokOper_KOP_DzWyst.Enter += new System.EventHandler(EdittableDokOper_KOP_DzWyst_Enter);
            EdittableDokOper_KOP_DzWyst.Validated += new System.EventHandler(EdittableDokOper_KOP_DzWyst_Validated);
            EdittableDokOper_KOP_DzReal.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_DzReal.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_DzReal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_DzReal.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_DzReal.Location = new System.Drawing.Point(581, 3);
            EdittableDokOper_KOP_DzReal.Name = "EdittableDokOper_KOP_DzReal";
            EdittableDokOper_KOP_DzReal.ReadOnly = true;
            EdittableDokOper_KOP_DzReal.Size = new System.Drawing.Size(78, 13);
            EdittableDokOper_KOP_DzReal.TabIndex = 11;
            EdittableDokOper_KOP_DzReal.TabStop = true;
            EdittableDokOper_KOP_DzReal.Enter += new System.EventHandler(EdittableDokOper_KOP_DzReal_Enter);
            EdittableDokOper_KOP_DzReal.Validated += new System.EventHandler(EdittableDokOper_KOP_DzReal_Validated);
            EdittableDokOper_KOP_DzEksl.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_DzEksl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_DzEksl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_DzEksl.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_DzEksl.Location = new System.Drawing.Point(669, 3);
            EdittableDokOper_KOP_DzEksl.Name = "EdittableDokOper_KOP_DzEksl";
            EdittableDokOper_KOP_DzEksl.ReadOnly = true;
            EdittableDokOper_KOP_DzEksl.Size = new System.Drawing.Size(78, 13);
            EdittableDokOper_KOP_DzEksl.TabIndex = 12;
            EdittableDokOper_KOP_DzEksl.TabStop = true;
            EdittableDokOper_KOP_DzEksl.Enter += new System.EventHandler(EdittableDokOper_KOP_DzEksl_Enter);
            EdittableDokOper_KOP_DzEksl.Validated += new System.EventHandler(EdittableDokOper_KOP_DzEksl_Validated);
            EdittableDokOper_KOP_DzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_DzZakup.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_DzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_DzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_DzZakup.Location = new System.Drawing.Point(756, 3);
            EdittableDokOper_KOP_DzZakup.Name = "EdittableDokOper_KOP_DzZakup";
            EdittableDokOper_KOP_DzZakup.ReadOnly = true;
            EdittableDokOper_KOP_DzZakup.Size = new System.Drawing.Size(78, 13);
            EdittableDokOper_KOP_DzZakup.TabIndex = 13;
            EdittableDokOper_KOP_DzZakup.TabStop = true;
            EdittableDokOper_KOP_DzZakup.Enter += new System.EventHandler(EdittableDokOper_KOP_DzZakup_Enter);
            EdittableDokOper_KOP_DzZakup.Validated += new System.EventHandler(EdittableDokOper_KOP_DzZakup_Validated);
            EdittableDokOper_KOP_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_KRST.Location = new System.Drawing.Point(844, 3);
            EdittableDokOper_KOP_KRST.Maximum = new System.Decimal(new int[] {999,
            0,
            0,
            0});
            EdittableDokOper_KOP_KRST.Minimum = new System.Decimal(new int[] {0,
            0,
            0,
            0});
            EdittableDokOper_KOP_KRST.Name = "EdittableDokOper_KOP_KRST";
            EdittableDokOper_KOP_KRST.ReadOnly = true;
            EdittableDokOper_KOP_KRST.Size = new System.Drawing.Size(26, 13);
            EdittableDokOper_KOP_KRST.TabIndex = 14;
            EdittableDokOper_KOP_KRST.TabStop = true;
            EdittableDokOper_KOP_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_KRST.Enter += new System.EventHandler(EdittableDokOper_KOP_KRST_Enter);
            EdittableDokOper_KOP_KRST.Validated += new System.EventHandler(EdittableDokOper_KOP_KRST_Validated);
            EdittableDokOper_KOP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_DSP.Location = new System.Drawing.Point(888, 3);
            EdittableDokOper_KOP_DSP.Mask = "UUUU";
            EdittableDokOper_KOP_DSP.Name = "EdittableDokOper_KOP_DSP";
            EdittableDokOper_KOP_DSP.ReadOnly = true;
            EdittableDokOper_KOP_DSP.Size = new System.Drawing.Size(38, 13);
            EdittableDokOper_KOP_DSP.TabIndex = 15;
            EdittableDokOper_KOP_DSP.TabStop = true;
            EdittableDokOper_KOP_DSP.Enter += new System.EventHandler(EdittableDokOper_KOP_DSP_Enter);
            EdittableDokOper_KOP_DSP.Validated += new System.EventHandler(EdittableDokOper_KOP_DSP_Validated);
            EdittableDokOper_KOP_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_NrInw.Location = new System.Drawing.Point(935, 3);
            EdittableDokOper_KOP_NrInw.Mask = "UUUUUUUUUU";
            EdittableDokOper_KOP_NrInw.Name = "EdittableDokOper_KOP_NrInw";
            EdittableDokOper_KOP_NrInw.ReadOnly = true;
            EdittableDokOper_KOP_NrInw.Size = new System.Drawing.Size(85, 13);
            EdittableDokOper_KOP_NrInw.TabIndex = 16;
            EdittableDokOper_KOP_NrInw.TabStop = true;
            EdittableDokOper_KOP_NrInw.Enter += new System.EventHandler(EdittableDokOper_KOP_NrInw_Enter);
            EdittableDokOper_KOP_NrInw.Validated += new System.EventHandler(EdittableDokOper_KOP_NrInw_Validated);
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(1030, 3);
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Name = "EdittableDokOper_KOP_Nazwa_NZ_asortymentu";
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.ReadOnly = true;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.TabIndex = 17;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.TabStop = true;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(EdittableDokOper_KOP_Nazwa_NZ_asortymentu_Enter);
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(EdittableDokOper_KOP_Nazwa_NZ_asortymentu_Validated);
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.HasPadding = true;
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(1365, 3);
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.Maximum = new System.Decimal(new int[] {999,
            0,
            0,
            0});
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.Minimum = new System.Decimal(new int[] {0,
            0,
            0,
            0});
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.Name = "EdittableDokOper_KOP_SyZak_SY_zakladu_Z";
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.ReadOnly = true;
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.TabIndex = 18;
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.TabStop = true;
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(EdittableDokOper_KOP_SyZak_SY_zakladu_Z_Enter);
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(EdittableDokOper_KOP_SyZak_SY_zakladu_Z_Validated);
            EdittableDokOper_KOP_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_SyStan_Konto_anal_.HasPadding = true;
            EdittableDokOper_KOP_SyStan_Konto_anal_.Location = new System.Drawing.Point(1411, 3);
            EdittableDokOper_KOP_SyStan_Konto_anal_.Maximum = new System.Decimal(new int[] {9999999,
            0,
            0,
            0});
            EdittableDokOper_KOP_SyStan_Konto_anal_.Minimum = new System.Decimal(new int[] {0,
            0,
            0,
            0});
            EdittableDokOper_KOP_SyStan_Konto_anal_.Name = "EdittableDokOper_KOP_SyStan_Konto_anal_";
            EdittableDokOper_KOP_SyStan_Konto_anal_.ReadOnly = true;
            EdittableDokOper_KOP_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            EdittableDokOper_KOP_SyStan_Konto_anal_.TabIndex = 19;
            EdittableDokOper_KOP_SyStan_Konto_anal_.TabStop = true;
            EdittableDokOper_KOP_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_SyStan_Konto_anal_.Enter += new System.EventHandler(EdittableDokOper_KOP_SyStan_Konto_anal__Enter);
            EdittableDokOper_KOP_SyStan_Konto_anal_.Validated += new System.EventHandler(EdittableDokOper_KOP_SyStan_Konto_anal__Validated);
            EdittableDokOper_KOP_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_SyMod_Konto_anal_.HasPadding = true;
            EdittableDokOper_KOP_SyMod_Konto_anal_.Location = new System.Drawing.Point(1475, 3);
            EdittableDokOper_KOP_SyMod_Konto_anal_.Maximum = new System.Decimal(new int[] {9999999,
            0,
            0,
            0});
            EdittableDokOper_KOP_SyMod_Konto_anal_.Minimum = new System.Decimal(new int[] {0,
            0,
            0,
            0});
            EdittableDokOper_KOP_SyMod_Konto_anal_.Name = "EdittableDokOper_KOP_SyMod_Konto_anal_";
            EdittableDokOper_KOP_SyMod_Konto_anal_.ReadOnly = true;
            EdittableDokOper_KOP_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            EdittableDokOper_KOP_SyMod_Konto_anal_.TabIndex = 20;
            EdittableDokOper_KOP_SyMod_Konto_anal_.TabStop = true;
            EdittableDokOper_KOP_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_SyMod_Konto_anal_.Enter += new System.EventHandler(EdittableDokOper_KOP_SyMod_Konto_anal__Enter);
            EdittableDokOper_KOP_SyMod_Konto_anal_.Validated += new System.EventHandler(EdittableDokOper_KOP_SyMod_Konto_anal__Validated);
            EdittableDokOper_KOP_LiczUmAm.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_LiczUmAm.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_LiczUmAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_LiczUmAm.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_LiczUmAm.Location = new System.Drawing.Point(1539, 3);
            EdittableDokOper_KOP_LiczUmAm.Mask = "XX";
            EdittableDokOper_KOP_LiczUmAm.Name = "EdittableDokOper_KOP_LiczUmAm";
            EdittableDokOper_KOP_LiczUmAm.ReadOnly = true;
            EdittableDokOper_KOP_LiczUmAm.Size = new System.Drawing.Size(19, 13);
            EdittableDokOper_KOP_LiczUmAm.TabIndex = 21;
            EdittableDokOper_KOP_LiczUmAm.TabStop = true;
            EdittableDokOper_KOP_LiczUmAm.Enter += new System.EventHandler(EdittableDokOper_KOP_LiczUmAm_Enter);
            EdittableDokOper_KOP_LiczUmAm.Validated += new System.EventHandler(EdittableDokOper_KOP_LiczUmAm_Validated);
            EdittableDokOper_KOP_RachBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_RachBilPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_RachBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_RachBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_RachBilPod.Location = new System.Drawing.Point(1604, 3);
            EdittableDokOper_KOP_RachBilPod.Mask = "X";
            EdittableDokOper_KOP_RachBilPod.Name = "EdittableDokOper_KOP_RachBilPod";
            EdittableDokOper_KOP_RachBilPod.ReadOnly = true;
            EdittableDokOper_KOP_RachBilPod.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_RachBilPod.TabIndex = 22;
            EdittableDokOper_KOP_RachBilPod.TabStop = true;
            EdittableDokOper_KOP_RachBilPod.Enter += new System.EventHandler(EdittableDokOper_KOP_RachBilPod_Enter);
            EdittableDokOper_KOP_RachBilPod.Validated += new System.EventHandler(EdittableDokOper_KOP_RachBilPod_Validated);
            EdittableDokOper_KOP_MetodaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_MetodaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_MetodaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_MetodaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_MetodaBil.Location = new System.Drawing.Point(1675, 3);
            EdittableDokOper_KOP_MetodaBil.Mask = "XX";
            EdittableDokOper_KOP_MetodaBil.Name = "EdittableDokOper_KOP_MetodaBil";
            EdittableDokOper_KOP_MetodaBil.ReadOnly = true;
            EdittableDokOper_KOP_MetodaBil.Size = new System.Drawing.Size(19, 13);
            EdittableDokOper_KOP_MetodaBil.TabIndex = 23;
            EdittableDokOper_KOP_MetodaBil.TabStop = true;
            EdittableDokOper_KOP_MetodaBil.Enter += new System.EventHandler(EdittableDokOper_KOP_MetodaBil_Enter);
            EdittableDokOper_KOP_MetodaBil.Validated += new System.EventHandler(EdittableDokOper_KOP_MetodaBil_Validated);
            EdittableDokOper_KOP_MetodaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_MetodaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_MetodaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_MetodaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_MetodaPod.Location = new System.Drawing.Point(1738, 3);
            EdittableDokOper_KOP_MetodaPod.Mask = "XX";
            EdittableDokOper_KOP_MetodaPod.Name = "EdittableDokOper_KOP_MetodaPod";
            EdittableDokOper_KOP_MetodaPod.ReadOnly = true;
            EdittableDokOper_KOP_MetodaPod.Size = new System.Drawing.Size(19, 13);
            EdittableDokOper_KOP_MetodaPod.TabIndex = 24;
            EdittableDokOper_KOP_MetodaPod.TabStop = true;
            EdittableDokOper_KOP_MetodaPod.Enter += new System.EventHandler(EdittableDokOper_KOP_MetodaPod_Enter);
            EdittableDokOper_KOP_MetodaPod.Validated += new System.EventHandler(EdittableDokOper_KOP_MetodaPod_Validated);
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.Location = new System.Drawing.Point(1808, 3);
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.Name = "EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P";
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.TabIndex = 25;
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.Enter += new System.EventHandler(EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.Validated += new System.EventHandler(EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P_Validated);
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.Location = new System.Drawing.Point(1878, 3);
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.Mask = "X";
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.Name = "EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P";
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.ReadOnly = true;
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.TabIndex = 26;
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.TabStop = true;
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.Enter += new System.EventHandler(EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P_Enter);
            EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.Validated += new System.EventHandler(EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P_Validated);
            EdittableDokOper_KOP_StopaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_StopaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_StopaBil.DecimalPlaces = 2;
            EdittableDokOper_KOP_StopaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_StopaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_StopaBil.Location = new System.Drawing.Point(1955, 3);
            EdittableDokOper_KOP_StopaBil.Maximum = new System.Decimal(new int[] {99999,
            0,
            0,
            131072});
            EdittableDokOper_KOP_StopaBil.Minimum = new System.Decimal(new int[] {0,
            0,
            0,
            0});
            EdittableDokOper_KOP_StopaBil.Name = "EdittableDokOper_KOP_StopaBil";
            EdittableDokOper_KOP_StopaBil.ReadOnly = true;
            EdittableDokOper_KOP_StopaBil.Size = new System.Drawing.Size(42, 13);
            EdittableDokOper_KOP_StopaBil.TabIndex = 27;
            EdittableDokOper_KOP_StopaBil.TabStop = true;
            EdittableDokOper_KOP_StopaBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_StopaBil.Enter += new System.EventHandler(EdittableDokOper_KOP_StopaBil_Enter);
            EdittableDokOper_KOP_StopaBil.Validated += new System.EventHandler(EdittableDokOper_KOP_StopaBil_Validated);
            EdittableDokOper_KOP_StopaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_StopaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_StopaPod.DecimalPlaces = 2;
            EdittableDokOper_KOP_StopaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_StopaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_StopaPod.Location = new System.Drawing.Point(2009, 3);
            EdittableDokOper_KOP_StopaPod.Maximum = new System.Decimal(new int[] {99999,
            0,
            0,
            131072});
            EdittableDokOper_KOP_StopaPod.Minimum = new System.Decimal(new int[] {0,
            0,
            0,
            0});
            EdittableDokOper_KOP_StopaPod.Name = "EdittableDokOper_KOP_StopaPod";
            EdittableDokOper_KOP_StopaPod.ReadOnly = true;
            EdittableDokOper_KOP_StopaPod.Size = new System.Drawing.Size(42, 13);
            EdittableDokOper_KOP_StopaPod.TabIndex = 28;
            EdittableDokOper_KOP_StopaPod.TabStop = true;
            EdittableDokOper_KOP_StopaPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_StopaPod.Enter += new System.EventHandler(EdittableDokOper_KOP_StopaPod_Enter);
            EdittableDokOper_KOP_StopaPod.Validated += new System.EventHandler(EdittableDokOper_KOP_StopaPod_Validated);
            EdittableDokOper_KOP_WspPodwBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WspPodwBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableDokOper_KOP_WspPodwBil.DecimalPlaces = 2;
            EdittableDokOper_KOP_WspPodwBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableDokOper_KOP_WspPodwBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WspPodwBil.Location = new System.Drawing.Point(2071, 3);
            EdittableDokOper_KOP_WspPodwBil.Maximum = new System.Decimal(new int[] {99999,
            0,
            0,
            131072});
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
