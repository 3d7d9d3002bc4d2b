/*
 * Lays out read-only two-decimal amount fields, hooks their Enter and Validated handlers, and adds
 * 3D border labels that frame the row.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.UI;

namespace ZenteNor.iImport_1_79
{
// **********************************************************************************************

    public partial class Browse_F03_NoweTableRow : UserControl
    {
        /// <summary>
        /// Amount fields sit about 104 pixels apart, and the vertical border labels sit at column
        /// edges.
        /// </summary>
        void InitializeComponentPart4()
        {
            this.EdittableF03_Nowe_80_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_80_S_Kwota_Enter);
            this.EdittableF03_Nowe_80_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_80_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_81_S_Kwota
            // 
            this.EdittableF03_Nowe_81_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_81_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_81_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_81_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif",
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_81_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_81_S_Kwota.Location = new System.Drawing.Point(8530, 3);
            this.EdittableF03_Nowe_81_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_81_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_81_S_Kwota.Name = "EdittableF03_Nowe_81_S_Kwota";
            this.EdittableF03_Nowe_81_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_81_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_81_S_Kwota.TabIndex = 82;
            this.EdittableF03_Nowe_81_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_81_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_81_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_81_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_81_S_Kwota_Enter);
            this.EdittableF03_Nowe_81_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_81_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_82_S_Kwota
            // 
            this.EdittableF03_Nowe_82_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_82_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_82_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_82_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_82_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_82_S_Kwota.Location = new System.Drawing.Point(8634, 3);
            this.EdittableF03_Nowe_82_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_82_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_82_S_Kwota.Name = "EdittableF03_Nowe_82_S_Kwota";
            this.EdittableF03_Nowe_82_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_82_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_82_S_Kwota.TabIndex = 83;
            this.EdittableF03_Nowe_82_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_82_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_82_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_82_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_82_S_Kwota_Enter);
            this.EdittableF03_Nowe_82_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_82_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_83_S_Kwota
            // 
            this.EdittableF03_Nowe_83_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_83_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_83_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_83_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_83_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_83_S_Kwota.Location = new System.Drawing.Point(8738, 3);
            this.EdittableF03_Nowe_83_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_83_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_83_S_Kwota.Name = "EdittableF03_Nowe_83_S_Kwota";
            this.EdittableF03_Nowe_83_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_83_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_83_S_Kwota.TabIndex = 84;
            this.EdittableF03_Nowe_83_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_83_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_83_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_83_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_83_S_Kwota_Enter);
            this.EdittableF03_Nowe_83_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_83_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_84_S_Kwota
            // 
            this.EdittableF03_Nowe_84_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_84_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_84_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_84_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_84_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_84_S_Kwota.Location = new System.Drawing.Point(8841, 3);
            this.EdittableF03_Nowe_84_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_84_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_84_S_Kwota.Name = "EdittableF03_Nowe_84_S_Kwota";
            this.EdittableF03_Nowe_84_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_84_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_84_S_Kwota.TabIndex = 85;
            this.EdittableF03_Nowe_84_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_84_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_84_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_84_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_84_S_Kwota_Enter);
            this.EdittableF03_Nowe_84_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_84_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_85_S_Kwota
            // 
            this.EdittableF03_Nowe_85_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_85_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_85_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_85_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_85_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_85_S_Kwota.Location = new System.Drawing.Point(8945, 3);
            this.EdittableF03_Nowe_85_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_85_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_85_S_Kwota.Name = "EdittableF03_Nowe_85_S_Kwota";
            this.EdittableF03_Nowe_85_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_85_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_85_S_Kwota.TabIndex = 86;
            this.EdittableF03_Nowe_85_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_85_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_85_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_85_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_85_S_Kwota_Enter);
            this.EdittableF03_Nowe_85_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_85_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_86_S_Kwota
            // 
            this.EdittableF03_Nowe_86_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_86_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_86_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_86_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_86_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_86_S_Kwota.Location = new System.Drawing.Point(9049, 3);
            this.EdittableF03_Nowe_86_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_86_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_86_S_Kwota.Name = "EdittableF03_Nowe_86_S_Kwota";
            this.EdittableF03_Nowe_86_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_86_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_86_S_Kwota.TabIndex = 87;
            this.EdittableF03_Nowe_86_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_86_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_86_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_86_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_86_S_Kwota_Enter);
            this.EdittableF03_Nowe_86_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_86_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_87_S_Kwota
            // 
            this.EdittableF03_Nowe_87_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_87_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_87_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_87_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_87_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_87_S_Kwota.Location = new System.Drawing.Point(9152, 3);
            this.EdittableF03_Nowe_87_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_87_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_87_S_Kwota.Name = "EdittableF03_Nowe_87_S_Kwota";
            this.EdittableF03_Nowe_87_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_87_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_87_S_Kwota.TabIndex = 88;
            this.EdittableF03_Nowe_87_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_87_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_87_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_87_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_87_S_Kwota_Enter);
            this.EdittableF03_Nowe_87_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_87_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_88_S_Kwota
            // 
            this.EdittableF03_Nowe_88_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_88_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_88_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_88_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_88_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_88_S_Kwota.Location = new System.Drawing.Point(9256, 3);
            this.EdittableF03_Nowe_88_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_88_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_88_S_Kwota.Name = "EdittableF03_Nowe_88_S_Kwota";
            this.EdittableF03_Nowe_88_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_88_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_88_S_Kwota.TabIndex = 89;
            this.EdittableF03_Nowe_88_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_88_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_88_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_88_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_88_S_Kwota_Enter);
            this.EdittableF03_Nowe_88_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_88_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_89_S_Kwota
            // 
            this.EdittableF03_Nowe_89_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_89_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_89_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_89_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_89_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_89_S_Kwota.Location = new System.Drawing.Point(9360, 3);
            this.EdittableF03_Nowe_89_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_89_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_89_S_Kwota.Name = "EdittableF03_Nowe_89_S_Kwota";
            this.EdittableF03_Nowe_89_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_89_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_89_S_Kwota.TabIndex = 90;
            this.EdittableF03_Nowe_89_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_89_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_89_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_89_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_89_S_Kwota_Enter);
            this.EdittableF03_Nowe_89_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_89_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_90_S_Kwota
            // 
            this.EdittableF03_Nowe_90_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_90_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_90_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_90_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_90_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_90_S_Kwota.Location = new System.Drawing.Point(9464, 3);
            this.EdittableF03_Nowe_90_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_90_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_90_S_Kwota.Name = "EdittableF03_Nowe_90_S_Kwota";
            this.EdittableF03_Nowe_90_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_90_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_90_S_Kwota.TabIndex = 91;
            this.EdittableF03_Nowe_90_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_90_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_90_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_90_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_90_S_Kwota_Enter);
            this.EdittableF03_Nowe_90_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_90_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_91_S_Kwota
            // 
            this.EdittableF03_Nowe_91_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_91_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_91_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_91_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_91_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_91_S_Kwota.Location = new System.Drawing.Point(9568, 3);
            this.EdittableF03_Nowe_91_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_91_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_91_S_Kwota.Name = "EdittableF03_Nowe_91_S_Kwota";
            this.EdittableF03_Nowe_91_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_91_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_91_S_Kwota.TabIndex = 92;
            this.EdittableF03_Nowe_91_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_91_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_91_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_91_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_91_S_Kwota_Enter);
            this.EdittableF03_Nowe_91_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_91_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_92_S_Kwota
            // 
            this.EdittableF03_Nowe_92_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_92_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_92_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_92_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_92_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_92_S_Kwota.Location = new System.Drawing.Point(9671, 3);
            this.EdittableF03_Nowe_92_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_92_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_92_S_Kwota.Name = "EdittableF03_Nowe_92_S_Kwota";
            this.EdittableF03_Nowe_92_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_92_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_92_S_Kwota.TabIndex = 93;
            this.EdittableF03_Nowe_92_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_92_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_92_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_92_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_92_S_Kwota_Enter);
            this.EdittableF03_Nowe_92_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_92_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_93_S_Kwota
            // 
            this.EdittableF03_Nowe_93_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_93_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_93_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_93_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_93_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_93_S_Kwota.Location = new System.Drawing.Point(9775, 3);
            this.EdittableF03_Nowe_93_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_93_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_93_S_Kwota.Name = "EdittableF03_Nowe_93_S_Kwota";
            this.EdittableF03_Nowe_93_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_93_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_93_S_Kwota.TabIndex = 94;
            this.EdittableF03_Nowe_93_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_93_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_93_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_93_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_93_S_Kwota_Enter);
            this.EdittableF03_Nowe_93_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_93_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_94_S_Kwota
            // 
            this.EdittableF03_Nowe_94_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_94_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_94_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_94_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_94_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_94_S_Kwota.Location = new System.Drawing.Point(9879, 3);
            this.EdittableF03_Nowe_94_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_94_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_94_S_Kwota.Name = "EdittableF03_Nowe_94_S_Kwota";
            this.EdittableF03_Nowe_94_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_94_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_94_S_Kwota.TabIndex = 95;
            this.EdittableF03_Nowe_94_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_94_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_94_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_94_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_94_S_Kwota_Enter);
            this.EdittableF03_Nowe_94_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_94_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_95_S_Kwota
            // 
            this.EdittableF03_Nowe_95_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_95_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_95_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_95_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_95_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_95_S_Kwota.Location = new System.Drawing.Point(9982, 3);
            this.EdittableF03_Nowe_95_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_95_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_95_S_Kwota.Name = "EdittableF03_Nowe_95_S_Kwota";
            this.EdittableF03_Nowe_95_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_95_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_95_S_Kwota.TabIndex = 96;
            this.EdittableF03_Nowe_95_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_95_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_95_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_95_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_95_S_Kwota_Enter);
            this.EdittableF03_Nowe_95_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_95_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_96_S_Kwota
            // 
            this.EdittableF03_Nowe_96_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_96_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_96_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_96_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_96_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_96_S_Kwota.Location = new System.Drawing.Point(10086, 3);
            this.EdittableF03_Nowe_96_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_96_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_96_S_Kwota.Name = "EdittableF03_Nowe_96_S_Kwota";
            this.EdittableF03_Nowe_96_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_96_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_96_S_Kwota.TabIndex = 97;
            this.EdittableF03_Nowe_96_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_96_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_96_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_96_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_96_S_Kwota_Enter);
            this.EdittableF03_Nowe_96_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_96_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_97_S_Kwota
            // 
            this.EdittableF03_Nowe_97_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_97_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_97_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_97_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_97_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_97_S_Kwota.Location = new System.Drawing.Point(10190, 3);
            this.EdittableF03_Nowe_97_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_97_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_97_S_Kwota.Name = "EdittableF03_Nowe_97_S_Kwota";
            this.EdittableF03_Nowe_97_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_97_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_97_S_Kwota.TabIndex = 98;
            this.EdittableF03_Nowe_97_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_97_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_97_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_97_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_97_S_Kwota_Enter);
            this.EdittableF03_Nowe_97_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_97_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_98_S_Kwota
            // 
            this.EdittableF03_Nowe_98_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_98_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_98_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_98_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_98_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_98_S_Kwota.Location = new System.Drawing.Point(10294, 3);
            this.EdittableF03_Nowe_98_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_98_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_98_S_Kwota.Name = "EdittableF03_Nowe_98_S_Kwota";
            this.EdittableF03_Nowe_98_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_98_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_98_S_Kwota.TabIndex = 99;
            this.EdittableF03_Nowe_98_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_98_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_98_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_98_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_98_S_Kwota_Enter);
            this.EdittableF03_Nowe_98_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_98_S_Kwota_Validated);
            // 
            // EdittableF03_Nowe_99_S_Kwota
            // 
            this.EdittableF03_Nowe_99_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableF03_Nowe_99_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableF03_Nowe_99_S_Kwota.DecimalPlaces = 2;
            this.EdittableF03_Nowe_99_S_Kwota.Font = new System.Drawing.Font(
              "Microsoft Sans Serif", 
              8.25F,
              System.Drawing.FontStyle.Regular,
              System.Drawing.GraphicsUnit.Point, 
              ((byte)(177))
              ); 
            this.EdittableF03_Nowe_99_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableF03_Nowe_99_S_Kwota.Location = new System.Drawing.Point(10398, 3);
            this.EdittableF03_Nowe_99_S_Kwota.Maximum = new decimal(new int[] {
              1215752191,
              23,
              0,
              131072});
            this.EdittableF03_Nowe_99_S_Kwota.Minimum = new decimal(new int[] {
              1215752191,
              23,
              0,
              -2147352576});
            this.EdittableF03_Nowe_99_S_Kwota.Name = "EdittableF03_Nowe_99_S_Kwota";
            this.EdittableF03_Nowe_99_S_Kwota.ReadOnly = true;
            this.EdittableF03_Nowe_99_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableF03_Nowe_99_S_Kwota.TabIndex = 100;
            this.EdittableF03_Nowe_99_S_Kwota.TabStop = true;
            this.EdittableF03_Nowe_99_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableF03_Nowe_99_S_Kwota.ThousandsSeparator = true;
            this.EdittableF03_Nowe_99_S_Kwota.Enter += new System.EventHandler(
              this.EdittableF03_Nowe_99_S_Kwota_Enter);
            this.EdittableF03_Nowe_99_S_Kwota.Validated += new System.EventHandler(
              this.EdittableF03_Nowe_99_S_Kwota_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(10518, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(10518, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel201
            // 
            this.borderLabel201 = new System.Windows.Forms.Label();
            this.borderLabel201.Name = "borderLabel201";
            this.borderLabel201.AutoSize = false;
            this.borderLabel201.Text = "";
            this.borderLabel201.Location = new System.Drawing.Point(0, 0);
            this.borderLabel201.Size = new System.Drawing.Size(2, 20);
            this.borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel201);
            // 
            // borderLabel202
            // 
            this.borderLabel202 = new System.Windows.Forms.Label();
            this.borderLabel202.Name = "borderLabel202";
            this.borderLabel202.AutoSize = false;
            this.borderLabel202.Text = "";
            this.borderLabel202.Location = new System.Drawing.Point(225, 0);
            this.borderLabel202.Size = new System.Drawing.Size(2, 20);
            this.borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel202);
            // 
            // borderLabel203
            // 
            this.borderLabel203 = new System.Windows.Forms.Label();
            this.borderLabel203.Name = "borderLabel203";
            this.borderLabel203.AutoSize = false;
            this.borderLabel203.Text = "";
            this.borderLabel203.Location = new System.Drawing.Point(329, 0);
            this.borderLabel203.Size = new System.Drawing.Size(2, 20);
            this.borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel203);
            // 
            // borderLabel204
            // 
            this.borderLabel204 = new System.Windows.Forms.Label();
            this.borderLabel204.Name = "borderLabel204";
            this.borderLabel204.AutoSize = false;
            this.borderLabel204.Text = "";
            this.borderLabel204.Location = new System.Drawing.Point(432, 0);
            this.borderLabel204.Size = new System.Drawing.Size(2, 20);
            this.borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel204);
            // 
            // borderLabel205
            // 
            this.borderLabel205 = new System.Windows.Forms.Label();
            this.borderLabel205.Name = "borderLabel205";
            this.borderLabel205.AutoSize = false;
            this.borderLabel205.Text = "";
            this.borderLabel205.Location = new System.Drawing.Point(536, 0);
            this.borderLabel205.Size = new System.Drawing.Size(2, 20);
            this.borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel205);
            // 
            // borderLabel206
            // 
            this.borderLabel206 = new System.Windows.Forms.Label();
            this.borderLabel206.Name = "borderLabel206";
            this.borderLabel206.AutoSize = false;
            this.borderLabel206.Text = "";
            this.borderLabel206.Location = new System.Drawing.Point(640, 0);
            this.borderLabel206.Size = new System.Drawing.Size(2, 20);
            this.borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel206);
            // 
            // borderLabel207
            // 
            this.borderLabel207 = new System.Windows.Forms.Label();
            this.borderLabel207.Name = "borderLabel207";
            this.borderLabel207.AutoSize = false;
            this.borderLabel207.Text = "";
            this.borderLabel207.Location = new System.Drawing.Point(744, 0);
            this.borderLabel207.Size = new System.Drawing.Size(2, 20);
            this.borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel207);
            // 
            // borderLabel208
            // 
            this.borderLabel208 = new System.Windows.Forms.Label();
            this.borderLabel208.Name = "borderLabel208";
            this.borderLabel208.AutoSize = false;
            this.borderLabel208.Text = "";
            this.borderLabel208.Location = new System.Drawing.Point(848, 0);
            this.borderLabel208.Size = new System.Drawing.Size(2, 20);
            this.borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel208);
            // 
            // borderLabel209
            // 
            this.borderLabel209 = new System.Windows.Forms.Label();
            this.borderLabel209.Name = "borderLabel209";
            this.borderLabel209.AutoSize = false;
            this.borderLabel209.Text = "";
            this.borderLabel209.Location = new System.Drawing.Point(951, 0);
            this.borderLabel209.Size = new System.Drawing.Size(2, 20);
            this.borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel209);
            // 
            // borderLabel210
            // 
            this.borderLabel210 = new System.Windows.Forms.Label();
            this.borderLabel210.Name = "borderLabel210";
            this.borderLabel210.AutoSize = false;
            this.borderLabel210.Text = "";
            this.borderLabel210.Location = new System.Drawing.Point(1055, 0);
            this.borderLabel210.Size = new System.Drawing.Size(2, 20);
            this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel210);
            // 
            // borderLabel211
            // 
            this.borderLabel211 = new System.Windows.Forms.Label();
            this.borderLabel211.Name = "borderLabel211";
            this.borderLabel211.AutoSize = false;
            this.borderLabel211.Text = "";
            this.borderLabel211.Location = new System.Drawing.Point(1159, 0);
            this.borderLabel211.Size = new System.Drawing.Size(2, 20);
            this.borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel211);
            // 
            // borderLabel212
            // 
            this.borderLabel212 = new System.Windows.Forms.Label();
            this.borderLabel212.Name = "borderLabel212";
            this.borderLabel212.AutoSize = false;
            this.borderLabel212.Text = "";
            this.borderLabel212.Location = new System.Drawing.Point(1262, 0);
            this.borderLabel212.Size = new System.Drawing.Size(2, 20);
            this.borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel212);
            // 
            // borderLabel213
            // 
            this.borderLabel213 = new System.Windows.Forms.Label();
            this.borderLabel213.Name = "borderLabel213";
            this.borderLabel213.AutoSize = false;
            this.borderLabel213.Text = "";
            this.borderLabel213.Location = new System.Drawing.Point(1366, 0);
            this.borderLabel213.Size = new System.Drawing.Size(2, 20);
            this.borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel213);
            // 
            // borderLabel214
            // 
            this.borderLabel214 = new System.Windows.Forms.Label();
            this.borderLabel214.Name = "borderLabel214";
            this.borderLabel214.AutoSize = false;
            this.borderLabel214.Text = "";
            this.borderLabel214.Location = new System.Drawing.Point(1470, 0);
            this.borderLabel214.Size = new System.Drawing.Size(2, 20);
            this.borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel214);
            // 
            // borderLabel215
            // 
            this.borderLabel215 = new System.Windows.Forms.Label();
            this.borderLabel215.Name = "borderLabel215";
            this.borderLabel215.AutoSize = false;
            this.borderLabel215.Text = "";
            this.borderLabel215.Location = new System.Drawing.Point(1574, 0);
            this.borderLabel215.Size = new System.Drawing.Size(2, 20);
            this.borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel215);
            // 
            // borderLabel216
            // 
            this.borderLabel216 = new System.Windows.Forms.Label();
            this.borderLabel216.Name = "borderLabel216";
            this.borderLabel216.AutoSize = false;
            this.borderLabel216.Text = "";
            this.borderLabel216.Location = new System.Drawing.Point(1678, 0);
            this.borderLabel216.Size = new System.Drawing.Size(2, 20);
            this.borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel216);
            // 
            // borderLabel217
            // 
            this.borderLabel217 = new System.Windows.Forms.Label();
            this.borderLabel217.Name = "borderLabel217";
            this.borderLabel217.AutoSize = false;
            this.borderLabel217.Text = "";
            this.borderLabel217.Location = new System.Drawing.Point(1781, 0);
            this.borderLabel217.Size = new System.Drawing.Size(2, 20);
            this.borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel217);
            // 
            // borderLabel218
            // 
            this.borderLabel218 = new System.Windows.Forms.Label();
            this.borderLabel218.Name = "borderLabel218";
            this.borderLabel218.AutoSize = false;
            this.borderLabel218.Text = "";
            this.borderLabel218.Location = new System.Drawing.Point(1885, 0);
            this.borderLabel218.Size = new System.Drawing.Size(2, 20);
            this.borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel218);
            // 
            // borderLabel219
            // 
            this.borderLabel219 = new System.Windows.Forms.Label();
            this.borderLabel219.Name = "borderLabel219";
            this.borderLabel219.AutoSize = false;
            this.borderLabel219.Text = "";
            this.borderLabel219.Location = new System.Drawing.Point(1989, 0);
            this.borderLabel219.Size = new System.Drawing.Size(2, 20);
            this.borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel219);
            // 
            // borderLabel220
            // 
            this.borderLabel220 = new System.Windows.Forms.Label();
            this.borderLabel220.Name = "borderLabel220";
            this.borderLabel220.AutoSize = false;
            this.borderLabel220.Text = "";
            this.borderLabel220.Location = new System.Drawing.Point(2092, 0);
            this.borderLabel220.Size = new System.Drawing.Size(2, 20);
            this.borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel220);
            // 
            // borderLabel221
            // 
            this.borderLabel221 = new System.Windows.Forms.Label();
            this.borderLabel221.Name = "borderLabel221";
            this.borderLabel221.AutoSize = false;
            this.borderLabel221.Text = "";
            this.borderLabel221.Location = new System.Drawing.Point(2196, 0);
            this.borderLabel221.Size = new System.Drawing.Size(2, 20);
            this.borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel221);
            // 
            // borderLabel222
            // 
            this.borderLabel222 = new System.Windows.Forms.Label();
            this.borderLabel222.Name = "borderLabel222";
            this.borderLabel222.AutoSize = false;
            this.borderLabel222.Text = "";
            this.borderLabel222.Location = new System.Drawing.Point(2300, 0);
            this.borderLabel222.Size = new System.Drawing.Size(2, 20);
            this.borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel222);
            // 
            // borderLabel223
            // 
            this.borderLabel223 = new System.Windows.Forms.Label();
            this.borderLabel223.Name = "borderLabel223";
            this.borderLabel223.AutoSize = false;
            this.borderLabel223.Text = "";
            this.borderLabel223.Location = new System.Drawing.Point(2404, 0);
            this.borderLabel223.Size = new System.Drawing.Size(2, 20);
            this.borderLabel223.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel223);
            // 
            // borderLabel224
            // 
            this.borderLabel224 = new System.Windows.Forms.Label();
            this.borderLabel224.Name = "borderLabel224";
            this.borderLabel224.AutoSize = false;
            this.borderLabel224.Text = "";
            this.borderLabel224.Location = new System.Drawing.Point(2508, 0);
            this.borderLabel224.Size = new System.Drawing.Size(2, 20);
            this.borderLabel224.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel224);
            // 
            // borderLabel225
            // 
            this.borderLabel225 = new System.Windows.Forms.Label();
            this.borderLabel225.Name = "borderLabel225";
            this.borderLabel225.AutoSize = false;
            this.borderLabel225.Text = "";
            this.borderLabel225.Location = new System.Drawing.Point(2611, 0);
            this.borderLabel225.Size = new System.Drawing.Size(2, 20);
            this.borderLabel225.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel225);
            // 
            // borderLabel226
            // 
            this.borderLabel226 = new System.Windows.Forms.Label();
            this.borderLabel226.Name = "borderLabel226";
            this.borderLabel226.AutoSize = false;
            this.borderLabel226.Text = "";
            this.borderLabel226.Location = new System.Drawing.Point(2715, 0);
            this.borderLabel226.Size = new System.Drawing.Size(2, 20);
            this.borderLabel226.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel226);
            // 
            // borderLabel227
            // 
            this.borderLabel227 = new System.Windows.Forms.Label();
            this.borderLabel227.Name = "borderLabel227";
            this.borderLabel227.AutoSize = false;
            this.borderLabel227.Text = "";
            this.borderLabel227.Location = new System.Drawing.Point(2819, 0);
            this.borderLabel227.Size = new System.Drawing.Size(2, 20);
            this.borderLabel227.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel227);
            // 
            // borderLabel228
            // 
            this.borderLabel228 = new System.Windows.Forms.Label();
            this.borderLabel228.Name = "borderLabel228";
            this.borderLabel228.AutoSize = false;
            this.borderLabel228.Text = "";
            this.borderLabel228.Location = new System.Drawing.Point(2922, 0);
            this.borderLabel228.Size = new System.Drawing.Size(2, 20);
            this.borderLabel228.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel228);
            // 
            // borderLabel229
            // 
            this.borderLabel229 = new System.Windows.Forms.Label();
            this.borderLabel229.Name = "borderLabel229";
            this.borderLabel229.AutoSize = false;
            this.borderLabel229.Text = "";
            this.borderLabel229.Location = new System.Drawing.Point(3026, 0);
            this.borderLabel229.Size = new System.Drawing.Size(2, 20);
            this.borderLabel229.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel229);
            // 
            // borderLabel230
            // 
            this.borderLabel230 = new System.Windows.Forms.Label();
            this.borderLabel230.Name = "borderLabel230";
            this.borderLabel230.AutoSize = false;
            this.borderLabel230.Text = "";
            this.borderLabel230.Location = new System.Drawing.Point(3130, 0);
            this.borderLabel230.Size = new System.Drawing.Size(2, 20);
            this.borderLabel230.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel230);
            // 
            // borderLabel231
            // 
            this.borderLabel231 = new System.Windows.Forms.Label();
            this.borderLabel231.Name = "borderLabel231";
            this.borderLabel231.AutoSize = false;
            this.borderLabel231.Text = "";
            this.borderLabel231.Location = new System.Drawing.Point(3234, 0);
            this.borderLabel231.Size = new System.Drawing.Size(2, 20);
            this.borderLabel231.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel231);
            // 
            // borderLabel232
            // 
            this.borderLabel232 = new System.Windows.Forms.Label();
            this.borderLabel232.Name = "borderLabel232";
            this.borderLabel232.AutoSize = false;
            this.borderLabel232.Text = "";
            this.borderLabel232.Location = new System.Drawing.Point(3338, 0);
            this.borderLabel232.Size = new System.Drawing.Size(2, 20);
            this.borderLabel232.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel232);
            // 
            // borderLabel233
            // 
            this.borderLabel233 = new System.Windows.Forms.Label();
            this.borderLabel233.Name = "borderLabel233";
            this.borderLabel233.AutoSize = false;
            this.borderLabel233.Text = "";
            this.borderLabel233.Location = new System.Drawing.Point(3441, 0);
            this.borderLabel233.Size = new System.Drawing.Size(2, 20);
            this.borderLabel233.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel233);
            // 
            // borderLabel234
            // 
            this.borderLabel234 = new System.Windows.Forms.Label();
            this.borderLabel234.Name = "borderLabel234";
        }
    }
}
