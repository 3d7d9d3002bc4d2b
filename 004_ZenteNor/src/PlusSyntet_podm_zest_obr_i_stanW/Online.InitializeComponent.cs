/*
 * Builds, positions and wires the Online form's controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
	public partial class Online : Form
	{
		#region InitializeComponent
		/// <summary>
		/// Layout stays suspended until all controls are added.
		/// </summary>
		private void InitializeComponent()
		{
            LabelWg_stanu_na_koniec_miesiAca_obrotowego = new KMPRuntime.UI.WideLabel();
            EditVE_M_c_obr_Miesiac = new KMPRuntime.UI.NumberEditor();
            LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            EditVE_Naz_m_ca_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
            LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
            EditVE_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            Labelr_ = new KMPRuntime.UI.WideLabel();
            EditVE_Grupa_WNP_SySlownik = new KMPRuntime.UI.TextEditor();
            EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            PanelEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
            LineEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
            LineEmpty_Name_1 = new KMPRuntime.UI.ExtendedPanel();

            EditVE_GrpZakl_GrZakl = new KMPRuntime.UI.TextEditor();
            LabelZakres = new KMPRuntime.UI.WideLabel();
            LabelOd = new KMPRuntime.UI.WideLabel();
            LabelDo = new KMPRuntime.UI.WideLabel();
            LabelGrupa_zakladow = new KMPRuntime.UI.WideLabel();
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
            EditqRodzMajOD_SySlownik = new KMPRuntime.UI.TextEditor();
            EditqRodzMajDO_SySlownik = new KMPRuntime.UI.TextEditor();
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
            CheckBoxVE_ST_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            CheckBoxVE_WNP_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            CheckBoxVE_Szeroki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            Button_ = new KMPRuntime.UI.WideButton();
            Button__1 = new KMPRuntime.UI.WideButton();
            CheckBoxVE_Naglowki_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            Button__2 = new KMPRuntime.UI.WideButton();
            Button__3 = new KMPRuntime.UI.WideButton();
            Button__4 = new KMPRuntime.UI.WideButton();
            Button__5 = new KMPRuntime.UI.WideButton();
            CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            Button__6 = new KMPRuntime.UI.WideButton();
            Button__7 = new KMPRuntime.UI.WideButton();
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

            this.SuspendLayout();
            // 
            // LabelWg_stanu_na_koniec_miesiAca_obrotowego
            // 
            this.LabelWg_stanu_na_koniec_miesiAca_obrotowego.AllowBreak = true;
            this.LabelWg_stanu_na_koniec_miesiAca_obrotowego.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWg_stanu_na_koniec_miesiAca_obrotowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWg_stanu_na_koniec_miesiAca_obrotowego.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWg_stanu_na_koniec_miesiAca_obrotowego.Location = new System.Drawing.Point(20, 16);
            this.LabelWg_stanu_na_koniec_miesiAca_obrotowego.Name = "LabelWg_stanu_na_koniec_miesiAca_obrotowego";
            this.LabelWg_stanu_na_koniec_miesiAca_obrotowego.Size = new System.Drawing.Size(258, 16);
            this.LabelWg_stanu_na_koniec_miesiAca_obrotowego.TabIndex = 0;
            this.LabelWg_stanu_na_koniec_miesiAca_obrotowego.TabStop = false;
            this.LabelWg_stanu_na_koniec_miesiAca_obrotowego.Text = "Wg stanu na koniec miesiąca obrotowego";
            this.EditVE_M_c_obr_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_M_c_obr_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_M_c_obr_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_M_c_obr_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_M_c_obr_Miesiac.Location = new System.Drawing.Point(280, 16);
            this.EditVE_M_c_obr_Miesiac.Maximum = new decimal(new int[] {
                                                                            99,
                                                                            0,
                                                                            0,
                                                                            0});
            this.EditVE_M_c_obr_Miesiac.Minimum = new decimal(new int[] {
                                                                            0,
                                                                            0,
                                                                            0,
                                                                            0});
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
            this.LabelEmpty_Name.Location = new System.Drawing.Point(305, 16);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "(";
            // 
            // EditVE_Naz_m_ca_Nazwa_miesiaca
            // 
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new System.Drawing.Point(310, 16);
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
            this.EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new System.Drawing.Size(95, 16);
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
            this.LabelEmpty_Name_1.Location = new System.Drawing.Point(405, 16);
            this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
            this.LabelEmpty_Name_1.Size = new System.Drawing.Size(11, 16);
            this.LabelEmpty_Name_1.TabIndex = 0;
            this.LabelEmpty_Name_1.TabStop = false;
            this.LabelEmpty_Name_1.Text = ")";
            this.EditVE_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Rok_Rok.Location = new System.Drawing.Point(418, 16);
            this.EditVE_Rok_Rok.Maximum = new decimal(new int[] {
                                                                    9999,
                                                                    0,
                                                                    0,
                                                                    0});
            this.EditVE_Rok_Rok.Minimum = new decimal(new int[] {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0});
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
            this.Labelr_.Location = new System.Drawing.Point(462, 16);
            this.Labelr_.Name = "Labelr_";
            this.Labelr_.Size = new System.Drawing.Size(14, 16);
            this.Labelr_.TabIndex = 0;
            this.Labelr_.TabStop = false;
            this.Labelr_.Text = "r.";
            // 
            // EditVE_Grupa_WNP_SySlownik
            // 
            this.EditVE_Grupa_WNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_Grupa_WNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_Grupa_WNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_Grupa_WNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_Grupa_WNP_SySlownik.Location = new System.Drawing.Point(250, 50);
            this.EditVE_Grupa_WNP_SySlownik.Mask = "UUUUUU";
            this.EditVE_Grupa_WNP_SySlownik.Name = "EditVE_Grupa_WNP_SySlownik";
            this.EditVE_Grupa_WNP_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditVE_Grupa_WNP_SySlownik.TabIndex = 10;
            this.EditVE_Grupa_WNP_SySlownik.TabStop = true;
            this.EditVE_Grupa_WNP_SySlownik.Enter += new System.EventHandler(this.EditVE_Grupa_WNP_SySlownik_Enter);
            this.EditVE_Grupa_WNP_SySlownik.Validated += new System.EventHandler(this.EditVE_Grupa_WNP_SySlownik_Validated);
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(310, 52);
            this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(222, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // PanelEmpty_Name
            // 
            this.PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PanelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PanelEmpty_Name.Location = new System.Drawing.Point(18, 83);
            this.PanelEmpty_Name.Name = "PanelEmpty_Name";
            this.PanelEmpty_Name.Size = new System.Drawing.Size(378, 39);
            this.PanelEmpty_Name.TabIndex = 0;
            this.PanelEmpty_Name.TabStop = false;
            // 
            // LineEmpty_Name
            // 
            this.LineEmpty_Name.Location = new System.Drawing.Point(158, 83);
            this.LineEmpty_Name.Name = "LineEmpty_Name";
            this.LineEmpty_Name.Size = new System.Drawing.Size(2, 30);
            this.LineEmpty_Name.TabIndex = 0;
            // 
            // LineEmpty_Name_1
            // 
            this.LineEmpty_Name_1.Location = new System.Drawing.Point(268, 83);
            this.LineEmpty_Name_1.Name = "LineEmpty_Name_1";
            this.LineEmpty_Name_1.Size = new System.Drawing.Size(2, 30);
            this.LineEmpty_Name_1.TabIndex = 0;
            // 
            // EditVE_GrpZakl_GrZakl
            // 
            this.EditVE_GrpZakl_GrZakl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditVE_GrpZakl_GrZakl.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditVE_GrpZakl_GrZakl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditVE_GrpZakl_GrZakl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditVE_GrpZakl_GrZakl.Location = new System.Drawing.Point(530, 94);
            this.EditVE_GrpZakl_GrZakl.Mask = "UUUUUU";
            this.EditVE_GrpZakl_GrZakl.Name = "EditVE_GrpZakl_GrZakl";
            this.EditVE_GrpZakl_GrZakl.Size = new System.Drawing.Size(59, 20);
            this.EditVE_GrpZakl_GrZakl.TabIndex = 26;
            this.EditVE_GrpZakl_GrZakl.TabStop = true;
            this.EditVE_GrpZakl_GrZakl.Enter += new System.EventHandler(this.EditVE_GrpZakl_GrZakl_Enter);
            this.EditVE_GrpZakl_GrZakl.Validated += new System.EventHandler(this.EditVE_GrpZakl_GrZakl_Validated);
            // 
            // LabelZakres
            // 
            this.LabelZakres.AllowBreak = true;
            this.LabelZakres.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZakres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZakres.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZakres.Location = new System.Drawing.Point(38, 96);
            this.LabelZakres.Name = "LabelZakres";
            this.LabelZakres.Size = new System.Drawing.Size(49, 16);
            this.LabelZakres.TabIndex = 0;
            this.LabelZakres.TabStop = false;
            this.LabelZakres.Text = "Zakres";
            this.LabelOd.AllowBreak = true;
            this.LabelOd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOd.Location = new System.Drawing.Point(182, 96);
            this.LabelOd.Name = "LabelOd";
            this.LabelOd.Size = new System.Drawing.Size(28, 16);
            this.LabelOd.TabIndex = 0;
            this.LabelOd.TabStop = false;
            this.LabelOd.Text = "Od:";
            this.LabelDo.AllowBreak = true;
            this.LabelDo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDo.Location = new System.Drawing.Point(288, 96);
            this.LabelDo.Name = "LabelDo";
            this.LabelDo.Size = new System.Drawing.Size(28, 16);
            this.LabelDo.TabIndex = 0;
            this.LabelDo.TabStop = false;
            this.LabelDo.Text = "Do:";
            this.LabelGrupa_zakladow.AllowBreak = true;
            this.LabelGrupa_zakladow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrupa_zakladow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGrupa_zakladow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrupa_zakladow.Location = new System.Drawing.Point(420, 96);
            this.LabelGrupa_zakladow.Name = "LabelGrupa_zakladow";
            this.LabelGrupa_zakladow.Size = new System.Drawing.Size(104, 16);
            this.LabelGrupa_zakladow.TabIndex = 0;
            this.LabelGrupa_zakladow.TabStop = false;
            this.LabelGrupa_zakladow.Text = "Grupa zakładów";
            this.LabelZaklad.AllowBreak = true;
            this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZaklad.Location = new System.Drawing.Point(28, 135);
            this.LabelZaklad.Name = "LabelZaklad";
            this.LabelZaklad.Size = new System.Drawing.Size(49, 16);
            this.LabelZaklad.TabIndex = 0;
            this.LabelZaklad.TabStop = false;
            this.LabelZaklad.Text = "Zakład";
            this.EditqZakOD_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqZakOD_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqZakOD_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqZakOD_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqZakOD_SY_zakladu_Z.HasPadding = true;
            this.EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(168, 135);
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
            this.EditqZakOD_SY_zakladu_Z.TabIndex = 33;
            this.EditqZakOD_SY_zakladu_Z.TabStop = true;
            this.EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqZakOD_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Enter);
            this.EditqZakOD_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakOD_SY_zakladu_Z_Validated);
            this.EditqZakDO_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqZakDO_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqZakDO_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqZakDO_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqZakDO_SY_zakladu_Z.HasPadding = true;
            this.EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(280, 135);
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
            this.EditqZakDO_SY_zakladu_Z.TabIndex = 35;
            this.EditqZakDO_SY_zakladu_Z.TabStop = true;
            this.EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqZakDO_SY_zakladu_Z.Enter += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Enter);
            this.EditqZakDO_SY_zakladu_Z.Validated += new System.EventHandler(this.EditqZakDO_SY_zakladu_Z_Validated);
            this.LabelSymbol_KRST.AllowBreak = true;
            this.LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSymbol_KRST.Location = new System.Drawing.Point(28, 161);
            this.LabelSymbol_KRST.Name = "LabelSymbol_KRST";
            this.LabelSymbol_KRST.Size = new System.Drawing.Size(92, 16);
            this.LabelSymbol_KRST.TabIndex = 0;
            this.LabelSymbol_KRST.TabStop = false;
            this.LabelSymbol_KRST.Text = "Symbol KRŚT";
            this.EditqKRSTOD_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqKRSTOD_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqKRSTOD_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqKRSTOD_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqKRSTOD_KRST.Location = new System.Drawing.Point(168, 161);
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
            this.EditqKRSTOD_KRST.TabIndex = 37;
            this.EditqKRSTOD_KRST.TabStop = true;
            this.EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqKRSTOD_KRST.Enter += new System.EventHandler(this.EditqKRSTOD_KRST_Enter);
            this.EditqKRSTOD_KRST.Validated += new System.EventHandler(this.EditqKRSTOD_KRST_Validated);
            this.EditqKRSTDO_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqKRSTDO_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqKRSTDO_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqKRSTDO_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqKRSTDO_KRST.Location = new System.Drawing.Point(280, 161);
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
            this.EditqKRSTDO_KRST.TabIndex = 39;
            this.EditqKRSTDO_KRST.TabStop = true;
            this.EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditqKRSTDO_KRST.Enter += new System.EventHandler(this.EditqKRSTDO_KRST_Enter);
            this.EditqKRSTDO_KRST.Validated += new System.EventHandler(this.EditqKRSTDO_KRST_Validated);
            this.LabelGrupa_majatku.AllowBreak = true;
            this.LabelGrupa_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrupa_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGrupa_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrupa_majatku.Location = new System.Drawing.Point(28, 187);
            this.LabelGrupa_majatku.Name = "LabelGrupa_majatku";
            this.LabelGrupa_majatku.Size = new System.Drawing.Size(94, 16);
            this.LabelGrupa_majatku.TabIndex = 0;
            this.LabelGrupa_majatku.TabStop = false;
            this.LabelGrupa_majatku.Text = "Grupa majątku";
            this.EditqGrMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqGrMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqGrMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqGrMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqGrMajOD_SySlownik.Location = new System.Drawing.Point(168, 187);
            this.EditqGrMajOD_SySlownik.Mask = "UUUUUU";
            this.EditqGrMajOD_SySlownik.Name = "EditqGrMajOD_SySlownik";
            this.EditqGrMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqGrMajOD_SySlownik.TabIndex = 41;
            this.EditqGrMajOD_SySlownik.TabStop = true;
            this.EditqGrMajOD_SySlownik.Enter += new System.EventHandler(this.EditqGrMajOD_SySlownik_Enter);
            this.EditqGrMajOD_SySlownik.Validated += new System.EventHandler(this.EditqGrMajOD_SySlownik_Validated);
            this.EditqGrMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqGrMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqGrMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqGrMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqGrMajDO_SySlownik.Location = new System.Drawing.Point(280, 187);
            this.EditqGrMajDO_SySlownik.Mask = "UUUUUU";
            this.EditqGrMajDO_SySlownik.Name = "EditqGrMajDO_SySlownik";
            this.EditqGrMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqGrMajDO_SySlownik.TabIndex = 43;
            this.EditqGrMajDO_SySlownik.TabStop = true;
            this.EditqGrMajDO_SySlownik.Enter += new System.EventHandler(this.EditqGrMajDO_SySlownik_Enter);
            this.EditqGrMajDO_SySlownik.Validated += new System.EventHandler(this.EditqGrMajDO_SySlownik_Validated);
            this.LabelRodzaj_majatku.AllowBreak = true;
            this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_majatku.Location = new System.Drawing.Point(28, 213);
            this.LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
            this.LabelRodzaj_majatku.Size = new System.Drawing.Size(100, 16);
            this.LabelRodzaj_majatku.TabIndex = 0;
            this.LabelRodzaj_majatku.TabStop = false;
            this.LabelRodzaj_majatku.Text = "Rodzaj majątku";
            this.EditqRodzMajOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRodzMajOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRodzMajOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRodzMajOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRodzMajOD_SySlownik.Location = new System.Drawing.Point(168, 213);
            this.EditqRodzMajOD_SySlownik.Mask = "UUUUUU";
            this.EditqRodzMajOD_SySlownik.Name = "EditqRodzMajOD_SySlownik";
            this.EditqRodzMajOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRodzMajOD_SySlownik.TabIndex = 45;
            this.EditqRodzMajOD_SySlownik.TabStop = true;
            this.EditqRodzMajOD_SySlownik.Enter += new System.EventHandler(this.EditqRodzMajOD_SySlownik_Enter);
            this.EditqRodzMajOD_SySlownik.Validated += new System.EventHandler(this.EditqRodzMajOD_SySlownik_Validated);
            this.EditqRodzMajDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRodzMajDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRodzMajDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRodzMajDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRodzMajDO_SySlownik.Location = new System.Drawing.Point(280, 213);
            this.EditqRodzMajDO_SySlownik.Mask = "UUUUUU";
            this.EditqRodzMajDO_SySlownik.Name = "EditqRodzMajDO_SySlownik";
            this.EditqRodzMajDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRodzMajDO_SySlownik.TabIndex = 47;
            this.EditqRodzMajDO_SySlownik.TabStop = true;
            this.EditqRodzMajDO_SySlownik.Enter += new System.EventHandler(this.EditqRodzMajDO_SySlownik_Enter);
            this.EditqRodzMajDO_SySlownik.Validated += new System.EventHandler(this.EditqRodzMajDO_SySlownik_Validated);
            this.LabelSposob_gosp_wykorz_.AllowBreak = true;
            this.LabelSposob_gosp_wykorz_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSposob_gosp_wykorz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSposob_gosp_wykorz_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSposob_gosp_wykorz_.Location = new System.Drawing.Point(28, 239);
            this.LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
            this.LabelSposob_gosp_wykorz_.Size = new System.Drawing.Size(136, 16);
            this.LabelSposob_gosp_wykorz_.TabIndex = 0;
            this.LabelSposob_gosp_wykorz_.TabStop = false;
            this.LabelSposob_gosp_wykorz_.Text = "Sposób gosp.wykorz.";
            this.EditqSGWOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqSGWOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqSGWOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqSGWOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqSGWOD_SySlownik.Location = new System.Drawing.Point(168, 239);
            this.EditqSGWOD_SySlownik.Mask = "UUUUUU";
            this.EditqSGWOD_SySlownik.Name = "EditqSGWOD_SySlownik";
            this.EditqSGWOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqSGWOD_SySlownik.TabIndex = 49;
            this.EditqSGWOD_SySlownik.TabStop = true;
            this.EditqSGWOD_SySlownik.Enter += new System.EventHandler(this.EditqSGWOD_SySlownik_Enter);
            this.EditqSGWOD_SySlownik.Validated += new System.EventHandler(this.EditqSGWOD_SySlownik_Validated);
            this.EditqSGWDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqSGWDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqSGWDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqSGWDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqSGWDO_SySlownik.Location = new System.Drawing.Point(280, 239);
            this.EditqSGWDO_SySlownik.Mask = "UUUUUU";
            this.EditqSGWDO_SySlownik.Name = "EditqSGWDO_SySlownik";
            this.EditqSGWDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqSGWDO_SySlownik.TabIndex = 51;
            this.EditqSGWDO_SySlownik.TabStop = true;
            this.EditqSGWDO_SySlownik.Enter += new System.EventHandler(this.EditqSGWDO_SySlownik_Enter);
            this.EditqSGWDO_SySlownik.Validated += new System.EventHandler(this.EditqSGWDO_SySlownik_Validated);
            this.LabelRodzaj_dzialalnosci.AllowBreak = true;
            this.LabelRodzaj_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_dzialalnosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRodzaj_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(28, 265);
            this.LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
            this.LabelRodzaj_dzialalnosci.Size = new System.Drawing.Size(124, 16);
            this.LabelRodzaj_dzialalnosci.TabIndex = 0;
            this.LabelRodzaj_dzialalnosci.TabStop = false;
            this.LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
            this.EditqRodzDzOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRodzDzOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRodzDzOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRodzDzOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRodzDzOD_SySlownik.Location = new System.Drawing.Point(168, 265);
            this.EditqRodzDzOD_SySlownik.Mask = "UUUUUU";
            this.EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
            this.EditqRodzDzOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRodzDzOD_SySlownik.TabIndex = 53;
            this.EditqRodzDzOD_SySlownik.TabStop = true;
            this.EditqRodzDzOD_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Enter);
            this.EditqRodzDzOD_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzOD_SySlownik_Validated);
            this.EditqRodzDzDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqRodzDzDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqRodzDzDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqRodzDzDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqRodzDzDO_SySlownik.Location = new System.Drawing.Point(280, 265);
            this.EditqRodzDzDO_SySlownik.Mask = "UUUUUU";
            this.EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
            this.EditqRodzDzDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqRodzDzDO_SySlownik.TabIndex = 55;
            this.EditqRodzDzDO_SySlownik.TabStop = true;
            this.EditqRodzDzDO_SySlownik.Enter += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Enter);
            this.EditqRodzDzDO_SySlownik.Validated += new System.EventHandler(this.EditqRodzDzDO_SySlownik_Validated);
            this.LabelTyp_obiektu.AllowBreak = true;
            this.LabelTyp_obiektu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelTyp_obiektu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTyp_obiektu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTyp_obiektu.Location = new System.Drawing.Point(28, 291);
            this.LabelTyp_obiektu.Name = "LabelTyp_obiektu";
            this.LabelTyp_obiektu.Size = new System.Drawing.Size(78, 16);
            this.LabelTyp_obiektu.TabIndex = 0;
            this.LabelTyp_obiektu.TabStop = false;
            this.LabelTyp_obiektu.Text = "Typ obiektu";
            this.EditqTypOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqTypOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqTypOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqTypOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqTypOD_SySlownik.Location = new System.Drawing.Point(168, 291);
            this.EditqTypOD_SySlownik.Mask = "UUUUUU";
            this.EditqTypOD_SySlownik.Name = "EditqTypOD_SySlownik";
            this.EditqTypOD_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqTypOD_SySlownik.TabIndex = 57;
            this.EditqTypOD_SySlownik.TabStop = true;
            this.EditqTypOD_SySlownik.Enter += new System.EventHandler(this.EditqTypOD_SySlownik_Enter);
            this.EditqTypOD_SySlownik.Validated += new System.EventHandler(this.EditqTypOD_SySlownik_Validated);
            this.EditqTypDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqTypDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqTypDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqTypDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqTypDO_SySlownik.Location = new System.Drawing.Point(280, 291);
            this.EditqTypDO_SySlownik.Mask = "UUUUUU";
            this.EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
            this.EditqTypDO_SySlownik.Size = new System.Drawing.Size(59, 20);
            this.EditqTypDO_SySlownik.TabIndex = 59;
            this.EditqTypDO_SySlownik.TabStop = true;
            this.EditqTypDO_SySlownik.Enter += new System.EventHandler(this.EditqTypDO_SySlownik_Enter);
            this.EditqTypDO_SySlownik.Validated += new System.EventHandler(this.EditqTypDO_SySlownik_Validated);
            this.LabelPrzyjete_do_ekspl_.AllowBreak = true;
            this.LabelPrzyjete_do_ekspl_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPrzyjete_do_ekspl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPrzyjete_do_ekspl_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPrzyjete_do_ekspl_.Location = new System.Drawing.Point(28, 317);
            this.LabelPrzyjete_do_ekspl_.Name = "LabelPrzyjete_do_ekspl_";
            this.LabelPrzyjete_do_ekspl_.Size = new System.Drawing.Size(112, 16);
            this.LabelPrzyjete_do_ekspl_.TabIndex = 0;
            this.LabelPrzyjete_do_ekspl_.TabStop = false;
            this.LabelPrzyjete_do_ekspl_.Text = "Przyjęte do ekspl.";
            this.EditqDzOD_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqDzOD_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqDzOD_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqDzOD_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqDzOD_Data.Location = new System.Drawing.Point(168, 317);
            this.EditqDzOD_Data.Name = "EditqDzOD_Data";
            this.EditqDzOD_Data.Size = new System.Drawing.Size(91, 20);
            this.EditqDzOD_Data.TabIndex = 60;
            this.EditqDzOD_Data.TabStop = true;
            this.EditqDzOD_Data.Enter += new System.EventHandler(this.EditqDzOD_Data_Enter);
            this.EditqDzOD_Data.Validated += new System.EventHandler(this.EditqDzOD_Data_Validated);
            this.EditqDzDO_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditqDzDO_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditqDzDO_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditqDzDO_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditqDzDO_Data.Location = new System.Drawing.Point(280, 317);
            this.EditqDzDO_Data.Name = "EditqDzDO_Data";
            this.EditqDzDO_Data.Size = new System.Drawing.Size(91, 20);
            this.EditqDzDO_Data.TabIndex = 61;
            this.EditqDzDO_Data.TabStop = true;
            this.EditqDzDO_Data.Enter += new System.EventHandler(this.EditqDzDO_Data_Enter);
            this.EditqDzDO_Data.Validated += new System.EventHandler(this.EditqDzDO_Data_Validated);
            this.CheckBoxVE_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_ST_Tak_Nie_P.Location = new System.Drawing.Point(20, 49);
            this.CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
            this.CheckBoxVE_ST_Tak_Nie_P.Size = new System.Drawing.Size(99, 24);
            this.CheckBoxVE_ST_Tak_Nie_P.TabIndex = 6;
            this.CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
            this.CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_ST_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Enter);
            this.CheckBoxVE_ST_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_ST_Tak_Nie_P_Validated);
            this.CheckBoxVE_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_WNP_Tak_Nie_P.Location = new System.Drawing.Point(145, 49);
            this.CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
            this.CheckBoxVE_WNP_Tak_Nie_P.Size = new System.Drawing.Size(100, 24);
            this.CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 8;
            this.CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP   Grupa";
            this.CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_WNP_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Enter);
            this.CheckBoxVE_WNP_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_WNP_Tak_Nie_P_Validated);
            this.CheckBoxVE_Szeroki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Szeroki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Szeroki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Szeroki_Tak_Nie_P.Location = new System.Drawing.Point(425, 133);
            this.CheckBoxVE_Szeroki_Tak_Nie_P.Name = "CheckBoxVE_Szeroki_Tak_Nie_P";
            this.CheckBoxVE_Szeroki_Tak_Nie_P.Size = new System.Drawing.Size(114, 24);
            this.CheckBoxVE_Szeroki_Tak_Nie_P.TabIndex = 28;
            this.CheckBoxVE_Szeroki_Tak_Nie_P.Text = "Wydruk szeroki";
            this.CheckBoxVE_Szeroki_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Szeroki_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Szeroki_Tak_Nie_P_Enter);
            this.CheckBoxVE_Szeroki_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Szeroki_Tak_Nie_P_Validated);
            this.Button_.BackColor = System.Drawing.SystemColors.Control;
            this.Button_.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_.Location = new System.Drawing.Point(205, 135);
            this.Button_.Name = "Button_";
            this.Button_.Size = new System.Drawing.Size(18, 18);
            this.Button_.TabIndex = 0;
            this.Button_.TabStop = false;
            this.Button_.Text = "...";
            this.Button_.Click += new System.EventHandler(this.Button__Click);
            this.Button__1.BackColor = System.Drawing.SystemColors.Control;
            this.Button__1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__1.Location = new System.Drawing.Point(318, 135);
            this.Button__1.Name = "Button__1";
            this.Button__1.Size = new System.Drawing.Size(18, 18);
            this.Button__1.TabIndex = 0;
            this.Button__1.TabStop = false;
            this.Button__1.Text = "...";
            this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Location = new System.Drawing.Point(425, 159);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Size = new System.Drawing.Size(150, 24);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 29;
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
            this.CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
            this.CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
            this.Button__2.BackColor = System.Drawing.SystemColors.Control;
            this.Button__2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__2.Location = new System.Drawing.Point(205, 161);
            this.Button__2.Name = "Button__2";
            this.Button__2.Size = new System.Drawing.Size(18, 18);
            this.Button__2.TabIndex = 0;
            this.Button__2.TabStop = false;
            this.Button__2.Text = "...";
            this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
            this.Button__3.BackColor = System.Drawing.SystemColors.Control;
            this.Button__3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__3.Location = new System.Drawing.Point(318, 161);
            this.Button__3.Name = "Button__3";
            this.Button__3.Size = new System.Drawing.Size(18, 18);
            this.Button__3.TabIndex = 0;
            this.Button__3.TabStop = false;
            this.Button__3.Text = "...";
            this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
            this.Button__4.BackColor = System.Drawing.SystemColors.Control;
            this.Button__4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__4.Location = new System.Drawing.Point(228, 187);
            this.Button__4.Name = "Button__4";
            this.Button__4.Size = new System.Drawing.Size(18, 18);
            this.Button__4.TabIndex = 0;
            this.Button__4.TabStop = false;
            this.Button__4.Text = "...";
            this.Button__4.Click += new System.EventHandler(this.Button__4_Click);
            this.Button__5.BackColor = System.Drawing.SystemColors.Control;
            this.Button__5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__5.Location = new System.Drawing.Point(340, 187);
            this.Button__5.Name = "Button__5";
            this.Button__5.Size = new System.Drawing.Size(18, 18);
            this.Button__5.TabIndex = 0;
            this.Button__5.TabStop = false;
            this.Button__5.Text = "...";
            this.Button__5.Click += new System.EventHandler(this.Button__5_Click);
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Location = new System.Drawing.Point(425, 198);
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Name = "CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P";
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Size = new System.Drawing.Size(184, 24);
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.TabIndex = 30;
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Text = "Tylko całkowicie umorzone";
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged);
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter);
            this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated);
            this.Button__6.BackColor = System.Drawing.SystemColors.Control;
            this.Button__6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__6.Location = new System.Drawing.Point(228, 213);
            this.Button__6.Name = "Button__6";
            this.Button__6.Size = new System.Drawing.Size(18, 18);
            this.Button__6.TabIndex = 0;
            this.Button__6.TabStop = false;
            this.Button__6.Text = "...";
            this.Button__6.Click += new System.EventHandler(this.Button__6_Click);
            this.Button__7.BackColor = System.Drawing.SystemColors.Control;
            this.Button__7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__7.Location = new System.Drawing.Point(340, 213);
            this.Button__7.Name = "Button__7";
            this.Button__7.Size = new System.Drawing.Size(18, 18);
            this.Button__7.TabIndex = 0;
            this.Button__7.TabStop = false;
            this.Button__7.Text = "...";
            this.Button__7.Click += new System.EventHandler(this.Button__7_Click);
            this.Button__8.BackColor = System.Drawing.SystemColors.Control;
            this.Button__8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__8.Location = new System.Drawing.Point(228, 239);
            this.Button__8.Name = "Button__8";
            this.Button__8.Size = new System.Drawing.Size(18, 18);
            this.Button__8.TabIndex = 0;
            this.Button__8.TabStop = false;
            this.Button__8.Text = "...";
            this.Button__8.Click += new System.EventHandler(this.Button__8_Click);
            this.Button__9.BackColor = System.Drawing.SystemColors.Control;
            this.Button__9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__9.Location = new System.Drawing.Point(340, 239);
            this.Button__9.Name = "Button__9";
            this.Button__9.Size = new System.Drawing.Size(18, 18);
            this.Button__9.TabIndex = 0;
            this.Button__9.TabStop = false;
            this.Button__9.Text = "...";
            this.Button__9.Click += new System.EventHandler(this.Button__9_Click);
            this.Button__10.BackColor = System.Drawing.SystemColors.Control;
            this.Button__10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__10.Location = new System.Drawing.Point(228, 265);
            this.Button__10.Name = "Button__10";
            this.Button__10.Size = new System.Drawing.Size(18, 18);
            this.Button__10.TabIndex = 0;
            this.Button__10.TabStop = false;
            this.Button__10.Text = "...";
            this.Button__10.Click += new System.EventHandler(this.Button__10_Click);
            this.Button__11.BackColor = System.Drawing.SystemColors.Control;
            this.Button__11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__11.Location = new System.Drawing.Point(340, 265);
            this.Button__11.Name = "Button__11";
            this.Button__11.Size = new System.Drawing.Size(18, 18);
            this.Button__11.TabIndex = 0;
            this.Button__11.TabStop = false;
            this.Button__11.Text = "...";
            this.Button__11.Click += new System.EventHandler(this.Button__11_Click);
            this.ButtonF7_Opcje.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonF7_Opcje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonF7_Opcje.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonF7_Opcje.Location = new System.Drawing.Point(515, 276);
            this.ButtonF7_Opcje.Name = "ButtonF7_Opcje";
            this.ButtonF7_Opcje.Size = new System.Drawing.Size(96, 23);
            this.ButtonF7_Opcje.TabIndex = 0;
            this.ButtonF7_Opcje.TabStop = false;
            this.ButtonF7_Opcje.Text = "F7 Opcje";
            this.ButtonF7_Opcje.Click += new System.EventHandler(this.ButtonF7_Opcje_Click);
            this.Button__12.BackColor = System.Drawing.SystemColors.Control;
            this.Button__12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__12.Location = new System.Drawing.Point(228, 291);
            this.Button__12.Name = "Button__12";
            this.Button__12.Size = new System.Drawing.Size(18, 18);
            this.Button__12.TabIndex = 0;
            this.Button__12.TabStop = false;
            this.Button__12.Text = "...";
            this.Button__12.Click += new System.EventHandler(this.Button__12_Click);
            this.Button__13.BackColor = System.Drawing.SystemColors.Control;
            this.Button__13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button__13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__13.Location = new System.Drawing.Point(340, 291);
            this.Button__13.Name = "Button__13";
            this.Button__13.Size = new System.Drawing.Size(18, 18);
            this.Button__13.TabIndex = 0;
            this.Button__13.TabStop = false;
            this.Button__13.Text = "...";
            this.Button__13.Click += new System.EventHandler(this.Button__13_Click);
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(405, 315);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 64;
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
            this.ButtonAnuluj.Location = new System.Drawing.Point(515, 315);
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
            this.recordFinalizeControl.TabIndex = 66;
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
            this.ClientSize = new System.Drawing.Size(634, 361);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Button__13);
            this.Controls.Add(this.Button__12);
            this.Controls.Add(this.ButtonF7_Opcje);
            this.Controls.Add(this.Button__11);
            this.Controls.Add(this.Button__10);
            this.Controls.Add(this.Button__9);
            this.Controls.Add(this.Button__8);
            this.Controls.Add(this.Button__7);
            this.Controls.Add(this.Button__6);
            this.Controls.Add(this.CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P);
            this.Controls.Add(this.Button__5);
            this.Controls.Add(this.Button__4);
            this.Controls.Add(this.Button__3);
            this.Controls.Add(this.Button__2);
            this.Controls.Add(this.CheckBoxVE_Naglowki_Tak_Nie_P);
            this.Controls.Add(this.Button__1);
            this.Controls.Add(this.Button_);
            this.Controls.Add(this.CheckBoxVE_Szeroki_Tak_Nie_P);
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
            this.Controls.Add(this.EditqRodzMajDO_SySlownik);
            this.Controls.Add(this.EditqRodzMajOD_SySlownik);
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
            this.Controls.Add(this.LabelGrupa_zakladow);
            this.Controls.Add(this.LabelDo);
            this.Controls.Add(this.LabelOd);
            this.Controls.Add(this.LabelZakres);
            this.Controls.Add(this.EditVE_GrpZakl_GrZakl);
            this.Controls.Add(this.LineEmpty_Name_1);
            this.Controls.Add(this.LineEmpty_Name);
            this.Controls.Add(this.PanelEmpty_Name);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.EditVE_Grupa_WNP_SySlownik);
            this.Controls.Add(this.Labelr_);
            this.Controls.Add(this.EditVE_Rok_Rok);
            this.Controls.Add(this.LabelEmpty_Name_1);
            this.Controls.Add(this.EditVE_Naz_m_ca_Nazwa_miesiaca);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.EditVE_M_c_obr_Miesiac);
            this.Controls.Add(this.LabelWg_stanu_na_koniec_miesiAca_obrotowego);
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
            this.Text = "SYNTETYCZNE PODMIOTOWE ZESTAWI";
            this.Click += new System.EventHandler(this.Online_Click);
            this.Shown += new System.EventHandler(this.Online_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
