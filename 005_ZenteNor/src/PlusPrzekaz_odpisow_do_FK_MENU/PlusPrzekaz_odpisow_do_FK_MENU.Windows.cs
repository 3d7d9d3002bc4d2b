/*
 * Builds the layout of a dialog for month, year, document number, register, date and description
 * fields, with OK and cancel buttons.
 */
#pragma warning disable 1587


namespace ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU
{
	#pragma warning restore 1587




    public partial class PlusPrzekaz_odpisow_do_FK_MENU : System.Windows.Forms.Form, ZenteNor.AllPrograms.IPlusPrzekaz_odpisow_do_FK_MENU
    {
        /// <summary>
        /// Layout is suspended while the controls are configured; the two cursor-park controls sit
        /// off-screen at (-500,-500), so they can receive focus without being seen.
        /// </summary>
        private void InitializeComponent()
        {

            this.LabelAktualny_okres_obrotowy_w_AMOR = new KMPRuntime.UI.WideLabel();
            this.EdittableAMParAmorLink3_MIES = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
            this.EdittableAMParAmorLink3_ROK = new KMPRuntime.UI.NumberEditor();
            this.Labelr_ = new KMPRuntime.UI.WideLabel();
            this.LabelAktualny_okres_obrotowy_w_FK = new KMPRuntime.UI.WideLabel();
            this.EditvOkresO = new KMPRuntime.UI.NumberEditor();
            this.LabelPrzekazac_odpisy_amortyz_za_m_c = new KMPRuntime.UI.WideLabel();
            this.Editv_m_c_koszty_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_2 = new KMPRuntime.UI.WideLabel();
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_3 = new KMPRuntime.UI.WideLabel();
            this.Editv_rok_koszty_Rok = new KMPRuntime.UI.NumberEditor();
            this.Labelr__1 = new KMPRuntime.UI.WideLabel();
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca = new KMPRuntime.UI.WideLabel();
            this.Editv_m_c_FK_do_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_4 = new KMPRuntime.UI.WideLabel();
            this.Editv_naz_FK_do_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_5 = new KMPRuntime.UI.WideLabel();
            this.Editv_rok_FK_do_Rok = new KMPRuntime.UI.NumberEditor();
            this.Labelr__2 = new KMPRuntime.UI.WideLabel();
            this.LabelNr_dowodu_ksiegowego_w_FK = new KMPRuntime.UI.WideLabel();
            this.Editv_dowod_Dowod = new KMPRuntime.UI.TextEditor();
            this.LabelRejestr_FK = new KMPRuntime.UI.WideLabel();
            this.Editv_rejest_Rejestr = new KMPRuntime.UI.TextEditor();
            this.LabelData_dowodu_ksiegowego = new KMPRuntime.UI.WideLabel();
            this.Editv_data_dok_fk_Data = new KMPRuntime.UI.DateEditor();
            this.LabelTresc_operacji = new KMPRuntime.UI.WideLabel();
            this.Editv_tresc_Tresc = new KMPRuntime.UI.TextEditor();
            this.Button_ = new KMPRuntime.UI.WideButton();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelAktualny_okres_obrotowy_w_AMOR
            // 
            this.LabelAktualny_okres_obrotowy_w_AMOR.AllowBreak = true;
            this.LabelAktualny_okres_obrotowy_w_AMOR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAktualny_okres_obrotowy_w_AMOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelAktualny_okres_obrotowy_w_AMOR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAktualny_okres_obrotowy_w_AMOR.Location = new System.Drawing.Point(40, 26);
            this.LabelAktualny_okres_obrotowy_w_AMOR.Name = "LabelAktualny_okres_obrotowy_w_AMOR";
            this.LabelAktualny_okres_obrotowy_w_AMOR.Size = new System.Drawing.Size(168, 13);
            this.LabelAktualny_okres_obrotowy_w_AMOR.TabIndex = 0;
            this.LabelAktualny_okres_obrotowy_w_AMOR.TabStop = false;
            this.LabelAktualny_okres_obrotowy_w_AMOR.Text = "Aktualny okres obrotowy w AMOR";
            // 
            // EdittableAMParAmorLink3_MIES
            // 
            this.EdittableAMParAmorLink3_MIES.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMParAmorLink3_MIES.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableAMParAmorLink3_MIES.Enabled = false;
            this.EdittableAMParAmorLink3_MIES.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMParAmorLink3_MIES.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMParAmorLink3_MIES.Location = new System.Drawing.Point(215, 26);
			int[] EdittableAMParAmorLink3_MIESmaximum = new int[4];
            EdittableAMParAmorLink3_MIESmaximum[0] = 99;
            this.EdittableAMParAmorLink3_MIES.Maximum = new decimal(EdittableAMParAmorLink3_MIESmaximum);
            int[] EdittableAMParAmorLink3_MIESminimum = new int[4];
            this.EdittableAMParAmorLink3_MIES.Minimum = new decimal(EdittableAMParAmorLink3_MIESminimum);
            this.EdittableAMParAmorLink3_MIES.Name = "EdittableAMParAmorLink3_MIES";
            this.EdittableAMParAmorLink3_MIES.Size = new System.Drawing.Size(21, 15);
            this.EdittableAMParAmorLink3_MIES.TabIndex = 6;
            this.EdittableAMParAmorLink3_MIES.TabStop = false;
            this.EdittableAMParAmorLink3_MIES.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMParAmorLink3_MIES.Enter += new System.EventHandler(this.EdittableAMParAmorLink3_MIES_Enter);
            this.EdittableAMParAmorLink3_MIES.Validated += new System.EventHandler(this.EdittableAMParAmorLink3_MIES_Validated);
            // 
            // LabelEmpty_Name
            // 
            this.LabelEmpty_Name.AllowBreak = true;
            this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name.Location = new System.Drawing.Point(250, 26);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "(";
            // 
            // Editv_nazwa_mc_AMOR_Nazwa_miesiaca
            // 
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Enabled = false;
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Location = new System.Drawing.Point(255, 26);
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Name = "Editv_nazwa_mc_AMOR_Nazwa_miesiaca";
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Size = new System.Drawing.Size(84, 15);
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.TabIndex = 7;
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.TabStop = false;
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca_Enter);
            this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca_Validated);
            // 
            // LabelEmpty_Name_1
            // 
            this.LabelEmpty_Name_1.AllowBreak = true;
            this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_1.Location = new System.Drawing.Point(340, 26);
            this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
            this.LabelEmpty_Name_1.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name_1.TabIndex = 0;
            this.LabelEmpty_Name_1.TabStop = false;
            this.LabelEmpty_Name_1.Text = ")";
            // 
            // EdittableAMParAmorLink3_ROK
            // 
            this.EdittableAMParAmorLink3_ROK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMParAmorLink3_ROK.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableAMParAmorLink3_ROK.Enabled = false;
            this.EdittableAMParAmorLink3_ROK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMParAmorLink3_ROK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMParAmorLink3_ROK.Location = new System.Drawing.Point(360, 26);
			int[] EdittableAMParAmorLink3_ROKmaximum = new int[4];
            EdittableAMParAmorLink3_ROKmaximum[0] = 9999;
            this.EdittableAMParAmorLink3_ROK.Maximum = new decimal(EdittableAMParAmorLink3_ROKmaximum);
            int[] EdittableAMParAmorLink3_ROKminimum = new int[4];
            this.EdittableAMParAmorLink3_ROK.Minimum = new decimal(EdittableAMParAmorLink3_ROKminimum);
            this.EdittableAMParAmorLink3_ROK.Name = "EdittableAMParAmorLink3_ROK";
            this.EdittableAMParAmorLink3_ROK.Size = new System.Drawing.Size(35, 15);
            this.EdittableAMParAmorLink3_ROK.TabIndex = 8;
            this.EdittableAMParAmorLink3_ROK.TabStop = false;
            this.EdittableAMParAmorLink3_ROK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMParAmorLink3_ROK.Enter += new System.EventHandler(this.EdittableAMParAmorLink3_ROK_Enter);
            this.EdittableAMParAmorLink3_ROK.Validated += new System.EventHandler(this.EdittableAMParAmorLink3_ROK_Validated);
            // 
            // Labelr_
            // 
            this.Labelr_.AllowBreak = true;
            this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelr_.Location = new System.Drawing.Point(395, 26);
            this.Labelr_.Name = "Labelr_";
            this.Labelr_.Size = new System.Drawing.Size(11, 13);
            this.Labelr_.TabIndex = 0;
            this.Labelr_.TabStop = false;
            this.Labelr_.Text = "r.";
            // 
            // LabelAktualny_okres_obrotowy_w_FK
            // 
            this.LabelAktualny_okres_obrotowy_w_FK.AllowBreak = true;
            this.LabelAktualny_okres_obrotowy_w_FK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAktualny_okres_obrotowy_w_FK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelAktualny_okres_obrotowy_w_FK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAktualny_okres_obrotowy_w_FK.Location = new System.Drawing.Point(39, 49);
            this.LabelAktualny_okres_obrotowy_w_FK.Name = "LabelAktualny_okres_obrotowy_w_FK";
            this.LabelAktualny_okres_obrotowy_w_FK.Size = new System.Drawing.Size(148, 13);
            this.LabelAktualny_okres_obrotowy_w_FK.TabIndex = 0;
            this.LabelAktualny_okres_obrotowy_w_FK.TabStop = false;
            this.LabelAktualny_okres_obrotowy_w_FK.Text = "Aktualny okres obrotowy w FK";
            this.LabelAktualny_okres_obrotowy_w_FK.Visible = false;
            // 
            // EditvOkresO
            // 
            this.EditvOkresO.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditvOkresO.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditvOkresO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditvOkresO.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditvOkresO.Location = new System.Drawing.Point(212, 49);
			int[] EditvOkresOmaximum = new int[4];
            EditvOkresOmaximum[0] = 999;
            this.EditvOkresO.Maximum = new decimal(EditvOkresOmaximum);
            int[] EditvOkresOminimum = new int[4];
            this.EditvOkresO.Minimum = new decimal(EditvOkresOminimum);
            this.EditvOkresO.Name = "EditvOkresO";
            this.EditvOkresO.Size = new System.Drawing.Size(30, 16);
            this.EditvOkresO.TabIndex = 2;
            this.EditvOkresO.TabStop = true;
            this.EditvOkresO.Visible = false;
            this.EditvOkresO.Enter += new System.EventHandler(this.EditvOkresO_Enter);
            this.EditvOkresO.Validated += new System.EventHandler(this.EditvOkresO_Validated);
            // 
            // LabelPrzekazac_odpisy_amortyz_za_m_c
            // 
            this.LabelPrzekazac_odpisy_amortyz_za_m_c.AllowBreak = true;
            this.LabelPrzekazac_odpisy_amortyz_za_m_c.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPrzekazac_odpisy_amortyz_za_m_c.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelPrzekazac_odpisy_amortyz_za_m_c.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPrzekazac_odpisy_amortyz_za_m_c.Location = new System.Drawing.Point(40, 75);
            this.LabelPrzekazac_odpisy_amortyz_za_m_c.Name = "LabelPrzekazac_odpisy_amortyz_za_m_c";
            this.LabelPrzekazac_odpisy_amortyz_za_m_c.Size = new System.Drawing.Size(161, 13);
            this.LabelPrzekazac_odpisy_amortyz_za_m_c.TabIndex = 0;
            this.LabelPrzekazac_odpisy_amortyz_za_m_c.TabStop = false;
            this.LabelPrzekazac_odpisy_amortyz_za_m_c.Text = "Przekazać odpisy amortyz.za m-c";
            // 
            // Editv_m_c_koszty_Miesiac
            // 
            this.Editv_m_c_koszty_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_m_c_koszty_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_m_c_koszty_Miesiac.Enabled = false;
            this.Editv_m_c_koszty_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_m_c_koszty_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_m_c_koszty_Miesiac.Location = new System.Drawing.Point(215, 75);
			int[] Editv_m_c_koszty_Miesiacmaximum = new int[4];
            Editv_m_c_koszty_Miesiacmaximum[0] = 99;
            this.Editv_m_c_koszty_Miesiac.Maximum = new decimal(Editv_m_c_koszty_Miesiacmaximum);
            int[] Editv_m_c_koszty_Miesiacminimum = new int[4];
            this.Editv_m_c_koszty_Miesiac.Minimum = new decimal(Editv_m_c_koszty_Miesiacminimum);
            this.Editv_m_c_koszty_Miesiac.Name = "Editv_m_c_koszty_Miesiac";
            this.Editv_m_c_koszty_Miesiac.Size = new System.Drawing.Size(21, 15);
            this.Editv_m_c_koszty_Miesiac.TabIndex = 12;
            this.Editv_m_c_koszty_Miesiac.TabStop = false;
            this.Editv_m_c_koszty_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_m_c_koszty_Miesiac.Enter += new System.EventHandler(this.Editv_m_c_koszty_Miesiac_Enter);
            this.Editv_m_c_koszty_Miesiac.Validated += new System.EventHandler(this.Editv_m_c_koszty_Miesiac_Validated);
            // 
            // LabelEmpty_Name_2
            // 
            this.LabelEmpty_Name_2.AllowBreak = true;
            this.LabelEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_2.Location = new System.Drawing.Point(250, 75);
            this.LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
            this.LabelEmpty_Name_2.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name_2.TabIndex = 0;
            this.LabelEmpty_Name_2.TabStop = false;
            this.LabelEmpty_Name_2.Text = "(";
            // 
            // Editv_nazwa_mc_koszty_Nazwa_miesiaca
            // 
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Enabled = false;
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Location = new System.Drawing.Point(255, 75);
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Name = "Editv_nazwa_mc_koszty_Nazwa_miesiaca";
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Size = new System.Drawing.Size(84, 15);
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.TabIndex = 13;
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.TabStop = false;
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editv_nazwa_mc_koszty_Nazwa_miesiaca_Enter);
            this.Editv_nazwa_mc_koszty_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editv_nazwa_mc_koszty_Nazwa_miesiaca_Validated);
            // 
            // LabelEmpty_Name_3
            // 
            this.LabelEmpty_Name_3.AllowBreak = true;
            this.LabelEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_3.Location = new System.Drawing.Point(340, 75);
            this.LabelEmpty_Name_3.Name = "LabelEmpty_Name_3";
            this.LabelEmpty_Name_3.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name_3.TabIndex = 0;
            this.LabelEmpty_Name_3.TabStop = false;
            this.LabelEmpty_Name_3.Text = ")";
            // 
            // Editv_rok_koszty_Rok
            // 
            this.Editv_rok_koszty_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_rok_koszty_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_rok_koszty_Rok.Enabled = false;
            this.Editv_rok_koszty_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_rok_koszty_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_rok_koszty_Rok.Location = new System.Drawing.Point(360, 75);
			int[] Editv_rok_koszty_Rokmaximum = new int[4];
            Editv_rok_koszty_Rokmaximum[0] = 9999;
            this.Editv_rok_koszty_Rok.Maximum = new decimal(Editv_rok_koszty_Rokmaximum);
            int[] Editv_rok_koszty_Rokminimum = new int[4];
            this.Editv_rok_koszty_Rok.Minimum = new decimal(Editv_rok_koszty_Rokminimum);
            this.Editv_rok_koszty_Rok.Name = "Editv_rok_koszty_Rok";
            this.Editv_rok_koszty_Rok.ReadOnly = true;
            this.Editv_rok_koszty_Rok.Size = new System.Drawing.Size(35, 15);
            this.Editv_rok_koszty_Rok.TabIndex = 15;
            this.Editv_rok_koszty_Rok.TabStop = false;
            this.Editv_rok_koszty_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_rok_koszty_Rok.Enter += new System.EventHandler(this.Editv_rok_koszty_Rok_Enter);
            this.Editv_rok_koszty_Rok.Validated += new System.EventHandler(this.Editv_rok_koszty_Rok_Validated);
            // 
            // Labelr__1
            // 
            this.Labelr__1.AllowBreak = true;
            this.Labelr__1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelr__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelr__1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelr__1.Location = new System.Drawing.Point(395, 75);
            this.Labelr__1.Name = "Labelr__1";
            this.Labelr__1.Size = new System.Drawing.Size(11, 13);
            this.Labelr__1.TabIndex = 0;
            this.Labelr__1.TabStop = false;
            this.Labelr__1.Text = "r.";
            // 
            // LabelKsiegowac_do_FK_w_ciezar_m_ca
            // 
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.AllowBreak = true;
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.Location = new System.Drawing.Point(40, 101);
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.Name = "LabelKsiegowac_do_FK_w_ciezar_m_ca";
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.Size = new System.Drawing.Size(156, 13);
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.TabIndex = 0;
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.TabStop = false;
            this.LabelKsiegowac_do_FK_w_ciezar_m_ca.Text = "Księgować do FK w ciężar m-ca";
            // 
            // Editv_m_c_FK_do_Miesiac
            // 
            this.Editv_m_c_FK_do_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_m_c_FK_do_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_m_c_FK_do_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_m_c_FK_do_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_m_c_FK_do_Miesiac.Location = new System.Drawing.Point(215, 101);
			int[] Editv_m_c_FK_do_Miesiacmaximum = new int[4];
            Editv_m_c_FK_do_Miesiacmaximum[0] = 99;
            this.Editv_m_c_FK_do_Miesiac.Maximum = new decimal(Editv_m_c_FK_do_Miesiacmaximum);
            int[] Editv_m_c_FK_do_Miesiacminimum = new int[4];
            this.Editv_m_c_FK_do_Miesiac.Minimum = new decimal(Editv_m_c_FK_do_Miesiacminimum);
            this.Editv_m_c_FK_do_Miesiac.Name = "Editv_m_c_FK_do_Miesiac";
            this.Editv_m_c_FK_do_Miesiac.Size = new System.Drawing.Size(21, 15);
            this.Editv_m_c_FK_do_Miesiac.TabIndex = 36;
            this.Editv_m_c_FK_do_Miesiac.TabStop = true;
            this.Editv_m_c_FK_do_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_m_c_FK_do_Miesiac.Enter += new System.EventHandler(this.Editv_m_c_FK_do_Miesiac_Enter);
            this.Editv_m_c_FK_do_Miesiac.Validated += new System.EventHandler(this.Editv_m_c_FK_do_Miesiac_Validated);
            // 
            // LabelEmpty_Name_4
            // 
            this.LabelEmpty_Name_4.AllowBreak = true;
            this.LabelEmpty_Name_4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name_4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_4.Location = new System.Drawing.Point(250, 101);
            this.LabelEmpty_Name_4.Name = "LabelEmpty_Name_4";
            this.LabelEmpty_Name_4.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name_4.TabIndex = 0;
            this.LabelEmpty_Name_4.TabStop = false;
            this.LabelEmpty_Name_4.Text = "(";
            // 
            // Editv_naz_FK_do_Nazwa_miesiaca
            // 
            this.Editv_naz_FK_do_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_naz_FK_do_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_naz_FK_do_Nazwa_miesiaca.Enabled = false;
            this.Editv_naz_FK_do_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_naz_FK_do_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_naz_FK_do_Nazwa_miesiaca.Location = new System.Drawing.Point(255, 101);
            this.Editv_naz_FK_do_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            this.Editv_naz_FK_do_Nazwa_miesiaca.Name = "Editv_naz_FK_do_Nazwa_miesiaca";
            this.Editv_naz_FK_do_Nazwa_miesiaca.Size = new System.Drawing.Size(84, 15);
            this.Editv_naz_FK_do_Nazwa_miesiaca.TabIndex = 37;
            this.Editv_naz_FK_do_Nazwa_miesiaca.TabStop = false;
            this.Editv_naz_FK_do_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editv_naz_FK_do_Nazwa_miesiaca_Enter);
            this.Editv_naz_FK_do_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editv_naz_FK_do_Nazwa_miesiaca_Validated);
            // 
            // LabelEmpty_Name_5
            // 
            this.LabelEmpty_Name_5.AllowBreak = true;
            this.LabelEmpty_Name_5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name_5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_5.Location = new System.Drawing.Point(340, 101);
            this.LabelEmpty_Name_5.Name = "LabelEmpty_Name_5";
            this.LabelEmpty_Name_5.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name_5.TabIndex = 0;
            this.LabelEmpty_Name_5.TabStop = false;
            this.LabelEmpty_Name_5.Text = ")";
            // 
            // Editv_rok_FK_do_Rok
            // 
            this.Editv_rok_FK_do_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_rok_FK_do_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_rok_FK_do_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_rok_FK_do_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_rok_FK_do_Rok.Location = new System.Drawing.Point(360, 101);
			int[] Editv_rok_FK_do_Rokmaximum = new int[4];
            Editv_rok_FK_do_Rokmaximum[0] = 9999;
            this.Editv_rok_FK_do_Rok.Maximum = new decimal(Editv_rok_FK_do_Rokmaximum);
            int[] Editv_rok_FK_do_Rokminimum = new int[4];
            this.Editv_rok_FK_do_Rok.Minimum = new decimal(Editv_rok_FK_do_Rokminimum);
            this.Editv_rok_FK_do_Rok.Name = "Editv_rok_FK_do_Rok";
            this.Editv_rok_FK_do_Rok.Size = new System.Drawing.Size(35, 15);
            this.Editv_rok_FK_do_Rok.TabIndex = 39;
            this.Editv_rok_FK_do_Rok.TabStop = true;
            this.Editv_rok_FK_do_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_rok_FK_do_Rok.Enter += new System.EventHandler(this.Editv_rok_FK_do_Rok_Enter);
            this.Editv_rok_FK_do_Rok.Validated += new System.EventHandler(this.Editv_rok_FK_do_Rok_Validated);
            // 
            // Labelr__2
            // 
            this.Labelr__2.AllowBreak = true;
            this.Labelr__2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelr__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelr__2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelr__2.Location = new System.Drawing.Point(395, 101);
            this.Labelr__2.Name = "Labelr__2";
            this.Labelr__2.Size = new System.Drawing.Size(11, 13);
            this.Labelr__2.TabIndex = 0;
            this.Labelr__2.TabStop = false;
            this.Labelr__2.Text = "r.";
            // 
            // LabelNr_dowodu_ksiegowego_w_FK
            // 
            this.LabelNr_dowodu_ksiegowego_w_FK.AllowBreak = true;
            this.LabelNr_dowodu_ksiegowego_w_FK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNr_dowodu_ksiegowego_w_FK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNr_dowodu_ksiegowego_w_FK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNr_dowodu_ksiegowego_w_FK.Location = new System.Drawing.Point(40, 127);
            this.LabelNr_dowodu_ksiegowego_w_FK.Name = "LabelNr_dowodu_ksiegowego_w_FK";
            this.LabelNr_dowodu_ksiegowego_w_FK.Size = new System.Drawing.Size(144, 13);
            this.LabelNr_dowodu_ksiegowego_w_FK.TabIndex = 0;
            this.LabelNr_dowodu_ksiegowego_w_FK.TabStop = false;
            this.LabelNr_dowodu_ksiegowego_w_FK.Text = "Nr dowodu księgowego w FK";
            // 
            // Editv_dowod_Dowod
            // 
            this.Editv_dowod_Dowod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_dowod_Dowod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_dowod_Dowod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_dowod_Dowod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_dowod_Dowod.Location = new System.Drawing.Point(195, 127);
            this.Editv_dowod_Dowod.Mask = "UUUUUUUUUU";
            this.Editv_dowod_Dowod.Name = "Editv_dowod_Dowod";
            this.Editv_dowod_Dowod.Size = new System.Drawing.Size(78, 15);
            this.Editv_dowod_Dowod.TabIndex = 40;
            this.Editv_dowod_Dowod.TabStop = true;
            this.Editv_dowod_Dowod.Enter += new System.EventHandler(this.Editv_dowod_Dowod_Enter);
            this.Editv_dowod_Dowod.Validated += new System.EventHandler(this.Editv_dowod_Dowod_Validated);
            // 
            // LabelRejestr_FK
            // 
            this.LabelRejestr_FK.AllowBreak = true;
            this.LabelRejestr_FK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRejestr_FK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRejestr_FK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRejestr_FK.Location = new System.Drawing.Point(305, 127);
            this.LabelRejestr_FK.Name = "LabelRejestr_FK";
            this.LabelRejestr_FK.Size = new System.Drawing.Size(54, 13);
            this.LabelRejestr_FK.TabIndex = 0;
            this.LabelRejestr_FK.TabStop = false;
            this.LabelRejestr_FK.Text = "Rejestr FK";
            // 
            // Editv_rejest_Rejestr
            // 
            this.Editv_rejest_Rejestr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_rejest_Rejestr.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_rejest_Rejestr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_rejest_Rejestr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_rejest_Rejestr.Location = new System.Drawing.Point(360, 127);
            this.Editv_rejest_Rejestr.Mask = "UUUU";
            this.Editv_rejest_Rejestr.Name = "Editv_rejest_Rejestr";
            this.Editv_rejest_Rejestr.Size = new System.Drawing.Size(35, 15);
            this.Editv_rejest_Rejestr.TabIndex = 54;
            this.Editv_rejest_Rejestr.TabStop = true;
            this.Editv_rejest_Rejestr.Enter += new System.EventHandler(this.Editv_rejest_Rejestr_Enter);
            this.Editv_rejest_Rejestr.Validated += new System.EventHandler(this.Editv_rejest_Rejestr_Validated);
            // 
            // LabelData_dowodu_ksiegowego
            // 
            this.LabelData_dowodu_ksiegowego.AllowBreak = true;
            this.LabelData_dowodu_ksiegowego.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_dowodu_ksiegowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelData_dowodu_ksiegowego.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_dowodu_ksiegowego.Location = new System.Drawing.Point(40, 153);
            this.LabelData_dowodu_ksiegowego.Name = "LabelData_dowodu_ksiegowego";
            this.LabelData_dowodu_ksiegowego.Size = new System.Drawing.Size(129, 13);
            this.LabelData_dowodu_ksiegowego.TabIndex = 0;
            this.LabelData_dowodu_ksiegowego.TabStop = false;
            this.LabelData_dowodu_ksiegowego.Text = "Data dowodu księgowego";
            // 
            // Editv_data_dok_fk_Data
            // 
            this.Editv_data_dok_fk_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_data_dok_fk_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_data_dok_fk_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_data_dok_fk_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_data_dok_fk_Data.Location = new System.Drawing.Point(195, 153);
            this.Editv_data_dok_fk_Data.Name = "Editv_data_dok_fk_Data";
            this.Editv_data_dok_fk_Data.Size = new System.Drawing.Size(78, 15);
            this.Editv_data_dok_fk_Data.TabIndex = 62;
            this.Editv_data_dok_fk_Data.TabStop = true;
            this.Editv_data_dok_fk_Data.Enter += new System.EventHandler(this.Editv_data_dok_fk_Data_Enter);
            this.Editv_data_dok_fk_Data.Validated += new System.EventHandler(this.Editv_data_dok_fk_Data_Validated);
            // 
            // LabelTresc_operacji
            // 
            this.LabelTresc_operacji.AllowBreak = true;
            this.LabelTresc_operacji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelTresc_operacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelTresc_operacji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTresc_operacji.Location = new System.Drawing.Point(40, 179);
            this.LabelTresc_operacji.Name = "LabelTresc_operacji";
            this.LabelTresc_operacji.Size = new System.Drawing.Size(72, 13);
            this.LabelTresc_operacji.TabIndex = 0;
            this.LabelTresc_operacji.TabStop = false;
            this.LabelTresc_operacji.Text = "Treść operacji";
            // 
            // Editv_tresc_Tresc
            // 
            this.Editv_tresc_Tresc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_tresc_Tresc.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_tresc_Tresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_tresc_Tresc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_tresc_Tresc.Location = new System.Drawing.Point(195, 179);
            this.Editv_tresc_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editv_tresc_Tresc.Name = "Editv_tresc_Tresc";
            this.Editv_tresc_Tresc.Size = new System.Drawing.Size(218, 15);
            this.Editv_tresc_Tresc.TabIndex = 66;
            this.Editv_tresc_Tresc.TabStop = true;
            this.Editv_tresc_Tresc.Enter += new System.EventHandler(this.Editv_tresc_Tresc_Enter);
            this.Editv_tresc_Tresc.Validated += new System.EventHandler(this.Editv_tresc_Tresc_Validated);
            // 
            // Button_
            // 
            this.Button_.BackColor = System.Drawing.SystemColors.Control;
            this.Button_.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_.Location = new System.Drawing.Point(398, 127);
            this.Button_.Name = "Button_";
            this.Button_.Size = new System.Drawing.Size(18, 18);
            this.Button_.TabIndex = 0;
            this.Button_.TabStop = false;
            this.Button_.Text = "...";
            this.Button_.Click += new System.EventHandler(this.Button__Click);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(200, 205);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 82;
            this.ButtonO_K_.Text = "&O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
            // 
            // ButtonAnuluj
            // 
            this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonAnuluj.Location = new System.Drawing.Point(315, 205);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
            this.ButtonAnuluj.TabIndex = 0;
            this.ButtonAnuluj.TabStop = false;
            this.ButtonAnuluj.Text = "&Anuluj";
            this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 86;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // PlusPrzekaz_odpisow_do_FK_MENU
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(439, 270);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Button_);
            this.Controls.Add(this.Editv_tresc_Tresc);
            this.Controls.Add(this.LabelTresc_operacji);
            this.Controls.Add(this.Editv_data_dok_fk_Data);
            this.Controls.Add(this.LabelData_dowodu_ksiegowego);
            this.Controls.Add(this.Editv_rejest_Rejestr);
            this.Controls.Add(this.LabelRejestr_FK);
            this.Controls.Add(this.Editv_dowod_Dowod);
            this.Controls.Add(this.LabelNr_dowodu_ksiegowego_w_FK);
            this.Controls.Add(this.Labelr__2);
            this.Controls.Add(this.Editv_rok_FK_do_Rok);
            this.Controls.Add(this.LabelEmpty_Name_5);
            this.Controls.Add(this.Editv_naz_FK_do_Nazwa_miesiaca);
            this.Controls.Add(this.LabelEmpty_Name_4);
            this.Controls.Add(this.Editv_m_c_FK_do_Miesiac);
            this.Controls.Add(this.LabelKsiegowac_do_FK_w_ciezar_m_ca);
            this.Controls.Add(this.Labelr__1);
            this.Controls.Add(this.Editv_rok_koszty_Rok);
            this.Controls.Add(this.LabelEmpty_Name_3);
            this.Controls.Add(this.Editv_nazwa_mc_koszty_Nazwa_miesiaca);
            this.Controls.Add(this.LabelEmpty_Name_2);
            this.Controls.Add(this.Editv_m_c_koszty_Miesiac);
            this.Controls.Add(this.LabelPrzekazac_odpisy_amortyz_za_m_c);
            this.Controls.Add(this.EditvOkresO);
            this.Controls.Add(this.LabelAktualny_okres_obrotowy_w_FK);
            this.Controls.Add(this.Labelr_);
            this.Controls.Add(this.EdittableAMParAmorLink3_ROK);
            this.Controls.Add(this.LabelEmpty_Name_1);
            this.Controls.Add(this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.EdittableAMParAmorLink3_MIES);
            this.Controls.Add(this.LabelAktualny_okres_obrotowy_w_AMOR);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(388, 128);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "PlusPrzekaz_odpisow_do_FK_MENU";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Przekaz.odpisów do FK";
            this.Click += new System.EventHandler(this.PlusPrzekaz_odpisow_do_FK_MENU_Click);
            this.Shown += new System.EventHandler(this.PlusPrzekaz_odpisow_do_FK_MENU_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

}
