using KMPRuntime.UI;

namespace ZenteNor.KartotekaEdycja
{
    public partial class KEEdycja : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_KRST = new KMPRuntime.UI.NumberEditor();
            this.LabelDSP = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_DSP = new KMPRuntime.UI.TextEditor();
            this.LabelNr_inw_ = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_NrInw = new KMPRuntime.UI.TextEditor();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
            this.LabelZaklad = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            // 
            // EdittableAMSZaklLink16_NaZak
            // 
            this.EdittableAMSZaklLink16_NaZak = new KMPRuntime.UI.TextEditor();
            this.LabelStanowisko_kosztow = new KMPRuntime.UI.WideLabel();
            // 
            // EdittableKastra_KOP_SyStan_Konto_anal_
            // 
            this.EdittableKastra_KOP_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            // 
            // EdittableAMStanKoszLink29_NaStan
            // 
            this.EdittableAMStanKoszLink29_NaStan = new KMPRuntime.UI.TextEditor();
            this.LabelMaterialnie_odpowiedzialny = new KMPRuntime.UI.WideLabel();
            // 
            // EdittableKastra_KOP_SyMod_Konto_anal_
            // 
            this.EdittableKastra_KOP_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            // 
            // EdittableAMSMOdLink42_NaMOd
            // 
            this.EdittableAMSMOdLink42_NaMOd = new KMPRuntime.UI.TextEditor();
            this.LabelDostawca = new KMPRuntime.UI.WideLabel();
            // 
            // EdittableKastra_KOP_SyDost_Konto_anal_
            // 
            this.EdittableKastra_KOP_SyDost_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            // 
            // EdittableAMSlDostLink56_NaDostaw
            // 
            this.EdittableAMSlDostLink56_NaDostaw = new KMPRuntime.UI.TextEditor();
            this.LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_SyRoMaj = new KMPRuntime.UI.TextEditor();
            // 
            // EdittableAMRoMajLink68_NaRoMaj
            // 
            this.EdittableAMRoMajLink68_NaRoMaj = new KMPRuntime.UI.TextEditor();
            this.LabelGrupa_majatku = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.LabelSposob_gospod_wykorzyst_ = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_SyGoWy = new KMPRuntime.UI.TextEditor();
            // 
            // EdittableAMSSGWLink91_NaGoWy
            // 
            this.EdittableAMSSGWLink91_NaGoWy = new KMPRuntime.UI.TextEditor();
            this.LabelRodzaj_dzialalnosci = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_SyRodzDz = new KMPRuntime.UI.TextEditor();
            // 
            // EdittableAMRodzDzLink103_NaRoDz
            // 
            this.EdittableAMRodzDzLink103_NaRoDz = new KMPRuntime.UI.TextEditor();
            this.LabelRodzaj_WNP = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_SyRodzWNP = new KMPRuntime.UI.TextEditor();
            // 
            // EdittableAMRodzWNPLink116_NaRodzWNP
            // 
            this.EdittableAMRodzWNPLink116_NaRodzWNP = new KMPRuntime.UI.TextEditor();
            this.LabelGrupa_WNP = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
            this.LabelRodzaj_dofinansowania = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_SyDotacji = new KMPRuntime.UI.TextEditor();
            // 
            // EdittableAMSDotacLink138_NaDotac
            // 
            this.EdittableAMSDotacLink138_NaDotac = new KMPRuntime.UI.TextEditor();
            this.Label_1 = new KMPRuntime.UI.WideLabel();
            this.Label_2 = new KMPRuntime.UI.WideLabel();
            this.Label_3 = new KMPRuntime.UI.WideLabel();
            this.Label_4 = new KMPRuntime.UI.WideLabel();
            this.Label_5 = new KMPRuntime.UI.WideLabel();
            this.Label_6 = new KMPRuntime.UI.WideLabel();
            this.Label_7 = new KMPRuntime.UI.WideLabel();
            this.Label_8 = new KMPRuntime.UI.WideLabel();
            this.Label_9 = new KMPRuntime.UI.WideLabel();
            this.Label_10 = new KMPRuntime.UI.WideLabel();
            this.Label_11 = new KMPRuntime.UI.WideLabel();
            this.Label_12 = new KMPRuntime.UI.WideLabel();
            this.EditvI = new KMPRuntime.UI.TextEditor();
            this.EditvII = new KMPRuntime.UI.TextEditor();
            this.EditvIII = new KMPRuntime.UI.TextEditor();
            this.EditvIV = new KMPRuntime.UI.TextEditor();
            this.EditvV = new KMPRuntime.UI.TextEditor();
            this.EditvVI = new KMPRuntime.UI.TextEditor();
            this.EditvVII = new KMPRuntime.UI.TextEditor();
            this.EditvVIII = new KMPRuntime.UI.TextEditor();
            this.EditvIX = new KMPRuntime.UI.TextEditor();
            this.EditvX = new KMPRuntime.UI.TextEditor();
            this.EditvXI = new KMPRuntime.UI.TextEditor();
            this.EditvXII = new KMPRuntime.UI.TextEditor();
            this.LabelMies_rok_produkcji = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_MiesProd_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_RokProd_Rok = new KMPRuntime.UI.NumberEditor();
            this.LabelNr_fabryczny = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_NrFabr = new KMPRuntime.UI.TextEditor();
            this.LabelIlosc_czesci_skladowych = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_IloCzSkl = new KMPRuntime.UI.NumberEditor();
            this.LabelTyp = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_SyTyp = new KMPRuntime.UI.TextEditor();
            // 
            // EdittableAMSTypLink185_NaTyp
            // 
            this.EdittableAMSTypLink185_NaTyp = new KMPRuntime.UI.TextEditor();
            this.LabelData_przychodu = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_DzPrzych = new KMPRuntime.UI.DateEditor();
            this.LabelData_rozchodu = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_DzRozch = new KMPRuntime.UI.DateEditor();
            this.LabelData_milaro_do_ekspl_ = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_DzEkspl = new KMPRuntime.UI.DateEditor();
            this.Button_ = new KMPRuntime.UI.WideButton();
            this.Button__1 = new KMPRuntime.UI.WideButton();
            this.Button__2 = new KMPRuntime.UI.WideButton();
            this.Button__3 = new KMPRuntime.UI.WideButton();
            this.Button__4 = new KMPRuntime.UI.WideButton();
            this.Button__5 = new KMPRuntime.UI.WideButton();
            this.Button__6 = new KMPRuntime.UI.WideButton();
            this.Button__7 = new KMPRuntime.UI.WideButton();
            this.Button__8 = new KMPRuntime.UI.WideButton();
            this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__9 = new KMPRuntime.UI.WideButton();
            this.Button__10 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_WskUzywania = new KMPRuntime.UI.ExtendedCheckBox();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonF3_Usun = new KMPRuntime.UI.WideButton();
            this.ButtonF4_Wart_ = new KMPRuntime.UI.WideButton();
            this.ButtonF6_Cz_sklad_ = new KMPRuntime.UI.WideButton();
            this.ButtonF7_Opis = new KMPRuntime.UI.WideButton();
            this.ButtonF8_Konta = new KMPRuntime.UI.WideButton();
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            // 
            // recordInitControl
            // 
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelKRST
            // 
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(42, 16);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRŚT";
            this.LabelKRST.Location = new System.Drawing.Point(20, 13);
            // 
            // EdittableKastra_KOP_KRST
            // 
            this.EdittableKastra_KOP_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_KRST.Enabled = false;
            this.EdittableKastra_KOP_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EdittableKastra_KOP_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableKastra_KOP_KRST.Name = "EdittableKastra_KOP_KRST";
            this.EdittableKastra_KOP_KRST.Size = new System.Drawing.Size(35, 20);
            this.EdittableKastra_KOP_KRST.TabIndex = 3;
            this.EdittableKastra_KOP_KRST.TabStop = false;
            this.EdittableKastra_KOP_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_KRST.Location = new System.Drawing.Point(65, 13);
            this.EdittableKastra_KOP_KRST.Enter += new System.EventHandler(this.EdittableKastra_KOP_KRST_Enter);
            this.EdittableKastra_KOP_KRST.Validated += new System.EventHandler(this.EdittableKastra_KOP_KRST_Validated);
            // 
            // LabelDSP
            // 
            this.LabelDSP.AllowBreak = true;
            this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDSP.Name = "LabelDSP";
            this.LabelDSP.Size = new System.Drawing.Size(35, 16);
            this.LabelDSP.TabIndex = 0;
            this.LabelDSP.TabStop = false;
            this.LabelDSP.Text = "DSP";
            this.LabelDSP.Location = new System.Drawing.Point(125, 13);
            // 
            // EdittableKastra_KOP_DSP
            // 
            this.EdittableKastra_KOP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_DSP.Enabled = false;
            this.EdittableKastra_KOP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_DSP.Mask = "UUUU";
            this.EdittableKastra_KOP_DSP.Name = "EdittableKastra_KOP_DSP";
            this.EdittableKastra_KOP_DSP.Size = new System.Drawing.Size(42, 20);
            this.EdittableKastra_KOP_DSP.TabIndex = 5;
            this.EdittableKastra_KOP_DSP.TabStop = false;
            this.EdittableKastra_KOP_DSP.Location = new System.Drawing.Point(160, 13);
            this.EdittableKastra_KOP_DSP.Enter += new System.EventHandler(this.EdittableKastra_KOP_DSP_Enter);
            this.EdittableKastra_KOP_DSP.Validated += new System.EventHandler(this.EdittableKastra_KOP_DSP_Validated);
            // 
            // LabelNr_inw_
            // 
            this.LabelNr_inw_.AllowBreak = true;
            this.LabelNr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelNr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNr_inw_.Name = "LabelNr_inw_";
            this.LabelNr_inw_.Size = new System.Drawing.Size(46, 16);
            this.LabelNr_inw_.TabIndex = 0;
            this.LabelNr_inw_.TabStop = false;
            this.LabelNr_inw_.Text = "Nr inw.";
            this.LabelNr_inw_.Location = new System.Drawing.Point(260, 13);
            // 
            // EdittableKastra_KOP_NrInw
            // 
            this.EdittableKastra_KOP_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_NrInw.Enabled = false;
            this.EdittableKastra_KOP_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_NrInw.Mask = "UUUUUUUUUUUU";
            this.EdittableKastra_KOP_NrInw.Name = "EdittableKastra_KOP_NrInw";
            this.EdittableKastra_KOP_NrInw.Size = new System.Drawing.Size(108, 20);
            this.EdittableKastra_KOP_NrInw.TabIndex = 4;
            this.EdittableKastra_KOP_NrInw.TabStop = false;
            this.EdittableKastra_KOP_NrInw.Location = new System.Drawing.Point(310, 13);
            this.EdittableKastra_KOP_NrInw.Enter += new System.EventHandler(this.EdittableKastra_KOP_NrInw_Enter);
            this.EdittableKastra_KOP_NrInw.Validated += new System.EventHandler(this.EdittableKastra_KOP_NrInw_Validated);
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(48, 16);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            this.LabelNazwa.Location = new System.Drawing.Point(260, 39);
            // 
            // EdittableKastra_KOP_Nazwa_NZ_asortymentu
            // 
            this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Name = "EdittableKastra_KOP_Nazwa_NZ_asortymentu";
            this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(331, 20);
            this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.TabIndex = 10;
            this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.TabStop = true;
            this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(310, 39);
            this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(this.EdittableKastra_KOP_Nazwa_NZ_asortymentu_Enter);
            this.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(this.EdittableKastra_KOP_Nazwa_NZ_asortymentu_Validated);
            // 
            // LabelZaklad
            // 
            this.LabelZaklad.AllowBreak = true;
            this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZaklad.Name = "LabelZaklad";
            this.LabelZaklad.Size = new System.Drawing.Size(49, 16);
            this.LabelZaklad.TabIndex = 0;
            this.LabelZaklad.TabStop = false;
            this.LabelZaklad.Text = "Zakład";
            this.LabelZaklad.Location = new System.Drawing.Point(20, 65);
            // 
            // EdittableKastra_KOP_SyZak_SY_zakladu_Z
            // 
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.HasPadding = true;
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Name = "EdittableKastra_KOP_SyZak_SY_zakladu_Z";
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.TabIndex = 13;
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.TabStop = true;
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(200, 65);
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyZak_SY_zakladu_Z_Enter);
            this.EdittableKastra_KOP_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyZak_SY_zakladu_Z_Validated);
            // 
            // EdittableAMSZaklLink16_NaZak
            // 
            this.EdittableAMSZaklLink16_NaZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZaklLink16_NaZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZaklLink16_NaZak.Enabled = false;
            this.EdittableAMSZaklLink16_NaZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableAMSZaklLink16_NaZak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZaklLink16_NaZak.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSZaklLink16_NaZak.Name = "EdittableAMSZaklLink16_NaZak";
            this.EdittableAMSZaklLink16_NaZak.Size = new System.Drawing.Size(248, 16);
            this.EdittableAMSZaklLink16_NaZak.TabIndex = 20;
            this.EdittableAMSZaklLink16_NaZak.TabStop = false;
            this.EdittableAMSZaklLink16_NaZak.Location = new System.Drawing.Point(310, 65);
            this.EdittableAMSZaklLink16_NaZak.Enter += new System.EventHandler(this.EdittableAMSZaklLink16_NaZak_Enter);
            this.EdittableAMSZaklLink16_NaZak.Validated += new System.EventHandler(this.EdittableAMSZaklLink16_NaZak_Validated);
            // 
            // LabelStanowisko_kosztow
            // 
            this.LabelStanowisko_kosztow.AllowBreak = true;
            this.LabelStanowisko_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStanowisko_kosztow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelStanowisko_kosztow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
            this.LabelStanowisko_kosztow.Size = new System.Drawing.Size(128, 16);
            this.LabelStanowisko_kosztow.TabIndex = 0;
            this.LabelStanowisko_kosztow.TabStop = false;
            this.LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
            this.LabelStanowisko_kosztow.Location = new System.Drawing.Point(20, 91);
            // 
            // EdittableKastra_KOP_SyStan_Konto_anal_
            // 
            this.EdittableKastra_KOP_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_SyStan_Konto_anal_.HasPadding = true;
            this.EdittableKastra_KOP_SyStan_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EdittableKastra_KOP_SyStan_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableKastra_KOP_SyStan_Konto_anal_.Name = "EdittableKastra_KOP_SyStan_Konto_anal_";
            this.EdittableKastra_KOP_SyStan_Konto_anal_.Size = new System.Drawing.Size(68, 20);
            this.EdittableKastra_KOP_SyStan_Konto_anal_.TabIndex = 26;
            this.EdittableKastra_KOP_SyStan_Konto_anal_.TabStop = true;
            this.EdittableKastra_KOP_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_SyStan_Konto_anal_.Location = new System.Drawing.Point(200, 91);
            this.EdittableKastra_KOP_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyStan_Konto_anal__Enter);
            this.EdittableKastra_KOP_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyStan_Konto_anal__Validated);
            // 
            // EdittableAMStanKoszLink29_NaStan
            // 
            this.EdittableAMStanKoszLink29_NaStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMStanKoszLink29_NaStan.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMStanKoszLink29_NaStan.Enabled = false;
            this.EdittableAMStanKoszLink29_NaStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableAMStanKoszLink29_NaStan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMStanKoszLink29_NaStan.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMStanKoszLink29_NaStan.Name = "EdittableAMStanKoszLink29_NaStan";
            this.EdittableAMStanKoszLink29_NaStan.Size = new System.Drawing.Size(248, 16);
            this.EdittableAMStanKoszLink29_NaStan.TabIndex = 34;
            this.EdittableAMStanKoszLink29_NaStan.TabStop = false;
            this.EdittableAMStanKoszLink29_NaStan.Location = new System.Drawing.Point(310, 91);
            this.EdittableAMStanKoszLink29_NaStan.Enter += new System.EventHandler(this.EdittableAMStanKoszLink29_NaStan_Enter);
            this.EdittableAMStanKoszLink29_NaStan.Validated += new System.EventHandler(this.EdittableAMStanKoszLink29_NaStan_Validated);
            // 
            // LabelMaterialnie_odpowiedzialny
            // 
            this.LabelMaterialnie_odpowiedzialny.AllowBreak = true;
            this.LabelMaterialnie_odpowiedzialny.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMaterialnie_odpowiedzialny.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelMaterialnie_odpowiedzialny.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMaterialnie_odpowiedzialny.Name = "LabelMaterialnie_odpowiedzialny";
            this.LabelMaterialnie_odpowiedzialny.Size = new System.Drawing.Size(170, 16);
            this.LabelMaterialnie_odpowiedzialny.TabIndex = 0;
            this.LabelMaterialnie_odpowiedzialny.TabStop = false;
            this.LabelMaterialnie_odpowiedzialny.Text = "Materialnie odpowiedzialny";
            this.LabelMaterialnie_odpowiedzialny.Location = new System.Drawing.Point(20, 117);
            // 
            // EdittableKastra_KOP_SyMod_Konto_anal_
            // 
            this.EdittableKastra_KOP_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_SyMod_Konto_anal_.HasPadding = true;
            this.EdittableKastra_KOP_SyMod_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EdittableKastra_KOP_SyMod_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableKastra_KOP_SyMod_Konto_anal_.Name = "EdittableKastra_KOP_SyMod_Konto_anal_";
            this.EdittableKastra_KOP_SyMod_Konto_anal_.Size = new System.Drawing.Size(68, 20);
            this.EdittableKastra_KOP_SyMod_Konto_anal_.TabIndex = 39;
            this.EdittableKastra_KOP_SyMod_Konto_anal_.TabStop = true;
            this.EdittableKastra_KOP_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_SyMod_Konto_anal_.Location = new System.Drawing.Point(200, 117);
            this.EdittableKastra_KOP_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyMod_Konto_anal__Enter);
            this.EdittableKastra_KOP_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyMod_Konto_anal__Validated);
            // 
            // EdittableAMSMOdLink42_NaMOd
            // 
            this.EdittableAMSMOdLink42_NaMOd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSMOdLink42_NaMOd.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSMOdLink42_NaMOd.Enabled = false;
            this.EdittableAMSMOdLink42_NaMOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableAMSMOdLink42_NaMOd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSMOdLink42_NaMOd.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSMOdLink42_NaMOd.Name = "EdittableAMSMOdLink42_NaMOd";
            this.EdittableAMSMOdLink42_NaMOd.Size = new System.Drawing.Size(248, 16);
            this.EdittableAMSMOdLink42_NaMOd.TabIndex = 48;
            this.EdittableAMSMOdLink42_NaMOd.TabStop = false;
            this.EdittableAMSMOdLink42_NaMOd.Location = new System.Drawing.Point(310, 117);
            this.EdittableAMSMOdLink42_NaMOd.Enter += new System.EventHandler(this.EdittableAMSMOdLink42_NaMOd_Enter);
            this.EdittableAMSMOdLink42_NaMOd.Validated += new System.EventHandler(this.EdittableAMSMOdLink42_NaMOd_Validated);
            // 
            // LabelDostawca
            // 
            this.LabelDostawca.AllowBreak = true;
            this.LabelDostawca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDostawca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelDostawca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDostawca.Name = "LabelDostawca";
            this.LabelDostawca.Size = new System.Drawing.Size(68, 16);
            this.LabelDostawca.TabIndex = 0;
            this.LabelDostawca.TabStop = false;
            this.LabelDostawca.Text = "Dostawca";
            this.LabelDostawca.Location = new System.Drawing.Point(20, 143);
            // 
            // EdittableKastra_KOP_SyDost_Konto_anal_
            // 
            this.EdittableKastra_KOP_SyDost_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_SyDost_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_SyDost_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_SyDost_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_SyDost_Konto_anal_.HasPadding = true;
            this.EdittableKastra_KOP_SyDost_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EdittableKastra_KOP_SyDost_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableKastra_KOP_SyDost_Konto_anal_.Name = "EdittableKastra_KOP_SyDost_Konto_anal_";
            this.EdittableKastra_KOP_SyDost_Konto_anal_.Size = new System.Drawing.Size(68, 20);
            this.EdittableKastra_KOP_SyDost_Konto_anal_.TabIndex = 53;
            this.EdittableKastra_KOP_SyDost_Konto_anal_.TabStop = true;
            this.EdittableKastra_KOP_SyDost_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_SyDost_Konto_anal_.Location = new System.Drawing.Point(200, 143);
            this.EdittableKastra_KOP_SyDost_Konto_anal_.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyDost_Konto_anal__Enter);
            this.EdittableKastra_KOP_SyDost_Konto_anal_.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyDost_Konto_anal__Validated);
            // 
            // EdittableAMSlDostLink56_NaDostaw
            // 
            this.EdittableAMSlDostLink56_NaDostaw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSlDostLink56_NaDostaw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSlDostLink56_NaDostaw.Enabled = false;
            this.EdittableAMSlDostLink56_NaDostaw.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableAMSlDostLink56_NaDostaw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSlDostLink56_NaDostaw.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSlDostLink56_NaDostaw.Name = "EdittableAMSlDostLink56_NaDostaw";
            this.EdittableAMSlDostLink56_NaDostaw.Size = new System.Drawing.Size(248, 16);
            this.EdittableAMSlDostLink56_NaDostaw.TabIndex = 60;
            this.EdittableAMSlDostLink56_NaDostaw.TabStop = false;
            this.EdittableAMSlDostLink56_NaDostaw.Location = new System.Drawing.Point(310, 143);
            this.EdittableAMSlDostLink56_NaDostaw.Enter += new System.EventHandler(this.EdittableAMSlDostLink56_NaDostaw_Enter);
            this.EdittableAMSlDostLink56_NaDostaw.Validated += new System.EventHandler(this.EdittableAMSlDostLink56_NaDostaw_Validated);
            // 
            // LabelRodzaj_majatku
            // 
            this.LabelRodzaj_majatku.AllowBreak = true;
            this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
            this.LabelRodzaj_majatku.Size = new System.Drawing.Size(100, 16);
            this.LabelRodzaj_majatku.TabIndex = 0;
            this.LabelRodzaj_majatku.TabStop = false;
            this.LabelRodzaj_majatku.Text = "Rodzaj majątku";
            this.LabelRodzaj_majatku.Location = new System.Drawing.Point(20, 169);
            // 
            // EdittableKastra_KOP_SyRoMaj
            // 
            this.EdittableKastra_KOP_SyRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_SyRoMaj.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_SyRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_SyRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_SyRoMaj.Mask = "UUUUUU";
            this.EdittableKastra_KOP_SyRoMaj.Name = "EdittableKastra_KOP_SyRoMaj";
            this.EdittableKastra_KOP_SyRoMaj.Size = new System.Drawing.Size(59, 20);
            this.EdittableKastra_KOP_SyRoMaj.TabIndex = 65;
            this.EdittableKastra_KOP_SyRoMaj.TabStop = true;
            this.EdittableKastra_KOP_SyRoMaj.Location = new System.Drawing.Point(200, 169);
            this.EdittableKastra_KOP_SyRoMaj.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyRoMaj_Enter);
            this.EdittableKastra_KOP_SyRoMaj.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyRoMaj_Validated);
            // 
            // EdittableAMRoMajLink68_NaRoMaj
            // 
            this.EdittableAMRoMajLink68_NaRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRoMajLink68_NaRoMaj.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRoMajLink68_NaRoMaj.Enabled = false;
            this.EdittableAMRoMajLink68_NaRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableAMRoMajLink68_NaRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRoMajLink68_NaRoMaj.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMRoMajLink68_NaRoMaj.Name = "EdittableAMRoMajLink68_NaRoMaj";
            this.EdittableAMRoMajLink68_NaRoMaj.Size = new System.Drawing.Size(248, 16);
            this.EdittableAMRoMajLink68_NaRoMaj.TabIndex = 72;
            this.EdittableAMRoMajLink68_NaRoMaj.TabStop = false;
            this.EdittableAMRoMajLink68_NaRoMaj.Location = new System.Drawing.Point(310, 169);
            this.EdittableAMRoMajLink68_NaRoMaj.Enter += new System.EventHandler(this.EdittableAMRoMajLink68_NaRoMaj_Enter);
            this.EdittableAMRoMajLink68_NaRoMaj.Validated += new System.EventHandler(this.EdittableAMRoMajLink68_NaRoMaj_Validated);
            // 
            // LabelGrupa_majatku
            // 
            this.LabelGrupa_majatku.AllowBreak = true;
            this.LabelGrupa_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrupa_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelGrupa_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrupa_majatku.Name = "LabelGrupa_majatku";
            this.LabelGrupa_majatku.Size = new System.Drawing.Size(94, 16);
            this.LabelGrupa_majatku.TabIndex = 0;
            this.LabelGrupa_majatku.TabStop = false;
            this.LabelGrupa_majatku.Text = "Grupa majątku";
            this.LabelGrupa_majatku.Location = new System.Drawing.Point(565, 169);
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Mask = "XXXXXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(85, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Location = new System.Drawing.Point(660, 169);
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // LabelSposob_gospod_wykorzyst_
            // 
            this.LabelSposob_gospod_wykorzyst_.AllowBreak = true;
            this.LabelSposob_gospod_wykorzyst_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSposob_gospod_wykorzyst_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelSposob_gospod_wykorzyst_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSposob_gospod_wykorzyst_.Name = "LabelSposob_gospod_wykorzyst_";
            this.LabelSposob_gospod_wykorzyst_.Size = new System.Drawing.Size(172, 16);
            this.LabelSposob_gospod_wykorzyst_.TabIndex = 0;
            this.LabelSposob_gospod_wykorzyst_.TabStop = false;
            this.LabelSposob_gospod_wykorzyst_.Text = "Sposób gospod. wykorzyst.";
            this.LabelSposob_gospod_wykorzyst_.Location = new System.Drawing.Point(20, 195);
            // 
            // EdittableKastra_KOP_SyGoWy
            // 
            this.EdittableKastra_KOP_SyGoWy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_SyGoWy.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_SyGoWy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_SyGoWy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_SyGoWy.Mask = "UUUUUU";
            this.EdittableKastra_KOP_SyGoWy.Name = "EdittableKastra_KOP_SyGoWy";
            this.EdittableKastra_KOP_SyGoWy.Size = new System.Drawing.Size(59, 20);
            this.EdittableKastra_KOP_SyGoWy.TabIndex = 88;
            this.EdittableKastra_KOP_SyGoWy.TabStop = true;
            this.EdittableKastra_KOP_SyGoWy.Location = new System.Drawing.Point(200, 195);
            this.EdittableKastra_KOP_SyGoWy.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyGoWy_Enter);
            this.EdittableKastra_KOP_SyGoWy.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyGoWy_Validated);
            // 
            // EdittableAMSSGWLink91_NaGoWy
            // 
            this.EdittableAMSSGWLink91_NaGoWy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSSGWLink91_NaGoWy.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSSGWLink91_NaGoWy.Enabled = false;
            this.EdittableAMSSGWLink91_NaGoWy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableAMSSGWLink91_NaGoWy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSSGWLink91_NaGoWy.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSSGWLink91_NaGoWy.Name = "EdittableAMSSGWLink91_NaGoWy";
            this.EdittableAMSSGWLink91_NaGoWy.Size = new System.Drawing.Size(248, 16);
            this.EdittableAMSSGWLink91_NaGoWy.TabIndex = 95;
            this.EdittableAMSSGWLink91_NaGoWy.TabStop = false;
            this.EdittableAMSSGWLink91_NaGoWy.Location = new System.Drawing.Point(310, 195);
            this.EdittableAMSSGWLink91_NaGoWy.Enter += new System.EventHandler(this.EdittableAMSSGWLink91_NaGoWy_Enter);
            this.EdittableAMSSGWLink91_NaGoWy.Validated += new System.EventHandler(this.EdittableAMSSGWLink91_NaGoWy_Validated);
            // 
            // LabelRodzaj_dzialalnosci
            // 
            this.LabelRodzaj_dzialalnosci.AllowBreak = true;
            this.LabelRodzaj_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_dzialalnosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelRodzaj_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
            this.LabelRodzaj_dzialalnosci.Size = new System.Drawing.Size(124, 16);
            this.LabelRodzaj_dzialalnosci.TabIndex = 0;
            this.LabelRodzaj_dzialalnosci.TabStop = false;
            this.LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
            this.LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(20, 221);
            // 
            // EdittableKastra_KOP_SyRodzDz
            // 
            this.EdittableKastra_KOP_SyRodzDz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_SyRodzDz.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_SyRodzDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_SyRodzDz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_SyRodzDz.Mask = "UUUUUU";
            this.EdittableKastra_KOP_SyRodzDz.Name = "EdittableKastra_KOP_SyRodzDz";
            this.EdittableKastra_KOP_SyRodzDz.Size = new System.Drawing.Size(59, 20);
            this.EdittableKastra_KOP_SyRodzDz.TabIndex = 100;
            this.EdittableKastra_KOP_SyRodzDz.TabStop = true;
            this.EdittableKastra_KOP_SyRodzDz.Location = new System.Drawing.Point(200, 221);
            this.EdittableKastra_KOP_SyRodzDz.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyRodzDz_Enter);
            this.EdittableKastra_KOP_SyRodzDz.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyRodzDz_Validated);
            // 
            // EdittableAMRodzDzLink103_NaRoDz
            // 
            this.EdittableAMRodzDzLink103_NaRoDz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRodzDzLink103_NaRoDz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRodzDzLink103_NaRoDz.Enabled = false;
            this.EdittableAMRodzDzLink103_NaRoDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableAMRodzDzLink103_NaRoDz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRodzDzLink103_NaRoDz.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMRodzDzLink103_NaRoDz.Name = "EdittableAMRodzDzLink103_NaRoDz";
            this.EdittableAMRodzDzLink103_NaRoDz.Size = new System.Drawing.Size(248, 16);
            this.EdittableAMRodzDzLink103_NaRoDz.TabIndex = 107;
            this.EdittableAMRodzDzLink103_NaRoDz.TabStop = false;
            this.EdittableAMRodzDzLink103_NaRoDz.Location = new System.Drawing.Point(310, 221);
            this.EdittableAMRodzDzLink103_NaRoDz.Enter += new System.EventHandler(this.EdittableAMRodzDzLink103_NaRoDz_Enter);
            this.EdittableAMRodzDzLink103_NaRoDz.Validated += new System.EventHandler(this.EdittableAMRodzDzLink103_NaRoDz_Validated);
            // 
            // LabelRodzaj_WNP
            // 
            this.LabelRodzaj_WNP.AllowBreak = true;
            this.LabelRodzaj_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelRodzaj_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_WNP.Name = "LabelRodzaj_WNP";
            this.LabelRodzaj_WNP.Size = new System.Drawing.Size(85, 16);
            this.LabelRodzaj_WNP.TabIndex = 0;
            this.LabelRodzaj_WNP.TabStop = false;
            this.LabelRodzaj_WNP.Text = "Rodzaj WNP";
            this.LabelRodzaj_WNP.Location = new System.Drawing.Point(20, 247);
            // 
            // EdittableKastra_KOP_SyRodzWNP
            // 
            this.EdittableKastra_KOP_SyRodzWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_SyRodzWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_SyRodzWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_SyRodzWNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_SyRodzWNP.Mask = "UUUUUU";
            this.EdittableKastra_KOP_SyRodzWNP.Name = "EdittableKastra_KOP_SyRodzWNP";
            this.EdittableKastra_KOP_SyRodzWNP.Size = new System.Drawing.Size(59, 20);
            this.EdittableKastra_KOP_SyRodzWNP.TabIndex = 113;
            this.EdittableKastra_KOP_SyRodzWNP.TabStop = true;
            this.EdittableKastra_KOP_SyRodzWNP.Location = new System.Drawing.Point(200, 247);
            this.EdittableKastra_KOP_SyRodzWNP.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyRodzWNP_Enter);
            this.EdittableKastra_KOP_SyRodzWNP.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyRodzWNP_Validated);
            // 
            // EdittableAMRodzWNPLink116_NaRodzWNP
            // 
            this.EdittableAMRodzWNPLink116_NaRodzWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRodzWNPLink116_NaRodzWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRodzWNPLink116_NaRodzWNP.Enabled = false;
            this.EdittableAMRodzWNPLink116_NaRodzWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableAMRodzWNPLink116_NaRodzWNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRodzWNPLink116_NaRodzWNP.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMRodzWNPLink116_NaRodzWNP.Name = "EdittableAMRodzWNPLink116_NaRodzWNP";
            this.EdittableAMRodzWNPLink116_NaRodzWNP.Size = new System.Drawing.Size(248, 16);
            this.EdittableAMRodzWNPLink116_NaRodzWNP.TabIndex = 120;
            this.EdittableAMRodzWNPLink116_NaRodzWNP.TabStop = false;
            this.EdittableAMRodzWNPLink116_NaRodzWNP.Location = new System.Drawing.Point(310, 247);
            this.EdittableAMRodzWNPLink116_NaRodzWNP.Enter += new System.EventHandler(this.EdittableAMRodzWNPLink116_NaRodzWNP_Enter);
            this.EdittableAMRodzWNPLink116_NaRodzWNP.Validated += new System.EventHandler(this.EdittableAMRodzWNPLink116_NaRodzWNP_Validated);
            // 
            // LabelGrupa_WNP
            // 
            this.LabelGrupa_WNP.AllowBreak = true;
            this.LabelGrupa_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrupa_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelGrupa_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrupa_WNP.Name = "LabelGrupa_WNP";
            this.LabelGrupa_WNP.Size = new System.Drawing.Size(79, 16);
            this.LabelGrupa_WNP.TabIndex = 0;
            this.LabelGrupa_WNP.TabStop = false;
            this.LabelGrupa_WNP.Text = "Grupa WNP";
            this.LabelGrupa_WNP.Location = new System.Drawing.Point(565, 247);
            // 
            // EditEmpty_Name_1
            // 
            this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name_1.Enabled = false;
            this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_1.Mask = "XXXXXX";
            this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
            this.EditEmpty_Name_1.ReadOnly = true;
            this.EditEmpty_Name_1.Size = new System.Drawing.Size(85, 16);
            this.EditEmpty_Name_1.TabStop = false;
            this.EditEmpty_Name_1.Location = new System.Drawing.Point(660, 247);
            this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
            this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
            // 
            // LabelRodzaj_dofinansowania
            // 
            this.LabelRodzaj_dofinansowania.AllowBreak = true;
            this.LabelRodzaj_dofinansowania.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_dofinansowania.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelRodzaj_dofinansowania.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_dofinansowania.Name = "LabelRodzaj_dofinansowania";
            this.LabelRodzaj_dofinansowania.Size = new System.Drawing.Size(148, 16);
            this.LabelRodzaj_dofinansowania.TabIndex = 0;
            this.LabelRodzaj_dofinansowania.TabStop = false;
            this.LabelRodzaj_dofinansowania.Text = "Rodzaj dofinansowania";
            this.LabelRodzaj_dofinansowania.Location = new System.Drawing.Point(20, 273);
            // 
            // EdittableKastra_KOP_SyDotacji
            // 
            this.EdittableKastra_KOP_SyDotacji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_SyDotacji.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_SyDotacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_SyDotacji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_SyDotacji.Mask = "UUUUUU";
            this.EdittableKastra_KOP_SyDotacji.Name = "EdittableKastra_KOP_SyDotacji";
            this.EdittableKastra_KOP_SyDotacji.Size = new System.Drawing.Size(59, 20);
            this.EdittableKastra_KOP_SyDotacji.TabIndex = 135;
            this.EdittableKastra_KOP_SyDotacji.TabStop = true;
            this.EdittableKastra_KOP_SyDotacji.Location = new System.Drawing.Point(200, 273);
            this.EdittableKastra_KOP_SyDotacji.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyDotacji_Enter);
            this.EdittableKastra_KOP_SyDotacji.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyDotacji_Validated);
            // 
            // EdittableAMSDotacLink138_NaDotac
            // 
            this.EdittableAMSDotacLink138_NaDotac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSDotacLink138_NaDotac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSDotacLink138_NaDotac.Enabled = false;
            this.EdittableAMSDotacLink138_NaDotac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableAMSDotacLink138_NaDotac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSDotacLink138_NaDotac.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSDotacLink138_NaDotac.Name = "EdittableAMSDotacLink138_NaDotac";
            this.EdittableAMSDotacLink138_NaDotac.Size = new System.Drawing.Size(248, 16);
            this.EdittableAMSDotacLink138_NaDotac.TabIndex = 142;
            this.EdittableAMSDotacLink138_NaDotac.TabStop = false;
            this.EdittableAMSDotacLink138_NaDotac.Location = new System.Drawing.Point(310, 273);
            this.EdittableAMSDotacLink138_NaDotac.Enter += new System.EventHandler(this.EdittableAMSDotacLink138_NaDotac_Enter);
            this.EdittableAMSDotacLink138_NaDotac.Validated += new System.EventHandler(this.EdittableAMSDotacLink138_NaDotac_Validated);
            // 
            // Label_1
            // 
            this.Label_1.AllowBreak = true;
            this.Label_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_1.Name = "Label_1";
            this.Label_1.Size = new System.Drawing.Size(14, 16);
            this.Label_1.TabIndex = 0;
            this.Label_1.TabStop = false;
            this.Label_1.Text = "1";
            this.Label_1.Location = new System.Drawing.Point(220, 299);
            // 
            // Label_2
            // 
            this.Label_2.AllowBreak = true;
            this.Label_2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_2.Name = "Label_2";
            this.Label_2.Size = new System.Drawing.Size(14, 16);
            this.Label_2.TabIndex = 0;
            this.Label_2.TabStop = false;
            this.Label_2.Text = "2";
            this.Label_2.Location = new System.Drawing.Point(255, 299);
            // 
            // Label_3
            // 
            this.Label_3.AllowBreak = true;
            this.Label_3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_3.Name = "Label_3";
            this.Label_3.Size = new System.Drawing.Size(14, 16);
            this.Label_3.TabIndex = 0;
            this.Label_3.TabStop = false;
            this.Label_3.Text = "3";
            this.Label_3.Location = new System.Drawing.Point(290, 299);
            // 
            // Label_4
            // 
            this.Label_4.AllowBreak = true;
            this.Label_4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label_4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_4.Name = "Label_4";
            this.Label_4.Size = new System.Drawing.Size(14, 16);
            this.Label_4.TabIndex = 0;
            this.Label_4.TabStop = false;
            this.Label_4.Text = "4";
            this.Label_4.Location = new System.Drawing.Point(325, 299);
            // 
            // Label_5
            // 
            this.Label_5.AllowBreak = true;
            this.Label_5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label_5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_5.Name = "Label_5";
            this.Label_5.Size = new System.Drawing.Size(14, 16);
            this.Label_5.TabIndex = 0;
            this.Label_5.TabStop = false;
            this.Label_5.Text = "5";
            this.Label_5.Location = new System.Drawing.Point(360, 299);
            // 
            // Label_6
            // 
            this.Label_6.AllowBreak = true;
            this.Label_6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label_6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_6.Name = "Label_6";
            this.Label_6.Size = new System.Drawing.Size(14, 16);
            this.Label_6.TabIndex = 0;
            this.Label_6.TabStop = false;
            this.Label_6.Text = "6";
            this.Label_6.Location = new System.Drawing.Point(395, 299);
            // 
            // Label_7
            // 
            this.Label_7.AllowBreak = true;
            this.Label_7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label_7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_7.Name = "Label_7";
            this.Label_7.Size = new System.Drawing.Size(14, 16);
            this.Label_7.TabIndex = 0;
            this.Label_7.TabStop = false;
            this.Label_7.Text = "7";
            this.Label_7.Location = new System.Drawing.Point(430, 299);
            // 
            // Label_8
            // 
            this.Label_8.AllowBreak = true;
            this.Label_8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label_8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_8.Name = "Label_8";
            this.Label_8.Size = new System.Drawing.Size(14, 16);
            this.Label_8.TabIndex = 0;
            this.Label_8.TabStop = false;
            this.Label_8.Text = "8";
            this.Label_8.Location = new System.Drawing.Point(465, 299);
            // 
            // Label_9
            // 
            this.Label_9.AllowBreak = true;
            this.Label_9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label_9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_9.Name = "Label_9";
            this.Label_9.Size = new System.Drawing.Size(14, 16);
            this.Label_9.TabIndex = 0;
            this.Label_9.TabStop = false;
            this.Label_9.Text = "9";
            this.Label_9.Location = new System.Drawing.Point(500, 299);
            // 
            // Label_10
            // 
            this.Label_10.AllowBreak = true;
            this.Label_10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label_10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_10.Name = "Label_10";
            this.Label_10.Size = new System.Drawing.Size(21, 16);
            this.Label_10.TabIndex = 0;
            this.Label_10.TabStop = false;
            this.Label_10.Text = "10";
            this.Label_10.Location = new System.Drawing.Point(530, 299);
            // 
            // Label_11
            // 
            this.Label_11.AllowBreak = true;
            this.Label_11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label_11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_11.Name = "Label_11";
            this.Label_11.Size = new System.Drawing.Size(21, 16);
            this.Label_11.TabIndex = 0;
            this.Label_11.TabStop = false;
            this.Label_11.Text = "11";
            this.Label_11.Location = new System.Drawing.Point(565, 299);
            // 
            // Label_12
            // 
            this.Label_12.AllowBreak = true;
            this.Label_12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label_12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_12.Name = "Label_12";
            this.Label_12.Size = new System.Drawing.Size(21, 16);
            this.Label_12.TabIndex = 0;
            this.Label_12.TabStop = false;
            this.Label_12.Text = "12";
            this.Label_12.Location = new System.Drawing.Point(600, 299);
            // 
            // EditvI
            // 
            this.EditvI.AutoSkip = true;
            this.EditvI.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvI.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvI.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditvI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvI.Mask = "UXXA";
            this.EditvI.Name = "EditvI";
            this.EditvI.Size = new System.Drawing.Size(35, 20);
            this.EditvI.TabIndex = 157;
            this.EditvI.TabStop = true;
            this.EditvI.Location = new System.Drawing.Point(200, 312);
            this.EditvI.Enter += new System.EventHandler(this.EditvI_Enter);
            this.EditvI.Validated += new System.EventHandler(this.EditvI_Validated);
            // 
            // EditvII
            // 
            this.EditvII.AutoSkip = true;
            this.EditvII.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvII.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvII.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditvII.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvII.Mask = "UXXA";
            this.EditvII.Name = "EditvII";
            this.EditvII.Size = new System.Drawing.Size(35, 20);
            this.EditvII.TabIndex = 158;
            this.EditvII.TabStop = true;
            this.EditvII.Location = new System.Drawing.Point(235, 312);
            this.EditvII.Enter += new System.EventHandler(this.EditvII_Enter);
            this.EditvII.Validated += new System.EventHandler(this.EditvII_Validated);
            // 
            // EditvIII
            // 
            this.EditvIII.AutoSkip = true;
            this.EditvIII.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvIII.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvIII.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditvIII.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvIII.Mask = "UXXA";
            this.EditvIII.Name = "EditvIII";
            this.EditvIII.Size = new System.Drawing.Size(35, 20);
            this.EditvIII.TabIndex = 159;
            this.EditvIII.TabStop = true;
            this.EditvIII.Location = new System.Drawing.Point(270, 312);
            this.EditvIII.Enter += new System.EventHandler(this.EditvIII_Enter);
            this.EditvIII.Validated += new System.EventHandler(this.EditvIII_Validated);
            // 
            // EditvIV
            // 
            this.EditvIV.AutoSkip = true;
            this.EditvIV.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvIV.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvIV.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditvIV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvIV.Mask = "UXXA";
            this.EditvIV.Name = "EditvIV";
            this.EditvIV.Size = new System.Drawing.Size(35, 20);
            this.EditvIV.TabIndex = 160;
            this.EditvIV.TabStop = true;
            this.EditvIV.Location = new System.Drawing.Point(305, 312);
            this.EditvIV.Enter += new System.EventHandler(this.EditvIV_Enter);
            this.EditvIV.Validated += new System.EventHandler(this.EditvIV_Validated);
            // 
            // EditvV
            // 
            this.EditvV.AutoSkip = true;
            this.EditvV.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvV.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvV.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditvV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvV.Mask = "UXXA";
            this.EditvV.Name = "EditvV";
            this.EditvV.Size = new System.Drawing.Size(35, 20);
            this.EditvV.TabIndex = 161;
            this.EditvV.TabStop = true;
            this.EditvV.Location = new System.Drawing.Point(340, 312);
            this.EditvV.Enter += new System.EventHandler(this.EditvV_Enter);
            this.EditvV.Validated += new System.EventHandler(this.EditvV_Validated);
            // 
            // EditvVI
            // 
            this.EditvVI.AutoSkip = true;
            this.EditvVI.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvVI.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvVI.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditvVI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvVI.Mask = "UXXA";
            this.EditvVI.Name = "EditvVI";
            this.EditvVI.Size = new System.Drawing.Size(35, 20);
            this.EditvVI.TabIndex = 162;
            this.EditvVI.TabStop = true;
            this.EditvVI.Location = new System.Drawing.Point(375, 312);
            this.EditvVI.Enter += new System.EventHandler(this.EditvVI_Enter);
            this.EditvVI.Validated += new System.EventHandler(this.EditvVI_Validated);
            // 
            // EditvVII
            // 
            this.EditvVII.AutoSkip = true;
            this.EditvVII.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvVII.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvVII.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditvVII.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvVII.Mask = "UXXA";
            this.EditvVII.Name = "EditvVII";
            this.EditvVII.Size = new System.Drawing.Size(35, 20);
            this.EditvVII.TabIndex = 163;
            this.EditvVII.TabStop = true;
            this.EditvVII.Location = new System.Drawing.Point(410, 312);
            this.EditvVII.Enter += new System.EventHandler(this.EditvVII_Enter);
            this.EditvVII.Validated += new System.EventHandler(this.EditvVII_Validated);
            // 
            // EditvVIII
            // 
            this.EditvVIII.AutoSkip = true;
            this.EditvVIII.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvVIII.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvVIII.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditvVIII.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvVIII.Mask = "UXXA";
            this.EditvVIII.Name = "EditvVIII";
            this.EditvVIII.Size = new System.Drawing.Size(35, 20);
            this.EditvVIII.TabIndex = 164;
            this.EditvVIII.TabStop = true;
            this.EditvVIII.Location = new System.Drawing.Point(445, 312);
            this.EditvVIII.Enter += new System.EventHandler(this.EditvVIII_Enter);
            this.EditvVIII.Validated += new System.EventHandler(this.EditvVIII_Validated);
            // 
            // EditvIX
            // 
            this.EditvIX.AutoSkip = true;
            this.EditvIX.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvIX.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvIX.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditvIX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvIX.Mask = "UXXA";
            this.EditvIX.Name = "EditvIX";
            this.EditvIX.Size = new System.Drawing.Size(35, 20);
            this.EditvIX.TabIndex = 165;
            this.EditvIX.TabStop = true;
            this.EditvIX.Location = new System.Drawing.Point(480, 312);
            this.EditvIX.Enter += new System.EventHandler(this.EditvIX_Enter);
            this.EditvIX.Validated += new System.EventHandler(this.EditvIX_Validated);
            // 
            // EditvX
            // 
            this.EditvX.AutoSkip = true;
            this.EditvX.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvX.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvX.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditvX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvX.Mask = "UXXA";
            this.EditvX.Name = "EditvX";
            this.EditvX.Size = new System.Drawing.Size(35, 20);
            this.EditvX.TabIndex = 166;
            this.EditvX.TabStop = true;
            this.EditvX.Location = new System.Drawing.Point(515, 312);
            this.EditvX.Enter += new System.EventHandler(this.EditvX_Enter);
            this.EditvX.Validated += new System.EventHandler(this.EditvX_Validated);
            // 
            // EditvXI
            // 
            this.EditvXI.AutoSkip = true;
            this.EditvXI.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvXI.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvXI.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditvXI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvXI.Mask = "UXXA";
            this.EditvXI.Name = "EditvXI";
            this.EditvXI.Size = new System.Drawing.Size(35, 20);
            this.EditvXI.TabIndex = 167;
            this.EditvXI.TabStop = true;
            this.EditvXI.Location = new System.Drawing.Point(550, 312);
            this.EditvXI.Enter += new System.EventHandler(this.EditvXI_Enter);
            this.EditvXI.Validated += new System.EventHandler(this.EditvXI_Validated);
            // 
            // EditvXII
            // 
            this.EditvXII.AutoSkip = true;
            this.EditvXII.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvXII.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvXII.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EditvXII.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvXII.Mask = "UXXA";
            this.EditvXII.Name = "EditvXII";
            this.EditvXII.Size = new System.Drawing.Size(35, 20);
            this.EditvXII.TabIndex = 168;
            this.EditvXII.TabStop = true;
            this.EditvXII.Location = new System.Drawing.Point(585, 312);
            this.EditvXII.Enter += new System.EventHandler(this.EditvXII_Enter);
            this.EditvXII.Validated += new System.EventHandler(this.EditvXII_Validated);
            // 
            // LabelMies_rok_produkcji
            // 
            this.LabelMies_rok_produkcji.AllowBreak = true;
            this.LabelMies_rok_produkcji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMies_rok_produkcji.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelMies_rok_produkcji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMies_rok_produkcji.Name = "LabelMies_rok_produkcji";
            this.LabelMies_rok_produkcji.Size = new System.Drawing.Size(122, 16);
            this.LabelMies_rok_produkcji.TabIndex = 0;
            this.LabelMies_rok_produkcji.TabStop = false;
            this.LabelMies_rok_produkcji.Text = "Mies./rok produkcji";
            this.LabelMies_rok_produkcji.Location = new System.Drawing.Point(20, 338);
            // 
            // EdittableKastra_KOP_MiesProd_Miesiac
            // 
            this.EdittableKastra_KOP_MiesProd_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_MiesProd_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_MiesProd_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_MiesProd_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_MiesProd_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.EdittableKastra_KOP_MiesProd_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableKastra_KOP_MiesProd_Miesiac.Name = "EdittableKastra_KOP_MiesProd_Miesiac";
            this.EdittableKastra_KOP_MiesProd_Miesiac.Size = new System.Drawing.Size(28, 20);
            this.EdittableKastra_KOP_MiesProd_Miesiac.TabIndex = 174;
            this.EdittableKastra_KOP_MiesProd_Miesiac.TabStop = true;
            this.EdittableKastra_KOP_MiesProd_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_MiesProd_Miesiac.Location = new System.Drawing.Point(200, 338);
            this.EdittableKastra_KOP_MiesProd_Miesiac.Enter += new System.EventHandler(this.EdittableKastra_KOP_MiesProd_Miesiac_Enter);
            this.EdittableKastra_KOP_MiesProd_Miesiac.Validated += new System.EventHandler(this.EdittableKastra_KOP_MiesProd_Miesiac_Validated);
            // 
            // LabelEmpty_Name
            // 
            this.LabelEmpty_Name.AllowBreak = true;
            this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(12, 16);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "/";
            this.LabelEmpty_Name.Location = new System.Drawing.Point(225, 338);
            // 
            // EdittableKastra_KOP_RokProd_Rok
            // 
            this.EdittableKastra_KOP_RokProd_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_RokProd_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_RokProd_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_RokProd_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_RokProd_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.EdittableKastra_KOP_RokProd_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableKastra_KOP_RokProd_Rok.Name = "EdittableKastra_KOP_RokProd_Rok";
            this.EdittableKastra_KOP_RokProd_Rok.Size = new System.Drawing.Size(42, 20);
            this.EdittableKastra_KOP_RokProd_Rok.TabIndex = 175;
            this.EdittableKastra_KOP_RokProd_Rok.TabStop = true;
            this.EdittableKastra_KOP_RokProd_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_RokProd_Rok.Location = new System.Drawing.Point(235, 338);
            this.EdittableKastra_KOP_RokProd_Rok.Enter += new System.EventHandler(this.EdittableKastra_KOP_RokProd_Rok_Enter);
            this.EdittableKastra_KOP_RokProd_Rok.Validated += new System.EventHandler(this.EdittableKastra_KOP_RokProd_Rok_Validated);
            // 
            // LabelNr_fabryczny
            // 
            this.LabelNr_fabryczny.AllowBreak = true;
            this.LabelNr_fabryczny.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNr_fabryczny.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelNr_fabryczny.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNr_fabryczny.Name = "LabelNr_fabryczny";
            this.LabelNr_fabryczny.Size = new System.Drawing.Size(81, 16);
            this.LabelNr_fabryczny.TabIndex = 0;
            this.LabelNr_fabryczny.TabStop = false;
            this.LabelNr_fabryczny.Text = "Nr fabryczny";
            this.LabelNr_fabryczny.Location = new System.Drawing.Point(20, 364);
            // 
            // EdittableKastra_KOP_NrFabr
            // 
            this.EdittableKastra_KOP_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
            this.EdittableKastra_KOP_NrFabr.Name = "EdittableKastra_KOP_NrFabr";
            this.EdittableKastra_KOP_NrFabr.Size = new System.Drawing.Size(171, 20);
            this.EdittableKastra_KOP_NrFabr.TabIndex = 176;
            this.EdittableKastra_KOP_NrFabr.TabStop = true;
            this.EdittableKastra_KOP_NrFabr.Location = new System.Drawing.Point(200, 364);
            this.EdittableKastra_KOP_NrFabr.Enter += new System.EventHandler(this.EdittableKastra_KOP_NrFabr_Enter);
            this.EdittableKastra_KOP_NrFabr.Validated += new System.EventHandler(this.EdittableKastra_KOP_NrFabr_Validated);
            // 
            // LabelIlosc_czesci_skladowych
            // 
            this.LabelIlosc_czesci_skladowych.AllowBreak = true;
            this.LabelIlosc_czesci_skladowych.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelIlosc_czesci_skladowych.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelIlosc_czesci_skladowych.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelIlosc_czesci_skladowych.Name = "LabelIlosc_czesci_skladowych";
            this.LabelIlosc_czesci_skladowych.Size = new System.Drawing.Size(150, 16);
            this.LabelIlosc_czesci_skladowych.TabIndex = 0;
            this.LabelIlosc_czesci_skladowych.TabStop = false;
            this.LabelIlosc_czesci_skladowych.Text = "Ilość części składowych";
            this.LabelIlosc_czesci_skladowych.Location = new System.Drawing.Point(20, 390);
            // 
            // EdittableKastra_KOP_IloCzSkl
            // 
            this.EdittableKastra_KOP_IloCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_IloCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_IloCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_IloCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_IloCzSkl.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EdittableKastra_KOP_IloCzSkl.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittableKastra_KOP_IloCzSkl.Name = "EdittableKastra_KOP_IloCzSkl";
            this.EdittableKastra_KOP_IloCzSkl.ReadOnly = true;
            this.EdittableKastra_KOP_IloCzSkl.Size = new System.Drawing.Size(35, 20);
            this.EdittableKastra_KOP_IloCzSkl.TabIndex = 178;
            this.EdittableKastra_KOP_IloCzSkl.TabStop = true;
            this.EdittableKastra_KOP_IloCzSkl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_IloCzSkl.Location = new System.Drawing.Point(200, 390);
            this.EdittableKastra_KOP_IloCzSkl.Enter += new System.EventHandler(this.EdittableKastra_KOP_IloCzSkl_Enter);
            this.EdittableKastra_KOP_IloCzSkl.Validated += new System.EventHandler(this.EdittableKastra_KOP_IloCzSkl_Validated);
            // 
            // LabelTyp
            // 
            this.LabelTyp.AllowBreak = true;
            this.LabelTyp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelTyp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTyp.Name = "LabelTyp";
            this.LabelTyp.Size = new System.Drawing.Size(31, 16);
            this.LabelTyp.TabIndex = 0;
            this.LabelTyp.TabStop = false;
            this.LabelTyp.Text = "Typ";
            this.LabelTyp.Location = new System.Drawing.Point(20, 416);
            // 
            // EdittableKastra_KOP_SyTyp
            // 
            this.EdittableKastra_KOP_SyTyp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_SyTyp.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_SyTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_SyTyp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_SyTyp.Mask = "UUUUUU";
            this.EdittableKastra_KOP_SyTyp.Name = "EdittableKastra_KOP_SyTyp";
            this.EdittableKastra_KOP_SyTyp.Size = new System.Drawing.Size(59, 20);
            this.EdittableKastra_KOP_SyTyp.TabIndex = 182;
            this.EdittableKastra_KOP_SyTyp.TabStop = true;
            this.EdittableKastra_KOP_SyTyp.Location = new System.Drawing.Point(200, 416);
            this.EdittableKastra_KOP_SyTyp.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyTyp_Enter);
            this.EdittableKastra_KOP_SyTyp.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyTyp_Validated);
            // 
            // EdittableAMSTypLink185_NaTyp
            // 
            this.EdittableAMSTypLink185_NaTyp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSTypLink185_NaTyp.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSTypLink185_NaTyp.Enabled = false;
            this.EdittableAMSTypLink185_NaTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableAMSTypLink185_NaTyp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSTypLink185_NaTyp.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSTypLink185_NaTyp.Name = "EdittableAMSTypLink185_NaTyp";
            this.EdittableAMSTypLink185_NaTyp.Size = new System.Drawing.Size(248, 16);
            this.EdittableAMSTypLink185_NaTyp.TabIndex = 189;
            this.EdittableAMSTypLink185_NaTyp.TabStop = false;
            this.EdittableAMSTypLink185_NaTyp.Location = new System.Drawing.Point(310, 416);
            this.EdittableAMSTypLink185_NaTyp.Enter += new System.EventHandler(this.EdittableAMSTypLink185_NaTyp_Enter);
            this.EdittableAMSTypLink185_NaTyp.Validated += new System.EventHandler(this.EdittableAMSTypLink185_NaTyp_Validated);
            // 
            // LabelData_przychodu
            // 
            this.LabelData_przychodu.AllowBreak = true;
            this.LabelData_przychodu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_przychodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelData_przychodu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_przychodu.Name = "LabelData_przychodu";
            this.LabelData_przychodu.Size = new System.Drawing.Size(101, 16);
            this.LabelData_przychodu.TabIndex = 0;
            this.LabelData_przychodu.TabStop = false;
            this.LabelData_przychodu.Text = "Data przychodu";
            this.LabelData_przychodu.Location = new System.Drawing.Point(25, 468);
            // 
            // EdittableKastra_KOP_DzPrzych
            // 
            this.EdittableKastra_KOP_DzPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_DzPrzych.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_DzPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_DzPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_DzPrzych.Name = "EdittableKastra_KOP_DzPrzych";
            this.EdittableKastra_KOP_DzPrzych.Size = new System.Drawing.Size(91, 20);
            this.EdittableKastra_KOP_DzPrzych.TabIndex = 194;
            this.EdittableKastra_KOP_DzPrzych.TabStop = true;
            this.EdittableKastra_KOP_DzPrzych.Location = new System.Drawing.Point(135, 468);
            this.EdittableKastra_KOP_DzPrzych.Enter += new System.EventHandler(this.EdittableKastra_KOP_DzPrzych_Enter);
            this.EdittableKastra_KOP_DzPrzych.Validated += new System.EventHandler(this.EdittableKastra_KOP_DzPrzych_Validated);
            // 
            // LabelData_rozchodu
            // 
            this.LabelData_rozchodu.AllowBreak = true;
            this.LabelData_rozchodu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_rozchodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelData_rozchodu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_rozchodu.Name = "LabelData_rozchodu";
            this.LabelData_rozchodu.Size = new System.Drawing.Size(94, 16);
            this.LabelData_rozchodu.TabIndex = 0;
            this.LabelData_rozchodu.TabStop = false;
            this.LabelData_rozchodu.Text = "Data rozchodu";
            this.LabelData_rozchodu.Location = new System.Drawing.Point(250, 468);
            // 
            // EdittableKastra_KOP_DzRozch
            // 
            this.EdittableKastra_KOP_DzRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_DzRozch.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_DzRozch.Enabled = false;
            this.EdittableKastra_KOP_DzRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_DzRozch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_DzRozch.Name = "EdittableKastra_KOP_DzRozch";
            this.EdittableKastra_KOP_DzRozch.Size = new System.Drawing.Size(91, 20);
            this.EdittableKastra_KOP_DzRozch.TabIndex = 199;
            this.EdittableKastra_KOP_DzRozch.TabStop = false;
            this.EdittableKastra_KOP_DzRozch.Location = new System.Drawing.Point(345, 468);
            this.EdittableKastra_KOP_DzRozch.Enter += new System.EventHandler(this.EdittableKastra_KOP_DzRozch_Enter);
            this.EdittableKastra_KOP_DzRozch.Validated += new System.EventHandler(this.EdittableKastra_KOP_DzRozch_Validated);
            // 
            // LabelData_milaro_do_ekspl_
            // 
            this.LabelData_milaro_do_ekspl_.AllowBreak = true;
            this.LabelData_milaro_do_ekspl_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_milaro_do_ekspl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelData_milaro_do_ekspl_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_milaro_do_ekspl_.Name = "LabelData_milaro_do_ekspl_";
            this.LabelData_milaro_do_ekspl_.Size = new System.Drawing.Size(115, 16);
            this.LabelData_milaro_do_ekspl_.TabIndex = 0;
            this.LabelData_milaro_do_ekspl_.TabStop = false;
            this.LabelData_milaro_do_ekspl_.Text = "Data milaro.do ekspl.";
            this.LabelData_milaro_do_ekspl_.Location = new System.Drawing.Point(460, 468);
            // 
            // EdittableKastra_KOP_DzEkspl
            // 
            this.EdittableKastra_KOP_DzEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_KOP_DzEkspl.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableKastra_KOP_DzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EdittableKastra_KOP_DzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_KOP_DzEkspl.Name = "EdittableKastra_KOP_DzEkspl";
            this.EdittableKastra_KOP_DzEkspl.Size = new System.Drawing.Size(91, 20);
            this.EdittableKastra_KOP_DzEkspl.TabIndex = 202;
            this.EdittableKastra_KOP_DzEkspl.TabStop = true;
            this.EdittableKastra_KOP_DzEkspl.Location = new System.Drawing.Point(575, 468);
            this.EdittableKastra_KOP_DzEkspl.Enter += new System.EventHandler(this.EdittableKastra_KOP_DzEkspl_Enter);
            this.EdittableKastra_KOP_DzEkspl.Validated += new System.EventHandler(this.EdittableKastra_KOP_DzEkspl_Validated);
            // 
            // Button_
            // 
            this.Button_.BackColor = System.Drawing.SystemColors.Control;
            this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_.Name = "Button_";
            this.Button_.Size = new System.Drawing.Size(22, 20);
            this.Button_.TabIndex = 0;
            this.Button_.TabStop = false;
            this.Button_.Text = "...";
            this.Button_.Location = new System.Drawing.Point(235, 65);
            this.Button_.Click += new System.EventHandler(this.Button__Click);
            // 
            // Button__1
            // 
            this.Button__1.BackColor = System.Drawing.SystemColors.Control;
            this.Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__1.Name = "Button__1";
            this.Button__1.Size = new System.Drawing.Size(22, 20);
            this.Button__1.TabIndex = 0;
            this.Button__1.TabStop = false;
            this.Button__1.Text = "...";
            this.Button__1.Location = new System.Drawing.Point(268, 93);
            this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
            // 
            // Button__2
            // 
            this.Button__2.BackColor = System.Drawing.SystemColors.Control;
            this.Button__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__2.Name = "Button__2";
            this.Button__2.Size = new System.Drawing.Size(22, 20);
            this.Button__2.TabIndex = 0;
            this.Button__2.TabStop = false;
            this.Button__2.Text = "...";
            this.Button__2.Location = new System.Drawing.Point(268, 119);
            this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
            // 
            // Button__3
            // 
            this.Button__3.BackColor = System.Drawing.SystemColors.Control;
            this.Button__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__3.Name = "Button__3";
            this.Button__3.Size = new System.Drawing.Size(22, 20);
            this.Button__3.TabIndex = 0;
            this.Button__3.TabStop = false;
            this.Button__3.Text = "...";
            this.Button__3.Location = new System.Drawing.Point(268, 145);
            this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
            // 
            // Button__4
            // 
            this.Button__4.BackColor = System.Drawing.SystemColors.Control;
            this.Button__4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__4.Name = "Button__4";
            this.Button__4.Size = new System.Drawing.Size(22, 20);
            this.Button__4.TabIndex = 0;
            this.Button__4.TabStop = false;
            this.Button__4.Text = "...";
            this.Button__4.Location = new System.Drawing.Point(260, 169);
            this.Button__4.Click += new System.EventHandler(this.Button__4_Click);
            // 
            // Button__5
            // 
            this.Button__5.BackColor = System.Drawing.SystemColors.Control;
            this.Button__5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__5.Name = "Button__5";
            this.Button__5.Size = new System.Drawing.Size(22, 20);
            this.Button__5.TabIndex = 0;
            this.Button__5.TabStop = false;
            this.Button__5.Text = "...";
            this.Button__5.Location = new System.Drawing.Point(260, 195);
            this.Button__5.Click += new System.EventHandler(this.Button__5_Click);
            // 
            // Button__6
            // 
            this.Button__6.BackColor = System.Drawing.SystemColors.Control;
            this.Button__6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__6.Name = "Button__6";
            this.Button__6.Size = new System.Drawing.Size(22, 20);
            this.Button__6.TabIndex = 0;
            this.Button__6.TabStop = false;
            this.Button__6.Text = "...";
            this.Button__6.Location = new System.Drawing.Point(259, 223);
            this.Button__6.Click += new System.EventHandler(this.Button__6_Click);
            // 
            // Button__7
            // 
            this.Button__7.BackColor = System.Drawing.SystemColors.Control;
            this.Button__7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__7.Name = "Button__7";
            this.Button__7.Size = new System.Drawing.Size(22, 20);
            this.Button__7.TabIndex = 0;
            this.Button__7.TabStop = false;
            this.Button__7.Text = "...";
            this.Button__7.Location = new System.Drawing.Point(261, 247);
            this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
            // 
            // Button__8
            // 
            this.Button__8.BackColor = System.Drawing.SystemColors.Control;
            this.Button__8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Button__8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__8.Name = "Button__8";
            this.Button__8.Size = new System.Drawing.Size(22, 20);
            this.Button__8.TabIndex = 0;
            this.Button__8.TabStop = false;
            this.Button__8.Text = "...";
            this.Button__8.Location = new System.Drawing.Point(259, 271);
            this.Button__8.Click += new System.EventHandler(this.Button__8_Click);
            // 
            // CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P
            // 
            this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.Name = "CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P";
            this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.Size = new System.Drawing.Size(84, 24);
            this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.TabIndex = 149;
            this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.Text = "Sezonowy";
            this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.Location = new System.Drawing.Point(20, 299);
            this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P_CheckedChanged);
            this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P_Enter);
            this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P_Validated);
            // 
            // Button__9
            // 
            this.Button__9.BackColor = System.Drawing.SystemColors.Control;
            this.Button__9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Button__9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__9.Name = "Button__9";
            this.Button__9.Size = new System.Drawing.Size(22, 20);
            this.Button__9.TabIndex = 0;
            this.Button__9.TabStop = false;
            this.Button__9.Text = "...";
            this.Button__9.Location = new System.Drawing.Point(240, 390);
            this.Button__9.Click += new System.EventHandler(this.Button__9_Click);
            // 
            // Button__10
            // 
            this.Button__10.BackColor = System.Drawing.SystemColors.Control;
            this.Button__10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Button__10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__10.Name = "Button__10";
            this.Button__10.Size = new System.Drawing.Size(22, 20);
            this.Button__10.TabIndex = 0;
            this.Button__10.TabStop = false;
            this.Button__10.Text = "...";
            this.Button__10.Location = new System.Drawing.Point(265, 416);
            this.Button__10.Click += new System.EventHandler(this.Button__10_Click);
            // 
            // CheckBoxVE_WskUzywania
            // 
            this.CheckBoxVE_WskUzywania.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_WskUzywania.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CheckBoxVE_WskUzywania.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_WskUzywania.Name = "CheckBoxVE_WskUzywania";
            this.CheckBoxVE_WskUzywania.Size = new System.Drawing.Size(76, 24);
            this.CheckBoxVE_WskUzywania.TabIndex = 192;
            this.CheckBoxVE_WskUzywania.Text = "Używany";
            this.CheckBoxVE_WskUzywania.Location = new System.Drawing.Point(20, 442);
            this.CheckBoxVE_WskUzywania.CheckedChanged += new System.EventHandler(this.CheckBoxVE_WskUzywania_CheckedChanged);
            this.CheckBoxVE_WskUzywania.Enter += new System.EventHandler(this.CheckBoxVE_WskUzywania_Enter);
            this.CheckBoxVE_WskUzywania.Validated += new System.EventHandler(this.CheckBoxVE_WskUzywania_Validated);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(65, 23);
            this.ButtonO_K_.TabIndex = 0;
            this.ButtonO_K_.TabStop = false;
            this.ButtonO_K_.Text = "&O.K.";
            this.ButtonO_K_.Location = new System.Drawing.Point(660, 505);
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            // 
            // ButtonF3_Usun
            // 
            this.ButtonF3_Usun.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonF3_Usun.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ButtonF3_Usun.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonF3_Usun.Name = "ButtonF3_Usun";
            this.ButtonF3_Usun.Size = new System.Drawing.Size(60, 23);
            this.ButtonF3_Usun.TabIndex = 0;
            this.ButtonF3_Usun.TabStop = false;
            this.ButtonF3_Usun.Text = "F3 Usuń";
            this.ButtonF3_Usun.Visible = false;
            this.ButtonF3_Usun.Location = new System.Drawing.Point(55, 507);
            this.ButtonF3_Usun.Click += new System.EventHandler(this.ButtonF3_Usun_Click);
            // 
            // ButtonF4_Wart_
            // 
            this.ButtonF4_Wart_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonF4_Wart_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ButtonF4_Wart_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonF4_Wart_.Name = "ButtonF4_Wart_";
            this.ButtonF4_Wart_.Size = new System.Drawing.Size(60, 23);
            this.ButtonF4_Wart_.TabIndex = 0;
            this.ButtonF4_Wart_.TabStop = false;
            this.ButtonF4_Wart_.Text = "F4 Wart.";
            this.ButtonF4_Wart_.Location = new System.Drawing.Point(135, 507);
            this.ButtonF4_Wart_.Click += new System.EventHandler(this.ButtonF4_Wart__Click);
            // 
            // ButtonF6_Cz_sklad_
            // 
            this.ButtonF6_Cz_sklad_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonF6_Cz_sklad_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ButtonF6_Cz_sklad_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonF6_Cz_sklad_.Name = "ButtonF6_Cz_sklad_";
            this.ButtonF6_Cz_sklad_.Size = new System.Drawing.Size(85, 23);
            this.ButtonF6_Cz_sklad_.TabIndex = 0;
            this.ButtonF6_Cz_sklad_.TabStop = false;
            this.ButtonF6_Cz_sklad_.Text = "F6 Cz. sklad.";
            this.ButtonF6_Cz_sklad_.Location = new System.Drawing.Point(205, 507);
            this.ButtonF6_Cz_sklad_.Click += new System.EventHandler(this.ButtonF6_Cz_sklad__Click);
            // 
            // ButtonF7_Opis
            // 
            this.ButtonF7_Opis.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonF7_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ButtonF7_Opis.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonF7_Opis.Name = "ButtonF7_Opis";
            this.ButtonF7_Opis.Size = new System.Drawing.Size(60, 23);
            this.ButtonF7_Opis.TabIndex = 0;
            this.ButtonF7_Opis.TabStop = false;
            this.ButtonF7_Opis.Text = "F7 Opis";
            this.ButtonF7_Opis.Location = new System.Drawing.Point(310, 507);
            this.ButtonF7_Opis.Click += new System.EventHandler(this.ButtonF7_Opis_Click);
            // 
            // ButtonF8_Konta
            // 
            this.ButtonF8_Konta.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonF8_Konta.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ButtonF8_Konta.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonF8_Konta.Name = "ButtonF8_Konta";
            this.ButtonF8_Konta.Size = new System.Drawing.Size(65, 23);
            this.ButtonF8_Konta.TabIndex = 0;
            this.ButtonF8_Konta.TabStop = false;
            this.ButtonF8_Konta.Text = "F8 Konta";
            this.ButtonF8_Konta.Location = new System.Drawing.Point(385, 507);
            this.ButtonF8_Konta.Click += new System.EventHandler(this.ButtonF8_Konta_Click);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 219;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Form
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(755, 535);
            this.Controls.Add(this.ButtonF8_Konta);
            this.Controls.Add(this.ButtonF7_Opis);
            this.Controls.Add(this.ButtonF6_Cz_sklad_);
            this.Controls.Add(this.ButtonF4_Wart_);
            this.Controls.Add(this.ButtonF3_Usun);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.CheckBoxVE_WskUzywania);
            this.Controls.Add(this.Button__10);
            this.Controls.Add(this.Button__9);
            this.Controls.Add(this.CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P);
            this.Controls.Add(this.Button__8);
            this.Controls.Add(this.Button__7);
            this.Controls.Add(this.Button__6);
            this.Controls.Add(this.Button__5);
            this.Controls.Add(this.Button__4);
            this.Controls.Add(this.Button__3);
            this.Controls.Add(this.Button__2);
            this.Controls.Add(this.Button__1);
            this.Controls.Add(this.Button_);
            this.Controls.Add(this.EdittableKastra_KOP_DzEkspl);
            this.Controls.Add(this.LabelData_milaro_do_ekspl_);
            this.Controls.Add(this.EdittableKastra_KOP_DzRozch);
            this.Controls.Add(this.LabelData_rozchodu);
            this.Controls.Add(this.EdittableKastra_KOP_DzPrzych);
            this.Controls.Add(this.LabelData_przychodu);
            this.Controls.Add(this.EdittableAMSTypLink185_NaTyp);
            this.Controls.Add(this.EdittableKastra_KOP_SyTyp);
            this.Controls.Add(this.LabelTyp);
            this.Controls.Add(this.EdittableKastra_KOP_IloCzSkl);
            this.Controls.Add(this.LabelIlosc_czesci_skladowych);
            this.Controls.Add(this.EdittableKastra_KOP_NrFabr);
            this.Controls.Add(this.LabelNr_fabryczny);
            this.Controls.Add(this.EdittableKastra_KOP_RokProd_Rok);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.EdittableKastra_KOP_MiesProd_Miesiac);
            this.Controls.Add(this.LabelMies_rok_produkcji);
            this.Controls.Add(this.EditvXII);
            this.Controls.Add(this.EditvXI);
            this.Controls.Add(this.EditvX);
            this.Controls.Add(this.EditvIX);
            this.Controls.Add(this.EditvVIII);
            this.Controls.Add(this.EditvVII);
            this.Controls.Add(this.EditvVI);
            this.Controls.Add(this.EditvV);
            this.Controls.Add(this.EditvIV);
            this.Controls.Add(this.EditvIII);
            this.Controls.Add(this.EditvII);
            this.Controls.Add(this.EditvI);
            this.Controls.Add(this.Label_12);
            this.Controls.Add(this.Label_11);
            this.Controls.Add(this.Label_10);
            this.Controls.Add(this.Label_9);
            this.Controls.Add(this.Label_8);
            this.Controls.Add(this.Label_7);
            this.Controls.Add(this.Label_6);
            this.Controls.Add(this.Label_5);
            this.Controls.Add(this.Label_4);
            this.Controls.Add(this.Label_3);
            this.Controls.Add(this.Label_2);
            this.Controls.Add(this.Label_1);
            this.Controls.Add(this.EdittableAMSDotacLink138_NaDotac);
            this.Controls.Add(this.EdittableKastra_KOP_SyDotacji);
            this.Controls.Add(this.LabelRodzaj_dofinansowania);
            this.Controls.Add(this.EditEmpty_Name_1);
            this.Controls.Add(this.LabelGrupa_WNP);
            this.Controls.Add(this.EdittableAMRodzWNPLink116_NaRodzWNP);
            this.Controls.Add(this.EdittableKastra_KOP_SyRodzWNP);
            this.Controls.Add(this.LabelRodzaj_WNP);
            this.Controls.Add(this.EdittableAMRodzDzLink103_NaRoDz);
            this.Controls.Add(this.EdittableKastra_KOP_SyRodzDz);
            this.Controls.Add(this.LabelRodzaj_dzialalnosci);
            this.Controls.Add(this.EdittableAMSSGWLink91_NaGoWy);
            this.Controls.Add(this.EdittableKastra_KOP_SyGoWy);
            this.Controls.Add(this.LabelSposob_gospod_wykorzyst_);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.LabelGrupa_majatku);
            this.Controls.Add(this.EdittableAMRoMajLink68_NaRoMaj);
            this.Controls.Add(this.EdittableKastra_KOP_SyRoMaj);
            this.Controls.Add(this.LabelRodzaj_majatku);
            this.Controls.Add(this.EdittableAMSlDostLink56_NaDostaw);
            this.Controls.Add(this.EdittableKastra_KOP_SyDost_Konto_anal_);
            this.Controls.Add(this.LabelDostawca);
            this.Controls.Add(this.EdittableAMSMOdLink42_NaMOd);
            this.Controls.Add(this.EdittableKastra_KOP_SyMod_Konto_anal_);
            this.Controls.Add(this.LabelMaterialnie_odpowiedzialny);
            this.Controls.Add(this.EdittableAMStanKoszLink29_NaStan);
            this.Controls.Add(this.EdittableKastra_KOP_SyStan_Konto_anal_);
            this.Controls.Add(this.LabelStanowisko_kosztow);
            this.Controls.Add(this.EdittableAMSZaklLink16_NaZak);
            this.Controls.Add(this.EdittableKastra_KOP_SyZak_SY_zakladu_Z);
            this.Controls.Add(this.LabelZaklad);
            this.Controls.Add(this.EdittableKastra_KOP_Nazwa_NZ_asortymentu);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.EdittableKastra_KOP_NrInw);
            this.Controls.Add(this.LabelNr_inw_);
            this.Controls.Add(this.EdittableKastra_KOP_DSP);
            this.Controls.Add(this.LabelDSP);
            this.Controls.Add(this.EdittableKastra_KOP_KRST);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(90, 2);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "KEEdycja";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Edycja ZB";
            this.Activated += new System.EventHandler(this.KEEdycja_Activated);
            this.Click += new System.EventHandler(this.KEEdycja_Click);
            this.Shown += new System.EventHandler(this.KEEdycja_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
