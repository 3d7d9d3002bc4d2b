/*
 * Creates and positions the form's labels, editors, checkboxes and buttons, and wires their Enter,
 * Validated, CheckedChanged and Click handlers.
 */
namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
	public partial class Online : System.Windows.Forms.Form
	{
		/// <summary>
		/// The two record controls sit off-screen at -500,-500, so they can take focus but cannot
		/// be seen.
		/// </summary>
		private void InitializeComponent()
		{
			LabelWg_stanu_na_koniec_miesiaca_obrotowego = new KMPRuntime.UI.WideLabel();
			EditVE_M_c_obr_Miesiac = new KMPRuntime.UI.NumberEditor();
			LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			EditVE_Naz_m_ca_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
			LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
			EditVE_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			Labelr_ = new KMPRuntime.UI.WideLabel();
			EditVE_Grupa_WNP_SySlownik = new KMPRuntime.UI.TextEditor();
			PanelEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
			LineEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
			LineEmpty_Name_1 = new KMPRuntime.UI.ExtendedPanel();
			LabelGrupa_WNP = new KMPRuntime.UI.WideLabel();
			LabelZakres = new KMPRuntime.UI.WideLabel();
			LabelOd = new KMPRuntime.UI.WideLabel();
			LabelDo = new KMPRuntime.UI.WideLabel();
			EditEmpty_Name = new KMPRuntime.UI.TextEditor();
			LabelGrupa_zakladow = new KMPRuntime.UI.WideLabel();
			EditVE_GrpZakl_GrZakl = new KMPRuntime.UI.TextEditor();
			LabelZaklad = new KMPRuntime.UI.WideLabel();
			EditqZakOD_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			EditqZakDO_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			LabelSymbol_KRST = new KMPRuntime.UI.WideLabel();
			EditqKRSTOD_KRST = new KMPRuntime.UI.NumberEditor();
			EditqKRSTDO_KRST = new KMPRuntime.UI.NumberEditor();
			LabelGrupa_majatku = new KMPRuntime.UI.WideLabel();
			EditqGrMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
			EditqGrMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
			LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
			EditqRoMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
			EditqRoMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
			LabelSposob_gosp_wykorz_ = new KMPRuntime.UI.WideLabel();
			EditqSGWOD_SySlownik = new KMPRuntime.UI.TextEditor();
			EditqSGWDO_SySlownik = new KMPRuntime.UI.TextEditor();
			LabelRodzaj_dzialalnosci = new KMPRuntime.UI.WideLabel();
			EditqRodzDzOD_SySlownik = new KMPRuntime.UI.TextEditor();
			EditqRodzDzDO_SySlownik = new KMPRuntime.UI.TextEditor();
			LabelTyp_obiektu = new KMPRuntime.UI.WideLabel();
			EditqTypOD_SySlownik = new KMPRuntime.UI.TextEditor();
			EditqTypDO_SySlownik = new KMPRuntime.UI.TextEditor();
			LabelPrzyjete_do_ekspl_ = new KMPRuntime.UI.WideLabel();
			EditqDzOD_Data = new KMPRuntime.UI.DateEditor();
			EditqDzDO_Data = new KMPRuntime.UI.DateEditor();
			RadioPanelVE_Amortyzacja = new KMPRuntime.UI.MultiRadioButton();
			CheckBoxVE_ST_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			CheckBoxVE_WNP_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			Button_ = new KMPRuntime.UI.WideButton();
			Button__1 = new KMPRuntime.UI.WideButton();
			Button__2 = new KMPRuntime.UI.WideButton();
			Button__3 = new KMPRuntime.UI.WideButton();
			CheckBoxVE_Szeroki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			Button__4 = new KMPRuntime.UI.WideButton();
			Button__5 = new KMPRuntime.UI.WideButton();
			CheckBoxVE_Naglowki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			Button__6 = new KMPRuntime.UI.WideButton();
			Button__7 = new KMPRuntime.UI.WideButton();
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			Button__8 = new KMPRuntime.UI.WideButton();
			Button__9 = new KMPRuntime.UI.WideButton();
			Button__10 = new KMPRuntime.UI.WideButton();
			Button__11 = new KMPRuntime.UI.WideButton();
			ButtonF7_Opcje = new KMPRuntime.UI.WideButton();
			Button__12 = new KMPRuntime.UI.WideButton();
			Button__13 = new KMPRuntime.UI.WideButton();
			ButtonO_K_ = new KMPRuntime.UI.WideButton();
			ButtonAnuluj = new KMPRuntime.UI.WideButton();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			SuspendLayout();
			//
			// LabelWg_stanu_na_koniec_miesiaca_obrotowego
			//
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.AllowBreak = true;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Location = new System.Drawing.Point(15, 16);
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Name = "LabelWg_stanu_na_koniec_miesiaca_obrotowego";
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Size = new System.Drawing.Size(258, 16);
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabIndex = 0;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabStop = false;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Text = "Wg stanu na koniec miesiąca obrotowego";
			//
			// EditVE_M_c_obr_Miesiac
			//
			EditVE_M_c_obr_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditVE_M_c_obr_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditVE_M_c_obr_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditVE_M_c_obr_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			EditVE_M_c_obr_Miesiac.Location = new System.Drawing.Point(278, 16);
			EditVE_M_c_obr_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
			EditVE_M_c_obr_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
			EditVE_M_c_obr_Miesiac.Size = new System.Drawing.Size(25, 18);
			EditVE_M_c_obr_Miesiac.TabIndex = 1;
			EditVE_M_c_obr_Miesiac.TabStop = true;
			EditVE_M_c_obr_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditVE_M_c_obr_Miesiac.Enter += new System.EventHandler(EditVE_M_c_obr_Miesiac_Enter);
			EditVE_M_c_obr_Miesiac.Validated += new System.EventHandler(EditVE_M_c_obr_Miesiac_Validated);
			//
			// LabelEmpty_Name
			//
			LabelEmpty_Name.AllowBreak = true;
			LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelEmpty_Name.Location = new System.Drawing.Point(302, 16);
			LabelEmpty_Name.Name = "LabelEmpty_Name";
			LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
			LabelEmpty_Name.TabIndex = 0;
			LabelEmpty_Name.TabStop = false;
			LabelEmpty_Name.Text = "(";
			//
			// EditVE_Naz_m_ca_Nazwa_miesiaca
			//
			EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new System.Drawing.Point(312, 16);
			EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
			EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new System.Drawing.Size(95, 16);
			EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex = 3;
			EditVE_Naz_m_ca_Nazwa_miesiaca.TabStop = false;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += new System.EventHandler(EditVE_Naz_m_ca_Nazwa_miesiaca_Enter);
			EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += new System.EventHandler(EditVE_Naz_m_ca_Nazwa_miesiaca_Validated);
			//
			// LabelEmpty_Name_1
			//
			LabelEmpty_Name_1.AllowBreak = true;
			LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelEmpty_Name_1.Location = new System.Drawing.Point(410, 16);
			LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
			LabelEmpty_Name_1.Size = new System.Drawing.Size(11, 16);
			LabelEmpty_Name_1.TabIndex = 0;
			LabelEmpty_Name_1.TabStop = false;
			LabelEmpty_Name_1.Text = ")";
			//
			// EditVE_Rok_Rok
			//
			EditVE_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditVE_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditVE_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditVE_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EditVE_Rok_Rok.Location = new System.Drawing.Point(420, 16);
			EditVE_Rok_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			EditVE_Rok_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
			EditVE_Rok_Rok.Size = new System.Drawing.Size(41, 18);
			EditVE_Rok_Rok.TabIndex = 4;
			EditVE_Rok_Rok.TabStop = true;
			EditVE_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditVE_Rok_Rok.Enter += new System.EventHandler(EditVE_Rok_Rok_Enter);
			EditVE_Rok_Rok.Validated += new System.EventHandler(EditVE_Rok_Rok_Validated);
			//
			// Labelr_
			//
			Labelr_.AllowBreak = true;
			Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
			Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
			Labelr_.Location = new System.Drawing.Point(460, 16);
			Labelr_.Name = "Labelr_";
			Labelr_.Size = new System.Drawing.Size(14, 16);
			Labelr_.TabIndex = 0;
			Labelr_.TabStop = false;
			Labelr_.Text = "r.";
			//
			// EditVE_Grupa_WNP_SySlownik
			//
			EditVE_Grupa_WNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditVE_Grupa_WNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditVE_Grupa_WNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditVE_Grupa_WNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditVE_Grupa_WNP_SySlownik.Location = new System.Drawing.Point(450, 117);
			EditVE_Grupa_WNP_SySlownik.Mask = "UUUUUU";
			EditVE_Grupa_WNP_SySlownik.Name = "EditVE_Grupa_WNP_SySlownik";
			EditVE_Grupa_WNP_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditVE_Grupa_WNP_SySlownik.TabIndex = 12;
			EditVE_Grupa_WNP_SySlownik.TabStop = true;
			EditVE_Grupa_WNP_SySlownik.Enter += new System.EventHandler(EditVE_Grupa_WNP_SySlownik_Enter);
			EditVE_Grupa_WNP_SySlownik.Validated += new System.EventHandler(EditVE_Grupa_WNP_SySlownik_Validated);
			//
			// PanelEmpty_Name
			//
			PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			PanelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			PanelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			PanelEmpty_Name.Location = new System.Drawing.Point(15, 119);
			PanelEmpty_Name.Name = "PanelEmpty_Name";
			PanelEmpty_Name.Size = new System.Drawing.Size(310, 39);
			PanelEmpty_Name.TabIndex = 0;
			PanelEmpty_Name.TabStop = false;
			//
			// LineEmpty_Name
			//
			LineEmpty_Name.Location = new System.Drawing.Point(115, 119);
			LineEmpty_Name.Name = "LineEmpty_Name";
			LineEmpty_Name.Size = new System.Drawing.Size(2, 30);
			LineEmpty_Name.TabIndex = 0;
			//
			// LineEmpty_Name_1
			//
			LineEmpty_Name_1.Location = new System.Drawing.Point(225, 119);
			LineEmpty_Name_1.Name = "LineEmpty_Name_1";
			LineEmpty_Name_1.Size = new System.Drawing.Size(2, 30);
			LineEmpty_Name_1.TabIndex = 0;
			//
			// LabelGrupa_WNP
			//
			LabelGrupa_WNP.AllowBreak = true;
			LabelGrupa_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelGrupa_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelGrupa_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelGrupa_WNP.Location = new System.Drawing.Point(368, 119);
			LabelGrupa_WNP.Name = "LabelGrupa_WNP";
			LabelGrupa_WNP.Size = new System.Drawing.Size(79, 16);
			LabelGrupa_WNP.TabIndex = 0;
			LabelGrupa_WNP.TabStop = false;
			LabelGrupa_WNP.Text = "Grupa WNP";
			//
			// LabelZakres
			//
			LabelZakres.AllowBreak = true;
			LabelZakres.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelZakres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelZakres.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelZakres.Location = new System.Drawing.Point(35, 132);
			LabelZakres.Name = "LabelZakres";
			LabelZakres.Size = new System.Drawing.Size(49, 16);
			LabelZakres.TabIndex = 0;
			LabelZakres.TabStop = false;
			LabelZakres.Text = "Zakres";
			//
			// LabelOd
			//
			LabelOd.AllowBreak = true;
			LabelOd.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelOd.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelOd.Location = new System.Drawing.Point(140, 132);
			LabelOd.Name = "LabelOd";
			LabelOd.Size = new System.Drawing.Size(28, 16);
			LabelOd.TabIndex = 0;
			LabelOd.TabStop = false;
			LabelOd.Text = "Od:";
			//
			// LabelDo
			//
			LabelDo.AllowBreak = true;
			LabelDo.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelDo.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelDo.Location = new System.Drawing.Point(245, 132);
			LabelDo.Name = "LabelDo";
			LabelDo.Size = new System.Drawing.Size(28, 16);
			LabelDo.TabIndex = 0;
			LabelDo.TabStop = false;
			LabelDo.Text = "Do:";
			//
			// EditEmpty_Name
			//
			EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			EditEmpty_Name.Location = new System.Drawing.Point(368, 140);
			EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new System.Drawing.Size(222, 16);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
			EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);
			//
			// LabelGrupa_zakladow
			//
			LabelGrupa_zakladow.AllowBreak = true;
			LabelGrupa_zakladow.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelGrupa_zakladow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelGrupa_zakladow.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelGrupa_zakladow.Location = new System.Drawing.Point(368, 169);
			LabelGrupa_zakladow.Name = "LabelGrupa_zakladow";
			LabelGrupa_zakladow.Size = new System.Drawing.Size(104, 16);
			LabelGrupa_zakladow.TabIndex = 0;
			LabelGrupa_zakladow.TabStop = false;
			LabelGrupa_zakladow.Text = "Grupa zakładów";
			//
			// EditVE_GrpZakl_GrZakl
			//
			EditVE_GrpZakl_GrZakl.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditVE_GrpZakl_GrZakl.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditVE_GrpZakl_GrZakl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditVE_GrpZakl_GrZakl.ForeColor = System.Drawing.SystemColors.WindowText;
			EditVE_GrpZakl_GrZakl.Location = new System.Drawing.Point(478, 169);
			EditVE_GrpZakl_GrZakl.Mask = "UUUUUU";
			EditVE_GrpZakl_GrZakl.Name = "EditVE_GrpZakl_GrZakl";
			EditVE_GrpZakl_GrZakl.Size = new System.Drawing.Size(59, 20);
			EditVE_GrpZakl_GrZakl.TabIndex = 28;
			EditVE_GrpZakl_GrZakl.TabStop = true;
			EditVE_GrpZakl_GrZakl.Enter += new System.EventHandler(EditVE_GrpZakl_GrZakl_Enter);
			EditVE_GrpZakl_GrZakl.Validated += new System.EventHandler(EditVE_GrpZakl_GrZakl_Validated);
			//
			// LabelZaklad
			//
			LabelZaklad.AllowBreak = true;
			LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelZaklad.Location = new System.Drawing.Point(25, 171);
			LabelZaklad.Name = "LabelZaklad";
			LabelZaklad.Size = new System.Drawing.Size(49, 16);
			LabelZaklad.TabIndex = 0;
			LabelZaklad.TabStop = false;
			LabelZaklad.Text = "Zakład";
			//
			// EditqZakOD_SY_zakladu_Z
			//
			EditqZakOD_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqZakOD_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqZakOD_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqZakOD_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqZakOD_SY_zakladu_Z.HasPadding = true;
			EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(162, 171);
			EditqZakOD_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
			EditqZakOD_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
			EditqZakOD_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
			EditqZakOD_SY_zakladu_Z.TabIndex = 35;
			EditqZakOD_SY_zakladu_Z.TabStop = true;
			EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(EditqZakOD_SY_zakladu_Z_Enter);
			EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(EditqZakOD_SY_zakladu_Z_Validated);
			//
			// EditqZakDO_SY_zakladu_Z
			//
			EditqZakDO_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqZakDO_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqZakDO_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqZakDO_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqZakDO_SY_zakladu_Z.HasPadding = true;
			EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(278, 171);
			EditqZakDO_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
			EditqZakDO_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
			EditqZakDO_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
			EditqZakDO_SY_zakladu_Z.TabIndex = 37;
			EditqZakDO_SY_zakladu_Z.TabStop = true;
			EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(EditqZakDO_SY_zakladu_Z_Enter);
			EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(EditqZakDO_SY_zakladu_Z_Validated);
			//
			// LabelSymbol_KRST
			//
			LabelSymbol_KRST.AllowBreak = true;
			LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelSymbol_KRST.Location = new System.Drawing.Point(25, 197);
			LabelSymbol_KRST.Name = "LabelSymbol_KRST";
			LabelSymbol_KRST.Size = new System.Drawing.Size(92, 16);
			LabelSymbol_KRST.TabIndex = 0;
			LabelSymbol_KRST.TabStop = false;
			LabelSymbol_KRST.Text = "Symbol KRŚT";
			//
			// EditqKRSTOD_KRST
			//
			EditqKRSTOD_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqKRSTOD_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqKRSTOD_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqKRSTOD_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqKRSTOD_KRST.Location = new System.Drawing.Point(162, 197);
			EditqKRSTOD_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
			EditqKRSTOD_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
			EditqKRSTOD_KRST.Size = new System.Drawing.Size(35, 20);
			EditqKRSTOD_KRST.TabIndex = 39;
			EditqKRSTOD_KRST.TabStop = true;
			EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqKRSTOD_KRST.Enter += new System.EventHandler(EditqKRSTOD_KRST_Enter);
			EditqKRSTOD_KRST.Validated += new System.EventHandler(EditqKRSTOD_KRST_Validated);
			//
			// EditqKRSTDO_KRST
			//
			EditqKRSTDO_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqKRSTDO_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqKRSTDO_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqKRSTDO_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqKRSTDO_KRST.Location = new System.Drawing.Point(278, 197);
			EditqKRSTDO_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
			EditqKRSTDO_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
			EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
			EditqKRSTDO_KRST.Size = new System.Drawing.Size(35, 20);
			EditqKRSTDO_KRST.TabIndex = 41;
			EditqKRSTDO_KRST.TabStop = true;
			EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditqKRSTDO_KRST.Enter += new System.EventHandler(EditqKRSTDO_KRST_Enter);
			EditqKRSTDO_KRST.Validated += new System.EventHandler(EditqKRSTDO_KRST_Validated);
			//
			// LabelGrupa_majatku
			//
			LabelGrupa_majatku.AllowBreak = true;
			LabelGrupa_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelGrupa_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelGrupa_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelGrupa_majatku.Location = new System.Drawing.Point(25, 223);
			LabelGrupa_majatku.Name = "LabelGrupa_majatku";
			LabelGrupa_majatku.Size = new System.Drawing.Size(94, 16);
			LabelGrupa_majatku.TabIndex = 0;
			LabelGrupa_majatku.TabStop = false;
			LabelGrupa_majatku.Text = "Grupa majątku";
			//
			// EditqGrMajOD_SySlownik
			//
			EditqGrMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqGrMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqGrMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqGrMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqGrMajOD_SySlownik.Location = new System.Drawing.Point(162, 223);
			EditqGrMajOD_SySlownik.Mask = "UUUUUU";
			EditqGrMajOD_SySlownik.Name = "EditqGrMajOD_SySlownik";
			EditqGrMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqGrMajOD_SySlownik.TabIndex = 43;
			EditqGrMajOD_SySlownik.TabStop = true;
			EditqGrMajOD_SySlownik.Enter += new System.EventHandler(EditqGrMajOD_SySlownik_Enter);
			EditqGrMajOD_SySlownik.Validated += new System.EventHandler(EditqGrMajOD_SySlownik_Validated);
			//
			// EditqGrMajDO_SySlownik
			//
			EditqGrMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqGrMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqGrMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqGrMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqGrMajDO_SySlownik.Location = new System.Drawing.Point(278, 223);
			EditqGrMajDO_SySlownik.Mask = "UUUUUU";
			EditqGrMajDO_SySlownik.Name = "EditqGrMajDO_SySlownik";
			EditqGrMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqGrMajDO_SySlownik.TabIndex = 45;
			EditqGrMajDO_SySlownik.TabStop = true;
			EditqGrMajDO_SySlownik.Enter += new System.EventHandler(EditqGrMajDO_SySlownik_Enter);
			EditqGrMajDO_SySlownik.Validated += new System.EventHandler(EditqGrMajDO_SySlownik_Validated);
			//
			// LabelRodzaj_majatku
			//
			LabelRodzaj_majatku.AllowBreak = true;
			LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRodzaj_majatku.Location = new System.Drawing.Point(25, 249);
			LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
			LabelRodzaj_majatku.Size = new System.Drawing.Size(100, 16);
			LabelRodzaj_majatku.TabIndex = 0;
			LabelRodzaj_majatku.TabStop = false;
			LabelRodzaj_majatku.Text = "Rodzaj majątku";
			//
			// EditqRoMajOD_SySlownik
			//
			EditqRoMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqRoMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqRoMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqRoMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqRoMajOD_SySlownik.Location = new System.Drawing.Point(162, 249);
			EditqRoMajOD_SySlownik.Mask = "UUUUUU";
			EditqRoMajOD_SySlownik.Name = "EditqRoMajOD_SySlownik";
			EditqRoMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqRoMajOD_SySlownik.TabIndex = 47;
			EditqRoMajOD_SySlownik.TabStop = true;
			EditqRoMajOD_SySlownik.Enter += new System.EventHandler(EditqRoMajOD_SySlownik_Enter);
			EditqRoMajOD_SySlownik.Validated += new System.EventHandler(EditqRoMajOD_SySlownik_Validated);
			//
			// EditqRoMajDO_SySlownik
			//
			EditqRoMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqRoMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqRoMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqRoMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqRoMajDO_SySlownik.Location = new System.Drawing.Point(278, 249);
			EditqRoMajDO_SySlownik.Mask = "UUUUUU";
			EditqRoMajDO_SySlownik.Name = "EditqRoMajDO_SySlownik";
			EditqRoMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqRoMajDO_SySlownik.TabIndex = 49;
			EditqRoMajDO_SySlownik.TabStop = true;
			EditqRoMajDO_SySlownik.Enter += new System.EventHandler(EditqRoMajDO_SySlownik_Enter);
			EditqRoMajDO_SySlownik.Validated += new System.EventHandler(EditqRoMajDO_SySlownik_Validated);
			//
			// LabelSposob_gosp_wykorz_
			//
			LabelSposob_gosp_wykorz_.AllowBreak = true;
			LabelSposob_gosp_wykorz_.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelSposob_gosp_wykorz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelSposob_gosp_wykorz_.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelSposob_gosp_wykorz_.Location = new System.Drawing.Point(25, 275);
			LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
			LabelSposob_gosp_wykorz_.Size = new System.Drawing.Size(136, 16);
			LabelSposob_gosp_wykorz_.TabIndex = 0;
			LabelSposob_gosp_wykorz_.TabStop = false;
			LabelSposob_gosp_wykorz_.Text = "Sposób gosp.wykorz.";
			//
			// EditqSGWOD_SySlownik
			//
			EditqSGWOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqSGWOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqSGWOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqSGWOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqSGWOD_SySlownik.Location = new System.Drawing.Point(162, 275);
			EditqSGWOD_SySlownik.Mask = "UUUUUU";
			EditqSGWOD_SySlownik.Name = "EditqSGWOD_SySlownik";
			EditqSGWOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqSGWOD_SySlownik.TabIndex = 51;
			EditqSGWOD_SySlownik.TabStop = true;
			EditqSGWOD_SySlownik.Enter += new System.EventHandler(EditqSGWOD_SySlownik_Enter);
			EditqSGWOD_SySlownik.Validated += new System.EventHandler(EditqSGWOD_SySlownik_Validated);
			//
			// EditqSGWDO_SySlownik
			//
			EditqSGWDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqSGWDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqSGWDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqSGWDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqSGWDO_SySlownik.Location = new System.Drawing.Point(278, 275);
			EditqSGWDO_SySlownik.Mask = "UUUUUU";
			EditqSGWDO_SySlownik.Name = "EditqSGWDO_SySlownik";
			EditqSGWDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqSGWDO_SySlownik.TabIndex = 53;
			EditqSGWDO_SySlownik.TabStop = true;
			EditqSGWDO_SySlownik.Enter += new System.EventHandler(EditqSGWDO_SySlownik_Enter);
			EditqSGWDO_SySlownik.Validated += new System.EventHandler(EditqSGWDO_SySlownik_Validated);
			//
			// LabelRodzaj_dzialalnosci
			//
			LabelRodzaj_dzialalnosci.AllowBreak = true;
			LabelRodzaj_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRodzaj_dzialalnosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelRodzaj_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(25, 301);
			LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
			LabelRodzaj_dzialalnosci.Size = new System.Drawing.Size(124, 16);
			LabelRodzaj_dzialalnosci.TabIndex = 0;
			LabelRodzaj_dzialalnosci.TabStop = false;
			LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
			//
			// EditqRodzDzOD_SySlownik
			//
			EditqRodzDzOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqRodzDzOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqRodzDzOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqRodzDzOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqRodzDzOD_SySlownik.Location = new System.Drawing.Point(162, 301);
			EditqRodzDzOD_SySlownik.Mask = "UUUUUU";
			EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
			EditqRodzDzOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqRodzDzOD_SySlownik.TabIndex = 55;
			EditqRodzDzOD_SySlownik.TabStop = true;
			EditqRodzDzOD_SySlownik.Enter += new System.EventHandler(EditqRodzDzOD_SySlownik_Enter);
			EditqRodzDzOD_SySlownik.Validated += new System.EventHandler(EditqRodzDzOD_SySlownik_Validated);
			//
			// EditqRodzDzDO_SySlownik
			//
			EditqRodzDzDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqRodzDzDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqRodzDzDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqRodzDzDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqRodzDzDO_SySlownik.Location = new System.Drawing.Point(278, 301);
			EditqRodzDzDO_SySlownik.Mask = "UUUUUU";
			EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
			EditqRodzDzDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqRodzDzDO_SySlownik.TabIndex = 57;
			EditqRodzDzDO_SySlownik.TabStop = true;
			EditqRodzDzDO_SySlownik.Enter += new System.EventHandler(EditqRodzDzDO_SySlownik_Enter);
			EditqRodzDzDO_SySlownik.Validated += new System.EventHandler(EditqRodzDzDO_SySlownik_Validated);
			//
			// LabelTyp_obiektu
			//
			LabelTyp_obiektu.AllowBreak = true;
			LabelTyp_obiektu.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelTyp_obiektu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelTyp_obiektu.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelTyp_obiektu.Location = new System.Drawing.Point(25, 327);
			LabelTyp_obiektu.Name = "LabelTyp_obiektu";
			LabelTyp_obiektu.Size = new System.Drawing.Size(78, 16);
			LabelTyp_obiektu.TabIndex = 0;
			LabelTyp_obiektu.TabStop = false;
			LabelTyp_obiektu.Text = "Typ obiektu";
			//
			// EditqTypOD_SySlownik
			//
			EditqTypOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqTypOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqTypOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqTypOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqTypOD_SySlownik.Location = new System.Drawing.Point(162, 327);
			EditqTypOD_SySlownik.Mask = "UUUUUU";
			EditqTypOD_SySlownik.Name = "EditqTypOD_SySlownik";
			EditqTypOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqTypOD_SySlownik.TabIndex = 59;
			EditqTypOD_SySlownik.TabStop = true;
			EditqTypOD_SySlownik.Enter += new System.EventHandler(EditqTypOD_SySlownik_Enter);
			EditqTypOD_SySlownik.Validated += new System.EventHandler(EditqTypOD_SySlownik_Validated);
			//
			// EditqTypDO_SySlownik
			//
			EditqTypDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqTypDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqTypDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqTypDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqTypDO_SySlownik.Location = new System.Drawing.Point(278, 327);
			EditqTypDO_SySlownik.Mask = "UUUUUU";
			EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
			EditqTypDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			EditqTypDO_SySlownik.TabIndex = 61;
			EditqTypDO_SySlownik.TabStop = true;
			EditqTypDO_SySlownik.Enter += new System.EventHandler(EditqTypDO_SySlownik_Enter);
			EditqTypDO_SySlownik.Validated += new System.EventHandler(EditqTypDO_SySlownik_Validated);
			//
			// LabelPrzyjete_do_ekspl_
			//
			LabelPrzyjete_do_ekspl_.AllowBreak = true;
			LabelPrzyjete_do_ekspl_.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelPrzyjete_do_ekspl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			LabelPrzyjete_do_ekspl_.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelPrzyjete_do_ekspl_.Location = new System.Drawing.Point(25, 353);
			LabelPrzyjete_do_ekspl_.Name = "LabelPrzyjete_do_ekspl_";
			LabelPrzyjete_do_ekspl_.Size = new System.Drawing.Size(112, 16);
			LabelPrzyjete_do_ekspl_.TabIndex = 0;
			LabelPrzyjete_do_ekspl_.TabStop = false;
			LabelPrzyjete_do_ekspl_.Text = "Przyjęte do ekspl.";
			//
			// EditqDzOD_Data
			//
			EditqDzOD_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqDzOD_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqDzOD_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqDzOD_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqDzOD_Data.Location = new System.Drawing.Point(162, 353);
			EditqDzOD_Data.Name = "EditqDzOD_Data";
			EditqDzOD_Data.Size = new System.Drawing.Size(91, 20);
			EditqDzOD_Data.TabIndex = 62;
			EditqDzOD_Data.TabStop = true;
			EditqDzOD_Data.Enter += new System.EventHandler(EditqDzOD_Data_Enter);
			EditqDzOD_Data.Validated += new System.EventHandler(EditqDzOD_Data_Validated);
			//
			// EditqDzDO_Data
			//
			EditqDzDO_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditqDzDO_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EditqDzDO_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditqDzDO_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			EditqDzDO_Data.Location = new System.Drawing.Point(278, 353);
			EditqDzDO_Data.Name = "EditqDzDO_Data";
			EditqDzDO_Data.Size = new System.Drawing.Size(91, 20);
			EditqDzDO_Data.TabIndex = 63;
			EditqDzDO_Data.TabStop = true;
			EditqDzDO_Data.Enter += new System.EventHandler(EditqDzDO_Data_Enter);
			EditqDzDO_Data.Validated += new System.EventHandler(EditqDzDO_Data_Validated);
			//
			// RadioPanelVE_Amortyzacja
			//
			RadioPanelVE_Amortyzacja.BackColor = System.Drawing.SystemColors.ButtonFace;
			RadioPanelVE_Amortyzacja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			RadioPanelVE_Amortyzacja.Columns = 1;
			RadioPanelVE_Amortyzacja.ForeColor = System.Drawing.SystemColors.WindowText;
			RadioPanelVE_Amortyzacja.Location = new System.Drawing.Point(15, 46);
			RadioPanelVE_Amortyzacja.Name = "RadioPanelVE_Amortyzacja";
			RadioPanelVE_Amortyzacja.RadioItems = "1 Amortyzacja bilansowa,2 Amortyzacja Bilansowa i Podatkowa";
			RadioPanelVE_Amortyzacja.Size = new System.Drawing.Size(255, 62);
			RadioPanelVE_Amortyzacja.TabIndex = 6;
			RadioPanelVE_Amortyzacja.TabStop = true;
			RadioPanelVE_Amortyzacja.CheckedChanged += new System.EventHandler(RadioPanelVE_Amortyzacja_CheckedChanged);
			RadioPanelVE_Amortyzacja.Enter += new System.EventHandler(RadioPanelVE_Amortyzacja_Enter);
			RadioPanelVE_Amortyzacja.Validated += new System.EventHandler(RadioPanelVE_Amortyzacja_Validated);
			//
			// CheckBoxVE_ST_Tak_Nie_P
			//
			CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_ST_Tak_Nie_P.Location = new System.Drawing.Point(368, 58);
			CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
			CheckBoxVE_ST_Tak_Nie_P.Size = new System.Drawing.Size(99, 24);
			CheckBoxVE_ST_Tak_Nie_P.TabIndex = 8;
			CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
			CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_ST_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_Enter);
			CheckBoxVE_ST_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_ST_Tak_Nie_P_Validated);
			//
			// CheckBoxVE_WNP_Tak_Nie_P
			//
			CheckBoxVE_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_WNP_Tak_Nie_P.Location = new System.Drawing.Point(368, 84);
			CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
			CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(54, 24);
			CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 10;
			CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP";
			CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Enter);
			CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Validated);
			//
			// Button_
			//
			Button_.BackColor = System.Drawing.SystemColors.Control;
			Button_.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button_.ForeColor = System.Drawing.SystemColors.ControlText;
			Button_.Location = new System.Drawing.Point(200, 171);
			Button_.Name = "Button_";
			Button_.Size = new System.Drawing.Size(18, 18);
			Button_.TabIndex = 0;
			Button_.TabStop = false;
			Button_.Text = "...";
			Button_.Click += new System.EventHandler(Button__Click);
			//
			// Button__1
			//
			Button__1.BackColor = System.Drawing.SystemColors.Control;
			Button__1.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__1.Location = new System.Drawing.Point(315, 171);
			Button__1.Name = "Button__1";
			Button__1.Size = new System.Drawing.Size(18, 18);
			Button__1.TabIndex = 0;
			Button__1.TabStop = false;
			Button__1.Text = "...";
			Button__1.Click += new System.EventHandler(Button__1_Click);
			//
			// Button__2
			//
			Button__2.BackColor = System.Drawing.SystemColors.Control;
			Button__2.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__2.Location = new System.Drawing.Point(200, 197);
			Button__2.Name = "Button__2";
			Button__2.Size = new System.Drawing.Size(18, 18);
			Button__2.TabIndex = 0;
			Button__2.TabStop = false;
			Button__2.Text = "...";
			Button__2.Click += new System.EventHandler(Button__2_Click);
			//
			// Button__3
			//
			Button__3.BackColor = System.Drawing.SystemColors.Control;
			Button__3.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__3.Location = new System.Drawing.Point(315, 197);
			Button__3.Name = "Button__3";
			Button__3.Size = new System.Drawing.Size(18, 18);
			Button__3.TabIndex = 0;
			Button__3.TabStop = false;
			Button__3.Text = "...";
			Button__3.Click += new System.EventHandler(Button__3_Click);
			//
			// CheckBoxVE_Szeroki_Tak_Nie_P
			//
			CheckBoxVE_Szeroki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_Szeroki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_Szeroki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_Szeroki_Tak_Nie_P.Location = new System.Drawing.Point(368, 208);
			CheckBoxVE_Szeroki_Tak_Nie_P.Name = "CheckBoxVE_Szeroki_Tak_Nie_P";
			CheckBoxVE_Szeroki_Tak_Nie_P.Size = new System.Drawing.Size(114, 24);
			CheckBoxVE_Szeroki_Tak_Nie_P.TabIndex = 30;
			CheckBoxVE_Szeroki_Tak_Nie_P.Text = "Wydruk szeroki";
			CheckBoxVE_Szeroki_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Szeroki_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Szeroki_Tak_Nie_P_Enter);
			CheckBoxVE_Szeroki_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Szeroki_Tak_Nie_P_Validated);
			//
			// Button__4
			//
			Button__4.BackColor = System.Drawing.SystemColors.Control;
			Button__4.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__4.Location = new System.Drawing.Point(222, 223);
			Button__4.Name = "Button__4";
			Button__4.Size = new System.Drawing.Size(18, 18);
			Button__4.TabIndex = 0;
			Button__4.TabStop = false;
			Button__4.Text = "...";
			Button__4.Click += new System.EventHandler(Button__4_Click);
			//
			// Button__5
			//
			Button__5.BackColor = System.Drawing.SystemColors.Control;
			Button__5.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__5.Location = new System.Drawing.Point(338, 223);
			Button__5.Name = "Button__5";
			Button__5.Size = new System.Drawing.Size(18, 18);
			Button__5.TabIndex = 0;
			Button__5.TabStop = false;
			Button__5.Text = "...";
			Button__5.Click += new System.EventHandler(Button__5_Click);
			//
			// CheckBoxVE_Naglowki_Tak_Nie_P
			//
			CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_Naglowki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_Naglowki_Tak_Nie_P.Location = new System.Drawing.Point(368, 234);
			CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
			CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(150, 24);
			CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 31;
			CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
			CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
			CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
			//
			// Button__6
			//
			Button__6.BackColor = System.Drawing.SystemColors.Control;
			Button__6.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__6.Location = new System.Drawing.Point(222, 249);
			Button__6.Name = "Button__6";
			Button__6.Size = new System.Drawing.Size(18, 18);
			Button__6.TabIndex = 0;
			Button__6.TabStop = false;
			Button__6.Text = "...";
			Button__6.Click += new System.EventHandler(Button__6_Click);
			//
			// Button__7
			//
			Button__7.BackColor = System.Drawing.SystemColors.Control;
			Button__7.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__7.Location = new System.Drawing.Point(338, 249);
			Button__7.Name = "Button__7";
			Button__7.Size = new System.Drawing.Size(18, 18);
			Button__7.TabIndex = 0;
			Button__7.TabStop = false;
			Button__7.Text = "...";
			Button__7.Click += new System.EventHandler(Button__7_Click);
			//
			// CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P
			//
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Location = new System.Drawing.Point(368, 273);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Name = "CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P";
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Size = new System.Drawing.Size(184, 24);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.TabIndex = 32;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Text = "Tylko całkowicie umorzone";
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.CheckedChanged += new System.EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Enter += new System.EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Validated += new System.EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated);
			//
			// Button__8
			//
			Button__8.BackColor = System.Drawing.SystemColors.Control;
			Button__8.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__8.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__8.Location = new System.Drawing.Point(222, 275);
			Button__8.Name = "Button__8";
			Button__8.Size = new System.Drawing.Size(18, 18);
			Button__8.TabIndex = 0;
			Button__8.TabStop = false;
			Button__8.Text = "...";
			Button__8.Click += new System.EventHandler(Button__8_Click);
			//
			// Button__9
			//
			Button__9.BackColor = System.Drawing.SystemColors.Control;
			Button__9.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__9.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__9.Location = new System.Drawing.Point(338, 275);
			Button__9.Name = "Button__9";
			Button__9.Size = new System.Drawing.Size(18, 18);
			Button__9.TabIndex = 0;
			Button__9.TabStop = false;
			Button__9.Text = "...";
			Button__9.Click += new System.EventHandler(Button__9_Click);
			//
			// Button__10
			//
			Button__10.BackColor = System.Drawing.SystemColors.Control;
			Button__10.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__10.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__10.Location = new System.Drawing.Point(222, 301);
			Button__10.Name = "Button__10";
			Button__10.Size = new System.Drawing.Size(18, 18);
			Button__10.TabIndex = 0;
			Button__10.TabStop = false;
			Button__10.Text = "...";
			Button__10.Click += new System.EventHandler(Button__10_Click);
			//
			// Button__11
			//
			Button__11.BackColor = System.Drawing.SystemColors.Control;
			Button__11.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__11.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__11.Location = new System.Drawing.Point(338, 301);
			Button__11.Name = "Button__11";
			Button__11.Size = new System.Drawing.Size(18, 18);
			Button__11.TabIndex = 0;
			Button__11.TabStop = false;
			Button__11.Text = "...";
			Button__11.Click += new System.EventHandler(Button__11_Click);
			//
			// ButtonF7_Opcje
			//
			ButtonF7_Opcje.BackColor = System.Drawing.SystemColors.Control;
			ButtonF7_Opcje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			ButtonF7_Opcje.ForeColor = System.Drawing.SystemColors.ControlText;
			ButtonF7_Opcje.Location = new System.Drawing.Point(482, 309);
			ButtonF7_Opcje.Name = "ButtonF7_Opcje";
			ButtonF7_Opcje.Size = new System.Drawing.Size(96, 23);
			ButtonF7_Opcje.TabIndex = 0;
			ButtonF7_Opcje.TabStop = false;
			ButtonF7_Opcje.Text = "F7 Opcje";
			ButtonF7_Opcje.Click += new System.EventHandler(ButtonF7_Opcje_Click);
			//
			// Button__12
			//
			Button__12.BackColor = System.Drawing.SystemColors.Control;
			Button__12.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__12.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__12.Location = new System.Drawing.Point(222, 327);
			Button__12.Name = "Button__12";
			Button__12.Size = new System.Drawing.Size(18, 18);
			Button__12.TabIndex = 0;
			Button__12.TabStop = false;
			Button__12.Text = "...";
			Button__12.Click += new System.EventHandler(Button__12_Click);
			//
			// Button__13
			//
			Button__13.BackColor = System.Drawing.SystemColors.Control;
			Button__13.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Button__13.ForeColor = System.Drawing.SystemColors.ControlText;
			Button__13.Location = new System.Drawing.Point(338, 327);
			Button__13.Name = "Button__13";
			Button__13.Size = new System.Drawing.Size(18, 18);
			Button__13.TabIndex = 0;
			Button__13.TabStop = false;
			Button__13.Text = "...";
			Button__13.Click += new System.EventHandler(Button__13_Click);
			//
			// ButtonO_K_
			//
			ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			ButtonO_K_.Location = new System.Drawing.Point(382, 351);
			ButtonO_K_.Name = "ButtonO_K_";
			ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			ButtonO_K_.TabIndex = 66;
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
			ButtonAnuluj.Location = new System.Drawing.Point(482, 351);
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
			recordFinalizeControl.TabIndex = 68;
			recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
			//
			// recordInitControl
			//
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			//
			// Online
			//
			AutoScroll = true;
			BackColor = System.Drawing.SystemColors.ButtonFace;
			ClientSize = new System.Drawing.Size(598, 400);
			Controls.Add(ButtonAnuluj);
			Controls.Add(ButtonO_K_);
			Controls.Add(Button__13);
			Controls.Add(Button__12);
			Controls.Add(ButtonF7_Opcje);
			Controls.Add(Button__11);
			Controls.Add(Button__10);
			Controls.Add(Button__9);
			Controls.Add(Button__8);
			Controls.Add(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P);
			Controls.Add(Button__7);
			Controls.Add(Button__6);
			Controls.Add(CheckBoxVE_Naglowki_Tak_Nie_P);
			Controls.Add(Button__5);
			Controls.Add(Button__4);
			Controls.Add(CheckBoxVE_Szeroki_Tak_Nie_P);
			Controls.Add(Button__3);
			Controls.Add(Button__2);
			Controls.Add(Button__1);
			Controls.Add(Button_);
			Controls.Add(CheckBoxVE_WNP_Tak_Nie_P);
			Controls.Add(CheckBoxVE_ST_Tak_Nie_P);
			Controls.Add(RadioPanelVE_Amortyzacja);
			Controls.Add(EditqDzDO_Data);
			Controls.Add(EditqDzOD_Data);
			Controls.Add(LabelPrzyjete_do_ekspl_);
			Controls.Add(EditqTypDO_SySlownik);
			Controls.Add(EditqTypOD_SySlownik);
			Controls.Add(LabelTyp_obiektu);
			Controls.Add(EditqRodzDzDO_SySlownik);
			Controls.Add(EditqRodzDzOD_SySlownik);
			Controls.Add(LabelRodzaj_dzialalnosci);
			Controls.Add(EditqSGWDO_SySlownik);
			Controls.Add(EditqSGWOD_SySlownik);
			Controls.Add(LabelSposob_gosp_wykorz_);
			Controls.Add(EditqRoMajDO_SySlownik);
			Controls.Add(EditqRoMajOD_SySlownik);
			Controls.Add(LabelRodzaj_majatku);
			Controls.Add(EditqGrMajDO_SySlownik);
			Controls.Add(EditqGrMajOD_SySlownik);
			Controls.Add(LabelGrupa_majatku);
			Controls.Add(EditqKRSTDO_KRST);
			Controls.Add(EditqKRSTOD_KRST);
			Controls.Add(LabelSymbol_KRST);
			Controls.Add(EditqZakDO_SY_zakladu_Z);
			Controls.Add(EditqZakOD_SY_zakladu_Z);
			Controls.Add(LabelZaklad);
			Controls.Add(EditVE_GrpZakl_GrZakl);
			Controls.Add(LabelGrupa_zakladow);
			Controls.Add(EditEmpty_Name);
			Controls.Add(LabelDo);
			Controls.Add(LabelOd);
			Controls.Add(LabelZakres);
			Controls.Add(LabelGrupa_WNP);
			Controls.Add(LineEmpty_Name_1);
			Controls.Add(LineEmpty_Name);
			Controls.Add(PanelEmpty_Name);
			Controls.Add(EditVE_Grupa_WNP_SySlownik);
			Controls.Add(Labelr_);
			Controls.Add(EditVE_Rok_Rok);
			Controls.Add(LabelEmpty_Name_1);
			Controls.Add(EditVE_Naz_m_ca_Nazwa_miesiaca);
			Controls.Add(LabelEmpty_Name);
			Controls.Add(EditVE_M_c_obr_Miesiac);
			Controls.Add(LabelWg_stanu_na_koniec_miesiaca_obrotowego);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = System.Drawing.SystemColors.WindowText;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new System.Drawing.Point(0, 0);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(1, 1);
			Name = "Online";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "SYNTETYCZNE PODMIOTOWE ZESATWI";
			Click += new System.EventHandler(Online_Click);
			Shown += new System.EventHandler(Online_Shown);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
