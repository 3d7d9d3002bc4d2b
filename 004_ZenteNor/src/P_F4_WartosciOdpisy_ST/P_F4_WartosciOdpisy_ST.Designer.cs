namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    public partial class P_F4_WartosciOdpisy_ST : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_WartosciOdpisy_ST
    {
        private void InitializeComponent()
        {
            Editv_stacz = new KMPRuntime.UI.TextEditor();
            EditvParking = new KMPRuntime.UI.TextEditor();
            LabelWartosc_poczatkowa = new KMPRuntime.UI.WideLabel();
            EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WPBrutto = new KMPRuntime.UI.NumberEditor();
            LabelUmorzenie_dot_ = new KMPRuntime.UI.WideLabel();
            EdittableDokOper_KOP_UmPrzych = new KMPRuntime.UI.NumberEditor();
            LabelWskaznik_liczenia = new KMPRuntime.UI.WideLabel();
            LabelU = new KMPRuntime.UI.WideLabel();
            Labelmorzenia = new KMPRuntime.UI.WideLabel();
            LabelA = new KMPRuntime.UI.WideLabel();
            Labelmortyzacji = new KMPRuntime.UI.WideLabel();
            EdittableDokOper_KOP_LiczUmAm = new KMPRuntime.UI.TextEditor();
            LabelDofinansowanie = new KMPRuntime.UI.WideLabel();
            EdittableDokOper_KOP_DotacjaNKUP = new KMPRuntime.UI.NumberEditor();
            LabelRachunek_amortyzacji = new KMPRuntime.UI.WideLabel();
            LabelB = new KMPRuntime.UI.WideLabel();
            Labelilansowej = new KMPRuntime.UI.WideLabel();
            LabelP = new KMPRuntime.UI.WideLabel();
            Labelodatkowej = new KMPRuntime.UI.WideLabel();
            EdittableDokOper_KOP_RachBilPod = new KMPRuntime.UI.TextEditor();
            LabelUlga_inwestyc_ = new KMPRuntime.UI.WideLabel();
            EdittableDokOper_KOP_UlgaInw = new KMPRuntime.UI.NumberEditor();
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP = new KMPRuntime.UI.WideLabel();
            EdittableDokOper_KOP_WspSkupNkup = new KMPRuntime.UI.NumberEditor();
            EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WarUlepsz = new KMPRuntime.UI.NumberEditor();
            Label_BILANSOWA = new KMPRuntime.UI.WideLabel();
            Label_PODATKOWA = new KMPRuntime.UI.WideLabel();
            EditEmpty_Name_2 = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_MetodaBil = new KMPRuntime.UI.TextEditor();
            EditEmpty_Name_3 = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_MetodaPod = new KMPRuntime.UI.TextEditor();
            EditEmpty_Name_4 = new KMPRuntime.UI.TextEditor();
            EditEmpty_Name_5 = new KMPRuntime.UI.TextEditor();
            EditEmpty_Name_6 = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_StopaBil = new KMPRuntime.UI.NumberEditor();
            LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            Editv_StopaBilPref_S_Procent = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_StopaPod = new KMPRuntime.UI.NumberEditor();
            LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
            Editv_StopaPodPref_S_Procent = new KMPRuntime.UI.NumberEditor();
            EditEmpty_Name_7 = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WspPodwBil = new KMPRuntime.UI.NumberEditor();
            EditEmpty_Name_8 = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_WspPodwPod = new KMPRuntime.UI.NumberEditor();
            EditEmpty_Name_9 = new KMPRuntime.UI.TextEditor();
            EditEmpty_Name_10 = new KMPRuntime.UI.TextEditor();
            EditEmpty_Name_11 = new KMPRuntime.UI.NumberEditor();
            EditEmpty_Name_12 = new KMPRuntime.UI.NumberEditor();
            EditEmpty_Name_13 = new KMPRuntime.UI.NumberEditor();
            EditEmpty_Name_14 = new KMPRuntime.UI.NumberEditor();
            EditEmpty_Name_15 = new KMPRuntime.UI.TextEditor();
            Editv_Ile_czynny = new KMPRuntime.UI.NumberEditor();
            EditEmpty_Name_16 = new KMPRuntime.UI.NumberEditor();
            LabelOdpis_mies_potencjalny = new KMPRuntime.UI.WideLabel();
            EdittableDokOper_KOP_OdpisBil = new KMPRuntime.UI.NumberEditor();
            EditEmpty_Name_17 = new KMPRuntime.UI.TextEditor();
            EdittableDokOper_KOP_OdpisPod = new KMPRuntime.UI.NumberEditor();
            EditEmpty_Name_18 = new KMPRuntime.UI.TextEditor();
            EditEmpty_Name_19 = new KMPRuntime.UI.NumberEditor();
            EditEmpty_Name_20 = new KMPRuntime.UI.NumberEditor();
            LabelBlokada_naliczania = new KMPRuntime.UI.WideLabel();
            EditEmpty_Name_21 = new KMPRuntime.UI.TextEditor();
            LabelKorekta_w_mies_wprowadz_ = new KMPRuntime.UI.WideLabel();
            EdittableDokOper_KOP_AmBilKor = new KMPRuntime.UI.NumberEditor();
            EdittableDokOper_KOP_AmPodKor = new KMPRuntime.UI.NumberEditor();
            EditEmpty_Name_22 = new KMPRuntime.UI.TextEditor();
            Editv_McPref_Miesiac = new KMPRuntime.UI.NumberEditor();
            Editv_RokPref_Rok = new KMPRuntime.UI.NumberEditor();
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            ButtonO_K_ = new KMPRuntime.UI.WideButton();
            ButtonAnuluj = new KMPRuntime.UI.WideButton();
            recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // Editv_stacz
            // 
            Editv_stacz.BackColor = System.Drawing.SystemColors.ButtonFace;
            Editv_stacz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            Editv_stacz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Editv_stacz.ForeColor = System.Drawing.SystemColors.WindowText;
            Editv_stacz.Location = new System.Drawing.Point(0, 0);
            Editv_stacz.Mask = "X";
            Editv_stacz.Name = "Editv_stacz";
            Editv_stacz.Size = new System.Drawing.Size(5, 13);
            Editv_stacz.TabIndex = 465;
            Editv_stacz.TabStop = true;
            Editv_stacz.Enter += new System.EventHandler(Editv_stacz_Enter);
            Editv_stacz.Validated += new System.EventHandler(Editv_stacz_Validated);
            // 
            // EditvParking
            // 
            EditvParking.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditvParking.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditvParking.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditvParking.ForeColor = System.Drawing.SystemColors.HighlightText;
            EditvParking.Location = new System.Drawing.Point(485, 0);
            EditvParking.Mask = "X";
            EditvParking.Name = "EditvParking";
            EditvParking.Size = new System.Drawing.Size(10, 16);
            EditvParking.TabIndex = 60;
            EditvParking.TabStop = true;
            EditvParking.Enter += new System.EventHandler(EditvParking_Enter);
            EditvParking.Validated += new System.EventHandler(EditvParking_Validated);
            // 
            // LabelWartosc_poczatkowa
            // 
            LabelWartosc_poczatkowa.AllowBreak = true;
            LabelWartosc_poczatkowa.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWartosc_poczatkowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelWartosc_poczatkowa.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWartosc_poczatkowa.Location = new System.Drawing.Point(25, 26);
            LabelWartosc_poczatkowa.Name = "LabelWartosc_poczatkowa";
            LabelWartosc_poczatkowa.Size = new System.Drawing.Size(106, 13);
            LabelWartosc_poczatkowa.TabIndex = 0;
            LabelWartosc_poczatkowa.TabStop = false;
            LabelWartosc_poczatkowa.Text = "Wartość początkowa";
            // 
            // EditEmpty_Name
            // 
            EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name.Enabled = false;
            EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name.Location = new System.Drawing.Point(135, 26);
            EditEmpty_Name.Mask = "XXXXXXXXX";
            EditEmpty_Name.Name = "EditEmpty_Name";
            EditEmpty_Name.ReadOnly = true;
            EditEmpty_Name.Size = new System.Drawing.Size(68, 13);
            EditEmpty_Name.TabStop = false;
            EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
            EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);
            // 
            // EdittableDokOper_KOP_WPBrutto
            // 
            EdittableDokOper_KOP_WPBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WPBrutto.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_WPBrutto.DecimalPlaces = 2;
            EdittableDokOper_KOP_WPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WPBrutto.Location = new System.Drawing.Point(220, 26);
            EdittableDokOper_KOP_WPBrutto.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            EdittableDokOper_KOP_WPBrutto.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            EdittableDokOper_KOP_WPBrutto.Name = "EdittableDokOper_KOP_WPBrutto";
            EdittableDokOper_KOP_WPBrutto.Size = new System.Drawing.Size(114, 16);
            EdittableDokOper_KOP_WPBrutto.TabIndex = 65;
            EdittableDokOper_KOP_WPBrutto.TabStop = true;
            EdittableDokOper_KOP_WPBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_WPBrutto.ThousandsSeparator = true;
            EdittableDokOper_KOP_WPBrutto.Enter += new System.EventHandler(EdittableDokOper_KOP_WPBrutto_Enter);
            EdittableDokOper_KOP_WPBrutto.Validated += new System.EventHandler(EdittableDokOper_KOP_WPBrutto_Validated);
            // 
            // LabelUmorzenie_dot_
            // 
            LabelUmorzenie_dot_.AllowBreak = true;
            LabelUmorzenie_dot_.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelUmorzenie_dot_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelUmorzenie_dot_.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelUmorzenie_dot_.Location = new System.Drawing.Point(360, 26);
            LabelUmorzenie_dot_.Name = "LabelUmorzenie_dot_";
            LabelUmorzenie_dot_.Size = new System.Drawing.Size(76, 13);
            LabelUmorzenie_dot_.TabIndex = 0;
            LabelUmorzenie_dot_.TabStop = false;
            LabelUmorzenie_dot_.Text = "Umorzenie dot.";
            // 
            // EdittableDokOper_KOP_UmPrzych
            // 
            EdittableDokOper_KOP_UmPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_UmPrzych.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_UmPrzych.DecimalPlaces = 2;
            EdittableDokOper_KOP_UmPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_UmPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_UmPrzych.Location = new System.Drawing.Point(455, 26);
            EdittableDokOper_KOP_UmPrzych.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            EdittableDokOper_KOP_UmPrzych.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            EdittableDokOper_KOP_UmPrzych.Name = "EdittableDokOper_KOP_UmPrzych";
            EdittableDokOper_KOP_UmPrzych.Size = new System.Drawing.Size(114, 16);
            EdittableDokOper_KOP_UmPrzych.TabIndex = 113;
            EdittableDokOper_KOP_UmPrzych.TabStop = true;
            EdittableDokOper_KOP_UmPrzych.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_UmPrzych.ThousandsSeparator = true;
            EdittableDokOper_KOP_UmPrzych.Enter += new System.EventHandler(EdittableDokOper_KOP_UmPrzych_Enter);
            EdittableDokOper_KOP_UmPrzych.Validated += new System.EventHandler(EdittableDokOper_KOP_UmPrzych_Validated);
            // 
            // LabelWskaznik_liczenia
            // 
            LabelWskaznik_liczenia.AllowBreak = true;
            LabelWskaznik_liczenia.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWskaznik_liczenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelWskaznik_liczenia.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWskaznik_liczenia.Location = new System.Drawing.Point(25, 52);
            LabelWskaznik_liczenia.Name = "LabelWskaznik_liczenia";
            LabelWskaznik_liczenia.Size = new System.Drawing.Size(88, 13);
            LabelWskaznik_liczenia.TabIndex = 0;
            LabelWskaznik_liczenia.TabStop = false;
            LabelWskaznik_liczenia.Text = "Wskaźnik liczenia";
            // 
            // LabelU
            // 
            LabelU.AllowBreak = true;
            LabelU.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelU.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelU.Location = new System.Drawing.Point(125, 52);
            LabelU.Name = "LabelU";
            LabelU.Size = new System.Drawing.Size(15, 13);
            LabelU.TabIndex = 0;
            LabelU.TabStop = false;
            LabelU.Text = "U";
            // 
            // Labelmorzenia
            // 
            Labelmorzenia.AllowBreak = true;
            Labelmorzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
            Labelmorzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Labelmorzenia.ForeColor = System.Drawing.SystemColors.WindowText;
            Labelmorzenia.Location = new System.Drawing.Point(135, 52);
            Labelmorzenia.Name = "Labelmorzenia";
            Labelmorzenia.Size = new System.Drawing.Size(52, 13);
            Labelmorzenia.TabIndex = 0;
            Labelmorzenia.TabStop = false;
            Labelmorzenia.Text = "morzenia/";
            // 
            // LabelA
            // 
            LabelA.AllowBreak = true;
            LabelA.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelA.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelA.Location = new System.Drawing.Point(185, 52);
            LabelA.Name = "LabelA";
            LabelA.Size = new System.Drawing.Size(14, 13);
            LabelA.TabIndex = 0;
            LabelA.TabStop = false;
            LabelA.Text = "A";
            // 
            // Labelmortyzacji
            // 
            Labelmortyzacji.AllowBreak = true;
            Labelmortyzacji.BackColor = System.Drawing.SystemColors.ButtonFace;
            Labelmortyzacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Labelmortyzacji.ForeColor = System.Drawing.SystemColors.WindowText;
            Labelmortyzacji.Location = new System.Drawing.Point(195, 52);
            Labelmortyzacji.Name = "Labelmortyzacji";
            Labelmortyzacji.Size = new System.Drawing.Size(51, 13);
            Labelmortyzacji.TabIndex = 0;
            Labelmortyzacji.TabStop = false;
            Labelmortyzacji.Text = "mortyzacji";
            // 
            // EdittableDokOper_KOP_LiczUmAm
            // 
            EdittableDokOper_KOP_LiczUmAm.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_LiczUmAm.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_LiczUmAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_LiczUmAm.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_LiczUmAm.Location = new System.Drawing.Point(310, 52);
            EdittableDokOper_KOP_LiczUmAm.Mask = "XX";
            EdittableDokOper_KOP_LiczUmAm.Name = "EdittableDokOper_KOP_LiczUmAm";
            EdittableDokOper_KOP_LiczUmAm.Size = new System.Drawing.Size(22, 16);
            EdittableDokOper_KOP_LiczUmAm.TabIndex = 78;
            EdittableDokOper_KOP_LiczUmAm.TabStop = true;
            EdittableDokOper_KOP_LiczUmAm.Enter += new System.EventHandler(EdittableDokOper_KOP_LiczUmAm_Enter);
            EdittableDokOper_KOP_LiczUmAm.Validated += new System.EventHandler(EdittableDokOper_KOP_LiczUmAm_Validated);
            // 
            // LabelDofinansowanie
            // 
            LabelDofinansowanie.AllowBreak = true;
            LabelDofinansowanie.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelDofinansowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelDofinansowanie.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelDofinansowanie.Location = new System.Drawing.Point(360, 52);
            LabelDofinansowanie.Name = "LabelDofinansowanie";
            LabelDofinansowanie.Size = new System.Drawing.Size(81, 13);
            LabelDofinansowanie.TabIndex = 0;
            LabelDofinansowanie.TabStop = false;
            LabelDofinansowanie.Text = "Dofinansowanie";
            // 
            // EdittableDokOper_KOP_DotacjaNKUP
            // 
            EdittableDokOper_KOP_DotacjaNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_DotacjaNKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_DotacjaNKUP.DecimalPlaces = 2;
            EdittableDokOper_KOP_DotacjaNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_DotacjaNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_DotacjaNKUP.Location = new System.Drawing.Point(455, 52);
            EdittableDokOper_KOP_DotacjaNKUP.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            EdittableDokOper_KOP_DotacjaNKUP.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            EdittableDokOper_KOP_DotacjaNKUP.Name = "EdittableDokOper_KOP_DotacjaNKUP";
            EdittableDokOper_KOP_DotacjaNKUP.Size = new System.Drawing.Size(114, 16);
            EdittableDokOper_KOP_DotacjaNKUP.TabIndex = 149;
            EdittableDokOper_KOP_DotacjaNKUP.TabStop = true;
            EdittableDokOper_KOP_DotacjaNKUP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_DotacjaNKUP.ThousandsSeparator = true;
            EdittableDokOper_KOP_DotacjaNKUP.Enter += new System.EventHandler(EdittableDokOper_KOP_DotacjaNKUP_Enter);
            EdittableDokOper_KOP_DotacjaNKUP.Validated += new System.EventHandler(EdittableDokOper_KOP_DotacjaNKUP_Validated);
            // 
            // LabelRachunek_amortyzacji
            // 
            LabelRachunek_amortyzacji.AllowBreak = true;
            LabelRachunek_amortyzacji.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelRachunek_amortyzacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelRachunek_amortyzacji.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelRachunek_amortyzacji.Location = new System.Drawing.Point(25, 78);
            LabelRachunek_amortyzacji.Name = "LabelRachunek_amortyzacji";
            LabelRachunek_amortyzacji.Size = new System.Drawing.Size(110, 13);
            LabelRachunek_amortyzacji.TabIndex = 0;
            LabelRachunek_amortyzacji.TabStop = false;
            LabelRachunek_amortyzacji.Text = "Rachunek amortyzacji";
            // 
            // LabelB
            // 
            LabelB.AllowBreak = true;
            LabelB.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelB.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelB.Location = new System.Drawing.Point(145, 78);
            LabelB.Name = "LabelB";
            LabelB.Size = new System.Drawing.Size(14, 13);
            LabelB.TabIndex = 0;
            LabelB.TabStop = false;
            LabelB.Text = "B";
            // 
            // Labelilansowej
            // 
            Labelilansowej.AllowBreak = true;
            Labelilansowej.BackColor = System.Drawing.SystemColors.ButtonFace;
            Labelilansowej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Labelilansowej.ForeColor = System.Drawing.SystemColors.WindowText;
            Labelilansowej.Location = new System.Drawing.Point(155, 78);
            Labelilansowej.Name = "Labelilansowej";
            Labelilansowej.Size = new System.Drawing.Size(52, 13);
            Labelilansowej.TabIndex = 0;
            Labelilansowej.TabStop = false;
            Labelilansowej.Text = "ilansowej/";
            // 
            // LabelP
            // 
            LabelP.AllowBreak = true;
            LabelP.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelP.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelP.Location = new System.Drawing.Point(205, 78);
            LabelP.Name = "LabelP";
            LabelP.Size = new System.Drawing.Size(14, 13);
            LabelP.TabIndex = 0;
            LabelP.TabStop = false;
            LabelP.Text = "P";
            // 
            // Labelodatkowej
            // 
            Labelodatkowej.AllowBreak = true;
            Labelodatkowej.BackColor = System.Drawing.SystemColors.ButtonFace;
            Labelodatkowej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Labelodatkowej.ForeColor = System.Drawing.SystemColors.WindowText;
            Labelodatkowej.Location = new System.Drawing.Point(215, 78);
            Labelodatkowej.Name = "Labelodatkowej";
            Labelodatkowej.Size = new System.Drawing.Size(54, 13);
            Labelodatkowej.TabIndex = 0;
            Labelodatkowej.TabStop = false;
            Labelodatkowej.Text = "odatkowej";
            // 
            // EdittableDokOper_KOP_RachBilPod
            // 
            EdittableDokOper_KOP_RachBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_RachBilPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_RachBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_RachBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_RachBilPod.Location = new System.Drawing.Point(315, 78);
            EdittableDokOper_KOP_RachBilPod.Mask = "X";
            EdittableDokOper_KOP_RachBilPod.Name = "EdittableDokOper_KOP_RachBilPod";
            EdittableDokOper_KOP_RachBilPod.Size = new System.Drawing.Size(16, 16);
            EdittableDokOper_KOP_RachBilPod.TabIndex = 103;
            EdittableDokOper_KOP_RachBilPod.TabStop = true;
            EdittableDokOper_KOP_RachBilPod.Enter += new System.EventHandler(EdittableDokOper_KOP_RachBilPod_Enter);
            EdittableDokOper_KOP_RachBilPod.Validated += new System.EventHandler(EdittableDokOper_KOP_RachBilPod_Validated);
            // 
            // LabelUlga_inwestyc_
            // 
            LabelUlga_inwestyc_.AllowBreak = true;
            LabelUlga_inwestyc_.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelUlga_inwestyc_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelUlga_inwestyc_.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelUlga_inwestyc_.Location = new System.Drawing.Point(360, 78);
            LabelUlga_inwestyc_.Name = "LabelUlga_inwestyc_";
            LabelUlga_inwestyc_.Size = new System.Drawing.Size(74, 13);
            LabelUlga_inwestyc_.TabIndex = 0;
            LabelUlga_inwestyc_.TabStop = false;
            LabelUlga_inwestyc_.Text = "Ulga inwestyc.";
            // 
            // EdittableDokOper_KOP_UlgaInw
            // 
            EdittableDokOper_KOP_UlgaInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_UlgaInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_UlgaInw.DecimalPlaces = 2;
            EdittableDokOper_KOP_UlgaInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_UlgaInw.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_UlgaInw.Location = new System.Drawing.Point(455, 78);
            EdittableDokOper_KOP_UlgaInw.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            EdittableDokOper_KOP_UlgaInw.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            EdittableDokOper_KOP_UlgaInw.Name = "EdittableDokOper_KOP_UlgaInw";
            EdittableDokOper_KOP_UlgaInw.Size = new System.Drawing.Size(114, 16);
            EdittableDokOper_KOP_UlgaInw.TabIndex = 165;
            EdittableDokOper_KOP_UlgaInw.TabStop = true;
            EdittableDokOper_KOP_UlgaInw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_UlgaInw.ThousandsSeparator = true;
            EdittableDokOper_KOP_UlgaInw.Enter += new System.EventHandler(EdittableDokOper_KOP_UlgaInw_Enter);
            EdittableDokOper_KOP_UlgaInw.Validated += new System.EventHandler(EdittableDokOper_KOP_UlgaInw_Validated);
            // 
            // LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP
            // 
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.AllowBreak = true;
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.Location = new System.Drawing.Point(25, 104);
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.Name = "LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP";
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.Size = new System.Drawing.Size(218, 13);
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.TabIndex = 0;
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.TabStop = false;
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.Text = "Współcz.podziału amor.podatk.SKUPiNKUP";
            // 
            // EdittableDokOper_KOP_WspSkupNkup
            // 
            EdittableDokOper_KOP_WspSkupNkup.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WspSkupNkup.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_WspSkupNkup.DecimalPlaces = 4;
            EdittableDokOper_KOP_WspSkupNkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WspSkupNkup.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WspSkupNkup.Location = new System.Drawing.Point(280, 104);
            EdittableDokOper_KOP_WspSkupNkup.Maximum = new decimal(new int[] { 99999, 0, 0, 262144 });
            EdittableDokOper_KOP_WspSkupNkup.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableDokOper_KOP_WspSkupNkup.Name = "EdittableDokOper_KOP_WspSkupNkup";
            EdittableDokOper_KOP_WspSkupNkup.Size = new System.Drawing.Size(51, 16);
            EdittableDokOper_KOP_WspSkupNkup.TabIndex = 107;
            EdittableDokOper_KOP_WspSkupNkup.TabStop = true;
            EdittableDokOper_KOP_WspSkupNkup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_WspSkupNkup.Enter += new System.EventHandler(EdittableDokOper_KOP_WspSkupNkup_Enter);
            EdittableDokOper_KOP_WspSkupNkup.Validated += new System.EventHandler(EdittableDokOper_KOP_WspSkupNkup_Validated);
            // 
            // EditEmpty_Name_1
            // 
            EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_1.Enabled = false;
            EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_1.Location = new System.Drawing.Point(360, 104);
            EditEmpty_Name_1.Mask = "XXXXXXXXXX";
            EditEmpty_Name_1.Name = "EditEmpty_Name_1";
            EditEmpty_Name_1.ReadOnly = true;
            EditEmpty_Name_1.Size = new System.Drawing.Size(50, 13);
            EditEmpty_Name_1.TabStop = false;
            EditEmpty_Name_1.Enter += new System.EventHandler(EditEmpty_Name_1_Enter);
            EditEmpty_Name_1.Validated += new System.EventHandler(EditEmpty_Name_1_Validated);
            // 
            // EdittableDokOper_KOP_WarUlepsz
            // 
            EdittableDokOper_KOP_WarUlepsz.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WarUlepsz.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_WarUlepsz.DecimalPlaces = 2;
            EdittableDokOper_KOP_WarUlepsz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WarUlepsz.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WarUlepsz.Location = new System.Drawing.Point(455, 104);
            EdittableDokOper_KOP_WarUlepsz.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            EdittableDokOper_KOP_WarUlepsz.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            EdittableDokOper_KOP_WarUlepsz.Name = "EdittableDokOper_KOP_WarUlepsz";
            EdittableDokOper_KOP_WarUlepsz.Size = new System.Drawing.Size(75, 13);
            EdittableDokOper_KOP_WarUlepsz.TabIndex = 182;
            EdittableDokOper_KOP_WarUlepsz.TabStop = true;
            EdittableDokOper_KOP_WarUlepsz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_WarUlepsz.ThousandsSeparator = true;
            EdittableDokOper_KOP_WarUlepsz.Visible = false;
            EdittableDokOper_KOP_WarUlepsz.Enter += new System.EventHandler(EdittableDokOper_KOP_WarUlepsz_Enter);
            EdittableDokOper_KOP_WarUlepsz.Validated += new System.EventHandler(EdittableDokOper_KOP_WarUlepsz_Validated);
            // 
            // Label_BILANSOWA
            // 
            Label_BILANSOWA.AllowBreak = true;
            Label_BILANSOWA.BackColor = System.Drawing.SystemColors.ButtonFace;
            Label_BILANSOWA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Label_BILANSOWA.ForeColor = System.Drawing.SystemColors.WindowText;
            Label_BILANSOWA.Location = new System.Drawing.Point(210, 143);
            Label_BILANSOWA.Name = "Label_BILANSOWA";
            Label_BILANSOWA.Size = new System.Drawing.Size(72, 13);
            Label_BILANSOWA.TabIndex = 0;
            Label_BILANSOWA.TabStop = false;
            Label_BILANSOWA.Text = " BILANSOWA";
            // 
            // Label_PODATKOWA
            // 
            Label_PODATKOWA.AllowBreak = true;
            Label_PODATKOWA.BackColor = System.Drawing.SystemColors.ButtonFace;
            Label_PODATKOWA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Label_PODATKOWA.ForeColor = System.Drawing.SystemColors.WindowText;
            Label_PODATKOWA.Location = new System.Drawing.Point(375, 143);
            Label_PODATKOWA.Name = "Label_PODATKOWA";
            Label_PODATKOWA.Size = new System.Drawing.Size(78, 13);
            Label_PODATKOWA.TabIndex = 0;
            Label_PODATKOWA.TabStop = false;
            Label_PODATKOWA.Text = " PODATKOWA";
            // 
            // EditEmpty_Name_2
            // 
            EditEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_2.Enabled = false;
            EditEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_2.Location = new System.Drawing.Point(25, 169);
            EditEmpty_Name_2.Mask = "XXXXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name_2.Name = "EditEmpty_Name_2";
            EditEmpty_Name_2.ReadOnly = true;
            EditEmpty_Name_2.Size = new System.Drawing.Size(159, 13);
            EditEmpty_Name_2.TabStop = false;
            EditEmpty_Name_2.Enter += new System.EventHandler(EditEmpty_Name_2_Enter);
            EditEmpty_Name_2.Validated += new System.EventHandler(EditEmpty_Name_2_Validated);
            // 
            // EdittableDokOper_KOP_MetodaBil
            // 
            EdittableDokOper_KOP_MetodaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_MetodaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_MetodaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_MetodaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_MetodaBil.Location = new System.Drawing.Point(210, 169);
            EdittableDokOper_KOP_MetodaBil.Mask = "XX";
            EdittableDokOper_KOP_MetodaBil.Name = "EdittableDokOper_KOP_MetodaBil";
            EdittableDokOper_KOP_MetodaBil.Size = new System.Drawing.Size(22, 16);
            EdittableDokOper_KOP_MetodaBil.TabIndex = 196;
            EdittableDokOper_KOP_MetodaBil.TabStop = true;
            EdittableDokOper_KOP_MetodaBil.Visible = false;
            EdittableDokOper_KOP_MetodaBil.Enter += new System.EventHandler(EdittableDokOper_KOP_MetodaBil_Enter);
            EdittableDokOper_KOP_MetodaBil.Validated += new System.EventHandler(EdittableDokOper_KOP_MetodaBil_Validated);
            // 
            // EditEmpty_Name_3
            // 
            EditEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_3.Enabled = false;
            EditEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_3.Location = new System.Drawing.Point(240, 169);
            EditEmpty_Name_3.Mask = "XXXXX";
            EditEmpty_Name_3.Name = "EditEmpty_Name_3";
            EditEmpty_Name_3.ReadOnly = true;
            EditEmpty_Name_3.Size = new System.Drawing.Size(40, 13);
            EditEmpty_Name_3.TabStop = false;
            EditEmpty_Name_3.Enter += new System.EventHandler(EditEmpty_Name_3_Enter);
            EditEmpty_Name_3.Validated += new System.EventHandler(EditEmpty_Name_3_Validated);
            // 
            // EdittableDokOper_KOP_MetodaPod
            // 
            EdittableDokOper_KOP_MetodaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_MetodaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_MetodaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_MetodaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_MetodaPod.Location = new System.Drawing.Point(375, 169);
            EdittableDokOper_KOP_MetodaPod.Mask = "XX";
            EdittableDokOper_KOP_MetodaPod.Name = "EdittableDokOper_KOP_MetodaPod";
            EdittableDokOper_KOP_MetodaPod.Size = new System.Drawing.Size(22, 16);
            EdittableDokOper_KOP_MetodaPod.TabIndex = 215;
            EdittableDokOper_KOP_MetodaPod.TabStop = true;
            EdittableDokOper_KOP_MetodaPod.Visible = false;
            EdittableDokOper_KOP_MetodaPod.Enter += new System.EventHandler(EdittableDokOper_KOP_MetodaPod_Enter);
            EdittableDokOper_KOP_MetodaPod.Validated += new System.EventHandler(EdittableDokOper_KOP_MetodaPod_Validated);
            // 
            // EditEmpty_Name_4
            // 
            EditEmpty_Name_4.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_4.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_4.Enabled = false;
            EditEmpty_Name_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_4.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_4.Location = new System.Drawing.Point(405, 169);
            EditEmpty_Name_4.Mask = "XXXXX";
            EditEmpty_Name_4.Name = "EditEmpty_Name_4";
            EditEmpty_Name_4.ReadOnly = true;
            EditEmpty_Name_4.Size = new System.Drawing.Size(40, 13);
            EditEmpty_Name_4.TabStop = false;
            EditEmpty_Name_4.Visible = false;
            EditEmpty_Name_4.Enter += new System.EventHandler(EditEmpty_Name_4_Enter);
            EditEmpty_Name_4.Validated += new System.EventHandler(EditEmpty_Name_4_Validated);
            // 
            // EditEmpty_Name_5
            // 
            EditEmpty_Name_5.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_5.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_5.Enabled = false;
            EditEmpty_Name_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_5.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_5.Location = new System.Drawing.Point(25, 195);
            EditEmpty_Name_5.Mask = "XXXXXXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name_5.Name = "EditEmpty_Name_5";
            EditEmpty_Name_5.ReadOnly = true;
            EditEmpty_Name_5.Size = new System.Drawing.Size(172, 13);
            EditEmpty_Name_5.TabStop = false;
            EditEmpty_Name_5.Enter += new System.EventHandler(EditEmpty_Name_5_Enter);
            EditEmpty_Name_5.Validated += new System.EventHandler(EditEmpty_Name_5_Validated);
            // 
            // EditEmpty_Name_6
            // 
            EditEmpty_Name_6.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_6.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_6.Enabled = false;
            EditEmpty_Name_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_6.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_6.Location = new System.Drawing.Point(25, 221);
            EditEmpty_Name_6.Mask = "XXXXXXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name_6.Name = "EditEmpty_Name_6";
            EditEmpty_Name_6.ReadOnly = true;
            EditEmpty_Name_6.Size = new System.Drawing.Size(172, 13);
            EditEmpty_Name_6.TabStop = false;
            EditEmpty_Name_6.Enter += new System.EventHandler(EditEmpty_Name_6_Enter);
            EditEmpty_Name_6.Validated += new System.EventHandler(EditEmpty_Name_6_Validated);
            // 
            // EdittableDokOper_KOP_StopaBil
            // 
            EdittableDokOper_KOP_StopaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_StopaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_StopaBil.DecimalPlaces = 1;
            EdittableDokOper_KOP_StopaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_StopaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_StopaBil.Location = new System.Drawing.Point(210, 221);
            EdittableDokOper_KOP_StopaBil.Maximum = new decimal(new int[] { 9999, 0, 0, 65536 });
            EdittableDokOper_KOP_StopaBil.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableDokOper_KOP_StopaBil.Name = "EdittableDokOper_KOP_StopaBil";
            EdittableDokOper_KOP_StopaBil.Size = new System.Drawing.Size(44, 16);
            EdittableDokOper_KOP_StopaBil.TabIndex = 252;
            EdittableDokOper_KOP_StopaBil.TabStop = true;
            EdittableDokOper_KOP_StopaBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_StopaBil.Enter += new System.EventHandler(EdittableDokOper_KOP_StopaBil_Enter);
            EdittableDokOper_KOP_StopaBil.Validated += new System.EventHandler(EdittableDokOper_KOP_StopaBil_Validated);
            // 
            // LabelEmpty_Name
            // 
            LabelEmpty_Name.AllowBreak = true;
            LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelEmpty_Name.Location = new System.Drawing.Point(255, 221);
            LabelEmpty_Name.Name = "LabelEmpty_Name";
            LabelEmpty_Name.Size = new System.Drawing.Size(9, 13);
            LabelEmpty_Name.TabIndex = 0;
            LabelEmpty_Name.TabStop = false;
            LabelEmpty_Name.Text = "*";
            // 
            // Editv_StopaBilPref_S_Procent
            // 
            Editv_StopaBilPref_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
            Editv_StopaBilPref_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            Editv_StopaBilPref_S_Procent.DecimalPlaces = 2;
            Editv_StopaBilPref_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Editv_StopaBilPref_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
            Editv_StopaBilPref_S_Procent.Location = new System.Drawing.Point(275, 221);
            Editv_StopaBilPref_S_Procent.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            Editv_StopaBilPref_S_Procent.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            Editv_StopaBilPref_S_Procent.Name = "Editv_StopaBilPref_S_Procent";
            Editv_StopaBilPref_S_Procent.Size = new System.Drawing.Size(51, 16);
            Editv_StopaBilPref_S_Procent.TabIndex = 256;
            Editv_StopaBilPref_S_Procent.TabStop = true;
            Editv_StopaBilPref_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Editv_StopaBilPref_S_Procent.Visible = false;
            Editv_StopaBilPref_S_Procent.Enter += new System.EventHandler(Editv_StopaBilPref_S_Procent_Enter);
            Editv_StopaBilPref_S_Procent.Validated += new System.EventHandler(Editv_StopaBilPref_S_Procent_Validated);
            // 
            // EdittableDokOper_KOP_StopaPod
            // 
            EdittableDokOper_KOP_StopaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_StopaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_StopaPod.DecimalPlaces = 1;
            EdittableDokOper_KOP_StopaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_StopaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_StopaPod.Location = new System.Drawing.Point(375, 221);
            EdittableDokOper_KOP_StopaPod.Maximum = new decimal(new int[] { 9999, 0, 0, 65536 });
            EdittableDokOper_KOP_StopaPod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableDokOper_KOP_StopaPod.Name = "EdittableDokOper_KOP_StopaPod";
            EdittableDokOper_KOP_StopaPod.Size = new System.Drawing.Size(44, 16);
            EdittableDokOper_KOP_StopaPod.TabIndex = 264;
            EdittableDokOper_KOP_StopaPod.TabStop = true;
            EdittableDokOper_KOP_StopaPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_StopaPod.Enter += new System.EventHandler(EdittableDokOper_KOP_StopaPod_Enter);
            EdittableDokOper_KOP_StopaPod.Validated += new System.EventHandler(EdittableDokOper_KOP_StopaPod_Validated);
            // 
            // LabelEmpty_Name_1
            // 
            LabelEmpty_Name_1.AllowBreak = true;
            LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelEmpty_Name_1.Location = new System.Drawing.Point(420, 221);
            LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
            LabelEmpty_Name_1.Size = new System.Drawing.Size(9, 13);
            LabelEmpty_Name_1.TabIndex = 0;
            LabelEmpty_Name_1.TabStop = false;
            LabelEmpty_Name_1.Text = "*";
            // 
            // Editv_StopaPodPref_S_Procent
            // 
            Editv_StopaPodPref_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
            Editv_StopaPodPref_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            Editv_StopaPodPref_S_Procent.DecimalPlaces = 2;
            Editv_StopaPodPref_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Editv_StopaPodPref_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
            Editv_StopaPodPref_S_Procent.Location = new System.Drawing.Point(440, 221);
            Editv_StopaPodPref_S_Procent.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            Editv_StopaPodPref_S_Procent.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            Editv_StopaPodPref_S_Procent.Name = "Editv_StopaPodPref_S_Procent";
            Editv_StopaPodPref_S_Procent.Size = new System.Drawing.Size(51, 16);
            Editv_StopaPodPref_S_Procent.TabIndex = 270;
            Editv_StopaPodPref_S_Procent.TabStop = true;
            Editv_StopaPodPref_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Editv_StopaPodPref_S_Procent.Visible = false;
            Editv_StopaPodPref_S_Procent.Enter += new System.EventHandler(Editv_StopaPodPref_S_Procent_Enter);
            Editv_StopaPodPref_S_Procent.Validated += new System.EventHandler(Editv_StopaPodPref_S_Procent_Validated);
            // 
            // EditEmpty_Name_7
            // 
            EditEmpty_Name_7.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_7.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_7.Enabled = false;
            EditEmpty_Name_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_7.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_7.Location = new System.Drawing.Point(25, 247);
            EditEmpty_Name_7.Mask = "XXXXXXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name_7.Name = "EditEmpty_Name_7";
            EditEmpty_Name_7.ReadOnly = true;
            EditEmpty_Name_7.Size = new System.Drawing.Size(172, 13);
            EditEmpty_Name_7.TabStop = false;
            EditEmpty_Name_7.Enter += new System.EventHandler(EditEmpty_Name_7_Enter);
            EditEmpty_Name_7.Validated += new System.EventHandler(EditEmpty_Name_7_Validated);
            // 
            // EdittableDokOper_KOP_WspPodwBil
            // 
            EdittableDokOper_KOP_WspPodwBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WspPodwBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_WspPodwBil.DecimalPlaces = 1;
            EdittableDokOper_KOP_WspPodwBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WspPodwBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WspPodwBil.Location = new System.Drawing.Point(210, 247);
            EdittableDokOper_KOP_WspPodwBil.Maximum = new decimal(new int[] { 99, 0, 0, 65536 });
            EdittableDokOper_KOP_WspPodwBil.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableDokOper_KOP_WspPodwBil.Name = "EdittableDokOper_KOP_WspPodwBil";
            EdittableDokOper_KOP_WspPodwBil.Size = new System.Drawing.Size(30, 16);
            EdittableDokOper_KOP_WspPodwBil.TabIndex = 296;
            EdittableDokOper_KOP_WspPodwBil.TabStop = true;
            EdittableDokOper_KOP_WspPodwBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_WspPodwBil.Enter += new System.EventHandler(EdittableDokOper_KOP_WspPodwBil_Enter);
            EdittableDokOper_KOP_WspPodwBil.Validated += new System.EventHandler(EdittableDokOper_KOP_WspPodwBil_Validated);
            // 
            // EditEmpty_Name_8
            // 
            EditEmpty_Name_8.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_8.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_8.Enabled = false;
            EditEmpty_Name_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_8.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_8.Location = new System.Drawing.Point(240, 247);
            EditEmpty_Name_8.Mask = "X";
            EditEmpty_Name_8.Name = "EditEmpty_Name_8";
            EditEmpty_Name_8.ReadOnly = true;
            EditEmpty_Name_8.Size = new System.Drawing.Size(12, 13);
            EditEmpty_Name_8.TabStop = false;
            EditEmpty_Name_8.Enter += new System.EventHandler(EditEmpty_Name_8_Enter);
            EditEmpty_Name_8.Validated += new System.EventHandler(EditEmpty_Name_8_Validated);
            // 
            // EdittableDokOper_KOP_WspPodwPod
            // 
            EdittableDokOper_KOP_WspPodwPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_WspPodwPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_WspPodwPod.DecimalPlaces = 1;
            EdittableDokOper_KOP_WspPodwPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_WspPodwPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_WspPodwPod.Location = new System.Drawing.Point(375, 247);
            EdittableDokOper_KOP_WspPodwPod.Maximum = new decimal(new int[] { 99, 0, 0, 65536 });
            EdittableDokOper_KOP_WspPodwPod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableDokOper_KOP_WspPodwPod.Name = "EdittableDokOper_KOP_WspPodwPod";
            EdittableDokOper_KOP_WspPodwPod.Size = new System.Drawing.Size(30, 16);
            EdittableDokOper_KOP_WspPodwPod.TabIndex = 305;
            EdittableDokOper_KOP_WspPodwPod.TabStop = true;
            EdittableDokOper_KOP_WspPodwPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_WspPodwPod.Enter += new System.EventHandler(EdittableDokOper_KOP_WspPodwPod_Enter);
            EdittableDokOper_KOP_WspPodwPod.Validated += new System.EventHandler(EdittableDokOper_KOP_WspPodwPod_Validated);
            // 
            // EditEmpty_Name_9
            // 
            EditEmpty_Name_9.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_9.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_9.Enabled = false;
            EditEmpty_Name_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_9.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_9.Location = new System.Drawing.Point(405, 247);
            EditEmpty_Name_9.Mask = "X";
            EditEmpty_Name_9.Name = "EditEmpty_Name_9";
            EditEmpty_Name_9.ReadOnly = true;
            EditEmpty_Name_9.Size = new System.Drawing.Size(12, 13);
            EditEmpty_Name_9.TabStop = false;
            EditEmpty_Name_9.Enter += new System.EventHandler(EditEmpty_Name_9_Enter);
            EditEmpty_Name_9.Validated += new System.EventHandler(EditEmpty_Name_9_Validated);
            // 
            // EditEmpty_Name_10
            // 
            EditEmpty_Name_10.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_10.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_10.Enabled = false;
            EditEmpty_Name_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_10.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_10.Location = new System.Drawing.Point(25, 273);
            EditEmpty_Name_10.Mask = "XXXXXXXXXXXXXXXXX";
            EditEmpty_Name_10.Name = "EditEmpty_Name_10";
            EditEmpty_Name_10.ReadOnly = true;
            EditEmpty_Name_10.Size = new System.Drawing.Size(124, 13);
            EditEmpty_Name_10.TabStop = false;
            EditEmpty_Name_10.Enter += new System.EventHandler(EditEmpty_Name_10_Enter);
            EditEmpty_Name_10.Validated += new System.EventHandler(EditEmpty_Name_10_Validated);
            // 
            // EditEmpty_Name_11
            // 
            EditEmpty_Name_11.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_11.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EditEmpty_Name_11.DecimalPlaces = 1;
            EditEmpty_Name_11.Enabled = false;
            EditEmpty_Name_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_11.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_11.Location = new System.Drawing.Point(210, 273);
            EditEmpty_Name_11.Maximum = new decimal(new int[] { 9999, 0, 0, 65536 });
            EditEmpty_Name_11.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EditEmpty_Name_11.Name = "EditEmpty_Name_11";
            EditEmpty_Name_11.ReadOnly = true;
            EditEmpty_Name_11.Size = new System.Drawing.Size(44, 16);
            EditEmpty_Name_11.TabStop = false;
            EditEmpty_Name_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name_11.Enter += new System.EventHandler(EditEmpty_Name_11_Enter);
            EditEmpty_Name_11.Validated += new System.EventHandler(EditEmpty_Name_11_Validated);
            // 
            // EditEmpty_Name_12
            // 
            EditEmpty_Name_12.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_12.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_12.DecimalPlaces = 2;
            EditEmpty_Name_12.Enabled = false;
            EditEmpty_Name_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_12.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_12.Location = new System.Drawing.Point(275, 273);
            EditEmpty_Name_12.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            EditEmpty_Name_12.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EditEmpty_Name_12.Name = "EditEmpty_Name_12";
            EditEmpty_Name_12.ReadOnly = true;
            EditEmpty_Name_12.Size = new System.Drawing.Size(51, 16);
            EditEmpty_Name_12.TabStop = false;
            EditEmpty_Name_12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name_12.Visible = false;
            EditEmpty_Name_12.Enter += new System.EventHandler(EditEmpty_Name_12_Enter);
            EditEmpty_Name_12.Validated += new System.EventHandler(EditEmpty_Name_12_Validated);
            // 
            // EditEmpty_Name_13
            // 
            EditEmpty_Name_13.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_13.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EditEmpty_Name_13.DecimalPlaces = 1;
            EditEmpty_Name_13.Enabled = false;
            EditEmpty_Name_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_13.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_13.Location = new System.Drawing.Point(375, 273);
            EditEmpty_Name_13.Maximum = new decimal(new int[] { 9999, 0, 0, 65536 });
            EditEmpty_Name_13.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EditEmpty_Name_13.Name = "EditEmpty_Name_13";
            EditEmpty_Name_13.ReadOnly = true;
            EditEmpty_Name_13.Size = new System.Drawing.Size(44, 16);
            EditEmpty_Name_13.TabStop = false;
            EditEmpty_Name_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name_13.Enter += new System.EventHandler(EditEmpty_Name_13_Enter);
            EditEmpty_Name_13.Validated += new System.EventHandler(EditEmpty_Name_13_Validated);
            // 
            // EditEmpty_Name_14
            // 
            EditEmpty_Name_14.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_14.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_14.DecimalPlaces = 2;
            EditEmpty_Name_14.Enabled = false;
            EditEmpty_Name_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_14.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_14.Location = new System.Drawing.Point(440, 273);
            EditEmpty_Name_14.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            EditEmpty_Name_14.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EditEmpty_Name_14.Name = "EditEmpty_Name_14";
            EditEmpty_Name_14.ReadOnly = true;
            EditEmpty_Name_14.Size = new System.Drawing.Size(51, 16);
            EditEmpty_Name_14.TabStop = false;
            EditEmpty_Name_14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name_14.Visible = false;
            EditEmpty_Name_14.Enter += new System.EventHandler(EditEmpty_Name_14_Enter);
            EditEmpty_Name_14.Validated += new System.EventHandler(EditEmpty_Name_14_Validated);
            // 
            // EditEmpty_Name_15
            // 
            EditEmpty_Name_15.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_15.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_15.Enabled = false;
            EditEmpty_Name_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_15.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_15.Location = new System.Drawing.Point(25, 299);
            EditEmpty_Name_15.Mask = "XXXXXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name_15.Name = "EditEmpty_Name_15";
            EditEmpty_Name_15.ReadOnly = true;
            EditEmpty_Name_15.Size = new System.Drawing.Size(166, 13);
            EditEmpty_Name_15.TabStop = false;
            EditEmpty_Name_15.Enter += new System.EventHandler(EditEmpty_Name_15_Enter);
            EditEmpty_Name_15.Validated += new System.EventHandler(EditEmpty_Name_15_Validated);
            // 
            // Editv_Ile_czynny
            // 
            Editv_Ile_czynny.BackColor = System.Drawing.SystemColors.ButtonFace;
            Editv_Ile_czynny.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            Editv_Ile_czynny.Enabled = false;
            Editv_Ile_czynny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Editv_Ile_czynny.ForeColor = System.Drawing.SystemColors.WindowText;
            Editv_Ile_czynny.Location = new System.Drawing.Point(210, 299);
            Editv_Ile_czynny.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            Editv_Ile_czynny.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            Editv_Ile_czynny.Name = "Editv_Ile_czynny";
            Editv_Ile_czynny.Size = new System.Drawing.Size(22, 16);
            Editv_Ile_czynny.TabIndex = 461;
            Editv_Ile_czynny.TabStop = false;
            Editv_Ile_czynny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Editv_Ile_czynny.Enter += new System.EventHandler(Editv_Ile_czynny_Enter);
            Editv_Ile_czynny.Validated += new System.EventHandler(Editv_Ile_czynny_Validated);
            // 
            // EditEmpty_Name_16
            // 
            EditEmpty_Name_16.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_16.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EditEmpty_Name_16.Enabled = false;
            EditEmpty_Name_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_16.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_16.Location = new System.Drawing.Point(375, 299);
            EditEmpty_Name_16.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            EditEmpty_Name_16.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EditEmpty_Name_16.Name = "EditEmpty_Name_16";
            EditEmpty_Name_16.ReadOnly = true;
            EditEmpty_Name_16.Size = new System.Drawing.Size(22, 16);
            EditEmpty_Name_16.TabStop = false;
            EditEmpty_Name_16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name_16.Enter += new System.EventHandler(EditEmpty_Name_16_Enter);
            EditEmpty_Name_16.Validated += new System.EventHandler(EditEmpty_Name_16_Validated);
            // 
            // LabelOdpis_mies_potencjalny
            // 
            LabelOdpis_mies_potencjalny.AllowBreak = true;
            LabelOdpis_mies_potencjalny.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelOdpis_mies_potencjalny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelOdpis_mies_potencjalny.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelOdpis_mies_potencjalny.Location = new System.Drawing.Point(25, 325);
            LabelOdpis_mies_potencjalny.Name = "LabelOdpis_mies_potencjalny";
            LabelOdpis_mies_potencjalny.Size = new System.Drawing.Size(119, 13);
            LabelOdpis_mies_potencjalny.TabIndex = 0;
            LabelOdpis_mies_potencjalny.TabStop = false;
            LabelOdpis_mies_potencjalny.Text = "Odpis mies.(potencjalny)";
            // 
            // EdittableDokOper_KOP_OdpisBil
            // 
            EdittableDokOper_KOP_OdpisBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_OdpisBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_OdpisBil.DecimalPlaces = 2;
            EdittableDokOper_KOP_OdpisBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_OdpisBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_OdpisBil.Location = new System.Drawing.Point(210, 325);
            EdittableDokOper_KOP_OdpisBil.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            EdittableDokOper_KOP_OdpisBil.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            EdittableDokOper_KOP_OdpisBil.Name = "EdittableDokOper_KOP_OdpisBil";
            EdittableDokOper_KOP_OdpisBil.Size = new System.Drawing.Size(114, 16);
            EdittableDokOper_KOP_OdpisBil.TabIndex = 335;
            EdittableDokOper_KOP_OdpisBil.TabStop = true;
            EdittableDokOper_KOP_OdpisBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_OdpisBil.ThousandsSeparator = true;
            EdittableDokOper_KOP_OdpisBil.Enter += new System.EventHandler(EdittableDokOper_KOP_OdpisBil_Enter);
            EdittableDokOper_KOP_OdpisBil.Validated += new System.EventHandler(EdittableDokOper_KOP_OdpisBil_Validated);
            // 
            // EditEmpty_Name_17
            // 
            EditEmpty_Name_17.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_17.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_17.Enabled = false;
            EditEmpty_Name_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_17.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_17.Location = new System.Drawing.Point(325, 325);
            EditEmpty_Name_17.Mask = "X";
            EditEmpty_Name_17.Name = "EditEmpty_Name_17";
            EditEmpty_Name_17.ReadOnly = true;
            EditEmpty_Name_17.Size = new System.Drawing.Size(12, 13);
            EditEmpty_Name_17.TabStop = false;
            EditEmpty_Name_17.Enter += new System.EventHandler(EditEmpty_Name_17_Enter);
            EditEmpty_Name_17.Validated += new System.EventHandler(EditEmpty_Name_17_Validated);
            // 
            // EdittableDokOper_KOP_OdpisPod
            // 
            EdittableDokOper_KOP_OdpisPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_OdpisPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_OdpisPod.DecimalPlaces = 2;
            EdittableDokOper_KOP_OdpisPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_OdpisPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_OdpisPod.Location = new System.Drawing.Point(375, 325);
            EdittableDokOper_KOP_OdpisPod.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            EdittableDokOper_KOP_OdpisPod.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            EdittableDokOper_KOP_OdpisPod.Name = "EdittableDokOper_KOP_OdpisPod";
            EdittableDokOper_KOP_OdpisPod.Size = new System.Drawing.Size(114, 16);
            EdittableDokOper_KOP_OdpisPod.TabIndex = 341;
            EdittableDokOper_KOP_OdpisPod.TabStop = true;
            EdittableDokOper_KOP_OdpisPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_OdpisPod.ThousandsSeparator = true;
            EdittableDokOper_KOP_OdpisPod.Enter += new System.EventHandler(EdittableDokOper_KOP_OdpisPod_Enter);
            EdittableDokOper_KOP_OdpisPod.Validated += new System.EventHandler(EdittableDokOper_KOP_OdpisPod_Validated);
            // 
            // EditEmpty_Name_18
            // 
            EditEmpty_Name_18.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_18.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_18.Enabled = false;
            EditEmpty_Name_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_18.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_18.Location = new System.Drawing.Point(490, 325);
            EditEmpty_Name_18.Mask = "X";
            EditEmpty_Name_18.Name = "EditEmpty_Name_18";
            EditEmpty_Name_18.ReadOnly = true;
            EditEmpty_Name_18.Size = new System.Drawing.Size(16, 16);
            EditEmpty_Name_18.TabStop = false;
            EditEmpty_Name_18.Enter += new System.EventHandler(EditEmpty_Name_18_Enter);
            EditEmpty_Name_18.Validated += new System.EventHandler(EditEmpty_Name_18_Validated);
            // 
            // EditEmpty_Name_19
            // 
            EditEmpty_Name_19.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_19.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EditEmpty_Name_19.DecimalPlaces = 2;
            EditEmpty_Name_19.Enabled = false;
            EditEmpty_Name_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_19.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_19.Location = new System.Drawing.Point(210, 351);
            EditEmpty_Name_19.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            EditEmpty_Name_19.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            EditEmpty_Name_19.Name = "EditEmpty_Name_19";
            EditEmpty_Name_19.ReadOnly = true;
            EditEmpty_Name_19.Size = new System.Drawing.Size(114, 16);
            EditEmpty_Name_19.TabStop = false;
            EditEmpty_Name_19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name_19.ThousandsSeparator = true;
            EditEmpty_Name_19.Visible = false;
            EditEmpty_Name_19.Enter += new System.EventHandler(EditEmpty_Name_19_Enter);
            EditEmpty_Name_19.Validated += new System.EventHandler(EditEmpty_Name_19_Validated);
            // 
            // EditEmpty_Name_20
            // 
            EditEmpty_Name_20.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_20.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EditEmpty_Name_20.DecimalPlaces = 2;
            EditEmpty_Name_20.Enabled = false;
            EditEmpty_Name_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_20.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_20.Location = new System.Drawing.Point(375, 351);
            EditEmpty_Name_20.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            EditEmpty_Name_20.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            EditEmpty_Name_20.Name = "EditEmpty_Name_20";
            EditEmpty_Name_20.ReadOnly = true;
            EditEmpty_Name_20.Size = new System.Drawing.Size(114, 16);
            EditEmpty_Name_20.TabStop = false;
            EditEmpty_Name_20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EditEmpty_Name_20.ThousandsSeparator = true;
            EditEmpty_Name_20.Visible = false;
            EditEmpty_Name_20.Enter += new System.EventHandler(EditEmpty_Name_20_Enter);
            EditEmpty_Name_20.Validated += new System.EventHandler(EditEmpty_Name_20_Validated);
            // 
            // LabelBlokada_naliczania
            // 
            LabelBlokada_naliczania.AllowBreak = true;
            LabelBlokada_naliczania.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelBlokada_naliczania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelBlokada_naliczania.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelBlokada_naliczania.Location = new System.Drawing.Point(25, 377);
            LabelBlokada_naliczania.Name = "LabelBlokada_naliczania";
            LabelBlokada_naliczania.Size = new System.Drawing.Size(94, 13);
            LabelBlokada_naliczania.TabIndex = 0;
            LabelBlokada_naliczania.TabStop = false;
            LabelBlokada_naliczania.Text = "Blokada naliczania";
            // 
            // EditEmpty_Name_21
            // 
            EditEmpty_Name_21.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_21.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_21.Enabled = false;
            EditEmpty_Name_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_21.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_21.Location = new System.Drawing.Point(25, 403);
            EditEmpty_Name_21.Mask = "XXXXXXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name_21.Name = "EditEmpty_Name_21";
            EditEmpty_Name_21.ReadOnly = true;
            EditEmpty_Name_21.Size = new System.Drawing.Size(172, 13);
            EditEmpty_Name_21.TabStop = false;
            EditEmpty_Name_21.Enter += new System.EventHandler(EditEmpty_Name_21_Enter);
            EditEmpty_Name_21.Validated += new System.EventHandler(EditEmpty_Name_21_Validated);
            // 
            // LabelKorekta_w_mies_wprowadz_
            // 
            LabelKorekta_w_mies_wprowadz_.AllowBreak = true;
            LabelKorekta_w_mies_wprowadz_.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelKorekta_w_mies_wprowadz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelKorekta_w_mies_wprowadz_.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelKorekta_w_mies_wprowadz_.Location = new System.Drawing.Point(25, 429);
            LabelKorekta_w_mies_wprowadz_.Name = "LabelKorekta_w_mies_wprowadz_";
            LabelKorekta_w_mies_wprowadz_.Size = new System.Drawing.Size(131, 13);
            LabelKorekta_w_mies_wprowadz_.TabIndex = 0;
            LabelKorekta_w_mies_wprowadz_.TabStop = false;
            LabelKorekta_w_mies_wprowadz_.Text = "Korekta w mies.wprowadz.";
            // 
            // EdittableDokOper_KOP_AmBilKor
            // 
            EdittableDokOper_KOP_AmBilKor.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_AmBilKor.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_AmBilKor.DecimalPlaces = 2;
            EdittableDokOper_KOP_AmBilKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_AmBilKor.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_AmBilKor.Location = new System.Drawing.Point(210, 429);
            EdittableDokOper_KOP_AmBilKor.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            EdittableDokOper_KOP_AmBilKor.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            EdittableDokOper_KOP_AmBilKor.Name = "EdittableDokOper_KOP_AmBilKor";
            EdittableDokOper_KOP_AmBilKor.Size = new System.Drawing.Size(114, 16);
            EdittableDokOper_KOP_AmBilKor.TabIndex = 380;
            EdittableDokOper_KOP_AmBilKor.TabStop = true;
            EdittableDokOper_KOP_AmBilKor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_AmBilKor.ThousandsSeparator = true;
            EdittableDokOper_KOP_AmBilKor.Enter += new System.EventHandler(EdittableDokOper_KOP_AmBilKor_Enter);
            EdittableDokOper_KOP_AmBilKor.Validated += new System.EventHandler(EdittableDokOper_KOP_AmBilKor_Validated);
            // 
            // EdittableDokOper_KOP_AmPodKor
            // 
            EdittableDokOper_KOP_AmPodKor.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableDokOper_KOP_AmPodKor.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableDokOper_KOP_AmPodKor.DecimalPlaces = 2;
            EdittableDokOper_KOP_AmPodKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableDokOper_KOP_AmPodKor.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableDokOper_KOP_AmPodKor.Location = new System.Drawing.Point(375, 429);
            EdittableDokOper_KOP_AmPodKor.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            EdittableDokOper_KOP_AmPodKor.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            EdittableDokOper_KOP_AmPodKor.Name = "EdittableDokOper_KOP_AmPodKor";
            EdittableDokOper_KOP_AmPodKor.Size = new System.Drawing.Size(114, 16);
            EdittableDokOper_KOP_AmPodKor.TabIndex = 390;
            EdittableDokOper_KOP_AmPodKor.TabStop = true;
            EdittableDokOper_KOP_AmPodKor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_AmPodKor.ThousandsSeparator = true;
            EdittableDokOper_KOP_AmPodKor.Enter += new System.EventHandler(EdittableDokOper_KOP_AmPodKor_Enter);
            EdittableDokOper_KOP_AmPodKor.Validated += new System.EventHandler(EdittableDokOper_KOP_AmPodKor_Validated);
            // 
            // EditEmpty_Name_22
            // 
            EditEmpty_Name_22.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditEmpty_Name_22.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EditEmpty_Name_22.Enabled = false;
            EditEmpty_Name_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EditEmpty_Name_22.ForeColor = System.Drawing.SystemColors.WindowText;
            EditEmpty_Name_22.Location = new System.Drawing.Point(25, 455);
            EditEmpty_Name_22.Mask = "XXXXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name_22.Name = "EditEmpty_Name_22";
            EditEmpty_Name_22.ReadOnly = true;
            EditEmpty_Name_22.Size = new System.Drawing.Size(159, 13);
            EditEmpty_Name_22.TabStop = false;
            EditEmpty_Name_22.Enter += new System.EventHandler(EditEmpty_Name_22_Enter);
            EditEmpty_Name_22.Validated += new System.EventHandler(EditEmpty_Name_22_Validated);
            // 
            // Editv_McPref_Miesiac
            // 
            Editv_McPref_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            Editv_McPref_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            Editv_McPref_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Editv_McPref_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            Editv_McPref_Miesiac.Location = new System.Drawing.Point(315, 455);
            Editv_McPref_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            Editv_McPref_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            Editv_McPref_Miesiac.Name = "Editv_McPref_Miesiac";
            Editv_McPref_Miesiac.Size = new System.Drawing.Size(22, 16);
            Editv_McPref_Miesiac.TabIndex = 403;
            Editv_McPref_Miesiac.TabStop = true;
            Editv_McPref_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Editv_McPref_Miesiac.Visible = false;
            Editv_McPref_Miesiac.Enter += new System.EventHandler(Editv_McPref_Miesiac_Enter);
            Editv_McPref_Miesiac.Validated += new System.EventHandler(Editv_McPref_Miesiac_Validated);
            // 
            // Editv_RokPref_Rok
            // 
            Editv_RokPref_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            Editv_RokPref_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            Editv_RokPref_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Editv_RokPref_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            Editv_RokPref_Rok.Location = new System.Drawing.Point(345, 455);
            Editv_RokPref_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            Editv_RokPref_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            Editv_RokPref_Rok.Name = "Editv_RokPref_Rok";
            Editv_RokPref_Rok.Size = new System.Drawing.Size(38, 16);
            Editv_RokPref_Rok.TabIndex = 404;
            Editv_RokPref_Rok.TabStop = true;
            Editv_RokPref_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Editv_RokPref_Rok.Visible = false;
            Editv_RokPref_Rok.Enter += new System.EventHandler(Editv_RokPref_Rok_Enter);
            Editv_RokPref_Rok.Validated += new System.EventHandler(Editv_RokPref_Rok_Validated);
            // 
            // CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P
            // 
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Location = new System.Drawing.Point(210, 195);
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Name = "CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P";
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.TabIndex = 240;
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Text = null;
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P_CheckedChanged);
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P_Enter);
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P_Validated);
            // 
            // CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P
            // 
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Location = new System.Drawing.Point(375, 195);
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Name = "CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P";
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.TabIndex = 243;
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Text = null;
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P_CheckedChanged);
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P_Enter);
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P_Validated);
            // 
            // CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P
            // 
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Location = new System.Drawing.Point(210, 377);
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Name = "CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P";
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.TabIndex = 349;
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Text = null;
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P_CheckedChanged);
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P_Enter);
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P_Validated);
            // 
            // CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P
            // 
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Location = new System.Drawing.Point(375, 377);
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Name = "CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P";
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.TabIndex = 351;
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Text = null;
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P_CheckedChanged);
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P_Enter);
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P_Validated);
            // 
            // CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P
            // 
            CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Location = new System.Drawing.Point(210, 403);
            CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Name = "CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P";
            CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.TabIndex = 360;
            CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Text = null;
            CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Visible = false;
            CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P_CheckedChanged);
            CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P_Enter);
            CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P_Validated);
            // 
            // CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P
            // 
            CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.Location = new System.Drawing.Point(375, 403);
            CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.Name = "CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P";
            CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.TabIndex = 366;
            CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.Text = null;
            CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.Visible = false;
            CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P_CheckedChanged);
            CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P_Enter);
            CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P_Validated);
            // 
            // ButtonO_K_
            // 
            ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            ButtonO_K_.Location = new System.Drawing.Point(360, 481);
            ButtonO_K_.Name = "ButtonO_K_";
            ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            ButtonO_K_.TabIndex = 469;
            ButtonO_K_.Text = "&O.K.";
            ButtonO_K_.Click += new System.EventHandler(ButtonO_K__Click);
            ButtonO_K_.Enter += new System.EventHandler(ButtonO_K__Enter);
            ButtonO_K_.Validated += new System.EventHandler(ButtonO_K__Validated);
            // 
            // ButtonAnuluj
            // 
            ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
            ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
            ButtonAnuluj.Location = new System.Drawing.Point(470, 481);
            ButtonAnuluj.Name = "ButtonAnuluj";
            ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
            ButtonAnuluj.TabIndex = 0;
            ButtonAnuluj.TabStop = false;
            ButtonAnuluj.Text = "&Anuluj";
            ButtonAnuluj.Click += new System.EventHandler(ButtonAnuluj_Click);
            // 
            // recordFinalizeControl
            // 
            recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            recordFinalizeControl.Name = "recordFinalizeControl";
            recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            recordFinalizeControl.TabIndex = 478;
            recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            recordInitControl.Location = new System.Drawing.Point(-500, -500);
            recordInitControl.Name = "recordInitControl";
            recordInitControl.Size = new System.Drawing.Size(10, 20);
            recordInitControl.TabIndex = 0;
            // 
            // P_F4_WartosciOdpisy_ST
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(588, 528);
            Controls.Add(ButtonAnuluj);
            Controls.Add(ButtonO_K_);
            Controls.Add(CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P);
            Controls.Add(CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P);
            Controls.Add(CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P);
            Controls.Add(CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P);
            Controls.Add(CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P);
            Controls.Add(CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P);
            Controls.Add(Editv_RokPref_Rok);
            Controls.Add(Editv_McPref_Miesiac);
            Controls.Add(EditEmpty_Name_22);
            Controls.Add(EdittableDokOper_KOP_AmPodKor);
            Controls.Add(EdittableDokOper_KOP_AmBilKor);
            Controls.Add(LabelKorekta_w_mies_wprowadz_);
            Controls.Add(EditEmpty_Name_21);
            Controls.Add(LabelBlokada_naliczania);
            Controls.Add(EditEmpty_Name_20);
            Controls.Add(EditEmpty_Name_19);
            Controls.Add(EditEmpty_Name_18);
            Controls.Add(EdittableDokOper_KOP_OdpisPod);
            Controls.Add(EditEmpty_Name_17);
            Controls.Add(EdittableDokOper_KOP_OdpisBil);
            Controls.Add(LabelOdpis_mies_potencjalny);
            Controls.Add(EditEmpty_Name_16);
            Controls.Add(Editv_Ile_czynny);
            Controls.Add(EditEmpty_Name_15);
            Controls.Add(EditEmpty_Name_14);
            Controls.Add(EditEmpty_Name_13);
            Controls.Add(EditEmpty_Name_12);
            Controls.Add(EditEmpty_Name_11);
            Controls.Add(EditEmpty_Name_10);
            Controls.Add(EditEmpty_Name_9);
            Controls.Add(EdittableDokOper_KOP_WspPodwPod);
            Controls.Add(EditEmpty_Name_8);
            Controls.Add(EdittableDokOper_KOP_WspPodwBil);
            Controls.Add(EditEmpty_Name_7);
            Controls.Add(Editv_StopaPodPref_S_Procent);
            Controls.Add(LabelEmpty_Name_1);
            Controls.Add(EdittableDokOper_KOP_StopaPod);
            Controls.Add(Editv_StopaBilPref_S_Procent);
            Controls.Add(LabelEmpty_Name);
            Controls.Add(EdittableDokOper_KOP_StopaBil);
            Controls.Add(EditEmpty_Name_6);
            Controls.Add(EditEmpty_Name_5);
            Controls.Add(EditEmpty_Name_4);
            Controls.Add(EdittableDokOper_KOP_MetodaPod);
            Controls.Add(EditEmpty_Name_3);
            Controls.Add(EdittableDokOper_KOP_MetodaBil);
            Controls.Add(EditEmpty_Name_2);
            Controls.Add(Label_PODATKOWA);
            Controls.Add(Label_BILANSOWA);
            Controls.Add(EdittableDokOper_KOP_WarUlepsz);
            Controls.Add(EditEmpty_Name_1);
            Controls.Add(EdittableDokOper_KOP_WspSkupNkup);
            Controls.Add(LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP);
            Controls.Add(EdittableDokOper_KOP_UlgaInw);
            Controls.Add(LabelUlga_inwestyc_);
            Controls.Add(EdittableDokOper_KOP_RachBilPod);
            Controls.Add(Labelodatkowej);
            Controls.Add(LabelP);
            Controls.Add(Labelilansowej);
            Controls.Add(LabelB);
            Controls.Add(LabelRachunek_amortyzacji);
            Controls.Add(EdittableDokOper_KOP_DotacjaNKUP);
            Controls.Add(LabelDofinansowanie);
            Controls.Add(EdittableDokOper_KOP_LiczUmAm);
            Controls.Add(Labelmortyzacji);
            Controls.Add(LabelA);
            Controls.Add(Labelmorzenia);
            Controls.Add(LabelU);
            Controls.Add(LabelWskaznik_liczenia);
            Controls.Add(EdittableDokOper_KOP_UmPrzych);
            Controls.Add(LabelUmorzenie_dot_);
            Controls.Add(EdittableDokOper_KOP_WPBrutto);
            Controls.Add(EditEmpty_Name);
            Controls.Add(LabelWartosc_poczatkowa);
            Controls.Add(EditvParking);
            Controls.Add(Editv_stacz);
            Controls.Add(recordFinalizeControl);
            Controls.Add(recordInitControl);
            ForeColor = System.Drawing.SystemColors.WindowText;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            KeyPreview = true;
            Location = new System.Drawing.Point(70, 24);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(1, 1);
            Name = "P_F4_WartosciOdpisy_ST";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "F4   Wartości/Odpisy";
            Click += new System.EventHandler(P_F4_WartosciOdpisy_ST_Click);
            KeyDown += new System.Windows.Forms.KeyEventHandler(P_F4_WartosciOdpisy_ST_KeyDown);
            Shown += new System.EventHandler(P_F4_WartosciOdpisy_ST_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
