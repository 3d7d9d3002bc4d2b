#pragma warning disable 1591

namespace ZenteNor.P_F4_Wartosci_ZV
{
    using System;

    public partial class P_F4_Wartosci_ZV : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_Wartosci_ZV
    {
        private void InitializeComponent()
        {
            this.LabelWartosc_poczatkowa = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.EdittableAMNKaSTra_WPBrutto = new KMPRuntime.UI.NumberEditor();
            this.LabelUmorzenie = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
            this.EdittableAMNKaSTra_UmNarast = new KMPRuntime.UI.NumberEditor();
            this.LabelWskaznik_liczenia = new KMPRuntime.UI.WideLabel();
            this.LabelU = new KMPRuntime.UI.WideLabel();
            this.Labelmorzenia = new KMPRuntime.UI.WideLabel();
            this.LabelA = new KMPRuntime.UI.WideLabel();
            this.Labelmortyzacji = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_LiczUmAm = new KMPRuntime.UI.TextEditor();
            this.LabelDofinansowanie = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_DotacNKUPNarast = new KMPRuntime.UI.NumberEditor();
            this.LabelRachunek_amortyzacji = new KMPRuntime.UI.WideLabel();
            this.LabelB = new KMPRuntime.UI.WideLabel();
            this.Labelilansowej = new KMPRuntime.UI.WideLabel();
            this.LabelP = new KMPRuntime.UI.WideLabel();
            this.Labelodatkowej = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_RachBilPod = new KMPRuntime.UI.TextEditor();
            this.LabelUlga_inwestyc_ = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_UlgaInwNarast = new KMPRuntime.UI.NumberEditor();
            this.LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_WspSkupNskup = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_2 = new KMPRuntime.UI.TextEditor();
            this.EditVE_WAR_ULEPSZ_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.Label_BILANSOWA = new KMPRuntime.UI.WideLabel();
            this.Label_PODATKOWA = new KMPRuntime.UI.WideLabel();
            this.LineEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
            this.EditEmpty_Name_3 = new KMPRuntime.UI.TextEditor();
            this.EdittableAMNKaSTra_MetodaBil = new KMPRuntime.UI.TextEditor();
            this.EdittableAMNKaSTra_MetodaPod = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name_4 = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name_5 = new KMPRuntime.UI.TextEditor();
            this.EdittableAMNKaSTra_StopaBil = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_StopaPod = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name_6 = new KMPRuntime.UI.TextEditor();
            this.EdittableAMNKaSTra_WspPodwBil = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_7 = new KMPRuntime.UI.TextEditor();
            this.EdittableAMNKaSTra_WspPodwPod = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_8 = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name_9 = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name_10 = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_11 = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_12 = new KMPRuntime.UI.TextEditor();
            this.Editv_Ile_czynny = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_13 = new KMPRuntime.UI.NumberEditor();
            this.LabelOdpis_miesieczny_potencjalny = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_OdpisBil = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_14 = new KMPRuntime.UI.TextEditor();
            this.EdittableAMNKaSTra_OdpisPod = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_15 = new KMPRuntime.UI.TextEditor();
            this.LabelBlokada_naliczania = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name_16 = new KMPRuntime.UI.TextEditor();
            this.LabelKorekta_w_miesiacu_wprowadzaniaPlus_ = new KMPRuntime.UI.WideLabel();
            this.EdittableAMNKaSTra_AmBilKorRR = new KMPRuntime.UI.NumberEditor();
            this.EdittableAMNKaSTra_AmPodKorRR = new KMPRuntime.UI.NumberEditor();
            this.Editv_stacz = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name_17 = new KMPRuntime.UI.TextEditor();
            this.CheckBoxtableAMNKaSTra_StopaUstBil = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxtableAMNKaSTra_StopaUstPod = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxtableAMNKaSTra_BlokadaBil = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxtableAMNKaSTra_BlokadaPod = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.ButtonPowrot = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();

            this.SuspendLayout();

            LabelWartosc_poczatkowa.AllowBreak = true;
            LabelWartosc_poczatkowa.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWartosc_poczatkowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelWartosc_poczatkowa.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWartosc_poczatkowa.Location = new System.Drawing.Point(10, 13);
            LabelWartosc_poczatkowa.Name = "LabelWartosc_poczatkowa";
            LabelWartosc_poczatkowa.Size = new System.Drawing.Size(106, 13);
            LabelWartosc_poczatkowa.TabIndex = 0;
            LabelWartosc_poczatkowa.TabStop = false;
            LabelWartosc_poczatkowa.Text = "Wartość początkowa";
            EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name.Enabled = false;
            EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name.Location = new System.Drawing.Point(125, 13);
            EditEmpty_Name.Mask = "XXXXX";
            EditEmpty_Name.Name = "EditEmpty_Name";
            EditEmpty_Name.ReadOnly = true;
            EditEmpty_Name.Size = new System.Drawing.Size(44, 16);
            EditEmpty_Name.TabStop = false;
            EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            EdittableAMNKaSTra_WPBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_WPBrutto.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_WPBrutto.DecimalPlaces = 2;
            EdittableAMNKaSTra_WPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_WPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_WPBrutto.Location = new System.Drawing.Point(180, 13);
            EdittableAMNKaSTra_WPBrutto.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableAMNKaSTra_WPBrutto.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableAMNKaSTra_WPBrutto.Name = "EdittableAMNKaSTra_WPBrutto";
            EdittableAMNKaSTra_WPBrutto.Size = new System.Drawing.Size(75, 16);
            EdittableAMNKaSTra_WPBrutto.TabIndex = 52;
            EdittableAMNKaSTra_WPBrutto.TabStop = true;
            EdittableAMNKaSTra_WPBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_WPBrutto.ThousandsSeparator = true;
            EdittableAMNKaSTra_WPBrutto.Enter += new System.EventHandler(this.EdittableAMNKaSTra_WPBrutto_Enter);
            EdittableAMNKaSTra_WPBrutto.Validated += new System.EventHandler(this.EdittableAMNKaSTra_WPBrutto_Validated);
            LabelUmorzenie.AllowBreak = true;
            LabelUmorzenie.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelUmorzenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelUmorzenie.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelUmorzenie.Location = new System.Drawing.Point(285, 13);
            LabelUmorzenie.Name = "LabelUmorzenie";
            LabelUmorzenie.Size = new System.Drawing.Size(55, 13);
            LabelUmorzenie.TabIndex = 0;
            LabelUmorzenie.TabStop = false;
            LabelUmorzenie.Text = "Umorzenie";
            EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_1.Enabled = false;
            EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_1.Location = new System.Drawing.Point(345, 13);
            EditEmpty_Name_1.Mask = "XXXX";
            EditEmpty_Name_1.Name = "EditEmpty_Name_1";
            EditEmpty_Name_1.ReadOnly = true;
            EditEmpty_Name_1.Size = new System.Drawing.Size(38, 16);
            EditEmpty_Name_1.TabStop = false;
            EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
            EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
            EdittableAMNKaSTra_UmNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_UmNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_UmNarast.DecimalPlaces = 2;
            EdittableAMNKaSTra_UmNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_UmNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_UmNarast.Location = new System.Drawing.Point(390, 13);
            EdittableAMNKaSTra_UmNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableAMNKaSTra_UmNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableAMNKaSTra_UmNarast.Name = "EdittableAMNKaSTra_UmNarast";
            EdittableAMNKaSTra_UmNarast.Size = new System.Drawing.Size(95, 16);
            EdittableAMNKaSTra_UmNarast.TabIndex = 90;
            EdittableAMNKaSTra_UmNarast.TabStop = true;
            EdittableAMNKaSTra_UmNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_UmNarast.ThousandsSeparator = true;
            EdittableAMNKaSTra_UmNarast.Enter += new System.EventHandler(this.EdittableAMNKaSTra_UmNarast_Enter);
            EdittableAMNKaSTra_UmNarast.Validated += new System.EventHandler(this.EdittableAMNKaSTra_UmNarast_Validated);
            LabelWskaznik_liczenia.AllowBreak = true;
            LabelWskaznik_liczenia.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWskaznik_liczenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelWskaznik_liczenia.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWskaznik_liczenia.Location = new System.Drawing.Point(10, 39);
            LabelWskaznik_liczenia.Name = "LabelWskaznik_liczenia";
            LabelWskaznik_liczenia.Size = new System.Drawing.Size(90, 13);
            LabelWskaznik_liczenia.TabIndex = 0;
            LabelWskaznik_liczenia.TabStop = false;
            LabelWskaznik_liczenia.Text = "Wskaźnik liczenia";
            LabelU.AllowBreak = true;
            LabelU.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelU.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelU.Location = new System.Drawing.Point(115, 39);
            LabelU.Name = "LabelU";
            LabelU.Size = new System.Drawing.Size(15, 13);
            LabelU.TabIndex = 0;
            LabelU.TabStop = false;
            LabelU.Text = "U";
            Labelmorzenia.AllowBreak = true;
            Labelmorzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
            Labelmorzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Labelmorzenia.ForeColor = System.Drawing.SystemColors.WindowText;
            Labelmorzenia.Location = new System.Drawing.Point(125, 39);
            Labelmorzenia.Name = "Labelmorzenia";
            Labelmorzenia.Size = new System.Drawing.Size(45, 13);
            Labelmorzenia.TabIndex = 0;
            Labelmorzenia.TabStop = false;
            Labelmorzenia.Text = "morzenia/";
            LabelA.AllowBreak = true;
            LabelA.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelA.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelA.Location = new System.Drawing.Point(170, 39);
            LabelA.Name = "LabelA";
            LabelA.Size = new System.Drawing.Size(14, 13);
            LabelA.TabIndex = 0;
            LabelA.TabStop = false;
            LabelA.Text = "A";
            Labelmortyzacji.AllowBreak = true;
            Labelmortyzacji.BackColor = System.Drawing.SystemColors.ButtonFace;
            Labelmortyzacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Labelmortyzacji.ForeColor = System.Drawing.SystemColors.WindowText;
            Labelmortyzacji.Location = new System.Drawing.Point(180, 39);
            Labelmortyzacji.Name = "Labelmortyzacji";
            Labelmortyzacji.Size = new System.Drawing.Size(51, 13);
            Labelmortyzacji.TabIndex = 0;
            Labelmortyzacji.TabStop = false;
            Labelmortyzacji.Text = "mortyzacji";
            EdittableAMNKaSTra_LiczUmAm.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_LiczUmAm.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_LiczUmAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_LiczUmAm.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_LiczUmAm.Location = new System.Drawing.Point(235, 39);
            EdittableAMNKaSTra_LiczUmAm.Mask = "XX";
            EdittableAMNKaSTra_LiczUmAm.Name = "EdittableAMNKaSTra_LiczUmAm";
            EdittableAMNKaSTra_LiczUmAm.Size = new System.Drawing.Size(22, 16);
            EdittableAMNKaSTra_LiczUmAm.TabIndex = 59;
            EdittableAMNKaSTra_LiczUmAm.TabStop = true;
            EdittableAMNKaSTra_LiczUmAm.Enter += new System.EventHandler(this.EdittableAMNKaSTra_LiczUmAm_Enter);
            EdittableAMNKaSTra_LiczUmAm.Validated += new System.EventHandler(this.EdittableAMNKaSTra_LiczUmAm_Validated);
            LabelDofinansowanie.AllowBreak = true;
            LabelDofinansowanie.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelDofinansowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelDofinansowanie.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelDofinansowanie.Location = new System.Drawing.Point(300, 39);
            LabelDofinansowanie.Name = "LabelDofinansowanie";
            LabelDofinansowanie.Size = new System.Drawing.Size(81, 13);
            LabelDofinansowanie.TabIndex = 0;
            LabelDofinansowanie.TabStop = false;
            LabelDofinansowanie.Text = "Dofinansowanie";
            EdittableAMNKaSTra_DotacNKUPNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_DotacNKUPNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_DotacNKUPNarast.DecimalPlaces = 2;
            EdittableAMNKaSTra_DotacNKUPNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_DotacNKUPNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_DotacNKUPNarast.Location = new System.Drawing.Point(390, 39);
            EdittableAMNKaSTra_DotacNKUPNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableAMNKaSTra_DotacNKUPNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableAMNKaSTra_DotacNKUPNarast.Name = "EdittableAMNKaSTra_DotacNKUPNarast";
            EdittableAMNKaSTra_DotacNKUPNarast.Size = new System.Drawing.Size(95, 16);
            EdittableAMNKaSTra_DotacNKUPNarast.TabIndex = 109;
            EdittableAMNKaSTra_DotacNKUPNarast.TabStop = true;
            EdittableAMNKaSTra_DotacNKUPNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_DotacNKUPNarast.ThousandsSeparator = true;
            EdittableAMNKaSTra_DotacNKUPNarast.Enter += new System.EventHandler(this.EdittableAMNKaSTra_DotacNKUPNarast_Enter);
            EdittableAMNKaSTra_DotacNKUPNarast.Validated += new System.EventHandler(this.EdittableAMNKaSTra_DotacNKUPNarast_Validated);
            LabelRachunek_amortyzacji.AllowBreak = true;
            LabelRachunek_amortyzacji.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelRachunek_amortyzacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelRachunek_amortyzacji.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelRachunek_amortyzacji.Location = new System.Drawing.Point(5, 65);
            LabelRachunek_amortyzacji.Name = "LabelRachunek_amortyzacji";
            LabelRachunek_amortyzacji.Size = new System.Drawing.Size(110, 13);
            LabelRachunek_amortyzacji.TabIndex = 0;
            LabelRachunek_amortyzacji.TabStop = false;
            LabelRachunek_amortyzacji.Text = "Rachunek amortyzacji";
            LabelB.AllowBreak = true;
            LabelB.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelB.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelB.Location = new System.Drawing.Point(115, 65);
            LabelB.Name = "LabelB";
            LabelB.Size = new System.Drawing.Size(14, 13);
            LabelB.TabIndex = 0;
            LabelB.TabStop = false;
            LabelB.Text = "B";
            Labelilansowej.AllowBreak = true;
            Labelilansowej.BackColor = System.Drawing.SystemColors.ButtonFace;
            Labelilansowej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Labelilansowej.ForeColor = System.Drawing.SystemColors.WindowText;
            Labelilansowej.Location = new System.Drawing.Point(125, 65);
            Labelilansowej.Name = "Labelilansowej";
            Labelilansowej.Size = new System.Drawing.Size(52, 13);
            Labelilansowej.TabIndex = 0;
            Labelilansowej.TabStop = false;
            Labelilansowej.Text = "ilansowej/";
            LabelP.AllowBreak = true;
            LabelP.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelP.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelP.Location = new System.Drawing.Point(175, 65);
            LabelP.Name = "LabelP";
            LabelP.Size = new System.Drawing.Size(14, 13);
            LabelP.TabIndex = 0;
            LabelP.TabStop = false;
            LabelP.Text = "P";
            Labelodatkowej.AllowBreak = true;
            Labelodatkowej.BackColor = System.Drawing.SystemColors.ButtonFace;
            Labelodatkowej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Labelodatkowej.ForeColor = System.Drawing.SystemColors.WindowText;
            Labelodatkowej.Location = new System.Drawing.Point(185, 65);
            Labelodatkowej.Name = "Labelodatkowej";
            Labelodatkowej.Size = new System.Drawing.Size(54, 13);
            Labelodatkowej.TabIndex = 0;
            Labelodatkowej.TabStop = false;
            Labelodatkowej.Text = "odatkowej";
            EdittableAMNKaSTra_RachBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_RachBilPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_RachBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_RachBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_RachBilPod.Location = new System.Drawing.Point(240, 65);
            EdittableAMNKaSTra_RachBilPod.Mask = "X";
            EdittableAMNKaSTra_RachBilPod.Name = "EdittableAMNKaSTra_RachBilPod";
            EdittableAMNKaSTra_RachBilPod.Size = new System.Drawing.Size(16, 16);
            EdittableAMNKaSTra_RachBilPod.TabIndex = 83;
            EdittableAMNKaSTra_RachBilPod.TabStop = true;
            EdittableAMNKaSTra_RachBilPod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_RachBilPod_Enter);
            EdittableAMNKaSTra_RachBilPod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_RachBilPod_Validated);
            LabelUlga_inwestyc_.AllowBreak = true;
            LabelUlga_inwestyc_.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelUlga_inwestyc_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelUlga_inwestyc_.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelUlga_inwestyc_.Location = new System.Drawing.Point(300, 65);
            LabelUlga_inwestyc_.Name = "LabelUlga_inwestyc_";
            LabelUlga_inwestyc_.Size = new System.Drawing.Size(74, 13);
            LabelUlga_inwestyc_.TabIndex = 0;
            LabelUlga_inwestyc_.TabStop = false;
            LabelUlga_inwestyc_.Text = "Ulga inwestyc.";
            EdittableAMNKaSTra_UlgaInwNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_UlgaInwNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_UlgaInwNarast.DecimalPlaces = 2;
            EdittableAMNKaSTra_UlgaInwNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_UlgaInwNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_UlgaInwNarast.Location = new System.Drawing.Point(390, 65);
            EdittableAMNKaSTra_UlgaInwNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableAMNKaSTra_UlgaInwNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableAMNKaSTra_UlgaInwNarast.Name = "EdittableAMNKaSTra_UlgaInwNarast";
            EdittableAMNKaSTra_UlgaInwNarast.Size = new System.Drawing.Size(95, 16);
            EdittableAMNKaSTra_UlgaInwNarast.TabIndex = 115;
            EdittableAMNKaSTra_UlgaInwNarast.TabStop = true;
            EdittableAMNKaSTra_UlgaInwNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_UlgaInwNarast.ThousandsSeparator = true;
            EdittableAMNKaSTra_UlgaInwNarast.Enter += new System.EventHandler(this.EdittableAMNKaSTra_UlgaInwNarast_Enter);
            EdittableAMNKaSTra_UlgaInwNarast.Validated += new System.EventHandler(this.EdittableAMNKaSTra_UlgaInwNarast_Validated);
            LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP.AllowBreak = true;
            LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP.Location = new System.Drawing.Point(10, 91);
            LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP.Name = "LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP";
            LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP.Size = new System.Drawing.Size(224, 13);
            LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP.TabIndex = 0;
            LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP.TabStop = false;
            LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP.Text = "Współcz.podziału amor.podatk.SKUP i NKUP";
            EdittableAMNKaSTra_WspSkupNskup.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_WspSkupNskup.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_WspSkupNskup.DecimalPlaces = 4;
            EdittableAMNKaSTra_WspSkupNskup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_WspSkupNskup.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_WspSkupNskup.Location = new System.Drawing.Point(240, 91);
            EdittableAMNKaSTra_WspSkupNskup.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            262144});
            EdittableAMNKaSTra_WspSkupNskup.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableAMNKaSTra_WspSkupNskup.Name = "EdittableAMNKaSTra_WspSkupNskup";
            EdittableAMNKaSTra_WspSkupNskup.Size = new System.Drawing.Size(51, 16);
            EdittableAMNKaSTra_WspSkupNskup.TabIndex = 87;
            EdittableAMNKaSTra_WspSkupNskup.TabStop = true;
            EdittableAMNKaSTra_WspSkupNskup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_WspSkupNskup.Enter += new System.EventHandler(this.EdittableAMNKaSTra_WspSkupNskup_Enter);
            EdittableAMNKaSTra_WspSkupNskup.Validated += new System.EventHandler(this.EdittableAMNKaSTra_WspSkupNskup_Validated);
            EditEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_2.Enabled = false;
            EditEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_2.Location = new System.Drawing.Point(300, 91);
            EditEmpty_Name_2.Mask = "XXXXXXXXXX";
            EditEmpty_Name_2.Name = "EditEmpty_Name_2";
            EditEmpty_Name_2.ReadOnly = true;
            EditEmpty_Name_2.Size = new System.Drawing.Size(79, 16);
            EditEmpty_Name_2.TabStop = false;
            EditEmpty_Name_2.Enter += new System.EventHandler(this.EditEmpty_Name_2_Enter);
            EditEmpty_Name_2.Validated += new System.EventHandler(this.EditEmpty_Name_2_Validated);
            EditVE_WAR_ULEPSZ_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditVE_WAR_ULEPSZ_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EditVE_WAR_ULEPSZ_S_Kwota.DecimalPlaces = 2;
            EditVE_WAR_ULEPSZ_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditVE_WAR_ULEPSZ_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            EditVE_WAR_ULEPSZ_S_Kwota.Location = new System.Drawing.Point(390, 91);
            EditVE_WAR_ULEPSZ_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EditVE_WAR_ULEPSZ_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EditVE_WAR_ULEPSZ_S_Kwota.Name = "EditVE_WAR_ULEPSZ_S_Kwota";
            EditVE_WAR_ULEPSZ_S_Kwota.Size = new System.Drawing.Size(100, 16);
            EditVE_WAR_ULEPSZ_S_Kwota.TabIndex = 121;
            EditVE_WAR_ULEPSZ_S_Kwota.TabStop = true;
            EditVE_WAR_ULEPSZ_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditVE_WAR_ULEPSZ_S_Kwota.ThousandsSeparator = true;
            EditVE_WAR_ULEPSZ_S_Kwota.Enter += new System.EventHandler(this.EditVE_WAR_ULEPSZ_S_Kwota_Enter);
            EditVE_WAR_ULEPSZ_S_Kwota.Validated += new System.EventHandler(this.EditVE_WAR_ULEPSZ_S_Kwota_Validated);
            Label_BILANSOWA.AllowBreak = true;
            Label_BILANSOWA.BackColor = System.Drawing.SystemColors.ButtonFace;
            Label_BILANSOWA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Label_BILANSOWA.ForeColor = System.Drawing.SystemColors.WindowText;
            Label_BILANSOWA.Location = new System.Drawing.Point(240, 130);
            Label_BILANSOWA.Name = "Label_BILANSOWA";
            Label_BILANSOWA.Size = new System.Drawing.Size(72, 13);
            Label_BILANSOWA.TabIndex = 0;
            Label_BILANSOWA.TabStop = false;
            Label_BILANSOWA.Text = " BILANSOWA";
            Label_PODATKOWA.AllowBreak = true;
            Label_PODATKOWA.BackColor = System.Drawing.SystemColors.ButtonFace;
            Label_PODATKOWA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Label_PODATKOWA.ForeColor = System.Drawing.SystemColors.WindowText;
            Label_PODATKOWA.Location = new System.Drawing.Point(395, 130);
            Label_PODATKOWA.Name = "Label_PODATKOWA";
            Label_PODATKOWA.Size = new System.Drawing.Size(78, 13);
            Label_PODATKOWA.TabIndex = 0;
            Label_PODATKOWA.TabStop = false;
            Label_PODATKOWA.Text = " PODATKOWA";
            LineEmpty_Name.Location = new System.Drawing.Point(20, 143);
            LineEmpty_Name.Name = "LineEmpty_Name";
            LineEmpty_Name.Size = new System.Drawing.Size(470, 2);
            LineEmpty_Name.TabIndex = 0;
            EditEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_3.Enabled = false;
            EditEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_3.Location = new System.Drawing.Point(30, 156);
            EditEmpty_Name_3.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name_3.Name = "EditEmpty_Name_3";
            EditEmpty_Name_3.ReadOnly = true;
            EditEmpty_Name_3.Size = new System.Drawing.Size(190, 13);
            EditEmpty_Name_3.TabStop = false;
            EditEmpty_Name_3.Enter += new System.EventHandler(this.EditEmpty_Name_3_Enter);
            EditEmpty_Name_3.Validated += new System.EventHandler(this.EditEmpty_Name_3_Validated);
            EdittableAMNKaSTra_MetodaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_MetodaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_MetodaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_MetodaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_MetodaBil.Location = new System.Drawing.Point(300, 156);
            EdittableAMNKaSTra_MetodaBil.Mask = "XX";
            EdittableAMNKaSTra_MetodaBil.Name = "EdittableAMNKaSTra_MetodaBil";
            EdittableAMNKaSTra_MetodaBil.Size = new System.Drawing.Size(22, 16);
            EdittableAMNKaSTra_MetodaBil.TabIndex = 131;
            EdittableAMNKaSTra_MetodaBil.TabStop = true;
            EdittableAMNKaSTra_MetodaBil.Enter += new System.EventHandler(this.EdittableAMNKaSTra_MetodaBil_Enter);
            EdittableAMNKaSTra_MetodaBil.Validated += new System.EventHandler(this.EdittableAMNKaSTra_MetodaBil_Validated);
            EdittableAMNKaSTra_MetodaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_MetodaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_MetodaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_MetodaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_MetodaPod.Location = new System.Drawing.Point(465, 156);
            EdittableAMNKaSTra_MetodaPod.Mask = "XX";
            EdittableAMNKaSTra_MetodaPod.Name = "EdittableAMNKaSTra_MetodaPod";
            EdittableAMNKaSTra_MetodaPod.Size = new System.Drawing.Size(22, 16);
            EdittableAMNKaSTra_MetodaPod.TabIndex = 144;
            EdittableAMNKaSTra_MetodaPod.TabStop = true;
            EdittableAMNKaSTra_MetodaPod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_MetodaPod_Enter);
            EdittableAMNKaSTra_MetodaPod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_MetodaPod_Validated);
            EditEmpty_Name_4.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_4.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_4.Enabled = false;
            EditEmpty_Name_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_4.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_4.Location = new System.Drawing.Point(30, 182);
            EditEmpty_Name_4.Mask = "XXXXXXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name_4.Name = "EditEmpty_Name_4";
            EditEmpty_Name_4.ReadOnly = true;
            EditEmpty_Name_4.Size = new System.Drawing.Size(172, 13);
            EditEmpty_Name_4.TabStop = false;
            EditEmpty_Name_4.Enter += new System.EventHandler(this.EditEmpty_Name_4_Enter);
            EditEmpty_Name_4.Validated += new System.EventHandler(this.EditEmpty_Name_4_Validated);
            EditEmpty_Name_5.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_5.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_5.Enabled = false;
            EditEmpty_Name_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_5.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_5.Location = new System.Drawing.Point(30, 208);
            EditEmpty_Name_5.Mask = "XXXXXXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name_5.Name = "EditEmpty_Name_5";
            EditEmpty_Name_5.ReadOnly = true;
            EditEmpty_Name_5.Size = new System.Drawing.Size(172, 13);
            EditEmpty_Name_5.TabStop = false;
            EditEmpty_Name_5.Enter += new System.EventHandler(this.EditEmpty_Name_5_Enter);
            EditEmpty_Name_5.Validated += new System.EventHandler(this.EditEmpty_Name_5_Validated);
            EdittableAMNKaSTra_StopaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_StopaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_StopaBil.DecimalPlaces = 1;
            EdittableAMNKaSTra_StopaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_StopaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_StopaBil.Location = new System.Drawing.Point(280, 208);
            EdittableAMNKaSTra_StopaBil.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            EdittableAMNKaSTra_StopaBil.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableAMNKaSTra_StopaBil.Name = "EdittableAMNKaSTra_StopaBil";
            EdittableAMNKaSTra_StopaBil.Size = new System.Drawing.Size(44, 16);
            EdittableAMNKaSTra_StopaBil.TabIndex = 179;
            EdittableAMNKaSTra_StopaBil.TabStop = true;
            EdittableAMNKaSTra_StopaBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_StopaBil.Enter += new System.EventHandler(this.EdittableAMNKaSTra_StopaBil_Enter);
            EdittableAMNKaSTra_StopaBil.Validated += new System.EventHandler(this.EdittableAMNKaSTra_StopaBil_Validated);
            LabelEmpty_Name.AllowBreak = true;
            LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelEmpty_Name.Location = new System.Drawing.Point(325, 208);
            LabelEmpty_Name.Name = "LabelEmpty_Name";
            LabelEmpty_Name.Size = new System.Drawing.Size(9, 13);
            LabelEmpty_Name.TabIndex = 0;
            LabelEmpty_Name.TabStop = false;
            LabelEmpty_Name.Text = "*";
            EdittableAMNKaSTra_StopaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_StopaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_StopaPod.DecimalPlaces = 1;
            EdittableAMNKaSTra_StopaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_StopaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_StopaPod.Location = new System.Drawing.Point(445, 208);
            EdittableAMNKaSTra_StopaPod.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            EdittableAMNKaSTra_StopaPod.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableAMNKaSTra_StopaPod.Name = "EdittableAMNKaSTra_StopaPod";
            EdittableAMNKaSTra_StopaPod.Size = new System.Drawing.Size(44, 16);
            EdittableAMNKaSTra_StopaPod.TabIndex = 190;
            EdittableAMNKaSTra_StopaPod.TabStop = true;
            EdittableAMNKaSTra_StopaPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_StopaPod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_StopaPod_Enter);
            EdittableAMNKaSTra_StopaPod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_StopaPod_Validated);
            LabelEmpty_Name_1.AllowBreak = true;
            LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelEmpty_Name_1.Location = new System.Drawing.Point(490, 208);
            LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
            LabelEmpty_Name_1.Size = new System.Drawing.Size(9, 13);
            LabelEmpty_Name_1.TabIndex = 0;
            LabelEmpty_Name_1.TabStop = false;
            LabelEmpty_Name_1.Text = "*";
            EditEmpty_Name_6.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_6.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_6.Enabled = false;
            EditEmpty_Name_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_6.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_6.Location = new System.Drawing.Point(30, 234);
            EditEmpty_Name_6.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name_6.Name = "EditEmpty_Name_6";
            EditEmpty_Name_6.ReadOnly = true;
            EditEmpty_Name_6.Size = new System.Drawing.Size(190, 13);
            EditEmpty_Name_6.TabStop = false;
            EditEmpty_Name_6.Enter += new System.EventHandler(this.EditEmpty_Name_6_Enter);
            EditEmpty_Name_6.Validated += new System.EventHandler(this.EditEmpty_Name_6_Validated);
            EdittableAMNKaSTra_WspPodwBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_WspPodwBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_WspPodwBil.DecimalPlaces = 1;
            EdittableAMNKaSTra_WspPodwBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_WspPodwBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_WspPodwBil.Location = new System.Drawing.Point(295, 234);
            EdittableAMNKaSTra_WspPodwBil.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            65536});
            EdittableAMNKaSTra_WspPodwBil.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableAMNKaSTra_WspPodwBil.Name = "EdittableAMNKaSTra_WspPodwBil";
            EdittableAMNKaSTra_WspPodwBil.Size = new System.Drawing.Size(30, 16);
            EdittableAMNKaSTra_WspPodwBil.TabIndex = 221;
            EdittableAMNKaSTra_WspPodwBil.TabStop = true;
            EdittableAMNKaSTra_WspPodwBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_WspPodwBil.Enter += new System.EventHandler(this.EdittableAMNKaSTra_WspPodwBil_Enter);
            EdittableAMNKaSTra_WspPodwBil.Validated += new System.EventHandler(this.EdittableAMNKaSTra_WspPodwBil_Validated);
            EditEmpty_Name_7.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_7.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_7.Enabled = false;
            EditEmpty_Name_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_7.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_7.Location = new System.Drawing.Point(325, 234);
            EditEmpty_Name_7.Mask = "X";
            EditEmpty_Name_7.Name = "EditEmpty_Name_7";
            EditEmpty_Name_7.ReadOnly = true;
            EditEmpty_Name_7.Size = new System.Drawing.Size(12, 13);
            EditEmpty_Name_7.TabStop = false;
            EditEmpty_Name_7.Enter += new System.EventHandler(this.EditEmpty_Name_7_Enter);
            EditEmpty_Name_7.Validated += new System.EventHandler(this.EditEmpty_Name_7_Validated);
            EdittableAMNKaSTra_WspPodwPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_WspPodwPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_WspPodwPod.DecimalPlaces = 1;
            EdittableAMNKaSTra_WspPodwPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_WspPodwPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_WspPodwPod.Location = new System.Drawing.Point(460, 234);
            EdittableAMNKaSTra_WspPodwPod.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            65536});
            EdittableAMNKaSTra_WspPodwPod.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableAMNKaSTra_WspPodwPod.Name = "EdittableAMNKaSTra_WspPodwPod";
            EdittableAMNKaSTra_WspPodwPod.Size = new System.Drawing.Size(30, 16);
            EdittableAMNKaSTra_WspPodwPod.TabIndex = 230;
            EdittableAMNKaSTra_WspPodwPod.TabStop = true;
            EdittableAMNKaSTra_WspPodwPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_WspPodwPod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_WspPodwPod_Enter);
            EdittableAMNKaSTra_WspPodwPod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_WspPodwPod_Validated);
            EditEmpty_Name_8.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_8.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_8.Enabled = false;
            EditEmpty_Name_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_8.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_8.Location = new System.Drawing.Point(490, 234);
            EditEmpty_Name_8.Mask = "X";
            EditEmpty_Name_8.Name = "EditEmpty_Name_8";
            EditEmpty_Name_8.ReadOnly = true;
            EditEmpty_Name_8.Size = new System.Drawing.Size(12, 13);
            EditEmpty_Name_8.TabStop = false;
            EditEmpty_Name_8.Enter += new System.EventHandler(this.EditEmpty_Name_8_Enter);
            EditEmpty_Name_8.Validated += new System.EventHandler(this.EditEmpty_Name_8_Validated);
            EditEmpty_Name_9.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_9.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_9.Enabled = false;
            EditEmpty_Name_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_9.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_9.Location = new System.Drawing.Point(30, 260);
            EditEmpty_Name_9.Mask = "XXXXXXXXXXXXXXXXX";
            EditEmpty_Name_9.Name = "EditEmpty_Name_9";
            EditEmpty_Name_9.ReadOnly = true;
            EditEmpty_Name_9.Size = new System.Drawing.Size(124, 13);
            EditEmpty_Name_9.TabStop = false;
            EditEmpty_Name_9.Enter += new System.EventHandler(this.EditEmpty_Name_9_Enter);
            EditEmpty_Name_9.Validated += new System.EventHandler(this.EditEmpty_Name_9_Validated);
            EditEmpty_Name_10.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_10.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EditEmpty_Name_10.DecimalPlaces = 1;
            EditEmpty_Name_10.Enabled = false;
            EditEmpty_Name_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_10.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_10.Location = new System.Drawing.Point(285, 260);
            EditEmpty_Name_10.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            EditEmpty_Name_10.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EditEmpty_Name_10.Name = "EditEmpty_Name_10";
            EditEmpty_Name_10.ReadOnly = true;
            EditEmpty_Name_10.Size = new System.Drawing.Size(44, 16);
            EditEmpty_Name_10.TabStop = false;
            EditEmpty_Name_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name_10.Enter += new System.EventHandler(this.EditEmpty_Name_10_Enter);
            EditEmpty_Name_10.Validated += new System.EventHandler(this.EditEmpty_Name_10_Validated);
            EditEmpty_Name_11.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_11.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EditEmpty_Name_11.DecimalPlaces = 1;
            EditEmpty_Name_11.Enabled = false;
            EditEmpty_Name_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_11.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_11.Location = new System.Drawing.Point(445, 260);
            EditEmpty_Name_11.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            EditEmpty_Name_11.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EditEmpty_Name_11.Name = "EditEmpty_Name_11";
            EditEmpty_Name_11.ReadOnly = true;
            EditEmpty_Name_11.Size = new System.Drawing.Size(44, 16);
            EditEmpty_Name_11.TabStop = false;
            EditEmpty_Name_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name_11.Enter += new System.EventHandler(this.EditEmpty_Name_11_Enter);
            EditEmpty_Name_11.Validated += new System.EventHandler(this.EditEmpty_Name_11_Validated);
            EditEmpty_Name_12.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_12.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_12.Enabled = false;
            EditEmpty_Name_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_12.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_12.Location = new System.Drawing.Point(30, 286);
            EditEmpty_Name_12.Mask = "XXXXXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name_12.Name = "EditEmpty_Name_12";
            EditEmpty_Name_12.ReadOnly = true;
            EditEmpty_Name_12.Size = new System.Drawing.Size(166, 13);
            EditEmpty_Name_12.TabStop = false;
            EditEmpty_Name_12.Enter += new System.EventHandler(this.EditEmpty_Name_12_Enter);
            EditEmpty_Name_12.Validated += new System.EventHandler(this.EditEmpty_Name_12_Validated);
            Editv_Ile_czynny.BackColor = System.Drawing.SystemColors.ButtonFace;
            Editv_Ile_czynny.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            Editv_Ile_czynny.Enabled = false;
            Editv_Ile_czynny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Editv_Ile_czynny.ForeColor = System.Drawing.SystemColors.WindowText;
            Editv_Ile_czynny.Location = new System.Drawing.Point(305, 286);
            Editv_Ile_czynny.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            Editv_Ile_czynny.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            Editv_Ile_czynny.Name = "Editv_Ile_czynny";
            Editv_Ile_czynny.Size = new System.Drawing.Size(22, 16);
            Editv_Ile_czynny.TabIndex = 316;
            Editv_Ile_czynny.TabStop = false;
            Editv_Ile_czynny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Editv_Ile_czynny.Enter += new System.EventHandler(this.Editv_Ile_czynny_Enter);
            Editv_Ile_czynny.Validated += new System.EventHandler(this.Editv_Ile_czynny_Validated);
            EditEmpty_Name_13.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_13.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EditEmpty_Name_13.Enabled = false;
            EditEmpty_Name_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_13.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_13.Location = new System.Drawing.Point(465, 286);
            EditEmpty_Name_13.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            EditEmpty_Name_13.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EditEmpty_Name_13.Name = "EditEmpty_Name_13";
            EditEmpty_Name_13.ReadOnly = true;
            EditEmpty_Name_13.Size = new System.Drawing.Size(22, 16);
            EditEmpty_Name_13.TabStop = false;
            EditEmpty_Name_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name_13.Enter += new System.EventHandler(this.EditEmpty_Name_13_Enter);
            EditEmpty_Name_13.Validated += new System.EventHandler(this.EditEmpty_Name_13_Validated);
            LabelOdpis_miesieczny_potencjalny.AllowBreak = true;
            LabelOdpis_miesieczny_potencjalny.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelOdpis_miesieczny_potencjalny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelOdpis_miesieczny_potencjalny.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelOdpis_miesieczny_potencjalny.Location = new System.Drawing.Point(30, 312);
            LabelOdpis_miesieczny_potencjalny.Name = "LabelOdpis_miesieczny_potencjalny";
            LabelOdpis_miesieczny_potencjalny.Size = new System.Drawing.Size(146, 13);
            LabelOdpis_miesieczny_potencjalny.TabIndex = 0;
            LabelOdpis_miesieczny_potencjalny.TabStop = false;
            LabelOdpis_miesieczny_potencjalny.Text = "Odpis miesięczny (potencjalny)";
            EdittableAMNKaSTra_OdpisBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_OdpisBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_OdpisBil.DecimalPlaces = 2;
            EdittableAMNKaSTra_OdpisBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_OdpisBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_OdpisBil.Location = new System.Drawing.Point(240, 312);
            EdittableAMNKaSTra_OdpisBil.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableAMNKaSTra_OdpisBil.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableAMNKaSTra_OdpisBil.Name = "EdittableAMNKaSTra_OdpisBil";
            EdittableAMNKaSTra_OdpisBil.Size = new System.Drawing.Size(90, 16);
            EdittableAMNKaSTra_OdpisBil.TabIndex = 253;
            EdittableAMNKaSTra_OdpisBil.TabStop = true;
            EdittableAMNKaSTra_OdpisBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_OdpisBil.ThousandsSeparator = true;
            EdittableAMNKaSTra_OdpisBil.Enter += new System.EventHandler(this.EdittableAMNKaSTra_OdpisBil_Enter);
            EdittableAMNKaSTra_OdpisBil.Validated += new System.EventHandler(this.EdittableAMNKaSTra_OdpisBil_Validated);
            EditEmpty_Name_14.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_14.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_14.Enabled = false;
            EditEmpty_Name_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_14.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_14.Location = new System.Drawing.Point(330, 312);
            EditEmpty_Name_14.Mask = "X";
            EditEmpty_Name_14.Name = "EditEmpty_Name_14";
            EditEmpty_Name_14.ReadOnly = true;
            EditEmpty_Name_14.Size = new System.Drawing.Size(12, 13);
            EditEmpty_Name_14.TabStop = false;
            EditEmpty_Name_14.Enter += new System.EventHandler(this.EditEmpty_Name_14_Enter);
            EditEmpty_Name_14.Validated += new System.EventHandler(this.EditEmpty_Name_14_Validated);
            EdittableAMNKaSTra_OdpisPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_OdpisPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_OdpisPod.DecimalPlaces = 2;
            EdittableAMNKaSTra_OdpisPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_OdpisPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_OdpisPod.Location = new System.Drawing.Point(385, 312);
            EdittableAMNKaSTra_OdpisPod.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableAMNKaSTra_OdpisPod.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableAMNKaSTra_OdpisPod.Name = "EdittableAMNKaSTra_OdpisPod";
            EdittableAMNKaSTra_OdpisPod.Size = new System.Drawing.Size(105, 16);
            EdittableAMNKaSTra_OdpisPod.TabIndex = 257;
            EdittableAMNKaSTra_OdpisPod.TabStop = true;
            EdittableAMNKaSTra_OdpisPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_OdpisPod.ThousandsSeparator = true;
            EdittableAMNKaSTra_OdpisPod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_OdpisPod_Enter);
            EdittableAMNKaSTra_OdpisPod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_OdpisPod_Validated);
            EditEmpty_Name_15.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_15.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_15.Enabled = false;
            EditEmpty_Name_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_15.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_15.Location = new System.Drawing.Point(490, 312);
            EditEmpty_Name_15.Mask = "X";
            EditEmpty_Name_15.Name = "EditEmpty_Name_15";
            EditEmpty_Name_15.ReadOnly = true;
            EditEmpty_Name_15.Size = new System.Drawing.Size(12, 13);
            EditEmpty_Name_15.TabStop = false;
            EditEmpty_Name_15.Enter += new System.EventHandler(this.EditEmpty_Name_15_Enter);
            EditEmpty_Name_15.Validated += new System.EventHandler(this.EditEmpty_Name_15_Validated);
            LabelBlokada_naliczania.AllowBreak = true;
            LabelBlokada_naliczania.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelBlokada_naliczania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelBlokada_naliczania.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelBlokada_naliczania.Location = new System.Drawing.Point(30, 338);
            LabelBlokada_naliczania.Name = "LabelBlokada_naliczania";
            LabelBlokada_naliczania.Size = new System.Drawing.Size(94, 13);
            LabelBlokada_naliczania.TabIndex = 0;
            LabelBlokada_naliczania.TabStop = false;
            LabelBlokada_naliczania.Text = "Blokada naliczania";
            EditEmpty_Name_16.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_16.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_16.Enabled = false;
            EditEmpty_Name_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_16.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_16.Location = new System.Drawing.Point(30, 364);
            EditEmpty_Name_16.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name_16.Name = "EditEmpty_Name_16";
            EditEmpty_Name_16.ReadOnly = true;
            EditEmpty_Name_16.Size = new System.Drawing.Size(200, 13);
            EditEmpty_Name_16.TabStop = false;
            EditEmpty_Name_16.Enter += new System.EventHandler(this.EditEmpty_Name_16_Enter);
            EditEmpty_Name_16.Validated += new System.EventHandler(this.EditEmpty_Name_16_Validated);
            LabelKorekta_w_miesiacu_wprowadzaniaPlus_.AllowBreak = true;
            LabelKorekta_w_miesiacu_wprowadzaniaPlus_.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelKorekta_w_miesiacu_wprowadzaniaPlus_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelKorekta_w_miesiacu_wprowadzaniaPlus_.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelKorekta_w_miesiacu_wprowadzaniaPlus_.Location = new System.Drawing.Point(30, 390);
            LabelKorekta_w_miesiacu_wprowadzaniaPlus_.Name = "LabelKorekta_w_miesiacu_wprowadzaniaPlus_";
            LabelKorekta_w_miesiacu_wprowadzaniaPlus_.Size = new System.Drawing.Size(185, 13);
            LabelKorekta_w_miesiacu_wprowadzaniaPlus_.TabIndex = 0;
            LabelKorekta_w_miesiacu_wprowadzaniaPlus_.TabStop = false;
            LabelKorekta_w_miesiacu_wprowadzaniaPlus_.Text = "Korekta w miesiącu wprowadzania(+,-)";
            EdittableAMNKaSTra_AmBilKorRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_AmBilKorRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_AmBilKorRR.DecimalPlaces = 2;
            EdittableAMNKaSTra_AmBilKorRR.Enabled = false;
            EdittableAMNKaSTra_AmBilKorRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_AmBilKorRR.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_AmBilKorRR.Location = new System.Drawing.Point(240, 390);
            EdittableAMNKaSTra_AmBilKorRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableAMNKaSTra_AmBilKorRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableAMNKaSTra_AmBilKorRR.Name = "EdittableAMNKaSTra_AmBilKorRR";
            EdittableAMNKaSTra_AmBilKorRR.Size = new System.Drawing.Size(90, 16);
            EdittableAMNKaSTra_AmBilKorRR.TabIndex = 286;
            EdittableAMNKaSTra_AmBilKorRR.TabStop = false;
            EdittableAMNKaSTra_AmBilKorRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_AmBilKorRR.ThousandsSeparator = true;
            EdittableAMNKaSTra_AmBilKorRR.Enter += new System.EventHandler(this.EdittableAMNKaSTra_AmBilKorRR_Enter);
            EdittableAMNKaSTra_AmBilKorRR.Validated += new System.EventHandler(this.EdittableAMNKaSTra_AmBilKorRR_Validated);
            EdittableAMNKaSTra_AmPodKorRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableAMNKaSTra_AmPodKorRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableAMNKaSTra_AmPodKorRR.DecimalPlaces = 2;
            EdittableAMNKaSTra_AmPodKorRR.Enabled = false;
            EdittableAMNKaSTra_AmPodKorRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableAMNKaSTra_AmPodKorRR.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableAMNKaSTra_AmPodKorRR.Location = new System.Drawing.Point(385, 390);
            EdittableAMNKaSTra_AmPodKorRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableAMNKaSTra_AmPodKorRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableAMNKaSTra_AmPodKorRR.Name = "EdittableAMNKaSTra_AmPodKorRR";
            EdittableAMNKaSTra_AmPodKorRR.Size = new System.Drawing.Size(105, 16);
            EdittableAMNKaSTra_AmPodKorRR.TabIndex = 294;
            EdittableAMNKaSTra_AmPodKorRR.TabStop = false;
            EdittableAMNKaSTra_AmPodKorRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableAMNKaSTra_AmPodKorRR.ThousandsSeparator = true;
            EdittableAMNKaSTra_AmPodKorRR.Enter += new System.EventHandler(this.EdittableAMNKaSTra_AmPodKorRR_Enter);
            EdittableAMNKaSTra_AmPodKorRR.Validated += new System.EventHandler(this.EdittableAMNKaSTra_AmPodKorRR_Validated);
            Editv_stacz.BackColor = System.Drawing.SystemColors.ButtonFace;
            Editv_stacz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            Editv_stacz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Editv_stacz.ForeColor = System.Drawing.SystemColors.WindowText;
            Editv_stacz.Location = new System.Drawing.Point(25, 416);
            Editv_stacz.Mask = "X";
            Editv_stacz.Name = "Editv_stacz";
            Editv_stacz.Size = new System.Drawing.Size(5, 13);
            Editv_stacz.TabIndex = 320;
            Editv_stacz.TabStop = true;
            Editv_stacz.Enter += new System.EventHandler(this.Editv_stacz_Enter);
            Editv_stacz.Validated += new System.EventHandler(this.Editv_stacz_Validated);
            EditEmpty_Name_17.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_17.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_17.Enabled = false;
            EditEmpty_Name_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_17.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_17.Location = new System.Drawing.Point(485, 416);
            EditEmpty_Name_17.Mask = "X";
            EditEmpty_Name_17.Name = "EditEmpty_Name_17";
            EditEmpty_Name_17.ReadOnly = true;
            EditEmpty_Name_17.Size = new System.Drawing.Size(5, 13);
            EditEmpty_Name_17.TabStop = false;
            EditEmpty_Name_17.Enter += new System.EventHandler(this.EditEmpty_Name_17_Enter);
            EditEmpty_Name_17.Validated += new System.EventHandler(this.EditEmpty_Name_17_Validated);
            CheckBoxtableAMNKaSTra_StopaUstBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableAMNKaSTra_StopaUstBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableAMNKaSTra_StopaUstBil.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableAMNKaSTra_StopaUstBil.Location = new System.Drawing.Point(310, 182);
            CheckBoxtableAMNKaSTra_StopaUstBil.Name = "CheckBoxtableAMNKaSTra_StopaUstBil";
            CheckBoxtableAMNKaSTra_StopaUstBil.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableAMNKaSTra_StopaUstBil.TabIndex = 167;
            CheckBoxtableAMNKaSTra_StopaUstBil.Text = null;
            CheckBoxtableAMNKaSTra_StopaUstBil.CheckedChanged += new System.EventHandler(this.CheckBoxtableAMNKaSTra_StopaUstBil_CheckedChanged);
            CheckBoxtableAMNKaSTra_StopaUstBil.Enter += new System.EventHandler(this.CheckBoxtableAMNKaSTra_StopaUstBil_Enter);
            CheckBoxtableAMNKaSTra_StopaUstBil.Validated += new System.EventHandler(this.CheckBoxtableAMNKaSTra_StopaUstBil_Validated);
            CheckBoxtableAMNKaSTra_StopaUstPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableAMNKaSTra_StopaUstPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableAMNKaSTra_StopaUstPod.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableAMNKaSTra_StopaUstPod.Location = new System.Drawing.Point(475, 182);
            CheckBoxtableAMNKaSTra_StopaUstPod.Name = "CheckBoxtableAMNKaSTra_StopaUstPod";
            CheckBoxtableAMNKaSTra_StopaUstPod.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableAMNKaSTra_StopaUstPod.TabIndex = 170;
            CheckBoxtableAMNKaSTra_StopaUstPod.Text = null;
            CheckBoxtableAMNKaSTra_StopaUstPod.CheckedChanged += new System.EventHandler(this.CheckBoxtableAMNKaSTra_StopaUstPod_CheckedChanged);
            CheckBoxtableAMNKaSTra_StopaUstPod.Enter += new System.EventHandler(this.CheckBoxtableAMNKaSTra_StopaUstPod_Enter);
            CheckBoxtableAMNKaSTra_StopaUstPod.Validated += new System.EventHandler(this.CheckBoxtableAMNKaSTra_StopaUstPod_Validated);
            CheckBoxtableAMNKaSTra_BlokadaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableAMNKaSTra_BlokadaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableAMNKaSTra_BlokadaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableAMNKaSTra_BlokadaBil.Location = new System.Drawing.Point(315, 338);
            CheckBoxtableAMNKaSTra_BlokadaBil.Name = "CheckBoxtableAMNKaSTra_BlokadaBil";
            CheckBoxtableAMNKaSTra_BlokadaBil.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableAMNKaSTra_BlokadaBil.TabIndex = 263;
            CheckBoxtableAMNKaSTra_BlokadaBil.Text = null;
            CheckBoxtableAMNKaSTra_BlokadaBil.CheckedChanged += new System.EventHandler(this.CheckBoxtableAMNKaSTra_BlokadaBil_CheckedChanged);
            CheckBoxtableAMNKaSTra_BlokadaBil.Enter += new System.EventHandler(this.CheckBoxtableAMNKaSTra_BlokadaBil_Enter);
            CheckBoxtableAMNKaSTra_BlokadaBil.Validated += new System.EventHandler(this.CheckBoxtableAMNKaSTra_BlokadaBil_Validated);
            CheckBoxtableAMNKaSTra_BlokadaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableAMNKaSTra_BlokadaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableAMNKaSTra_BlokadaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableAMNKaSTra_BlokadaPod.Location = new System.Drawing.Point(475, 338);
            CheckBoxtableAMNKaSTra_BlokadaPod.Name = "CheckBoxtableAMNKaSTra_BlokadaPod";
            CheckBoxtableAMNKaSTra_BlokadaPod.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableAMNKaSTra_BlokadaPod.TabIndex = 265;
            CheckBoxtableAMNKaSTra_BlokadaPod.Text = null;
            CheckBoxtableAMNKaSTra_BlokadaPod.CheckedChanged += new System.EventHandler(this.CheckBoxtableAMNKaSTra_BlokadaPod_CheckedChanged);
            CheckBoxtableAMNKaSTra_BlokadaPod.Enter += new System.EventHandler(this.CheckBoxtableAMNKaSTra_BlokadaPod_Enter);
            CheckBoxtableAMNKaSTra_BlokadaPod.Validated += new System.EventHandler(this.CheckBoxtableAMNKaSTra_BlokadaPod_Validated);
            CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Location = new System.Drawing.Point(315, 364);
            CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Name = "CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P";
            CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
            CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.TabIndex = 272;
            CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Text = null;
            CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P_CheckedChanged);
            CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P_Enter);
            CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P_Validated);
            CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Location = new System.Drawing.Point(475, 364);
            CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Name = "CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P";
            CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
            CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.TabIndex = 276;
            CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Text = null;
            CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P_CheckedChanged);
            CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P_Enter);
            CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P_Validated);
            ButtonPowrot.BackColor = System.Drawing.SystemColors.Control;
            ButtonPowrot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ButtonPowrot.ForeColor = System.Drawing.SystemColors.ControlText;
            ButtonPowrot.Location = new System.Drawing.Point(365, 416);
            ButtonPowrot.Name = "ButtonPowrot";
            ButtonPowrot.Size = new System.Drawing.Size(100, 23);
            ButtonPowrot.TabIndex = 0;
            ButtonPowrot.TabStop = false;
            ButtonPowrot.Text = "&Powrót";
            ButtonPowrot.Click += new System.EventHandler(this.ButtonPowrot_Click);
            recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            recordFinalizeControl.Name = "recordFinalizeControl";
            recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            recordFinalizeControl.TabIndex = 323;
            recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            recordInitControl.Location = new System.Drawing.Point(-500, -500);
            recordInitControl.Name = "recordInitControl";
            recordInitControl.Size = new System.Drawing.Size(10, 20);
            recordInitControl.TabIndex = 0;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(509, 458);
            this.Controls.Add(ButtonPowrot);
            this.Controls.Add(CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P);
            this.Controls.Add(CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P);
            this.Controls.Add(CheckBoxtableAMNKaSTra_BlokadaPod);
            this.Controls.Add(CheckBoxtableAMNKaSTra_BlokadaBil);
            this.Controls.Add(CheckBoxtableAMNKaSTra_StopaUstPod);
            this.Controls.Add(CheckBoxtableAMNKaSTra_StopaUstBil);
            this.Controls.Add(EditEmpty_Name_17);
            this.Controls.Add(Editv_stacz);
            this.Controls.Add(EdittableAMNKaSTra_AmPodKorRR);
            this.Controls.Add(EdittableAMNKaSTra_AmBilKorRR);
            this.Controls.Add(LabelKorekta_w_miesiacu_wprowadzaniaPlus_);
            this.Controls.Add(EditEmpty_Name_16);
            this.Controls.Add(LabelBlokada_naliczania);
            this.Controls.Add(EditEmpty_Name_15);
            this.Controls.Add(EdittableAMNKaSTra_OdpisPod);
            this.Controls.Add(EditEmpty_Name_14);
            this.Controls.Add(EdittableAMNKaSTra_OdpisBil);
            this.Controls.Add(LabelOdpis_miesieczny_potencjalny);
            this.Controls.Add(EditEmpty_Name_13);
            this.Controls.Add(Editv_Ile_czynny);
            this.Controls.Add(EditEmpty_Name_12);
            this.Controls.Add(EditEmpty_Name_11);
            this.Controls.Add(EditEmpty_Name_10);
            this.Controls.Add(EditEmpty_Name_9);
            this.Controls.Add(EditEmpty_Name_8);
            this.Controls.Add(EdittableAMNKaSTra_WspPodwPod);
            this.Controls.Add(EditEmpty_Name_7);
            this.Controls.Add(EdittableAMNKaSTra_WspPodwBil);
            this.Controls.Add(EditEmpty_Name_6);
            this.Controls.Add(LabelEmpty_Name_1);
            this.Controls.Add(EdittableAMNKaSTra_StopaPod);
            this.Controls.Add(LabelEmpty_Name);
            this.Controls.Add(EdittableAMNKaSTra_StopaBil);
            this.Controls.Add(EditEmpty_Name_5);
            this.Controls.Add(EditEmpty_Name_4);
            this.Controls.Add(EdittableAMNKaSTra_MetodaPod);
            this.Controls.Add(EdittableAMNKaSTra_MetodaBil);
            this.Controls.Add(EditEmpty_Name_3);
            this.Controls.Add(LineEmpty_Name);
            this.Controls.Add(Label_PODATKOWA);
            this.Controls.Add(Label_BILANSOWA);
            this.Controls.Add(EditVE_WAR_ULEPSZ_S_Kwota);
            this.Controls.Add(EditEmpty_Name_2);
            this.Controls.Add(EdittableAMNKaSTra_WspSkupNskup);
            this.Controls.Add(LabelWspolcz_podzialu_amor_podatk_SKUP_i_NKUP);
            this.Controls.Add(EdittableAMNKaSTra_UlgaInwNarast);
            this.Controls.Add(LabelUlga_inwestyc_);
            this.Controls.Add(EdittableAMNKaSTra_RachBilPod);
            this.Controls.Add(Labelodatkowej);
            this.Controls.Add(LabelP);
            this.Controls.Add(Labelilansowej);
            this.Controls.Add(LabelB);
            this.Controls.Add(LabelRachunek_amortyzacji);
            this.Controls.Add(EdittableAMNKaSTra_DotacNKUPNarast);
            this.Controls.Add(LabelDofinansowanie);
            this.Controls.Add(EdittableAMNKaSTra_LiczUmAm);
            this.Controls.Add(Labelmortyzacji);
            this.Controls.Add(LabelA);
            this.Controls.Add(Labelmorzenia);
            this.Controls.Add(LabelU);
            this.Controls.Add(LabelWskaznik_liczenia);
            this.Controls.Add(EdittableAMNKaSTra_UmNarast);
            this.Controls.Add(EditEmpty_Name_1);
            this.Controls.Add(LabelUmorzenie);
            this.Controls.Add(EdittableAMNKaSTra_WPBrutto);
            this.Controls.Add(EditEmpty_Name);
            this.Controls.Add(LabelWartosc_poczatkowa);
            this.Controls.Add(recordFinalizeControl);
            this.Controls.Add(recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(139, 52);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "P_F4_Wartosci_ZV";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Wartości";
            this.Click += new System.EventHandler(this.P_F4_Wartosci_ZV_Click);
            this.Shown += new System.EventHandler(this.P_F4_Wartosci_ZV_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

#pragma warning restore 1591
