/*
 * Builds the form's controls: it creates each one, sets its layout, font, mask or numeric range,
 * hooks its Enter and Validated handlers, then calls three further setup methods.
 */
#region

using System;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;

#endregion

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    public partial class P_Edycja_Zmiany_odpisu_DOK : Form, IP_Edycja_Zmiany_odpisu_DOK
    {
        /// <summary>
        /// Every control is constructed first, so the later setup, including the chained Part2 to
        /// Part4 calls, can reference any of them.
        /// </summary>
        private void InitializeComponent()
        {
            EditEmpty_Name = new TextEditor();
            LabelMiesiac_wprow_ = new WideLabel();
            EditPAR_M_c_Wpr_Miesiac = new NumberEditor();
            LabelEmpty_Name = new WideLabel();
            Editv_nazwa_mca_Nazwa_miesiaca = new TextEditor();
            LabelEmpty_Name_1 = new WideLabel();
            EditPAR_Rok_Wpr_Rok = new NumberEditor();
            Labelr_ = new WideLabel();
            LabelDotyczy_miesiaca = new WideLabel();
            EditPAR_M_c_Dot_Miesiac = new NumberEditor();
            EditPAR_Rok_Dot_Rok = new NumberEditor();
            Labelr__1 = new WideLabel();
            LabelSymb_dokumentu = new WideLabel();
            EditPAR_SyDok_SY_dokumentu_Z = new TextEditor();
            EdittableAMSlDokLink568_NaDok = new TextEditor();
            EdittableAMSlDokLink568_GrDok = new TextEditor();
            EdittableSOperacjiLink576_NaOper_nazwa_1 = new TextEditor();
            LabelNr_dokumentu = new WideLabel();
            EditPAR_Nr_NR_dokumentu = new NumberEditor();
            LabelData_wystaw_ = new WideLabel();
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
            GroupBoxParametr_zmieniany = new GroupBox();
            GroupBoxStary = new GroupBox();
            GroupBoxNowy = new GroupBox();
            LabelKRST_DSP_Nr_inwetarzowy = new WideLabel();
            EditEmpty_Name_1 = new NumberEditor();
            EditEmpty_Name_2 = new TextEditor();
            EditEmpty_Name_3 = new TextEditor();
            EdittableINFODOKLink116_KRST = new NumberEditor();
            LabelEmpty_Name_2 = new WideLabel();
            EdittableINFODOKLink116_DSP = new TextEditor();
            LabelEmpty_Name_3 = new WideLabel();
            EdittableINFODOKLink116_NrInw = new TextEditor();
            LabelEmpty_Name_4 = new WideLabel();
            LabelWsk_um_am_Rach_bil_pod_ = new WideLabel();
            EdittableDokOper_KOP_LiczUmAm = new TextEditor();
            EdittableDokOper_KOP_RachBilPod = new TextEditor();
            EdittableINFODOKLink116_LiczUmAm = new TextEditor();
            EdittableINFODOKLink116_RachBilPod = new TextEditor();
            LabelWsp_podz_am_pod_SKUP_i_NKUP = new WideLabel();
            EdittableDokOper_KOP_WspSkupNkup = new NumberEditor();
            EdittableINFODOKLink116_WspSkupNkup = new NumberEditor();
            LineEmpty_Name = new ExtendedPanel();
            LineEmpty_Name_1 = new ExtendedPanel();
            LineEmpty_Name_2 = new ExtendedPanel();
            LabelBilansowy = new WideLabel();
            LabelPodatkowy = new WideLabel();
            LabelBilansowy_1 = new WideLabel();
            LabelPodatkowy_1 = new WideLabel();
            LineEmpty_Name_3 = new ExtendedPanel();
            EditEmpty_Name_4 = new TextEditor();
            EdittableDokOper_KOP_MetodaBil = new TextEditor();
            EdittableDokOper_KOP_MetodaPod = new TextEditor();
            EdittableINFODOKLink116_MetodaBil = new TextEditor();
            EdittableINFODOKLink116_MetodaPod = new TextEditor();
            EditEmpty_Name_5 = new TextEditor();
            EditEmpty_Name_6 = new TextEditor();
            EdittableDokOper_KOP_StopaBil = new NumberEditor();
            EdittableDokOper_KOP_StopaPod = new NumberEditor();
            EdittableINFODOKLink116_StopaBil = new NumberEditor();
            EdittableINFODOKLink116_StopaPod = new NumberEditor();
            EditEmpty_Name_7 = new TextEditor();
            EdittableDokOper_KOP_WspPodwBil = new NumberEditor();
            EdittableDokOper_KOP_WspPodwPod = new NumberEditor();
            EdittableINFODOKLink116_WspPodwBil = new NumberEditor();
            EdittableINFODOKLink116_WspPodwPod = new NumberEditor();
            EditEmpty_Name_8 = new TextEditor();
            EditEmpty_Name_9 = new NumberEditor();
            EditEmpty_Name_10 = new NumberEditor();
            EditEmpty_Name_11 = new NumberEditor();
            EditEmpty_Name_12 = new NumberEditor();
            EditEmpty_Name_13 = new TextEditor();
            Editv_ilomiessez = new NumberEditor();
            EdittableDokOper_KOP_MiesSezon = new TextEditor();
            EditEmpty_Name_14 = new NumberEditor();
            Editv_01 = new TextEditor();
            Editv_02 = new TextEditor();
            Editv_03 = new TextEditor();
            Editv_04 = new TextEditor();
            Editv_05 = new TextEditor();
            Editv_06 = new TextEditor();
            Editv_07 = new TextEditor();
            Editv_08 = new TextEditor();
            Editv_09 = new TextEditor();
            Editv_10 = new TextEditor();
            Editv_11 = new TextEditor();
            Editv_12 = new TextEditor();
            LabelOdpis_mies_potencjalny = new WideLabel();
            EdittableDokOper_KOP_OdpisBil = new NumberEditor();
            EdittableDokOper_KOP_OdpisPod = new NumberEditor();
            EdittableINFODOKLink116_OdpisBil = new NumberEditor();
            EdittableINFODOKLink116_OdpisPod = new NumberEditor();
            LabelBlokada_nal_Odpis_b_mies_ = new WideLabel();
            LabelEmpty_Name_5 = new WideLabel();
            LabelEmpty_Name_6 = new WideLabel();
            LabelKorekta_w_mies_wprow_Plus_ = new WideLabel();
            EdittableDokOper_KOP_AmBilKor = new NumberEditor();
            EdittableDokOper_KOP_AmPodKor = new NumberEditor();
            EdittableINFODOKLink116_AmBilKor = new NumberEditor();
            EdittableINFODOKLink116_AmPodKor = new NumberEditor();
            EditEmpty_Name_15 = new TextEditor();
            EditEmpty_Name_16 = new TextEditor();
            Editv_McPref_Miesiac = new NumberEditor();
            Editv_RokPref_Rok = new NumberEditor();
            Editv_StopaBil_Pref_S_Procent = new NumberEditor();
            Editv_StopaPod_Pref_S_Procent = new NumberEditor();
            Button_ = new WideButton();
            Button__1 = new WideButton();
            Button__2 = new WideButton();
            Button__3 = new WideButton();
            CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P = new ExtendedCheckBox();
            CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P = new ExtendedCheckBox();
            CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P = new ExtendedCheckBox();
            CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P = new ExtendedCheckBox();
            CheckBoxtableDokOper_KOP_Sezon_Tak_Nie_P = new ExtendedCheckBox();
            CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P = new ExtendedCheckBox();
            CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P = new ExtendedCheckBox();
            CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P = new ExtendedCheckBox();
            CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P = new ExtendedCheckBox();
            CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P = new ExtendedCheckBox();
            CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P = new ExtendedCheckBox();
            CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P = new ExtendedCheckBox();
            ButtonF3_Usun = new WideButton();
            ButtonF4_WartosciOdpis = new WideButton();
            ButtonF7_Opis = new WideButton();
            ButtonF8_Konta_MPK = new WideButton();
            ButtonDruk_dokum_ = new WideButton();
            ButtonO_K_ = new WideButton();
            ButtonAnuluj = new WideButton();
            recordFinalizeControl = new CursorParkControl();
            recordInitControl = new CursorParkControl();
            SuspendLayout();
            //
            // EditEmpty_Name
            //
            EditEmpty_Name.BackColor = SystemColors.ButtonFace;
            EditEmpty_Name.Border3DStyle = Border3DStyle.Flat;
            EditEmpty_Name.Enabled = false;
            EditEmpty_Name.Font = new Font("Times New Roman", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            EditEmpty_Name.ForeColor = SystemColors.WindowText;
            EditEmpty_Name.Location = new Point(20, 0);
            EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXX";
            EditEmpty_Name.Name = "EditEmpty_Name";
            EditEmpty_Name.ReadOnly = true;
            EditEmpty_Name.Size = new Size(250, 15);
            EditEmpty_Name.TabStop = false;
            EditEmpty_Name.TextAlign = ContentAlignment.MiddleCenter;
            EditEmpty_Name.Enter += new EventHandler(EditEmpty_Name_Enter);
            EditEmpty_Name.Validated += new EventHandler(EditEmpty_Name_Validated);
            //
            // LabelMiesiac_wprow_
            //
            LabelMiesiac_wprow_.AllowBreak = true;
            LabelMiesiac_wprow_.BackColor = SystemColors.ButtonFace;
            LabelMiesiac_wprow_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelMiesiac_wprow_.ForeColor = SystemColors.WindowText;
            LabelMiesiac_wprow_.Location = new Point(20, 26);
            LabelMiesiac_wprow_.Name = "LabelMiesiac_wprow_";
            LabelMiesiac_wprow_.Size = new Size(98, 16);
            LabelMiesiac_wprow_.TabIndex = 0;
            LabelMiesiac_wprow_.TabStop = false;
            LabelMiesiac_wprow_.Text = "Miesiąc wprow.";
            //
            // EditPAR_M_c_Wpr_Miesiac
            //
            EditPAR_M_c_Wpr_Miesiac.BackColor = SystemColors.ButtonFace;
            EditPAR_M_c_Wpr_Miesiac.Border3DStyle = Border3DStyle.Sunken;
            EditPAR_M_c_Wpr_Miesiac.Enabled = false;
            EditPAR_M_c_Wpr_Miesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditPAR_M_c_Wpr_Miesiac.ForeColor = SystemColors.WindowText;
            EditPAR_M_c_Wpr_Miesiac.Location = new Point(140, 26);
            EditPAR_M_c_Wpr_Miesiac.Maximum = new decimal(new[] {99, 0, 0, 0});
            EditPAR_M_c_Wpr_Miesiac.Minimum = new decimal(new[] {0, 0, 0, 0});
            EditPAR_M_c_Wpr_Miesiac.Name = "EditPAR_M_c_Wpr_Miesiac";
            EditPAR_M_c_Wpr_Miesiac.Size = new Size(28, 20);
            EditPAR_M_c_Wpr_Miesiac.TabIndex = 8;
            EditPAR_M_c_Wpr_Miesiac.TabStop = false;
            EditPAR_M_c_Wpr_Miesiac.TextAlign = ContentAlignment.MiddleRight;
            EditPAR_M_c_Wpr_Miesiac.Enter += new EventHandler(EditPAR_M_c_Wpr_Miesiac_Enter);
            EditPAR_M_c_Wpr_Miesiac.Validated += new EventHandler(EditPAR_M_c_Wpr_Miesiac_Validated);
            //
            // LabelEmpty_Name
            //
            LabelEmpty_Name.AllowBreak = true;
            LabelEmpty_Name.BackColor = SystemColors.ButtonFace;
            LabelEmpty_Name.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelEmpty_Name.ForeColor = SystemColors.WindowText;
            LabelEmpty_Name.Location = new Point(175, 26);
            LabelEmpty_Name.Name = "LabelEmpty_Name";
            LabelEmpty_Name.Size = new Size(11, 16);
            LabelEmpty_Name.TabIndex = 0;
            LabelEmpty_Name.TabStop = false;
            LabelEmpty_Name.Text = "(";
            //
            // Editv_nazwa_mca_Nazwa_miesiaca
            //
            Editv_nazwa_mca_Nazwa_miesiaca.BackColor = SystemColors.ButtonFace;
            Editv_nazwa_mca_Nazwa_miesiaca.Border3DStyle = Border3DStyle.Flat;
            Editv_nazwa_mca_Nazwa_miesiaca.Enabled = false;
            Editv_nazwa_mca_Nazwa_miesiaca.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Editv_nazwa_mca_Nazwa_miesiaca.ForeColor = SystemColors.WindowText;
            Editv_nazwa_mca_Nazwa_miesiaca.Location = new Point(190, 26);
            Editv_nazwa_mca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            Editv_nazwa_mca_Nazwa_miesiaca.Name = "Editv_nazwa_mca_Nazwa_miesiaca";
            Editv_nazwa_mca_Nazwa_miesiaca.Size = new Size(95, 16);
            Editv_nazwa_mca_Nazwa_miesiaca.TabIndex = 612;
            Editv_nazwa_mca_Nazwa_miesiaca.TabStop = false;
            Editv_nazwa_mca_Nazwa_miesiaca.Enter += new EventHandler(Editv_nazwa_mca_Nazwa_miesiaca_Enter);
            Editv_nazwa_mca_Nazwa_miesiaca.Validated += new EventHandler(Editv_nazwa_mca_Nazwa_miesiaca_Validated);
            //
            // LabelEmpty_Name_1
            //
            LabelEmpty_Name_1.AllowBreak = true;
            LabelEmpty_Name_1.BackColor = SystemColors.ButtonFace;
            LabelEmpty_Name_1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelEmpty_Name_1.ForeColor = SystemColors.WindowText;
            LabelEmpty_Name_1.Location = new Point(285, 26);
            LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
            LabelEmpty_Name_1.Size = new Size(11, 16);
            LabelEmpty_Name_1.TabIndex = 0;
            LabelEmpty_Name_1.TabStop = false;
            LabelEmpty_Name_1.Text = ")";
            //
            // EditPAR_Rok_Wpr_Rok
            //
            EditPAR_Rok_Wpr_Rok.BackColor = SystemColors.ButtonFace;
            EditPAR_Rok_Wpr_Rok.Border3DStyle = Border3DStyle.Sunken;
            EditPAR_Rok_Wpr_Rok.Enabled = false;
            EditPAR_Rok_Wpr_Rok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditPAR_Rok_Wpr_Rok.ForeColor = SystemColors.WindowText;
            EditPAR_Rok_Wpr_Rok.Location = new Point(300, 26);
            EditPAR_Rok_Wpr_Rok.Maximum = new decimal(new[] {9999, 0, 0, 0});
            EditPAR_Rok_Wpr_Rok.Minimum = new decimal(new[] {0, 0, 0, 0});
            EditPAR_Rok_Wpr_Rok.Name = "EditPAR_Rok_Wpr_Rok";
            EditPAR_Rok_Wpr_Rok.Size = new Size(42, 20);
            EditPAR_Rok_Wpr_Rok.TabIndex = 7;
            EditPAR_Rok_Wpr_Rok.TabStop = false;
            EditPAR_Rok_Wpr_Rok.TextAlign = ContentAlignment.MiddleRight;
            EditPAR_Rok_Wpr_Rok.Enter += new EventHandler(EditPAR_Rok_Wpr_Rok_Enter);
            EditPAR_Rok_Wpr_Rok.Validated += new EventHandler(EditPAR_Rok_Wpr_Rok_Validated);
            //
            // Labelr_
            //
            Labelr_.AllowBreak = true;
            Labelr_.BackColor = SystemColors.ButtonFace;
            Labelr_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Labelr_.ForeColor = SystemColors.WindowText;
            Labelr_.Location = new Point(345, 26);
            Labelr_.Name = "Labelr_";
            Labelr_.Size = new Size(14, 16);
            Labelr_.TabIndex = 0;
            Labelr_.TabStop = false;
            Labelr_.Text = "r.";
            //
            // LabelDotyczy_miesiaca
            //
            LabelDotyczy_miesiaca.AllowBreak = true;
            LabelDotyczy_miesiaca.BackColor = SystemColors.ButtonFace;
            LabelDotyczy_miesiaca.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelDotyczy_miesiaca.ForeColor = SystemColors.WindowText;
            LabelDotyczy_miesiaca.Location = new Point(440, 26);
            LabelDotyczy_miesiaca.Name = "LabelDotyczy_miesiaca";
            LabelDotyczy_miesiaca.Size = new Size(112, 16);
            LabelDotyczy_miesiaca.TabIndex = 0;
            LabelDotyczy_miesiaca.TabStop = false;
            LabelDotyczy_miesiaca.Text = "Dotyczy miesiąca";
            //
            // EditPAR_M_c_Dot_Miesiac
            //
            EditPAR_M_c_Dot_Miesiac.BackColor = SystemColors.ButtonFace;
            EditPAR_M_c_Dot_Miesiac.Border3DStyle = Border3DStyle.Sunken;
            EditPAR_M_c_Dot_Miesiac.Enabled = false;
            EditPAR_M_c_Dot_Miesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditPAR_M_c_Dot_Miesiac.ForeColor = SystemColors.WindowText;
            EditPAR_M_c_Dot_Miesiac.Location = new Point(555, 26);
            EditPAR_M_c_Dot_Miesiac.Maximum = new decimal(new[] {99, 0, 0, 0});
            EditPAR_M_c_Dot_Miesiac.Minimum = new decimal(new[] {0, 0, 0, 0});
            EditPAR_M_c_Dot_Miesiac.Name = "EditPAR_M_c_Dot_Miesiac";
            EditPAR_M_c_Dot_Miesiac.Size = new Size(28, 20);
            EditPAR_M_c_Dot_Miesiac.TabIndex = 10;
            EditPAR_M_c_Dot_Miesiac.TabStop = false;
            EditPAR_M_c_Dot_Miesiac.TextAlign = ContentAlignment.MiddleRight;
            EditPAR_M_c_Dot_Miesiac.Enter += new EventHandler(EditPAR_M_c_Dot_Miesiac_Enter);
            EditPAR_M_c_Dot_Miesiac.Validated += new EventHandler(EditPAR_M_c_Dot_Miesiac_Validated);
            //
            // EditPAR_Rok_Dot_Rok
            //
            EditPAR_Rok_Dot_Rok.BackColor = SystemColors.ButtonFace;
            EditPAR_Rok_Dot_Rok.Border3DStyle = Border3DStyle.Sunken;
            EditPAR_Rok_Dot_Rok.Enabled = false;
            EditPAR_Rok_Dot_Rok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditPAR_Rok_Dot_Rok.ForeColor = SystemColors.WindowText;
            EditPAR_Rok_Dot_Rok.Location = new Point(585, 26);
            EditPAR_Rok_Dot_Rok.Maximum = new decimal(new[] {9999, 0, 0, 0});
            EditPAR_Rok_Dot_Rok.Minimum = new decimal(new[] {0, 0, 0, 0});
            EditPAR_Rok_Dot_Rok.Name = "EditPAR_Rok_Dot_Rok";
            EditPAR_Rok_Dot_Rok.Size = new Size(42, 20);
            EditPAR_Rok_Dot_Rok.TabIndex = 9;
            EditPAR_Rok_Dot_Rok.TabStop = false;
            EditPAR_Rok_Dot_Rok.TextAlign = ContentAlignment.MiddleRight;
            EditPAR_Rok_Dot_Rok.Enter += new EventHandler(EditPAR_Rok_Dot_Rok_Enter);
            EditPAR_Rok_Dot_Rok.Validated += new EventHandler(EditPAR_Rok_Dot_Rok_Validated);
            //
            // Labelr__1
            //
            Labelr__1.AllowBreak = true;
            Labelr__1.BackColor = SystemColors.ButtonFace;
            Labelr__1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Labelr__1.ForeColor = SystemColors.WindowText;
            Labelr__1.Location = new Point(630, 26);
            Labelr__1.Name = "Labelr__1";
            Labelr__1.Size = new Size(14, 16);
            Labelr__1.TabIndex = 0;
            Labelr__1.TabStop = false;
            Labelr__1.Text = "r.";
            //
            // LabelSymb_dokumentu
            //
            LabelSymb_dokumentu.AllowBreak = true;
            LabelSymb_dokumentu.BackColor = SystemColors.ButtonFace;
            LabelSymb_dokumentu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelSymb_dokumentu.ForeColor = SystemColors.WindowText;
            LabelSymb_dokumentu.Location = new Point(20, 52);
            LabelSymb_dokumentu.Name = "LabelSymb_dokumentu";
            LabelSymb_dokumentu.Size = new Size(114, 16);
            LabelSymb_dokumentu.TabIndex = 0;
            LabelSymb_dokumentu.TabStop = false;
            LabelSymb_dokumentu.Text = "Symb. dokumentu";
            //
            // EditPAR_SyDok_SY_dokumentu_Z
            //
            EditPAR_SyDok_SY_dokumentu_Z.BackColor = SystemColors.ButtonFace;
            EditPAR_SyDok_SY_dokumentu_Z.Border3DStyle = Border3DStyle.Sunken;
            EditPAR_SyDok_SY_dokumentu_Z.Enabled = false;
            EditPAR_SyDok_SY_dokumentu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditPAR_SyDok_SY_dokumentu_Z.ForeColor = SystemColors.WindowText;
            EditPAR_SyDok_SY_dokumentu_Z.Location = new Point(140, 52);
            EditPAR_SyDok_SY_dokumentu_Z.Mask = "UUU";
            EditPAR_SyDok_SY_dokumentu_Z.Name = "EditPAR_SyDok_SY_dokumentu_Z";
            EditPAR_SyDok_SY_dokumentu_Z.Size = new Size(35, 20);
            EditPAR_SyDok_SY_dokumentu_Z.TabIndex = 4;
            EditPAR_SyDok_SY_dokumentu_Z.TabStop = false;
            EditPAR_SyDok_SY_dokumentu_Z.Enter += new EventHandler(EditPAR_SyDok_SY_dokumentu_Z_Enter);
            EditPAR_SyDok_SY_dokumentu_Z.Validated += new EventHandler(EditPAR_SyDok_SY_dokumentu_Z_Validated);
            //
            // EdittableAMSlDokLink568_NaDok
            //
            EdittableAMSlDokLink568_NaDok.BackColor = SystemColors.ButtonFace;
            EdittableAMSlDokLink568_NaDok.Border3DStyle = Border3DStyle.Flat;
            EdittableAMSlDokLink568_NaDok.Enabled = false;
            EdittableAMSlDokLink568_NaDok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableAMSlDokLink568_NaDok.ForeColor = SystemColors.WindowText;
            EdittableAMSlDokLink568_NaDok.Location = new Point(200, 52);
            EdittableAMSlDokLink568_NaDok.Mask = "UXXXXXXXXXXXXXXXXXXX";
            EdittableAMSlDokLink568_NaDok.Name = "EdittableAMSlDokLink568_NaDok";
            EdittableAMSlDokLink568_NaDok.Size = new Size(168, 16);
            EdittableAMSlDokLink568_NaDok.TabIndex = 572;
            EdittableAMSlDokLink568_NaDok.TabStop = false;
            EdittableAMSlDokLink568_NaDok.Enter += new EventHandler(EdittableAMSlDokLink568_NaDok_Enter);
            EdittableAMSlDokLink568_NaDok.Validated += new EventHandler(EdittableAMSlDokLink568_NaDok_Validated);
            //
            // EdittableAMSlDokLink568_GrDok
            //
            EdittableAMSlDokLink568_GrDok.BackColor = SystemColors.ButtonFace;
            EdittableAMSlDokLink568_GrDok.Border3DStyle = Border3DStyle.Sunken;
            EdittableAMSlDokLink568_GrDok.Enabled = false;
            EdittableAMSlDokLink568_GrDok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableAMSlDokLink568_GrDok.ForeColor = SystemColors.WindowText;
            EdittableAMSlDokLink568_GrDok.Location = new Point(450, 52);
            EdittableAMSlDokLink568_GrDok.Mask = "UUU";
            EdittableAMSlDokLink568_GrDok.Name = "EdittableAMSlDokLink568_GrDok";
            EdittableAMSlDokLink568_GrDok.Size = new Size(35, 20);
            EdittableAMSlDokLink568_GrDok.TabIndex = 573;
            EdittableAMSlDokLink568_GrDok.TabStop = false;
            EdittableAMSlDokLink568_GrDok.Enter += new EventHandler(EdittableAMSlDokLink568_GrDok_Enter);
            EdittableAMSlDokLink568_GrDok.Validated += new EventHandler(EdittableAMSlDokLink568_GrDok_Validated);
            //
            // EdittableSOperacjiLink576_NaOper_nazwa_1
            //
            EdittableSOperacjiLink576_NaOper_nazwa_1.BackColor = SystemColors.ButtonFace;
            EdittableSOperacjiLink576_NaOper_nazwa_1.Border3DStyle = Border3DStyle.Flat;
            EdittableSOperacjiLink576_NaOper_nazwa_1.Enabled = false;
            EdittableSOperacjiLink576_NaOper_nazwa_1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableSOperacjiLink576_NaOper_nazwa_1.ForeColor = SystemColors.WindowText;
            EdittableSOperacjiLink576_NaOper_nazwa_1.Location = new Point(490, 52);
            EdittableSOperacjiLink576_NaOper_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            EdittableSOperacjiLink576_NaOper_nazwa_1.Name = "EdittableSOperacjiLink576_NaOper_nazwa_1";
            EdittableSOperacjiLink576_NaOper_nazwa_1.Size = new Size(248, 16);
            EdittableSOperacjiLink576_NaOper_nazwa_1.TabIndex = 581;
            EdittableSOperacjiLink576_NaOper_nazwa_1.TabStop = false;
            EdittableSOperacjiLink576_NaOper_nazwa_1.Enter += new EventHandler(EdittableSOperacjiLink576_NaOper_nazwa_1_Enter);
            EdittableSOperacjiLink576_NaOper_nazwa_1.Validated += new EventHandler(EdittableSOperacjiLink576_NaOper_nazwa_1_Validated);
            //
            // LabelNr_dokumentu
            //
            LabelNr_dokumentu.AllowBreak = true;
            LabelNr_dokumentu.BackColor = SystemColors.ButtonFace;
            LabelNr_dokumentu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelNr_dokumentu.ForeColor = SystemColors.WindowText;
            LabelNr_dokumentu.Location = new Point(20, 78);
            LabelNr_dokumentu.Name = "LabelNr_dokumentu";
            LabelNr_dokumentu.Size = new Size(90, 16);
            LabelNr_dokumentu.TabIndex = 0;
            LabelNr_dokumentu.TabStop = false;
            LabelNr_dokumentu.Text = "Nr dokumentu";
            //
            // EditPAR_Nr_NR_dokumentu
            //
            EditPAR_Nr_NR_dokumentu.BackColor = SystemColors.ButtonFace;
            EditPAR_Nr_NR_dokumentu.Border3DStyle = Border3DStyle.Sunken;
            EditPAR_Nr_NR_dokumentu.Enabled = false;
            EditPAR_Nr_NR_dokumentu.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EditPAR_Nr_NR_dokumentu.ForeColor = SystemColors.WindowText;
            EditPAR_Nr_NR_dokumentu.Location = new Point(140, 78);
            EditPAR_Nr_NR_dokumentu.Maximum = new decimal(new[] {999999, 0, 0, 0});
            EditPAR_Nr_NR_dokumentu.Minimum = new decimal(new[] {0, 0, 0, 0});
            EditPAR_Nr_NR_dokumentu.Name = "EditPAR_Nr_NR_dokumentu";
            EditPAR_Nr_NR_dokumentu.Size = new Size(51, 16);
            EditPAR_Nr_NR_dokumentu.TabIndex = 3;
            EditPAR_Nr_NR_dokumentu.TabStop = false;
            EditPAR_Nr_NR_dokumentu.TextAlign = ContentAlignment.MiddleRight;
            EditPAR_Nr_NR_dokumentu.Enter += new EventHandler(EditPAR_Nr_NR_dokumentu_Enter);
            EditPAR_Nr_NR_dokumentu.Validated += new EventHandler(EditPAR_Nr_NR_dokumentu_Validated);
            //
            // LabelData_wystaw_
            //
            LabelData_wystaw_.AllowBreak = true;
            LabelData_wystaw_.BackColor = SystemColors.ButtonFace;
            LabelData_wystaw_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelData_wystaw_.ForeColor = SystemColors.WindowText;
            LabelData_wystaw_.Location = new Point(360, 78);
            LabelData_wystaw_.Name = "LabelData_wystaw_";
            LabelData_wystaw_.Size = new Size(85, 16);
            LabelData_wystaw_.TabIndex = 0;
            LabelData_wystaw_.TabStop = false;
            LabelData_wystaw_.Text = "Data wystaw.";
            //
            // EdittableDokOper_KOP_DzWyst
            //
            EdittableDokOper_KOP_DzWyst.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_DzWyst.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_DzWyst.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_DzWyst.ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_DzWyst.Location = new Point(450, 78);
            EdittableDokOper_KOP_DzWyst.Name = "EdittableDokOper_KOP_DzWyst";
            EdittableDokOper_KOP_DzWyst.Size = new Size(91, 20);
            EdittableDokOper_KOP_DzWyst.TabIndex = 35;
            EdittableDokOper_KOP_DzWyst.TabStop = true;
            EdittableDokOper_KOP_DzWyst.Enter += new EventHandler(EdittableDokOper_KOP_DzWyst_Enter);
            EdittableDokOper_KOP_DzWyst.Validated += new EventHandler(EdittableDokOper_KOP_DzWyst_Validated);
            //
            // LabelKRST
            //
            LabelKRST.AllowBreak = true;
            LabelKRST.BackColor = SystemColors.ButtonFace;
            LabelKRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelKRST.ForeColor = SystemColors.WindowText;
            LabelKRST.Location = new Point(20, 104);
            LabelKRST.Name = "LabelKRST";
            LabelKRST.Size = new Size(42, 16);
            LabelKRST.TabIndex = 0;
            LabelKRST.TabStop = false;
            LabelKRST.Text = "KRŚT";
            //
            // EdittableDokOper_KOP_KRST
            //
            EdittableDokOper_KOP_KRST.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_KRST.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_KRST.ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_KRST.HasPadding = true;
            EdittableDokOper_KOP_KRST.Location = new Point(140, 104);
            EdittableDokOper_KOP_KRST.Maximum = new decimal(new[] {999, 0, 0, 0});
            EdittableDokOper_KOP_KRST.Minimum = new decimal(new[] {0, 0, 0, 0});
            EdittableDokOper_KOP_KRST.Name = "EdittableDokOper_KOP_KRST";
            EdittableDokOper_KOP_KRST.Size = new Size(35, 20);
            EdittableDokOper_KOP_KRST.TabIndex = 40;
            EdittableDokOper_KOP_KRST.TabStop = true;
            EdittableDokOper_KOP_KRST.TextAlign = ContentAlignment.MiddleRight;
            EdittableDokOper_KOP_KRST.Enter += new EventHandler(EdittableDokOper_KOP_KRST_Enter);
            EdittableDokOper_KOP_KRST.Validated += new EventHandler(EdittableDokOper_KOP_KRST_Validated);
            //
            // LabelDSP
            //
            LabelDSP.AllowBreak = true;
            LabelDSP.BackColor = SystemColors.ButtonFace;
            LabelDSP.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelDSP.ForeColor = SystemColors.WindowText;
            LabelDSP.Location = new Point(225, 104);
            LabelDSP.Name = "LabelDSP";
            LabelDSP.Size = new Size(35, 16);
            LabelDSP.TabIndex = 0;
            LabelDSP.TabStop = false;
            LabelDSP.Text = "DSP";
            //
            // EdittableDokOper_KOP_DSP
            //
            EdittableDokOper_KOP_DSP.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_DSP.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_DSP.Enabled = false;
            EdittableDokOper_KOP_DSP.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_DSP.ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_DSP.Location = new Point(265, 104);
            EdittableDokOper_KOP_DSP.Mask = "UUUU";
            EdittableDokOper_KOP_DSP.Name = "EdittableDokOper_KOP_DSP";
            EdittableDokOper_KOP_DSP.Size = new Size(42, 20);
            EdittableDokOper_KOP_DSP.TabIndex = 51;
            EdittableDokOper_KOP_DSP.TabStop = false;
            EdittableDokOper_KOP_DSP.Enter += new EventHandler(EdittableDokOper_KOP_DSP_Enter);
            EdittableDokOper_KOP_DSP.Validated += new EventHandler(EdittableDokOper_KOP_DSP_Validated);
            //
            // LabelNr_inw_
            //
            LabelNr_inw_.AllowBreak = true;
            LabelNr_inw_.BackColor = SystemColors.ButtonFace;
            LabelNr_inw_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelNr_inw_.ForeColor = SystemColors.WindowText;
            LabelNr_inw_.Location = new Point(360, 104);
            LabelNr_inw_.Name = "LabelNr_inw_";
            LabelNr_inw_.Size = new Size(46, 16);
            LabelNr_inw_.TabIndex = 0;
            LabelNr_inw_.TabStop = false;
            LabelNr_inw_.Text = "Nr inw.";
            //
            // EdittableDokOper_KOP_NrInw
            //
            EdittableDokOper_KOP_NrInw.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_NrInw.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_NrInw.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_NrInw.ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_NrInw.Location = new Point(450, 104);
            EdittableDokOper_KOP_NrInw.Mask = "UUUUUUUUUUUU";
            EdittableDokOper_KOP_NrInw.Name = "EdittableDokOper_KOP_NrInw";
            EdittableDokOper_KOP_NrInw.Size = new Size(108, 20);
            EdittableDokOper_KOP_NrInw.TabIndex = 55;
            EdittableDokOper_KOP_NrInw.TabStop = true;
            EdittableDokOper_KOP_NrInw.Enter += new EventHandler(EdittableDokOper_KOP_NrInw_Enter);
            EdittableDokOper_KOP_NrInw.Validated += new EventHandler(EdittableDokOper_KOP_NrInw_Validated);
            //
            // LabelTresc
            //
            LabelTresc.AllowBreak = true;
            LabelTresc.BackColor = SystemColors.ButtonFace;
            LabelTresc.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelTresc.ForeColor = SystemColors.WindowText;
            LabelTresc.Location = new Point(20, 130);
            LabelTresc.Name = "LabelTresc";
            LabelTresc.Size = new Size(42, 16);
            LabelTresc.TabIndex = 0;
            LabelTresc.TabStop = false;
            LabelTresc.Text = "Treść";
            //
            // EdittableDokOper_KOP_Tresc1
            //
            EdittableDokOper_KOP_Tresc1.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_Tresc1.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_Tresc1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_Tresc1.ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_Tresc1.Location = new Point(140, 130);
            EdittableDokOper_KOP_Tresc1.Mask = "UUUUUUUUUUUUUUUUUUUU";
            EdittableDokOper_KOP_Tresc1.Name = "EdittableDokOper_KOP_Tresc1";
            EdittableDokOper_KOP_Tresc1.Size = new Size(171, 20);
            EdittableDokOper_KOP_Tresc1.TabIndex = 72;
            EdittableDokOper_KOP_Tresc1.TabStop = true;
            EdittableDokOper_KOP_Tresc1.Enter += new EventHandler(EdittableDokOper_KOP_Tresc1_Enter);
            EdittableDokOper_KOP_Tresc1.Validated += new EventHandler(EdittableDokOper_KOP_Tresc1_Validated);
            //
            // EdittableDokOper_KOP_Tresc2
            //
            EdittableDokOper_KOP_Tresc2.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_Tresc2.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_Tresc2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_Tresc2.ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_Tresc2.Location = new Point(315, 130);
            EdittableDokOper_KOP_Tresc2.Mask = "UUUUUUUUUUUUUUUUUUUU";
            EdittableDokOper_KOP_Tresc2.Name = "EdittableDokOper_KOP_Tresc2";
            EdittableDokOper_KOP_Tresc2.Size = new Size(171, 20);
            EdittableDokOper_KOP_Tresc2.TabIndex = 73;
            EdittableDokOper_KOP_Tresc2.TabStop = true;
            EdittableDokOper_KOP_Tresc2.Enter += new EventHandler(EdittableDokOper_KOP_Tresc2_Enter);
            EdittableDokOper_KOP_Tresc2.Validated += new EventHandler(EdittableDokOper_KOP_Tresc2_Validated);
            //
            // LabelNazwa
            //
            LabelNazwa.AllowBreak = true;
            LabelNazwa.BackColor = SystemColors.ButtonFace;
            LabelNazwa.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelNazwa.ForeColor = SystemColors.WindowText;
            LabelNazwa.Location = new Point(20, 156);
            LabelNazwa.Name = "LabelNazwa";
            LabelNazwa.Size = new Size(48, 16);
            LabelNazwa.TabIndex = 0;
            LabelNazwa.TabStop = false;
            LabelNazwa.Text = "Nazwa";
            //
            // EdittableDokOper_KOP_Nazwa_NZ_asortymentu
            //
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.BackColor = SystemColors.ButtonFace;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Border3DStyle = Border3DStyle.Sunken;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Enabled = false;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.ForeColor = SystemColors.WindowText;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Location = new Point(140, 156);
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Name = "EdittableDokOper_KOP_Nazwa_NZ_asortymentu";
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Size = new Size(331, 20);
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.TabIndex = 74;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.TabStop = false;
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Enter += new EventHandler(EdittableDokOper_KOP_Nazwa_NZ_asortymentu_Enter);
            EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Validated += new EventHandler(EdittableDokOper_KOP_Nazwa_NZ_asortymentu_Validated);
            //
            // GroupBoxParametr_zmieniany
            //
            GroupBoxParametr_zmieniany.BackColor = SystemColors.ButtonFace;
            GroupBoxParametr_zmieniany.FlatStyle = FlatStyle.System;
            GroupBoxParametr_zmieniany.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            GroupBoxParametr_zmieniany.ForeColor = SystemColors.WindowText;
            GroupBoxParametr_zmieniany.Location = new Point(22, 185);
            GroupBoxParametr_zmieniany.Name = "GroupBoxParametr_zmieniany";
            GroupBoxParametr_zmieniany.Size = new Size(185, 341);
            GroupBoxParametr_zmieniany.TabIndex = 0;
            GroupBoxParametr_zmieniany.TabStop = false;
            GroupBoxParametr_zmieniany.Text = "Parametr zmieniany";
            //
            // GroupBoxStary
            //
            GroupBoxStary.BackColor = SystemColors.ButtonFace;
            GroupBoxStary.FlatStyle = FlatStyle.System;
            GroupBoxStary.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            GroupBoxStary.ForeColor = SystemColors.WindowText;
            GroupBoxStary.Location = new Point(208, 185);
            GroupBoxStary.Name = "GroupBoxStary";
            GroupBoxStary.Size = new Size(220, 341);
            GroupBoxStary.TabIndex = 0;
            GroupBoxStary.TabStop = false;
            GroupBoxStary.Text = "Stary";
            //
            // GroupBoxNowy
            //
            GroupBoxNowy.BackColor = SystemColors.ButtonFace;
            GroupBoxNowy.FlatStyle = FlatStyle.System;
            GroupBoxNowy.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            GroupBoxNowy.ForeColor = SystemColors.WindowText;
            GroupBoxNowy.Location = new Point(428, 185);
            GroupBoxNowy.Name = "GroupBoxNowy";
            GroupBoxNowy.Size = new Size(385, 341);
            GroupBoxNowy.TabIndex = 0;
            GroupBoxNowy.TabStop = false;
            GroupBoxNowy.Text = "Nowy";
            //
            // LabelKRST_DSP_Nr_inwetarzowy
            //
            LabelKRST_DSP_Nr_inwetarzowy.AllowBreak = true;
            LabelKRST_DSP_Nr_inwetarzowy.BackColor = SystemColors.ButtonFace;
            LabelKRST_DSP_Nr_inwetarzowy.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelKRST_DSP_Nr_inwetarzowy.ForeColor = SystemColors.WindowText;
            LabelKRST_DSP_Nr_inwetarzowy.Location = new Point(32, 211);
            LabelKRST_DSP_Nr_inwetarzowy.Name = "LabelKRST_DSP_Nr_inwetarzowy";
            LabelKRST_DSP_Nr_inwetarzowy.Size = new Size(166, 16);
            LabelKRST_DSP_Nr_inwetarzowy.TabIndex = 0;
            LabelKRST_DSP_Nr_inwetarzowy.TabStop = false;
            LabelKRST_DSP_Nr_inwetarzowy.Text = "KRŚT DSP Nr inwetarzowy";
            //
            // EditEmpty_Name_1
            //
            EditEmpty_Name_1.BackColor = SystemColors.ButtonFace;
            EditEmpty_Name_1.Border3DStyle = Border3DStyle.SunkenOuter;
            EditEmpty_Name_1.Enabled = false;
            EditEmpty_Name_1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditEmpty_Name_1.ForeColor = SystemColors.WindowText;
            EditEmpty_Name_1.Location = new Point(212, 211);
            EditEmpty_Name_1.Maximum = new decimal(new[] {999, 0, 0, 0});
            EditEmpty_Name_1.Minimum = new decimal(new[] {0, 0, 0, 0});
            EditEmpty_Name_1.Name = "EditEmpty_Name_1";
            EditEmpty_Name_1.ReadOnly = true;
            EditEmpty_Name_1.Size = new Size(32, 18);
            EditEmpty_Name_1.TabStop = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
