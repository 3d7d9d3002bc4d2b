/*
 * Configures read-only, two-decimal numeric fields laid out side by side in one row.
 */
namespace ZenteNor.iBrows_150_211 {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.UI;
    using ZenteNor.iBrows_150_211;
    
    public partial class Browse_INFODOKTableRow : System.Windows.Forms.UserControl {
        
        /// <summary>
        /// Fields sit about 104 pixels apart, with tab order rising from left to right.
        /// </summary>
        private void InitializeComponentPart3()
        {
            EdittableINFODOK_UmNarast2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_UmNarast2.ThousandsSeparator = true;
            EdittableINFODOK_UmNarast2.Enter += new System.EventHandler(this.EdittableINFODOK_UmNarast2_Enter);
            EdittableINFODOK_UmNarast2.Validated += new System.EventHandler(EdittableINFODOK_UmNarast2_Validated);
            EdittableINFODOK_WPBOMM1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_WPBOMM1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_WPBOMM1.DecimalPlaces = 2;
            EdittableINFODOK_WPBOMM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_WPBOMM1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_WPBOMM1.Location = new System.Drawing.Point(5254, 3);
            EdittableINFODOK_WPBOMM1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_WPBOMM1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_WPBOMM1.Name = "EdittableINFODOK_WPBOMM1";
            EdittableINFODOK_WPBOMM1.ReadOnly = true;
            EdittableINFODOK_WPBOMM1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_WPBOMM1.TabIndex = 62;
            EdittableINFODOK_WPBOMM1.TabStop = true;
            EdittableINFODOK_WPBOMM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_WPBOMM1.ThousandsSeparator = true;
            EdittableINFODOK_WPBOMM1.Enter += new System.EventHandler(this.EdittableINFODOK_WPBOMM1_Enter);
            EdittableINFODOK_WPBOMM1.Validated += new System.EventHandler(EdittableINFODOK_WPBOMM1_Validated);
            EdittableINFODOK_WPBOMM2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_WPBOMM2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_WPBOMM2.DecimalPlaces = 2;
            EdittableINFODOK_WPBOMM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_WPBOMM2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_WPBOMM2.Location = new System.Drawing.Point(5358, 3);
            EdittableINFODOK_WPBOMM2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_WPBOMM2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_WPBOMM2.Name = "EdittableINFODOK_WPBOMM2";
            EdittableINFODOK_WPBOMM2.ReadOnly = true;
            EdittableINFODOK_WPBOMM2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_WPBOMM2.TabIndex = 63;
            EdittableINFODOK_WPBOMM2.TabStop = true;
            EdittableINFODOK_WPBOMM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_WPBOMM2.ThousandsSeparator = true;
            EdittableINFODOK_WPBOMM2.Enter += new System.EventHandler(this.EdittableINFODOK_WPBOMM2_Enter);
            EdittableINFODOK_WPBOMM2.Validated += new System.EventHandler(EdittableINFODOK_WPBOMM2_Validated);
            EdittableINFODOK_UmBOMM1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_UmBOMM1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_UmBOMM1.DecimalPlaces = 2;
            EdittableINFODOK_UmBOMM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_UmBOMM1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_UmBOMM1.Location = new System.Drawing.Point(5461, 3);
            EdittableINFODOK_UmBOMM1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_UmBOMM1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_UmBOMM1.Name = "EdittableINFODOK_UmBOMM1";
            EdittableINFODOK_UmBOMM1.ReadOnly = true;
            EdittableINFODOK_UmBOMM1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_UmBOMM1.TabIndex = 64;
            EdittableINFODOK_UmBOMM1.TabStop = true;
            EdittableINFODOK_UmBOMM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_UmBOMM1.ThousandsSeparator = true;
            EdittableINFODOK_UmBOMM1.Enter += new System.EventHandler(this.EdittableINFODOK_UmBOMM1_Enter);
            EdittableINFODOK_UmBOMM1.Validated += new System.EventHandler(EdittableINFODOK_UmBOMM1_Validated);
            EdittableINFODOK_UmBOMM2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_UmBOMM2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_UmBOMM2.DecimalPlaces = 2;
            EdittableINFODOK_UmBOMM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_UmBOMM2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_UmBOMM2.Location = new System.Drawing.Point(5565, 3);
            EdittableINFODOK_UmBOMM2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_UmBOMM2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_UmBOMM2.Name = "EdittableINFODOK_UmBOMM2";
            EdittableINFODOK_UmBOMM2.ReadOnly = true;
            EdittableINFODOK_UmBOMM2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_UmBOMM2.TabIndex = 65;
            EdittableINFODOK_UmBOMM2.TabStop = true;
            EdittableINFODOK_UmBOMM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_UmBOMM2.ThousandsSeparator = true;
            EdittableINFODOK_UmBOMM2.Enter += new System.EventHandler(this.EdittableINFODOK_UmBOMM2_Enter);
            EdittableINFODOK_UmBOMM2.Validated += new System.EventHandler(EdittableINFODOK_UmBOMM2_Validated);
            EdittableINFODOK_UmBiezMM1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_UmBiezMM1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_UmBiezMM1.DecimalPlaces = 2;
            EdittableINFODOK_UmBiezMM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_UmBiezMM1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_UmBiezMM1.Location = new System.Drawing.Point(5669, 3);
            EdittableINFODOK_UmBiezMM1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_UmBiezMM1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_UmBiezMM1.Name = "EdittableINFODOK_UmBiezMM1";
            EdittableINFODOK_UmBiezMM1.ReadOnly = true;
            EdittableINFODOK_UmBiezMM1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_UmBiezMM1.TabIndex = 66;
            EdittableINFODOK_UmBiezMM1.TabStop = true;
            EdittableINFODOK_UmBiezMM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_UmBiezMM1.ThousandsSeparator = true;
            EdittableINFODOK_UmBiezMM1.Enter += new System.EventHandler(this.EdittableINFODOK_UmBiezMM1_Enter);
            EdittableINFODOK_UmBiezMM1.Validated += new System.EventHandler(EdittableINFODOK_UmBiezMM1_Validated);
            EdittableINFODOK_UmBiezMM2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_UmBiezMM2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_UmBiezMM2.DecimalPlaces = 2;
            EdittableINFODOK_UmBiezMM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_UmBiezMM2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_UmBiezMM2.Location = new System.Drawing.Point(5772, 3);
            EdittableINFODOK_UmBiezMM2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_UmBiezMM2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_UmBiezMM2.Name = "EdittableINFODOK_UmBiezMM2";
            EdittableINFODOK_UmBiezMM2.ReadOnly = true;
            EdittableINFODOK_UmBiezMM2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_UmBiezMM2.TabIndex = 67;
            EdittableINFODOK_UmBiezMM2.TabStop = true;
            EdittableINFODOK_UmBiezMM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_UmBiezMM2.ThousandsSeparator = true;
            EdittableINFODOK_UmBiezMM2.Enter += new System.EventHandler(this.EdittableINFODOK_UmBiezMM2_Enter);
            EdittableINFODOK_UmBiezMM2.Validated += new System.EventHandler(EdittableINFODOK_UmBiezMM2_Validated);
            EdittableINFODOK_UmKorMM1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_UmKorMM1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_UmKorMM1.DecimalPlaces = 2;
            EdittableINFODOK_UmKorMM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_UmKorMM1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_UmKorMM1.Location = new System.Drawing.Point(5876, 3);
            EdittableINFODOK_UmKorMM1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_UmKorMM1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_UmKorMM1.Name = "EdittableINFODOK_UmKorMM1";
            EdittableINFODOK_UmKorMM1.ReadOnly = true;
            EdittableINFODOK_UmKorMM1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_UmKorMM1.TabIndex = 68;
            EdittableINFODOK_UmKorMM1.TabStop = true;
            EdittableINFODOK_UmKorMM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_UmKorMM1.ThousandsSeparator = true;
            EdittableINFODOK_UmKorMM1.Enter += new System.EventHandler(this.EdittableINFODOK_UmKorMM1_Enter);
            EdittableINFODOK_UmKorMM1.Validated += new System.EventHandler(EdittableINFODOK_UmKorMM1_Validated);
            EdittableINFODOK_UmKorMM2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_UmKorMM2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_UmKorMM2.DecimalPlaces = 2;
            EdittableINFODOK_UmKorMM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_UmKorMM2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_UmKorMM2.Location = new System.Drawing.Point(5980, 3);
            EdittableINFODOK_UmKorMM2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_UmKorMM2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_UmKorMM2.Name = "EdittableINFODOK_UmKorMM2";
            EdittableINFODOK_UmKorMM2.ReadOnly = true;
            EdittableINFODOK_UmKorMM2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_UmKorMM2.TabIndex = 69;
            EdittableINFODOK_UmKorMM2.TabStop = true;
            EdittableINFODOK_UmKorMM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_UmKorMM2.ThousandsSeparator = true;
            EdittableINFODOK_UmKorMM2.Enter += new System.EventHandler(this.EdittableINFODOK_UmKorMM2_Enter);
            EdittableINFODOK_UmKorMM2.Validated += new System.EventHandler(EdittableINFODOK_UmKorMM2_Validated);
            EdittableINFODOK_AmBilBORR1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmBilBORR1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmBilBORR1.DecimalPlaces = 2;
            EdittableINFODOK_AmBilBORR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmBilBORR1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmBilBORR1.Location = new System.Drawing.Point(6084, 3);
            EdittableINFODOK_AmBilBORR1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmBilBORR1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmBilBORR1.Name = "EdittableINFODOK_AmBilBORR1";
            EdittableINFODOK_AmBilBORR1.ReadOnly = true;
            EdittableINFODOK_AmBilBORR1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmBilBORR1.TabIndex = 70;
            EdittableINFODOK_AmBilBORR1.TabStop = true;
            EdittableINFODOK_AmBilBORR1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmBilBORR1.ThousandsSeparator = true;
            EdittableINFODOK_AmBilBORR1.Enter += new System.EventHandler(this.EdittableINFODOK_AmBilBORR1_Enter);
            EdittableINFODOK_AmBilBORR1.Validated += new System.EventHandler(EdittableINFODOK_AmBilBORR1_Validated);
            EdittableINFODOK_AmBilBORR2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmBilBORR2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmBilBORR2.DecimalPlaces = 2;
            EdittableINFODOK_AmBilBORR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmBilBORR2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmBilBORR2.Location = new System.Drawing.Point(6188, 3);
            EdittableINFODOK_AmBilBORR2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmBilBORR2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmBilBORR2.Name = "EdittableINFODOK_AmBilBORR2";
            EdittableINFODOK_AmBilBORR2.ReadOnly = true;
            EdittableINFODOK_AmBilBORR2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmBilBORR2.TabIndex = 71;
            EdittableINFODOK_AmBilBORR2.TabStop = true;
            EdittableINFODOK_AmBilBORR2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmBilBORR2.ThousandsSeparator = true;
            EdittableINFODOK_AmBilBORR2.Enter += new System.EventHandler(this.EdittableINFODOK_AmBilBORR2_Enter);
            EdittableINFODOK_AmBilBORR2.Validated += new System.EventHandler(EdittableINFODOK_AmBilBORR2_Validated);
            EdittableINFODOK_AmBilBiezRR1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmBilBiezRR1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmBilBiezRR1.DecimalPlaces = 2;
            EdittableINFODOK_AmBilBiezRR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmBilBiezRR1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmBilBiezRR1.Location = new System.Drawing.Point(6291, 3);
            EdittableINFODOK_AmBilBiezRR1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmBilBiezRR1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmBilBiezRR1.Name = "EdittableINFODOK_AmBilBiezRR1";
            EdittableINFODOK_AmBilBiezRR1.ReadOnly = true;
            EdittableINFODOK_AmBilBiezRR1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmBilBiezRR1.TabIndex = 72;
            EdittableINFODOK_AmBilBiezRR1.TabStop = true;
            EdittableINFODOK_AmBilBiezRR1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmBilBiezRR1.ThousandsSeparator = true;
            EdittableINFODOK_AmBilBiezRR1.Enter += new System.EventHandler(this.EdittableINFODOK_AmBilBiezRR1_Enter);
            EdittableINFODOK_AmBilBiezRR1.Validated += new System.EventHandler(EdittableINFODOK_AmBilBiezRR1_Validated);
            EdittableINFODOK_AmBilBiezRR2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmBilBiezRR2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmBilBiezRR2.DecimalPlaces = 2;
            EdittableINFODOK_AmBilBiezRR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmBilBiezRR2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmBilBiezRR2.Location = new System.Drawing.Point(6395, 3);
            EdittableINFODOK_AmBilBiezRR2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmBilBiezRR2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmBilBiezRR2.Name = "EdittableINFODOK_AmBilBiezRR2";
            EdittableINFODOK_AmBilBiezRR2.ReadOnly = true;
            EdittableINFODOK_AmBilBiezRR2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmBilBiezRR2.TabIndex = 73;
            EdittableINFODOK_AmBilBiezRR2.TabStop = true;
            EdittableINFODOK_AmBilBiezRR2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmBilBiezRR2.ThousandsSeparator = true;
            EdittableINFODOK_AmBilBiezRR2.Enter += new System.EventHandler(this.EdittableINFODOK_AmBilBiezRR2_Enter);
            EdittableINFODOK_AmBilBiezRR2.Validated += new System.EventHandler(EdittableINFODOK_AmBilBiezRR2_Validated);
            EdittableINFODOK_AmBilKorRR1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmBilKorRR1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmBilKorRR1.DecimalPlaces = 2;
            EdittableINFODOK_AmBilKorRR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmBilKorRR1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmBilKorRR1.Location = new System.Drawing.Point(6499, 3);
            EdittableINFODOK_AmBilKorRR1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmBilKorRR1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmBilKorRR1.Name = "EdittableINFODOK_AmBilKorRR1";
            EdittableINFODOK_AmBilKorRR1.ReadOnly = true;
            EdittableINFODOK_AmBilKorRR1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmBilKorRR1.TabIndex = 74;
            EdittableINFODOK_AmBilKorRR1.TabStop = true;
            EdittableINFODOK_AmBilKorRR1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmBilKorRR1.ThousandsSeparator = true;
            EdittableINFODOK_AmBilKorRR1.Enter += new System.EventHandler(this.EdittableINFODOK_AmBilKorRR1_Enter);
            EdittableINFODOK_AmBilKorRR1.Validated += new System.EventHandler(EdittableINFODOK_AmBilKorRR1_Validated);
            EdittableINFODOK_AmBilKorRR2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmBilKorRR2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmBilKorRR2.DecimalPlaces = 2;
            EdittableINFODOK_AmBilKorRR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmBilKorRR2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmBilKorRR2.Location = new System.Drawing.Point(6602, 3);
            EdittableINFODOK_AmBilKorRR2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmBilKorRR2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmBilKorRR2.Name = "EdittableINFODOK_AmBilKorRR2";
            EdittableINFODOK_AmBilKorRR2.ReadOnly = true;
            EdittableINFODOK_AmBilKorRR2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmBilKorRR2.TabIndex = 75;
            EdittableINFODOK_AmBilKorRR2.TabStop = true;
            EdittableINFODOK_AmBilKorRR2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmBilKorRR2.ThousandsSeparator = true;
            EdittableINFODOK_AmBilKorRR2.Enter += new System.EventHandler(this.EdittableINFODOK_AmBilKorRR2_Enter);
            EdittableINFODOK_AmBilKorRR2.Validated += new System.EventHandler(EdittableINFODOK_AmBilKorRR2_Validated);
            EdittableINFODOK_AmPodBORR1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmPodBORR1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmPodBORR1.DecimalPlaces = 2;
            EdittableINFODOK_AmPodBORR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmPodBORR1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmPodBORR1.Location = new System.Drawing.Point(6706, 3);
            EdittableINFODOK_AmPodBORR1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmPodBORR1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmPodBORR1.Name = "EdittableINFODOK_AmPodBORR1";
            EdittableINFODOK_AmPodBORR1.ReadOnly = true;
            EdittableINFODOK_AmPodBORR1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmPodBORR1.TabIndex = 76;
            EdittableINFODOK_AmPodBORR1.TabStop = true;
            EdittableINFODOK_AmPodBORR1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmPodBORR1.ThousandsSeparator = true;
            EdittableINFODOK_AmPodBORR1.Enter += new System.EventHandler(this.EdittableINFODOK_AmPodBORR1_Enter);
            EdittableINFODOK_AmPodBORR1.Validated += new System.EventHandler(EdittableINFODOK_AmPodBORR1_Validated);
            EdittableINFODOK_AmPodBORR2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmPodBORR2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmPodBORR2.DecimalPlaces = 2;
            EdittableINFODOK_AmPodBORR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmPodBORR2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmPodBORR2.Location = new System.Drawing.Point(6810, 3);
            EdittableINFODOK_AmPodBORR2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmPodBORR2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmPodBORR2.Name = "EdittableINFODOK_AmPodBORR2";
            EdittableINFODOK_AmPodBORR2.ReadOnly = true;
            EdittableINFODOK_AmPodBORR2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmPodBORR2.TabIndex = 77;
            EdittableINFODOK_AmPodBORR2.TabStop = true;
            EdittableINFODOK_AmPodBORR2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmPodBORR2.ThousandsSeparator = true;
            EdittableINFODOK_AmPodBORR2.Enter += new System.EventHandler(this.EdittableINFODOK_AmPodBORR2_Enter);
            EdittableINFODOK_AmPodBORR2.Validated += new System.EventHandler(EdittableINFODOK_AmPodBORR2_Validated);
            EdittableINFODOK_AmPodBiezRR1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmPodBiezRR1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmPodBiezRR1.DecimalPlaces = 2;
            EdittableINFODOK_AmPodBiezRR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmPodBiezRR1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmPodBiezRR1.Location = new System.Drawing.Point(6914, 3);
            EdittableINFODOK_AmPodBiezRR1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmPodBiezRR1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmPodBiezRR1.Name = "EdittableINFODOK_AmPodBiezRR1";
            EdittableINFODOK_AmPodBiezRR1.ReadOnly = true;
            EdittableINFODOK_AmPodBiezRR1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmPodBiezRR1.TabIndex = 78;
            EdittableINFODOK_AmPodBiezRR1.TabStop = true;
            EdittableINFODOK_AmPodBiezRR1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmPodBiezRR1.ThousandsSeparator = true;
            EdittableINFODOK_AmPodBiezRR1.Enter += new System.EventHandler(this.EdittableINFODOK_AmPodBiezRR1_Enter);
            EdittableINFODOK_AmPodBiezRR1.Validated += new System.EventHandler(EdittableINFODOK_AmPodBiezRR1_Validated);
            EdittableINFODOK_AmPodBiezRR2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmPodBiezRR2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmPodBiezRR2.DecimalPlaces = 2;
            EdittableINFODOK_AmPodBiezRR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmPodBiezRR2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmPodBiezRR2.Location = new System.Drawing.Point(7018, 3);
            EdittableINFODOK_AmPodBiezRR2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmPodBiezRR2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmPodBiezRR2.Name = "EdittableINFODOK_AmPodBiezRR2";
            EdittableINFODOK_AmPodBiezRR2.ReadOnly = true;
            EdittableINFODOK_AmPodBiezRR2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmPodBiezRR2.TabIndex = 79;
            EdittableINFODOK_AmPodBiezRR2.TabStop = true;
            EdittableINFODOK_AmPodBiezRR2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmPodBiezRR2.ThousandsSeparator = true;
            EdittableINFODOK_AmPodBiezRR2.Enter += new System.EventHandler(this.EdittableINFODOK_AmPodBiezRR2_Enter);
            EdittableINFODOK_AmPodBiezRR2.Validated += new System.EventHandler(EdittableINFODOK_AmPodBiezRR2_Validated);
            EdittableINFODOK_AmPodKorRR1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmPodKorRR1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmPodKorRR1.DecimalPlaces = 2;
            EdittableINFODOK_AmPodKorRR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmPodKorRR1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmPodKorRR1.Location = new System.Drawing.Point(7121, 3);
            EdittableINFODOK_AmPodKorRR1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmPodKorRR1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmPodKorRR1.Name = "EdittableINFODOK_AmPodKorRR1";
            EdittableINFODOK_AmPodKorRR1.ReadOnly = true;
            EdittableINFODOK_AmPodKorRR1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmPodKorRR1.TabIndex = 80;
            EdittableINFODOK_AmPodKorRR1.TabStop = true;
            EdittableINFODOK_AmPodKorRR1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmPodKorRR1.ThousandsSeparator = true;
            EdittableINFODOK_AmPodKorRR1.Enter += new System.EventHandler(this.EdittableINFODOK_AmPodKorRR1_Enter);
            EdittableINFODOK_AmPodKorRR1.Validated += new System.EventHandler(EdittableINFODOK_AmPodKorRR1_Validated);
            EdittableINFODOK_AmPodKorRR2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmPodKorRR2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmPodKorRR2.DecimalPlaces = 2;
            EdittableINFODOK_AmPodKorRR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmPodKorRR2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmPodKorRR2.Location = new System.Drawing.Point(7225, 3);
            EdittableINFODOK_AmPodKorRR2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmPodKorRR2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmPodKorRR2.Name = "EdittableINFODOK_AmPodKorRR2";
            EdittableINFODOK_AmPodKorRR2.ReadOnly = true;
            EdittableINFODOK_AmPodKorRR2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmPodKorRR2.TabIndex = 81;
            EdittableINFODOK_AmPodKorRR2.TabStop = true;
            EdittableINFODOK_AmPodKorRR2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmPodKorRR2.ThousandsSeparator = true;
            EdittableINFODOK_AmPodKorRR2.Enter += new System.EventHandler(this.EdittableINFODOK_AmPodKorRR2_Enter);
            EdittableINFODOK_AmPodKorRR2.Validated += new System.EventHandler(EdittableINFODOK_AmPodKorRR2_Validated);
            EdittableINFODOK_AmBilBOMM1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmBilBOMM1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmBilBOMM1.DecimalPlaces = 2;
            EdittableINFODOK_AmBilBOMM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmBilBOMM1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmBilBOMM1.Location = new System.Drawing.Point(7329, 3);
            EdittableINFODOK_AmBilBOMM1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmBilBOMM1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmBilBOMM1.Name = "EdittableINFODOK_AmBilBOMM1";
            EdittableINFODOK_AmBilBOMM1.ReadOnly = true;
            EdittableINFODOK_AmBilBOMM1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmBilBOMM1.TabIndex = 82;
            EdittableINFODOK_AmBilBOMM1.TabStop = true;
            EdittableINFODOK_AmBilBOMM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmBilBOMM1.ThousandsSeparator = true;
            EdittableINFODOK_AmBilBOMM1.Enter += new System.EventHandler(this.EdittableINFODOK_AmBilBOMM1_Enter);
            EdittableINFODOK_AmBilBOMM1.Validated += new System.EventHandler(EdittableINFODOK_AmBilBOMM1_Validated);
            EdittableINFODOK_AmBilBOMM2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmBilBOMM2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmBilBOMM2.DecimalPlaces = 2;
            EdittableINFODOK_AmBilBOMM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmBilBOMM2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmBilBOMM2.Location = new System.Drawing.Point(7432, 3);
            EdittableINFODOK_AmBilBOMM2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmBilBOMM2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmBilBOMM2.Name = "EdittableINFODOK_AmBilBOMM2";
            EdittableINFODOK_AmBilBOMM2.ReadOnly = true;
            EdittableINFODOK_AmBilBOMM2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmBilBOMM2.TabIndex = 83;
            EdittableINFODOK_AmBilBOMM2.TabStop = true;
            EdittableINFODOK_AmBilBOMM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmBilBOMM2.ThousandsSeparator = true;
            EdittableINFODOK_AmBilBOMM2.Enter += new System.EventHandler(this.EdittableINFODOK_AmBilBOMM2_Enter);
            EdittableINFODOK_AmBilBOMM2.Validated += new System.EventHandler(EdittableINFODOK_AmBilBOMM2_Validated);
            EdittableINFODOK_AmBilBiezMM1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmBilBiezMM1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmBilBiezMM1.DecimalPlaces = 2;
            EdittableINFODOK_AmBilBiezMM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmBilBiezMM1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmBilBiezMM1.Location = new System.Drawing.Point(7536, 3);
            EdittableINFODOK_AmBilBiezMM1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmBilBiezMM1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmBilBiezMM1.Name = "EdittableINFODOK_AmBilBiezMM1";
            EdittableINFODOK_AmBilBiezMM1.ReadOnly = true;
            EdittableINFODOK_AmBilBiezMM1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmBilBiezMM1.TabIndex = 84;
            EdittableINFODOK_AmBilBiezMM1.TabStop = true;
            EdittableINFODOK_AmBilBiezMM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmBilBiezMM1.ThousandsSeparator = true;
            EdittableINFODOK_AmBilBiezMM1.Enter += new System.EventHandler(this.EdittableINFODOK_AmBilBiezMM1_Enter);
            EdittableINFODOK_AmBilBiezMM1.Validated += new System.EventHandler(EdittableINFODOK_AmBilBiezMM1_Validated);
            EdittableINFODOK_AmBilBiezMM2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmBilBiezMM2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmBilBiezMM2.DecimalPlaces = 2;
            EdittableINFODOK_AmBilBiezMM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmBilBiezMM2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmBilBiezMM2.Location = new System.Drawing.Point(7640, 3);
            EdittableINFODOK_AmBilBiezMM2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmBilBiezMM2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmBilBiezMM2.Name = "EdittableINFODOK_AmBilBiezMM2";
            EdittableINFODOK_AmBilBiezMM2.ReadOnly = true;
            EdittableINFODOK_AmBilBiezMM2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmBilBiezMM2.TabIndex = 85;
            EdittableINFODOK_AmBilBiezMM2.TabStop = true;
            EdittableINFODOK_AmBilBiezMM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmBilBiezMM2.ThousandsSeparator = true;
            EdittableINFODOK_AmBilBiezMM2.Enter += new System.EventHandler(this.EdittableINFODOK_AmBilBiezMM2_Enter);
            EdittableINFODOK_AmBilBiezMM2.Validated += new System.EventHandler(EdittableINFODOK_AmBilBiezMM2_Validated);
            EdittableINFODOK_AmBilKorMM1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmBilKorMM1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmBilKorMM1.DecimalPlaces = 2;
            EdittableINFODOK_AmBilKorMM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmBilKorMM1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmBilKorMM1.Location = new System.Drawing.Point(7744, 3);
            EdittableINFODOK_AmBilKorMM1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmBilKorMM1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmBilKorMM1.Name = "EdittableINFODOK_AmBilKorMM1";
            EdittableINFODOK_AmBilKorMM1.ReadOnly = true;
            EdittableINFODOK_AmBilKorMM1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmBilKorMM1.TabIndex = 86;
            EdittableINFODOK_AmBilKorMM1.TabStop = true;
            EdittableINFODOK_AmBilKorMM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmBilKorMM1.ThousandsSeparator = true;
            EdittableINFODOK_AmBilKorMM1.Enter += new System.EventHandler(this.EdittableINFODOK_AmBilKorMM1_Enter);
            EdittableINFODOK_AmBilKorMM1.Validated += new System.EventHandler(EdittableINFODOK_AmBilKorMM1_Validated);
            EdittableINFODOK_AmBilKorMM2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmBilKorMM2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmBilKorMM2.DecimalPlaces = 2;
            EdittableINFODOK_AmBilKorMM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmBilKorMM2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmBilKorMM2.Location = new System.Drawing.Point(7848, 3);
            EdittableINFODOK_AmBilKorMM2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmBilKorMM2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmBilKorMM2.Name = "EdittableINFODOK_AmBilKorMM2";
            EdittableINFODOK_AmBilKorMM2.ReadOnly = true;
            EdittableINFODOK_AmBilKorMM2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmBilKorMM2.TabIndex = 87;
            EdittableINFODOK_AmBilKorMM2.TabStop = true;
            EdittableINFODOK_AmBilKorMM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmBilKorMM2.ThousandsSeparator = true;
            EdittableINFODOK_AmBilKorMM2.Enter += new System.EventHandler(this.EdittableINFODOK_AmBilKorMM2_Enter);
            EdittableINFODOK_AmBilKorMM2.Validated += new System.EventHandler(EdittableINFODOK_AmBilKorMM2_Validated);
            EdittableINFODOK_AmPodBOMM1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmPodBOMM1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmPodBOMM1.DecimalPlaces = 2;
            EdittableINFODOK_AmPodBOMM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmPodBOMM1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmPodBOMM1.Location = new System.Drawing.Point(7951, 3);
            EdittableINFODOK_AmPodBOMM1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmPodBOMM1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmPodBOMM1.Name = "EdittableINFODOK_AmPodBOMM1";
            EdittableINFODOK_AmPodBOMM1.ReadOnly = true;
            EdittableINFODOK_AmPodBOMM1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmPodBOMM1.TabIndex = 88;
            EdittableINFODOK_AmPodBOMM1.TabStop = true;
            EdittableINFODOK_AmPodBOMM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmPodBOMM1.ThousandsSeparator = true;
            EdittableINFODOK_AmPodBOMM1.Enter += new System.EventHandler(this.EdittableINFODOK_AmPodBOMM1_Enter);
            EdittableINFODOK_AmPodBOMM1.Validated += new System.EventHandler(EdittableINFODOK_AmPodBOMM1_Validated);
            EdittableINFODOK_AmPodBOMM2.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmPodBOMM2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmPodBOMM2.DecimalPlaces = 2;
            EdittableINFODOK_AmPodBOMM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmPodBOMM2.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmPodBOMM2.Location = new System.Drawing.Point(8055, 3);
            EdittableINFODOK_AmPodBOMM2.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmPodBOMM2.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmPodBOMM2.Name = "EdittableINFODOK_AmPodBOMM2";
            EdittableINFODOK_AmPodBOMM2.ReadOnly = true;
            EdittableINFODOK_AmPodBOMM2.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmPodBOMM2.TabIndex = 89;
            EdittableINFODOK_AmPodBOMM2.TabStop = true;
            EdittableINFODOK_AmPodBOMM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmPodBOMM2.ThousandsSeparator = true;
            EdittableINFODOK_AmPodBOMM2.Enter += new System.EventHandler(this.EdittableINFODOK_AmPodBOMM2_Enter);
            EdittableINFODOK_AmPodBOMM2.Validated += new System.EventHandler(EdittableINFODOK_AmPodBOMM2_Validated);
            EdittableINFODOK_AmPodBiezMM1.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableINFODOK_AmPodBiezMM1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            EdittableINFODOK_AmPodBiezMM1.DecimalPlaces = 2;
            EdittableINFODOK_AmPodBiezMM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            EdittableINFODOK_AmPodBiezMM1.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableINFODOK_AmPodBiezMM1.Location = new System.Drawing.Point(8159, 3);
            EdittableINFODOK_AmPodBiezMM1.Maximum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            EdittableINFODOK_AmPodBiezMM1.Minimum = new Decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            EdittableINFODOK_AmPodBiezMM1.Name = "EdittableINFODOK_AmPodBiezMM1";
            EdittableINFODOK_AmPodBiezMM1.ReadOnly = true;
            EdittableINFODOK_AmPodBiezMM1.Size = new System.Drawing.Size(94, 13);
            EdittableINFODOK_AmPodBiezMM1.TabIndex = 90;
            EdittableINFODOK_AmPodBiezMM1.TabStop = true;
            EdittableINFODOK_AmPodBiezMM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableINFODOK_AmPodBiezMM1.ThousandsSeparator = true;
            EdittableINFODOK_AmPodBiezMM1.Enter += new System.EventHandler(this.EdittableINFODOK_AmPodBiezMM1_Enter);
        }
    }
}
