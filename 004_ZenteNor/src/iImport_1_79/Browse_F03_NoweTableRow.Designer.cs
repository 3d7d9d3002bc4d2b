using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZenteNor.iImport_1_79
{
    public partial class Browse_F03_NoweTableRow : UserControl
    {
        private void InitializeComponent()
        {
            this.EdittableF03_Nowe_Klucz = new KMPRuntime.UI.TextEditor();
            this.EdittableF03_Nowe_1_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_2_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_3_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_4_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_5_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_6_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_7_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_8_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_9_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_10_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_11_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_12_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_13_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_14_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_15_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_16_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_17_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_18_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_19_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_20_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_21_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_22_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_23_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_24_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_25_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_26_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_27_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_28_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_29_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_30_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_31_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_32_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_33_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_34_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_35_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_36_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_37_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_38_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_39_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_40_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_41_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_42_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_43_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_44_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_45_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_46_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_47_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_48_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_49_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_50_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_51_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_52_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_53_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_54_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_55_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_56_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_57_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_58_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_59_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_60_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_61_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_62_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_63_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_64_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_65_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_66_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_67_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_68_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_69_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_70_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_71_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_72_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_73_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_74_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_75_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_76_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_77_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_78_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_79_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_80_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_81_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_82_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_83_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_84_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_85_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_86_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_87_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_88_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_89_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_90_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_91_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_92_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_93_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_94_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_95_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_96_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_97_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_98_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.EdittableF03_Nowe_99_S_Kwota = new KMPRuntime.UI.NumberEditor();
            this.SuspendLayout();
            //
            // EdittableF03_Nowe_Klucz
            //
            this.EdittableF03_Nowe_Klucz.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_Klucz.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_Klucz.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_Klucz.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_Klucz.Location = new Point(5, 3);
            this.EdittableF03_Nowe_Klucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableF03_Nowe_Klucz.Name = "EdittableF03_Nowe_Klucz";
            this.EdittableF03_Nowe_Klucz.ReadOnly = true;
            this.EdittableF03_Nowe_Klucz.Size = new Size(215, 13);
            this.EdittableF03_Nowe_Klucz.TabIndex = 1;
            this.EdittableF03_Nowe_Klucz.TabStop = true;
            this.EdittableF03_Nowe_Klucz.Enter += new System.EventHandler(this.EdittableF03_Nowe_Klucz_Enter);
            this.EdittableF03_Nowe_Klucz.Validated += new System.EventHandler(this.EdittableF03_Nowe_Klucz_Validated);
            //
            // EdittableF03_Nowe_1_S_Kwota
            //
            this.EdittableF03_Nowe_1_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_1_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_1_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_1_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_1_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_1_S_Kwota.Location = new Point(230, 3);
            this.EdittableF03_Nowe_1_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_1_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_1_S_Kwota.Name = "EdittableF03_Nowe_1_S_Kwota";
            this.EdittableF03_Nowe_1_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_1_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_1_S_Kwota.TabIndex = 2;
            this.EdittableF03_Nowe_1_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_1_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_1_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_1_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_1_S_Kwota_Enter);
            this.EdittableF03_Nowe_1_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_1_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_2_S_Kwota
            //
            this.EdittableF03_Nowe_2_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_2_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_2_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_2_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_2_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_2_S_Kwota.Location = new Point(334, 3);
            this.EdittableF03_Nowe_2_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_2_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_2_S_Kwota.Name = "EdittableF03_Nowe_2_S_Kwota";
            this.EdittableF03_Nowe_2_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_2_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_2_S_Kwota.TabIndex = 3;
            this.EdittableF03_Nowe_2_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_2_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_2_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_2_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_2_S_Kwota_Enter);
            this.EdittableF03_Nowe_2_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_2_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_3_S_Kwota
            //
            this.EdittableF03_Nowe_3_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_3_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_3_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_3_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_3_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_3_S_Kwota.Location = new Point(438, 3);
            this.EdittableF03_Nowe_3_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_3_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_3_S_Kwota.Name = "EdittableF03_Nowe_3_S_Kwota";
            this.EdittableF03_Nowe_3_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_3_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_3_S_Kwota.TabIndex = 4;
            this.EdittableF03_Nowe_3_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_3_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_3_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_3_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_3_S_Kwota_Enter);
            this.EdittableF03_Nowe_3_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_3_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_4_S_Kwota
            //
            this.EdittableF03_Nowe_4_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_4_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_4_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_4_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_4_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_4_S_Kwota.Location = new Point(541, 3);
            this.EdittableF03_Nowe_4_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_4_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_4_S_Kwota.Name = "EdittableF03_Nowe_4_S_Kwota";
            this.EdittableF03_Nowe_4_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_4_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_4_S_Kwota.TabIndex = 5;
            this.EdittableF03_Nowe_4_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_4_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_4_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_4_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_4_S_Kwota_Enter);
            this.EdittableF03_Nowe_4_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_4_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_5_S_Kwota
            //
            this.EdittableF03_Nowe_5_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_5_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_5_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_5_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_5_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_5_S_Kwota.Location = new Point(645, 3);
            this.EdittableF03_Nowe_5_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_5_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_5_S_Kwota.Name = "EdittableF03_Nowe_5_S_Kwota";
            this.EdittableF03_Nowe_5_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_5_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_5_S_Kwota.TabIndex = 6;
            this.EdittableF03_Nowe_5_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_5_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_5_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_5_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_5_S_Kwota_Enter);
            this.EdittableF03_Nowe_5_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_5_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_6_S_Kwota
            //
            this.EdittableF03_Nowe_6_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_6_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_6_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_6_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_6_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_6_S_Kwota.Location = new Point(749, 3);
            this.EdittableF03_Nowe_6_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_6_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_6_S_Kwota.Name = "EdittableF03_Nowe_6_S_Kwota";
            this.EdittableF03_Nowe_6_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_6_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_6_S_Kwota.TabIndex = 7;
            this.EdittableF03_Nowe_6_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_6_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_6_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_6_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_6_S_Kwota_Enter);
            this.EdittableF03_Nowe_6_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_6_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_7_S_Kwota
            //
            this.EdittableF03_Nowe_7_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_7_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_7_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_7_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_7_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_7_S_Kwota.Location = new Point(852, 3);
            this.EdittableF03_Nowe_7_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_7_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_7_S_Kwota.Name = "EdittableF03_Nowe_7_S_Kwota";
            this.EdittableF03_Nowe_7_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_7_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_7_S_Kwota.TabIndex = 8;
            this.EdittableF03_Nowe_7_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_7_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_7_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_7_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_7_S_Kwota_Enter);
            this.EdittableF03_Nowe_7_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_7_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_8_S_Kwota
            //
            this.EdittableF03_Nowe_8_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_8_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_8_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_8_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_8_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_8_S_Kwota.Location = new Point(956, 3);
            this.EdittableF03_Nowe_8_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_8_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_8_S_Kwota.Name = "EdittableF03_Nowe_8_S_Kwota";
            this.EdittableF03_Nowe_8_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_8_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_8_S_Kwota.TabIndex = 9;
            this.EdittableF03_Nowe_8_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_8_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_8_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_8_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_8_S_Kwota_Enter);
            this.EdittableF03_Nowe_8_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_8_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_9_S_Kwota
            //
            this.EdittableF03_Nowe_9_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_9_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_9_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_9_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_9_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_9_S_Kwota.Location = new Point(1060, 3);
            this.EdittableF03_Nowe_9_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_9_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_9_S_Kwota.Name = "EdittableF03_Nowe_9_S_Kwota";
            this.EdittableF03_Nowe_9_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_9_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_9_S_Kwota.TabIndex = 10;
            this.EdittableF03_Nowe_9_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_9_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_9_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_9_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_9_S_Kwota_Enter);
            this.EdittableF03_Nowe_9_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_9_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_10_S_Kwota
            //
            this.EdittableF03_Nowe_10_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_10_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_10_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_10_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_10_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_10_S_Kwota.Location = new Point(1164, 3);
            this.EdittableF03_Nowe_10_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_10_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_10_S_Kwota.Name = "EdittableF03_Nowe_10_S_Kwota";
            this.EdittableF03_Nowe_10_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_10_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_10_S_Kwota.TabIndex = 11;
            this.EdittableF03_Nowe_10_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_10_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_10_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_10_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_10_S_Kwota_Enter);
            this.EdittableF03_Nowe_10_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_10_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_11_S_Kwota
            //
            this.EdittableF03_Nowe_11_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_11_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_11_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_11_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_11_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_11_S_Kwota.Location = new Point(1268, 3);
            this.EdittableF03_Nowe_11_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_11_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_11_S_Kwota.Name = "EdittableF03_Nowe_11_S_Kwota";
            this.EdittableF03_Nowe_11_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_11_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_11_S_Kwota.TabIndex = 12;
            this.EdittableF03_Nowe_11_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_11_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_11_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_11_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_11_S_Kwota_Enter);
            this.EdittableF03_Nowe_11_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_11_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_12_S_Kwota
            //
            this.EdittableF03_Nowe_12_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_12_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_12_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_12_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_12_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_12_S_Kwota.Location = new Point(1371, 3);
            this.EdittableF03_Nowe_12_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_12_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_12_S_Kwota.Name = "EdittableF03_Nowe_12_S_Kwota";
            this.EdittableF03_Nowe_12_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_12_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_12_S_Kwota.TabIndex = 13;
            this.EdittableF03_Nowe_12_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_12_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_12_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_12_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_12_S_Kwota_Enter);
            this.EdittableF03_Nowe_12_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_12_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_13_S_Kwota
            //
            this.EdittableF03_Nowe_13_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_13_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_13_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_13_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_13_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_13_S_Kwota.Location = new Point(1475, 3);
            this.EdittableF03_Nowe_13_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_13_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_13_S_Kwota.Name = "EdittableF03_Nowe_13_S_Kwota";
            this.EdittableF03_Nowe_13_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_13_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_13_S_Kwota.TabIndex = 14;
            this.EdittableF03_Nowe_13_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_13_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_13_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_13_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_13_S_Kwota_Enter);
            this.EdittableF03_Nowe_13_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_13_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_14_S_Kwota
            //
            this.EdittableF03_Nowe_14_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_14_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_14_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_14_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_14_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_14_S_Kwota.Location = new Point(1579, 3);
            this.EdittableF03_Nowe_14_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_14_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_14_S_Kwota.Name = "EdittableF03_Nowe_14_S_Kwota";
            this.EdittableF03_Nowe_14_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_14_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_14_S_Kwota.TabIndex = 15;
            this.EdittableF03_Nowe_14_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_14_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_14_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_14_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_14_S_Kwota_Enter);
            this.EdittableF03_Nowe_14_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_14_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_15_S_Kwota
            //
            this.EdittableF03_Nowe_15_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_15_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_15_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_15_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_15_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_15_S_Kwota.Location = new Point(1682, 3);
            this.EdittableF03_Nowe_15_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_15_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_15_S_Kwota.Name = "EdittableF03_Nowe_15_S_Kwota";
            this.EdittableF03_Nowe_15_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_15_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_15_S_Kwota.TabIndex = 16;
            this.EdittableF03_Nowe_15_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_15_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_15_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_15_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_15_S_Kwota_Enter);
            this.EdittableF03_Nowe_15_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_15_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_16_S_Kwota
            //
            this.EdittableF03_Nowe_16_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_16_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_16_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_16_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_16_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_16_S_Kwota.Location = new Point(1786, 3);
            this.EdittableF03_Nowe_16_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_16_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_16_S_Kwota.Name = "EdittableF03_Nowe_16_S_Kwota";
            this.EdittableF03_Nowe_16_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_16_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_16_S_Kwota.TabIndex = 17;
            this.EdittableF03_Nowe_16_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_16_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_16_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_16_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_16_S_Kwota_Enter);
            this.EdittableF03_Nowe_16_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_16_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_17_S_Kwota
            //
            this.EdittableF03_Nowe_17_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_17_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_17_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_17_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_17_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_17_S_Kwota.Location = new Point(1890, 3);
            this.EdittableF03_Nowe_17_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_17_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_17_S_Kwota.Name = "EdittableF03_Nowe_17_S_Kwota";
            this.EdittableF03_Nowe_17_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_17_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_17_S_Kwota.TabIndex = 18;
            this.EdittableF03_Nowe_17_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_17_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_17_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_17_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_17_S_Kwota_Enter);
            this.EdittableF03_Nowe_17_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_17_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_18_S_Kwota
            //
            this.EdittableF03_Nowe_18_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_18_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_18_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_18_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_18_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_18_S_Kwota.Location = new Point(1994, 3);
            this.EdittableF03_Nowe_18_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_18_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_18_S_Kwota.Name = "EdittableF03_Nowe_18_S_Kwota";
            this.EdittableF03_Nowe_18_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_18_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_18_S_Kwota.TabIndex = 19;
            this.EdittableF03_Nowe_18_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_18_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_18_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_18_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_18_S_Kwota_Enter);
            this.EdittableF03_Nowe_18_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_18_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_19_S_Kwota
            //
            this.EdittableF03_Nowe_19_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_19_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_19_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_19_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_19_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_19_S_Kwota.Location = new Point(2098, 3);
            this.EdittableF03_Nowe_19_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_19_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_19_S_Kwota.Name = "EdittableF03_Nowe_19_S_Kwota";
            this.EdittableF03_Nowe_19_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_19_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_19_S_Kwota.TabIndex = 20;
            this.EdittableF03_Nowe_19_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_19_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_19_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_19_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_19_S_Kwota_Enter);
            this.EdittableF03_Nowe_19_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_19_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_20_S_Kwota
            //
            this.EdittableF03_Nowe_20_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_20_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_20_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_20_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_20_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_20_S_Kwota.Location = new Point(2201, 3);
            this.EdittableF03_Nowe_20_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_20_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_20_S_Kwota.Name = "EdittableF03_Nowe_20_S_Kwota";
            this.EdittableF03_Nowe_20_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_20_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_20_S_Kwota.TabIndex = 21;
            this.EdittableF03_Nowe_20_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_20_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_20_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_20_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_20_S_Kwota_Enter);
            this.EdittableF03_Nowe_20_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_20_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_21_S_Kwota
            //
            this.EdittableF03_Nowe_21_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_21_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_21_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_21_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_21_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_21_S_Kwota.Location = new Point(2305, 3);
            this.EdittableF03_Nowe_21_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_21_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_21_S_Kwota.Name = "EdittableF03_Nowe_21_S_Kwota";
            this.EdittableF03_Nowe_21_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_21_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_21_S_Kwota.TabIndex = 22;
            this.EdittableF03_Nowe_21_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_21_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_21_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_21_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_21_S_Kwota_Enter);
            this.EdittableF03_Nowe_21_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_21_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_22_S_Kwota
            //
            this.EdittableF03_Nowe_22_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_22_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_22_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_22_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_22_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_22_S_Kwota.Location = new Point(2409, 3);
            this.EdittableF03_Nowe_22_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_22_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_22_S_Kwota.Name = "EdittableF03_Nowe_22_S_Kwota";
            this.EdittableF03_Nowe_22_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_22_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_22_S_Kwota.TabIndex = 23;
            this.EdittableF03_Nowe_22_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_22_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_22_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_22_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_22_S_Kwota_Enter);
            this.EdittableF03_Nowe_22_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_22_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_23_S_Kwota
            //
            this.EdittableF03_Nowe_23_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_23_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_23_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_23_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_23_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_23_S_Kwota.Location = new Point(2512, 3);
            this.EdittableF03_Nowe_23_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_23_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_23_S_Kwota.Name = "EdittableF03_Nowe_23_S_Kwota";
            this.EdittableF03_Nowe_23_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_23_S_Kwota.Size = new Size(94, 13);
            this.EdittableF03_Nowe_23_S_Kwota.TabIndex = 24;
            this.EdittableF03_Nowe_23_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_23_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_23_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_23_S_Kwota.Enter += new System.EventHandler(this.EdittableF03_Nowe_23_S_Kwota_Enter);
            this.EdittableF03_Nowe_23_S_Kwota.Validated += new System.EventHandler(this.EdittableF03_Nowe_23_S_Kwota_Validated);
            //
            // EdittableF03_Nowe_24_S_Kwota
            //
            this.EdittableF03_Nowe_24_S_Kwota.BackColor = SystemColors.ButtonFace;
            this.EdittableF03_Nowe_24_S_Kwota.Border3DStyle = Border3DStyle.Flat;
            this.EdittableF03_Nowe_24_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_24_S_Kwota.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableF03_Nowe_24_S_Kwota.ForeColor = SystemColors.WindowText;
            this.EdittableF03_Nowe_24_S_Kwota.Location = new Point(2616, 3);
            this.EdittableF03_Nowe_24_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
            this.EdittableF03_Nowe_24_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
            this.EdittableF03_Nowe_24_S_Kwota.Name = "EdittableF03_Nowe_24_S_Kwota";
            this.EdittableF03_Nowe_24_S_Kwota.ReadOnly = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
