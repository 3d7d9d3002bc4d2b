/*
 * Builds the form's month, year and from/to range fields and option controls, and wires their
 * handlers.
 */
namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
    public partial class Online : System.Windows.Forms.Form
    {
        /// <summary>
        /// Layout stays suspended until every control is configured and added, then runs once.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelAktualny_miesiac_obrotowy = new KMPRuntime.UI.WideLabel();
            this.EditVE_M_c_obr_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.EditVE_Naz_m_ca_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
            this.EditVE_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.Labelr_ = new KMPRuntime.UI.WideLabel();
            this.PanelEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
            this.LineEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
            this.LineEmpty_Name_1 = new KMPRuntime.UI.ExtendedPanel();
            this.LabelZakres = new KMPRuntime.UI.WideLabel();
            this.LabelOd = new KMPRuntime.UI.WideLabel();
            this.LabelDo = new KMPRuntime.UI.WideLabel();
            this.EditqMiesOD_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.EditqRokOD_Rok = new KMPRuntime.UI.NumberEditor();
            this.EditqMiesDO_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.EditqRokDO_Rok = new KMPRuntime.UI.NumberEditor();
            this.LabelZa_miesiace = new KMPRuntime.UI.WideLabel();
            this.LabelEmpty_Name_2 = new KMPRuntime.UI.WideLabel();
            this.LabelEmpty_Name_3 = new KMPRuntime.UI.WideLabel();
            this.LabelZaklad = new KMPRuntime.UI.WideLabel();
            this.EditqZakOD_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.EditqZakDO_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.LabelStanowisko_kosztow = new KMPRuntime.UI.WideLabel();
            this.EditqStanKoszOD_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EditqStanKodzDO_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.EditVE_Amortyzowane = new KMPRuntime.UI.TextEditor();
            this.Label_ = new KMPRuntime.UI.WideLabel();
            this.LabelA = new KMPRuntime.UI.WideLabel();
            this.LabelTylko_niezamortyzowane = new KMPRuntime.UI.WideLabel();
            this.LabelSymbol_KRST = new KMPRuntime.UI.WideLabel();
            this.EditqKRSTOD_KRST = new KMPRuntime.UI.NumberEditor();
            this.EditqKRSTDO_KRST = new KMPRuntime.UI.NumberEditor();
            this.LabelB = new KMPRuntime.UI.WideLabel();
            this.LabelTylko_zamortyzowane = new KMPRuntime.UI.WideLabel();
            this.LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
            this.EditqRoMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqRoMajdo_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelC = new KMPRuntime.UI.WideLabel();
            this.LabelWszystkie = new KMPRuntime.UI.WideLabel();
            this.RadioPanelVE_Porzadek = new KMPRuntime.UI.MultiRadioButton();
            this.CheckBoxVE_ST_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxVE_WNP_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.RadioPanelVE_Amortyzacja = new KMPRuntime.UI.MultiRadioButton();
            this.CheckBoxVE_Naglowki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button_ = new KMPRuntime.UI.WideButton();
            this.Button__1 = new KMPRuntime.UI.WideButton();
            this.Button__2 = new KMPRuntime.UI.WideButton();
            this.Button__3 = new KMPRuntime.UI.WideButton();
            this.Button__4 = new KMPRuntime.UI.WideButton();
            this.Button__5 = new KMPRuntime.UI.WideButton();
            this.Button__6 = new KMPRuntime.UI.WideButton();
            this.Button__7 = new KMPRuntime.UI.WideButton();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelAktualny_miesiac_obrotowy
            // 
            this.LabelAktualny_miesiac_obrotowy.AllowBreak = true;
            this.LabelAktualny_miesiac_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAktualny_miesiac_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAktualny_miesiac_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAktualny_miesiac_obrotowy.Location = new System.Drawing.Point(18, 20);
            this.LabelAktualny_miesiac_obrotowy.Name = "LabelAktualny_miesiac_obrotowy";
            this.LabelAktualny_miesiac_obrotowy.Size = new System.Drawing.Size(166, 16);
            this.LabelAktualny_miesiac_obrotowy.TabIndex = 0;
            this.LabelAktualny_miesiac_obrotowy.TabStop = false;
            this.LabelAktualny_miesiac_obrotowy.Text = "Aktualny miesiąc obrotowy";
            // 
            // EditVE_M_c_obr_Miesiac
            // 
            this.EditVE_M_c_obr_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_M_c_obr_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_M_c_obr_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_M_c_obr_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_M_c_obr_Miesiac.Location = new System.Drawing.Point(188, 20);
            this.EditVE_M_c_obr_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.EditVE_M_c_obr_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
            this.EditVE_M_c_obr_Miesiac.Size = new System.Drawing.Size(25, 18);
            this.EditVE_M_c_obr_Miesiac.TabIndex = 1;
            this.EditVE_M_c_obr_Miesiac.TabStop = true;
            this.EditVE_M_c_obr_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_M_c_obr_Miesiac.Enter += new System.EventHandler(this.EditVE_M_c_obr_Miesiac_Enter);
            this.EditVE_M_c_obr_Miesiac.Validated += new System.EventHandler(this.EditVE_M_c_obr_Miesiac_Validated);
            // 
            // LabelEmpty_Name
            // 
            this.LabelEmpty_Name.AllowBreak = true;
            this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name.Location = new System.Drawing.Point(218, 20);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "(";
            // 
            // EditVE_Naz_m_ca_Nazwa_miesiaca
            // 
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new System.Drawing.Point(222, 20);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new System.Drawing.Size(98, 18);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex = 3;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabStop = false;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += new System.EventHandler(this.EditVE_Naz_m_ca_Nazwa_miesiaca_Enter);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += new System.EventHandler(this.EditVE_Naz_m_ca_Nazwa_miesiaca_Validated);
            // 
            // LabelEmpty_Name_1
            // 
            this.LabelEmpty_Name_1.AllowBreak = true;
            this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_1.Location = new System.Drawing.Point(320, 20);
            this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
            this.LabelEmpty_Name_1.Size = new System.Drawing.Size(11, 16);
            this.LabelEmpty_Name_1.TabIndex = 0;
            this.LabelEmpty_Name_1.TabStop = false;
            this.LabelEmpty_Name_1.Text = ")";
            // 
            // EditVE_Rok_Rok
            // 
            this.EditVE_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Rok_Rok.Location = new System.Drawing.Point(335, 20);
            this.EditVE_Rok_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
            this.EditVE_Rok_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
            this.EditVE_Rok_Rok.Size = new System.Drawing.Size(41, 18);
            this.EditVE_Rok_Rok.TabIndex = 4;
            this.EditVE_Rok_Rok.TabStop = true;
            this.EditVE_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_Rok_Rok.Enter += new System.EventHandler(this.EditVE_Rok_Rok_Enter);
            this.EditVE_Rok_Rok.Validated += new System.EventHandler(this.EditVE_Rok_Rok_Validated);
            // 
            // Labelr_
            // 
            this.Labelr_.AllowBreak = true;
            this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelr_.Location = new System.Drawing.Point(378, 20);
            this.Labelr_.Name = "Labelr_";
            this.Labelr_.Size = new System.Drawing.Size(14, 16);
            this.Labelr_.TabIndex = 0;
            this.Labelr_.TabStop = false;
            this.Labelr_.Text = "r.";
            // 
            // PanelEmpty_Name
            // 
            this.PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PanelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PanelEmpty_Name.Location = new System.Drawing.Point(22, 210);
            this.PanelEmpty_Name.Name = "PanelEmpty_Name";
            this.PanelEmpty_Name.Size = new System.Drawing.Size(352, 42);
            this.PanelEmpty_Name.TabIndex = 0;
            this.PanelEmpty_Name.TabStop = false;
            // 
            // LineEmpty_Name
            // 
            this.LineEmpty_Name.Location = new System.Drawing.Point(148, 211);
            this.LineEmpty_Name.Name = "LineEmpty_Name";
            this.LineEmpty_Name.Size = new System.Drawing.Size(2, 30);
            this.LineEmpty_Name.TabIndex = 0;
            // 
            // LineEmpty_Name_1
            // 
            this.LineEmpty_Name_1.Location = new System.Drawing.Point(258, 211);
            this.LineEmpty_Name_1.Name = "LineEmpty_Name_1";
            this.LineEmpty_Name_1.Size = new System.Drawing.Size(2, 30);
            this.LineEmpty_Name_1.TabIndex = 0;
            // 
            // LabelZakres
            // 
            this.LabelZakres.AllowBreak = true;
            this.LabelZakres.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZakres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZakres.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZakres.Location = new System.Drawing.Point(42, 223);
            this.LabelZakres.Name = "LabelZakres";
            this.LabelZakres.Size = new System.Drawing.Size(49, 16);
            this.LabelZakres.TabIndex = 0;
            this.LabelZakres.TabStop = false;
            this.LabelZakres.Text = "Zakres";
            // 
            // LabelOd
            // 
            this.LabelOd.AllowBreak = true;
            this.LabelOd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOd.Location = new System.Drawing.Point(162, 223);
            this.LabelOd.Name = "LabelOd";
            this.LabelOd.Size = new System.Drawing.Size(28, 16);
            this.LabelOd.TabIndex = 0;
            this.LabelOd.TabStop = false;
            this.LabelOd.Text = "Od:";
            // 
            // LabelDo
            // 
            this.LabelDo.AllowBreak = true;
            this.LabelDo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDo.Location = new System.Drawing.Point(278, 223);
            this.LabelDo.Name = "LabelDo";
            this.LabelDo.Size = new System.Drawing.Size(28, 16);
            this.LabelDo.TabIndex = 0;
            this.LabelDo.TabStop = false;
            this.LabelDo.Text = "Do:";
            // 
            // EditqMiesOD_Miesiac
            // 
            this.EditqMiesOD_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqMiesOD_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqMiesOD_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqMiesOD_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqMiesOD_Miesiac.Location = new System.Drawing.Point(159, 263);
            this.EditqMiesOD_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.EditqMiesOD_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EditqMiesOD_Miesiac.Name = "EditqMiesOD_Miesiac";
            this.EditqMiesOD_Miesiac.Size = new System.Drawing.Size(28, 20);
            this.EditqMiesOD_Miesiac.TabIndex = 32;
            this.EditqMiesOD_Miesiac.TabStop = true;
            this.EditqMiesOD_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqMiesOD_Miesiac.Enter += new System.EventHandler(this.EditqMiesOD_Miesiac_Enter);
            this.EditqMiesOD_Miesiac.Validated += new System.EventHandler(this.EditqMiesOD_Miesiac_Validated);
            // 
            // EditqRokOD_Rok
            // 
            this.EditqRokOD_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRokOD_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRokOD_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRokOD_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRokOD_Rok.Location = new System.Drawing.Point(202, 263);
            this.EditqRokOD_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
            this.EditqRokOD_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EditqRokOD_Rok.Name = "EditqRokOD_Rok";
            this.EditqRokOD_Rok.Size = new System.Drawing.Size(42, 20);
            this.EditqRokOD_Rok.TabIndex = 33;
            this.EditqRokOD_Rok.TabStop = true;
            this.EditqRokOD_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqRokOD_Rok.Enter += new System.EventHandler(this.EditqRokOD_Rok_Enter);
            this.EditqRokOD_Rok.Validated += new System.EventHandler(this.EditqRokOD_Rok_Validated);
            // 
            // EditqMiesDO_Miesiac
            // 
            this.EditqMiesDO_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqMiesDO_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqMiesDO_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqMiesDO_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqMiesDO_Miesiac.Location = new System.Drawing.Point(264, 263);
            this.EditqMiesDO_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.EditqMiesDO_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EditqMiesDO_Miesiac.Name = "EditqMiesDO_Miesiac";
            this.EditqMiesDO_Miesiac.Size = new System.Drawing.Size(28, 20);
            this.EditqMiesDO_Miesiac.TabIndex = 34;
            this.EditqMiesDO_Miesiac.TabStop = true;
            this.EditqMiesDO_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqMiesDO_Miesiac.Enter += new System.EventHandler(this.EditqMiesDO_Miesiac_Enter);
            this.EditqMiesDO_Miesiac.Validated += new System.EventHandler(this.EditqMiesDO_Miesiac_Validated);
            // 
            // EditqRokDO_Rok
            // 
            this.EditqRokDO_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRokDO_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRokDO_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRokDO_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRokDO_Rok.Location = new System.Drawing.Point(308, 263);
            this.EditqRokDO_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
            this.EditqRokDO_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EditqRokDO_Rok.Name = "EditqRokDO_Rok";
            this.EditqRokDO_Rok.Size = new System.Drawing.Size(42, 20);
            this.EditqRokDO_Rok.TabIndex = 35;
            this.EditqRokDO_Rok.TabStop = true;
            this.EditqRokDO_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqRokDO_Rok.Enter += new System.EventHandler(this.EditqRokDO_Rok_Enter);
            this.EditqRokDO_Rok.Validated += new System.EventHandler(this.EditqRokDO_Rok_Validated);
            // 
            // LabelZa_miesiace
            // 
            this.LabelZa_miesiace.AllowBreak = true;
            this.LabelZa_miesiace.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZa_miesiace.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZa_miesiace.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZa_miesiace.Location = new System.Drawing.Point(26, 265);
            this.LabelZa_miesiace.Name = "LabelZa_miesiace";
            this.LabelZa_miesiace.Size = new System.Drawing.Size(81, 16);
            this.LabelZa_miesiace.TabIndex = 0;
            this.LabelZa_miesiace.TabStop = false;
            this.LabelZa_miesiace.Text = "Za miesiące";
            // 
            // LabelEmpty_Name_2
            // 
            this.LabelEmpty_Name_2.AllowBreak = true;
            this.LabelEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_2.Location = new System.Drawing.Point(189, 265);
            this.LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
            this.LabelEmpty_Name_2.Size = new System.Drawing.Size(12, 16);
            this.LabelEmpty_Name_2.TabIndex = 0;
            this.LabelEmpty_Name_2.TabStop = false;
            this.LabelEmpty_Name_2.Text = "/";
            // 
            // LabelEmpty_Name_3
            // 
            this.LabelEmpty_Name_3.AllowBreak = true;
            this.LabelEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_3.Location = new System.Drawing.Point(294, 265);
            this.LabelEmpty_Name_3.Name = "LabelEmpty_Name_3";
            this.LabelEmpty_Name_3.Size = new System.Drawing.Size(12, 16);
            this.LabelEmpty_Name_3.TabIndex = 0;
            this.LabelEmpty_Name_3.TabStop = false;
            this.LabelEmpty_Name_3.Text = "/";
            // 
            // LabelZaklad
            // 
            this.LabelZaklad.AllowBreak = true;
            this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZaklad.Location = new System.Drawing.Point(28, 288);
            this.LabelZaklad.Name = "LabelZaklad";
            this.LabelZaklad.Size = new System.Drawing.Size(49, 16);
            this.LabelZaklad.TabIndex = 0;
            this.LabelZaklad.TabStop = false;
            this.LabelZaklad.Text = "Zakład";
            // 
            // EditqZakOD_SY_zakladu_Z
            // 
            this.EditqZakOD_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqZakOD_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqZakOD_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqZakOD_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqZakOD_SY_zakladu_Z.HasPadding = true;
            this.EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(160, 288);
            this.EditqZakOD_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
            this.EditqZakOD_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
            this.EditqZakOD_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
            this.EditqZakOD_SY_zakladu_Z.TabIndex = 37;
            this.EditqZakOD_SY_zakladu_Z.TabStop = true;
            this.EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Enter);
            this.EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Validated);
            // 
            // EditqZakDO_SY_zakladu_Z
            // 
            this.EditqZakDO_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqZakDO_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqZakDO_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqZakDO_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqZakDO_SY_zakladu_Z.HasPadding = true;
            this.EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(265, 288);
            this.EditqZakDO_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
            this.EditqZakDO_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
            this.EditqZakDO_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
            this.EditqZakDO_SY_zakladu_Z.TabIndex = 39;
            this.EditqZakDO_SY_zakladu_Z.TabStop = true;
            this.EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Enter);
            this.EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Validated);
            // 
            // LabelStanowisko_kosztow
            // 
            this.LabelStanowisko_kosztow.AllowBreak = true;
            this.LabelStanowisko_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStanowisko_kosztow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStanowisko_kosztow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStanowisko_kosztow.Location = new System.Drawing.Point(26, 315);
            this.LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
            this.LabelStanowisko_kosztow.Size = new System.Drawing.Size(128, 16);
            this.LabelStanowisko_kosztow.TabIndex = 0;
            this.LabelStanowisko_kosztow.TabStop = false;
            this.LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
            // 
            // EditqStanKoszOD_Konto_anal_
            // 
            this.EditqStanKoszOD_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqStanKoszOD_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqStanKoszOD_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqStanKoszOD_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqStanKoszOD_Konto_anal_.HasPadding = true;
            this.EditqStanKoszOD_Konto_anal_.Location = new System.Drawing.Point(159, 315);
            this.EditqStanKoszOD_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
            this.EditqStanKoszOD_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EditqStanKoszOD_Konto_anal_.Name = "EditqStanKoszOD_Konto_anal_";
            this.EditqStanKoszOD_Konto_anal_.Size = new System.Drawing.Size(68, 20);
            this.EditqStanKoszOD_Konto_anal_.TabIndex = 41;
            this.EditqStanKoszOD_Konto_anal_.TabStop = true;
            this.EditqStanKoszOD_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqStanKoszOD_Konto_anal_.Enter += new System.EventHandler(this.EditqStanKoszOD_Konto_anal__Enter);
            this.EditqStanKoszOD_Konto_anal_.Validated += new System.EventHandler(this.EditqStanKoszOD_Konto_anal__Validated);
            // 
            // EditqStanKodzDO_Konto_anal_
            // 
            this.EditqStanKodzDO_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqStanKodzDO_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqStanKodzDO_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqStanKodzDO_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqStanKodzDO_Konto_anal_.HasPadding = true;
            this.EditqStanKodzDO_Konto_anal_.Location = new System.Drawing.Point(264, 315);
            this.EditqStanKodzDO_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
            this.EditqStanKodzDO_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EditqStanKodzDO_Konto_anal_.Name = "EditqStanKodzDO_Konto_anal_";
            this.EditqStanKodzDO_Konto_anal_.Size = new System.Drawing.Size(68, 20);
            this.EditqStanKodzDO_Konto_anal_.TabIndex = 43;
            this.EditqStanKodzDO_Konto_anal_.TabStop = true;
            this.EditqStanKodzDO_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqStanKodzDO_Konto_anal_.Enter += new System.EventHandler(this.EditqStanKodzDO_Konto_anal__Enter);
            this.EditqStanKodzDO_Konto_anal_.Validated += new System.EventHandler(this.EditqStanKodzDO_Konto_anal__Validated);
            // 
            // EditVE_Amortyzowane
            // 
            this.EditVE_Amortyzowane.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Amortyzowane.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_Amortyzowane.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Amortyzowane.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Amortyzowane.Location = new System.Drawing.Point(380, 338);
            this.EditVE_Amortyzowane.Mask = "U";
            this.EditVE_Amortyzowane.Name = "EditVE_Amortyzowane";
            this.EditVE_Amortyzowane.Size = new System.Drawing.Size(19, 20);
            this.EditVE_Amortyzowane.TabIndex = 28;
            this.EditVE_Amortyzowane.TabStop = true;
            this.EditVE_Amortyzowane.Enter += new System.EventHandler(this.EditVE_Amortyzowane_Enter);
            this.EditVE_Amortyzowane.Validated += new System.EventHandler(this.EditVE_Amortyzowane_Validated);
            // 
            // Label_
            // 
            this.Label_.AllowBreak = true;
            this.Label_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_.Location = new System.Drawing.Point(408, 338);
            this.Label_.Name = "Label_";
            this.Label_.Size = new System.Drawing.Size(11, 16);
            this.Label_.TabIndex = 0;
            this.Label_.TabStop = false;
            this.Label_.Text = "-";
            // 
            // LabelA
            // 
            this.LabelA.AllowBreak = true;
            this.LabelA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelA.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelA.Location = new System.Drawing.Point(412, 338);
            this.LabelA.Name = "LabelA";
            this.LabelA.Size = new System.Drawing.Size(16, 16);
            this.LabelA.TabIndex = 0;
            this.LabelA.TabStop = false;
            this.LabelA.Text = "A";
            // 
            // LabelTylko_niezamortyzowane
            // 
            this.LabelTylko_niezamortyzowane.AllowBreak = true;
            this.LabelTylko_niezamortyzowane.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelTylko_niezamortyzowane.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTylko_niezamortyzowane.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTylko_niezamortyzowane.Location = new System.Drawing.Point(422, 338);
            this.LabelTylko_niezamortyzowane.Name = "LabelTylko_niezamortyzowane";
            this.LabelTylko_niezamortyzowane.Size = new System.Drawing.Size(155, 16);
            this.LabelTylko_niezamortyzowane.TabIndex = 0;
            this.LabelTylko_niezamortyzowane.TabStop = false;
            this.LabelTylko_niezamortyzowane.Text = "Tylko niezamortyzowane";
            // 
            // LabelSymbol_KRST
            // 
            this.LabelSymbol_KRST.AllowBreak = true;
            this.LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSymbol_KRST.Location = new System.Drawing.Point(26, 341);
            this.LabelSymbol_KRST.Name = "LabelSymbol_KRST";
            this.LabelSymbol_KRST.Size = new System.Drawing.Size(92, 16);
            this.LabelSymbol_KRST.TabIndex = 0;
            this.LabelSymbol_KRST.TabStop = false;
            this.LabelSymbol_KRST.Text = "Symbol KRŚT";
            // 
            // EditqKRSTOD_KRST
            // 
            this.EditqKRSTOD_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqKRSTOD_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqKRSTOD_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqKRSTOD_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqKRSTOD_KRST.Location = new System.Drawing.Point(159, 341);
            this.EditqKRSTOD_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
            this.EditqKRSTOD_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
            this.EditqKRSTOD_KRST.Size = new System.Drawing.Size(35, 20);
            this.EditqKRSTOD_KRST.TabIndex = 45;
            this.EditqKRSTOD_KRST.TabStop = true;
            this.EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqKRSTOD_KRST.Enter += new System.EventHandler(this.EditqKRSTOD_KRST_Enter);
            this.EditqKRSTOD_KRST.Validated += new System.EventHandler(this.EditqKRSTOD_KRST_Validated);
            // 
            // EditqKRSTDO_KRST
            // 
            this.EditqKRSTDO_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqKRSTDO_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqKRSTDO_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqKRSTDO_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqKRSTDO_KRST.Location = new System.Drawing.Point(264, 341);
            this.EditqKRSTDO_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
            this.EditqKRSTDO_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
            this.EditqKRSTDO_KRST.Size = new System.Drawing.Size(35, 20);
            this.EditqKRSTDO_KRST.TabIndex = 47;
            this.EditqKRSTDO_KRST.TabStop = true;
            this.EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqKRSTDO_KRST.Enter += new System.EventHandler(this.EditqKRSTDO_KRST_Enter);
            this.EditqKRSTDO_KRST.Validated += new System.EventHandler(this.EditqKRSTDO_KRST_Validated);
            // 
            // LabelB
            // 
            this.LabelB.AllowBreak = true;
            this.LabelB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelB.Location = new System.Drawing.Point(412, 358);
            this.LabelB.Name = "LabelB";
            this.LabelB.Size = new System.Drawing.Size(16, 16);
            this.LabelB.TabIndex = 0;
            this.LabelB.TabStop = false;
            this.LabelB.Text = "B";
            // 
            // LabelTylko_zamortyzowane
            // 
            this.LabelTylko_zamortyzowane.AllowBreak = true;
            this.LabelTylko_zamortyzowane.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelTylko_zamortyzowane.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTylko_zamortyzowane.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTylko_zamortyzowane.Location = new System.Drawing.Point(422, 358);
            this.LabelTylko_zamortyzowane.Name = "LabelTylko_zamortyzowane";
            this.LabelTylko_zamortyzowane.Size = new System.Drawing.Size(138, 16);
            this.LabelTylko_zamortyzowane.TabIndex = 0;
            this.LabelTylko_zamortyzowane.TabStop = false;
            this.LabelTylko_zamortyzowane.Text = "Tylko zamortyzowane";
            // 
            // LabelRodzaj_majatku
            // 
            this.LabelRodzaj_majatku.AllowBreak = true;
            this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_majatku.Location = new System.Drawing.Point(26, 367);
            this.LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
            this.LabelRodzaj_majatku.Size = new System.Drawing.Size(100, 16);
            this.LabelRodzaj_majatku.TabIndex = 0;
            this.LabelRodzaj_majatku.TabStop = false;
            this.LabelRodzaj_majatku.Text = "Rodzaj majątku";
            // 
            // EditqRoMajOD_SySlownik
            // 
            this.EditqRoMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRoMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRoMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRoMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRoMajOD_SySlownik.Location = new System.Drawing.Point(159, 367);
            this.EditqRoMajOD_SySlownik.Mask = "UUUUUU";
            this.EditqRoMajOD_SySlownik.Name = "EditqRoMajOD_SySlownik";
            this.EditqRoMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRoMajOD_SySlownik.TabIndex = 49;
            this.EditqRoMajOD_SySlownik.TabStop = true;
            this.EditqRoMajOD_SySlownik.Enter += new System.EventHandler(this.EditqRoMajOD_SySlownik_Enter);
            this.EditqRoMajOD_SySlownik.Validated += new System.EventHandler(this.EditqRoMajOD_SySlownik_Validated);
            // 
            // EditqRoMajdo_SySlownik
            // 
            this.EditqRoMajdo_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRoMajdo_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRoMajdo_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRoMajdo_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRoMajdo_SySlownik.Location = new System.Drawing.Point(264, 367);
            this.EditqRoMajdo_SySlownik.Mask = "UUUUUU";
            this.EditqRoMajdo_SySlownik.Name = "EditqRoMajdo_SySlownik";
            this.EditqRoMajdo_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRoMajdo_SySlownik.TabIndex = 51;
            this.EditqRoMajdo_SySlownik.TabStop = true;
            this.EditqRoMajdo_SySlownik.Enter += new System.EventHandler(this.EditqRoMajdo_SySlownik_Enter);
            this.EditqRoMajdo_SySlownik.Validated += new System.EventHandler(this.EditqRoMajdo_SySlownik_Validated);
            // 
            // LabelC
            // 
            this.LabelC.AllowBreak = true;
            this.LabelC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelC.Location = new System.Drawing.Point(412, 377);
            this.LabelC.Name = "LabelC";
            this.LabelC.Size = new System.Drawing.Size(16, 16);
            this.LabelC.TabIndex = 0;
            this.LabelC.TabStop = false;
            this.LabelC.Text = "C";
            // 
            // LabelWszystkie
            // 
            this.LabelWszystkie.AllowBreak = true;
            this.LabelWszystkie.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWszystkie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWszystkie.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWszystkie.Location = new System.Drawing.Point(425, 377);
            this.LabelWszystkie.Name = "LabelWszystkie";
            this.LabelWszystkie.Size = new System.Drawing.Size(68, 16);
            this.LabelWszystkie.TabIndex = 0;
            this.LabelWszystkie.TabStop = false;
            this.LabelWszystkie.Text = "Wszystkie";
            // 
            // RadioPanelVE_Porzadek
            // 
            this.RadioPanelVE_Porzadek.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.RadioPanelVE_Porzadek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RadioPanelVE_Porzadek.Columns = 1;
            this.RadioPanelVE_Porzadek.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RadioPanelVE_Porzadek.Location = new System.Drawing.Point(15, 52);
            this.RadioPanelVE_Porzadek.Name = "RadioPanelVE_Porzadek";
            this.RadioPanelVE_Porzadek.RadioItems = "A Konto MPK    + Zdarzenie+KRŚT+Nr inw.,B Zakład+Konto + Zdarzenie+KRŚT+Nr in" +
    "w.,C Zakład+Stanowisko+Konto +KRŚT+nr inw.";
            this.RadioPanelVE_Porzadek.Size = new System.Drawing.Size(289, 88);
            this.RadioPanelVE_Porzadek.TabIndex = 12;
            this.RadioPanelVE_Porzadek.TabStop = true;
            this.RadioPanelVE_Porzadek.CheckedChanged += new System.EventHandler(this.RadioPanelVE_Porzadek_CheckedChanged);
            this.RadioPanelVE_Porzadek.Enter += new System.EventHandler(this.RadioPanelVE_Porzadek_Enter);
            this.RadioPanelVE_Porzadek.Validated += new System.EventHandler(this.RadioPanelVE_Porzadek_Validated);
            // 
            // CheckBoxVE_ST_Tak_Nie_P
            // 
            this.CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_ST_Tak_Nie_P.Location = new System.Drawing.Point(385, 52);
            this.CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
            this.CheckBoxVE_ST_Tak_Nie_P.Size = new System.Drawing.Size(99, 24);
            this.CheckBoxVE_ST_Tak_Nie_P.TabIndex = 8;
            this.CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
            this.CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_ST_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Enter);
            this.CheckBoxVE_ST_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Validated);
            // 
            // CheckBoxVE_WNP_Tak_Nie_P
            // 
            this.CheckBoxVE_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_WNP_Tak_Nie_P.Location = new System.Drawing.Point(385, 78);
            this.CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
            this.CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(54, 24);
            this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 9;
            this.CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP";
            this.CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Enter);
            this.CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Validated);
            // 
            // RadioPanelVE_Amortyzacja
            // 
            this.RadioPanelVE_Amortyzacja.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.RadioPanelVE_Amortyzacja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RadioPanelVE_Amortyzacja.Columns = 1;
            this.RadioPanelVE_Amortyzacja.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RadioPanelVE_Amortyzacja.Location = new System.Drawing.Point(15, 143);
            this.RadioPanelVE_Amortyzacja.Name = "RadioPanelVE_Amortyzacja";
            this.RadioPanelVE_Amortyzacja.RadioItems = "1 Amortyzacja SKUP i NKUP,2 Amortyzacja NKUP";
            this.RadioPanelVE_Amortyzacja.Size = new System.Drawing.Size(198, 62);
            this.RadioPanelVE_Amortyzacja.TabIndex = 30;
            this.RadioPanelVE_Amortyzacja.TabStop = true;
            this.RadioPanelVE_Amortyzacja.CheckedChanged += new System.EventHandler(this.RadioPanelVE_Amortyzacja_CheckedChanged);
            this.RadioPanelVE_Amortyzacja.Enter += new System.EventHandler(this.RadioPanelVE_Amortyzacja_Enter);
            this.RadioPanelVE_Amortyzacja.Validated += new System.EventHandler(this.RadioPanelVE_Amortyzacja_Validated);
            // 
            // CheckBoxVE_Naglowki_Tak_Nie_P
            // 
            this.CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Location = new System.Drawing.Point(385, 247);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(150, 24);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 25;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
            this.CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
            // 
            // Button_
            // 
            this.Button_.BackColor = System.Drawing.SystemColors.Control;
            this.Button_.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_.Location = new System.Drawing.Point(198, 288);
            this.Button_.Name = "Button_";
            this.Button_.Size = new System.Drawing.Size(18, 18);
            this.Button_.TabIndex = 0;
            this.Button_.TabStop = false;
            this.Button_.Text = "...";
            this.Button_.Click += new System.EventHandler(this.Button__Click);
            // 
            // Button__1
            // 
            this.Button__1.BackColor = System.Drawing.SystemColors.Control;
            this.Button__1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__1.Location = new System.Drawing.Point(301, 288);
            this.Button__1.Name = "Button__1";
            this.Button__1.Size = new System.Drawing.Size(18, 18);
            this.Button__1.TabIndex = 0;
            this.Button__1.TabStop = false;
            this.Button__1.Text = "...";
            this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
            // 
            // Button__2
            // 
            this.Button__2.BackColor = System.Drawing.SystemColors.Control;
            this.Button__2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__2.Location = new System.Drawing.Point(226, 315);
            this.Button__2.Name = "Button__2";
            this.Button__2.Size = new System.Drawing.Size(18, 18);
            this.Button__2.TabIndex = 0;
            this.Button__2.TabStop = false;
            this.Button__2.Text = "...";
            this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
            // 
            // Button__3
            // 
            this.Button__3.BackColor = System.Drawing.SystemColors.Control;
            this.Button__3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__3.Location = new System.Drawing.Point(331, 315);
            this.Button__3.Name = "Button__3";
            this.Button__3.Size = new System.Drawing.Size(18, 18);
            this.Button__3.TabIndex = 0;
            this.Button__3.TabStop = false;
            this.Button__3.Text = "...";
            this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
            // 
            // Button__4
            // 
            this.Button__4.BackColor = System.Drawing.SystemColors.Control;
            this.Button__4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__4.Location = new System.Drawing.Point(196, 341);
            this.Button__4.Name = "Button__4";
            this.Button__4.Size = new System.Drawing.Size(18, 18);
            this.Button__4.TabIndex = 0;
            this.Button__4.TabStop = false;
            this.Button__4.Text = "...";
            this.Button__4.Click += new System.EventHandler(this.Button__4_Click);
            // 
            // Button__5
            // 
            this.Button__5.BackColor = System.Drawing.SystemColors.Control;
            this.Button__5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__5.Location = new System.Drawing.Point(301, 341);
            this.Button__5.Name = "Button__5";
            this.Button__5.Size = new System.Drawing.Size(18, 18);
            this.Button__5.TabIndex = 0;
            this.Button__5.TabStop = false;
            this.Button__5.Text = "...";
            this.Button__5.Click += new System.EventHandler(this.Button__5_Click);
            // 
            // Button__6
            // 
            this.Button__6.BackColor = System.Drawing.SystemColors.Control;
            this.Button__6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__6.Location = new System.Drawing.Point(219, 367);
            this.Button__6.Name = "Button__6";
            this.Button__6.Size = new System.Drawing.Size(18, 18);
            this.Button__6.TabIndex = 0;
            this.Button__6.TabStop = false;
            this.Button__6.Text = "...";
            this.Button__6.Click += new System.EventHandler(this.Button__6_Click);
            // 
            // Button__7
            // 
            this.Button__7.BackColor = System.Drawing.SystemColors.Control;
            this.Button__7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__7.Location = new System.Drawing.Point(324, 367);
            this.Button__7.Name = "Button__7";
            this.Button__7.Size = new System.Drawing.Size(18, 18);
            this.Button__7.TabIndex = 0;
            this.Button__7.TabStop = false;
            this.Button__7.Text = "...";
            this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(380, 410);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 54;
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
            this.ButtonAnuluj.Location = new System.Drawing.Point(480, 410);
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
            this.recordFinalizeControl.TabIndex = 57;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Online
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(599, 453);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Button__7);
            this.Controls.Add(this.Button__6);
            this.Controls.Add(this.Button__5);
            this.Controls.Add(this.Button__4);
            this.Controls.Add(this.Button__3);
            this.Controls.Add(this.Button__2);
            this.Controls.Add(this.Button__1);
            this.Controls.Add(this.Button_);
            this.Controls.Add(this.CheckBoxVE_Naglowki_Tak_Nie_P);
            this.Controls.Add(this.RadioPanelVE_Amortyzacja);
            this.Controls.Add(this.CheckBoxVE_WNP_Tak_Nie_P);
            this.Controls.Add(this.CheckBoxVE_ST_Tak_Nie_P);
            this.Controls.Add(this.RadioPanelVE_Porzadek);
            this.Controls.Add(this.LabelWszystkie);
            this.Controls.Add(this.LabelC);
            this.Controls.Add(this.EditqRoMajdo_SySlownik);
            this.Controls.Add(this.EditqRoMajOD_SySlownik);
            this.Controls.Add(this.LabelRodzaj_majatku);
            this.Controls.Add(this.LabelTylko_zamortyzowane);
            this.Controls.Add(this.LabelB);
            this.Controls.Add(this.EditqKRSTDO_KRST);
            this.Controls.Add(this.EditqKRSTOD_KRST);
            this.Controls.Add(this.LabelSymbol_KRST);
            this.Controls.Add(this.LabelTylko_niezamortyzowane);
            this.Controls.Add(this.LabelA);
            this.Controls.Add(this.Label_);
            this.Controls.Add(this.EditVE_Amortyzowane);
            this.Controls.Add(this.EditqStanKodzDO_Konto_anal_);
            this.Controls.Add(this.EditqStanKoszOD_Konto_anal_);
            this.Controls.Add(this.LabelStanowisko_kosztow);
            this.Controls.Add(this.EditqZakDO_SY_zakladu_Z);
            this.Controls.Add(this.EditqZakOD_SY_zakladu_Z);
            this.Controls.Add(this.LabelZaklad);
            this.Controls.Add(this.LabelEmpty_Name_3);
            this.Controls.Add(this.LabelEmpty_Name_2);
            this.Controls.Add(this.LabelZa_miesiace);
            this.Controls.Add(this.EditqRokDO_Rok);
            this.Controls.Add(this.EditqMiesDO_Miesiac);
            this.Controls.Add(this.EditqRokOD_Rok);
            this.Controls.Add(this.EditqMiesOD_Miesiac);
            this.Controls.Add(this.LabelDo);
            this.Controls.Add(this.LabelOd);
            this.Controls.Add(this.LabelZakres);
            this.Controls.Add(this.LineEmpty_Name_1);
            this.Controls.Add(this.LineEmpty_Name);
            this.Controls.Add(this.PanelEmpty_Name);
            this.Controls.Add(this.Labelr_);
            this.Controls.Add(this.EditVE_Rok_Rok);
            this.Controls.Add(this.LabelEmpty_Name_1);
            this.Controls.Add(this.EditVE_Naz_m_ca_Nazwa_miesiaca);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.EditVE_M_c_obr_Miesiac);
            this.Controls.Add(this.LabelAktualny_miesiac_obrotowy);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Online";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ANALITYCZNY ROZDZIELNIK KOSZTÓ";
            this.Click += new System.EventHandler(this.Online_Click);
            this.Shown += new System.EventHandler(this.Online_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
