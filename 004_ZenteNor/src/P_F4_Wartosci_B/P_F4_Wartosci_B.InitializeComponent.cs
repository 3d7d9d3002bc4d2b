/*
 * Lays out the Wartości form: editors for the Kastra_KOP amounts, rates and methods in
 * balance-sheet and tax columns, flag check boxes, disabled flat caption fields, and two
 * CursorParkControl entries placed off-screen. KeyPreview is set, so form-level key events arrive
 * before the focused control's.
 */
using System;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_F4_Wartosci_B
{
    public partial class P_F4_Wartosci_B
        : System.Windows.Forms.Form
        , ZenteNor.AllPrograms.IP_F4_Wartosci_B
    {
        /// <summary>
        /// Key handler: the pressed key is queued with KMPRuntime first, then ProcessKeys reads
        /// that queue to pick the action.
        /// </summary>
        private void P_F4_Wartosci_B_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // odczyt funkcji klawisza:
            KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
            // e.Handled is left false here, so after ProcessKeys runs the key still goes on to the
            // focused control.
            ProcessKeys(false);
        }
        /// <summary>
        /// Event-signature wrapper so the parameterless BindControls can be attached as an event
        /// handler.
        /// </summary>
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            // wywolanie BindControls bez parametru
            BindControls();
        }

        /// <summary>
        /// Builds the window's controls; the layout is that of P_F4_Wartosci_ZV, the same values
        /// shown from the document's card copy (Kastra_KOP), with the warning of incomplete data.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelWartosc_poczatkowa = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.EdittableKastra_KOP_WPBrutto = new KMPRuntime.UI.NumberEditor();
            this.LabelUmorzenie = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
            this.EdittableKastra_KOP_UmNarast = new KMPRuntime.UI.NumberEditor();
            this.LabelWskaznik_liczenia = new KMPRuntime.UI.WideLabel();
            this.LabelU = new KMPRuntime.UI.WideLabel();
            this.Labelmorzenia = new KMPRuntime.UI.WideLabel();
            this.LabelA = new KMPRuntime.UI.WideLabel();
            this.Labelmortyzacji = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_LiczUmAm = new KMPRuntime.UI.TextEditor();
            this.LabelDofinansowanie = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_DotacNKUPNarast = new KMPRuntime.UI.NumberEditor();
            this.LabelRachunek_amortyzacji = new KMPRuntime.UI.WideLabel();
            this.LabelB = new KMPRuntime.UI.WideLabel();
            this.Labelilansowej = new KMPRuntime.UI.WideLabel();
            this.LabelP = new KMPRuntime.UI.WideLabel();
            this.Labelodatkowej = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_RachBilPod = new KMPRuntime.UI.TextEditor();
            this.LabelUlga_inwestyc_ = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_UlgaInwNarast = new KMPRuntime.UI.NumberEditor();
            this.LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_WspSkupNskup = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_2 = new KMPRuntime.UI.TextEditor();
            this.EditVE_WAR_ULEPSZ_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.Label_BILANSOWA = new KMPRuntime.UI.WideLabel();
            this.Label_PODATKOWA = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name_3 = new KMPRuntime.UI.TextEditor();
            this.EdittableKastra_KOP_MetodaBil = new KMPRuntime.UI.TextEditor();
            this.EdittableKastra_KOP_MetodaPod = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name_4 = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name_5 = new KMPRuntime.UI.TextEditor();
            this.EdittableKastra_KOP_StopaBil = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_StopaPod = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name_6 = new KMPRuntime.UI.TextEditor();
            this.EdittableKastra_KOP_WspPodwBil = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_7 = new KMPRuntime.UI.TextEditor();
            this.EdittableKastra_KOP_WspPodwPod = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_8 = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name_9 = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name_10 = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_11 = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_12 = new KMPRuntime.UI.TextEditor();
            this.Editv_Ile_czynny = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_13 = new KMPRuntime.UI.NumberEditor();
            this.LabelOdpis_miesieczny_potencjalny = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_OdpisBil = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_14 = new KMPRuntime.UI.TextEditor();
            this.EdittableKastra_KOP_OdpisPod = new KMPRuntime.UI.NumberEditor();
            this.EditEmpty_Name_15 = new KMPRuntime.UI.TextEditor();
            this.LabelBlokada_naliczania = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name_16 = new KMPRuntime.UI.TextEditor();
            this.LabelKorekta_w_miesiacu_wprowadzaniaPlus_ = new KMPRuntime.UI.WideLabel();
            this.EdittableKastra_KOP_AmBilKorRR = new KMPRuntime.UI.NumberEditor();
            this.EdittableKastra_KOP_AmPodKorRR = new KMPRuntime.UI.NumberEditor();
            this.CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
            this.LabelWystepuja_bledy_lub_brak_wszystkich_danych = new KMPRuntime.UI.WideLabel();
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
            EdittableKastra_KOP_WPBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_WPBrutto.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_WPBrutto.DecimalPlaces = 2;
            EdittableKastra_KOP_WPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_WPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_WPBrutto.Location = new System.Drawing.Point(180, 13);
            EdittableKastra_KOP_WPBrutto.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableKastra_KOP_WPBrutto.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableKastra_KOP_WPBrutto.Name = "EdittableKastra_KOP_WPBrutto";
            EdittableKastra_KOP_WPBrutto.Size = new System.Drawing.Size(75, 16);
            EdittableKastra_KOP_WPBrutto.TabIndex = 52;
            EdittableKastra_KOP_WPBrutto.TabStop = true;
            EdittableKastra_KOP_WPBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableKastra_KOP_WPBrutto.ThousandsSeparator = true;
            EdittableKastra_KOP_WPBrutto.Enter += new System.EventHandler(this.EdittableKastra_KOP_WPBrutto_Enter);
            EdittableKastra_KOP_WPBrutto.Validated += new System.EventHandler(this.EdittableKastra_KOP_WPBrutto_Validated);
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
            EdittableKastra_KOP_UmNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_UmNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_UmNarast.DecimalPlaces = 2;
            EdittableKastra_KOP_UmNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_UmNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_UmNarast.Location = new System.Drawing.Point(390, 13);
            EdittableKastra_KOP_UmNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableKastra_KOP_UmNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableKastra_KOP_UmNarast.Name = "EdittableKastra_KOP_UmNarast";
            EdittableKastra_KOP_UmNarast.Size = new System.Drawing.Size(95, 16);
            EdittableKastra_KOP_UmNarast.TabIndex = 90;
            EdittableKastra_KOP_UmNarast.TabStop = true;
            EdittableKastra_KOP_UmNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableKastra_KOP_UmNarast.ThousandsSeparator = true;
            EdittableKastra_KOP_UmNarast.Enter += new System.EventHandler(this.EdittableKastra_KOP_UmNarast_Enter);
            EdittableKastra_KOP_UmNarast.Validated += new System.EventHandler(this.EdittableKastra_KOP_UmNarast_Validated);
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
            EdittableKastra_KOP_LiczUmAm.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_LiczUmAm.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_LiczUmAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_LiczUmAm.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_LiczUmAm.Location = new System.Drawing.Point(235, 39);
            EdittableKastra_KOP_LiczUmAm.Mask = "XX";
            EdittableKastra_KOP_LiczUmAm.Name = "EdittableKastra_KOP_LiczUmAm";
            EdittableKastra_KOP_LiczUmAm.Size = new System.Drawing.Size(22, 16);
            EdittableKastra_KOP_LiczUmAm.TabIndex = 59;
            EdittableKastra_KOP_LiczUmAm.TabStop = true;
            EdittableKastra_KOP_LiczUmAm.Enter += new System.EventHandler(this.EdittableKastra_KOP_LiczUmAm_Enter);
            EdittableKastra_KOP_LiczUmAm.Validated += new System.EventHandler(this.EdittableKastra_KOP_LiczUmAm_Validated);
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
            EdittableKastra_KOP_DotacNKUPNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_DotacNKUPNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_DotacNKUPNarast.DecimalPlaces = 2;
            EdittableKastra_KOP_DotacNKUPNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_DotacNKUPNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_DotacNKUPNarast.Location = new System.Drawing.Point(390, 39);
            EdittableKastra_KOP_DotacNKUPNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableKastra_KOP_DotacNKUPNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableKastra_KOP_DotacNKUPNarast.Name = "EdittableKastra_KOP_DotacNKUPNarast";
            EdittableKastra_KOP_DotacNKUPNarast.Size = new System.Drawing.Size(95, 16);
            EdittableKastra_KOP_DotacNKUPNarast.TabIndex = 109;
            EdittableKastra_KOP_DotacNKUPNarast.TabStop = true;
            EdittableKastra_KOP_DotacNKUPNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableKastra_KOP_DotacNKUPNarast.ThousandsSeparator = true;
            EdittableKastra_KOP_DotacNKUPNarast.Enter += new System.EventHandler(this.EdittableKastra_KOP_DotacNKUPNarast_Enter);
            EdittableKastra_KOP_DotacNKUPNarast.Validated += new System.EventHandler(this.EdittableKastra_KOP_DotacNKUPNarast_Validated);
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
            EdittableKastra_KOP_RachBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_RachBilPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_RachBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_RachBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_RachBilPod.Location = new System.Drawing.Point(240, 65);
            EdittableKastra_KOP_RachBilPod.Mask = "X";
            EdittableKastra_KOP_RachBilPod.Name = "EdittableKastra_KOP_RachBilPod";
            EdittableKastra_KOP_RachBilPod.Size = new System.Drawing.Size(16, 16);
            EdittableKastra_KOP_RachBilPod.TabIndex = 83;
            EdittableKastra_KOP_RachBilPod.TabStop = true;
            EdittableKastra_KOP_RachBilPod.Enter += new System.EventHandler(this.EdittableKastra_KOP_RachBilPod_Enter);
            EdittableKastra_KOP_RachBilPod.Validated += new System.EventHandler(this.EdittableKastra_KOP_RachBilPod_Validated);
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
            EdittableKastra_KOP_UlgaInwNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_UlgaInwNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_UlgaInwNarast.DecimalPlaces = 2;
            EdittableKastra_KOP_UlgaInwNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_UlgaInwNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_UlgaInwNarast.Location = new System.Drawing.Point(390, 65);
            EdittableKastra_KOP_UlgaInwNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableKastra_KOP_UlgaInwNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableKastra_KOP_UlgaInwNarast.Name = "EdittableKastra_KOP_UlgaInwNarast";
            EdittableKastra_KOP_UlgaInwNarast.Size = new System.Drawing.Size(95, 16);
            EdittableKastra_KOP_UlgaInwNarast.TabIndex = 115;
            EdittableKastra_KOP_UlgaInwNarast.TabStop = true;
            EdittableKastra_KOP_UlgaInwNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableKastra_KOP_UlgaInwNarast.ThousandsSeparator = true;
            EdittableKastra_KOP_UlgaInwNarast.Enter += new System.EventHandler(this.EdittableKastra_KOP_UlgaInwNarast_Enter);
            EdittableKastra_KOP_UlgaInwNarast.Validated += new System.EventHandler(this.EdittableKastra_KOP_UlgaInwNarast_Validated);
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.AllowBreak = true;
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.Location = new System.Drawing.Point(10, 91);
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.Name = "LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP";
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.Size = new System.Drawing.Size(224, 13);
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.TabIndex = 0;
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.TabStop = false;
            LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP.Text = "Współcz.podziału amor.podatk.SKUP i NKUP";
            EdittableKastra_KOP_WspSkupNskup.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_WspSkupNskup.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_WspSkupNskup.DecimalPlaces = 4;
            EdittableKastra_KOP_WspSkupNskup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_WspSkupNskup.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_WspSkupNskup.Location = new System.Drawing.Point(240, 91);
            EdittableKastra_KOP_WspSkupNskup.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            262144});
            EdittableKastra_KOP_WspSkupNskup.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableKastra_KOP_WspSkupNskup.Name = "EdittableKastra_KOP_WspSkupNskup";
            EdittableKastra_KOP_WspSkupNskup.Size = new System.Drawing.Size(51, 16);
            EdittableKastra_KOP_WspSkupNskup.TabIndex = 87;
            EdittableKastra_KOP_WspSkupNskup.TabStop = true;
            EdittableKastra_KOP_WspSkupNskup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableKastra_KOP_WspSkupNskup.Enter += new System.EventHandler(this.EdittableKastra_KOP_WspSkupNskup_Enter);
            EdittableKastra_KOP_WspSkupNskup.Validated += new System.EventHandler(this.EdittableKastra_KOP_WspSkupNskup_Validated);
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
            EdittableKastra_KOP_MetodaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_MetodaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_MetodaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_MetodaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_MetodaBil.Location = new System.Drawing.Point(300, 156);
            EdittableKastra_KOP_MetodaBil.Mask = "XX";
            EdittableKastra_KOP_MetodaBil.Name = "EdittableKastra_KOP_MetodaBil";
            EdittableKastra_KOP_MetodaBil.Size = new System.Drawing.Size(22, 16);
            EdittableKastra_KOP_MetodaBil.TabIndex = 131;
            EdittableKastra_KOP_MetodaBil.TabStop = true;
            EdittableKastra_KOP_MetodaBil.Enter += new System.EventHandler(this.EdittableKastra_KOP_MetodaBil_Enter);
            EdittableKastra_KOP_MetodaBil.Validated += new System.EventHandler(this.EdittableKastra_KOP_MetodaBil_Validated);
            EdittableKastra_KOP_MetodaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_MetodaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_MetodaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_MetodaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_MetodaPod.Location = new System.Drawing.Point(465, 156);
            EdittableKastra_KOP_MetodaPod.Mask = "XX";
            EdittableKastra_KOP_MetodaPod.Name = "EdittableKastra_KOP_MetodaPod";
            EdittableKastra_KOP_MetodaPod.Size = new System.Drawing.Size(22, 16);
            EdittableKastra_KOP_MetodaPod.TabIndex = 144;
            EdittableKastra_KOP_MetodaPod.TabStop = true;
            EdittableKastra_KOP_MetodaPod.Enter += new System.EventHandler(this.EdittableKastra_KOP_MetodaPod_Enter);
            EdittableKastra_KOP_MetodaPod.Validated += new System.EventHandler(this.EdittableKastra_KOP_MetodaPod_Validated);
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
            EdittableKastra_KOP_StopaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_StopaBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_StopaBil.DecimalPlaces = 1;
            EdittableKastra_KOP_StopaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_StopaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_StopaBil.Location = new System.Drawing.Point(280, 208);
            EdittableKastra_KOP_StopaBil.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            EdittableKastra_KOP_StopaBil.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableKastra_KOP_StopaBil.Name = "EdittableKastra_KOP_StopaBil";
            EdittableKastra_KOP_StopaBil.Size = new System.Drawing.Size(44, 16);
            EdittableKastra_KOP_StopaBil.TabIndex = 179;
            EdittableKastra_KOP_StopaBil.TabStop = true;
            EdittableKastra_KOP_StopaBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableKastra_KOP_StopaBil.Enter += new System.EventHandler(this.EdittableKastra_KOP_StopaBil_Enter);
            EdittableKastra_KOP_StopaBil.Validated += new System.EventHandler(this.EdittableKastra_KOP_StopaBil_Validated);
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
            EdittableKastra_KOP_StopaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_StopaPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_StopaPod.DecimalPlaces = 1;
            EdittableKastra_KOP_StopaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_StopaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_StopaPod.Location = new System.Drawing.Point(445, 208);
            EdittableKastra_KOP_StopaPod.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            EdittableKastra_KOP_StopaPod.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableKastra_KOP_StopaPod.Name = "EdittableKastra_KOP_StopaPod";
            EdittableKastra_KOP_StopaPod.Size = new System.Drawing.Size(44, 16);
            EdittableKastra_KOP_StopaPod.TabIndex = 190;
            EdittableKastra_KOP_StopaPod.TabStop = true;
            EdittableKastra_KOP_StopaPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableKastra_KOP_StopaPod.Enter += new System.EventHandler(this.EdittableKastra_KOP_StopaPod_Enter);
            EdittableKastra_KOP_StopaPod.Validated += new System.EventHandler(this.EdittableKastra_KOP_StopaPod_Validated);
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
            EdittableKastra_KOP_WspPodwBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_WspPodwBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_WspPodwBil.DecimalPlaces = 1;
            EdittableKastra_KOP_WspPodwBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_WspPodwBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_WspPodwBil.Location = new System.Drawing.Point(295, 234);
            EdittableKastra_KOP_WspPodwBil.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            65536});
            EdittableKastra_KOP_WspPodwBil.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableKastra_KOP_WspPodwBil.Name = "EdittableKastra_KOP_WspPodwBil";
            EdittableKastra_KOP_WspPodwBil.Size = new System.Drawing.Size(30, 16);
            EdittableKastra_KOP_WspPodwBil.TabIndex = 221;
            EdittableKastra_KOP_WspPodwBil.TabStop = true;
            EdittableKastra_KOP_WspPodwBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableKastra_KOP_WspPodwBil.Enter += new System.EventHandler(this.EdittableKastra_KOP_WspPodwBil_Enter);
            EdittableKastra_KOP_WspPodwBil.Validated += new System.EventHandler(this.EdittableKastra_KOP_WspPodwBil_Validated);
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
            EdittableKastra_KOP_WspPodwPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_WspPodwPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_WspPodwPod.DecimalPlaces = 1;
            EdittableKastra_KOP_WspPodwPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_WspPodwPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_WspPodwPod.Location = new System.Drawing.Point(460, 234);
            EdittableKastra_KOP_WspPodwPod.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            65536});
            EdittableKastra_KOP_WspPodwPod.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            EdittableKastra_KOP_WspPodwPod.Name = "EdittableKastra_KOP_WspPodwPod";
            EdittableKastra_KOP_WspPodwPod.Size = new System.Drawing.Size(30, 16);
            EdittableKastra_KOP_WspPodwPod.TabIndex = 230;
            EdittableKastra_KOP_WspPodwPod.TabStop = true;
            EdittableKastra_KOP_WspPodwPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableKastra_KOP_WspPodwPod.Enter += new System.EventHandler(this.EdittableKastra_KOP_WspPodwPod_Enter);
            EdittableKastra_KOP_WspPodwPod.Validated += new System.EventHandler(this.EdittableKastra_KOP_WspPodwPod_Validated);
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
            EdittableKastra_KOP_OdpisBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_OdpisBil.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_OdpisBil.DecimalPlaces = 2;
            EdittableKastra_KOP_OdpisBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_OdpisBil.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_OdpisBil.Location = new System.Drawing.Point(240, 312);
            EdittableKastra_KOP_OdpisBil.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableKastra_KOP_OdpisBil.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableKastra_KOP_OdpisBil.Name = "EdittableKastra_KOP_OdpisBil";
            EdittableKastra_KOP_OdpisBil.Size = new System.Drawing.Size(90, 16);
            EdittableKastra_KOP_OdpisBil.TabIndex = 253;
            EdittableKastra_KOP_OdpisBil.TabStop = true;
            EdittableKastra_KOP_OdpisBil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableKastra_KOP_OdpisBil.ThousandsSeparator = true;
            EdittableKastra_KOP_OdpisBil.Enter += new System.EventHandler(this.EdittableKastra_KOP_OdpisBil_Enter);
            EdittableKastra_KOP_OdpisBil.Validated += new System.EventHandler(this.EdittableKastra_KOP_OdpisBil_Validated);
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
            EdittableKastra_KOP_OdpisPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_OdpisPod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_OdpisPod.DecimalPlaces = 2;
            EdittableKastra_KOP_OdpisPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_OdpisPod.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_OdpisPod.Location = new System.Drawing.Point(385, 312);
            EdittableKastra_KOP_OdpisPod.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableKastra_KOP_OdpisPod.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableKastra_KOP_OdpisPod.Name = "EdittableKastra_KOP_OdpisPod";
            EdittableKastra_KOP_OdpisPod.Size = new System.Drawing.Size(105, 16);
            EdittableKastra_KOP_OdpisPod.TabIndex = 257;
            EdittableKastra_KOP_OdpisPod.TabStop = true;
            EdittableKastra_KOP_OdpisPod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableKastra_KOP_OdpisPod.ThousandsSeparator = true;
            EdittableKastra_KOP_OdpisPod.Enter += new System.EventHandler(this.EdittableKastra_KOP_OdpisPod_Enter);
            EdittableKastra_KOP_OdpisPod.Validated += new System.EventHandler(this.EdittableKastra_KOP_OdpisPod_Validated);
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
            EdittableKastra_KOP_AmBilKorRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_AmBilKorRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_AmBilKorRR.DecimalPlaces = 2;
            EdittableKastra_KOP_AmBilKorRR.Enabled = false;
            EdittableKastra_KOP_AmBilKorRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_AmBilKorRR.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_AmBilKorRR.Location = new System.Drawing.Point(240, 390);
            EdittableKastra_KOP_AmBilKorRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableKastra_KOP_AmBilKorRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableKastra_KOP_AmBilKorRR.Name = "EdittableKastra_KOP_AmBilKorRR";
            EdittableKastra_KOP_AmBilKorRR.Size = new System.Drawing.Size(90, 16);
            EdittableKastra_KOP_AmBilKorRR.TabIndex = 286;
            EdittableKastra_KOP_AmBilKorRR.TabStop = false;
            EdittableKastra_KOP_AmBilKorRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableKastra_KOP_AmBilKorRR.ThousandsSeparator = true;
            EdittableKastra_KOP_AmBilKorRR.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmBilKorRR_Enter);
            EdittableKastra_KOP_AmBilKorRR.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmBilKorRR_Validated);
            EdittableKastra_KOP_AmPodKorRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableKastra_KOP_AmPodKorRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableKastra_KOP_AmPodKorRR.DecimalPlaces = 2;
            EdittableKastra_KOP_AmPodKorRR.Enabled = false;
            EdittableKastra_KOP_AmPodKorRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableKastra_KOP_AmPodKorRR.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableKastra_KOP_AmPodKorRR.Location = new System.Drawing.Point(385, 390);
            EdittableKastra_KOP_AmPodKorRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableKastra_KOP_AmPodKorRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableKastra_KOP_AmPodKorRR.Name = "EdittableKastra_KOP_AmPodKorRR";
            EdittableKastra_KOP_AmPodKorRR.Size = new System.Drawing.Size(105, 16);
            EdittableKastra_KOP_AmPodKorRR.TabIndex = 294;
            EdittableKastra_KOP_AmPodKorRR.TabStop = false;
            EdittableKastra_KOP_AmPodKorRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableKastra_KOP_AmPodKorRR.ThousandsSeparator = true;
            EdittableKastra_KOP_AmPodKorRR.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmPodKorRR_Enter);
            EdittableKastra_KOP_AmPodKorRR.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmPodKorRR_Validated);
            CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.Location = new System.Drawing.Point(310, 182);
            CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.Name = "CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P";
            CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.TabIndex = 167;
            CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.Text = null;
            CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P_CheckedChanged);
            CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P_Enter);
            CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P_Validated);
            CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.Location = new System.Drawing.Point(475, 182);
            CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.Name = "CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P";
            CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.TabIndex = 170;
            CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.Text = null;
            CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P_CheckedChanged);
            CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P_Enter);
            CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P_Validated);
            CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.Location = new System.Drawing.Point(315, 338);
            CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.Name = "CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P";
            CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.TabIndex = 263;
            CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.Text = null;
            CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P_CheckedChanged);
            CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P_Enter);
            CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P_Validated);
            CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.Location = new System.Drawing.Point(475, 338);
            CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.Name = "CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P";
            CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.Size = new System.Drawing.Size(19, 15);
            CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.TabIndex = 265;
            CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.Text = null;
            CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P_CheckedChanged);
            CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P_Enter);
            CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P_Validated);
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
            LabelWystepuja_bledy_lub_brak_wszystkich_danych.AllowBreak = true;
            LabelWystepuja_bledy_lub_brak_wszystkich_danych.BackColor = System.Drawing.SystemColors.ButtonFace;
            LabelWystepuja_bledy_lub_brak_wszystkich_danych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LabelWystepuja_bledy_lub_brak_wszystkich_danych.ForeColor = System.Drawing.Color.Red;
            LabelWystepuja_bledy_lub_brak_wszystkich_danych.Location = new System.Drawing.Point(10, 421);
            LabelWystepuja_bledy_lub_brak_wszystkich_danych.Name = "LabelWystepuja_bledy_lub_brak_wszystkich_danych";
            LabelWystepuja_bledy_lub_brak_wszystkich_danych.Size = new System.Drawing.Size(330, 13);
            LabelWystepuja_bledy_lub_brak_wszystkich_danych.TabIndex = 0;
            LabelWystepuja_bledy_lub_brak_wszystkich_danych.TabStop = false;
            LabelWystepuja_bledy_lub_brak_wszystkich_danych.Text = "Występują błędy lub brak wszystkich danych";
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
            this.Controls.Add(LabelWystepuja_bledy_lub_brak_wszystkich_danych);
            this.Controls.Add(CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P);
            this.Controls.Add(CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P);
            this.Controls.Add(CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P);
            this.Controls.Add(CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P);
            this.Controls.Add(CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P);
            this.Controls.Add(CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P);
            this.Controls.Add(EdittableKastra_KOP_AmPodKorRR);
            this.Controls.Add(EdittableKastra_KOP_AmBilKorRR);
            this.Controls.Add(LabelKorekta_w_miesiacu_wprowadzaniaPlus_);
            this.Controls.Add(EditEmpty_Name_16);
            this.Controls.Add(LabelBlokada_naliczania);
            this.Controls.Add(EditEmpty_Name_15);
            this.Controls.Add(EdittableKastra_KOP_OdpisPod);
            this.Controls.Add(EditEmpty_Name_14);
            this.Controls.Add(EdittableKastra_KOP_OdpisBil);
            this.Controls.Add(LabelOdpis_miesieczny_potencjalny);
            this.Controls.Add(EditEmpty_Name_13);
            this.Controls.Add(Editv_Ile_czynny);
            this.Controls.Add(EditEmpty_Name_12);
            this.Controls.Add(EditEmpty_Name_11);
            this.Controls.Add(EditEmpty_Name_10);
            this.Controls.Add(EditEmpty_Name_9);
            this.Controls.Add(EditEmpty_Name_8);
            this.Controls.Add(EdittableKastra_KOP_WspPodwPod);
            this.Controls.Add(EditEmpty_Name_7);
            this.Controls.Add(EdittableKastra_KOP_WspPodwBil);
            this.Controls.Add(EditEmpty_Name_6);
            this.Controls.Add(LabelEmpty_Name_1);
            this.Controls.Add(EdittableKastra_KOP_StopaPod);
            this.Controls.Add(LabelEmpty_Name);
            this.Controls.Add(EdittableKastra_KOP_StopaBil);
            this.Controls.Add(EditEmpty_Name_5);
            this.Controls.Add(EditEmpty_Name_4);
            this.Controls.Add(EdittableKastra_KOP_MetodaPod);
            this.Controls.Add(EdittableKastra_KOP_MetodaBil);
            this.Controls.Add(EditEmpty_Name_3);
            this.Controls.Add(Label_PODATKOWA);
            this.Controls.Add(Label_BILANSOWA);
            this.Controls.Add(EditVE_WAR_ULEPSZ_S_Kwota);
            this.Controls.Add(EditEmpty_Name_2);
            this.Controls.Add(EdittableKastra_KOP_WspSkupNskup);
            this.Controls.Add(LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP);
            this.Controls.Add(EdittableKastra_KOP_UlgaInwNarast);
            this.Controls.Add(LabelUlga_inwestyc_);
            this.Controls.Add(EdittableKastra_KOP_RachBilPod);
            this.Controls.Add(Labelodatkowej);
            this.Controls.Add(LabelP);
            this.Controls.Add(Labelilansowej);
            this.Controls.Add(LabelB);
            this.Controls.Add(LabelRachunek_amortyzacji);
            this.Controls.Add(EdittableKastra_KOP_DotacNKUPNarast);
            this.Controls.Add(LabelDofinansowanie);
            this.Controls.Add(EdittableKastra_KOP_LiczUmAm);
            this.Controls.Add(Labelmortyzacji);
            this.Controls.Add(LabelA);
            this.Controls.Add(Labelmorzenia);
            this.Controls.Add(LabelU);
            this.Controls.Add(LabelWskaznik_liczenia);
            this.Controls.Add(EdittableKastra_KOP_UmNarast);
            this.Controls.Add(EditEmpty_Name_1);
            this.Controls.Add(LabelUmorzenie);
            this.Controls.Add(EdittableKastra_KOP_WPBrutto);
            this.Controls.Add(EditEmpty_Name);
            this.Controls.Add(LabelWartosc_poczatkowa);
            this.Controls.Add(recordFinalizeControl);
            this.Controls.Add(recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(139, 52);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "P_F4_Wartosci_B";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Wartości";
            this.Click += new System.EventHandler(this.P_F4_Wartosci_B_Click);
            this.Shown += new System.EventHandler(this.P_F4_Wartosci_B_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
