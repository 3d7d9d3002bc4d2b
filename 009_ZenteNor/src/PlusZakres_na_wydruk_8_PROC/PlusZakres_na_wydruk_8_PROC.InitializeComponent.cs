/*
 * Lays out a fixed-size borderless form of paired from/to range editors, each wiring Enter and
 * Validated handlers.
 */
namespace ZenteNor.PlusZakres_na_wydruk_8_PROC
{
    #region

    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenteNor.AllPrograms;
    using KMPRuntime.UI;

    #endregion

    public partial class PlusZakres_na_wydruk_8_PROC
        : Form, IPlusZakres_na_wydruk_8_PROC
    {
        /// <summary>
        /// Two cursor-park controls sit offscreen at (-500,-500), so they can take focus without
        /// being visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
            this.LineEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
            this.LineEmpty_Name_1 = new KMPRuntime.UI.ExtendedPanel();
            this.LabelZakres = new KMPRuntime.UI.WideLabel();
            this.LabelOd = new KMPRuntime.UI.WideLabel();
            this.LabelDo = new KMPRuntime.UI.WideLabel();
            this.LabelZaklad = new KMPRuntime.UI.WideLabel();
            this.EditPAR_Zakl_od_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.EditPAR_Zakl_do_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
            this.LabelStanowisko_kosztow = new KMPRuntime.UI.WideLabel();
            this.EditPAR_StanKosz_od_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_2 = new KMPRuntime.UI.WideLabel();
            this.EditPAR_StanKosz_do_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_3 = new KMPRuntime.UI.WideLabel();
            this.LabelMaterialnie_odpow_ = new KMPRuntime.UI.WideLabel();
            this.EditPAR_Mat_odp_od_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_4 = new KMPRuntime.UI.WideLabel();
            this.EditPAR_Mat_odp_do_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_5 = new KMPRuntime.UI.WideLabel();
            this.LabelSymbol_KRST = new KMPRuntime.UI.WideLabel();
            this.EditPAR_KRST_od = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_6 = new KMPRuntime.UI.WideLabel();
            this.EditPAR_KRST_do = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_7 = new KMPRuntime.UI.WideLabel();
            this.LabelNumer_inwentarzowy = new KMPRuntime.UI.WideLabel();
            this.EditPAR_NrInw_od_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_8 = new KMPRuntime.UI.WideLabel();
            this.EditPAR_NrInw_do_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_9 = new KMPRuntime.UI.WideLabel();
            this.LabelGrupa_majatku = new KMPRuntime.UI.WideLabel();
            this.EditPAR_GrpMaj_od_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_10 = new KMPRuntime.UI.WideLabel();
            this.EditPAR_GrpMaj_do_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_11 = new KMPRuntime.UI.WideLabel();
            this.LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
            this.EditPAR_RoMaj_od_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_12 = new KMPRuntime.UI.WideLabel();
            this.EditPAR_RoMaj_do_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_13 = new KMPRuntime.UI.WideLabel();
            this.LabelSposob_gosp_wykorz_ = new KMPRuntime.UI.WideLabel();
            this.EditPAR_SSGW_od_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_14 = new KMPRuntime.UI.WideLabel();
            this.EditPAR_SSGW_do_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_15 = new KMPRuntime.UI.WideLabel();
            this.LabelRodzaj_dzialalnosci = new KMPRuntime.UI.WideLabel();
            this.EditPAR_RodzDz_od_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_16 = new KMPRuntime.UI.WideLabel();
            this.EditPAR_RodzDz_do_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_17 = new KMPRuntime.UI.WideLabel();
            this.LabelTyp_obiektu = new KMPRuntime.UI.WideLabel();
            this.EditPAR_Typ_od_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_18 = new KMPRuntime.UI.WideLabel();
            this.EditPAR_Typ_do_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_19 = new KMPRuntime.UI.WideLabel();
            this.LabelPrzyjete_do_ekspl_ = new KMPRuntime.UI.WideLabel();
            this.EditPAR_DzEkspl_od_Data = new KMPRuntime.UI.DateEditor();
            this.EditPAR_DzEkspl_do_Data = new KMPRuntime.UI.DateEditor();
            this.LabelWart_pocz_brutto = new KMPRuntime.UI.WideLabel();
            this.EditPAR_Wartosc_Od_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EditPAR_Wartosc_Do_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.ButtonTAB_Zmiana_okna = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            this.PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PanelEmpty_Name.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.PanelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PanelEmpty_Name.Location = new System.Drawing.Point(4, 13);
            this.PanelEmpty_Name.Name = "PanelEmpty_Name";
            this.PanelEmpty_Name.Size = new System.Drawing.Size(310, 39);
            this.PanelEmpty_Name.TabIndex = 0;
            this.PanelEmpty_Name.TabStop = false;
            this.LineEmpty_Name.Location = new System.Drawing.Point(104, 13);
            this.LineEmpty_Name.Name = "LineEmpty_Name";
            this.LineEmpty_Name.Size = new System.Drawing.Size(2, 30);
            this.LineEmpty_Name.TabIndex = 0;
            this.LineEmpty_Name_1.Location = new System.Drawing.Point(214, 13);
            this.LineEmpty_Name_1.Name = "LineEmpty_Name_1";
            this.LineEmpty_Name_1.Size = new System.Drawing.Size(2, 30);
            this.LineEmpty_Name_1.TabIndex = 0;
            this.LabelZakres.AllowBreak = true;
            this.LabelZakres.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZakres.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelZakres.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZakres.Location = new System.Drawing.Point(24, 26);
            this.LabelZakres.Name = "LabelZakres";
            this.LabelZakres.Size = new System.Drawing.Size(38, 13);
            this.LabelZakres.TabIndex = 0;
            this.LabelZakres.TabStop = false;
            this.LabelZakres.Text = "Zakres";
            this.LabelOd.AllowBreak = true;
            this.LabelOd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOd.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelOd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOd.Location = new System.Drawing.Point(129, 26);
            this.LabelOd.Name = "LabelOd";
            this.LabelOd.Size = new System.Drawing.Size(22, 13);
            this.LabelOd.TabIndex = 0;
            this.LabelOd.TabStop = false;
            this.LabelOd.Text = "Od:";
            this.LabelDo.AllowBreak = true;
            this.LabelDo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDo.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelDo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDo.Location = new System.Drawing.Point(234, 26);
            this.LabelDo.Name = "LabelDo";
            this.LabelDo.Size = new System.Drawing.Size(22, 13);
            this.LabelDo.TabIndex = 0;
            this.LabelDo.TabStop = false;
            this.LabelDo.Text = "Do:";
            this.LabelZaklad.AllowBreak = true;
            this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZaklad.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZaklad.Location = new System.Drawing.Point(10, 65);
            this.LabelZaklad.Name = "LabelZaklad";
            this.LabelZaklad.Size = new System.Drawing.Size(40, 13);
            this.LabelZaklad.TabIndex = 0;
            this.LabelZaklad.TabStop = false;
            this.LabelZaklad.Text = "Zakład";
            this.EditPAR_Zakl_od_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_Zakl_od_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_Zakl_od_SY_zakladu_Z.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_Zakl_od_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_Zakl_od_SY_zakladu_Z.HasPadding = true;
            this.EditPAR_Zakl_od_SY_zakladu_Z.Location = new System.Drawing.Point(120, 65);
            this.EditPAR_Zakl_od_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EditPAR_Zakl_od_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditPAR_Zakl_od_SY_zakladu_Z.Name = "EditPAR_Zakl_od_SY_zakladu_Z";
            this.EditPAR_Zakl_od_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
            this.EditPAR_Zakl_od_SY_zakladu_Z.TabIndex = 17;
            this.EditPAR_Zakl_od_SY_zakladu_Z.TabStop = true;
            this.EditPAR_Zakl_od_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditPAR_Zakl_od_SY_zakladu_Z.Enter +=
                new System.EventHandler(this.EditPAR_Zakl_od_SY_zakladu_Z_Enter);
            this.EditPAR_Zakl_od_SY_zakladu_Z.Validated +=
                new System.EventHandler(this.EditPAR_Zakl_od_SY_zakladu_Z_Validated);
            this.LabelEmpty_Name.AllowBreak = true;
            this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name.Location = new System.Drawing.Point(150, 65);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "*";
            this.EditPAR_Zakl_do_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_Zakl_do_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_Zakl_do_SY_zakladu_Z.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_Zakl_do_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_Zakl_do_SY_zakladu_Z.HasPadding = true;
            this.EditPAR_Zakl_do_SY_zakladu_Z.Location = new System.Drawing.Point(225, 65);
            this.EditPAR_Zakl_do_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EditPAR_Zakl_do_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditPAR_Zakl_do_SY_zakladu_Z.Name = "EditPAR_Zakl_do_SY_zakladu_Z";
            this.EditPAR_Zakl_do_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
            this.EditPAR_Zakl_do_SY_zakladu_Z.TabIndex = 19;
            this.EditPAR_Zakl_do_SY_zakladu_Z.TabStop = true;
            this.EditPAR_Zakl_do_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditPAR_Zakl_do_SY_zakladu_Z.Enter +=
                new System.EventHandler(this.EditPAR_Zakl_do_SY_zakladu_Z_Enter);
            this.EditPAR_Zakl_do_SY_zakladu_Z.Validated +=
                new System.EventHandler(this.EditPAR_Zakl_do_SY_zakladu_Z_Validated);
            this.LabelEmpty_Name_1.AllowBreak = true;
            this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_1.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_1.Location = new System.Drawing.Point(255, 65);
            this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
            this.LabelEmpty_Name_1.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_1.TabIndex = 0;
            this.LabelEmpty_Name_1.TabStop = false;
            this.LabelEmpty_Name_1.Text = "*";
            this.LabelStanowisko_kosztow.AllowBreak = true;
            this.LabelStanowisko_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStanowisko_kosztow.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelStanowisko_kosztow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStanowisko_kosztow.Location = new System.Drawing.Point(10, 91);
            this.LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
            this.LabelStanowisko_kosztow.Size = new System.Drawing.Size(102, 13);
            this.LabelStanowisko_kosztow.TabIndex = 0;
            this.LabelStanowisko_kosztow.TabStop = false;
            this.LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
            this.EditPAR_StanKosz_od_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_StanKosz_od_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_StanKosz_od_Konto_anal_.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_StanKosz_od_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_StanKosz_od_Konto_anal_.HasPadding = true;
            this.EditPAR_StanKosz_od_Konto_anal_.Location = new System.Drawing.Point(120, 91);
            this.EditPAR_StanKosz_od_Konto_anal_.Maximum = new decimal(new int[]
            {
                9999999, 
                0, 
                0, 
                0
            });
            this.EditPAR_StanKosz_od_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditPAR_StanKosz_od_Konto_anal_.Name = "EditPAR_StanKosz_od_Konto_anal_";
            this.EditPAR_StanKosz_od_Konto_anal_.Size = new System.Drawing.Size(58, 16);
            this.EditPAR_StanKosz_od_Konto_anal_.TabIndex = 29;
            this.EditPAR_StanKosz_od_Konto_anal_.TabStop = true;
            this.EditPAR_StanKosz_od_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditPAR_StanKosz_od_Konto_anal_.Enter +=
                new System.EventHandler(this.EditPAR_StanKosz_od_Konto_anal__Enter);
            this.EditPAR_StanKosz_od_Konto_anal_.Validated +=
                new System.EventHandler(this.EditPAR_StanKosz_od_Konto_anal__Validated);
            this.LabelEmpty_Name_2.AllowBreak = true;
            this.LabelEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_2.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_2.Location = new System.Drawing.Point(175, 91);
            this.LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
            this.LabelEmpty_Name_2.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_2.TabIndex = 0;
            this.LabelEmpty_Name_2.TabStop = false;
            this.LabelEmpty_Name_2.Text = "*";
            this.EditPAR_StanKosz_do_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_StanKosz_do_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_StanKosz_do_Konto_anal_.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_StanKosz_do_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_StanKosz_do_Konto_anal_.HasPadding = true;
            this.EditPAR_StanKosz_do_Konto_anal_.Location = new System.Drawing.Point(225, 91);
            this.EditPAR_StanKosz_do_Konto_anal_.Maximum = new decimal(new int[]
            {
                9999999, 
                0, 
                0, 
                0
            });
            this.EditPAR_StanKosz_do_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditPAR_StanKosz_do_Konto_anal_.Name = "EditPAR_StanKosz_do_Konto_anal_";
            this.EditPAR_StanKosz_do_Konto_anal_.Size = new System.Drawing.Size(58, 16);
            this.EditPAR_StanKosz_do_Konto_anal_.TabIndex = 31;
            this.EditPAR_StanKosz_do_Konto_anal_.TabStop = true;
            this.EditPAR_StanKosz_do_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditPAR_StanKosz_do_Konto_anal_.Enter +=
                new System.EventHandler(this.EditPAR_StanKosz_do_Konto_anal__Enter);
            this.EditPAR_StanKosz_do_Konto_anal_.Validated +=
                new System.EventHandler(this.EditPAR_StanKosz_do_Konto_anal__Validated);
            this.LabelEmpty_Name_3.AllowBreak = true;
            this.LabelEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_3.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_3.Location = new System.Drawing.Point(280, 91);
            this.LabelEmpty_Name_3.Name = "LabelEmpty_Name_3";
            this.LabelEmpty_Name_3.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_3.TabIndex = 0;
            this.LabelEmpty_Name_3.TabStop = false;
            this.LabelEmpty_Name_3.Text = "*";
            this.LabelMaterialnie_odpow_.AllowBreak = true;
            this.LabelMaterialnie_odpow_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMaterialnie_odpow_.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelMaterialnie_odpow_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMaterialnie_odpow_.Location = new System.Drawing.Point(10, 117);
            this.LabelMaterialnie_odpow_.Name = "LabelMaterialnie_odpow_";
            this.LabelMaterialnie_odpow_.Size = new System.Drawing.Size(94, 13);
            this.LabelMaterialnie_odpow_.TabIndex = 0;
            this.LabelMaterialnie_odpow_.TabStop = false;
            this.LabelMaterialnie_odpow_.Text = "Materialnie odpow.";
            this.EditPAR_Mat_odp_od_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_Mat_odp_od_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_Mat_odp_od_Konto_anal_.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_Mat_odp_od_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_Mat_odp_od_Konto_anal_.HasPadding = true;
            this.EditPAR_Mat_odp_od_Konto_anal_.Location = new System.Drawing.Point(120, 117);
            this.EditPAR_Mat_odp_od_Konto_anal_.Maximum = new decimal(new int[]
            {
                9999999, 
                0, 
                0, 
                0
            });
            this.EditPAR_Mat_odp_od_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditPAR_Mat_odp_od_Konto_anal_.Name = "EditPAR_Mat_odp_od_Konto_anal_";
            this.EditPAR_Mat_odp_od_Konto_anal_.Size = new System.Drawing.Size(58, 16);
            this.EditPAR_Mat_odp_od_Konto_anal_.TabIndex = 40;
            this.EditPAR_Mat_odp_od_Konto_anal_.TabStop = true;
            this.EditPAR_Mat_odp_od_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditPAR_Mat_odp_od_Konto_anal_.Enter +=
                new System.EventHandler(this.EditPAR_Mat_odp_od_Konto_anal__Enter);
            this.EditPAR_Mat_odp_od_Konto_anal_.Validated +=
                new System.EventHandler(this.EditPAR_Mat_odp_od_Konto_anal__Validated);
            this.LabelEmpty_Name_4.AllowBreak = true;
            this.LabelEmpty_Name_4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_4.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_4.Location = new System.Drawing.Point(175, 117);
            this.LabelEmpty_Name_4.Name = "LabelEmpty_Name_4";
            this.LabelEmpty_Name_4.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_4.TabIndex = 0;
            this.LabelEmpty_Name_4.TabStop = false;
            this.LabelEmpty_Name_4.Text = "*";
            this.EditPAR_Mat_odp_do_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_Mat_odp_do_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_Mat_odp_do_Konto_anal_.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_Mat_odp_do_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_Mat_odp_do_Konto_anal_.HasPadding = true;
            this.EditPAR_Mat_odp_do_Konto_anal_.Location = new System.Drawing.Point(225, 117);
            this.EditPAR_Mat_odp_do_Konto_anal_.Maximum = new decimal(new int[]
            {
                9999999, 
                0, 
                0, 
                0
            });
            this.EditPAR_Mat_odp_do_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditPAR_Mat_odp_do_Konto_anal_.Name = "EditPAR_Mat_odp_do_Konto_anal_";
            this.EditPAR_Mat_odp_do_Konto_anal_.Size = new System.Drawing.Size(58, 16);
            this.EditPAR_Mat_odp_do_Konto_anal_.TabIndex = 42;
            this.EditPAR_Mat_odp_do_Konto_anal_.TabStop = true;
            this.EditPAR_Mat_odp_do_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditPAR_Mat_odp_do_Konto_anal_.Enter +=
                new System.EventHandler(this.EditPAR_Mat_odp_do_Konto_anal__Enter);
            this.EditPAR_Mat_odp_do_Konto_anal_.Validated +=
                new System.EventHandler(this.EditPAR_Mat_odp_do_Konto_anal__Validated);
            this.LabelEmpty_Name_5.AllowBreak = true;
            this.LabelEmpty_Name_5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_5.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_5.Location = new System.Drawing.Point(280, 117);
            this.LabelEmpty_Name_5.Name = "LabelEmpty_Name_5";
            this.LabelEmpty_Name_5.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_5.TabIndex = 0;
            this.LabelEmpty_Name_5.TabStop = false;
            this.LabelEmpty_Name_5.Text = "*";
            this.LabelSymbol_KRST.AllowBreak = true;
            this.LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSymbol_KRST.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSymbol_KRST.Location = new System.Drawing.Point(10, 143);
            this.LabelSymbol_KRST.Name = "LabelSymbol_KRST";
            this.LabelSymbol_KRST.Size = new System.Drawing.Size(68, 13);
            this.LabelSymbol_KRST.TabIndex = 0;
            this.LabelSymbol_KRST.TabStop = false;
            this.LabelSymbol_KRST.Text = "Symbol KRŚT";
            this.EditPAR_KRST_od.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_KRST_od.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_KRST_od.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_KRST_od.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_KRST_od.Location = new System.Drawing.Point(120, 143);
            this.EditPAR_KRST_od.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EditPAR_KRST_od.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditPAR_KRST_od.Name = "EditPAR_KRST_od";
            this.EditPAR_KRST_od.Size = new System.Drawing.Size(30, 16);
            this.EditPAR_KRST_od.TabIndex = 48;
            this.EditPAR_KRST_od.TabStop = true;
            this.EditPAR_KRST_od.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditPAR_KRST_od.Enter +=
                new System.EventHandler(this.EditPAR_KRST_od_Enter);
            this.EditPAR_KRST_od.Validated +=
                new System.EventHandler(this.EditPAR_KRST_od_Validated);
            this.LabelEmpty_Name_6.AllowBreak = true;
            this.LabelEmpty_Name_6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_6.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_6.Location = new System.Drawing.Point(150, 143);
            this.LabelEmpty_Name_6.Name = "LabelEmpty_Name_6";
            this.LabelEmpty_Name_6.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_6.TabIndex = 0;
            this.LabelEmpty_Name_6.TabStop = false;
            this.LabelEmpty_Name_6.Text = "*";
            this.EditPAR_KRST_do.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_KRST_do.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_KRST_do.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_KRST_do.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_KRST_do.Location = new System.Drawing.Point(225, 143);
            this.EditPAR_KRST_do.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EditPAR_KRST_do.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditPAR_KRST_do.Name = "EditPAR_KRST_do";
            this.EditPAR_KRST_do.Size = new System.Drawing.Size(30, 16);
            this.EditPAR_KRST_do.TabIndex = 50;
            this.EditPAR_KRST_do.TabStop = true;
            this.EditPAR_KRST_do.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditPAR_KRST_do.Enter +=
                new System.EventHandler(this.EditPAR_KRST_do_Enter);
            this.EditPAR_KRST_do.Validated +=
                new System.EventHandler(this.EditPAR_KRST_do_Validated);
            this.LabelEmpty_Name_7.AllowBreak = true;
            this.LabelEmpty_Name_7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_7.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_7.Location = new System.Drawing.Point(255, 143);
            this.LabelEmpty_Name_7.Name = "LabelEmpty_Name_7";
            this.LabelEmpty_Name_7.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_7.TabIndex = 0;
            this.LabelEmpty_Name_7.TabStop = false;
            this.LabelEmpty_Name_7.Text = "*";
            this.LabelNumer_inwentarzowy.AllowBreak = true;
            this.LabelNumer_inwentarzowy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNumer_inwentarzowy.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelNumer_inwentarzowy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNumer_inwentarzowy.Location = new System.Drawing.Point(10, 169);
            this.LabelNumer_inwentarzowy.Name = "LabelNumer_inwentarzowy";
            this.LabelNumer_inwentarzowy.Size = new System.Drawing.Size(102, 13);
            this.LabelNumer_inwentarzowy.TabIndex = 0;
            this.LabelNumer_inwentarzowy.TabStop = false;
            this.LabelNumer_inwentarzowy.Text = "Numer inwentarzowy";
            this.EditPAR_NrInw_od_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_NrInw_od_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_NrInw_od_S_Indeks.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_NrInw_od_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_NrInw_od_S_Indeks.Location = new System.Drawing.Point(120, 169);
            this.EditPAR_NrInw_od_S_Indeks.Mask = "UUUUUUUUUUUU";
            this.EditPAR_NrInw_od_S_Indeks.Name = "EditPAR_NrInw_od_S_Indeks";
            this.EditPAR_NrInw_od_S_Indeks.Size = new System.Drawing.Size(92, 16);
            this.EditPAR_NrInw_od_S_Indeks.TabIndex = 59;
            this.EditPAR_NrInw_od_S_Indeks.TabStop = true;
            this.EditPAR_NrInw_od_S_Indeks.Enter +=
                new System.EventHandler(this.EditPAR_NrInw_od_S_Indeks_Enter);
            this.EditPAR_NrInw_od_S_Indeks.Validated +=
                new System.EventHandler(this.EditPAR_NrInw_od_S_Indeks_Validated);
            this.LabelEmpty_Name_8.AllowBreak = true;
            this.LabelEmpty_Name_8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_8.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_8.Location = new System.Drawing.Point(210, 169);
            this.LabelEmpty_Name_8.Name = "LabelEmpty_Name_8";
            this.LabelEmpty_Name_8.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_8.TabIndex = 0;
            this.LabelEmpty_Name_8.TabStop = false;
            this.LabelEmpty_Name_8.Text = "*";
            this.EditPAR_NrInw_do_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_NrInw_do_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_NrInw_do_S_Indeks.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_NrInw_do_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_NrInw_do_S_Indeks.Location = new System.Drawing.Point(225, 169);
            this.EditPAR_NrInw_do_S_Indeks.Mask = "UUUUUUUUUUUU";
            this.EditPAR_NrInw_do_S_Indeks.Name = "EditPAR_NrInw_do_S_Indeks";
            this.EditPAR_NrInw_do_S_Indeks.Size = new System.Drawing.Size(92, 16);
            this.EditPAR_NrInw_do_S_Indeks.TabIndex = 62;
            this.EditPAR_NrInw_do_S_Indeks.TabStop = true;
            this.EditPAR_NrInw_do_S_Indeks.Enter +=
                new System.EventHandler(this.EditPAR_NrInw_do_S_Indeks_Enter);
            this.EditPAR_NrInw_do_S_Indeks.Validated +=
                new System.EventHandler(this.EditPAR_NrInw_do_S_Indeks_Validated);
            this.LabelEmpty_Name_9.AllowBreak = true;
            this.LabelEmpty_Name_9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_9.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_9.Location = new System.Drawing.Point(315, 169);
            this.LabelEmpty_Name_9.Name = "LabelEmpty_Name_9";
            this.LabelEmpty_Name_9.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_9.TabIndex = 0;
            this.LabelEmpty_Name_9.TabStop = false;
            this.LabelEmpty_Name_9.Text = "*";
            this.LabelGrupa_majatku.AllowBreak = true;
            this.LabelGrupa_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrupa_majatku.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelGrupa_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrupa_majatku.Location = new System.Drawing.Point(10, 195);
            this.LabelGrupa_majatku.Name = "LabelGrupa_majatku";
            this.LabelGrupa_majatku.Size = new System.Drawing.Size(74, 13);
            this.LabelGrupa_majatku.TabIndex = 0;
            this.LabelGrupa_majatku.TabStop = false;
            this.LabelGrupa_majatku.Text = "Grupa majątku";
            this.EditPAR_GrpMaj_od_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_GrpMaj_od_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_GrpMaj_od_SySlownik.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_GrpMaj_od_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_GrpMaj_od_SySlownik.Location = new System.Drawing.Point(120, 195);
            this.EditPAR_GrpMaj_od_SySlownik.Mask = "UUUUUU";
            this.EditPAR_GrpMaj_od_SySlownik.Name = "EditPAR_GrpMaj_od_SySlownik";
            this.EditPAR_GrpMaj_od_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EditPAR_GrpMaj_od_SySlownik.TabIndex = 68;
            this.EditPAR_GrpMaj_od_SySlownik.TabStop = true;
            this.EditPAR_GrpMaj_od_SySlownik.Enter +=
                new System.EventHandler(this.EditPAR_GrpMaj_od_SySlownik_Enter);
            this.EditPAR_GrpMaj_od_SySlownik.Validated +=
                new System.EventHandler(this.EditPAR_GrpMaj_od_SySlownik_Validated);
            this.LabelEmpty_Name_10.AllowBreak = true;
            this.LabelEmpty_Name_10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_10.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_10.Location = new System.Drawing.Point(170, 195);
            this.LabelEmpty_Name_10.Name = "LabelEmpty_Name_10";
            this.LabelEmpty_Name_10.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_10.TabIndex = 0;
            this.LabelEmpty_Name_10.TabStop = false;
            this.LabelEmpty_Name_10.Text = "*";
            this.EditPAR_GrpMaj_do_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_GrpMaj_do_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_GrpMaj_do_SySlownik.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_GrpMaj_do_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_GrpMaj_do_SySlownik.Location = new System.Drawing.Point(225, 195);
            this.EditPAR_GrpMaj_do_SySlownik.Mask = "UUUUUU";
            this.EditPAR_GrpMaj_do_SySlownik.Name = "EditPAR_GrpMaj_do_SySlownik";
            this.EditPAR_GrpMaj_do_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EditPAR_GrpMaj_do_SySlownik.TabIndex = 70;
            this.EditPAR_GrpMaj_do_SySlownik.TabStop = true;
            this.EditPAR_GrpMaj_do_SySlownik.Enter +=
                new System.EventHandler(this.EditPAR_GrpMaj_do_SySlownik_Enter);
            this.EditPAR_GrpMaj_do_SySlownik.Validated +=
                new System.EventHandler(this.EditPAR_GrpMaj_do_SySlownik_Validated);
            this.LabelEmpty_Name_11.AllowBreak = true;
            this.LabelEmpty_Name_11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_11.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_11.Location = new System.Drawing.Point(275, 195);
            this.LabelEmpty_Name_11.Name = "LabelEmpty_Name_11";
            this.LabelEmpty_Name_11.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_11.TabIndex = 0;
            this.LabelEmpty_Name_11.TabStop = false;
            this.LabelEmpty_Name_11.Text = "*";
            this.LabelRodzaj_majatku.AllowBreak = true;
            this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_majatku.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_majatku.Location = new System.Drawing.Point(10, 221);
            this.LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
            this.LabelRodzaj_majatku.Size = new System.Drawing.Size(78, 13);
            this.LabelRodzaj_majatku.TabIndex = 0;
            this.LabelRodzaj_majatku.TabStop = false;
            this.LabelRodzaj_majatku.Text = "Rodzaj majątku";
            this.EditPAR_RoMaj_od_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_RoMaj_od_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_RoMaj_od_SySlownik.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_RoMaj_od_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_RoMaj_od_SySlownik.Location = new System.Drawing.Point(120, 221);
            this.EditPAR_RoMaj_od_SySlownik.Mask = "UUUUUU";
            this.EditPAR_RoMaj_od_SySlownik.Name = "EditPAR_RoMaj_od_SySlownik";
            this.EditPAR_RoMaj_od_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EditPAR_RoMaj_od_SySlownik.TabIndex = 76;
            this.EditPAR_RoMaj_od_SySlownik.TabStop = true;
            this.EditPAR_RoMaj_od_SySlownik.Enter +=
                new System.EventHandler(this.EditPAR_RoMaj_od_SySlownik_Enter);
            this.EditPAR_RoMaj_od_SySlownik.Validated +=
                new System.EventHandler(this.EditPAR_RoMaj_od_SySlownik_Validated);
            this.LabelEmpty_Name_12.AllowBreak = true;
            this.LabelEmpty_Name_12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_12.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_12.Location = new System.Drawing.Point(170, 221);
            this.LabelEmpty_Name_12.Name = "LabelEmpty_Name_12";
            this.LabelEmpty_Name_12.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_12.TabIndex = 0;
            this.LabelEmpty_Name_12.TabStop = false;
            this.LabelEmpty_Name_12.Text = "*";
            this.EditPAR_RoMaj_do_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_RoMaj_do_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_RoMaj_do_SySlownik.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_RoMaj_do_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_RoMaj_do_SySlownik.Location = new System.Drawing.Point(225, 221);
            this.EditPAR_RoMaj_do_SySlownik.Mask = "UUUUUU";
            this.EditPAR_RoMaj_do_SySlownik.Name = "EditPAR_RoMaj_do_SySlownik";
            this.EditPAR_RoMaj_do_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EditPAR_RoMaj_do_SySlownik.TabIndex = 78;
            this.EditPAR_RoMaj_do_SySlownik.TabStop = true;
            this.EditPAR_RoMaj_do_SySlownik.Enter +=
                new System.EventHandler(this.EditPAR_RoMaj_do_SySlownik_Enter);
            this.EditPAR_RoMaj_do_SySlownik.Validated +=
                new System.EventHandler(this.EditPAR_RoMaj_do_SySlownik_Validated);
            this.LabelEmpty_Name_13.AllowBreak = true;
            this.LabelEmpty_Name_13.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_13.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_13.Location = new System.Drawing.Point(275, 221);
            this.LabelEmpty_Name_13.Name = "LabelEmpty_Name_13";
            this.LabelEmpty_Name_13.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_13.TabIndex = 0;
            this.LabelEmpty_Name_13.TabStop = false;
            this.LabelEmpty_Name_13.Text = "*";
            this.LabelSposob_gosp_wykorz_.AllowBreak = true;
            this.LabelSposob_gosp_wykorz_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSposob_gosp_wykorz_.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelSposob_gosp_wykorz_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSposob_gosp_wykorz_.Location = new System.Drawing.Point(10, 247);
            this.LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
            this.LabelSposob_gosp_wykorz_.Size = new System.Drawing.Size(106, 13);
            this.LabelSposob_gosp_wykorz_.TabIndex = 0;
            this.LabelSposob_gosp_wykorz_.TabStop = false;
            this.LabelSposob_gosp_wykorz_.Text = "Sposób gosp.wykorz.";
            this.EditPAR_SSGW_od_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_SSGW_od_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_SSGW_od_SySlownik.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_SSGW_od_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_SSGW_od_SySlownik.Location = new System.Drawing.Point(120, 247);
            this.EditPAR_SSGW_od_SySlownik.Mask = "UUUUUU";
            this.EditPAR_SSGW_od_SySlownik.Name = "EditPAR_SSGW_od_SySlownik";
            this.EditPAR_SSGW_od_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EditPAR_SSGW_od_SySlownik.TabIndex = 83;
            this.EditPAR_SSGW_od_SySlownik.TabStop = true;
            this.EditPAR_SSGW_od_SySlownik.Enter +=
                new System.EventHandler(this.EditPAR_SSGW_od_SySlownik_Enter);
            this.EditPAR_SSGW_od_SySlownik.Validated +=
                new System.EventHandler(this.EditPAR_SSGW_od_SySlownik_Validated);
            this.LabelEmpty_Name_14.AllowBreak = true;
            this.LabelEmpty_Name_14.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_14.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_14.Location = new System.Drawing.Point(170, 247);
            this.LabelEmpty_Name_14.Name = "LabelEmpty_Name_14";
            this.LabelEmpty_Name_14.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_14.TabIndex = 0;
            this.LabelEmpty_Name_14.TabStop = false;
            this.LabelEmpty_Name_14.Text = "*";
            this.EditPAR_SSGW_do_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_SSGW_do_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_SSGW_do_SySlownik.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_SSGW_do_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_SSGW_do_SySlownik.Location = new System.Drawing.Point(225, 247);
            this.EditPAR_SSGW_do_SySlownik.Mask = "UUUUUU";
            this.EditPAR_SSGW_do_SySlownik.Name = "EditPAR_SSGW_do_SySlownik";
            this.EditPAR_SSGW_do_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EditPAR_SSGW_do_SySlownik.TabIndex = 85;
            this.EditPAR_SSGW_do_SySlownik.TabStop = true;
            this.EditPAR_SSGW_do_SySlownik.Enter +=
                new System.EventHandler(this.EditPAR_SSGW_do_SySlownik_Enter);
            this.EditPAR_SSGW_do_SySlownik.Validated +=
                new System.EventHandler(this.EditPAR_SSGW_do_SySlownik_Validated);
            this.LabelEmpty_Name_15.AllowBreak = true;
            this.LabelEmpty_Name_15.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_15.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_15.Location = new System.Drawing.Point(275, 247);
            this.LabelEmpty_Name_15.Name = "LabelEmpty_Name_15";
            this.LabelEmpty_Name_15.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_15.TabIndex = 0;
            this.LabelEmpty_Name_15.TabStop = false;
            this.LabelEmpty_Name_15.Text = "*";
            this.LabelRodzaj_dzialalnosci.AllowBreak = true;
            this.LabelRodzaj_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRodzaj_dzialalnosci.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelRodzaj_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRodzaj_dzialalnosci.Location = new System.Drawing.Point(10, 273);
            this.LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
            this.LabelRodzaj_dzialalnosci.Size = new System.Drawing.Size(98, 13);
            this.LabelRodzaj_dzialalnosci.TabIndex = 0;
            this.LabelRodzaj_dzialalnosci.TabStop = false;
            this.LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
            this.EditPAR_RodzDz_od_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_RodzDz_od_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_RodzDz_od_SySlownik.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_RodzDz_od_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_RodzDz_od_SySlownik.Location = new System.Drawing.Point(120, 273);
            this.EditPAR_RodzDz_od_SySlownik.Mask = "UUUUUU";
            this.EditPAR_RodzDz_od_SySlownik.Name = "EditPAR_RodzDz_od_SySlownik";
            this.EditPAR_RodzDz_od_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EditPAR_RodzDz_od_SySlownik.TabIndex = 90;
            this.EditPAR_RodzDz_od_SySlownik.TabStop = true;
            this.EditPAR_RodzDz_od_SySlownik.Enter +=
                new System.EventHandler(this.EditPAR_RodzDz_od_SySlownik_Enter);
            this.EditPAR_RodzDz_od_SySlownik.Validated +=
                new System.EventHandler(this.EditPAR_RodzDz_od_SySlownik_Validated);
            this.LabelEmpty_Name_16.AllowBreak = true;
            this.LabelEmpty_Name_16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_16.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_16.Location = new System.Drawing.Point(170, 273);
            this.LabelEmpty_Name_16.Name = "LabelEmpty_Name_16";
            this.LabelEmpty_Name_16.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_16.TabIndex = 0;
            this.LabelEmpty_Name_16.TabStop = false;
            this.LabelEmpty_Name_16.Text = "*";
            this.EditPAR_RodzDz_do_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_RodzDz_do_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_RodzDz_do_SySlownik.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_RodzDz_do_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_RodzDz_do_SySlownik.Location = new System.Drawing.Point(225, 273);
            this.EditPAR_RodzDz_do_SySlownik.Mask = "UUUUUU";
            this.EditPAR_RodzDz_do_SySlownik.Name = "EditPAR_RodzDz_do_SySlownik";
            this.EditPAR_RodzDz_do_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EditPAR_RodzDz_do_SySlownik.TabIndex = 92;
            this.EditPAR_RodzDz_do_SySlownik.TabStop = true;
            this.EditPAR_RodzDz_do_SySlownik.Enter +=
                new System.EventHandler(this.EditPAR_RodzDz_do_SySlownik_Enter);
            this.EditPAR_RodzDz_do_SySlownik.Validated +=
                new System.EventHandler(this.EditPAR_RodzDz_do_SySlownik_Validated);
            this.LabelEmpty_Name_17.AllowBreak = true;
            this.LabelEmpty_Name_17.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_17.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_17.Location = new System.Drawing.Point(275, 273);
            this.LabelEmpty_Name_17.Name = "LabelEmpty_Name_17";
            this.LabelEmpty_Name_17.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_17.TabIndex = 0;
            this.LabelEmpty_Name_17.TabStop = false;
            this.LabelEmpty_Name_17.Text = "*";
            this.LabelTyp_obiektu.AllowBreak = true;
            this.LabelTyp_obiektu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelTyp_obiektu.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelTyp_obiektu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelTyp_obiektu.Location = new System.Drawing.Point(10, 299);
            this.LabelTyp_obiektu.Name = "LabelTyp_obiektu";
            this.LabelTyp_obiektu.Size = new System.Drawing.Size(61, 13);
            this.LabelTyp_obiektu.TabIndex = 0;
            this.LabelTyp_obiektu.TabStop = false;
            this.LabelTyp_obiektu.Text = "Typ obiektu";
            this.EditPAR_Typ_od_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_Typ_od_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_Typ_od_SySlownik.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_Typ_od_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_Typ_od_SySlownik.Location = new System.Drawing.Point(120, 299);
            this.EditPAR_Typ_od_SySlownik.Mask = "UUUUUU";
            this.EditPAR_Typ_od_SySlownik.Name = "EditPAR_Typ_od_SySlownik";
            this.EditPAR_Typ_od_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EditPAR_Typ_od_SySlownik.TabIndex = 97;
            this.EditPAR_Typ_od_SySlownik.TabStop = true;
            this.EditPAR_Typ_od_SySlownik.Enter +=
                new System.EventHandler(this.EditPAR_Typ_od_SySlownik_Enter);
            this.EditPAR_Typ_od_SySlownik.Validated +=
                new System.EventHandler(this.EditPAR_Typ_od_SySlownik_Validated);
            this.LabelEmpty_Name_18.AllowBreak = true;
            this.LabelEmpty_Name_18.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_18.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_18.Location = new System.Drawing.Point(170, 299);
            this.LabelEmpty_Name_18.Name = "LabelEmpty_Name_18";
            this.LabelEmpty_Name_18.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_18.TabIndex = 0;
            this.LabelEmpty_Name_18.TabStop = false;
            this.LabelEmpty_Name_18.Text = "*";
            this.EditPAR_Typ_do_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_Typ_do_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_Typ_do_SySlownik.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_Typ_do_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_Typ_do_SySlownik.Location = new System.Drawing.Point(225, 299);
            this.EditPAR_Typ_do_SySlownik.Mask = "UUUUUU";
            this.EditPAR_Typ_do_SySlownik.Name = "EditPAR_Typ_do_SySlownik";
            this.EditPAR_Typ_do_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EditPAR_Typ_do_SySlownik.TabIndex = 99;
            this.EditPAR_Typ_do_SySlownik.TabStop = true;
            this.EditPAR_Typ_do_SySlownik.Enter +=
                new System.EventHandler(this.EditPAR_Typ_do_SySlownik_Enter);
            this.EditPAR_Typ_do_SySlownik.Validated +=
                new System.EventHandler(this.EditPAR_Typ_do_SySlownik_Validated);
            this.LabelEmpty_Name_19.AllowBreak = true;
            this.LabelEmpty_Name_19.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_19.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelEmpty_Name_19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_19.Location = new System.Drawing.Point(275, 299);
            this.LabelEmpty_Name_19.Name = "LabelEmpty_Name_19";
            this.LabelEmpty_Name_19.Size = new System.Drawing.Size(9, 13);
            this.LabelEmpty_Name_19.TabIndex = 0;
            this.LabelEmpty_Name_19.TabStop = false;
            this.LabelEmpty_Name_19.Text = "*";
            this.LabelPrzyjete_do_ekspl_.AllowBreak = true;
            this.LabelPrzyjete_do_ekspl_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPrzyjete_do_ekspl_.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelPrzyjete_do_ekspl_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPrzyjete_do_ekspl_.Location = new System.Drawing.Point(10, 325);
            this.LabelPrzyjete_do_ekspl_.Name = "LabelPrzyjete_do_ekspl_";
            this.LabelPrzyjete_do_ekspl_.Size = new System.Drawing.Size(88, 13);
            this.LabelPrzyjete_do_ekspl_.TabIndex = 0;
            this.LabelPrzyjete_do_ekspl_.TabStop = false;
            this.LabelPrzyjete_do_ekspl_.Text = "Przyjęte do ekspl.";
            this.EditPAR_DzEkspl_od_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_DzEkspl_od_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_DzEkspl_od_Data.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_DzEkspl_od_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_DzEkspl_od_Data.Location = new System.Drawing.Point(120, 325);
            this.EditPAR_DzEkspl_od_Data.Name = "EditPAR_DzEkspl_od_Data";
            this.EditPAR_DzEkspl_od_Data.Size = new System.Drawing.Size(79, 16);
            this.EditPAR_DzEkspl_od_Data.TabIndex = 103;
            this.EditPAR_DzEkspl_od_Data.TabStop = true;
            this.EditPAR_DzEkspl_od_Data.Enter +=
                new System.EventHandler(this.EditPAR_DzEkspl_od_Data_Enter);
            this.EditPAR_DzEkspl_od_Data.Validated +=
                new System.EventHandler(this.EditPAR_DzEkspl_od_Data_Validated);
            this.EditPAR_DzEkspl_do_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_DzEkspl_do_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_DzEkspl_do_Data.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_DzEkspl_do_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_DzEkspl_do_Data.Location = new System.Drawing.Point(225, 325);
            this.EditPAR_DzEkspl_do_Data.Name = "EditPAR_DzEkspl_do_Data";
            this.EditPAR_DzEkspl_do_Data.Size = new System.Drawing.Size(79, 16);
            this.EditPAR_DzEkspl_do_Data.TabIndex = 104;
            this.EditPAR_DzEkspl_do_Data.TabStop = true;
            this.EditPAR_DzEkspl_do_Data.Enter +=
                new System.EventHandler(this.EditPAR_DzEkspl_do_Data_Enter);
            this.EditPAR_DzEkspl_do_Data.Validated +=
                new System.EventHandler(this.EditPAR_DzEkspl_do_Data_Validated);
            this.LabelWart_pocz_brutto.AllowBreak = true;
            this.LabelWart_pocz_brutto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWart_pocz_brutto.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.LabelWart_pocz_brutto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWart_pocz_brutto.Location = new System.Drawing.Point(10, 351);
            this.LabelWart_pocz_brutto.Name = "LabelWart_pocz_brutto";
            this.LabelWart_pocz_brutto.Size = new System.Drawing.Size(84, 13);
            this.LabelWart_pocz_brutto.TabIndex = 0;
            this.LabelWart_pocz_brutto.TabStop = false;
            this.LabelWart_pocz_brutto.Text = "Wart.pocz.brutto";
            this.EditPAR_Wartosc_Od_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_Wartosc_Od_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_Wartosc_Od_S_Kwota.DecimalPlaces = 2;
            this.EditPAR_Wartosc_Od_S_Kwota.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_Wartosc_Od_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_Wartosc_Od_S_Kwota.Location = new System.Drawing.Point(120, 351);
            this.EditPAR_Wartosc_Od_S_Kwota.Maximum = new decimal(new int[]
            {
                1410065407, 
                2, 
                0, 
                131072
            });
            this.EditPAR_Wartosc_Od_S_Kwota.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditPAR_Wartosc_Od_S_Kwota.Name = "EditPAR_Wartosc_Od_S_Kwota";
            this.EditPAR_Wartosc_Od_S_Kwota.Size = new System.Drawing.Size(100, 16);
            this.EditPAR_Wartosc_Od_S_Kwota.TabIndex = 107;
            this.EditPAR_Wartosc_Od_S_Kwota.TabStop = true;
            this.EditPAR_Wartosc_Od_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditPAR_Wartosc_Od_S_Kwota.ThousandsSeparator = true;
            this.EditPAR_Wartosc_Od_S_Kwota.Enter +=
                new System.EventHandler(this.EditPAR_Wartosc_Od_S_Kwota_Enter);
            this.EditPAR_Wartosc_Od_S_Kwota.Validated +=
                new System.EventHandler(this.EditPAR_Wartosc_Od_S_Kwota_Validated);
            this.EditPAR_Wartosc_Do_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditPAR_Wartosc_Do_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditPAR_Wartosc_Do_S_Kwota.DecimalPlaces = 2;
            this.EditPAR_Wartosc_Do_S_Kwota.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.EditPAR_Wartosc_Do_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditPAR_Wartosc_Do_S_Kwota.Location = new System.Drawing.Point(225, 351);
            this.EditPAR_Wartosc_Do_S_Kwota.Maximum = new decimal(new int[]
            {
                1410065407, 
                2, 
                0, 
                131072
            });
            this.EditPAR_Wartosc_Do_S_Kwota.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EditPAR_Wartosc_Do_S_Kwota.Name = "EditPAR_Wartosc_Do_S_Kwota";
            this.EditPAR_Wartosc_Do_S_Kwota.Size = new System.Drawing.Size(100, 16);
            this.EditPAR_Wartosc_Do_S_Kwota.TabIndex = 108;
            this.EditPAR_Wartosc_Do_S_Kwota.TabStop = true;
            this.EditPAR_Wartosc_Do_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditPAR_Wartosc_Do_S_Kwota.ThousandsSeparator = true;
            this.EditPAR_Wartosc_Do_S_Kwota.Enter +=
                new System.EventHandler(this.EditPAR_Wartosc_Do_S_Kwota_Enter);
            this.EditPAR_Wartosc_Do_S_Kwota.Validated +=
                new System.EventHandler(this.EditPAR_Wartosc_Do_S_Kwota_Validated);
            this.ButtonTAB_Zmiana_okna.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonTAB_Zmiana_okna.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 
                8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                ((byte)(177)));
            this.ButtonTAB_Zmiana_okna.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonTAB_Zmiana_okna.Location = new System.Drawing.Point(200, 377);
            this.ButtonTAB_Zmiana_okna.Name = "ButtonTAB_Zmiana_okna";
            this.ButtonTAB_Zmiana_okna.Size = new System.Drawing.Size(96, 23);
            this.ButtonTAB_Zmiana_okna.TabIndex = 0;
            this.ButtonTAB_Zmiana_okna.TabStop = false;
            this.ButtonTAB_Zmiana_okna.Text = "TAB Zmiana okna";
            this.ButtonTAB_Zmiana_okna.Click +=
                new System.EventHandler(this.ButtonTAB_Zmiana_okna_Click);
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 180;
            this.recordFinalizeControl.Enter +=
                new System.EventHandler(this.recordFinalizeControl_Enter);
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(331, 413);
            this.Controls.Add(this.ButtonTAB_Zmiana_okna);
            this.Controls.Add(this.EditPAR_Wartosc_Do_S_Kwota);
            this.Controls.Add(this.EditPAR_Wartosc_Od_S_Kwota);
            this.Controls.Add(this.LabelWart_pocz_brutto);
            this.Controls.Add(this.EditPAR_DzEkspl_do_Data);
            this.Controls.Add(this.EditPAR_DzEkspl_od_Data);
            this.Controls.Add(this.LabelPrzyjete_do_ekspl_);
            this.Controls.Add(this.LabelEmpty_Name_19);
            this.Controls.Add(this.EditPAR_Typ_do_SySlownik);
            this.Controls.Add(this.LabelEmpty_Name_18);
            this.Controls.Add(this.EditPAR_Typ_od_SySlownik);
            this.Controls.Add(this.LabelTyp_obiektu);
            this.Controls.Add(this.LabelEmpty_Name_17);
            this.Controls.Add(this.EditPAR_RodzDz_do_SySlownik);
            this.Controls.Add(this.LabelEmpty_Name_16);
            this.Controls.Add(this.EditPAR_RodzDz_od_SySlownik);
            this.Controls.Add(this.LabelRodzaj_dzialalnosci);
            this.Controls.Add(this.LabelEmpty_Name_15);
            this.Controls.Add(this.EditPAR_SSGW_do_SySlownik);
            this.Controls.Add(this.LabelEmpty_Name_14);
            this.Controls.Add(this.EditPAR_SSGW_od_SySlownik);
            this.Controls.Add(this.LabelSposob_gosp_wykorz_);
            this.Controls.Add(this.LabelEmpty_Name_13);
            this.Controls.Add(this.EditPAR_RoMaj_do_SySlownik);
            this.Controls.Add(this.LabelEmpty_Name_12);
            this.Controls.Add(this.EditPAR_RoMaj_od_SySlownik);
            this.Controls.Add(this.LabelRodzaj_majatku);
            this.Controls.Add(this.LabelEmpty_Name_11);
            this.Controls.Add(this.EditPAR_GrpMaj_do_SySlownik);
            this.Controls.Add(this.LabelEmpty_Name_10);
            this.Controls.Add(this.EditPAR_GrpMaj_od_SySlownik);
            this.Controls.Add(this.LabelGrupa_majatku);
            this.Controls.Add(this.LabelEmpty_Name_9);
            this.Controls.Add(this.EditPAR_NrInw_do_S_Indeks);
            this.Controls.Add(this.LabelEmpty_Name_8);
            this.Controls.Add(this.EditPAR_NrInw_od_S_Indeks);
            this.Controls.Add(this.LabelNumer_inwentarzowy);
            this.Controls.Add(this.LabelEmpty_Name_7);
            this.Controls.Add(this.EditPAR_KRST_do);
            this.Controls.Add(this.LabelEmpty_Name_6);
            this.Controls.Add(this.EditPAR_KRST_od);
            this.Controls.Add(this.LabelSymbol_KRST);
            this.Controls.Add(this.LabelEmpty_Name_5);
            this.Controls.Add(this.EditPAR_Mat_odp_do_Konto_anal_);
            this.Controls.Add(this.LabelEmpty_Name_4);
            this.Controls.Add(this.EditPAR_Mat_odp_od_Konto_anal_);
            this.Controls.Add(this.LabelMaterialnie_odpow_);
            this.Controls.Add(this.LabelEmpty_Name_3);
            this.Controls.Add(this.EditPAR_StanKosz_do_Konto_anal_);
            this.Controls.Add(this.LabelEmpty_Name_2);
            this.Controls.Add(this.EditPAR_StanKosz_od_Konto_anal_);
            this.Controls.Add(this.LabelStanowisko_kosztow);
            this.Controls.Add(this.LabelEmpty_Name_1);
            this.Controls.Add(this.EditPAR_Zakl_do_SY_zakladu_Z);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.EditPAR_Zakl_od_SY_zakladu_Z);
            this.Controls.Add(this.LabelZaklad);
            this.Controls.Add(this.LabelDo);
            this.Controls.Add(this.LabelOd);
            this.Controls.Add(this.LabelZakres);
            this.Controls.Add(this.LineEmpty_Name_1);
            this.Controls.Add(this.LineEmpty_Name);
            this.Controls.Add(this.PanelEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(331, 413);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "PlusZakres_na_wydruk_8_PROC";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "+Zakres na wydruk 8     [PROC]";
            this.Activated +=
                new System.EventHandler(this.PlusZakres_na_wydruk_8_PROC_Activated);
            this.Click += new System.EventHandler(this.PlusZakres_na_wydruk_8_PROC_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlusZakres_na_wydruk_8_PROC_KeyDown);
            this.Shown += new System.EventHandler(this.PlusZakres_na_wydruk_8_PROC_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
