/*
 * Lays out the form's range filters, option checkboxes and buttons, and wires their handlers.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
	public partial class Online : System.Windows.Forms.Form
	{
		#region "Windows Form Designer generated code "
		/// <summary>
		/// The two record controls sit off-screen at -500,-500, so they never show.
		/// </summary>
		private void InitializeComponent()
		{
            this.LabelAktualny_okres_obrotowy = new KMPRuntime.UI.WideLabel();
            this.Editparent_tableAMParAmorLink70_MIES = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
            this.Editparent_tableAMParAmorLink70_ROK = new KMPRuntime.UI.NumberEditor();
            this.LabelOkres_obrotowy_od = new KMPRuntime.UI.WideLabel();
            this.EditVE_M_c_obr_Od_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_2 = new KMPRuntime.UI.WideLabel();
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_3 = new KMPRuntime.UI.WideLabel();
            this.EditVE_Rok_Od_Rok = new KMPRuntime.UI.NumberEditor();
            this.Labelr_ = new KMPRuntime.UI.WideLabel();
            this.Labeldo = new KMPRuntime.UI.WideLabel();
            this.EditVE_M_c_obr_Do_Miesiac = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_4 = new KMPRuntime.UI.WideLabel();
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_5 = new KMPRuntime.UI.WideLabel();
            this.EditVE_Rok_Do_Rok = new KMPRuntime.UI.NumberEditor();
            this.Labelr__1 = new KMPRuntime.UI.WideLabel();
            this.PanelEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
            this.LineEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
            this.LineEmpty_Name_1 = new KMPRuntime.UI.ExtendedPanel();
            this.LabelZakres = new KMPRuntime.UI.WideLabel();
            this.LabelOd = new KMPRuntime.UI.WideLabel();
            this.LabelDo = new KMPRuntime.UI.WideLabel();
            this.LabelZaklad = new KMPRuntime.UI.WideLabel();
            this.EditqZakOD_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.EditqZakDO_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.LabelSymbol_KRST = new KMPRuntime.UI.WideLabel();
            this.EditqKRSTOD_KRST = new KMPRuntime.UI.NumberEditor();
            this.EditqKRSTDO_KRST = new KMPRuntime.UI.NumberEditor();
            this.LabelGrupa_majatku = new KMPRuntime.UI.WideLabel();
            this.EditqGrMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqGrMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
            this.EditqRoMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqRoMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelSposob_gosp_wykorz_ = new KMPRuntime.UI.WideLabel();
            this.EditqSGWOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqSGWDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelRodzaj_dzialalnosci = new KMPRuntime.UI.WideLabel();
            this.EditqRodzDzOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqRodzDzDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelTyp_obiektu = new KMPRuntime.UI.WideLabel();
            this.EditqTypOD_SySlownik = new KMPRuntime.UI.TextEditor();
            this.EditqTypDO_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelPrzyjete_do_ekspl_ = new KMPRuntime.UI.WideLabel();
            this.EditqDzOD_Data = new KMPRuntime.UI.DateEditor();
            this.EditqDzDO_Data = new KMPRuntime.UI.DateEditor();
            this.CheckBoxVE_ST_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxVE_WNP_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxVE_S_Grupy_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button_ = new KMPRuntime.UI.WideButton();
            this.Button__1 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_Naglowki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__2 = new KMPRuntime.UI.WideButton();
            this.Button__3 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__4 = new KMPRuntime.UI.WideButton();
            this.Button__5 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__6 = new KMPRuntime.UI.WideButton();
            this.Button__7 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_Druk_Legende_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__8 = new KMPRuntime.UI.WideButton();
            this.Button__9 = new KMPRuntime.UI.WideButton();
            this.CheckBoxVE_Druk_zerowe_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.Button__10 = new KMPRuntime.UI.WideButton();
            this.Button__11 = new KMPRuntime.UI.WideButton();
            this.Button__12 = new KMPRuntime.UI.WideButton();
            this.Button__13 = new KMPRuntime.UI.WideButton();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelAktualny_okres_obrotowy
            // 
            this.LabelAktualny_okres_obrotowy.AllowBreak = true;
            this.LabelAktualny_okres_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAktualny_okres_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAktualny_okres_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAktualny_okres_obrotowy.Location = new System.Drawing.Point(18, 13);
            this.LabelAktualny_okres_obrotowy.Name = "LabelAktualny_okres_obrotowy";
            this.LabelAktualny_okres_obrotowy.Size = new System.Drawing.Size(156, 16);
            this.LabelAktualny_okres_obrotowy.TabIndex = 0;
            this.LabelAktualny_okres_obrotowy.TabStop = false;
            this.LabelAktualny_okres_obrotowy.Text = "Aktualny okres obrotowy:";
            // 
            // Editparent_tableAMParAmorLink70_MIES
            // 
            this.Editparent_tableAMParAmorLink70_MIES.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editparent_tableAMParAmorLink70_MIES.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.Editparent_tableAMParAmorLink70_MIES.Enabled = false;
            this.Editparent_tableAMParAmorLink70_MIES.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editparent_tableAMParAmorLink70_MIES.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editparent_tableAMParAmorLink70_MIES.Location = new System.Drawing.Point(178, 13);
            this.Editparent_tableAMParAmorLink70_MIES.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.Editparent_tableAMParAmorLink70_MIES.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editparent_tableAMParAmorLink70_MIES.Name = "Editparent_tableAMParAmorLink70_MIES";
            this.Editparent_tableAMParAmorLink70_MIES.Size = new System.Drawing.Size(25, 18);
            this.Editparent_tableAMParAmorLink70_MIES.TabStop = false;
            this.Editparent_tableAMParAmorLink70_MIES.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editparent_tableAMParAmorLink70_MIES.Enter += new System.EventHandler(this.Editparent_tableAMParAmorLink70_MIES_Enter);
            this.Editparent_tableAMParAmorLink70_MIES.Validated += new System.EventHandler(this.Editparent_tableAMParAmorLink70_MIES_Validated);
            // 
            // LabelEmpty_Name
            // 
            this.LabelEmpty_Name.AllowBreak = true;
            this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name.Location = new System.Drawing.Point(202, 13);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "(";
            // 
            // Editv_nazwa_mc_paramor_Nazwa_miesiaca
            // 
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca.Enabled = false;
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca.Location = new System.Drawing.Point(208, 13);
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca.Name = "Editv_nazwa_mc_paramor_Nazwa_miesiaca";
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca.Size = new System.Drawing.Size(95, 16);
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca.TabIndex = 1;
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca.TabStop = false;
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editv_nazwa_mc_paramor_Nazwa_miesiaca_Enter);
            this.Editv_nazwa_mc_paramor_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editv_nazwa_mc_paramor_Nazwa_miesiaca_Validated);
            // 
            // LabelEmpty_Name_1
            // 
            this.LabelEmpty_Name_1.AllowBreak = true;
            this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_1.Location = new System.Drawing.Point(310, 13);
            this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
            this.LabelEmpty_Name_1.Size = new System.Drawing.Size(11, 16);
            this.LabelEmpty_Name_1.TabIndex = 0;
            this.LabelEmpty_Name_1.TabStop = false;
            this.LabelEmpty_Name_1.Text = ")";
            // 
            // Editparent_tableAMParAmorLink70_ROK
            // 
            this.Editparent_tableAMParAmorLink70_ROK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editparent_tableAMParAmorLink70_ROK.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.Editparent_tableAMParAmorLink70_ROK.Enabled = false;
            this.Editparent_tableAMParAmorLink70_ROK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editparent_tableAMParAmorLink70_ROK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editparent_tableAMParAmorLink70_ROK.Location = new System.Drawing.Point(328, 13);
            this.Editparent_tableAMParAmorLink70_ROK.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Editparent_tableAMParAmorLink70_ROK.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editparent_tableAMParAmorLink70_ROK.Name = "Editparent_tableAMParAmorLink70_ROK";
            this.Editparent_tableAMParAmorLink70_ROK.Size = new System.Drawing.Size(41, 18);
            this.Editparent_tableAMParAmorLink70_ROK.TabStop = false;
            this.Editparent_tableAMParAmorLink70_ROK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editparent_tableAMParAmorLink70_ROK.Enter += new System.EventHandler(this.Editparent_tableAMParAmorLink70_ROK_Enter);
            this.Editparent_tableAMParAmorLink70_ROK.Validated += new System.EventHandler(this.Editparent_tableAMParAmorLink70_ROK_Validated);
            // 
            // LabelOkres_obrotowy_od
            // 
            this.LabelOkres_obrotowy_od.AllowBreak = true;
            this.LabelOkres_obrotowy_od.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOkres_obrotowy_od.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOkres_obrotowy_od.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOkres_obrotowy_od.Location = new System.Drawing.Point(28, 39);
            this.LabelOkres_obrotowy_od.Name = "LabelOkres_obrotowy_od";
            this.LabelOkres_obrotowy_od.Size = new System.Drawing.Size(120, 16);
            this.LabelOkres_obrotowy_od.TabIndex = 0;
            this.LabelOkres_obrotowy_od.TabStop = false;
            this.LabelOkres_obrotowy_od.Text = "Okres obrotowy od";
            // 
            // EditVE_M_c_obr_Od_Miesiac
            // 
            this.EditVE_M_c_obr_Od_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_M_c_obr_Od_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_M_c_obr_Od_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_M_c_obr_Od_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_M_c_obr_Od_Miesiac.Location = new System.Drawing.Point(155, 39);
            this.EditVE_M_c_obr_Od_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.EditVE_M_c_obr_Od_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditVE_M_c_obr_Od_Miesiac.Name = "EditVE_M_c_obr_Od_Miesiac";
            this.EditVE_M_c_obr_Od_Miesiac.Size = new System.Drawing.Size(25, 18);
            this.EditVE_M_c_obr_Od_Miesiac.TabIndex = 3;
            this.EditVE_M_c_obr_Od_Miesiac.TabStop = true;
            this.EditVE_M_c_obr_Od_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_M_c_obr_Od_Miesiac.Enter += new System.EventHandler(this.EditVE_M_c_obr_Od_Miesiac_Enter);
            this.EditVE_M_c_obr_Od_Miesiac.Validated += new System.EventHandler(this.EditVE_M_c_obr_Od_Miesiac_Validated);
            // 
            // LabelEmpty_Name_2
            // 
            this.LabelEmpty_Name_2.AllowBreak = true;
            this.LabelEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_2.Location = new System.Drawing.Point(185, 39);
            this.LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
            this.LabelEmpty_Name_2.Size = new System.Drawing.Size(11, 16);
            this.LabelEmpty_Name_2.TabIndex = 0;
            this.LabelEmpty_Name_2.TabStop = false;
            this.LabelEmpty_Name_2.Text = "(";
            // 
            // EditVE_Naz_m_ca_Od_Nazwa_miesiaca
            // 
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Enabled = false;
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Location = new System.Drawing.Point(190, 39);
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Od_Nazwa_miesiaca";
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Size = new System.Drawing.Size(98, 18);
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca.TabIndex = 5;
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca.TabStop = false;
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Enter += new System.EventHandler(this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca_Enter);
            this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca.Validated += new System.EventHandler(this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca_Validated);
            // 
            // LabelEmpty_Name_3
            // 
            this.LabelEmpty_Name_3.AllowBreak = true;
            this.LabelEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_3.Location = new System.Drawing.Point(292, 39);
            this.LabelEmpty_Name_3.Name = "LabelEmpty_Name_3";
            this.LabelEmpty_Name_3.Size = new System.Drawing.Size(11, 16);
            this.LabelEmpty_Name_3.TabIndex = 0;
            this.LabelEmpty_Name_3.TabStop = false;
            this.LabelEmpty_Name_3.Text = ")";
            // 
            // EditVE_Rok_Od_Rok
            // 
            this.EditVE_Rok_Od_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Rok_Od_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_Rok_Od_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Rok_Od_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Rok_Od_Rok.Location = new System.Drawing.Point(302, 39);
            this.EditVE_Rok_Od_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EditVE_Rok_Od_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditVE_Rok_Od_Rok.Name = "EditVE_Rok_Od_Rok";
            this.EditVE_Rok_Od_Rok.Size = new System.Drawing.Size(41, 18);
            this.EditVE_Rok_Od_Rok.TabIndex = 6;
            this.EditVE_Rok_Od_Rok.TabStop = true;
            this.EditVE_Rok_Od_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_Rok_Od_Rok.Enter += new System.EventHandler(this.EditVE_Rok_Od_Rok_Enter);
            this.EditVE_Rok_Od_Rok.Validated += new System.EventHandler(this.EditVE_Rok_Od_Rok_Validated);
            // 
            // Labelr_
            // 
            this.Labelr_.AllowBreak = true;
            this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelr_.Location = new System.Drawing.Point(345, 39);
            this.Labelr_.Name = "Labelr_";
            this.Labelr_.Size = new System.Drawing.Size(14, 16);
            this.Labelr_.TabIndex = 0;
            this.Labelr_.TabStop = false;
            this.Labelr_.Text = "r.";
            // 
            // Labeldo
            // 
            this.Labeldo.AllowBreak = true;
            this.Labeldo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labeldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Labeldo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labeldo.Location = new System.Drawing.Point(122, 65);
            this.Labeldo.Name = "Labeldo";
            this.Labeldo.Size = new System.Drawing.Size(22, 16);
            this.Labeldo.TabIndex = 0;
            this.Labeldo.TabStop = false;
            this.Labeldo.Text = "do";
            // 
            // EditVE_M_c_obr_Do_Miesiac
            // 
            this.EditVE_M_c_obr_Do_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_M_c_obr_Do_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_M_c_obr_Do_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_M_c_obr_Do_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_M_c_obr_Do_Miesiac.Location = new System.Drawing.Point(155, 65);
            this.EditVE_M_c_obr_Do_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.EditVE_M_c_obr_Do_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditVE_M_c_obr_Do_Miesiac.Name = "EditVE_M_c_obr_Do_Miesiac";
            this.EditVE_M_c_obr_Do_Miesiac.Size = new System.Drawing.Size(25, 18);
            this.EditVE_M_c_obr_Do_Miesiac.TabIndex = 8;
            this.EditVE_M_c_obr_Do_Miesiac.TabStop = true;
            this.EditVE_M_c_obr_Do_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_M_c_obr_Do_Miesiac.Enter += new System.EventHandler(this.EditVE_M_c_obr_Do_Miesiac_Enter);
            this.EditVE_M_c_obr_Do_Miesiac.Validated += new System.EventHandler(this.EditVE_M_c_obr_Do_Miesiac_Validated);
            // 
            // LabelEmpty_Name_4
            // 
            this.LabelEmpty_Name_4.AllowBreak = true;
            this.LabelEmpty_Name_4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name_4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_4.Location = new System.Drawing.Point(185, 65);
            this.LabelEmpty_Name_4.Name = "LabelEmpty_Name_4";
            this.LabelEmpty_Name_4.Size = new System.Drawing.Size(11, 16);
            this.LabelEmpty_Name_4.TabIndex = 0;
            this.LabelEmpty_Name_4.TabStop = false;
            this.LabelEmpty_Name_4.Text = "(";
            // 
            // EditVE_Naz_m_ca_Do_Nazwa_miesiaca
            // 
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Enabled = false;
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Location = new System.Drawing.Point(190, 65);
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Do_Nazwa_miesiaca";
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Size = new System.Drawing.Size(98, 18);
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca.TabIndex = 10;
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca.TabStop = false;
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Enter += new System.EventHandler(this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca_Enter);
            this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca.Validated += new System.EventHandler(this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca_Validated);
            // 
            // LabelEmpty_Name_5
            // 
            this.LabelEmpty_Name_5.AllowBreak = true;
            this.LabelEmpty_Name_5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEmpty_Name_5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_5.Location = new System.Drawing.Point(292, 65);
            this.LabelEmpty_Name_5.Name = "LabelEmpty_Name_5";
            this.LabelEmpty_Name_5.Size = new System.Drawing.Size(11, 16);
            this.LabelEmpty_Name_5.TabIndex = 0;
            this.LabelEmpty_Name_5.TabStop = false;
            this.LabelEmpty_Name_5.Text = ")";
            // 
            // EditVE_Rok_Do_Rok
            // 
            this.EditVE_Rok_Do_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Rok_Do_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_Rok_Do_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Rok_Do_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Rok_Do_Rok.Location = new System.Drawing.Point(302, 65);
            this.EditVE_Rok_Do_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EditVE_Rok_Do_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditVE_Rok_Do_Rok.Name = "EditVE_Rok_Do_Rok";
            this.EditVE_Rok_Do_Rok.Size = new System.Drawing.Size(41, 18);
            this.EditVE_Rok_Do_Rok.TabIndex = 11;
            this.EditVE_Rok_Do_Rok.TabStop = true;
            this.EditVE_Rok_Do_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVE_Rok_Do_Rok.Enter += new System.EventHandler(this.EditVE_Rok_Do_Rok_Enter);
            this.EditVE_Rok_Do_Rok.Validated += new System.EventHandler(this.EditVE_Rok_Do_Rok_Validated);
            // 
            // Labelr__1
            // 
            this.Labelr__1.AllowBreak = true;
            this.Labelr__1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelr__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Labelr__1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelr__1.Location = new System.Drawing.Point(345, 65);
            this.Labelr__1.Name = "Labelr__1";
            this.Labelr__1.Size = new System.Drawing.Size(14, 16);
            this.Labelr__1.TabIndex = 0;
            this.Labelr__1.TabStop = false;
            this.Labelr__1.Text = "r.";
            // 
            // PanelEmpty_Name
            // 
            this.PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PanelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PanelEmpty_Name.Location = new System.Drawing.Point(11, 99);
            this.PanelEmpty_Name.Name = "PanelEmpty_Name";
            this.PanelEmpty_Name.Size = new System.Drawing.Size(360, 39);
            this.PanelEmpty_Name.TabIndex = 0;
            this.PanelEmpty_Name.TabStop = false;
            // 
            // LineEmpty_Name
            // 
            this.LineEmpty_Name.Location = new System.Drawing.Point(146, 99);
            this.LineEmpty_Name.Name = "LineEmpty_Name";
            this.LineEmpty_Name.Size = new System.Drawing.Size(2, 30);
            this.LineEmpty_Name.TabIndex = 0;
            // 
            // LineEmpty_Name_1
            // 
            this.LineEmpty_Name_1.Location = new System.Drawing.Point(266, 99);
            this.LineEmpty_Name_1.Name = "LineEmpty_Name_1";
            this.LineEmpty_Name_1.Size = new System.Drawing.Size(2, 30);
            this.LineEmpty_Name_1.TabIndex = 0;
            // 
            // LabelZakres
            // 
            this.LabelZakres.AllowBreak = true;
            this.LabelZakres.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZakres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZakres.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZakres.Location = new System.Drawing.Point(31, 112);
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
            this.LabelOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOd.Location = new System.Drawing.Point(171, 112);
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
            this.LabelDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDo.Location = new System.Drawing.Point(286, 112);
            this.LabelDo.Name = "LabelDo";
            this.LabelDo.Size = new System.Drawing.Size(28, 16);
            this.LabelDo.TabIndex = 0;
            this.LabelDo.TabStop = false;
            this.LabelDo.Text = "Do:";
            // 
            // LabelZaklad
            // 
            this.LabelZaklad.AllowBreak = true;
            this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZaklad.Location = new System.Drawing.Point(21, 151);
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
            this.EditqZakOD_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqZakOD_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqZakOD_SY_zakladu_Z.HasPadding = true;
            this.EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(156, 151);
            this.EditqZakOD_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EditqZakOD_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
            this.EditqZakOD_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
            this.EditqZakOD_SY_zakladu_Z.TabIndex = 29;
            this.EditqZakOD_SY_zakladu_Z.TabStop = true;
            this.EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Enter);
            this.EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Validated);
            // 
            // EditqZakDO_SY_zakladu_Z
            // 
            this.EditqZakDO_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqZakDO_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqZakDO_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqZakDO_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqZakDO_SY_zakladu_Z.HasPadding = true;
            this.EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(274, 151);
            this.EditqZakDO_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EditqZakDO_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
            this.EditqZakDO_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
            this.EditqZakDO_SY_zakladu_Z.TabIndex = 31;
            this.EditqZakDO_SY_zakladu_Z.TabStop = true;
            this.EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Enter);
            this.EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Validated);
            // 
            // LabelSymbol_KRST
            // 
            this.LabelSymbol_KRST.AllowBreak = true;
            this.LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSymbol_KRST.Location = new System.Drawing.Point(21, 177);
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
            this.EditqKRSTOD_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqKRSTOD_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqKRSTOD_KRST.Location = new System.Drawing.Point(156, 177);
            this.EditqKRSTOD_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EditqKRSTOD_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
            this.EditqKRSTOD_KRST.Size = new System.Drawing.Size(35, 20);
            this.EditqKRSTOD_KRST.TabIndex = 33;
            this.EditqKRSTOD_KRST.TabStop = true;
            this.EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqKRSTOD_KRST.Enter += new System.EventHandler(this.EditqKRSTOD_KRST_Enter);
            this.EditqKRSTOD_KRST.Validated += new System.EventHandler(this.EditqKRSTOD_KRST_Validated);
            // 
            // EditqKRSTDO_KRST
            // 
            this.EditqKRSTDO_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqKRSTDO_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqKRSTDO_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqKRSTDO_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqKRSTDO_KRST.Location = new System.Drawing.Point(274, 177);
            this.EditqKRSTDO_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EditqKRSTDO_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
            this.EditqKRSTDO_KRST.Size = new System.Drawing.Size(35, 20);
            this.EditqKRSTDO_KRST.TabIndex = 35;
            this.EditqKRSTDO_KRST.TabStop = true;
            this.EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqKRSTDO_KRST.Enter += new System.EventHandler(this.EditqKRSTDO_KRST_Enter);
            this.EditqKRSTDO_KRST.Validated += new System.EventHandler(this.EditqKRSTDO_KRST_Validated);
            // 
            // LabelGrupa_majatku
            // 
            this.LabelGrupa_majatku.AllowBreak = true;
            this.LabelGrupa_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrupa_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGrupa_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrupa_majatku.Location = new System.Drawing.Point(21, 203);
            this.LabelGrupa_majatku.Name = "LabelGrupa_majatku";
            this.LabelGrupa_majatku.Size = new System.Drawing.Size(94, 16);
            this.LabelGrupa_majatku.TabIndex = 0;
            this.LabelGrupa_majatku.TabStop = false;
            this.LabelGrupa_majatku.Text = "Grupa majątku";
            // 
            // EditqGrMajOD_SySlownik
            // 
            this.EditqGrMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqGrMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqGrMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqGrMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqGrMajOD_SySlownik.Location = new System.Drawing.Point(156, 203);
            this.EditqGrMajOD_SySlownik.Mask = "UUUUUU";
            this.EditqGrMajOD_SySlownik.Name = "EditqGrMajOD_SySlownik";
            this.EditqGrMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqGrMajOD_SySlownik.TabIndex = 37;
            this.EditqGrMajOD_SySlownik.TabStop = true;
            this.EditqGrMajOD_SySlownik.Enter += new System.EventHandler(this.EditqGrMajOD_SySlownik_Enter);
            this.EditqGrMajOD_SySlownik.Validated += new System.EventHandler(this.EditqGrMajOD_SySlownik_Validated);
            // 
            // EditqGrMajDO_SySlownik
            // 
            this.EditqGrMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqGrMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqGrMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqGrMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqGrMajDO_SySlownik.Location = new System.Drawing.Point(274, 203);
            this.EditqGrMajDO_SySlownik.Mask = "UUUUUU";
            this.EditqGrMajDO_SySlownik.Name = "EditqGrMajDO_SySlownik";
            this.EditqGrMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqGrMajDO_SySlownik.TabIndex = 39;
            this.EditqGrMajDO_SySlownik.TabStop = true;
            this.EditqGrMajDO_SySlownik.Enter += new System.EventHandler(this.EditqGrMajDO_SySlownik_Enter);
            this.EditqGrMajDO_SySlownik.Validated += new System.EventHandler(this.EditqGrMajDO_SySlownik_Validated);
            // 
            // LabelRodzaj_majatku
            // 
            this.LabelRodzaj_majatku.AllowBreak = true;
            this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_majatku.Location = new System.Drawing.Point(21, 229);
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
            this.EditqRoMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRoMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRoMajOD_SySlownik.Location = new System.Drawing.Point(156, 229);
            this.EditqRoMajOD_SySlownik.Mask = "UUUUUU";
            this.EditqRoMajOD_SySlownik.Name = "EditqRoMajOD_SySlownik";
            this.EditqRoMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRoMajOD_SySlownik.TabIndex = 41;
            this.EditqRoMajOD_SySlownik.TabStop = true;
            this.EditqRoMajOD_SySlownik.Enter += new System.EventHandler(this.EditqRoMajOD_SySlownik_Enter);
            this.EditqRoMajOD_SySlownik.Validated += new System.EventHandler(this.EditqRoMajOD_SySlownik_Validated);
            // 
            // EditqRoMajDO_SySlownik
            // 
            this.EditqRoMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRoMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRoMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRoMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRoMajDO_SySlownik.Location = new System.Drawing.Point(274, 229);
            this.EditqRoMajDO_SySlownik.Mask = "UUUUUU";
            this.EditqRoMajDO_SySlownik.Name = "EditqRoMajDO_SySlownik";
            this.EditqRoMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRoMajDO_SySlownik.TabIndex = 43;
            this.EditqRoMajDO_SySlownik.TabStop = true;
            this.EditqRoMajDO_SySlownik.Enter += new System.EventHandler(this.EditqRoMajDO_SySlownik_Enter);
            this.EditqRoMajDO_SySlownik.Validated += new System.EventHandler(this.EditqRoMajDO_SySlownik_Validated);
            // 
            // LabelSposob_gosp_wykorz_
            // 
            this.LabelSposob_gosp_wykorz_.AllowBreak = true;
            this.LabelSposob_gosp_wykorz_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSposob_gosp_wykorz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSposob_gosp_wykorz_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSposob_gosp_wykorz_.Location = new System.Drawing.Point(21, 255);
            this.LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
            this.LabelSposob_gosp_wykorz_.Size = new System.Drawing.Size(136, 16);
            this.LabelSposob_gosp_wykorz_.TabIndex = 0;
            this.LabelSposob_gosp_wykorz_.TabStop = false;
            this.LabelSposob_gosp_wykorz_.Text = "Sposób gosp.wykorz.";
            // 
            // EditqSGWOD_SySlownik
            // 
            this.EditqSGWOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqSGWOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqSGWOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqSGWOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqSGWOD_SySlownik.Location = new System.Drawing.Point(156, 255);
            this.EditqSGWOD_SySlownik.Mask = "UUUUUU";
            this.EditqSGWOD_SySlownik.Name = "EditqSGWOD_SySlownik";
            this.EditqSGWOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqSGWOD_SySlownik.TabIndex = 45;
            this.EditqSGWOD_SySlownik.TabStop = true;
            this.EditqSGWOD_SySlownik.Enter += new System.EventHandler(this.EditqSGWOD_SySlownik_Enter);
            this.EditqSGWOD_SySlownik.Validated += new System.EventHandler(this.EditqSGWOD_SySlownik_Validated);
            // 
            // EditqSGWDO_SySlownik
            // 
            this.EditqSGWDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqSGWDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqSGWDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqSGWDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqSGWDO_SySlownik.Location = new System.Drawing.Point(274, 255);
            this.EditqSGWDO_SySlownik.Mask = "UUUUUU";
            this.EditqSGWDO_SySlownik.Name = "EditqSGWDO_SySlownik";
            this.EditqSGWDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqSGWDO_SySlownik.TabIndex = 47;
            this.EditqSGWDO_SySlownik.TabStop = true;
            this.EditqSGWDO_SySlownik.Enter += new System.EventHandler(this.EditqSGWDO_SySlownik_Enter);
            this.EditqSGWDO_SySlownik.Validated += new System.EventHandler(this.EditqSGWDO_SySlownik_Validated);
            // 
            // LabelRodzaj_dzialalnosci
            // 
            this.LabelRodzaj_dzialalnosci.AllowBreak = true;
            this.LabelRodzaj_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_dzialalnosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRodzaj_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(21, 281);
            this.LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
            this.LabelRodzaj_dzialalnosci.Size = new System.Drawing.Size(124, 16);
            this.LabelRodzaj_dzialalnosci.TabIndex = 0;
            this.LabelRodzaj_dzialalnosci.TabStop = false;
            this.LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
            // 
            // EditqRodzDzOD_SySlownik
            // 
            this.EditqRodzDzOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRodzDzOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRodzDzOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRodzDzOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRodzDzOD_SySlownik.Location = new System.Drawing.Point(156, 281);
            this.EditqRodzDzOD_SySlownik.Mask = "UUUUUU";
            this.EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
            this.EditqRodzDzOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRodzDzOD_SySlownik.TabIndex = 49;
            this.EditqRodzDzOD_SySlownik.TabStop = true;
            this.EditqRodzDzOD_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Enter);
            this.EditqRodzDzOD_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Validated);
            // 
            // EditqRodzDzDO_SySlownik
            // 
            this.EditqRodzDzDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRodzDzDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRodzDzDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRodzDzDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRodzDzDO_SySlownik.Location = new System.Drawing.Point(274, 281);
            this.EditqRodzDzDO_SySlownik.Mask = "UUUUUU";
            this.EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
            this.EditqRodzDzDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRodzDzDO_SySlownik.TabIndex = 51;
            this.EditqRodzDzDO_SySlownik.TabStop = true;
            this.EditqRodzDzDO_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Enter);
            this.EditqRodzDzDO_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Validated);
            // 
            // LabelTyp_obiektu
            // 
            this.LabelTyp_obiektu.AllowBreak = true;
            this.LabelTyp_obiektu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelTyp_obiektu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTyp_obiektu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTyp_obiektu.Location = new System.Drawing.Point(21, 307);
            this.LabelTyp_obiektu.Name = "LabelTyp_obiektu";
            this.LabelTyp_obiektu.Size = new System.Drawing.Size(78, 16);
            this.LabelTyp_obiektu.TabIndex = 0;
            this.LabelTyp_obiektu.TabStop = false;
            this.LabelTyp_obiektu.Text = "Typ obiektu";
            // 
            // EditqTypOD_SySlownik
            // 
            this.EditqTypOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqTypOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqTypOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqTypOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqTypOD_SySlownik.Location = new System.Drawing.Point(156, 307);
            this.EditqTypOD_SySlownik.Mask = "UUUUUU";
            this.EditqTypOD_SySlownik.Name = "EditqTypOD_SySlownik";
            this.EditqTypOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqTypOD_SySlownik.TabIndex = 53;
            this.EditqTypOD_SySlownik.TabStop = true;
            this.EditqTypOD_SySlownik.Enter += new System.EventHandler(this.EditqTypOD_SySlownik_Enter);
            this.EditqTypOD_SySlownik.Validated += new System.EventHandler(this.EditqTypOD_SySlownik_Validated);
            // 
            // EditqTypDO_SySlownik
            // 
            this.EditqTypDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqTypDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqTypDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqTypDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqTypDO_SySlownik.Location = new System.Drawing.Point(274, 307);
            this.EditqTypDO_SySlownik.Mask = "UUUUUU";
            this.EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
            this.EditqTypDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqTypDO_SySlownik.TabIndex = 55;
            this.EditqTypDO_SySlownik.TabStop = true;
            this.EditqTypDO_SySlownik.Enter += new System.EventHandler(this.EditqTypDO_SySlownik_Enter);
            this.EditqTypDO_SySlownik.Validated += new System.EventHandler(this.EditqTypDO_SySlownik_Validated);
            // 
            // LabelPrzyjete_do_ekspl_
            // 
            this.LabelPrzyjete_do_ekspl_.AllowBreak = true;
            this.LabelPrzyjete_do_ekspl_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPrzyjete_do_ekspl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPrzyjete_do_ekspl_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPrzyjete_do_ekspl_.Location = new System.Drawing.Point(21, 333);
            this.LabelPrzyjete_do_ekspl_.Name = "LabelPrzyjete_do_ekspl_";
            this.LabelPrzyjete_do_ekspl_.Size = new System.Drawing.Size(112, 16);
            this.LabelPrzyjete_do_ekspl_.TabIndex = 0;
            this.LabelPrzyjete_do_ekspl_.TabStop = false;
            this.LabelPrzyjete_do_ekspl_.Text = "Przyjęte do ekspl.";
            // 
            // EditqDzOD_Data
            // 
            this.EditqDzOD_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqDzOD_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqDzOD_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqDzOD_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqDzOD_Data.Location = new System.Drawing.Point(156, 333);
            this.EditqDzOD_Data.Name = "EditqDzOD_Data";
            this.EditqDzOD_Data.Size = new System.Drawing.Size(91, 20);
            this.EditqDzOD_Data.TabIndex = 56;
            this.EditqDzOD_Data.TabStop = true;
            this.EditqDzOD_Data.Enter += new System.EventHandler(this.EditqDzOD_Data_Enter);
            this.EditqDzOD_Data.Validated += new System.EventHandler(this.EditqDzOD_Data_Validated);
            // 
            // EditqDzDO_Data
            // 
            this.EditqDzDO_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqDzDO_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqDzDO_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqDzDO_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqDzDO_Data.Location = new System.Drawing.Point(274, 333);
            this.EditqDzDO_Data.Name = "EditqDzDO_Data";
            this.EditqDzDO_Data.Size = new System.Drawing.Size(91, 20);
            this.EditqDzDO_Data.TabIndex = 57;
            this.EditqDzDO_Data.TabStop = true;
            this.EditqDzDO_Data.Enter += new System.EventHandler(this.EditqDzDO_Data_Enter);
            this.EditqDzDO_Data.Validated += new System.EventHandler(this.EditqDzDO_Data_Validated);
            // 
            // CheckBoxVE_ST_Tak_Nie_P
            // 
            this.CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_ST_Tak_Nie_P.Location = new System.Drawing.Point(388, 81);
            this.CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
            this.CheckBoxVE_ST_Tak_Nie_P.Size = new System.Drawing.Size(99, 24);
            this.CheckBoxVE_ST_Tak_Nie_P.TabIndex = 15;
            this.CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
            this.CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_ST_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Enter);
            this.CheckBoxVE_ST_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Validated);
            // 
            // CheckBoxVE_WNP_Tak_Nie_P
            // 
            this.CheckBoxVE_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_WNP_Tak_Nie_P.Location = new System.Drawing.Point(388, 107);
            this.CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
            this.CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(54, 24);
            this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 17;
            this.CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP";
            this.CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Enter);
            this.CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Validated);
            // 
            // CheckBoxVE_S_Grupy_Tak_Nie_P
            // 
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Location = new System.Drawing.Point(388, 133);
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Name = "CheckBoxVE_S_Grupy_Tak_Nie_P";
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Size = new System.Drawing.Size(119, 24);
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.TabIndex = 21;
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Text = "Sumować grupę";
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_S_Grupy_Tak_Nie_P_Enter);
            this.CheckBoxVE_S_Grupy_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_S_Grupy_Tak_Nie_P_Validated);
            // 
            // Button_
            // 
            this.Button_.BackColor = System.Drawing.SystemColors.Control;
            this.Button_.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_.Location = new System.Drawing.Point(196, 151);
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
            this.Button__1.Location = new System.Drawing.Point(324, 151);
            this.Button__1.Name = "Button__1";
            this.Button__1.Size = new System.Drawing.Size(18, 18);
            this.Button__1.TabIndex = 0;
            this.Button__1.TabStop = false;
            this.Button__1.Text = "...";
            this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
            // 
            // CheckBoxVE_Naglowki_Tak_Nie_P
            // 
            this.CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Location = new System.Drawing.Point(388, 159);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(150, 24);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 22;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
            this.CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
            // 
            // Button__2
            // 
            this.Button__2.BackColor = System.Drawing.SystemColors.Control;
            this.Button__2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__2.Location = new System.Drawing.Point(196, 177);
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
            this.Button__3.Location = new System.Drawing.Point(314, 177);
            this.Button__3.Name = "Button__3";
            this.Button__3.Size = new System.Drawing.Size(18, 18);
            this.Button__3.TabIndex = 0;
            this.Button__3.TabStop = false;
            this.Button__3.Text = "...";
            this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
            // 
            // CheckBoxVE_Podkresl_Mc_Tak_Nie_P
            // 
            this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P.Location = new System.Drawing.Point(388, 185);
            this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P.Name = "CheckBoxVE_Podkresl_Mc_Tak_Nie_P";
            this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P.Size = new System.Drawing.Size(141, 24);
            this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P.TabIndex = 23;
            this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P.Text = "Podkreślać miesiąc";
            this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P_Enter);
            this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P_Validated);
            // 
            // Button__4
            // 
            this.Button__4.BackColor = System.Drawing.SystemColors.Control;
            this.Button__4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__4.Location = new System.Drawing.Point(216, 203);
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
            this.Button__5.Location = new System.Drawing.Point(334, 203);
            this.Button__5.Name = "Button__5";
            this.Button__5.Size = new System.Drawing.Size(18, 18);
            this.Button__5.TabIndex = 0;
            this.Button__5.TabStop = false;
            this.Button__5.Text = "...";
            this.Button__5.Click += new System.EventHandler(this.Button__5_Click);
            // 
            // CheckBoxVE_Podkresl_Obkt_Tak_Nie_P
            // 
            this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P.Location = new System.Drawing.Point(388, 211);
            this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P.Name = "CheckBoxVE_Podkresl_Obkt_Tak_Nie_P";
            this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P.Size = new System.Drawing.Size(131, 24);
            this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P.TabIndex = 24;
            this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P.Text = "Podkreślac obiekt";
            this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P_Enter);
            this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P_Validated);
            // 
            // Button__6
            // 
            this.Button__6.BackColor = System.Drawing.SystemColors.Control;
            this.Button__6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__6.Location = new System.Drawing.Point(216, 229);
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
            this.Button__7.Location = new System.Drawing.Point(334, 229);
            this.Button__7.Name = "Button__7";
            this.Button__7.Size = new System.Drawing.Size(18, 18);
            this.Button__7.TabIndex = 0;
            this.Button__7.TabStop = false;
            this.Button__7.Text = "...";
            this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
            // 
            // CheckBoxVE_Druk_Legende_Tak_Nie_P
            // 
            this.CheckBoxVE_Druk_Legende_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Druk_Legende_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Druk_Legende_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Druk_Legende_Tak_Nie_P.Location = new System.Drawing.Point(388, 237);
            this.CheckBoxVE_Druk_Legende_Tak_Nie_P.Name = "CheckBoxVE_Druk_Legende_Tak_Nie_P";
            this.CheckBoxVE_Druk_Legende_Tak_Nie_P.Size = new System.Drawing.Size(135, 24);
            this.CheckBoxVE_Druk_Legende_Tak_Nie_P.TabIndex = 25;
            this.CheckBoxVE_Druk_Legende_Tak_Nie_P.Text = "Drukować legendę";
            this.CheckBoxVE_Druk_Legende_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Druk_Legende_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Druk_Legende_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Druk_Legende_Tak_Nie_P_Enter);
            this.CheckBoxVE_Druk_Legende_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Druk_Legende_Tak_Nie_P_Validated);
            // 
            // Button__8
            // 
            this.Button__8.BackColor = System.Drawing.SystemColors.Control;
            this.Button__8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__8.Location = new System.Drawing.Point(216, 255);
            this.Button__8.Name = "Button__8";
            this.Button__8.Size = new System.Drawing.Size(18, 18);
            this.Button__8.TabIndex = 0;
            this.Button__8.TabStop = false;
            this.Button__8.Text = "...";
            this.Button__8.Click += new System.EventHandler(this.Button__8_Click);
            // 
            // Button__9
            // 
            this.Button__9.BackColor = System.Drawing.SystemColors.Control;
            this.Button__9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__9.Location = new System.Drawing.Point(334, 255);
            this.Button__9.Name = "Button__9";
            this.Button__9.Size = new System.Drawing.Size(18, 18);
            this.Button__9.TabIndex = 0;
            this.Button__9.TabStop = false;
            this.Button__9.Text = "...";
            this.Button__9.Click += new System.EventHandler(this.Button__9_Click);
            // 
            // CheckBoxVE_Druk_zerowe_Tak_Nie_P
            // 
            this.CheckBoxVE_Druk_zerowe_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Druk_zerowe_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Druk_zerowe_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Druk_zerowe_Tak_Nie_P.Location = new System.Drawing.Point(388, 263);
            this.CheckBoxVE_Druk_zerowe_Tak_Nie_P.Name = "CheckBoxVE_Druk_zerowe_Tak_Nie_P";
            this.CheckBoxVE_Druk_zerowe_Tak_Nie_P.Size = new System.Drawing.Size(128, 24);
            this.CheckBoxVE_Druk_zerowe_Tak_Nie_P.TabIndex = 26;
            this.CheckBoxVE_Druk_zerowe_Tak_Nie_P.Text = "Drukować zerowe";
            this.CheckBoxVE_Druk_zerowe_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Druk_zerowe_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Druk_zerowe_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Druk_zerowe_Tak_Nie_P_Enter);
            this.CheckBoxVE_Druk_zerowe_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Druk_zerowe_Tak_Nie_P_Validated);
            // 
            // Button__10
            // 
            this.Button__10.BackColor = System.Drawing.SystemColors.Control;
            this.Button__10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__10.Location = new System.Drawing.Point(216, 281);
            this.Button__10.Name = "Button__10";
            this.Button__10.Size = new System.Drawing.Size(18, 18);
            this.Button__10.TabIndex = 0;
            this.Button__10.TabStop = false;
            this.Button__10.Text = "...";
            this.Button__10.Click += new System.EventHandler(this.Button__10_Click);
            // 
            // Button__11
            // 
            this.Button__11.BackColor = System.Drawing.SystemColors.Control;
            this.Button__11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__11.Location = new System.Drawing.Point(334, 281);
            this.Button__11.Name = "Button__11";
            this.Button__11.Size = new System.Drawing.Size(18, 18);
            this.Button__11.TabIndex = 0;
            this.Button__11.TabStop = false;
            this.Button__11.Text = "...";
            this.Button__11.Click += new System.EventHandler(this.Button__11_Click);
            // 
            // Button__12
            // 
            this.Button__12.BackColor = System.Drawing.SystemColors.Control;
            this.Button__12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__12.Location = new System.Drawing.Point(216, 307);
            this.Button__12.Name = "Button__12";
            this.Button__12.Size = new System.Drawing.Size(18, 18);
            this.Button__12.TabIndex = 0;
            this.Button__12.TabStop = false;
            this.Button__12.Text = "...";
            this.Button__12.Click += new System.EventHandler(this.Button__12_Click);
            // 
            // Button__13
            // 
            this.Button__13.BackColor = System.Drawing.SystemColors.Control;
            this.Button__13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__13.Location = new System.Drawing.Point(334, 307);
            this.Button__13.Name = "Button__13";
            this.Button__13.Size = new System.Drawing.Size(18, 18);
            this.Button__13.TabIndex = 0;
            this.Button__13.TabStop = false;
            this.Button__13.Text = "...";
            this.Button__13.Click += new System.EventHandler(this.Button__13_Click);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(390, 332);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(84, 23);
            this.ButtonO_K_.TabIndex = 59;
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
            this.ButtonAnuluj.Location = new System.Drawing.Point(481, 332);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(84, 23);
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
            this.recordFinalizeControl.TabIndex = 62;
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
            this.ClientSize = new System.Drawing.Size(589, 377);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Button__13);
            this.Controls.Add(this.Button__12);
            this.Controls.Add(this.Button__11);
            this.Controls.Add(this.Button__10);
            this.Controls.Add(this.CheckBoxVE_Druk_zerowe_Tak_Nie_P);
            this.Controls.Add(this.Button__9);
            this.Controls.Add(this.Button__8);
            this.Controls.Add(this.CheckBoxVE_Druk_Legende_Tak_Nie_P);
            this.Controls.Add(this.Button__7);
            this.Controls.Add(this.Button__6);
            this.Controls.Add(this.CheckBoxVE_Podkresl_Obkt_Tak_Nie_P);
            this.Controls.Add(this.Button__5);
            this.Controls.Add(this.Button__4);
            this.Controls.Add(this.CheckBoxVE_Podkresl_Mc_Tak_Nie_P);
            this.Controls.Add(this.Button__3);
            this.Controls.Add(this.Button__2);
            this.Controls.Add(this.CheckBoxVE_Naglowki_Tak_Nie_P);
            this.Controls.Add(this.Button__1);
            this.Controls.Add(this.Button_);
            this.Controls.Add(this.CheckBoxVE_S_Grupy_Tak_Nie_P);
            this.Controls.Add(this.CheckBoxVE_WNP_Tak_Nie_P);
            this.Controls.Add(this.CheckBoxVE_ST_Tak_Nie_P);
            this.Controls.Add(this.EditqDzDO_Data);
            this.Controls.Add(this.EditqDzOD_Data);
            this.Controls.Add(this.LabelPrzyjete_do_ekspl_);
            this.Controls.Add(this.EditqTypDO_SySlownik);
            this.Controls.Add(this.EditqTypOD_SySlownik);
            this.Controls.Add(this.LabelTyp_obiektu);
            this.Controls.Add(this.EditqRodzDzDO_SySlownik);
            this.Controls.Add(this.EditqRodzDzOD_SySlownik);
            this.Controls.Add(this.LabelRodzaj_dzialalnosci);
            this.Controls.Add(this.EditqSGWDO_SySlownik);
            this.Controls.Add(this.EditqSGWOD_SySlownik);
            this.Controls.Add(this.LabelSposob_gosp_wykorz_);
            this.Controls.Add(this.EditqRoMajDO_SySlownik);
            this.Controls.Add(this.EditqRoMajOD_SySlownik);
            this.Controls.Add(this.LabelRodzaj_majatku);
            this.Controls.Add(this.EditqGrMajDO_SySlownik);
            this.Controls.Add(this.EditqGrMajOD_SySlownik);
            this.Controls.Add(this.LabelGrupa_majatku);
            this.Controls.Add(this.EditqKRSTDO_KRST);
            this.Controls.Add(this.EditqKRSTOD_KRST);
            this.Controls.Add(this.LabelSymbol_KRST);
            this.Controls.Add(this.EditqZakDO_SY_zakladu_Z);
            this.Controls.Add(this.EditqZakOD_SY_zakladu_Z);
            this.Controls.Add(this.LabelZaklad);
            this.Controls.Add(this.LabelDo);
            this.Controls.Add(this.LabelOd);
            this.Controls.Add(this.LabelZakres);
            this.Controls.Add(this.LineEmpty_Name_1);
            this.Controls.Add(this.LineEmpty_Name);
            this.Controls.Add(this.PanelEmpty_Name);
            this.Controls.Add(this.Labelr__1);
            this.Controls.Add(this.EditVE_Rok_Do_Rok);
            this.Controls.Add(this.LabelEmpty_Name_5);
            this.Controls.Add(this.EditVE_Naz_m_ca_Do_Nazwa_miesiaca);
            this.Controls.Add(this.LabelEmpty_Name_4);
            this.Controls.Add(this.EditVE_M_c_obr_Do_Miesiac);
            this.Controls.Add(this.Labeldo);
            this.Controls.Add(this.Labelr_);
            this.Controls.Add(this.EditVE_Rok_Od_Rok);
            this.Controls.Add(this.LabelEmpty_Name_3);
            this.Controls.Add(this.EditVE_Naz_m_ca_Od_Nazwa_miesiaca);
            this.Controls.Add(this.LabelEmpty_Name_2);
            this.Controls.Add(this.EditVE_M_c_obr_Od_Miesiac);
            this.Controls.Add(this.LabelOkres_obrotowy_od);
            this.Controls.Add(this.Editparent_tableAMParAmorLink70_ROK);
            this.Controls.Add(this.LabelEmpty_Name_1);
            this.Controls.Add(this.Editv_nazwa_mc_paramor_Nazwa_miesiaca);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.Editparent_tableAMParAmorLink70_MIES);
            this.Controls.Add(this.LabelAktualny_okres_obrotowy);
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
            this.Text = "KARTOTEKA OBIEKTÓW W ZAKŁADZIE";
            this.Click += new System.EventHandler(this.Online_Click);
            this.Shown += new System.EventHandler(this.Online_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
