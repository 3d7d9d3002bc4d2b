using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;
namespace ZenteNor.P_Edycja_Przesuniecie
{
    public partial class P_Edycja_Przesuniecie : Form, ZenteNor.AllPrograms.IP_Edycja_Przesuniecie
    {
        private void InitializeComponent()
        {
            Label_ = new WideLabel();
            EditEmpty_Name = new TextEditor();
            LabelMiesiac_wprow_ = new WideLabel();
            EditPAR_M_c_Wpr_Miesiac = new NumberEditor();
            LabelEmpty_Name = new WideLabel();
            Editv_nazwa_m_ca_Nazwa_miesiaca = new TextEditor();
            LabelEmpty_Name_1 = new WideLabel();
            EditPAR_Rok_Wpr_Rok = new NumberEditor();
            Labelr_ = new WideLabel();
            LabelDotyczy_miesiaca = new WideLabel();
            EditPAR_M_c_Dot_Miesiac = new NumberEditor();
            EditPAR_Rok_Dot_Rok = new NumberEditor();
            Labelr__1 = new WideLabel();
            LabelSymbol_dok_ = new WideLabel();
            EditPAR_SyDok_SY_dokumentu_Z = new TextEditor();
            EdittableAMSlDokLink236_NaDok = new TextEditor();
            EdittableAMSlDokLink236_GrDok = new TextEditor();
            EdittableSOperacjiLink245_NaOper_nazwa_1 = new TextEditor();
            LabelNr_dokumentu = new WideLabel();
            EditPAR_Nr_NR_dokumentu = new NumberEditor();
            LabelData_wystawienia = new WideLabel();
            EdittableDokOper_KOP_DzWyst = new DateEditor();
            LabelKRST = new WideLabel();
            EdittableDokOper_KOP_KRST = new NumberEditor();
            LabelDSP = new WideLabel();
            EdittableDokOper_KOP_DSP = new TextEditor();
            LabelNr_inw_ = new WideLabel();
            EdittableDokOper_KOP_NrInw = new TextEditor();
            LabelTresc = new WideLabel();
            EdittableDokOper_KOP_Tresc1 = new TextEditor();
            EdittableDokOper_KOP_Tresc2 = new TextEditor();
            LabelNazwa = new WideLabel();
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu = new TextEditor();
            GroupBoxS_k_a_d = new GroupBox();
            LabelZaklad = new WideLabel();
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z = new NumberEditor();
            EdittableAMSZaklLink113_NaZak = new TextEditor();
            LabelStanow_kosztow = new WideLabel();
            EdittableDokOper_KOP_SyStan_Konto_anal_ = new NumberEditor();
            EdittableAMStanKoszLink123_NaStan = new TextEditor();
            LabelMater_odpow_ = new WideLabel();
            EdittableDokOper_KOP_SyMod_Konto_anal_ = new NumberEditor();
            EdittableAMSMOdLink134_NaMOd = new TextEditor();
            EditEmpty_Name_1 = new TextEditor();
            Editv_ost_nr_kol_przrz_Nr_kolejny = new NumberEditor();
            GroupBoxD_o_k_a_d = new GroupBox();
            LabelZaklad_1 = new WideLabel();
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z = new NumberEditor();
            EdittableAMSZaklLink149_NaZak = new TextEditor();
            LabelStanow_kosztow_1 = new WideLabel();
            EdittableDokOper_KOP_PartSyStan_Konto_anal_ = new NumberEditor();
            EdittableAMStanKoszLink163_NaStan = new TextEditor();
            LabelMater_odpow__1 = new WideLabel();
            EdittableDokOper_KOP_PartSyMod_Konto_anal_ = new NumberEditor();
            EdittableAMSMOdLink176_NaMOd = new TextEditor();
            EditEmpty_Name_2 = new TextEditor();
            Editv_nrkol_przerz_Nr_kolejny = new NumberEditor();
            LabelMies_rok_produkcji = new WideLabel();
            EdittableDokOper_KOP_MiesProd_Miesiac = new NumberEditor();
            LabelEmpty_Name_2 = new WideLabel();
            EdittableDokOper_KOP_RokProd_Rok = new NumberEditor();
            EditEmpty_Name_3 = new TextEditor();
            EdittableDokOper_KOP_PartKRST = new NumberEditor();
            EditEmpty_Name_4 = new TextEditor();
            EditEmpty_Name_5 = new TextEditor();
            EdittableDokOper_KOP_PartDSP = new TextEditor();
            EditEmpty_Name_6 = new TextEditor();
            LabelNr_fabryczny = new WideLabel();
            EdittableDokOper_KOP_NrFabr = new TextEditor();
            EditEmpty_Name_7 = new TextEditor();
            EdittableDokOper_KOP_PartNrInw = new TextEditor();
            EditEmpty_Name_8 = new TextEditor();
            LabelIl_czesci_skladowych = new WideLabel();
            EdittableDokOper_KOP_IloCzSklad = new NumberEditor();
            LabelData_przychodu = new WideLabel();
            EdittableDokOper_KOP_DzReal = new DateEditor();
            LabelData_przyj_do_eksploatacji = new WideLabel();
            EdittableDokOper_KOP_DzEksl = new DateEditor();
            EditvNICDlaKomunikatu = new TextEditor();
            Button_ = new WideButton();
            Button__1 = new WideButton();
            Button__2 = new WideButton();
            Button__3 = new WideButton();
            Button__4 = new WideButton();
            Button__5 = new WideButton();
            Button__6 = new WideButton();
            Button__7 = new WideButton();
            Button__8 = new WideButton();
            Button__9 = new WideButton();
            ButtonF3_Usun = new WideButton();
            ButtonF4_Wartosciodpisy = new WideButton();
            ButtonF7_Opis = new WideButton();
            ButtonEmpty_Name = new WideButton();
            ButtonDruk_dokum_ = new WideButton();
            ButtonO_K_ = new WideButton();
            ButtonAnuluj = new WideButton();
            recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            recordInitControl = new KMPRuntime.UI.CursorParkControl();
            SuspendLayout();
    
            // Form
            AutoScroll = true;
            BackColor = SystemColors.ButtonFace;
            ClientSize = new Size(716, 566);
            Controls.Add(ButtonAnuluj);
            Controls.Add(ButtonO_K_);
            Controls.Add(ButtonDruk_dokum_);
            Controls.Add(ButtonEmpty_Name);
            Controls.Add(ButtonF7_Opis);
            Controls.Add(ButtonF4_Wartosciodpisy);
            Controls.Add(ButtonF3_Usun);
            Controls.Add(Button__9);
            Controls.Add(Button__8);
            Controls.Add(Button__7);
            Controls.Add(Button__6);
            Controls.Add(Button__5);
            Controls.Add(Button__4);
            Controls.Add(Button__3);
            Controls.Add(Button__2);
            Controls.Add(Button__1);
            Controls.Add(Button_);
            Controls.Add(EditvNICDlaKomunikatu);
            Controls.Add(EdittableDokOper_KOP_DzEksl);
            Controls.Add(LabelData_przyj_do_eksploatacji);
            Controls.Add(EdittableDokOper_KOP_DzReal);
            Controls.Add(LabelData_przychodu);
            Controls.Add(EdittableDokOper_KOP_IloCzSklad);
            Controls.Add(LabelIl_czesci_skladowych);
            Controls.Add(EditEmpty_Name_8);
            Controls.Add(EdittableDokOper_KOP_PartNrInw);
            Controls.Add(EditEmpty_Name_7);
            Controls.Add(EdittableDokOper_KOP_NrFabr);
            Controls.Add(LabelNr_fabryczny);
            Controls.Add(EditEmpty_Name_6);
            Controls.Add(EdittableDokOper_KOP_PartDSP);
            Controls.Add(EditEmpty_Name_5);
            Controls.Add(EditEmpty_Name_4);
            Controls.Add(EdittableDokOper_KOP_PartKRST);
            Controls.Add(EditEmpty_Name_3);
            Controls.Add(EdittableDokOper_KOP_RokProd_Rok);
            Controls.Add(LabelEmpty_Name_2);
            Controls.Add(EdittableDokOper_KOP_MiesProd_Miesiac);
            Controls.Add(LabelMies_rok_produkcji);
            Controls.Add(Editv_nrkol_przerz_Nr_kolejny);
            Controls.Add(EditEmpty_Name_2);
            Controls.Add(EdittableAMSMOdLink176_NaMOd);
            Controls.Add(EdittableDokOper_KOP_PartSyMod_Konto_anal_);
            Controls.Add(LabelMater_odpow__1);
            Controls.Add(EdittableAMStanKoszLink163_NaStan);
            Controls.Add(EdittableDokOper_KOP_PartSyStan_Konto_anal_);
            Controls.Add(LabelStanow_kosztow_1);
            Controls.Add(EdittableAMSZaklLink149_NaZak);
            Controls.Add(EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z);
            Controls.Add(LabelZaklad_1);
            Controls.Add(GroupBoxD_o_k_a_d);
            Controls.Add(Editv_ost_nr_kol_przrz_Nr_kolejny);
            Controls.Add(EditEmpty_Name_1);
            Controls.Add(EdittableAMSMOdLink134_NaMOd);
            Controls.Add(EdittableDokOper_KOP_SyMod_Konto_anal_);
            Controls.Add(LabelMater_odpow_);
            Controls.Add(EdittableAMStanKoszLink123_NaStan);
            Controls.Add(EdittableDokOper_KOP_SyStan_Konto_anal_);
            Controls.Add(LabelStanow_kosztow);
            Controls.Add(EdittableAMSZaklLink113_NaZak);
            Controls.Add(EdittableDokOper_KOP_SyZak_SY_zakladu_Z);
            Controls.Add(LabelZaklad);
            Controls.Add(GroupBoxS_k_a_d);
            Controls.Add(EdittableDokOper_KOP_Nazwa_NZ_asortymentu);
            Controls.Add(LabelNazwa);
            Controls.Add(EdittableDokOper_KOP_Tresc2);
            Controls.Add(EdittableDokOper_KOP_Tresc1);
            Controls.Add(LabelTresc);
            Controls.Add(EdittableDokOper_KOP_NrInw);
            Controls.Add(LabelNr_inw_);
            Controls.Add(EdittableDokOper_KOP_DSP);
            Controls.Add(LabelDSP);
            Controls.Add(EdittableDokOper_KOP_KRST);
            Controls.Add(LabelKRST);
            Controls.Add(EdittableDokOper_KOP_DzWyst);
            Controls.Add(LabelData_wystawienia);
            Controls.Add(EditPAR_Nr_NR_dokumentu);
            Controls.Add(LabelNr_dokumentu);
            Controls.Add(EdittableSOperacjiLink245_NaOper_nazwa_1);
            Controls.Add(EdittableAMSlDokLink236_GrDok);
            Controls.Add(EdittableAMSlDokLink236_NaDok);
            Controls.Add(EditPAR_SyDok_SY_dokumentu_Z);
            Controls.Add(LabelSymbol_dok_);
            Controls.Add(Labelr__1);
            Controls.Add(EditPAR_Rok_Dot_Rok);
            Controls.Add(EditPAR_M_c_Dot_Miesiac);
            Controls.Add(LabelDotyczy_miesiaca);
            Controls.Add(Labelr_);
            Controls.Add(EditPAR_Rok_Wpr_Rok);
            Controls.Add(LabelEmpty_Name_1);
            Controls.Add(Editv_nazwa_m_ca_Nazwa_miesiaca);
            Controls.Add(LabelEmpty_Name);
            Controls.Add(EditPAR_M_c_Wpr_Miesiac);
            Controls.Add(LabelMiesiac_wprow_);
            Controls.Add(EditEmpty_Name);
            Controls.Add(Label_);
            Controls.Add(recordFinalizeControl);
            Controls.Add(recordInitControl);
            ForeColor = SystemColors.WindowText;
            FormBorderStyle = FormBorderStyle.Sizable;
            KeyPreview = true;
            Location = new Point(84, 3);
            MinimumSize = new Size(1, 1);
            Name = "P_Edycja_Przesuniecie";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = null;
            Click += new System.EventHandler(P_Edycja_Przesuniecie_Click);
            Shown += new System.EventHandler(P_Edycja_Przesuniecie_Shown);
    
            // Label_
            ((Control)Label_).BackColor = SystemColors.ButtonFace;
            ((Control)Label_).Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            ((Control)Label_).ForeColor = SystemColors.WindowText;
            Label_.AllowBreak = true;
            ((Control)Label_).Location = new Point(695, 0);
            ((Control)Label_).Name = "Label_";
            ((Control)Label_).Size = new Size(15, 13);
            ((Control)Label_).TabIndex = 0;
            ((Label)Label_).TabStop = false;
            ((Control)Label_).Text = "-";
    
            // EditEmpty_Name
            EditEmpty_Name.BackColor = SystemColors.ButtonFace;
            EditEmpty_Name.Border3DStyle = Border3DStyle.Flat;
            EditEmpty_Name.Enabled = false;
            EditEmpty_Name.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            EditEmpty_Name.ForeColor = SystemColors.WindowText;
            ((Control)EditEmpty_Name).Location = new Point(60, 3);
            EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXX";
            ((Control)EditEmpty_Name).Name = "EditEmpty_Name";
            EditEmpty_Name.ReadOnly = true;
            ((Control)EditEmpty_Name).Size = new Size(298, 20);
            EditEmpty_Name.TabStop = false;
            EditEmpty_Name.TextAlign = ContentAlignment.MiddleCenter;
            ((Control)EditEmpty_Name).Enter += new System.EventHandler(EditEmpty_Name_Enter);
            ((Control)EditEmpty_Name).Validated += new System.EventHandler(EditEmpty_Name_Validated);
    
            // LabelMiesiac_wprow_
            ((Control)LabelMiesiac_wprow_).BackColor = SystemColors.ButtonFace;
            ((Control)LabelMiesiac_wprow_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelMiesiac_wprow_).ForeColor = SystemColors.WindowText;
            LabelMiesiac_wprow_.AllowBreak = true;
            ((Control)LabelMiesiac_wprow_).Location = new Point(30, 39);
            ((Control)LabelMiesiac_wprow_).Name = "LabelMiesiac_wprow_";
            ((Control)LabelMiesiac_wprow_).Size = new Size(98, 16);
            ((Control)LabelMiesiac_wprow_).TabIndex = 0;
            ((Label)LabelMiesiac_wprow_).TabStop = false;
            ((Control)LabelMiesiac_wprow_).Text = "Miesiąc wprow.";
    
            // EditPAR_M_c_Wpr_Miesiac
            ((TextEditor)EditPAR_M_c_Wpr_Miesiac).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EditPAR_M_c_Wpr_Miesiac).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EditPAR_M_c_Wpr_Miesiac).Enabled = false;
            ((TextEditor)EditPAR_M_c_Wpr_Miesiac).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EditPAR_M_c_Wpr_Miesiac).ForeColor = SystemColors.WindowText;
            ((Control)EditPAR_M_c_Wpr_Miesiac).Location = new Point(160, 39);
            EditPAR_M_c_Wpr_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            EditPAR_M_c_Wpr_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EditPAR_M_c_Wpr_Miesiac).Name = "EditPAR_M_c_Wpr_Miesiac";
            ((Control)EditPAR_M_c_Wpr_Miesiac).Size = new Size(28, 20);
            ((Control)EditPAR_M_c_Wpr_Miesiac).TabIndex = 8;
            ((TextEditor)EditPAR_M_c_Wpr_Miesiac).TabStop = false;
            ((TextEditor)EditPAR_M_c_Wpr_Miesiac).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EditPAR_M_c_Wpr_Miesiac).Enter += new System.EventHandler(EditPAR_M_c_Wpr_Miesiac_Enter);
            ((Control)EditPAR_M_c_Wpr_Miesiac).Validated += new System.EventHandler(EditPAR_M_c_Wpr_Miesiac_Validated);
    
            // LabelEmpty_Name
            ((Control)LabelEmpty_Name).BackColor = SystemColors.ButtonFace;
            ((Control)LabelEmpty_Name).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelEmpty_Name).ForeColor = SystemColors.WindowText;
            LabelEmpty_Name.AllowBreak = true;
            ((Control)LabelEmpty_Name).Location = new Point(190, 39);
            ((Control)LabelEmpty_Name).Name = "LabelEmpty_Name";
            ((Control)LabelEmpty_Name).Size = new Size(11, 16);
            ((Control)LabelEmpty_Name).TabIndex = 0;
            ((Label)LabelEmpty_Name).TabStop = false;
            ((Control)LabelEmpty_Name).Text = "(";
    
            // Editv_nazwa_m_ca_Nazwa_miesiaca
            Editv_nazwa_m_ca_Nazwa_miesiaca.BackColor = SystemColors.ButtonFace;
            Editv_nazwa_m_ca_Nazwa_miesiaca.Border3DStyle = Border3DStyle.Flat;
            Editv_nazwa_m_ca_Nazwa_miesiaca.Enabled = false;
            Editv_nazwa_m_ca_Nazwa_miesiaca.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Editv_nazwa_m_ca_Nazwa_miesiaca.ForeColor = SystemColors.WindowText;
            ((Control)Editv_nazwa_m_ca_Nazwa_miesiaca).Location = new Point(200, 39);
            Editv_nazwa_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            ((Control)Editv_nazwa_m_ca_Nazwa_miesiaca).Name = "Editv_nazwa_m_ca_Nazwa_miesiaca";
            ((Control)Editv_nazwa_m_ca_Nazwa_miesiaca).Size = new Size(85, 16);
            ((Control)Editv_nazwa_m_ca_Nazwa_miesiaca).TabIndex = 235;
            Editv_nazwa_m_ca_Nazwa_miesiaca.TabStop = false;
            ((Control)Editv_nazwa_m_ca_Nazwa_miesiaca).Enter += new System.EventHandler(Editv_nazwa_m_ca_Nazwa_miesiaca_Enter);
            ((Control)Editv_nazwa_m_ca_Nazwa_miesiaca).Validated += new System.EventHandler(Editv_nazwa_m_ca_Nazwa_miesiaca_Validated);
    
            // LabelEmpty_Name_1
            ((Control)LabelEmpty_Name_1).BackColor = SystemColors.ButtonFace;
            ((Control)LabelEmpty_Name_1).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelEmpty_Name_1).ForeColor = SystemColors.WindowText;
            LabelEmpty_Name_1.AllowBreak = true;
            ((Control)LabelEmpty_Name_1).Location = new Point(290, 39);
            ((Control)LabelEmpty_Name_1).Name = "LabelEmpty_Name_1";
            ((Control)LabelEmpty_Name_1).Size = new Size(11, 16);
            ((Control)LabelEmpty_Name_1).TabIndex = 0;
            ((Label)LabelEmpty_Name_1).TabStop = false;
            ((Control)LabelEmpty_Name_1).Text = ")";
    
            // EditPAR_Rok_Wpr_Rok
            ((TextEditor)EditPAR_Rok_Wpr_Rok).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EditPAR_Rok_Wpr_Rok).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EditPAR_Rok_Wpr_Rok).Enabled = false;
            ((TextEditor)EditPAR_Rok_Wpr_Rok).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EditPAR_Rok_Wpr_Rok).ForeColor = SystemColors.WindowText;
            ((Control)EditPAR_Rok_Wpr_Rok).Location = new Point(300, 39);
            EditPAR_Rok_Wpr_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            EditPAR_Rok_Wpr_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EditPAR_Rok_Wpr_Rok).Name = "EditPAR_Rok_Wpr_Rok";
            ((Control)EditPAR_Rok_Wpr_Rok).Size = new Size(42, 20);
            ((Control)EditPAR_Rok_Wpr_Rok).TabIndex = 7;
            ((TextEditor)EditPAR_Rok_Wpr_Rok).TabStop = false;
            ((TextEditor)EditPAR_Rok_Wpr_Rok).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EditPAR_Rok_Wpr_Rok).Enter += new System.EventHandler(EditPAR_Rok_Wpr_Rok_Enter);
            ((Control)EditPAR_Rok_Wpr_Rok).Validated += new System.EventHandler(EditPAR_Rok_Wpr_Rok_Validated);
    
            // Labelr_
            ((Control)Labelr_).BackColor = SystemColors.ButtonFace;
            ((Control)Labelr_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)Labelr_).ForeColor = SystemColors.WindowText;
            Labelr_.AllowBreak = true;
            ((Control)Labelr_).Location = new Point(350, 39);
            ((Control)Labelr_).Name = "Labelr_";
            ((Control)Labelr_).Size = new Size(14, 16);
            ((Control)Labelr_).TabIndex = 0;
            ((Label)Labelr_).TabStop = false;
            ((Control)Labelr_).Text = "r.";
    
            // LabelDotyczy_miesiaca
            ((Control)LabelDotyczy_miesiaca).BackColor = SystemColors.ButtonFace;
            ((Control)LabelDotyczy_miesiaca).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelDotyczy_miesiaca).ForeColor = SystemColors.WindowText;
            LabelDotyczy_miesiaca.AllowBreak = true;
            ((Control)LabelDotyczy_miesiaca).Location = new Point(410, 39);
            ((Control)LabelDotyczy_miesiaca).Name = "LabelDotyczy_miesiaca";
            ((Control)LabelDotyczy_miesiaca).Size = new Size(112, 16);
            ((Control)LabelDotyczy_miesiaca).TabIndex = 0;
            ((Label)LabelDotyczy_miesiaca).TabStop = false;
            ((Control)LabelDotyczy_miesiaca).Text = "Dotyczy miesiąca";
    
            // EditPAR_M_c_Dot_Miesiac
            ((TextEditor)EditPAR_M_c_Dot_Miesiac).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EditPAR_M_c_Dot_Miesiac).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EditPAR_M_c_Dot_Miesiac).Enabled = false;
            ((TextEditor)EditPAR_M_c_Dot_Miesiac).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EditPAR_M_c_Dot_Miesiac).ForeColor = SystemColors.WindowText;
            ((Control)EditPAR_M_c_Dot_Miesiac).Location = new Point(530, 39);
            EditPAR_M_c_Dot_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            EditPAR_M_c_Dot_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EditPAR_M_c_Dot_Miesiac).Name = "EditPAR_M_c_Dot_Miesiac";
            ((Control)EditPAR_M_c_Dot_Miesiac).Size = new Size(28, 20);
            ((Control)EditPAR_M_c_Dot_Miesiac).TabIndex = 10;
            ((TextEditor)EditPAR_M_c_Dot_Miesiac).TabStop = false;
            ((TextEditor)EditPAR_M_c_Dot_Miesiac).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EditPAR_M_c_Dot_Miesiac).Enter += new System.EventHandler(EditPAR_M_c_Dot_Miesiac_Enter);
            ((Control)EditPAR_M_c_Dot_Miesiac).Validated += new System.EventHandler(EditPAR_M_c_Dot_Miesiac_Validated);
    
            // EditPAR_Rok_Dot_Rok
            ((TextEditor)EditPAR_Rok_Dot_Rok).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EditPAR_Rok_Dot_Rok).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EditPAR_Rok_Dot_Rok).Enabled = false;
            ((TextEditor)EditPAR_Rok_Dot_Rok).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EditPAR_Rok_Dot_Rok).ForeColor = SystemColors.WindowText;
            ((Control)EditPAR_Rok_Dot_Rok).Location = new Point(565, 39);
            EditPAR_Rok_Dot_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            EditPAR_Rok_Dot_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EditPAR_Rok_Dot_Rok).Name = "EditPAR_Rok_Dot_Rok";
            ((Control)EditPAR_Rok_Dot_Rok).Size = new Size(42, 20);
            ((Control)EditPAR_Rok_Dot_Rok).TabIndex = 9;
            ((TextEditor)EditPAR_Rok_Dot_Rok).TabStop = false;
            ((TextEditor)EditPAR_Rok_Dot_Rok).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EditPAR_Rok_Dot_Rok).Enter += new System.EventHandler(EditPAR_Rok_Dot_Rok_Enter);
            ((Control)EditPAR_Rok_Dot_Rok).Validated += new System.EventHandler(EditPAR_Rok_Dot_Rok_Validated);
    
            // Labelr__1
            ((Control)Labelr__1).BackColor = SystemColors.ButtonFace;
            ((Control)Labelr__1).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)Labelr__1).ForeColor = SystemColors.WindowText;
            Labelr__1.AllowBreak = true;
            ((Control)Labelr__1).Location = new Point(615, 39);
            ((Control)Labelr__1).Name = "Labelr__1";
            ((Control)Labelr__1).Size = new Size(14, 16);
            ((Control)Labelr__1).TabIndex = 0;
            ((Label)Labelr__1).TabStop = false;
            ((Control)Labelr__1).Text = "r.";
    
            // LabelSymbol_dok_
            ((Control)LabelSymbol_dok_).BackColor = SystemColors.ButtonFace;
            ((Control)LabelSymbol_dok_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelSymbol_dok_).ForeColor = SystemColors.WindowText;
            LabelSymbol_dok_.AllowBreak = true;
            ((Control)LabelSymbol_dok_).Location = new Point(30, 65);
            ((Control)LabelSymbol_dok_).Name = "LabelSymbol_dok_";
            ((Control)LabelSymbol_dok_).Size = new Size(82, 16);
            ((Control)LabelSymbol_dok_).TabIndex = 0;
            ((Label)LabelSymbol_dok_).TabStop = false;
            ((Control)LabelSymbol_dok_).Text = "Symbol dok.";
    
            // EditPAR_SyDok_SY_dokumentu_Z
            EditPAR_SyDok_SY_dokumentu_Z.BackColor = SystemColors.ButtonFace;
            EditPAR_SyDok_SY_dokumentu_Z.Border3DStyle = Border3DStyle.Sunken;
            EditPAR_SyDok_SY_dokumentu_Z.Enabled = false;
            EditPAR_SyDok_SY_dokumentu_Z.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditPAR_SyDok_SY_dokumentu_Z.ForeColor = SystemColors.WindowText;
            ((Control)EditPAR_SyDok_SY_dokumentu_Z).Location = new Point(160, 65);
            EditPAR_SyDok_SY_dokumentu_Z.Mask = format_PAR_GrNum;
            ((Control)EditPAR_SyDok_SY_dokumentu_Z).Name = "EditPAR_SyDok_SY_dokumentu_Z";
            ((Control)EditPAR_SyDok_SY_dokumentu_Z).Size = new Size(35, 20);
            ((Control)EditPAR_SyDok_SY_dokumentu_Z).TabIndex = 4;
            EditPAR_SyDok_SY_dokumentu_Z.TabStop = false;
            ((Control)EditPAR_SyDok_SY_dokumentu_Z).Enter += new System.EventHandler(EditPAR_SyDok_SY_dokumentu_Z_Enter);
            ((Control)EditPAR_SyDok_SY_dokumentu_Z).Validated += new System.EventHandler(EditPAR_SyDok_SY_dokumentu_Z_Validated);
    
            // EdittableAMSlDokLink236_NaDok
            EdittableAMSlDokLink236_NaDok.BackColor = SystemColors.ButtonFace;
            EdittableAMSlDokLink236_NaDok.Border3DStyle = Border3DStyle.Flat;
            EdittableAMSlDokLink236_NaDok.Enabled = false;
            EdittableAMSlDokLink236_NaDok.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableAMSlDokLink236_NaDok.ForeColor = SystemColors.WindowText;
            ((Control)EdittableAMSlDokLink236_NaDok).Location = new Point(215, 65);
            EdittableAMSlDokLink236_NaDok.Mask = "UXXXXXXXXXXXXXXXXXXX";
            ((Control)EdittableAMSlDokLink236_NaDok).Name = "EdittableAMSlDokLink236_NaDok";
            ((Control)EdittableAMSlDokLink236_NaDok).Size = new Size(168, 16);
            ((Control)EdittableAMSlDokLink236_NaDok).TabIndex = 240;
            EdittableAMSlDokLink236_NaDok.TabStop = false;
            ((Control)EdittableAMSlDokLink236_NaDok).Enter += new System.EventHandler(EdittableAMSlDokLink236_NaDok_Enter);
            ((Control)EdittableAMSlDokLink236_NaDok).Validated += new System.EventHandler(EdittableAMSlDokLink236_NaDok_Validated);
    
            // EdittableAMSlDokLink236_GrDok
            EdittableAMSlDokLink236_GrDok.BackColor = SystemColors.ButtonFace;
            EdittableAMSlDokLink236_GrDok.Border3DStyle = Border3DStyle.Sunken;
            EdittableAMSlDokLink236_GrDok.Enabled = false;
            EdittableAMSlDokLink236_GrDok.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableAMSlDokLink236_GrDok.ForeColor = SystemColors.WindowText;
            ((Control)EdittableAMSlDokLink236_GrDok).Location = new Point(410, 65);
            EdittableAMSlDokLink236_GrDok.Mask = format_PAR_GrNum;
            ((Control)EdittableAMSlDokLink236_GrDok).Name = "EdittableAMSlDokLink236_GrDok";
            ((Control)EdittableAMSlDokLink236_GrDok).Size = new Size(35, 20);
            ((Control)EdittableAMSlDokLink236_GrDok).TabIndex = 241;
            EdittableAMSlDokLink236_GrDok.TabStop = false;
            ((Control)EdittableAMSlDokLink236_GrDok).Enter += new System.EventHandler(EdittableAMSlDokLink236_GrDok_Enter);
            ((Control)EdittableAMSlDokLink236_GrDok).Validated += new System.EventHandler(EdittableAMSlDokLink236_GrDok_Validated);
    
            // EdittableSOperacjiLink245_NaOper_nazwa_1
            EdittableSOperacjiLink245_NaOper_nazwa_1.BackColor = SystemColors.ButtonFace;
            EdittableSOperacjiLink245_NaOper_nazwa_1.Border3DStyle = Border3DStyle.Flat;
            EdittableSOperacjiLink245_NaOper_nazwa_1.Enabled = false;
            EdittableSOperacjiLink245_NaOper_nazwa_1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableSOperacjiLink245_NaOper_nazwa_1.ForeColor = SystemColors.WindowText;
            ((Control)EdittableSOperacjiLink245_NaOper_nazwa_1).Location = new Point(455, 65);
            EdittableSOperacjiLink245_NaOper_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            ((Control)EdittableSOperacjiLink245_NaOper_nazwa_1).Name = "EdittableSOperacjiLink245_NaOper_nazwa_1";
            ((Control)EdittableSOperacjiLink245_NaOper_nazwa_1).Size = new Size(248, 16);
            ((Control)EdittableSOperacjiLink245_NaOper_nazwa_1).TabIndex = 250;
            EdittableSOperacjiLink245_NaOper_nazwa_1.TabStop = false;
            ((Control)EdittableSOperacjiLink245_NaOper_nazwa_1).Enter += new System.EventHandler(EdittableSOperacjiLink245_NaOper_nazwa_1_Enter);
            ((Control)EdittableSOperacjiLink245_NaOper_nazwa_1).Validated += new System.EventHandler(EdittableSOperacjiLink245_NaOper_nazwa_1_Validated);
    
            // LabelNr_dokumentu
            ((Control)LabelNr_dokumentu).BackColor = SystemColors.ButtonFace;
            ((Control)LabelNr_dokumentu).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelNr_dokumentu).ForeColor = SystemColors.WindowText;
            LabelNr_dokumentu.AllowBreak = true;
            ((Control)LabelNr_dokumentu).Location = new Point(30, 91);
            ((Control)LabelNr_dokumentu).Name = "LabelNr_dokumentu";
            ((Control)LabelNr_dokumentu).Size = new Size(90, 16);
            ((Control)LabelNr_dokumentu).TabIndex = 0;
            ((Label)LabelNr_dokumentu).TabStop = false;
            ((Control)LabelNr_dokumentu).Text = "Nr dokumentu";
    
            // EditPAR_Nr_NR_dokumentu
            ((TextEditor)EditPAR_Nr_NR_dokumentu).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EditPAR_Nr_NR_dokumentu).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EditPAR_Nr_NR_dokumentu).Enabled = false;
            ((TextEditor)EditPAR_Nr_NR_dokumentu).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EditPAR_Nr_NR_dokumentu).ForeColor = SystemColors.WindowText;
            ((Control)EditPAR_Nr_NR_dokumentu).Location = new Point(160, 91);
            EditPAR_Nr_NR_dokumentu.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            EditPAR_Nr_NR_dokumentu.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EditPAR_Nr_NR_dokumentu).Name = "EditPAR_Nr_NR_dokumentu";
            ((Control)EditPAR_Nr_NR_dokumentu).Size = new Size(59, 20);
            ((Control)EditPAR_Nr_NR_dokumentu).TabIndex = 3;
            ((TextEditor)EditPAR_Nr_NR_dokumentu).TabStop = false;
            ((TextEditor)EditPAR_Nr_NR_dokumentu).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EditPAR_Nr_NR_dokumentu).Enter += new System.EventHandler(EditPAR_Nr_NR_dokumentu_Enter);
            ((Control)EditPAR_Nr_NR_dokumentu).Validated += new System.EventHandler(EditPAR_Nr_NR_dokumentu_Validated);
    
            // LabelData_wystawienia
            ((Control)LabelData_wystawienia).BackColor = SystemColors.ButtonFace;
            ((Control)LabelData_wystawienia).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelData_wystawienia).ForeColor = SystemColors.WindowText;
            LabelData_wystawienia.AllowBreak = true;
            ((Control)LabelData_wystawienia).Location = new Point(410, 91);
            ((Control)LabelData_wystawienia).Name = "LabelData_wystawienia";
            ((Control)LabelData_wystawienia).Size = new Size(111, 16);
            ((Control)LabelData_wystawienia).TabIndex = 0;
            ((Label)LabelData_wystawienia).TabStop = false;
            ((Control)LabelData_wystawienia).Text = "Data wystawienia";
    
            // EdittableDokOper_KOP_DzWyst
            ((TextEditor)EdittableDokOper_KOP_DzWyst).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_DzWyst).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_DzWyst).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_DzWyst).ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_DzWyst).Location = new Point(530, 91);
            ((Control)EdittableDokOper_KOP_DzWyst).Name = "EdittableDokOper_KOP_DzWyst";
            ((Control)EdittableDokOper_KOP_DzWyst).Size = new Size(91, 20);
            ((Control)EdittableDokOper_KOP_DzWyst).TabIndex = 30;
            ((TextEditor)EdittableDokOper_KOP_DzWyst).TabStop = true;
            ((Control)EdittableDokOper_KOP_DzWyst).Enter += new System.EventHandler(EdittableDokOper_KOP_DzWyst_Enter);
            ((Control)EdittableDokOper_KOP_DzWyst).Validated += new System.EventHandler(EdittableDokOper_KOP_DzWyst_Validated);
    
            // LabelKRST
            ((Control)LabelKRST).BackColor = SystemColors.ButtonFace;
            ((Control)LabelKRST).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelKRST).ForeColor = SystemColors.WindowText;
            LabelKRST.AllowBreak = true;
            ((Control)LabelKRST).Location = new Point(30, 117);
            ((Control)LabelKRST).Name = "LabelKRST";
            ((Control)LabelKRST).Size = new Size(42, 16);
            ((Control)LabelKRST).TabIndex = 0;
            ((Label)LabelKRST).TabStop = false;
            ((Control)LabelKRST).Text = "KRŚT";
    
            // EdittableDokOper_KOP_KRST
            ((TextEditor)EdittableDokOper_KOP_KRST).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_KRST).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_KRST).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_KRST).ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_KRST.HasPadding = true;
            ((Control)EdittableDokOper_KOP_KRST).Location = new Point(160, 117);
            EdittableDokOper_KOP_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            EdittableDokOper_KOP_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EdittableDokOper_KOP_KRST).Name = "EdittableDokOper_KOP_KRST";
            ((Control)EdittableDokOper_KOP_KRST).Size = new Size(35, 20);
            ((Control)EdittableDokOper_KOP_KRST).TabIndex = 38;
            ((TextEditor)EdittableDokOper_KOP_KRST).TabStop = true;
            ((TextEditor)EdittableDokOper_KOP_KRST).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EdittableDokOper_KOP_KRST).Enter += new System.EventHandler(EdittableDokOper_KOP_KRST_Enter);
            ((Control)EdittableDokOper_KOP_KRST).Validated += new System.EventHandler(EdittableDokOper_KOP_KRST_Validated);
    
            // LabelDSP
            ((Control)LabelDSP).BackColor = SystemColors.ButtonFace;
            ((Control)LabelDSP).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelDSP).ForeColor = SystemColors.WindowText;
            LabelDSP.AllowBreak = true;
            ((Control)LabelDSP).Location = new Point(265, 117);
            ((Control)LabelDSP).Name = "LabelDSP";
            ((Control)LabelDSP).Size = new Size(35, 16);
            ((Control)LabelDSP).TabIndex = 0;
            ((Label)LabelDSP).TabStop = false;
            ((Control)LabelDSP).Text = "DSP";
    
            // EdittableDokOper_KOP_DSP
            EdittableDokOper_KOP_DSP.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_DSP.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_DSP.Enabled = false;
            EdittableDokOper_KOP_DSP.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_DSP.ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_DSP).Location = new Point(300, 117);
            EdittableDokOper_KOP_DSP.Mask = "UUUU";
            ((Control)EdittableDokOper_KOP_DSP).Name = "EdittableDokOper_KOP_DSP";
            ((Control)EdittableDokOper_KOP_DSP).Size = new Size(42, 20);
            ((Control)EdittableDokOper_KOP_DSP).TabIndex = 51;
            EdittableDokOper_KOP_DSP.TabStop = false;
            ((Control)EdittableDokOper_KOP_DSP).Enter += new System.EventHandler(EdittableDokOper_KOP_DSP_Enter);
            ((Control)EdittableDokOper_KOP_DSP).Validated += new System.EventHandler(EdittableDokOper_KOP_DSP_Validated);
    
            // LabelNr_inw_
            ((Control)LabelNr_inw_).BackColor = SystemColors.ButtonFace;
            ((Control)LabelNr_inw_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelNr_inw_).ForeColor = SystemColors.WindowText;
            LabelNr_inw_.AllowBreak = true;
            ((Control)LabelNr_inw_).Location = new Point(410, 117);
            ((Control)LabelNr_inw_).Name = "LabelNr_inw_";
            ((Control)LabelNr_inw_).Size = new Size(46, 16);
            ((Control)LabelNr_inw_).TabIndex = 0;
            ((Label)LabelNr_inw_).TabStop = false;
            ((Control)LabelNr_inw_).Text = "Nr inw.";
    
            // EdittableDokOper_KOP_NrInw
            EdittableDokOper_KOP_NrInw.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_NrInw.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_NrInw.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_NrInw.ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_NrInw).Location = new Point(530, 117);
            EdittableDokOper_KOP_NrInw.Mask = "UUUUUUUUUUUU";
            ((Control)EdittableDokOper_KOP_NrInw).Name = "EdittableDokOper_KOP_NrInw";
            ((Control)EdittableDokOper_KOP_NrInw).Size = new Size(108, 20);
            ((Control)EdittableDokOper_KOP_NrInw).TabIndex = 64;
            EdittableDokOper_KOP_NrInw.TabStop = true;
            ((Control)EdittableDokOper_KOP_NrInw).Enter += new System.EventHandler(EdittableDokOper_KOP_NrInw_Enter);
            ((Control)EdittableDokOper_KOP_NrInw).Validated += new System.EventHandler(EdittableDokOper_KOP_NrInw_Validated);
    
            // LabelTresc
            ((Control)LabelTresc).BackColor = SystemColors.ButtonFace;
            ((Control)LabelTresc).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelTresc).ForeColor = SystemColors.WindowText;
            LabelTresc.AllowBreak = true;
            ((Control)LabelTresc).Location = new Point(30, 143);
            ((Control)LabelTresc).Name = "LabelTresc";
            ((Control)LabelTresc).Size = new Size(42, 16);
            ((Control)LabelTresc).TabIndex = 0;
            ((Label)LabelTresc).TabStop = false;
            ((Control)LabelTresc).Text = "Treść";
    
            // EdittableDokOper_KOP_Tresc1
            EdittableDokOper_KOP_Tresc1.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_Tresc1.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_Tresc1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_Tresc1.ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_Tresc1).Location = new Point(160, 143);
            EdittableDokOper_KOP_Tresc1.Mask = "UUUUUUUUUUUUUUUUUUUU";
            ((Control)EdittableDokOper_KOP_Tresc1).Name = "EdittableDokOper_KOP_Tresc1";
            ((Control)EdittableDokOper_KOP_Tresc1).Size = new Size(171, 20);
            ((Control)EdittableDokOper_KOP_Tresc1).TabIndex = 105;
            EdittableDokOper_KOP_Tresc1.TabStop = true;
            ((Control)EdittableDokOper_KOP_Tresc1).Enter += new System.EventHandler(EdittableDokOper_KOP_Tresc1_Enter);
            ((Control)EdittableDokOper_KOP_Tresc1).Validated += new System.EventHandler(EdittableDokOper_KOP_Tresc1_Validated);
    
            // EdittableDokOper_KOP_Tresc2
            EdittableDokOper_KOP_Tresc2.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_Tresc2.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_Tresc2.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_Tresc2.ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_Tresc2).Location = new Point(345, 143);
            EdittableDokOper_KOP_Tresc2.Mask = "UUUUUUUUUUUUUUUUUUUU";
            ((Control)EdittableDokOper_KOP_Tresc2).Name = "EdittableDokOper_KOP_Tresc2";
            ((Control)EdittableDokOper_KOP_Tresc2).Size = new Size(171, 20);
            ((Control)EdittableDokOper_KOP_Tresc2).TabIndex = 106;
            EdittableDokOper_KOP_Tresc2.TabStop = true;
            ((Control)EdittableDokOper_KOP_Tresc2).Enter += new System.EventHandler(EdittableDokOper_KOP_Tresc2_Enter);
            ((Control)EdittableDokOper_KOP_Tresc2).Validated += new System.EventHandler(EdittableDokOper_KOP_Tresc2_Validated);
    
            // LabelNazwa
            ((Control)LabelNazwa).BackColor = SystemColors.ButtonFace;
            ((Control)LabelNazwa).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelNazwa).ForeColor = SystemColors.WindowText;
            LabelNazwa.AllowBreak = true;
            ((Control)LabelNazwa).Location = new Point(30, 169);
            ((Control)LabelNazwa).Name = "LabelNazwa";
            ((Control)LabelNazwa).Size = new Size(48, 16);
            ((Control)LabelNazwa).TabIndex = 0;
            ((Label)LabelNazwa).TabStop = false;
            ((Control)LabelNazwa).Text = "Nazwa";
    
            // EdittableDokOper_KOP_Nazwa_NZ_asortymentu
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Enabled = false;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_Nazwa_NZ_asortymentu).Location = new Point(160, 169);
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            ((Control)EdittableDokOper_KOP_Nazwa_NZ_asortymentu).Name = "EdittableDokOper_KOP_Nazwa_NZ_asortymentu";
            ((Control)EdittableDokOper_KOP_Nazwa_NZ_asortymentu).Size = new Size(355, 20);
            ((Control)EdittableDokOper_KOP_Nazwa_NZ_asortymentu).TabIndex = 107;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.TabStop = false;
            ((Control)EdittableDokOper_KOP_Nazwa_NZ_asortymentu).Enter += new System.EventHandler(EdittableDokOper_KOP_Nazwa_NZ_asortymentu_Enter);
            ((Control)EdittableDokOper_KOP_Nazwa_NZ_asortymentu).Validated += new System.EventHandler(EdittableDokOper_KOP_Nazwa_NZ_asortymentu_Validated);
    
            // GroupBoxS_k_a_d
            GroupBoxS_k_a_d.BackColor = SystemColors.ButtonFace;
            GroupBoxS_k_a_d.FlatStyle = FlatStyle.System;
            GroupBoxS_k_a_d.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            GroupBoxS_k_a_d.ForeColor = SystemColors.WindowText;
            GroupBoxS_k_a_d.Location = new Point(35, 195);
            GroupBoxS_k_a_d.Name = "GroupBoxS_k_a_d";
            GroupBoxS_k_a_d.Size = new Size(650, 104);
            GroupBoxS_k_a_d.TabIndex = 0;
            GroupBoxS_k_a_d.TabStop = false;
            GroupBoxS_k_a_d.Text = "S k ą d";
    
            // LabelZaklad
            ((Control)LabelZaklad).BackColor = SystemColors.ButtonFace;
            ((Control)LabelZaklad).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelZaklad).ForeColor = SystemColors.WindowText;
            LabelZaklad.AllowBreak = true;
            ((Control)LabelZaklad).Location = new Point(50, 221);
            ((Control)LabelZaklad).Name = "LabelZaklad";
            ((Control)LabelZaklad).Size = new Size(49, 16);
            ((Control)LabelZaklad).TabIndex = 0;
            ((Label)LabelZaklad).TabStop = false;
            ((Control)LabelZaklad).Text = "Zakład";
    
            // EdittableDokOper_KOP_SyZak_SY_zakladu_Z
            ((TextEditor)EdittableDokOper_KOP_SyZak_SY_zakladu_Z).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_SyZak_SY_zakladu_Z).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_SyZak_SY_zakladu_Z).Enabled = false;
            ((TextEditor)EdittableDokOper_KOP_SyZak_SY_zakladu_Z).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_SyZak_SY_zakladu_Z).ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.HasPadding = true;
            ((Control)EdittableDokOper_KOP_SyZak_SY_zakladu_Z).Location = new Point(160, 221);
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            EdittableDokOper_KOP_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EdittableDokOper_KOP_SyZak_SY_zakladu_Z).Name = "EdittableDokOper_KOP_SyZak_SY_zakladu_Z";
            ((Control)EdittableDokOper_KOP_SyZak_SY_zakladu_Z).Size = new Size(35, 20);
            ((Control)EdittableDokOper_KOP_SyZak_SY_zakladu_Z).TabIndex = 110;
            ((TextEditor)EdittableDokOper_KOP_SyZak_SY_zakladu_Z).TabStop = false;
            ((TextEditor)EdittableDokOper_KOP_SyZak_SY_zakladu_Z).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EdittableDokOper_KOP_SyZak_SY_zakladu_Z).Enter += new System.EventHandler(EdittableDokOper_KOP_SyZak_SY_zakladu_Z_Enter);
            ((Control)EdittableDokOper_KOP_SyZak_SY_zakladu_Z).Validated += new System.EventHandler(EdittableDokOper_KOP_SyZak_SY_zakladu_Z_Validated);
    
            // EdittableAMSZaklLink113_NaZak
            EdittableAMSZaklLink113_NaZak.BackColor = SystemColors.ButtonFace;
            EdittableAMSZaklLink113_NaZak.Border3DStyle = Border3DStyle.Flat;
            EdittableAMSZaklLink113_NaZak.Enabled = false;
            EdittableAMSZaklLink113_NaZak.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableAMSZaklLink113_NaZak.ForeColor = SystemColors.WindowText;
            ((Control)EdittableAMSZaklLink113_NaZak).Location = new Point(260, 221);
            EdittableAMSZaklLink113_NaZak.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            ((Control)EdittableAMSZaklLink113_NaZak).Name = "EdittableAMSZaklLink113_NaZak";
            ((Control)EdittableAMSZaklLink113_NaZak).Size = new Size(248, 16);
            ((Control)EdittableAMSZaklLink113_NaZak).TabIndex = 117;
            EdittableAMSZaklLink113_NaZak.TabStop = false;
            ((Control)EdittableAMSZaklLink113_NaZak).Enter += new System.EventHandler(EdittableAMSZaklLink113_NaZak_Enter);
            ((Control)EdittableAMSZaklLink113_NaZak).Validated += new System.EventHandler(EdittableAMSZaklLink113_NaZak_Validated);
    
            // LabelStanow_kosztow
            ((Control)LabelStanow_kosztow).BackColor = SystemColors.ButtonFace;
            ((Control)LabelStanow_kosztow).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelStanow_kosztow).ForeColor = SystemColors.WindowText;
            LabelStanow_kosztow.AllowBreak = true;
            ((Control)LabelStanow_kosztow).Location = new Point(50, 247);
            ((Control)LabelStanow_kosztow).Name = "LabelStanow_kosztow";
            ((Control)LabelStanow_kosztow).Size = new Size(105, 16);
            ((Control)LabelStanow_kosztow).TabIndex = 0;
            ((Label)LabelStanow_kosztow).TabStop = false;
            ((Control)LabelStanow_kosztow).Text = "Stanow. kosztów";
    
            // EdittableDokOper_KOP_SyStan_Konto_anal_
            ((TextEditor)EdittableDokOper_KOP_SyStan_Konto_anal_).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_SyStan_Konto_anal_).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_SyStan_Konto_anal_).Enabled = false;
            ((TextEditor)EdittableDokOper_KOP_SyStan_Konto_anal_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_SyStan_Konto_anal_).ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_SyStan_Konto_anal_.HasPadding = true;
            ((Control)EdittableDokOper_KOP_SyStan_Konto_anal_).Location = new Point(160, 247);
            EdittableDokOper_KOP_SyStan_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            EdittableDokOper_KOP_SyStan_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EdittableDokOper_KOP_SyStan_Konto_anal_).Name = "EdittableDokOper_KOP_SyStan_Konto_anal_";
            ((Control)EdittableDokOper_KOP_SyStan_Konto_anal_).Size = new Size(68, 20);
            ((Control)EdittableDokOper_KOP_SyStan_Konto_anal_).TabIndex = 120;
            ((TextEditor)EdittableDokOper_KOP_SyStan_Konto_anal_).TabStop = false;
            ((TextEditor)EdittableDokOper_KOP_SyStan_Konto_anal_).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EdittableDokOper_KOP_SyStan_Konto_anal_).Enter += new System.EventHandler(EdittableDokOper_KOP_SyStan_Konto_anal__Enter);
            ((Control)EdittableDokOper_KOP_SyStan_Konto_anal_).Validated += new System.EventHandler(EdittableDokOper_KOP_SyStan_Konto_anal__Validated);
    
            // EdittableAMStanKoszLink123_NaStan
            EdittableAMStanKoszLink123_NaStan.BackColor = SystemColors.ButtonFace;
            EdittableAMStanKoszLink123_NaStan.Border3DStyle = Border3DStyle.Flat;
            EdittableAMStanKoszLink123_NaStan.Enabled = false;
            EdittableAMStanKoszLink123_NaStan.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableAMStanKoszLink123_NaStan.ForeColor = SystemColors.WindowText;
            ((Control)EdittableAMStanKoszLink123_NaStan).Location = new Point(260, 247);
            EdittableAMStanKoszLink123_NaStan.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            ((Control)EdittableAMStanKoszLink123_NaStan).Name = "EdittableAMStanKoszLink123_NaStan";
            ((Control)EdittableAMStanKoszLink123_NaStan).Size = new Size(248, 16);
            ((Control)EdittableAMStanKoszLink123_NaStan).TabIndex = 128;
            EdittableAMStanKoszLink123_NaStan.TabStop = false;
            ((Control)EdittableAMStanKoszLink123_NaStan).Enter += new System.EventHandler(EdittableAMStanKoszLink123_NaStan_Enter);
            ((Control)EdittableAMStanKoszLink123_NaStan).Validated += new System.EventHandler(EdittableAMStanKoszLink123_NaStan_Validated);
    
            // LabelMater_odpow_
            ((Control)LabelMater_odpow_).BackColor = SystemColors.ButtonFace;
            ((Control)LabelMater_odpow_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelMater_odpow_).ForeColor = SystemColors.WindowText;
            LabelMater_odpow_.AllowBreak = true;
            ((Control)LabelMater_odpow_).Location = new Point(50, 273);
            ((Control)LabelMater_odpow_).Name = "LabelMater_odpow_";
            ((Control)LabelMater_odpow_).Size = new Size(100, 16);
            ((Control)LabelMater_odpow_).TabIndex = 0;
            ((Label)LabelMater_odpow_).TabStop = false;
            ((Control)LabelMater_odpow_).Text = "Mater. odpow.";
    
            // EdittableDokOper_KOP_SyMod_Konto_anal_
            ((TextEditor)EdittableDokOper_KOP_SyMod_Konto_anal_).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_SyMod_Konto_anal_).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_SyMod_Konto_anal_).Enabled = false;
            ((TextEditor)EdittableDokOper_KOP_SyMod_Konto_anal_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_SyMod_Konto_anal_).ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_SyMod_Konto_anal_.HasPadding = true;
            ((Control)EdittableDokOper_KOP_SyMod_Konto_anal_).Location = new Point(160, 273);
            EdittableDokOper_KOP_SyMod_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            EdittableDokOper_KOP_SyMod_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EdittableDokOper_KOP_SyMod_Konto_anal_).Name = "EdittableDokOper_KOP_SyMod_Konto_anal_";
            ((Control)EdittableDokOper_KOP_SyMod_Konto_anal_).Size = new Size(68, 20);
            ((Control)EdittableDokOper_KOP_SyMod_Konto_anal_).TabIndex = 131;
            ((TextEditor)EdittableDokOper_KOP_SyMod_Konto_anal_).TabStop = false;
            ((TextEditor)EdittableDokOper_KOP_SyMod_Konto_anal_).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EdittableDokOper_KOP_SyMod_Konto_anal_).Enter += new System.EventHandler(EdittableDokOper_KOP_SyMod_Konto_anal__Enter);
            ((Control)EdittableDokOper_KOP_SyMod_Konto_anal_).Validated += new System.EventHandler(EdittableDokOper_KOP_SyMod_Konto_anal__Validated);
    
            // EdittableAMSMOdLink134_NaMOd
            EdittableAMSMOdLink134_NaMOd.BackColor = SystemColors.ButtonFace;
            EdittableAMSMOdLink134_NaMOd.Border3DStyle = Border3DStyle.Flat;
            EdittableAMSMOdLink134_NaMOd.Enabled = false;
            EdittableAMSMOdLink134_NaMOd.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableAMSMOdLink134_NaMOd.ForeColor = SystemColors.WindowText;
            ((Control)EdittableAMSMOdLink134_NaMOd).Location = new Point(260, 273);
            EdittableAMSMOdLink134_NaMOd.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            ((Control)EdittableAMSMOdLink134_NaMOd).Name = "EdittableAMSMOdLink134_NaMOd";
            ((Control)EdittableAMSMOdLink134_NaMOd).Size = new Size(248, 16);
            ((Control)EdittableAMSMOdLink134_NaMOd).TabIndex = 140;
            EdittableAMSMOdLink134_NaMOd.TabStop = false;
            ((Control)EdittableAMSMOdLink134_NaMOd).Enter += new System.EventHandler(EdittableAMSMOdLink134_NaMOd_Enter);
            ((Control)EdittableAMSMOdLink134_NaMOd).Validated += new System.EventHandler(EdittableAMSMOdLink134_NaMOd_Validated);
    
            // EditEmpty_Name_1
            EditEmpty_Name_1.BackColor = SystemColors.ButtonFace;
            EditEmpty_Name_1.Border3DStyle = Border3DStyle.Sunken;
            EditEmpty_Name_1.Enabled = false;
            EditEmpty_Name_1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditEmpty_Name_1.ForeColor = SystemColors.WindowText;
            ((Control)EditEmpty_Name_1).Location = new Point(500, 273);
            EditEmpty_Name_1.Mask = "XXXXXXXXXXXXXX";
            ((Control)EditEmpty_Name_1).Name = "EditEmpty_Name_1";
            EditEmpty_Name_1.ReadOnly = true;
            ((Control)EditEmpty_Name_1).Size = new Size(122, 20);
            EditEmpty_Name_1.TabStop = false;
            ((Control)EditEmpty_Name_1).Enter += new System.EventHandler(EditEmpty_Name_1_Enter);
            ((Control)EditEmpty_Name_1).Validated += new System.EventHandler(EditEmpty_Name_1_Validated);
    
            // Editv_ost_nr_kol_przrz_Nr_kolejny
            ((TextEditor)Editv_ost_nr_kol_przrz_Nr_kolejny).BackColor = SystemColors.ButtonFace;
            ((TextEditor)Editv_ost_nr_kol_przrz_Nr_kolejny).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)Editv_ost_nr_kol_przrz_Nr_kolejny).Enabled = false;
            ((TextEditor)Editv_ost_nr_kol_przrz_Nr_kolejny).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)Editv_ost_nr_kol_przrz_Nr_kolejny).ForeColor = SystemColors.WindowText;
            ((Control)Editv_ost_nr_kol_przrz_Nr_kolejny).Location = new Point(630, 273);
            Editv_ost_nr_kol_przrz_Nr_kolejny.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            Editv_ost_nr_kol_przrz_Nr_kolejny.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)Editv_ost_nr_kol_przrz_Nr_kolejny).Name = "Editv_ost_nr_kol_przrz_Nr_kolejny";
            ((Control)Editv_ost_nr_kol_przrz_Nr_kolejny).Size = new Size(42, 20);
            ((Control)Editv_ost_nr_kol_przrz_Nr_kolejny).TabIndex = 283;
            ((TextEditor)Editv_ost_nr_kol_przrz_Nr_kolejny).TabStop = false;
            ((TextEditor)Editv_ost_nr_kol_przrz_Nr_kolejny).TextAlign = ContentAlignment.MiddleRight;
            ((Control)Editv_ost_nr_kol_przrz_Nr_kolejny).Enter += new System.EventHandler(Editv_ost_nr_kol_przrz_Nr_kolejny_Enter);
            ((Control)Editv_ost_nr_kol_przrz_Nr_kolejny).Validated += new System.EventHandler(Editv_ost_nr_kol_przrz_Nr_kolejny_Validated);
    
            // GroupBoxD_o_k_a_d
            GroupBoxD_o_k_a_d.BackColor = SystemColors.ButtonFace;
            GroupBoxD_o_k_a_d.FlatStyle = FlatStyle.System;
            GroupBoxD_o_k_a_d.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            GroupBoxD_o_k_a_d.ForeColor = SystemColors.WindowText;
            GroupBoxD_o_k_a_d.Location = new Point(35, 299);
            GroupBoxD_o_k_a_d.Name = "GroupBoxD_o_k_a_d";
            GroupBoxD_o_k_a_d.Size = new Size(650, 104);
            GroupBoxD_o_k_a_d.TabIndex = 0;
            GroupBoxD_o_k_a_d.TabStop = false;
            GroupBoxD_o_k_a_d.Text = "D o k ą d";
    
            // LabelZaklad_1
            ((Control)LabelZaklad_1).BackColor = SystemColors.ButtonFace;
            ((Control)LabelZaklad_1).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelZaklad_1).ForeColor = SystemColors.WindowText;
            LabelZaklad_1.AllowBreak = true;
            ((Control)LabelZaklad_1).Location = new Point(50, 325);
            ((Control)LabelZaklad_1).Name = "LabelZaklad_1";
            ((Control)LabelZaklad_1).Size = new Size(49, 16);
            ((Control)LabelZaklad_1).TabIndex = 0;
            ((Label)LabelZaklad_1).TabStop = false;
            ((Control)LabelZaklad_1).Text = "Zakład";
    
            // EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z
            ((TextEditor)EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z).ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.HasPadding = true;
            ((Control)EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z).Location = new Point(160, 325);
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z).Name = "EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z";
            ((Control)EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z).Size = new Size(35, 20);
            ((Control)EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z).TabIndex = 145;
            ((TextEditor)EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z).TabStop = true;
            ((TextEditor)EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z).Enter += new System.EventHandler(EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z_Enter);
            ((Control)EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z).Validated += new System.EventHandler(EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z_Validated);
    
            // EdittableAMSZaklLink149_NaZak
            EdittableAMSZaklLink149_NaZak.BackColor = SystemColors.ButtonFace;
            EdittableAMSZaklLink149_NaZak.Border3DStyle = Border3DStyle.Flat;
            EdittableAMSZaklLink149_NaZak.Enabled = false;
            EdittableAMSZaklLink149_NaZak.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableAMSZaklLink149_NaZak.ForeColor = SystemColors.WindowText;
            ((Control)EdittableAMSZaklLink149_NaZak).Location = new Point(260, 325);
            EdittableAMSZaklLink149_NaZak.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            ((Control)EdittableAMSZaklLink149_NaZak).Name = "EdittableAMSZaklLink149_NaZak";
            ((Control)EdittableAMSZaklLink149_NaZak).Size = new Size(248, 16);
            ((Control)EdittableAMSZaklLink149_NaZak).TabIndex = 153;
            EdittableAMSZaklLink149_NaZak.TabStop = false;
            ((Control)EdittableAMSZaklLink149_NaZak).Enter += new System.EventHandler(EdittableAMSZaklLink149_NaZak_Enter);
            ((Control)EdittableAMSZaklLink149_NaZak).Validated += new System.EventHandler(EdittableAMSZaklLink149_NaZak_Validated);
    
            // LabelStanow_kosztow_1
            ((Control)LabelStanow_kosztow_1).BackColor = SystemColors.ButtonFace;
            ((Control)LabelStanow_kosztow_1).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelStanow_kosztow_1).ForeColor = SystemColors.WindowText;
            LabelStanow_kosztow_1.AllowBreak = true;
            ((Control)LabelStanow_kosztow_1).Location = new Point(50, 351);
            ((Control)LabelStanow_kosztow_1).Name = "LabelStanow_kosztow_1";
            ((Control)LabelStanow_kosztow_1).Size = new Size(102, 16);
            ((Control)LabelStanow_kosztow_1).TabIndex = 0;
            ((Label)LabelStanow_kosztow_1).TabStop = false;
            ((Control)LabelStanow_kosztow_1).Text = "Stanow. kosztów";
    
            // EdittableDokOper_KOP_PartSyStan_Konto_anal_
            ((TextEditor)EdittableDokOper_KOP_PartSyStan_Konto_anal_).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_PartSyStan_Konto_anal_).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_PartSyStan_Konto_anal_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_PartSyStan_Konto_anal_).ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.HasPadding = true;
            ((Control)EdittableDokOper_KOP_PartSyStan_Konto_anal_).Location = new Point(160, 351);
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            EdittableDokOper_KOP_PartSyStan_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EdittableDokOper_KOP_PartSyStan_Konto_anal_).Name = "EdittableDokOper_KOP_PartSyStan_Konto_anal_";
            ((Control)EdittableDokOper_KOP_PartSyStan_Konto_anal_).Size = new Size(68, 20);
            ((Control)EdittableDokOper_KOP_PartSyStan_Konto_anal_).TabIndex = 157;
            ((TextEditor)EdittableDokOper_KOP_PartSyStan_Konto_anal_).TabStop = true;
            ((TextEditor)EdittableDokOper_KOP_PartSyStan_Konto_anal_).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EdittableDokOper_KOP_PartSyStan_Konto_anal_).Enter += new System.EventHandler(EdittableDokOper_KOP_PartSyStan_Konto_anal__Enter);
            ((Control)EdittableDokOper_KOP_PartSyStan_Konto_anal_).Validated += new System.EventHandler(EdittableDokOper_KOP_PartSyStan_Konto_anal__Validated);
    
            // EdittableAMStanKoszLink163_NaStan
            EdittableAMStanKoszLink163_NaStan.BackColor = SystemColors.ButtonFace;
            EdittableAMStanKoszLink163_NaStan.Border3DStyle = Border3DStyle.Flat;
            EdittableAMStanKoszLink163_NaStan.Enabled = false;
            EdittableAMStanKoszLink163_NaStan.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableAMStanKoszLink163_NaStan.ForeColor = SystemColors.WindowText;
            ((Control)EdittableAMStanKoszLink163_NaStan).Location = new Point(260, 351);
            EdittableAMStanKoszLink163_NaStan.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            ((Control)EdittableAMStanKoszLink163_NaStan).Name = "EdittableAMStanKoszLink163_NaStan";
            ((Control)EdittableAMStanKoszLink163_NaStan).Size = new Size(248, 16);
            ((Control)EdittableAMStanKoszLink163_NaStan).TabIndex = 168;
            EdittableAMStanKoszLink163_NaStan.TabStop = false;
            ((Control)EdittableAMStanKoszLink163_NaStan).Enter += new System.EventHandler(EdittableAMStanKoszLink163_NaStan_Enter);
            ((Control)EdittableAMStanKoszLink163_NaStan).Validated += new System.EventHandler(EdittableAMStanKoszLink163_NaStan_Validated);
    
            // LabelMater_odpow__1
            ((Control)LabelMater_odpow__1).BackColor = SystemColors.ButtonFace;
            ((Control)LabelMater_odpow__1).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelMater_odpow__1).ForeColor = SystemColors.WindowText;
            LabelMater_odpow__1.AllowBreak = true;
            ((Control)LabelMater_odpow__1).Location = new Point(50, 377);
            ((Control)LabelMater_odpow__1).Name = "LabelMater_odpow__1";
            ((Control)LabelMater_odpow__1).Size = new Size(95, 16);
            ((Control)LabelMater_odpow__1).TabIndex = 0;
            ((Label)LabelMater_odpow__1).TabStop = false;
            ((Control)LabelMater_odpow__1).Text = "Mater. odpow.";
    
            // EdittableDokOper_KOP_PartSyMod_Konto_anal_
            ((TextEditor)EdittableDokOper_KOP_PartSyMod_Konto_anal_).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_PartSyMod_Konto_anal_).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_PartSyMod_Konto_anal_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_PartSyMod_Konto_anal_).ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.HasPadding = true;
            ((Control)EdittableDokOper_KOP_PartSyMod_Konto_anal_).Location = new Point(160, 377);
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            EdittableDokOper_KOP_PartSyMod_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EdittableDokOper_KOP_PartSyMod_Konto_anal_).Name = "EdittableDokOper_KOP_PartSyMod_Konto_anal_";
            ((Control)EdittableDokOper_KOP_PartSyMod_Konto_anal_).Size = new Size(68, 20);
            ((Control)EdittableDokOper_KOP_PartSyMod_Konto_anal_).TabIndex = 172;
            ((TextEditor)EdittableDokOper_KOP_PartSyMod_Konto_anal_).TabStop = true;
            ((TextEditor)EdittableDokOper_KOP_PartSyMod_Konto_anal_).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EdittableDokOper_KOP_PartSyMod_Konto_anal_).Enter += new System.EventHandler(EdittableDokOper_KOP_PartSyMod_Konto_anal__Enter);
            ((Control)EdittableDokOper_KOP_PartSyMod_Konto_anal_).Validated += new System.EventHandler(EdittableDokOper_KOP_PartSyMod_Konto_anal__Validated);
    
            // EdittableAMSMOdLink176_NaMOd
            EdittableAMSMOdLink176_NaMOd.BackColor = SystemColors.ButtonFace;
            EdittableAMSMOdLink176_NaMOd.Border3DStyle = Border3DStyle.Flat;
            EdittableAMSMOdLink176_NaMOd.Enabled = false;
            EdittableAMSMOdLink176_NaMOd.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableAMSMOdLink176_NaMOd.ForeColor = SystemColors.WindowText;
            ((Control)EdittableAMSMOdLink176_NaMOd).Location = new Point(260, 377);
            EdittableAMSMOdLink176_NaMOd.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            ((Control)EdittableAMSMOdLink176_NaMOd).Name = "EdittableAMSMOdLink176_NaMOd";
            ((Control)EdittableAMSMOdLink176_NaMOd).Size = new Size(248, 16);
            ((Control)EdittableAMSMOdLink176_NaMOd).TabIndex = 182;
            EdittableAMSMOdLink176_NaMOd.TabStop = false;
            ((Control)EdittableAMSMOdLink176_NaMOd).Enter += new System.EventHandler(EdittableAMSMOdLink176_NaMOd_Enter);
            ((Control)EdittableAMSMOdLink176_NaMOd).Validated += new System.EventHandler(EdittableAMSMOdLink176_NaMOd_Validated);
    
            // EditEmpty_Name_2
            EditEmpty_Name_2.BackColor = SystemColors.ButtonFace;
            EditEmpty_Name_2.Border3DStyle = Border3DStyle.Sunken;
            EditEmpty_Name_2.Enabled = false;
            EditEmpty_Name_2.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditEmpty_Name_2.ForeColor = SystemColors.WindowText;
            ((Control)EditEmpty_Name_2).Location = new Point(500, 377);
            EditEmpty_Name_2.Mask = "XXXXXXXXXXXXXX";
            ((Control)EditEmpty_Name_2).Name = "EditEmpty_Name_2";
            EditEmpty_Name_2.ReadOnly = true;
            ((Control)EditEmpty_Name_2).Size = new Size(122, 20);
            EditEmpty_Name_2.TabStop = false;
            ((Control)EditEmpty_Name_2).Enter += new System.EventHandler(EditEmpty_Name_2_Enter);
            ((Control)EditEmpty_Name_2).Validated += new System.EventHandler(EditEmpty_Name_2_Validated);
    
            // Editv_nrkol_przerz_Nr_kolejny
            ((TextEditor)Editv_nrkol_przerz_Nr_kolejny).BackColor = SystemColors.ButtonFace;
            ((TextEditor)Editv_nrkol_przerz_Nr_kolejny).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)Editv_nrkol_przerz_Nr_kolejny).Enabled = false;
            ((TextEditor)Editv_nrkol_przerz_Nr_kolejny).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)Editv_nrkol_przerz_Nr_kolejny).ForeColor = SystemColors.WindowText;
            ((Control)Editv_nrkol_przerz_Nr_kolejny).Location = new Point(630, 377);
            Editv_nrkol_przerz_Nr_kolejny.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            Editv_nrkol_przerz_Nr_kolejny.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)Editv_nrkol_przerz_Nr_kolejny).Name = "Editv_nrkol_przerz_Nr_kolejny";
            ((Control)Editv_nrkol_przerz_Nr_kolejny).Size = new Size(42, 20);
            ((Control)Editv_nrkol_przerz_Nr_kolejny).TabIndex = 280;
            ((TextEditor)Editv_nrkol_przerz_Nr_kolejny).TabStop = false;
            ((TextEditor)Editv_nrkol_przerz_Nr_kolejny).TextAlign = ContentAlignment.MiddleRight;
            ((Control)Editv_nrkol_przerz_Nr_kolejny).Enter += new System.EventHandler(Editv_nrkol_przerz_Nr_kolejny_Enter);
            ((Control)Editv_nrkol_przerz_Nr_kolejny).Validated += new System.EventHandler(Editv_nrkol_przerz_Nr_kolejny_Validated);
    
            // LabelMies_rok_produkcji
            ((Control)LabelMies_rok_produkcji).BackColor = SystemColors.ButtonFace;
            ((Control)LabelMies_rok_produkcji).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelMies_rok_produkcji).ForeColor = SystemColors.WindowText;
            LabelMies_rok_produkcji.AllowBreak = true;
            ((Control)LabelMies_rok_produkcji).Location = new Point(30, 416);
            ((Control)LabelMies_rok_produkcji).Name = "LabelMies_rok_produkcji";
            ((Control)LabelMies_rok_produkcji).Size = new Size(122, 16);
            ((Control)LabelMies_rok_produkcji).TabIndex = 0;
            ((Label)LabelMies_rok_produkcji).TabStop = false;
            ((Control)LabelMies_rok_produkcji).Text = "Mies./rok produkcji";
    
            // EdittableDokOper_KOP_MiesProd_Miesiac
            ((TextEditor)EdittableDokOper_KOP_MiesProd_Miesiac).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_MiesProd_Miesiac).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_MiesProd_Miesiac).Enabled = false;
            ((TextEditor)EdittableDokOper_KOP_MiesProd_Miesiac).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_MiesProd_Miesiac).ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_MiesProd_Miesiac).Location = new Point(160, 416);
            EdittableDokOper_KOP_MiesProd_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            EdittableDokOper_KOP_MiesProd_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EdittableDokOper_KOP_MiesProd_Miesiac).Name = "EdittableDokOper_KOP_MiesProd_Miesiac";
            ((Control)EdittableDokOper_KOP_MiesProd_Miesiac).Size = new Size(28, 20);
            ((Control)EdittableDokOper_KOP_MiesProd_Miesiac).TabIndex = 198;
            ((TextEditor)EdittableDokOper_KOP_MiesProd_Miesiac).TabStop = false;
            ((TextEditor)EdittableDokOper_KOP_MiesProd_Miesiac).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EdittableDokOper_KOP_MiesProd_Miesiac).Enter += new System.EventHandler(EdittableDokOper_KOP_MiesProd_Miesiac_Enter);
            ((Control)EdittableDokOper_KOP_MiesProd_Miesiac).Validated += new System.EventHandler(EdittableDokOper_KOP_MiesProd_Miesiac_Validated);
    
            // LabelEmpty_Name_2
            ((Control)LabelEmpty_Name_2).BackColor = SystemColors.ButtonFace;
            ((Control)LabelEmpty_Name_2).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelEmpty_Name_2).ForeColor = SystemColors.WindowText;
            LabelEmpty_Name_2.AllowBreak = true;
            ((Control)LabelEmpty_Name_2).Location = new Point(185, 416);
            ((Control)LabelEmpty_Name_2).Name = "LabelEmpty_Name_2";
            ((Control)LabelEmpty_Name_2).Size = new Size(12, 16);
            ((Control)LabelEmpty_Name_2).TabIndex = 0;
            ((Label)LabelEmpty_Name_2).TabStop = false;
            ((Control)LabelEmpty_Name_2).Text = "/";
    
            // EdittableDokOper_KOP_RokProd_Rok
            ((TextEditor)EdittableDokOper_KOP_RokProd_Rok).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_RokProd_Rok).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_RokProd_Rok).Enabled = false;
            ((TextEditor)EdittableDokOper_KOP_RokProd_Rok).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_RokProd_Rok).ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_RokProd_Rok).Location = new Point(195, 416);
            EdittableDokOper_KOP_RokProd_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            EdittableDokOper_KOP_RokProd_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EdittableDokOper_KOP_RokProd_Rok).Name = "EdittableDokOper_KOP_RokProd_Rok";
            ((Control)EdittableDokOper_KOP_RokProd_Rok).Size = new Size(42, 20);
            ((Control)EdittableDokOper_KOP_RokProd_Rok).TabIndex = 199;
            ((TextEditor)EdittableDokOper_KOP_RokProd_Rok).TabStop = false;
            ((TextEditor)EdittableDokOper_KOP_RokProd_Rok).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EdittableDokOper_KOP_RokProd_Rok).Enter += new System.EventHandler(EdittableDokOper_KOP_RokProd_Rok_Enter);
            ((Control)EdittableDokOper_KOP_RokProd_Rok).Validated += new System.EventHandler(EdittableDokOper_KOP_RokProd_Rok_Validated);
    
            // EditEmpty_Name_3
            EditEmpty_Name_3.BackColor = SystemColors.ButtonFace;
            EditEmpty_Name_3.Border3DStyle = Border3DStyle.Flat;
            EditEmpty_Name_3.Enabled = false;
            EditEmpty_Name_3.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditEmpty_Name_3.ForeColor = SystemColors.WindowText;
            ((Control)EditEmpty_Name_3).Location = new Point(390, 416);
            EditEmpty_Name_3.Mask = "XXXXXXXXXX";
            ((Control)EditEmpty_Name_3).Name = "EditEmpty_Name_3";
            EditEmpty_Name_3.ReadOnly = true;
            ((Control)EditEmpty_Name_3).Size = new Size(88, 16);
            EditEmpty_Name_3.TabStop = false;
            ((Control)EditEmpty_Name_3).Enter += new System.EventHandler(EditEmpty_Name_3_Enter);
            ((Control)EditEmpty_Name_3).Validated += new System.EventHandler(EditEmpty_Name_3_Validated);
    
            // EdittableDokOper_KOP_PartKRST
            ((TextEditor)EdittableDokOper_KOP_PartKRST).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_PartKRST).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_PartKRST).Enabled = false;
            ((TextEditor)EdittableDokOper_KOP_PartKRST).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_PartKRST).ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_PartKRST.HasPadding = true;
            ((Control)EdittableDokOper_KOP_PartKRST).Location = new Point(500, 416);
            EdittableDokOper_KOP_PartKRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            EdittableDokOper_KOP_PartKRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EdittableDokOper_KOP_PartKRST).Name = "EdittableDokOper_KOP_PartKRST";
            ((Control)EdittableDokOper_KOP_PartKRST).Size = new Size(35, 20);
            ((Control)EdittableDokOper_KOP_PartKRST).TabIndex = 215;
            ((TextEditor)EdittableDokOper_KOP_PartKRST).TabStop = false;
            ((TextEditor)EdittableDokOper_KOP_PartKRST).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EdittableDokOper_KOP_PartKRST).Visible = false;
            ((Control)EdittableDokOper_KOP_PartKRST).Enter += new System.EventHandler(EdittableDokOper_KOP_PartKRST_Enter);
            ((Control)EdittableDokOper_KOP_PartKRST).Validated += new System.EventHandler(EdittableDokOper_KOP_PartKRST_Validated);
    
            // EditEmpty_Name_4
            EditEmpty_Name_4.BackColor = SystemColors.ButtonFace;
            EditEmpty_Name_4.Border3DStyle = Border3DStyle.Flat;
            EditEmpty_Name_4.Enabled = false;
            EditEmpty_Name_4.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditEmpty_Name_4.ForeColor = SystemColors.WindowText;
            ((Control)EditEmpty_Name_4).Location = new Point(540, 416);
            EditEmpty_Name_4.Mask = "X";
            ((Control)EditEmpty_Name_4).Name = "EditEmpty_Name_4";
            EditEmpty_Name_4.ReadOnly = true;
            ((Control)EditEmpty_Name_4).Size = new Size(15, 16);
            EditEmpty_Name_4.TabStop = false;
            ((Control)EditEmpty_Name_4).Enter += new System.EventHandler(EditEmpty_Name_4_Enter);
            ((Control)EditEmpty_Name_4).Validated += new System.EventHandler(EditEmpty_Name_4_Validated);
    
            // EditEmpty_Name_5
            EditEmpty_Name_5.BackColor = SystemColors.ButtonFace;
            EditEmpty_Name_5.Border3DStyle = Border3DStyle.Flat;
            EditEmpty_Name_5.Enabled = false;
            EditEmpty_Name_5.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditEmpty_Name_5.ForeColor = SystemColors.WindowText;
            ((Control)EditEmpty_Name_5).Location = new Point(595, 416);
            EditEmpty_Name_5.Mask = "XXX";
            ((Control)EditEmpty_Name_5).Name = "EditEmpty_Name_5";
            EditEmpty_Name_5.ReadOnly = true;
            ((Control)EditEmpty_Name_5).Size = new Size(31, 16);
            EditEmpty_Name_5.TabStop = false;
            ((Control)EditEmpty_Name_5).Enter += new System.EventHandler(EditEmpty_Name_5_Enter);
            ((Control)EditEmpty_Name_5).Validated += new System.EventHandler(EditEmpty_Name_5_Validated);
    
            // EdittableDokOper_KOP_PartDSP
            EdittableDokOper_KOP_PartDSP.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_PartDSP.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_PartDSP.Enabled = false;
            EdittableDokOper_KOP_PartDSP.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_PartDSP.ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_PartDSP).Location = new Point(630, 416);
            EdittableDokOper_KOP_PartDSP.Mask = "UUUU";
            ((Control)EdittableDokOper_KOP_PartDSP).Name = "EdittableDokOper_KOP_PartDSP";
            ((Control)EdittableDokOper_KOP_PartDSP).Size = new Size(42, 20);
            ((Control)EdittableDokOper_KOP_PartDSP).TabIndex = 216;
            EdittableDokOper_KOP_PartDSP.TabStop = false;
            ((Control)EdittableDokOper_KOP_PartDSP).Visible = false;
            ((Control)EdittableDokOper_KOP_PartDSP).Enter += new System.EventHandler(EdittableDokOper_KOP_PartDSP_Enter);
            ((Control)EdittableDokOper_KOP_PartDSP).Validated += new System.EventHandler(EdittableDokOper_KOP_PartDSP_Validated);
    
            // EditEmpty_Name_6
            EditEmpty_Name_6.BackColor = SystemColors.ButtonFace;
            EditEmpty_Name_6.Border3DStyle = Border3DStyle.Flat;
            EditEmpty_Name_6.Enabled = false;
            EditEmpty_Name_6.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditEmpty_Name_6.ForeColor = SystemColors.WindowText;
            ((Control)EditEmpty_Name_6).Location = new Point(675, 416);
            EditEmpty_Name_6.Mask = "X";
            ((Control)EditEmpty_Name_6).Name = "EditEmpty_Name_6";
            EditEmpty_Name_6.ReadOnly = true;
            ((Control)EditEmpty_Name_6).Size = new Size(15, 16);
            EditEmpty_Name_6.TabStop = false;
            ((Control)EditEmpty_Name_6).Enter += new System.EventHandler(EditEmpty_Name_6_Enter);
            ((Control)EditEmpty_Name_6).Validated += new System.EventHandler(EditEmpty_Name_6_Validated);
    
            // LabelNr_fabryczny
            ((Control)LabelNr_fabryczny).BackColor = SystemColors.ButtonFace;
            ((Control)LabelNr_fabryczny).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelNr_fabryczny).ForeColor = SystemColors.WindowText;
            LabelNr_fabryczny.AllowBreak = true;
            ((Control)LabelNr_fabryczny).Location = new Point(30, 442);
            ((Control)LabelNr_fabryczny).Name = "LabelNr_fabryczny";
            ((Control)LabelNr_fabryczny).Size = new Size(81, 16);
            ((Control)LabelNr_fabryczny).TabIndex = 0;
            ((Label)LabelNr_fabryczny).TabStop = false;
            ((Control)LabelNr_fabryczny).Text = "Nr fabryczny";
    
            // EdittableDokOper_KOP_NrFabr
            EdittableDokOper_KOP_NrFabr.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_NrFabr.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_NrFabr.Enabled = false;
            EdittableDokOper_KOP_NrFabr.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_NrFabr.ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_NrFabr).Location = new Point(160, 442);
            EdittableDokOper_KOP_NrFabr.Mask = "UUUUUUUUUUUUUUUUUUUU";
            ((Control)EdittableDokOper_KOP_NrFabr).Name = "EdittableDokOper_KOP_NrFabr";
            ((Control)EdittableDokOper_KOP_NrFabr).Size = new Size(171, 20);
            ((Control)EdittableDokOper_KOP_NrFabr).TabIndex = 200;
            EdittableDokOper_KOP_NrFabr.TabStop = false;
            ((Control)EdittableDokOper_KOP_NrFabr).Enter += new System.EventHandler(EdittableDokOper_KOP_NrFabr_Enter);
            ((Control)EdittableDokOper_KOP_NrFabr).Validated += new System.EventHandler(EdittableDokOper_KOP_NrFabr_Validated);
    
            // EditEmpty_Name_7
            EditEmpty_Name_7.BackColor = SystemColors.ButtonFace;
            EditEmpty_Name_7.Border3DStyle = Border3DStyle.Flat;
            EditEmpty_Name_7.Enabled = false;
            EditEmpty_Name_7.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditEmpty_Name_7.ForeColor = SystemColors.WindowText;
            ((Control)EditEmpty_Name_7).Location = new Point(390, 442);
            EditEmpty_Name_7.Mask = "XXXXXXX";
            ((Control)EditEmpty_Name_7).Name = "EditEmpty_Name_7";
            EditEmpty_Name_7.ReadOnly = true;
            ((Control)EditEmpty_Name_7).Size = new Size(62, 16);
            EditEmpty_Name_7.TabStop = false;
            ((Control)EditEmpty_Name_7).Enter += new System.EventHandler(EditEmpty_Name_7_Enter);
            ((Control)EditEmpty_Name_7).Validated += new System.EventHandler(EditEmpty_Name_7_Validated);
    
            // EdittableDokOper_KOP_PartNrInw
            EdittableDokOper_KOP_PartNrInw.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_PartNrInw.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_PartNrInw.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_PartNrInw.ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_PartNrInw).Location = new Point(500, 442);
            EdittableDokOper_KOP_PartNrInw.Mask = "UUUUUUUUUUUU";
            ((Control)EdittableDokOper_KOP_PartNrInw).Name = "EdittableDokOper_KOP_PartNrInw";
            ((Control)EdittableDokOper_KOP_PartNrInw).Size = new Size(108, 20);
            ((Control)EdittableDokOper_KOP_PartNrInw).TabIndex = 221;
            EdittableDokOper_KOP_PartNrInw.TabStop = true;
            ((Control)EdittableDokOper_KOP_PartNrInw).Visible = false;
            ((Control)EdittableDokOper_KOP_PartNrInw).Enter += new System.EventHandler(EdittableDokOper_KOP_PartNrInw_Enter);
            ((Control)EdittableDokOper_KOP_PartNrInw).Validated += new System.EventHandler(EdittableDokOper_KOP_PartNrInw_Validated);
    
            // EditEmpty_Name_8
            EditEmpty_Name_8.BackColor = SystemColors.ButtonFace;
            EditEmpty_Name_8.Border3DStyle = Border3DStyle.SunkenOuter;
            EditEmpty_Name_8.Enabled = false;
            EditEmpty_Name_8.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditEmpty_Name_8.ForeColor = SystemColors.WindowText;
            ((Control)EditEmpty_Name_8).Location = new Point(600, 442);
            EditEmpty_Name_8.Mask = "X";
            ((Control)EditEmpty_Name_8).Name = "EditEmpty_Name_8";
            EditEmpty_Name_8.ReadOnly = true;
            ((Control)EditEmpty_Name_8).Size = new Size(18, 18);
            EditEmpty_Name_8.TabStop = false;
            ((Control)EditEmpty_Name_8).Enter += new System.EventHandler(EditEmpty_Name_8_Enter);
            ((Control)EditEmpty_Name_8).Validated += new System.EventHandler(EditEmpty_Name_8_Validated);
    
            // LabelIl_czesci_skladowych
            ((Control)LabelIl_czesci_skladowych).BackColor = SystemColors.ButtonFace;
            ((Control)LabelIl_czesci_skladowych).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelIl_czesci_skladowych).ForeColor = SystemColors.WindowText;
            LabelIl_czesci_skladowych.AllowBreak = true;
            ((Control)LabelIl_czesci_skladowych).Location = new Point(30, 468);
            ((Control)LabelIl_czesci_skladowych).Name = "LabelIl_czesci_skladowych";
            ((Control)LabelIl_czesci_skladowych).Size = new Size(125, 16);
            ((Control)LabelIl_czesci_skladowych).TabIndex = 0;
            ((Label)LabelIl_czesci_skladowych).TabStop = false;
            ((Control)LabelIl_czesci_skladowych).Text = "Il. części składowych";
    
            // EdittableDokOper_KOP_IloCzSklad
            ((TextEditor)EdittableDokOper_KOP_IloCzSklad).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_IloCzSklad).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_IloCzSklad).Enabled = false;
            ((TextEditor)EdittableDokOper_KOP_IloCzSklad).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_IloCzSklad).ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_IloCzSklad).Location = new Point(160, 468);
            EdittableDokOper_KOP_IloCzSklad.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            EdittableDokOper_KOP_IloCzSklad.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            ((Control)EdittableDokOper_KOP_IloCzSklad).Name = "EdittableDokOper_KOP_IloCzSklad";
            ((Control)EdittableDokOper_KOP_IloCzSklad).Size = new Size(35, 20);
            ((Control)EdittableDokOper_KOP_IloCzSklad).TabIndex = 201;
            ((TextEditor)EdittableDokOper_KOP_IloCzSklad).TabStop = false;
            ((TextEditor)EdittableDokOper_KOP_IloCzSklad).TextAlign = ContentAlignment.MiddleRight;
            ((Control)EdittableDokOper_KOP_IloCzSklad).Enter += new System.EventHandler(EdittableDokOper_KOP_IloCzSklad_Enter);
            ((Control)EdittableDokOper_KOP_IloCzSklad).Validated += new System.EventHandler(EdittableDokOper_KOP_IloCzSklad_Validated);
    
            // LabelData_przychodu
            ((Control)LabelData_przychodu).BackColor = SystemColors.ButtonFace;
            ((Control)LabelData_przychodu).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelData_przychodu).ForeColor = SystemColors.WindowText;
            LabelData_przychodu.AllowBreak = true;
            ((Control)LabelData_przychodu).Location = new Point(30, 494);
            ((Control)LabelData_przychodu).Name = "LabelData_przychodu";
            ((Control)LabelData_przychodu).Size = new Size(101, 16);
            ((Control)LabelData_przychodu).TabIndex = 0;
            ((Label)LabelData_przychodu).TabStop = false;
            ((Control)LabelData_przychodu).Text = "Data przychodu";
    
            // EdittableDokOper_KOP_DzReal
            ((TextEditor)EdittableDokOper_KOP_DzReal).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_DzReal).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_DzReal).Enabled = false;
            ((TextEditor)EdittableDokOper_KOP_DzReal).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_DzReal).ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_DzReal).Location = new Point(160, 494);
            ((Control)EdittableDokOper_KOP_DzReal).Name = "EdittableDokOper_KOP_DzReal";
            ((Control)EdittableDokOper_KOP_DzReal).Size = new Size(91, 20);
            ((Control)EdittableDokOper_KOP_DzReal).TabIndex = 205;
            ((TextEditor)EdittableDokOper_KOP_DzReal).TabStop = false;
            ((Control)EdittableDokOper_KOP_DzReal).Enter += new System.EventHandler(EdittableDokOper_KOP_DzReal_Enter);
            ((Control)EdittableDokOper_KOP_DzReal).Validated += new System.EventHandler(EdittableDokOper_KOP_DzReal_Validated);
    
            // LabelData_przyj_do_eksploatacji
            ((Control)LabelData_przyj_do_eksploatacji).BackColor = SystemColors.ButtonFace;
            ((Control)LabelData_przyj_do_eksploatacji).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)LabelData_przyj_do_eksploatacji).ForeColor = SystemColors.WindowText;
            LabelData_przyj_do_eksploatacji.AllowBreak = true;
            ((Control)LabelData_przyj_do_eksploatacji).Location = new Point(330, 494);
            ((Control)LabelData_przyj_do_eksploatacji).Name = "LabelData_przyj_do_eksploatacji";
            ((Control)LabelData_przyj_do_eksploatacji).Size = new Size(165, 16);
            ((Control)LabelData_przyj_do_eksploatacji).TabIndex = 0;
            ((Label)LabelData_przyj_do_eksploatacji).TabStop = false;
            ((Control)LabelData_przyj_do_eksploatacji).Text = "Data przyj. do eksploatacji";
    
            // EdittableDokOper_KOP_DzEksl
            ((TextEditor)EdittableDokOper_KOP_DzEksl).BackColor = SystemColors.ButtonFace;
            ((TextEditor)EdittableDokOper_KOP_DzEksl).Border3DStyle = Border3DStyle.Sunken;
            ((TextEditor)EdittableDokOper_KOP_DzEksl).Enabled = false;
            ((TextEditor)EdittableDokOper_KOP_DzEksl).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((TextEditor)EdittableDokOper_KOP_DzEksl).ForeColor = SystemColors.WindowText;
            ((Control)EdittableDokOper_KOP_DzEksl).Location = new Point(500, 494);
            ((Control)EdittableDokOper_KOP_DzEksl).Name = "EdittableDokOper_KOP_DzEksl";
            ((Control)EdittableDokOper_KOP_DzEksl).Size = new Size(91, 20);
            ((Control)EdittableDokOper_KOP_DzEksl).TabIndex = 206;
            ((TextEditor)EdittableDokOper_KOP_DzEksl).TabStop = false;
            ((Control)EdittableDokOper_KOP_DzEksl).Enter += new System.EventHandler(EdittableDokOper_KOP_DzEksl_Enter);
            ((Control)EdittableDokOper_KOP_DzEksl).Validated += new System.EventHandler(EdittableDokOper_KOP_DzEksl_Validated);
    
            // EditvNICDlaKomunikatu
            EditvNICDlaKomunikatu.BackColor = SystemColors.ButtonFace;
            EditvNICDlaKomunikatu.Border3DStyle = Border3DStyle.Flat;
            EditvNICDlaKomunikatu.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            EditvNICDlaKomunikatu.ForeColor = SystemColors.WindowText;
            ((Control)EditvNICDlaKomunikatu).Location = new Point(620, 494);
            EditvNICDlaKomunikatu.Mask = "X";
            ((Control)EditvNICDlaKomunikatu).Name = "EditvNICDlaKomunikatu";
            ((Control)EditvNICDlaKomunikatu).Size = new Size(15, 13);
            ((Control)EditvNICDlaKomunikatu).TabIndex = 286;
            EditvNICDlaKomunikatu.TabStop = true;
            ((Control)EditvNICDlaKomunikatu).Enter += new System.EventHandler(EditvNICDlaKomunikatu_Enter);
            ((Control)EditvNICDlaKomunikatu).Validated += new System.EventHandler(EditvNICDlaKomunikatu_Validated);
    
            // Button_
            ((Control)Button_).BackColor = SystemColors.Control;
            ((Control)Button_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)Button_).ForeColor = SystemColors.ControlText;
            ((Control)Button_).Location = new Point(192, 65);
            ((Control)Button_).Name = "Button_";
            ((Control)Button_).Size = new Size(22, 20);
            ((Control)Button_).TabIndex = 0;
            ((Control)Button_).TabStop = false;
            ((Control)Button_).Text = "...";
            ((Control)Button_).Click += new System.EventHandler(Button__Click);
    
            // Button__1
            ((Control)Button__1).BackColor = SystemColors.Control;
            ((Control)Button__1).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)Button__1).ForeColor = SystemColors.ControlText;
            ((Control)Button__1).Location = new Point(200, 117);
            ((Control)Button__1).Name = "Button__1";
            ((Control)Button__1).Size = new Size(22, 20);
            ((Control)Button__1).TabIndex = 0;
            ((Control)Button__1).TabStop = false;
            ((Control)Button__1).Text = "...";
            ((Control)Button__1).Click += new System.EventHandler(Button__1_Click);
    
            // Button__2
            ((Control)Button__2).BackColor = SystemColors.Control;
            ((Control)Button__2).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)Button__2).ForeColor = SystemColors.ControlText;
            ((Control)Button__2).Location = new Point(345, 117);
            ((Control)Button__2).Name = "Button__2";
            ((Control)Button__2).Size = new Size(22, 20);
            ((Control)Button__2).TabIndex = 0;
            ((Control)Button__2).TabStop = false;
            ((Control)Button__2).Text = "...";
            ((Control)Button__2).Click += new System.EventHandler(Button__2_Click);
    
            // Button__3
            ((Control)Button__3).BackColor = SystemColors.Control;
            ((Control)Button__3).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)Button__3).ForeColor = SystemColors.ControlText;
            ((Control)Button__3).Location = new Point(640, 117);
            ((Control)Button__3).Name = "Button__3";
            ((Control)Button__3).Size = new Size(22, 20);
            ((Control)Button__3).TabIndex = 0;
            ((Control)Button__3).TabStop = false;
            ((Control)Button__3).Text = "...";
            ((Control)Button__3).Click += new System.EventHandler(Button__3_Click);
    
            // Button__4
            ((Control)Button__4).BackColor = SystemColors.Control;
            ((Control)Button__4).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)Button__4).ForeColor = SystemColors.ControlText;
            ((Control)Button__4).Location = new Point(199, 221);
            ((Control)Button__4).Name = "Button__4";
            ((Control)Button__4).Size = new Size(22, 20);
            ((Control)Button__4).TabIndex = 0;
            ((Control)Button__4).TabStop = false;
            ((Control)Button__4).Text = "...";
            ((Control)Button__4).Click += new System.EventHandler(Button__4_Click);
    
            // Button__5
            ((Control)Button__5).BackColor = SystemColors.Control;
            ((Control)Button__5).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)Button__5).ForeColor = SystemColors.ControlText;
            ((Control)Button__5).Location = new Point(231, 247);
            ((Control)Button__5).Name = "Button__5";
            ((Control)Button__5).Size = new Size(22, 20);
            ((Control)Button__5).TabIndex = 0;
            ((Control)Button__5).TabStop = false;
            ((Control)Button__5).Text = "...";
            ((Control)Button__5).Click += new System.EventHandler(Button__5_Click);
    
            // Button__6
            ((Control)Button__6).BackColor = SystemColors.Control;
            ((Control)Button__6).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)Button__6).ForeColor = SystemColors.ControlText;
            ((Control)Button__6).Location = new Point(231, 273);
            ((Control)Button__6).Name = "Button__6";
            ((Control)Button__6).Size = new Size(22, 20);
            ((Control)Button__6).TabIndex = 0;
            ((Control)Button__6).TabStop = false;
            ((Control)Button__6).Text = "...";
            ((Control)Button__6).Click += new System.EventHandler(Button__6_Click);
    
            // Button__7
            ((Control)Button__7).BackColor = SystemColors.Control;
            ((Control)Button__7).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)Button__7).ForeColor = SystemColors.ControlText;
            ((Control)Button__7).Location = new Point(202, 325);
            ((Control)Button__7).Name = "Button__7";
            ((Control)Button__7).Size = new Size(22, 20);
            ((Control)Button__7).TabIndex = 0;
            ((Control)Button__7).TabStop = false;
            ((Control)Button__7).Text = "...";
            ((Control)Button__7).Click += new System.EventHandler(Button__7_Click);
    
            // Button__8
            ((Control)Button__8).BackColor = SystemColors.Control;
            ((Control)Button__8).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)Button__8).ForeColor = SystemColors.ControlText;
            ((Control)Button__8).Location = new Point(231, 351);
            ((Control)Button__8).Name = "Button__8";
            ((Control)Button__8).Size = new Size(22, 20);
            ((Control)Button__8).TabIndex = 0;
            ((Control)Button__8).TabStop = false;
            ((Control)Button__8).Text = "...";
            ((Control)Button__8).Click += new System.EventHandler(Button__8_Click);
    
            // Button__9
            ((Control)Button__9).BackColor = SystemColors.Control;
            ((Control)Button__9).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)Button__9).ForeColor = SystemColors.ControlText;
            ((Control)Button__9).Location = new Point(231, 377);
            ((Control)Button__9).Name = "Button__9";
            ((Control)Button__9).Size = new Size(22, 20);
            ((Control)Button__9).TabIndex = 0;
            ((Control)Button__9).TabStop = false;
            ((Control)Button__9).Text = "...";
            ((Control)Button__9).Click += new System.EventHandler(Button__9_Click);
    
            // ButtonF3_Usun
            ((Control)ButtonF3_Usun).BackColor = SystemColors.Control;
            ((Control)ButtonF3_Usun).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)ButtonF3_Usun).ForeColor = SystemColors.ControlText;
            ((Control)ButtonF3_Usun).Location = new Point(20, 533);
            ((Control)ButtonF3_Usun).Name = "ButtonF3_Usun";
            ((Control)ButtonF3_Usun).Size = new Size(62, 26);
            ((Control)ButtonF3_Usun).TabIndex = 0;
            ((Control)ButtonF3_Usun).TabStop = false;
            ((Control)ButtonF3_Usun).Text = "F3 Usuń";
            ((Control)ButtonF3_Usun).Click += new System.EventHandler(ButtonF3_Usun_Click);
    
            // ButtonF4_Wartosciodpisy
            ((Control)ButtonF4_Wartosciodpisy).BackColor = SystemColors.Control;
            ((Control)ButtonF4_Wartosciodpisy).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)ButtonF4_Wartosciodpisy).ForeColor = SystemColors.ControlText;
            ((Control)ButtonF4_Wartosciodpisy).Location = new Point(100, 533);
            ((Control)ButtonF4_Wartosciodpisy).Name = "ButtonF4_Wartosciodpisy";
            ((Control)ButtonF4_Wartosciodpisy).Size = new Size(132, 26);
            ((Control)ButtonF4_Wartosciodpisy).TabIndex = 0;
            ((Control)ButtonF4_Wartosciodpisy).TabStop = false;
            ((Control)ButtonF4_Wartosciodpisy).Text = "F4 Wartości/odpisy";
            ((Control)ButtonF4_Wartosciodpisy).Click += new System.EventHandler(ButtonF4_Wartosciodpisy_Click);
    
            // ButtonF7_Opis
            ((Control)ButtonF7_Opis).BackColor = SystemColors.Control;
            ((Control)ButtonF7_Opis).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)ButtonF7_Opis).ForeColor = SystemColors.ControlText;
            ((Control)ButtonF7_Opis).Location = new Point(250, 533);
            ((Control)ButtonF7_Opis).Name = "ButtonF7_Opis";
            ((Control)ButtonF7_Opis).Size = new Size(60, 26);
            ((Control)ButtonF7_Opis).TabIndex = 0;
            ((Control)ButtonF7_Opis).TabStop = false;
            ((Control)ButtonF7_Opis).Text = "F7 Opis";
            ((Control)ButtonF7_Opis).Click += new System.EventHandler(ButtonF7_Opis_Click);
    
            // ButtonEmpty_Name
            ((Control)ButtonEmpty_Name).BackColor = SystemColors.Control;
            ((Control)ButtonEmpty_Name).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)ButtonEmpty_Name).ForeColor = SystemColors.ControlText;
            ((Control)ButtonEmpty_Name).Location = new Point(325, 533);
            ((Control)ButtonEmpty_Name).Name = "ButtonEmpty_Name";
            ((Control)ButtonEmpty_Name).Size = new Size(98, 26);
            ((Control)ButtonEmpty_Name).TabIndex = 292;
            ((Control)ButtonEmpty_Name).Text = "XXXXXXXXXXXX";
            ((Control)ButtonEmpty_Name).Click += new System.EventHandler(ButtonEmpty_Name_Click);
            ((Control)ButtonEmpty_Name).Enter += new System.EventHandler(ButtonEmpty_Name_Enter);
            ((Control)ButtonEmpty_Name).Validated += new System.EventHandler(ButtonEmpty_Name_Validated);
    
            // ButtonDruk_dokum_
            ((Control)ButtonDruk_dokum_).BackColor = SystemColors.Control;
            ((Control)ButtonDruk_dokum_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)ButtonDruk_dokum_).ForeColor = SystemColors.ControlText;
            ((Control)ButtonDruk_dokum_).Location = new Point(440, 533);
            ((Control)ButtonDruk_dokum_).Name = "ButtonDruk_dokum_";
            ((Control)ButtonDruk_dokum_).Size = new Size(110, 26);
            ((Control)ButtonDruk_dokum_).TabIndex = 294;
            ((Control)ButtonDruk_dokum_).Text = "&Druk dokum.";
            ((Control)ButtonDruk_dokum_).Click += new System.EventHandler(ButtonDruk_dokum__Click);
            ((Control)ButtonDruk_dokum_).Enter += new System.EventHandler(ButtonDruk_dokum__Enter);
            ((Control)ButtonDruk_dokum_).Validated += new System.EventHandler(ButtonDruk_dokum__Validated);
    
            // ButtonO_K_
            ((Control)ButtonO_K_).BackColor = SystemColors.Control;
            ((Control)ButtonO_K_).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)ButtonO_K_).ForeColor = SystemColors.ControlText;
            ((Control)ButtonO_K_).Location = new Point(590, 533);
            ((Control)ButtonO_K_).Name = "ButtonO_K_";
            ((Control)ButtonO_K_).Size = new Size(54, 26);
            ((Control)ButtonO_K_).TabIndex = 295;
            ((Control)ButtonO_K_).Text = "&O.K.";
            ((Control)ButtonO_K_).Click += new System.EventHandler(ButtonO_K__Click);
            ((Control)ButtonO_K_).Enter += new System.EventHandler(ButtonO_K__Enter);
            ((Control)ButtonO_K_).Validated += new System.EventHandler(ButtonO_K__Validated);
    
            // ButtonAnuluj
            ((Control)ButtonAnuluj).BackColor = SystemColors.Control;
            ((Control)ButtonAnuluj).Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((Control)ButtonAnuluj).ForeColor = SystemColors.ControlText;
            ((Control)ButtonAnuluj).Location = new Point(650, 533);
            ((Control)ButtonAnuluj).Name = "ButtonAnuluj";
            ((Control)ButtonAnuluj).Size = new Size(59, 26);
            ((Control)ButtonAnuluj).TabIndex = 0;
            ((Control)ButtonAnuluj).TabStop = false;
            ((Control)ButtonAnuluj).Text = "&Anuluj";
            ((Control)ButtonAnuluj).Click += new System.EventHandler(ButtonAnuluj_Click);
    
            // recordFinalizeControl
            ((Control)recordFinalizeControl).Location = new Point(-500, -500);
            ((Control)recordFinalizeControl).Name = "recordFinalizeControl";
            ((Control)recordFinalizeControl).Size = new Size(10, 20);
            ((Control)recordFinalizeControl).TabIndex = 298;
            ((Control)recordFinalizeControl).Enter += new System.EventHandler(recordFinalizeControl_Enter);
    
            // recordInitControl
            ((Control)recordInitControl).Location = new Point(-500, -500);
            ((Control)recordInitControl).Name = "recordInitControl";
            ((Control)recordInitControl).Size = new Size(10, 20);
            ((Control)recordInitControl).TabIndex = 0;
    
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
