namespace ZenteNor.P_Kartoteka_Edycja_V
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime.UI;

    public partial class PlusEdycja
    {
        private void InitializeComponent()
        {
            this.EditStacz = new KMPRuntime.UI.TextEditor();
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_KRST = new KMPRuntime.UI.NumberEditor();
            this.LabelDSP = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_DSP = new KMPRuntime.UI.TextEditor();
            this.LabelNr_inw_ = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_NrInw = new KMPRuntime.UI.TextEditor();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_Nazwa = new KMPRuntime.UI.TextEditor();
            this.LabelZaklad = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_SyZak = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMSZaklLink17_NaZak = new KMPRuntime.UI.TextEditor();
            this.LabelStanowisko_kosztow = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_SyStan = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMStanKoszLink30_NaStan = new KMPRuntime.UI.TextEditor();
            this.LabelMaterialnie_odpowiedzialny = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_SyMod = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMSMOdLink43_NaMOd = new KMPRuntime.UI.TextEditor();
            this.LabelDostawca = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_SyDost = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMSlDostLink57_NaDostaw = new KMPRuntime.UI.TextEditor();
            this.LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_SyRoMaj = new KMPRuntime.UI.TextEditor();
            this.EdittableAMRoMajLink69_NaRoMaj = new KMPRuntime.UI.TextEditor();
            this.LabelGrupa_majatku = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.LabelSpos_gosp_wykorzyst_ = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_SyGoWy = new KMPRuntime.UI.TextEditor();
            this.EdittableAMSSGWLink92_NaGoWy = new KMPRuntime.UI.TextEditor();
            this.LabelRodzaj_dzialalnosci = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_SyRodzDz = new KMPRuntime.UI.TextEditor();
            this.EdittableAMRodzDzLink104_NaRoDz = new KMPRuntime.UI.TextEditor();
            this.LabelRodzaj_WNP = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_SyRodzWNP = new KMPRuntime.UI.TextEditor();
            this.EdittableAMRodzWNPLink117_NaRodzWNP = new KMPRuntime.UI.TextEditor();
            this.LabelGrupa_WNP = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
            this.LabelRodzaj_dofinansowania = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_SyDotacji = new KMPRuntime.UI.TextEditor();
            this.EdittableAMSDotacLink139_NaDotac = new KMPRuntime.UI.TextEditor();
            this.GroupBoxS_E_Z_O_N_O_W_O_S_C = new System.Windows.Forms.GroupBox();
            this.LabelMies_rok_produkcji = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_MiesProd = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_RokProd = new KMPRuntime.UI.NumberEditor();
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
            this.LabelNr_fabryczny = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_NrFabr = new KMPRuntime.UI.TextEditor();
            this.Editv_I = new KMPRuntime.UI.TextEditor();
            this.Editv_II = new KMPRuntime.UI.TextEditor();
            this.Editv_III = new KMPRuntime.UI.TextEditor();
            this.Editv_IV = new KMPRuntime.UI.TextEditor();
            this.Editv_V = new KMPRuntime.UI.TextEditor();
            this.Editv_VI = new KMPRuntime.UI.TextEditor();
            this.Editv_VII = new KMPRuntime.UI.TextEditor();
            this.Editv_VIII = new KMPRuntime.UI.TextEditor();
            this.Editv_IX = new KMPRuntime.UI.TextEditor();
            this.Editv_X = new KMPRuntime.UI.TextEditor();
            this.Editv_XI = new KMPRuntime.UI.TextEditor();
            this.Editv_XII = new KMPRuntime.UI.TextEditor();
            this.LabelIlosc_czesci_skladowych = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_IloCzSkl = new KMPRuntime.UI.NumberEditor();
            this.LabelTyp = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_SyTyp = new KMPRuntime.UI.TextEditor();
            this.EdittableAMSTypLink186_NaTyp = new KMPRuntime.UI.TextEditor();
            this.LabelData_przychodu = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_DzPrzych = new KMPRuntime.UI.DateEditor();
            this.LabelData_rozchodu = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_DzRozch = new KMPRuntime.UI.DateEditor();
            this.LabelData_przyjecia_do_ekspl_ = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_DzEkspl = new KMPRuntime.UI.DateEditor();
            this.Button_ = new KMPRuntime.UI.WideButton();
            this.Button__1 = new KMPRuntime.UI.WideButton();
            this.Button__2 = new KMPRuntime.UI.WideButton();
            this.Button__3 = new KMPRuntime.UI.WideButton();
            this.Button__4 = new KMPRuntime.UI.WideButton();
            this.Button__5 = new KMPRuntime.UI.WideButton();
            this.Button__6 = new KMPRuntime.UI.WideButton();
            this.Button__7 = new KMPRuntime.UI.WideButton();
            this.Button__8 = new KMPRuntime.UI.WideButton();
            this.CheckBoxtableAMNKaSTra_Sezon = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__9 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_WskUzywania_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__10 = new KMPRuntime.UI.WideButton();
            this.ButtonF3_Usun = new KMPRuntime.UI.WideButton();
            this.Button_12 = new KMPRuntime.UI.WideButton();
            this.Button_12_1 = new KMPRuntime.UI.WideButton();
            this.Button_12_2 = new KMPRuntime.UI.WideButton();
            this.Button_12_3 = new KMPRuntime.UI.WideButton();
            this.ButtonF9_Kart = new KMPRuntime.UI.WideButton();
            this.ButtonPowrot = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // EditStacz
            // 
            this.EditStacz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditStacz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditStacz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditStacz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditStacz.Location = new System.Drawing.Point(25, 13);
            this.EditStacz.Mask = "X";
            this.EditStacz.Name = "EditStacz";
            this.EditStacz.ReadOnly = true;
            this.EditStacz.Size = new System.Drawing.Size(12, 13);
            this.EditStacz.TabIndex = 8;
            this.EditStacz.TabStop = true;
            this.EditStacz.Enter += new System.EventHandler(this.EditStacz_Enter);
            this.EditStacz.Validated += new System.EventHandler(this.EditStacz_Validated);
            // 
            // LabelKRST
            // 
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(70, 13);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRŚT";
            // 
            // EdittableAMNKaSTra_KRST
            // 
            this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_KRST.Enabled = false;
            this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(115, 13);
            this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0});
            this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
            this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(30, 16);
            this.EdittableAMNKaSTra_KRST.TabIndex = 3;
            this.EdittableAMNKaSTra_KRST.TabStop = false;
            this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
            this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);
            // 
            // LabelDSP
            // 
            this.LabelDSP.AllowBreak = true;
            this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDSP.Location = new System.Drawing.Point(190, 13);
            this.LabelDSP.Name = "LabelDSP";
            this.LabelDSP.Size = new System.Drawing.Size(28, 13);
            this.LabelDSP.TabIndex = 0;
            this.LabelDSP.TabStop = false;
            this.LabelDSP.Text = "DSP";
            // 
            // EdittableAMNKaSTra_DSP
            // 
            this.EdittableAMNKaSTra_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_DSP.Enabled = false;
            this.EdittableAMNKaSTra_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_DSP.Location = new System.Drawing.Point(220, 13);
            this.EdittableAMNKaSTra_DSP.Mask = "UUUU";
            this.EdittableAMNKaSTra_DSP.Name = "EdittableAMNKaSTra_DSP";
            this.EdittableAMNKaSTra_DSP.Size = new System.Drawing.Size(38, 16);
            this.EdittableAMNKaSTra_DSP.TabIndex = 5;
            this.EdittableAMNKaSTra_DSP.TabStop = false;
            this.EdittableAMNKaSTra_DSP.Enter += new System.EventHandler(this.EdittableAMNKaSTra_DSP_Enter);
            this.EdittableAMNKaSTra_DSP.Validated += new System.EventHandler(this.EdittableAMNKaSTra_DSP_Validated);
            // 
            // LabelNr_inw_
            // 
            this.LabelNr_inw_.AllowBreak = true;
            this.LabelNr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNr_inw_.Location = new System.Drawing.Point(295, 13);
            this.LabelNr_inw_.Name = "LabelNr_inw_";
            this.LabelNr_inw_.Size = new System.Drawing.Size(38, 13);
            this.LabelNr_inw_.TabIndex = 0;
            this.LabelNr_inw_.TabStop = false;
            this.LabelNr_inw_.Text = "Nr inw.";
            // 
            // EdittableAMNKaSTra_NrInw
            // 
            this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_NrInw.Enabled = false;
            this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(345, 13);
            this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
            this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
            this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(92, 16);
            this.EdittableAMNKaSTra_NrInw.TabIndex = 4;
            this.EdittableAMNKaSTra_NrInw.TabStop = false;
            this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
            this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(70, 39);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            // 
            // EdittableAMNKaSTra_Nazwa
            // 
            this.EdittableAMNKaSTra_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_Nazwa.Location = new System.Drawing.Point(150, 39);
            this.EdittableAMNKaSTra_Nazwa.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            this.EdittableAMNKaSTra_Nazwa.Name = "EdittableAMNKaSTra_Nazwa";
            this.EdittableAMNKaSTra_Nazwa.Size = new System.Drawing.Size(289, 16);
            this.EdittableAMNKaSTra_Nazwa.TabIndex = 10;
            this.EdittableAMNKaSTra_Nazwa.TabStop = true;
            this.EdittableAMNKaSTra_Nazwa.Enter += new System.EventHandler(this.EdittableAMNKaSTra_Nazwa_Enter);
            this.EdittableAMNKaSTra_Nazwa.Validated += new System.EventHandler(this.EdittableAMNKaSTra_Nazwa_Validated);
            // 
            // LabelZaklad
            // 
            this.LabelZaklad.AllowBreak = true;
            this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZaklad.Location = new System.Drawing.Point(20, 78);
            this.LabelZaklad.Name = "LabelZaklad";
            this.LabelZaklad.Size = new System.Drawing.Size(39, 13);
            this.LabelZaklad.TabIndex = 0;
            this.LabelZaklad.TabStop = false;
            this.LabelZaklad.Text = "Zakład";
            // 
            // EdittableAMNKaSTra_SyZak
            // 
            this.EdittableAMNKaSTra_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyZak.HasPadding = true;
            this.EdittableAMNKaSTra_SyZak.Location = new System.Drawing.Point(150, 78);
            this.EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[] { 999, 0, 0, 0});
            this.EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
            this.EdittableAMNKaSTra_SyZak.Size = new System.Drawing.Size(30, 16);
            this.EdittableAMNKaSTra_SyZak.TabIndex = 14;
            this.EdittableAMNKaSTra_SyZak.TabStop = true;
            this.EdittableAMNKaSTra_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_SyZak.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Enter);
            this.EdittableAMNKaSTra_SyZak.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Validated);
            // 
            // EdittableAMSZaklLink17_NaZak
            // 
            this.EdittableAMSZaklLink17_NaZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSZaklLink17_NaZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSZaklLink17_NaZak.Enabled = false;
            this.EdittableAMSZaklLink17_NaZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSZaklLink17_NaZak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSZaklLink17_NaZak.Location = new System.Drawing.Point(235, 78);
            this.EdittableAMSZaklLink17_NaZak.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSZaklLink17_NaZak.Name = "EdittableAMSZaklLink17_NaZak";
            this.EdittableAMSZaklLink17_NaZak.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMSZaklLink17_NaZak.TabIndex = 21;
            this.EdittableAMSZaklLink17_NaZak.TabStop = false;
            this.EdittableAMSZaklLink17_NaZak.Enter += new System.EventHandler(this.EdittableAMSZaklLink17_NaZak_Enter);
            this.EdittableAMSZaklLink17_NaZak.Validated += new System.EventHandler(this.EdittableAMSZaklLink17_NaZak_Validated);
            // 
            // LabelStanowisko_kosztow
            // 
            this.LabelStanowisko_kosztow.AllowBreak = true;
            this.LabelStanowisko_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStanowisko_kosztow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelStanowisko_kosztow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStanowisko_kosztow.Location = new System.Drawing.Point(20, 104);
            this.LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
            this.LabelStanowisko_kosztow.Size = new System.Drawing.Size(102, 13);
            this.LabelStanowisko_kosztow.TabIndex = 0;
            this.LabelStanowisko_kosztow.TabStop = false;
            this.LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
            // 
            // EdittableAMNKaSTra_SyStan
            // 
            this.EdittableAMNKaSTra_SyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyStan.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_SyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyStan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyStan.HasPadding = true;
            this.EdittableAMNKaSTra_SyStan.Location = new System.Drawing.Point(150, 104);
            this.EdittableAMNKaSTra_SyStan.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
            this.EdittableAMNKaSTra_SyStan.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
            this.EdittableAMNKaSTra_SyStan.Size = new System.Drawing.Size(58, 16);
            this.EdittableAMNKaSTra_SyStan.TabIndex = 27;
            this.EdittableAMNKaSTra_SyStan.TabStop = true;
            this.EdittableAMNKaSTra_SyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_SyStan.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Enter);
            this.EdittableAMNKaSTra_SyStan.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Validated);
            // 
            // EdittableAMStanKoszLink30_NaStan
            // 
            this.EdittableAMStanKoszLink30_NaStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMStanKoszLink30_NaStan.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMStanKoszLink30_NaStan.Enabled = false;
            this.EdittableAMStanKoszLink30_NaStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMStanKoszLink30_NaStan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMStanKoszLink30_NaStan.Location = new System.Drawing.Point(235, 104);
            this.EdittableAMStanKoszLink30_NaStan.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMStanKoszLink30_NaStan.Name = "EdittableAMStanKoszLink30_NaStan";
            this.EdittableAMStanKoszLink30_NaStan.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMStanKoszLink30_NaStan.TabIndex = 35;
            this.EdittableAMStanKoszLink30_NaStan.TabStop = false;
            this.EdittableAMStanKoszLink30_NaStan.Enter += new System.EventHandler(this.EdittableAMStanKoszLink30_NaStan_Enter);
            this.EdittableAMStanKoszLink30_NaStan.Validated += new System.EventHandler(this.EdittableAMStanKoszLink30_NaStan_Validated);
            // 
            // LabelMaterialnie_odpowiedzialny
            // 
            this.LabelMaterialnie_odpowiedzialny.AllowBreak = true;
            this.LabelMaterialnie_odpowiedzialny.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMaterialnie_odpowiedzialny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelMaterialnie_odpowiedzialny.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMaterialnie_odpowiedzialny.Location = new System.Drawing.Point(20, 130);
            this.LabelMaterialnie_odpowiedzialny.Name = "LabelMaterialnie_odpowiedzialny";
            this.LabelMaterialnie_odpowiedzialny.Size = new System.Drawing.Size(131, 13);
            this.LabelMaterialnie_odpowiedzialny.TabIndex = 0;
            this.LabelMaterialnie_odpowiedzialny.TabStop = false;
            this.LabelMaterialnie_odpowiedzialny.Text = "Materialnie odpowiedzialny";
            // 
            // EdittableAMNKaSTra_SyMod
            // 
            this.EdittableAMNKaSTra_SyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyMod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_SyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyMod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyMod.HasPadding = true;
            this.EdittableAMNKaSTra_SyMod.Location = new System.Drawing.Point(150, 130);
            this.EdittableAMNKaSTra_SyMod.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
            this.EdittableAMNKaSTra_SyMod.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.EdittableAMNKaSTra_SyMod.Name = "EdittableAMNKaSTra_SyMod";
            this.EdittableAMNKaSTra_SyMod.Size = new System.Drawing.Size(58, 16);
            this.EdittableAMNKaSTra_SyMod.TabIndex = 40;
            this.EdittableAMNKaSTra_SyMod.TabStop = true;
            this.EdittableAMNKaSTra_SyMod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_SyMod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyMod_Enter);
            this.EdittableAMNKaSTra_SyMod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyMod_Validated);
            // 
            // EdittableAMSMOdLink43_NaMOd
            // 
            this.EdittableAMSMOdLink43_NaMOd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSMOdLink43_NaMOd.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSMOdLink43_NaMOd.Enabled = false;
            this.EdittableAMSMOdLink43_NaMOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSMOdLink43_NaMOd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSMOdLink43_NaMOd.Location = new System.Drawing.Point(235, 130);
            this.EdittableAMSMOdLink43_NaMOd.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSMOdLink43_NaMOd.Name = "EdittableAMSMOdLink43_NaMOd";
            this.EdittableAMSMOdLink43_NaMOd.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMSMOdLink43_NaMOd.TabIndex = 49;
            this.EdittableAMSMOdLink43_NaMOd.TabStop = false;
            this.EdittableAMSMOdLink43_NaMOd.Enter += new System.EventHandler(this.EdittableAMSMOdLink43_NaMOd_Enter);
            this.EdittableAMSMOdLink43_NaMOd.Validated += new System.EventHandler(this.EdittableAMSMOdLink43_NaMOd_Validated);
            // 
            // LabelDostawca
            // 
            this.LabelDostawca.AllowBreak = true;
            this.LabelDostawca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDostawca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelDostawca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDostawca.Location = new System.Drawing.Point(20, 156);
            this.LabelDostawca.Name = "LabelDostawca";
            this.LabelDostawca.Size = new System.Drawing.Size(52, 13);
            this.LabelDostawca.TabIndex = 0;
            this.LabelDostawca.TabStop = false;
            this.LabelDostawca.Text = "Dostawca";
            // 
            // EdittableAMNKaSTra_SyDost
            // 
            this.EdittableAMNKaSTra_SyDost.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyDost.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_SyDost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyDost.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyDost.HasPadding = true;
            this.EdittableAMNKaSTra_SyDost.Location = new System.Drawing.Point(150, 156);
            this.EdittableAMNKaSTra_SyDost.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
            this.EdittableAMNKaSTra_SyDost.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.EdittableAMNKaSTra_SyDost.Name = "EdittableAMNKaSTra_SyDost";
            this.EdittableAMNKaSTra_SyDost.Size = new System.Drawing.Size(58, 16);
            this.EdittableAMNKaSTra_SyDost.TabIndex = 54;
            this.EdittableAMNKaSTra_SyDost.TabStop = true;
            this.EdittableAMNKaSTra_SyDost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_SyDost.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyDost_Enter);
            this.EdittableAMNKaSTra_SyDost.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyDost_Validated);
            // 
            // EdittableAMSlDostLink57_NaDostaw
            // 
            this.EdittableAMSlDostLink57_NaDostaw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSlDostLink57_NaDostaw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSlDostLink57_NaDostaw.Enabled = false;
            this.EdittableAMSlDostLink57_NaDostaw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSlDostLink57_NaDostaw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSlDostLink57_NaDostaw.Location = new System.Drawing.Point(235, 156);
            this.EdittableAMSlDostLink57_NaDostaw.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSlDostLink57_NaDostaw.Name = "EdittableAMSlDostLink57_NaDostaw";
            this.EdittableAMSlDostLink57_NaDostaw.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMSlDostLink57_NaDostaw.TabIndex = 61;
            this.EdittableAMSlDostLink57_NaDostaw.TabStop = false;
            this.EdittableAMSlDostLink57_NaDostaw.Enter += new System.EventHandler(this.EdittableAMSlDostLink57_NaDostaw_Enter);
            this.EdittableAMSlDostLink57_NaDostaw.Validated += new System.EventHandler(this.EdittableAMSlDostLink57_NaDostaw_Validated);
            // 
            // LabelRodzaj_majatku
            // 
            this.LabelRodzaj_majatku.AllowBreak = true;
            this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_majatku.Location = new System.Drawing.Point(20, 182);
            this.LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
            this.LabelRodzaj_majatku.Size = new System.Drawing.Size(78, 13);
            this.LabelRodzaj_majatku.TabIndex = 0;
            this.LabelRodzaj_majatku.TabStop = false;
            this.LabelRodzaj_majatku.Text = "Rodzaj majątku";
            // 
            // EdittableAMNKaSTra_SyRoMaj
            // 
            this.EdittableAMNKaSTra_SyRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyRoMaj.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_SyRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyRoMaj.Location = new System.Drawing.Point(150, 182);
            this.EdittableAMNKaSTra_SyRoMaj.Mask = "UUUUUU";
            this.EdittableAMNKaSTra_SyRoMaj.Name = "EdittableAMNKaSTra_SyRoMaj";
            this.EdittableAMNKaSTra_SyRoMaj.Size = new System.Drawing.Size(51, 16);
            this.EdittableAMNKaSTra_SyRoMaj.TabIndex = 66;
            this.EdittableAMNKaSTra_SyRoMaj.TabStop = true;
            this.EdittableAMNKaSTra_SyRoMaj.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyRoMaj_Enter);
            this.EdittableAMNKaSTra_SyRoMaj.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyRoMaj_Validated);
            // 
            // EdittableAMRoMajLink69_NaRoMaj
            // 
            this.EdittableAMRoMajLink69_NaRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRoMajLink69_NaRoMaj.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRoMajLink69_NaRoMaj.Enabled = false;
            this.EdittableAMRoMajLink69_NaRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMRoMajLink69_NaRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRoMajLink69_NaRoMaj.Location = new System.Drawing.Point(235, 182);
            this.EdittableAMRoMajLink69_NaRoMaj.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMRoMajLink69_NaRoMaj.Name = "EdittableAMRoMajLink69_NaRoMaj";
            this.EdittableAMRoMajLink69_NaRoMaj.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMRoMajLink69_NaRoMaj.TabIndex = 73;
            this.EdittableAMRoMajLink69_NaRoMaj.TabStop = false;
            this.EdittableAMRoMajLink69_NaRoMaj.Enter += new System.EventHandler(this.EdittableAMRoMajLink69_NaRoMaj_Enter);
            this.EdittableAMRoMajLink69_NaRoMaj.Validated += new System.EventHandler(this.EdittableAMRoMajLink69_NaRoMaj_Validated);
            // 
            // LabelGrupa_majatku
            // 
            this.LabelGrupa_majatku.AllowBreak = true;
            this.LabelGrupa_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrupa_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelGrupa_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrupa_majatku.Location = new System.Drawing.Point(520, 182);
            this.LabelGrupa_majatku.Name = "LabelGrupa_majatku";
            this.LabelGrupa_majatku.Size = new System.Drawing.Size(74, 13);
            this.LabelGrupa_majatku.TabIndex = 0;
            this.LabelGrupa_majatku.TabStop = false;
            this.LabelGrupa_majatku.Text = "Grupa majątku";
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(620, 182);
            this.EditEmpty_Name.Mask = "XXXXXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(51, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // LabelSpos_gosp_wykorzyst_
            // 
            this.LabelSpos_gosp_wykorzyst_.AllowBreak = true;
            this.LabelSpos_gosp_wykorzyst_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSpos_gosp_wykorzyst_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelSpos_gosp_wykorzyst_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSpos_gosp_wykorzyst_.Location = new System.Drawing.Point(20, 208);
            this.LabelSpos_gosp_wykorzyst_.Name = "LabelSpos_gosp_wykorzyst_";
            this.LabelSpos_gosp_wykorzyst_.Size = new System.Drawing.Size(108, 13);
            this.LabelSpos_gosp_wykorzyst_.TabIndex = 0;
            this.LabelSpos_gosp_wykorzyst_.TabStop = false;
            this.LabelSpos_gosp_wykorzyst_.Text = "Spos.gosp.wykorzyst.";
            // 
            // EdittableAMNKaSTra_SyGoWy
            // 
            this.EdittableAMNKaSTra_SyGoWy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyGoWy.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_SyGoWy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyGoWy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyGoWy.Location = new System.Drawing.Point(150, 208);
            this.EdittableAMNKaSTra_SyGoWy.Mask = "UUUUUU";
            this.EdittableAMNKaSTra_SyGoWy.Name = "EdittableAMNKaSTra_SyGoWy";
            this.EdittableAMNKaSTra_SyGoWy.Size = new System.Drawing.Size(51, 16);
            this.EdittableAMNKaSTra_SyGoWy.TabIndex = 89;
            this.EdittableAMNKaSTra_SyGoWy.TabStop = true;
            this.EdittableAMNKaSTra_SyGoWy.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyGoWy_Enter);
            this.EdittableAMNKaSTra_SyGoWy.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyGoWy_Validated);
            // 
            // EdittableAMSSGWLink92_NaGoWy
            // 
            this.EdittableAMSSGWLink92_NaGoWy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSSGWLink92_NaGoWy.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSSGWLink92_NaGoWy.Enabled = false;
            this.EdittableAMSSGWLink92_NaGoWy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSSGWLink92_NaGoWy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSSGWLink92_NaGoWy.Location = new System.Drawing.Point(235, 208);
            this.EdittableAMSSGWLink92_NaGoWy.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSSGWLink92_NaGoWy.Name = "EdittableAMSSGWLink92_NaGoWy";
            this.EdittableAMSSGWLink92_NaGoWy.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMSSGWLink92_NaGoWy.TabIndex = 96;
            this.EdittableAMSSGWLink92_NaGoWy.TabStop = false;
            this.EdittableAMSSGWLink92_NaGoWy.Enter += new System.EventHandler(this.EdittableAMSSGWLink92_NaGoWy_Enter);
            this.EdittableAMSSGWLink92_NaGoWy.Validated += new System.EventHandler(this.EdittableAMSSGWLink92_NaGoWy_Validated);
            // 
            // LabelRodzaj_dzialalnosci
            // 
            this.LabelRodzaj_dzialalnosci.AllowBreak = true;
            this.LabelRodzaj_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_dzialalnosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRodzaj_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(20, 234);
            this.LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
            this.LabelRodzaj_dzialalnosci.Size = new System.Drawing.Size(98, 13);
            this.LabelRodzaj_dzialalnosci.TabIndex = 0;
            this.LabelRodzaj_dzialalnosci.TabStop = false;
            this.LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
            // 
            // EdittableAMNKaSTra_SyRodzDz
            // 
            this.EdittableAMNKaSTra_SyRodzDz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyRodzDz.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_SyRodzDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyRodzDz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyRodzDz.Location = new System.Drawing.Point(150, 234);
            this.EdittableAMNKaSTra_SyRodzDz.Mask = "UUUUUU";
            this.EdittableAMNKaSTra_SyRodzDz.Name = "EdittableAMNKaSTra_SyRodzDz";
            this.EdittableAMNKaSTra_SyRodzDz.Size = new System.Drawing.Size(51, 16);
            this.EdittableAMNKaSTra_SyRodzDz.TabIndex = 101;
            this.EdittableAMNKaSTra_SyRodzDz.TabStop = true;
            this.EdittableAMNKaSTra_SyRodzDz.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyRodzDz_Enter);
            this.EdittableAMNKaSTra_SyRodzDz.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyRodzDz_Validated);
            // 
            // EdittableAMRodzDzLink104_NaRoDz
            // 
            this.EdittableAMRodzDzLink104_NaRoDz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRodzDzLink104_NaRoDz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRodzDzLink104_NaRoDz.Enabled = false;
            this.EdittableAMRodzDzLink104_NaRoDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMRodzDzLink104_NaRoDz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRodzDzLink104_NaRoDz.Location = new System.Drawing.Point(235, 234);
            this.EdittableAMRodzDzLink104_NaRoDz.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMRodzDzLink104_NaRoDz.Name = "EdittableAMRodzDzLink104_NaRoDz";
            this.EdittableAMRodzDzLink104_NaRoDz.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMRodzDzLink104_NaRoDz.TabIndex = 108;
            this.EdittableAMRodzDzLink104_NaRoDz.TabStop = false;
            this.EdittableAMRodzDzLink104_NaRoDz.Enter += new System.EventHandler(this.EdittableAMRodzDzLink104_NaRoDz_Enter);
            this.EdittableAMRodzDzLink104_NaRoDz.Validated += new System.EventHandler(this.EdittableAMRodzDzLink104_NaRoDz_Validated);
            // 
            // LabelRodzaj_WNP
            // 
            this.LabelRodzaj_WNP.AllowBreak = true;
            this.LabelRodzaj_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRodzaj_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_WNP.Location = new System.Drawing.Point(20, 260);
            this.LabelRodzaj_WNP.Name = "LabelRodzaj_WNP";
            this.LabelRodzaj_WNP.Size = new System.Drawing.Size(68, 13);
            this.LabelRodzaj_WNP.TabIndex = 0;
            this.LabelRodzaj_WNP.TabStop = false;
            this.LabelRodzaj_WNP.Text = "Rodzaj WNP";
            // 
            // EdittableAMNKaSTra_SyRodzWNP
            // 
            this.EdittableAMNKaSTra_SyRodzWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyRodzWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_SyRodzWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyRodzWNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyRodzWNP.Location = new System.Drawing.Point(150, 260);
            this.EdittableAMNKaSTra_SyRodzWNP.Mask = "UUUUUU";
            this.EdittableAMNKaSTra_SyRodzWNP.Name = "EdittableAMNKaSTra_SyRodzWNP";
            this.EdittableAMNKaSTra_SyRodzWNP.Size = new System.Drawing.Size(51, 16);
            this.EdittableAMNKaSTra_SyRodzWNP.TabIndex = 114;
            this.EdittableAMNKaSTra_SyRodzWNP.TabStop = true;
            this.EdittableAMNKaSTra_SyRodzWNP.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyRodzWNP_Enter);
            this.EdittableAMNKaSTra_SyRodzWNP.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyRodzWNP_Validated);
            // 
            // EdittableAMRodzWNPLink117_NaRodzWNP
            // 
            this.EdittableAMRodzWNPLink117_NaRodzWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMRodzWNPLink117_NaRodzWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMRodzWNPLink117_NaRodzWNP.Enabled = false;
            this.EdittableAMRodzWNPLink117_NaRodzWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMRodzWNPLink117_NaRodzWNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMRodzWNPLink117_NaRodzWNP.Location = new System.Drawing.Point(235, 260);
            this.EdittableAMRodzWNPLink117_NaRodzWNP.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMRodzWNPLink117_NaRodzWNP.Name = "EdittableAMRodzWNPLink117_NaRodzWNP";
            this.EdittableAMRodzWNPLink117_NaRodzWNP.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMRodzWNPLink117_NaRodzWNP.TabIndex = 121;
            this.EdittableAMRodzWNPLink117_NaRodzWNP.TabStop = false;
            this.EdittableAMRodzWNPLink117_NaRodzWNP.Enter += new System.EventHandler(this.EdittableAMRodzWNPLink117_NaRodzWNP_Enter);
            this.EdittableAMRodzWNPLink117_NaRodzWNP.Validated += new System.EventHandler(this.EdittableAMRodzWNPLink117_NaRodzWNP_Validated);
            // 
            // LabelGrupa_WNP
            // 
            this.LabelGrupa_WNP.AllowBreak = true;
            this.LabelGrupa_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrupa_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelGrupa_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrupa_WNP.Location = new System.Drawing.Point(520, 260);
            this.LabelGrupa_WNP.Name = "LabelGrupa_WNP";
            this.LabelGrupa_WNP.Size = new System.Drawing.Size(62, 13);
            this.LabelGrupa_WNP.TabIndex = 0;
            this.LabelGrupa_WNP.TabStop = false;
            this.LabelGrupa_WNP.Text = "Grupa WNP";
            // 
            // EditEmpty_Name_1
            // 
            this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name_1.Enabled = false;
            this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_1.Location = new System.Drawing.Point(620, 260);
            this.EditEmpty_Name_1.Mask = "XXXXXX";
            this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
            this.EditEmpty_Name_1.ReadOnly = true;
            this.EditEmpty_Name_1.Size = new System.Drawing.Size(51, 16);
            this.EditEmpty_Name_1.TabStop = false;
            this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
            this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
            // 
            // LabelRodzaj_dofinansowania
            // 
            this.LabelRodzaj_dofinansowania.AllowBreak = true;
            this.LabelRodzaj_dofinansowania.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_dofinansowania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRodzaj_dofinansowania.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_dofinansowania.Location = new System.Drawing.Point(20, 286);
            this.LabelRodzaj_dofinansowania.Name = "LabelRodzaj_dofinansowania";
            this.LabelRodzaj_dofinansowania.Size = new System.Drawing.Size(115, 13);
            this.LabelRodzaj_dofinansowania.TabIndex = 0;
            this.LabelRodzaj_dofinansowania.TabStop = false;
            this.LabelRodzaj_dofinansowania.Text = "Rodzaj dofinansowania";
            // 
            // EdittableAMNKaSTra_SyDotacji
            // 
            this.EdittableAMNKaSTra_SyDotacji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyDotacji.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_SyDotacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyDotacji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyDotacji.Location = new System.Drawing.Point(150, 286);
            this.EdittableAMNKaSTra_SyDotacji.Mask = "UUUUUU";
            this.EdittableAMNKaSTra_SyDotacji.Name = "EdittableAMNKaSTra_SyDotacji";
            this.EdittableAMNKaSTra_SyDotacji.Size = new System.Drawing.Size(51, 16);
            this.EdittableAMNKaSTra_SyDotacji.TabIndex = 136;
            this.EdittableAMNKaSTra_SyDotacji.TabStop = true;
            this.EdittableAMNKaSTra_SyDotacji.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyDotacji_Enter);
            this.EdittableAMNKaSTra_SyDotacji.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyDotacji_Validated);
            // 
            // EdittableAMSDotacLink139_NaDotac
            // 
            this.EdittableAMSDotacLink139_NaDotac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSDotacLink139_NaDotac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSDotacLink139_NaDotac.Enabled = false;
            this.EdittableAMSDotacLink139_NaDotac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSDotacLink139_NaDotac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSDotacLink139_NaDotac.Location = new System.Drawing.Point(235, 286);
            this.EdittableAMSDotacLink139_NaDotac.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSDotacLink139_NaDotac.Name = "EdittableAMSDotacLink139_NaDotac";
            this.EdittableAMSDotacLink139_NaDotac.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMSDotacLink139_NaDotac.TabIndex = 143;
            this.EdittableAMSDotacLink139_NaDotac.TabStop = false;
            this.EdittableAMSDotacLink139_NaDotac.Enter += new System.EventHandler(this.EdittableAMSDotacLink139_NaDotac_Enter);
            this.EdittableAMSDotacLink139_NaDotac.Validated += new System.EventHandler(this.EdittableAMSDotacLink139_NaDotac_Validated);
            // 
            // GroupBoxS_E_Z_O_N_O_W_O_S_C
            // 
            this.GroupBoxS_E_Z_O_N_O_W_O_S_C.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.GroupBoxS_E_Z_O_N_O_W_O_S_C.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.GroupBoxS_E_Z_O_N_O_W_O_S_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.GroupBoxS_E_Z_O_N_O_W_O_S_C.ForeColor = System.Drawing.SystemColors.WindowText;
            this.GroupBoxS_E_Z_O_N_O_W_O_S_C.Location = new System.Drawing.Point(340, 312);
            this.GroupBoxS_E_Z_O_N_O_W_O_S_C.Name = "GroupBoxS_E_Z_O_N_O_W_O_S_C";
            this.GroupBoxS_E_Z_O_N_O_W_O_S_C.Size = new System.Drawing.Size(340, 91);
            this.GroupBoxS_E_Z_O_N_O_W_O_S_C.TabIndex = 0;
            this.GroupBoxS_E_Z_O_N_O_W_O_S_C.TabStop = false;
            this.GroupBoxS_E_Z_O_N_O_W_O_S_C.Text = "S E Z O N O W O Ś Ć:";
            // 
            // LabelMies_rok_produkcji
            // 
            this.LabelMies_rok_produkcji.AllowBreak = true;
            this.LabelMies_rok_produkcji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMies_rok_produkcji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelMies_rok_produkcji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMies_rok_produkcji.Location = new System.Drawing.Point(20, 338);
            this.LabelMies_rok_produkcji.Name = "LabelMies_rok_produkcji";
            this.LabelMies_rok_produkcji.Size = new System.Drawing.Size(96, 13);
            this.LabelMies_rok_produkcji.TabIndex = 0;
            this.LabelMies_rok_produkcji.TabStop = false;
            this.LabelMies_rok_produkcji.Text = "Mies./rok produkcji";
            // 
            // EdittableAMNKaSTra_MiesProd
            // 
            this.EdittableAMNKaSTra_MiesProd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_MiesProd.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_MiesProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_MiesProd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_MiesProd.Location = new System.Drawing.Point(150, 338);
            this.EdittableAMNKaSTra_MiesProd.Maximum = new decimal(new int[] { 99, 0, 0, 0});
            this.EdittableAMNKaSTra_MiesProd.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.EdittableAMNKaSTra_MiesProd.Name = "EdittableAMNKaSTra_MiesProd";
            this.EdittableAMNKaSTra_MiesProd.Size = new System.Drawing.Size(22, 16);
            this.EdittableAMNKaSTra_MiesProd.TabIndex = 175;
            this.EdittableAMNKaSTra_MiesProd.TabStop = true;
            this.EdittableAMNKaSTra_MiesProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_MiesProd.Enter += new System.EventHandler(this.EdittableAMNKaSTra_MiesProd_Enter);
            this.EdittableAMNKaSTra_MiesProd.Validated += new System.EventHandler(this.EdittableAMNKaSTra_MiesProd_Validated);
            // 
            // LabelEmpty_Name
            // 
            this.LabelEmpty_Name.AllowBreak = true;
            this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name.Location = new System.Drawing.Point(175, 338);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(10, 13);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "/";
            // 
            // EdittableAMNKaSTra_RokProd
            // 
            this.EdittableAMNKaSTra_RokProd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_RokProd.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_RokProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_RokProd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_RokProd.Location = new System.Drawing.Point(185, 338);
            this.EdittableAMNKaSTra_RokProd.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
            this.EdittableAMNKaSTra_RokProd.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.EdittableAMNKaSTra_RokProd.Name = "EdittableAMNKaSTra_RokProd";
            this.EdittableAMNKaSTra_RokProd.Size = new System.Drawing.Size(38, 16);
            this.EdittableAMNKaSTra_RokProd.TabIndex = 176;
            this.EdittableAMNKaSTra_RokProd.TabStop = true;
            this.EdittableAMNKaSTra_RokProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_RokProd.Enter += new System.EventHandler(this.EdittableAMNKaSTra_RokProd_Enter);
            this.EdittableAMNKaSTra_RokProd.Validated += new System.EventHandler(this.EdittableAMNKaSTra_RokProd_Validated);
            // 
            // Label_1
            // 
            this.Label_1.AllowBreak = true;
            this.Label_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_1.Location = new System.Drawing.Point(365, 338);
            this.Label_1.Name = "Label_1";
            this.Label_1.Size = new System.Drawing.Size(11, 13);
            this.Label_1.TabIndex = 0;
            this.Label_1.TabStop = false;
            this.Label_1.Text = "1";
            // 
            // Label_2
            // 
            this.Label_2.AllowBreak = true;
            this.Label_2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_2.Location = new System.Drawing.Point(390, 338);
            this.Label_2.Name = "Label_2";
            this.Label_2.Size = new System.Drawing.Size(11, 13);
            this.Label_2.TabIndex = 0;
            this.Label_2.TabStop = false;
            this.Label_2.Text = "2";
            // 
            // Label_3
            // 
            this.Label_3.AllowBreak = true;
            this.Label_3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_3.Location = new System.Drawing.Point(415, 338);
            this.Label_3.Name = "Label_3";
            this.Label_3.Size = new System.Drawing.Size(11, 13);
            this.Label_3.TabIndex = 0;
            this.Label_3.TabStop = false;
            this.Label_3.Text = "3";
            // 
            // Label_4
            // 
            this.Label_4.AllowBreak = true;
            this.Label_4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_4.Location = new System.Drawing.Point(440, 338);
            this.Label_4.Name = "Label_4";
            this.Label_4.Size = new System.Drawing.Size(11, 13);
            this.Label_4.TabIndex = 0;
            this.Label_4.TabStop = false;
            this.Label_4.Text = "4";
            // 
            // Label_5
            // 
            this.Label_5.AllowBreak = true;
            this.Label_5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_5.Location = new System.Drawing.Point(465, 338);
            this.Label_5.Name = "Label_5";
            this.Label_5.Size = new System.Drawing.Size(11, 13);
            this.Label_5.TabIndex = 0;
            this.Label_5.TabStop = false;
            this.Label_5.Text = "5";
            // 
            // Label_6
            // 
            this.Label_6.AllowBreak = true;
            this.Label_6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_6.Location = new System.Drawing.Point(490, 338);
            this.Label_6.Name = "Label_6";
            this.Label_6.Size = new System.Drawing.Size(11, 13);
            this.Label_6.TabIndex = 0;
            this.Label_6.TabStop = false;
            this.Label_6.Text = "6";
            // 
            // Label_7
            // 
            this.Label_7.AllowBreak = true;
            this.Label_7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_7.Location = new System.Drawing.Point(515, 338);
            this.Label_7.Name = "Label_7";
            this.Label_7.Size = new System.Drawing.Size(11, 13);
            this.Label_7.TabIndex = 0;
            this.Label_7.TabStop = false;
            this.Label_7.Text = "7";
            // 
            // Label_8
            // 
            this.Label_8.AllowBreak = true;
            this.Label_8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_8.Location = new System.Drawing.Point(540, 338);
            this.Label_8.Name = "Label_8";
            this.Label_8.Size = new System.Drawing.Size(11, 13);
            this.Label_8.TabIndex = 0;
            this.Label_8.TabStop = false;
            this.Label_8.Text = "8";
            // 
            // Label_9
            // 
            this.Label_9.AllowBreak = true;
            this.Label_9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_9.Location = new System.Drawing.Point(565, 338);
            this.Label_9.Name = "Label_9";
            this.Label_9.Size = new System.Drawing.Size(11, 13);
            this.Label_9.TabIndex = 0;
            this.Label_9.TabStop = false;
            this.Label_9.Text = "9";
            // 
            // Label_10
            // 
            this.Label_10.AllowBreak = true;
            this.Label_10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_10.Location = new System.Drawing.Point(590, 338);
            this.Label_10.Name = "Label_10";
            this.Label_10.Size = new System.Drawing.Size(18, 13);
            this.Label_10.TabIndex = 0;
            this.Label_10.TabStop = false;
            this.Label_10.Text = "10";
            // 
            // Label_11
            // 
            this.Label_11.AllowBreak = true;
            this.Label_11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_11.Location = new System.Drawing.Point(615, 338);
            this.Label_11.Name = "Label_11";
            this.Label_11.Size = new System.Drawing.Size(18, 13);
            this.Label_11.TabIndex = 0;
            this.Label_11.TabStop = false;
            this.Label_11.Text = "11";
            // 
            // Label_12
            // 
            this.Label_12.AllowBreak = true;
            this.Label_12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_12.Location = new System.Drawing.Point(640, 338);
            this.Label_12.Name = "Label_12";
            this.Label_12.Size = new System.Drawing.Size(18, 13);
            this.Label_12.TabIndex = 0;
            this.Label_12.TabStop = false;
            this.Label_12.Text = "12";
            // 
            // LabelNr_fabryczny
            // 
            this.LabelNr_fabryczny.AllowBreak = true;
            this.LabelNr_fabryczny.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNr_fabryczny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNr_fabryczny.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNr_fabryczny.Location = new System.Drawing.Point(20, 364);
            this.LabelNr_fabryczny.Name = "LabelNr_fabryczny";
            this.LabelNr_fabryczny.Size = new System.Drawing.Size(64, 13);
            this.LabelNr_fabryczny.TabIndex = 0;
            this.LabelNr_fabryczny.TabStop = false;
            this.LabelNr_fabryczny.Text = "Nr fabryczny";
            // 
            // EdittableAMNKaSTra_NrFabr
            // 
            this.EdittableAMNKaSTra_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_NrFabr.Location = new System.Drawing.Point(150, 364);
            this.EdittableAMNKaSTra_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMNKaSTra_NrFabr.Name = "EdittableAMNKaSTra_NrFabr";
            this.EdittableAMNKaSTra_NrFabr.Size = new System.Drawing.Size(149, 16);
            this.EdittableAMNKaSTra_NrFabr.TabIndex = 177;
            this.EdittableAMNKaSTra_NrFabr.TabStop = true;
            this.EdittableAMNKaSTra_NrFabr.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrFabr_Enter);
            this.EdittableAMNKaSTra_NrFabr.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrFabr_Validated);
            // 
            // Editv_I
            // 
            this.Editv_I.AutoSkip = true;
            this.Editv_I.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_I.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_I.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_I.Location = new System.Drawing.Point(355, 364);
            this.Editv_I.Mask = "UA";
            this.Editv_I.Name = "Editv_I";
            this.Editv_I.Size = new System.Drawing.Size(16, 16);
            this.Editv_I.TabIndex = 158;
            this.Editv_I.TabStop = true;
            this.Editv_I.Enter += new System.EventHandler(this.Editv_I_Enter);
            this.Editv_I.Validated += new System.EventHandler(this.Editv_I_Validated);
            // 
            // Editv_II
            // 
            this.Editv_II.AutoSkip = true;
            this.Editv_II.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_II.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_II.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_II.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_II.Location = new System.Drawing.Point(380, 364);
            this.Editv_II.Mask = "UA";
            this.Editv_II.Name = "Editv_II";
            this.Editv_II.Size = new System.Drawing.Size(16, 16);
            this.Editv_II.TabIndex = 159;
            this.Editv_II.TabStop = true;
            this.Editv_II.Enter += new System.EventHandler(this.Editv_II_Enter);
            this.Editv_II.Validated += new System.EventHandler(this.Editv_II_Validated);
            // 
            // Editv_III
            // 
            this.Editv_III.AutoSkip = true;
            this.Editv_III.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_III.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_III.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_III.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_III.Location = new System.Drawing.Point(405, 364);
            this.Editv_III.Mask = "UA";
            this.Editv_III.Name = "Editv_III";
            this.Editv_III.Size = new System.Drawing.Size(16, 16);
            this.Editv_III.TabIndex = 160;
            this.Editv_III.TabStop = true;
            this.Editv_III.Enter += new System.EventHandler(this.Editv_III_Enter);
            this.Editv_III.Validated += new System.EventHandler(this.Editv_III_Validated);
            // 
            // Editv_IV
            // 
            this.Editv_IV.AutoSkip = true;
            this.Editv_IV.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_IV.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_IV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_IV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_IV.Location = new System.Drawing.Point(430, 364);
            this.Editv_IV.Mask = "UA";
            this.Editv_IV.Name = "Editv_IV";
            this.Editv_IV.Size = new System.Drawing.Size(16, 16);
            this.Editv_IV.TabIndex = 161;
            this.Editv_IV.TabStop = true;
            this.Editv_IV.Enter += new System.EventHandler(this.Editv_IV_Enter);
            this.Editv_IV.Validated += new System.EventHandler(this.Editv_IV_Validated);
            // 
            // Editv_V
            // 
            this.Editv_V.AutoSkip = true;
            this.Editv_V.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_V.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_V.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_V.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_V.Location = new System.Drawing.Point(455, 364);
            this.Editv_V.Mask = "UA";
            this.Editv_V.Name = "Editv_V";
            this.Editv_V.Size = new System.Drawing.Size(16, 16);
            this.Editv_V.TabIndex = 162;
            this.Editv_V.TabStop = true;
            this.Editv_V.Enter += new System.EventHandler(this.Editv_V_Enter);
            this.Editv_V.Validated += new System.EventHandler(this.Editv_V_Validated);
            // 
            // Editv_VI
            // 
            this.Editv_VI.AutoSkip = true;
            this.Editv_VI.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_VI.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_VI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_VI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_VI.Location = new System.Drawing.Point(480, 364);
            this.Editv_VI.Mask = "UA";
            this.Editv_VI.Name = "Editv_VI";
            this.Editv_VI.Size = new System.Drawing.Size(16, 16);
            this.Editv_VI.TabIndex = 163;
            this.Editv_VI.TabStop = true;
            this.Editv_VI.Enter += new System.EventHandler(this.Editv_VI_Enter);
            this.Editv_VI.Validated += new System.EventHandler(this.Editv_VI_Validated);
            // 
            // Editv_VII
            // 
            this.Editv_VII.AutoSkip = true;
            this.Editv_VII.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_VII.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_VII.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_VII.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_VII.Location = new System.Drawing.Point(510, 364);
            this.Editv_VII.Mask = "UA";
            this.Editv_VII.Name = "Editv_VII";
            this.Editv_VII.Size = new System.Drawing.Size(16, 16);
            this.Editv_VII.TabIndex = 164;
            this.Editv_VII.TabStop = true;
            this.Editv_VII.Enter += new System.EventHandler(this.Editv_VII_Enter);
            this.Editv_VII.Validated += new System.EventHandler(this.Editv_VII_Validated);
            // 
            // Editv_VIII
            // 
            this.Editv_VIII.AutoSkip = true;
            this.Editv_VIII.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_VIII.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_VIII.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_VIII.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_VIII.Location = new System.Drawing.Point(535, 364);
            this.Editv_VIII.Mask = "UA";
            this.Editv_VIII.Name = "Editv_VIII";
            this.Editv_VIII.Size = new System.Drawing.Size(16, 16);
            this.Editv_VIII.TabIndex = 165;
            this.Editv_VIII.TabStop = true;
            this.Editv_VIII.Enter += new System.EventHandler(this.Editv_VIII_Enter);
            this.Editv_VIII.Validated += new System.EventHandler(this.Editv_VIII_Validated);
            // 
            // Editv_IX
            // 
            this.Editv_IX.AutoSkip = true;
            this.Editv_IX.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_IX.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_IX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_IX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_IX.Location = new System.Drawing.Point(560, 364);
            this.Editv_IX.Mask = "UA";
            this.Editv_IX.Name = "Editv_IX";
            this.Editv_IX.Size = new System.Drawing.Size(16, 16);
            this.Editv_IX.TabIndex = 166;
            this.Editv_IX.TabStop = true;
            this.Editv_IX.Enter += new System.EventHandler(this.Editv_IX_Enter);
            this.Editv_IX.Validated += new System.EventHandler(this.Editv_IX_Validated);
            // 
            // Editv_X
            // 
            this.Editv_X.AutoSkip = true;
            this.Editv_X.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_X.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_X.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_X.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_X.Location = new System.Drawing.Point(585, 364);
            this.Editv_X.Mask = "UA";
            this.Editv_X.Name = "Editv_X";
            this.Editv_X.Size = new System.Drawing.Size(16, 16);
            this.Editv_X.TabIndex = 167;
            this.Editv_X.TabStop = true;
            this.Editv_X.Enter += new System.EventHandler(this.Editv_X_Enter);
            this.Editv_X.Validated += new System.EventHandler(this.Editv_X_Validated);
            // 
            // Editv_XI
            // 
            this.Editv_XI.AutoSkip = true;
            this.Editv_XI.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_XI.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_XI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_XI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_XI.Location = new System.Drawing.Point(610, 364);
            this.Editv_XI.Mask = "UA";
            this.Editv_XI.Name = "Editv_XI";
            this.Editv_XI.Size = new System.Drawing.Size(16, 16);
            this.Editv_XI.TabIndex = 168;
            this.Editv_XI.TabStop = true;
            this.Editv_XI.Enter += new System.EventHandler(this.Editv_XI_Enter);
            this.Editv_XI.Validated += new System.EventHandler(this.Editv_XI_Validated);
            // 
            // Editv_XII
            // 
            this.Editv_XII.AutoSkip = true;
            this.Editv_XII.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_XII.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_XII.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_XII.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_XII.Location = new System.Drawing.Point(635, 364);
            this.Editv_XII.Mask = "UA";
            this.Editv_XII.Name = "Editv_XII";
            this.Editv_XII.Size = new System.Drawing.Size(16, 16);
            this.Editv_XII.TabIndex = 169;
            this.Editv_XII.TabStop = true;
            this.Editv_XII.Enter += new System.EventHandler(this.Editv_XII_Enter);
            this.Editv_XII.Validated += new System.EventHandler(this.Editv_XII_Validated);
            // 
            // LabelIlosc_czesci_skladowych
            // 
            this.LabelIlosc_czesci_skladowych.AllowBreak = true;
            this.LabelIlosc_czesci_skladowych.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelIlosc_czesci_skladowych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelIlosc_czesci_skladowych.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelIlosc_czesci_skladowych.Location = new System.Drawing.Point(20, 390);
            this.LabelIlosc_czesci_skladowych.Name = "LabelIlosc_czesci_skladowych";
            this.LabelIlosc_czesci_skladowych.Size = new System.Drawing.Size(121, 13);
            this.LabelIlosc_czesci_skladowych.TabIndex = 0;
            this.LabelIlosc_czesci_skladowych.TabStop = false;
            this.LabelIlosc_czesci_skladowych.Text = "Ilość części składowych";
            // 
            // EdittableAMNKaSTra_IloCzSkl
            // 
            this.EdittableAMNKaSTra_IloCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_IloCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_IloCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_IloCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_IloCzSkl.Location = new System.Drawing.Point(150, 390);
            this.EdittableAMNKaSTra_IloCzSkl.Maximum = new decimal(new int[] { 999, 0, 0, 0});
            this.EdittableAMNKaSTra_IloCzSkl.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.EdittableAMNKaSTra_IloCzSkl.Name = "EdittableAMNKaSTra_IloCzSkl";
            this.EdittableAMNKaSTra_IloCzSkl.ReadOnly = true;
            this.EdittableAMNKaSTra_IloCzSkl.Size = new System.Drawing.Size(30, 16);
            this.EdittableAMNKaSTra_IloCzSkl.TabIndex = 179;
            this.EdittableAMNKaSTra_IloCzSkl.TabStop = true;
            this.EdittableAMNKaSTra_IloCzSkl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_IloCzSkl.Enter += new System.EventHandler(this.EdittableAMNKaSTra_IloCzSkl_Enter);
            this.EdittableAMNKaSTra_IloCzSkl.Validated += new System.EventHandler(this.EdittableAMNKaSTra_IloCzSkl_Validated);
            // 
            // LabelTyp
            // 
            this.LabelTyp.AllowBreak = true;
            this.LabelTyp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelTyp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTyp.Location = new System.Drawing.Point(20, 416);
            this.LabelTyp.Name = "LabelTyp";
            this.LabelTyp.Size = new System.Drawing.Size(22, 13);
            this.LabelTyp.TabIndex = 0;
            this.LabelTyp.TabStop = false;
            this.LabelTyp.Text = "Typ";
            // 
            // EdittableAMNKaSTra_SyTyp
            // 
            this.EdittableAMNKaSTra_SyTyp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyTyp.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_SyTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_SyTyp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyTyp.Location = new System.Drawing.Point(150, 416);
            this.EdittableAMNKaSTra_SyTyp.Mask = "UUUUUU";
            this.EdittableAMNKaSTra_SyTyp.Name = "EdittableAMNKaSTra_SyTyp";
            this.EdittableAMNKaSTra_SyTyp.Size = new System.Drawing.Size(51, 16);
            this.EdittableAMNKaSTra_SyTyp.TabIndex = 183;
            this.EdittableAMNKaSTra_SyTyp.TabStop = true;
            this.EdittableAMNKaSTra_SyTyp.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyTyp_Enter);
            this.EdittableAMNKaSTra_SyTyp.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyTyp_Validated);
            // 
            // EdittableAMSTypLink186_NaTyp
            // 
            this.EdittableAMSTypLink186_NaTyp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSTypLink186_NaTyp.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMSTypLink186_NaTyp.Enabled = false;
            this.EdittableAMSTypLink186_NaTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSTypLink186_NaTyp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSTypLink186_NaTyp.Location = new System.Drawing.Point(220, 416);
            this.EdittableAMSTypLink186_NaTyp.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSTypLink186_NaTyp.Name = "EdittableAMSTypLink186_NaTyp";
            this.EdittableAMSTypLink186_NaTyp.Size = new System.Drawing.Size(215, 13);
            this.EdittableAMSTypLink186_NaTyp.TabIndex = 190;
            this.EdittableAMSTypLink186_NaTyp.TabStop = false;
            this.EdittableAMSTypLink186_NaTyp.Enter += new System.EventHandler(this.EdittableAMSTypLink186_NaTyp_Enter);
            this.EdittableAMSTypLink186_NaTyp.Validated += new System.EventHandler(this.EdittableAMSTypLink186_NaTyp_Validated);
            // 
            // LabelData_przychodu
            // 
            this.LabelData_przychodu.AllowBreak = true;
            this.LabelData_przychodu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_przychodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelData_przychodu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_przychodu.Location = new System.Drawing.Point(20, 442);
            this.LabelData_przychodu.Name = "LabelData_przychodu";
            this.LabelData_przychodu.Size = new System.Drawing.Size(80, 13);
            this.LabelData_przychodu.TabIndex = 0;
            this.LabelData_przychodu.TabStop = false;
            this.LabelData_przychodu.Text = "Data przychodu";
            // 
            // EdittableAMNKaSTra_DzPrzych
            // 
            this.EdittableAMNKaSTra_DzPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_DzPrzych.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_DzPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_DzPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_DzPrzych.Location = new System.Drawing.Point(150, 442);
            this.EdittableAMNKaSTra_DzPrzych.Name = "EdittableAMNKaSTra_DzPrzych";
            this.EdittableAMNKaSTra_DzPrzych.Size = new System.Drawing.Size(79, 16);
            this.EdittableAMNKaSTra_DzPrzych.TabIndex = 195;
            this.EdittableAMNKaSTra_DzPrzych.TabStop = true;
            this.EdittableAMNKaSTra_DzPrzych.Enter += new System.EventHandler(this.EdittableAMNKaSTra_DzPrzych_Enter);
            this.EdittableAMNKaSTra_DzPrzych.Validated += new System.EventHandler(this.EdittableAMNKaSTra_DzPrzych_Validated);
            // 
            // LabelData_rozchodu
            // 
            this.LabelData_rozchodu.AllowBreak = true;
            this.LabelData_rozchodu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_rozchodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelData_rozchodu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_rozchodu.Location = new System.Drawing.Point(295, 442);
            this.LabelData_rozchodu.Name = "LabelData_rozchodu";
            this.LabelData_rozchodu.Size = new System.Drawing.Size(75, 13);
            this.LabelData_rozchodu.TabIndex = 0;
            this.LabelData_rozchodu.TabStop = false;
            this.LabelData_rozchodu.Text = "Data rozchodu";
            // 
            // EdittableAMNKaSTra_DzRozch
            // 
            this.EdittableAMNKaSTra_DzRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_DzRozch.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_DzRozch.Enabled = false;
            this.EdittableAMNKaSTra_DzRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_DzRozch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_DzRozch.Location = new System.Drawing.Point(375, 442);
            this.EdittableAMNKaSTra_DzRozch.Name = "EdittableAMNKaSTra_DzRozch";
            this.EdittableAMNKaSTra_DzRozch.Size = new System.Drawing.Size(79, 16);
            this.EdittableAMNKaSTra_DzRozch.TabIndex = 199;
            this.EdittableAMNKaSTra_DzRozch.TabStop = false;
            this.EdittableAMNKaSTra_DzRozch.Enter += new System.EventHandler(this.EdittableAMNKaSTra_DzRozch_Enter);
            this.EdittableAMNKaSTra_DzRozch.Validated += new System.EventHandler(this.EdittableAMNKaSTra_DzRozch_Validated);
            // 
            // LabelData_przyjecia_do_ekspl_
            // 
            this.LabelData_przyjecia_do_ekspl_.AllowBreak = true;
            this.LabelData_przyjecia_do_ekspl_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_przyjecia_do_ekspl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelData_przyjecia_do_ekspl_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_przyjecia_do_ekspl_.Location = new System.Drawing.Point(475, 442);
            this.LabelData_przyjecia_do_ekspl_.Name = "LabelData_przyjecia_do_ekspl_";
            this.LabelData_przyjecia_do_ekspl_.Size = new System.Drawing.Size(118, 13);
            this.LabelData_przyjecia_do_ekspl_.TabIndex = 0;
            this.LabelData_przyjecia_do_ekspl_.TabStop = false;
            this.LabelData_przyjecia_do_ekspl_.Text = "Data przyjęcia do ekspl.";
            // 
            // EdittableAMNKaSTra_DzEkspl
            // 
            this.EdittableAMNKaSTra_DzEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_DzEkspl.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMNKaSTra_DzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_DzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_DzEkspl.Location = new System.Drawing.Point(600, 442);
            this.EdittableAMNKaSTra_DzEkspl.Name = "EdittableAMNKaSTra_DzEkspl";
            this.EdittableAMNKaSTra_DzEkspl.Size = new System.Drawing.Size(79, 16);
            this.EdittableAMNKaSTra_DzEkspl.TabIndex = 202;
            this.EdittableAMNKaSTra_DzEkspl.TabStop = true;
            this.EdittableAMNKaSTra_DzEkspl.Enter += new System.EventHandler(this.EdittableAMNKaSTra_DzEkspl_Enter);
            this.EdittableAMNKaSTra_DzEkspl.Validated += new System.EventHandler(this.EdittableAMNKaSTra_DzEkspl_Validated);
            // 
            // Button_
            // 
            this.Button_.BackColor = System.Drawing.SystemColors.Control;
            this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_.Location = new System.Drawing.Point(180, 78);
            this.Button_.Name = "Button_";
            this.Button_.Size = new System.Drawing.Size(20, 16);
            this.Button_.TabIndex = 0;
            this.Button_.TabStop = false;
            this.Button_.Text = "...";
            this.Button_.Click += new System.EventHandler(this.Button__Click);
            // 
            // Button__1
            // 
            this.Button__1.BackColor = System.Drawing.SystemColors.Control;
            this.Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__1.Location = new System.Drawing.Point(210, 104);
            this.Button__1.Name = "Button__1";
            this.Button__1.Size = new System.Drawing.Size(20, 16);
            this.Button__1.TabIndex = 0;
            this.Button__1.TabStop = false;
            this.Button__1.Text = "...";
            this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
            // 
            // Button__2
            // 
            this.Button__2.BackColor = System.Drawing.SystemColors.Control;
            this.Button__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__2.Location = new System.Drawing.Point(209, 130);
            this.Button__2.Name = "Button__2";
            this.Button__2.Size = new System.Drawing.Size(20, 16);
            this.Button__2.TabIndex = 0;
            this.Button__2.TabStop = false;
            this.Button__2.Text = "...";
            this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
            // 
            // Button__3
            // 
            this.Button__3.BackColor = System.Drawing.SystemColors.Control;
            this.Button__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__3.Location = new System.Drawing.Point(209, 156);
            this.Button__3.Name = "Button__3";
            this.Button__3.Size = new System.Drawing.Size(20, 16);
            this.Button__3.TabIndex = 0;
            this.Button__3.TabStop = false;
            this.Button__3.Text = "...";
            this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
            // 
            // Button__4
            // 
            this.Button__4.BackColor = System.Drawing.SystemColors.Control;
            this.Button__4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__4.Location = new System.Drawing.Point(202, 180);
            this.Button__4.Name = "Button__4";
            this.Button__4.Size = new System.Drawing.Size(20, 16);
            this.Button__4.TabIndex = 0;
            this.Button__4.TabStop = false;
            this.Button__4.Text = "...";
            this.Button__4.Click += new System.EventHandler(this.Button__4_Click);
            // 
            // Button__5
            // 
            this.Button__5.BackColor = System.Drawing.SystemColors.Control;
            this.Button__5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__5.Location = new System.Drawing.Point(202, 206);
            this.Button__5.Name = "Button__5";
            this.Button__5.Size = new System.Drawing.Size(20, 16);
            this.Button__5.TabIndex = 0;
            this.Button__5.TabStop = false;
            this.Button__5.Text = "...";
            this.Button__5.Click += new System.EventHandler(this.Button__5_Click);
            // 
            // Button__6
            // 
            this.Button__6.BackColor = System.Drawing.SystemColors.Control;
            this.Button__6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__6.Location = new System.Drawing.Point(202, 234);
            this.Button__6.Name = "Button__6";
            this.Button__6.Size = new System.Drawing.Size(20, 16);
            this.Button__6.TabIndex = 0;
            this.Button__6.TabStop = false;
            this.Button__6.Text = "...";
            this.Button__6.Click += new System.EventHandler(this.Button__6_Click);
            // 
            // Button__7
            // 
            this.Button__7.BackColor = System.Drawing.SystemColors.Control;
            this.Button__7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__7.Location = new System.Drawing.Point(202, 258);
            this.Button__7.Name = "Button__7";
            this.Button__7.Size = new System.Drawing.Size(20, 16);
            this.Button__7.TabIndex = 0;
            this.Button__7.TabStop = false;
            this.Button__7.Text = "...";
            this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
            // 
            // Button__8
            // 
            this.Button__8.BackColor = System.Drawing.SystemColors.Control;
            this.Button__8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__8.Location = new System.Drawing.Point(202, 284);
            this.Button__8.Name = "Button__8";
            this.Button__8.Size = new System.Drawing.Size(20, 16);
            this.Button__8.TabIndex = 0;
            this.Button__8.TabStop = false;
            this.Button__8.Text = "...";
            this.Button__8.Click += new System.EventHandler(this.Button__8_Click);
            // 
            // CheckBoxtableAMNKaSTra_Sezon
            // 
            this.CheckBoxtableAMNKaSTra_Sezon.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxtableAMNKaSTra_Sezon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CheckBoxtableAMNKaSTra_Sezon.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxtableAMNKaSTra_Sezon.Location = new System.Drawing.Point(150, 312);
            this.CheckBoxtableAMNKaSTra_Sezon.Name = "CheckBoxtableAMNKaSTra_Sezon";
            this.CheckBoxtableAMNKaSTra_Sezon.Size = new System.Drawing.Size(68, 20);
            this.CheckBoxtableAMNKaSTra_Sezon.TabIndex = 150;
            this.CheckBoxtableAMNKaSTra_Sezon.Text = "Sezonowy";
            this.CheckBoxtableAMNKaSTra_Sezon.CheckedChanged += new System.EventHandler(this.CheckBoxtableAMNKaSTra_Sezon_CheckedChanged);
            this.CheckBoxtableAMNKaSTra_Sezon.Enter += new System.EventHandler(this.CheckBoxtableAMNKaSTra_Sezon_Enter);
            this.CheckBoxtableAMNKaSTra_Sezon.Validated += new System.EventHandler(this.CheckBoxtableAMNKaSTra_Sezon_Validated);
            // 
            // Button__9
            // 
            this.Button__9.BackColor = System.Drawing.SystemColors.Control;
            this.Button__9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__9.Location = new System.Drawing.Point(180, 392);
            this.Button__9.Name = "Button__9";
            this.Button__9.Size = new System.Drawing.Size(20, 16);
            this.Button__9.TabIndex = 0;
            this.Button__9.TabStop = false;
            this.Button__9.Text = "...";
            this.Button__9.Click += new System.EventHandler(this.Button__9_Click);
            // 
            // CheckBoxVE_WskUzywania_Tak_Nie_P
            // 
            this.CheckBoxVE_WskUzywania_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_WskUzywania_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CheckBoxVE_WskUzywania_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_WskUzywania_Tak_Nie_P.Location = new System.Drawing.Point(460, 416);
            this.CheckBoxVE_WskUzywania_Tak_Nie_P.Name = "CheckBoxVE_WskUzywania_Tak_Nie_P";
            this.CheckBoxVE_WskUzywania_Tak_Nie_P.Size = new System.Drawing.Size(62, 20);
            this.CheckBoxVE_WskUzywania_Tak_Nie_P.TabIndex = 193;
            this.CheckBoxVE_WskUzywania_Tak_Nie_P.Text = "Używany";
            this.CheckBoxVE_WskUzywania_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_WskUzywania_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_WskUzywania_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_WskUzywania_Tak_Nie_P_Enter);
            this.CheckBoxVE_WskUzywania_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_WskUzywania_Tak_Nie_P_Validated);
            // 
            // Button__10
            // 
            this.Button__10.BackColor = System.Drawing.SystemColors.Control;
            this.Button__10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__10.Location = new System.Drawing.Point(200, 418);
            this.Button__10.Name = "Button__10";
            this.Button__10.Size = new System.Drawing.Size(20, 16);
            this.Button__10.TabIndex = 0;
            this.Button__10.TabStop = false;
            this.Button__10.Text = "...";
            this.Button__10.Click += new System.EventHandler(this.Button__10_Click);
            // 
            // ButtonF3_Usun
            // 
            this.ButtonF3_Usun.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonF3_Usun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonF3_Usun.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonF3_Usun.Location = new System.Drawing.Point(20, 474);
            this.ButtonF3_Usun.Name = "ButtonF3_Usun";
            this.ButtonF3_Usun.Size = new System.Drawing.Size(85, 23);
            this.ButtonF3_Usun.TabIndex = 0;
            this.ButtonF3_Usun.TabStop = false;
            this.ButtonF3_Usun.Text = "F3 Usuń";
            this.ButtonF3_Usun.Visible = false;
            this.ButtonF3_Usun.Click += new System.EventHandler(this.ButtonF3_Usun_Click);
            // 
            // Button_12
            // 
            this.Button_12.BackColor = System.Drawing.SystemColors.Control;
            this.Button_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button_12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_12.Location = new System.Drawing.Point(115, 474);
            this.Button_12.Name = "Button_12";
            this.Button_12.Size = new System.Drawing.Size(85, 23);
            this.Button_12.TabIndex = 0;
            this.Button_12.TabStop = false;
            this.Button_12.Text = "";
            this.Button_12.Click += new System.EventHandler(this.Button_12_Click);
            // 
            // Button_12_1
            // 
            this.Button_12_1.BackColor = System.Drawing.SystemColors.Control;
            this.Button_12_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button_12_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_12_1.Location = new System.Drawing.Point(215, 474);
            this.Button_12_1.Name = "Button_12_1";
            this.Button_12_1.Size = new System.Drawing.Size(90, 23);
            this.Button_12_1.TabIndex = 0;
            this.Button_12_1.TabStop = false;
            this.Button_12_1.Text = "";
            this.Button_12_1.Click += new System.EventHandler(this.Button_12_1_Click);
            // 
            // Button_12_2
            // 
            this.Button_12_2.BackColor = System.Drawing.SystemColors.Control;
            this.Button_12_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button_12_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_12_2.Location = new System.Drawing.Point(315, 474);
            this.Button_12_2.Name = "Button_12_2";
            this.Button_12_2.Size = new System.Drawing.Size(85, 23);
            this.Button_12_2.TabIndex = 0;
            this.Button_12_2.TabStop = false;
            this.Button_12_2.Text = "";
            this.Button_12_2.Click += new System.EventHandler(this.Button_12_2_Click);
            // 
            // Button_12_3
            // 
            this.Button_12_3.BackColor = System.Drawing.SystemColors.Control;
            this.Button_12_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button_12_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_12_3.Location = new System.Drawing.Point(410, 474);
            this.Button_12_3.Name = "Button_12_3";
            this.Button_12_3.Size = new System.Drawing.Size(85, 23);
            this.Button_12_3.TabIndex = 0;
            this.Button_12_3.TabStop = false;
            this.Button_12_3.Text = "";
            this.Button_12_3.Click += new System.EventHandler(this.Button_12_3_Click);
            // 
            // ButtonF9_Kart
            // 
            this.ButtonF9_Kart.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonF9_Kart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonF9_Kart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonF9_Kart.Location = new System.Drawing.Point(505, 474);
            this.ButtonF9_Kart.Name = "ButtonF9_Kart";
            this.ButtonF9_Kart.Size = new System.Drawing.Size(70, 23);
            this.ButtonF9_Kart.TabIndex = 0;
            this.ButtonF9_Kart.TabStop = false;
            this.ButtonF9_Kart.Text = "F9 Kart";
            this.ButtonF9_Kart.Visible = false;
            this.ButtonF9_Kart.Click += new System.EventHandler(this.ButtonF9_Kart_Click);
            // 
            // ButtonPowrot
            // 
            this.ButtonPowrot.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonPowrot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonPowrot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonPowrot.Location = new System.Drawing.Point(615, 474);
            this.ButtonPowrot.Name = "ButtonPowrot";
            this.ButtonPowrot.Size = new System.Drawing.Size(70, 23);
            this.ButtonPowrot.TabIndex = 0;
            this.ButtonPowrot.TabStop = false;
            this.ButtonPowrot.Text = "&Powrót";
            this.ButtonPowrot.Click += new System.EventHandler(this.ButtonPowrot_Click);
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
            // PlusEdycja
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(704, 509);
            this.Controls.Add(this.ButtonPowrot);
            this.Controls.Add(this.ButtonF9_Kart);
            this.Controls.Add(this.Button_12_3);
            this.Controls.Add(this.Button_12_2);
            this.Controls.Add(this.Button_12_1);
            this.Controls.Add(this.Button_12);
            this.Controls.Add(this.ButtonF3_Usun);
            this.Controls.Add(this.Button__10);
            this.Controls.Add(this.CheckBoxVE_WskUzywania_Tak_Nie_P);
            this.Controls.Add(this.Button__9);
            this.Controls.Add(this.CheckBoxtableAMNKaSTra_Sezon);
            this.Controls.Add(this.Button__8);
            this.Controls.Add(this.Button__7);
            this.Controls.Add(this.Button__6);
            this.Controls.Add(this.Button__5);
            this.Controls.Add(this.Button__4);
            this.Controls.Add(this.Button__3);
            this.Controls.Add(this.Button__2);
            this.Controls.Add(this.Button__1);
            this.Controls.Add(this.Button_);
            this.Controls.Add(this.EdittableAMNKaSTra_DzEkspl);
            this.Controls.Add(this.LabelData_przyjecia_do_ekspl_);
            this.Controls.Add(this.EdittableAMNKaSTra_DzRozch);
            this.Controls.Add(this.LabelData_rozchodu);
            this.Controls.Add(this.EdittableAMNKaSTra_DzPrzych);
            this.Controls.Add(this.LabelData_przychodu);
            this.Controls.Add(this.EdittableAMSTypLink186_NaTyp);
            this.Controls.Add(this.EdittableAMNKaSTra_SyTyp);
            this.Controls.Add(this.LabelTyp);
            this.Controls.Add(this.EdittableAMNKaSTra_IloCzSkl);
            this.Controls.Add(this.LabelIlosc_czesci_skladowych);
            this.Controls.Add(this.Editv_XII);
            this.Controls.Add(this.Editv_XI);
            this.Controls.Add(this.Editv_X);
            this.Controls.Add(this.Editv_IX);
            this.Controls.Add(this.Editv_VIII);
            this.Controls.Add(this.Editv_VII);
            this.Controls.Add(this.Editv_VI);
            this.Controls.Add(this.Editv_V);
            this.Controls.Add(this.Editv_IV);
            this.Controls.Add(this.Editv_III);
            this.Controls.Add(this.Editv_II);
            this.Controls.Add(this.Editv_I);
            this.Controls.Add(this.EdittableAMNKaSTra_NrFabr);
            this.Controls.Add(this.LabelNr_fabryczny);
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
            this.Controls.Add(this.EdittableAMNKaSTra_RokProd);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.EdittableAMNKaSTra_MiesProd);
            this.Controls.Add(this.LabelMies_rok_produkcji);
            this.Controls.Add(this.GroupBoxS_E_Z_O_N_O_W_O_S_C);
            this.Controls.Add(this.EdittableAMSDotacLink139_NaDotac);
            this.Controls.Add(this.EdittableAMNKaSTra_SyDotacji);
            this.Controls.Add(this.LabelRodzaj_dofinansowania);
            this.Controls.Add(this.EditEmpty_Name_1);
            this.Controls.Add(this.LabelGrupa_WNP);
            this.Controls.Add(this.EdittableAMRodzWNPLink117_NaRodzWNP);
            this.Controls.Add(this.EdittableAMNKaSTra_SyRodzWNP);
            this.Controls.Add(this.LabelRodzaj_WNP);
            this.Controls.Add(this.EdittableAMRodzDzLink104_NaRoDz);
            this.Controls.Add(this.EdittableAMNKaSTra_SyRodzDz);
            this.Controls.Add(this.LabelRodzaj_dzialalnosci);
            this.Controls.Add(this.EdittableAMSSGWLink92_NaGoWy);
            this.Controls.Add(this.EdittableAMNKaSTra_SyGoWy);
            this.Controls.Add(this.LabelSpos_gosp_wykorzyst_);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.LabelGrupa_majatku);
            this.Controls.Add(this.EdittableAMRoMajLink69_NaRoMaj);
            this.Controls.Add(this.EdittableAMNKaSTra_SyRoMaj);
            this.Controls.Add(this.LabelRodzaj_majatku);
            this.Controls.Add(this.EdittableAMSlDostLink57_NaDostaw);
            this.Controls.Add(this.EdittableAMNKaSTra_SyDost);
            this.Controls.Add(this.LabelDostawca);
            this.Controls.Add(this.EdittableAMSMOdLink43_NaMOd);
            this.Controls.Add(this.EdittableAMNKaSTra_SyMod);
            this.Controls.Add(this.LabelMaterialnie_odpowiedzialny);
            this.Controls.Add(this.EdittableAMStanKoszLink30_NaStan);
            this.Controls.Add(this.EdittableAMNKaSTra_SyStan);
            this.Controls.Add(this.LabelStanowisko_kosztow);
            this.Controls.Add(this.EdittableAMSZaklLink17_NaZak);
            this.Controls.Add(this.EdittableAMNKaSTra_SyZak);
            this.Controls.Add(this.LabelZaklad);
            this.Controls.Add(this.EdittableAMNKaSTra_Nazwa);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
            this.Controls.Add(this.LabelNr_inw_);
            this.Controls.Add(this.EdittableAMNKaSTra_DSP);
            this.Controls.Add(this.LabelDSP);
            this.Controls.Add(this.EdittableAMNKaSTra_KRST);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.EditStacz);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(52, 0);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "PlusEdycja";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Edycja V";
            this.Activated += new System.EventHandler(this.PlusEdycja_Activated);
            this.Click += new System.EventHandler(this.PlusEdycja_Click);
            this.Shown += new System.EventHandler(this.PlusEdycja_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
