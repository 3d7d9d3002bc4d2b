/*
 * Sets up read-only, right-aligned, two-decimal numeric editors in one row, each with Enter and
 * Validated handlers.
 */
using System;

namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_Kastra_KOPTableRow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Editors sit 103 to 104 pixels apart at y 3, and their tab indices rise by one from 28.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPPrzychRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPPrzychRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPPrzychRR)).Location = new System.Drawing.Point(2148, 3);
            this.EdittableKastra_KOP_WPPrzychRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_WPPrzychRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPPrzychRR)).Name = "EdittableKastra_KOP_WPPrzychRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPPrzychRR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPPrzychRR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPPrzychRR)).TabIndex = 28;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPPrzychRR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPPrzychRR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_WPPrzychRR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPPrzychRR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_WPPrzychRR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPPrzychRR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_WPPrzychRR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgRR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgRR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_WPRozOgRR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozOgRR)).Location = new System.Drawing.Point(2251, 3);
            this.EdittableKastra_KOP_WPRozOgRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_WPRozOgRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozOgRR)).Name = "EdittableKastra_KOP_WPRozOgRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgRR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozOgRR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozOgRR)).TabIndex = 29;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgRR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgRR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_WPRozOgRR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozOgRR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_WPRozOgRR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozOgRR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_WPRozOgRR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzRR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzRR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_WPRozCzRR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozCzRR)).Location = new System.Drawing.Point(2355, 3);
            this.EdittableKastra_KOP_WPRozCzRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_WPRozCzRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozCzRR)).Name = "EdittableKastra_KOP_WPRozCzRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzRR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozCzRR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozCzRR)).TabIndex = 30;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzRR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzRR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_WPRozCzRR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozCzRR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_WPRozCzRR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozCzRR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_WPRozCzRR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBrutto)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBrutto)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_WPBrutto.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBrutto)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBrutto)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPBrutto)).Location = new System.Drawing.Point(2459, 3);
            this.EdittableKastra_KOP_WPBrutto.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_WPBrutto.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPBrutto)).Name = "EdittableKastra_KOP_WPBrutto";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBrutto)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPBrutto)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPBrutto)).TabIndex = 31;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBrutto)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBrutto)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_WPBrutto.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPBrutto)).Enter += new System.EventHandler(this.EdittableKastra_KOP_WPBrutto_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPBrutto)).Validated += new System.EventHandler(this.EdittableKastra_KOP_WPBrutto_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBORR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBORR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_UmBORR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBORR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBORR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBORR)).Location = new System.Drawing.Point(2562, 3);
            this.EdittableKastra_KOP_UmBORR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_UmBORR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBORR)).Name = "EdittableKastra_KOP_UmBORR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBORR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBORR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBORR)).TabIndex = 32;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBORR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBORR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_UmBORR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBORR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_UmBORR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBORR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_UmBORR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychRR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychRR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_UmPrzychRR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmPrzychRR)).Location = new System.Drawing.Point(2666, 3);
            this.EdittableKastra_KOP_UmPrzychRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_UmPrzychRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmPrzychRR)).Name = "EdittableKastra_KOP_UmPrzychRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychRR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmPrzychRR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmPrzychRR)).TabIndex = 33;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychRR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychRR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_UmPrzychRR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmPrzychRR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_UmPrzychRR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmPrzychRR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_UmPrzychRR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgRR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgRR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_UmRozOgRR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozOgRR)).Location = new System.Drawing.Point(2770, 3);
            this.EdittableKastra_KOP_UmRozOgRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_UmRozOgRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozOgRR)).Name = "EdittableKastra_KOP_UmRozOgRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgRR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozOgRR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozOgRR)).TabIndex = 34;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgRR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgRR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_UmRozOgRR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozOgRR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_UmRozOgRR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozOgRR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_UmRozOgRR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzRR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzRR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_UmRozCzRR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozCzRR)).Location = new System.Drawing.Point(2874, 3);
            this.EdittableKastra_KOP_UmRozCzRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_UmRozCzRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozCzRR)).Name = "EdittableKastra_KOP_UmRozCzRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzRR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozCzRR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozCzRR)).TabIndex = 35;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzRR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzRR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_UmRozCzRR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozCzRR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_UmRozCzRR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozCzRR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_UmRozCzRR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezRR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezRR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_UmBiezRR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBiezRR)).Location = new System.Drawing.Point(2978, 3);
            this.EdittableKastra_KOP_UmBiezRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_UmBiezRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBiezRR)).Name = "EdittableKastra_KOP_UmBiezRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezRR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBiezRR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBiezRR)).TabIndex = 36;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezRR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezRR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_UmBiezRR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBiezRR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_UmBiezRR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBiezRR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_UmBiezRR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorRR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorRR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_UmKorRR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmKorRR)).Location = new System.Drawing.Point(3081, 3);
            this.EdittableKastra_KOP_UmKorRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_UmKorRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmKorRR)).Name = "EdittableKastra_KOP_UmKorRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorRR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmKorRR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmKorRR)).TabIndex = 37;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorRR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorRR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_UmKorRR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmKorRR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_UmKorRR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmKorRR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_UmKorRR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmNarast)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmNarast)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_UmNarast.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmNarast)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmNarast)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmNarast)).Location = new System.Drawing.Point(3185, 3);
            this.EdittableKastra_KOP_UmNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_UmNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmNarast)).Name = "EdittableKastra_KOP_UmNarast";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmNarast)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmNarast)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmNarast)).TabIndex = 38;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmNarast)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmNarast)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_UmNarast.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmNarast)).Enter += new System.EventHandler(this.EdittableKastra_KOP_UmNarast_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmNarast)).Validated += new System.EventHandler(this.EdittableKastra_KOP_UmNarast_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBOMM)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBOMM)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_WPBOMM.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBOMM)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBOMM)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPBOMM)).Location = new System.Drawing.Point(3289, 3);
            this.EdittableKastra_KOP_WPBOMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_WPBOMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPBOMM)).Name = "EdittableKastra_KOP_WPBOMM";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBOMM)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPBOMM)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPBOMM)).TabIndex = 39;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBOMM)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPBOMM)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_WPBOMM.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPBOMM)).Enter += new System.EventHandler(this.EdittableKastra_KOP_WPBOMM_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPBOMM)).Validated += new System.EventHandler(this.EdittableKastra_KOP_WPBOMM_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPPrzychMM)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPPrzychMM)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_WPPrzychMM.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPPrzychMM)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPPrzychMM)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPPrzychMM)).Location = new System.Drawing.Point(3392, 3);
            this.EdittableKastra_KOP_WPPrzychMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_WPPrzychMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPPrzychMM)).Name = "EdittableKastra_KOP_WPPrzychMM";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPPrzychMM)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPPrzychMM)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPPrzychMM)).TabIndex = 40;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPPrzychMM)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPPrzychMM)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_WPPrzychMM.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPPrzychMM)).Enter += new System.EventHandler(this.EdittableKastra_KOP_WPPrzychMM_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPPrzychMM)).Validated += new System.EventHandler(this.EdittableKastra_KOP_WPPrzychMM_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgMM)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgMM)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_WPRozOgMM.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgMM)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgMM)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozOgMM)).Location = new System.Drawing.Point(3496, 3);
            this.EdittableKastra_KOP_WPRozOgMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_WPRozOgMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozOgMM)).Name = "EdittableKastra_KOP_WPRozOgMM";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgMM)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozOgMM)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozOgMM)).TabIndex = 41;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgMM)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozOgMM)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_WPRozOgMM.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozOgMM)).Enter += new System.EventHandler(this.EdittableKastra_KOP_WPRozOgMM_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozOgMM)).Validated += new System.EventHandler(this.EdittableKastra_KOP_WPRozOgMM_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzMM)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzMM)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_WPRozCzMM.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzMM)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzMM)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozCzMM)).Location = new System.Drawing.Point(3600, 3);
            this.EdittableKastra_KOP_WPRozCzMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_WPRozCzMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozCzMM)).Name = "EdittableKastra_KOP_WPRozCzMM";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzMM)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozCzMM)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozCzMM)).TabIndex = 42;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzMM)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_WPRozCzMM)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_WPRozCzMM.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozCzMM)).Enter += new System.EventHandler(this.EdittableKastra_KOP_WPRozCzMM_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_WPRozCzMM)).Validated += new System.EventHandler(this.EdittableKastra_KOP_WPRozCzMM_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBOMM)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBOMM)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_UmBOMM.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBOMM)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBOMM)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBOMM)).Location = new System.Drawing.Point(3704, 3);
            this.EdittableKastra_KOP_UmBOMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_UmBOMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBOMM)).Name = "EdittableKastra_KOP_UmBOMM";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBOMM)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBOMM)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBOMM)).TabIndex = 43;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBOMM)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBOMM)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_UmBOMM.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBOMM)).Enter += new System.EventHandler(this.EdittableKastra_KOP_UmBOMM_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBOMM)).Validated += new System.EventHandler(this.EdittableKastra_KOP_UmBOMM_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychMM)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychMM)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_UmPrzychMM.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychMM)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychMM)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmPrzychMM)).Location = new System.Drawing.Point(3808, 3);
            this.EdittableKastra_KOP_UmPrzychMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_UmPrzychMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmPrzychMM)).Name = "EdittableKastra_KOP_UmPrzychMM";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychMM)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmPrzychMM)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmPrzychMM)).TabIndex = 44;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychMM)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmPrzychMM)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_UmPrzychMM.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmPrzychMM)).Enter += new System.EventHandler(this.EdittableKastra_KOP_UmPrzychMM_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmPrzychMM)).Validated += new System.EventHandler(this.EdittableKastra_KOP_UmPrzychMM_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgMM)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgMM)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_UmRozOgMM.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgMM)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgMM)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozOgMM)).Location = new System.Drawing.Point(3911, 3);
            this.EdittableKastra_KOP_UmRozOgMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_UmRozOgMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozOgMM)).Name = "EdittableKastra_KOP_UmRozOgMM";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgMM)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozOgMM)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozOgMM)).TabIndex = 45;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgMM)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozOgMM)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_UmRozOgMM.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozOgMM)).Enter += new System.EventHandler(this.EdittableKastra_KOP_UmRozOgMM_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozOgMM)).Validated += new System.EventHandler(this.EdittableKastra_KOP_UmRozOgMM_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzMM)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzMM)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_UmRozCzMM.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzMM)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzMM)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozCzMM)).Location = new System.Drawing.Point(4015, 3);
            this.EdittableKastra_KOP_UmRozCzMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_UmRozCzMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozCzMM)).Name = "EdittableKastra_KOP_UmRozCzMM";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzMM)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozCzMM)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozCzMM)).TabIndex = 46;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzMM)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmRozCzMM)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_UmRozCzMM.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozCzMM)).Enter += new System.EventHandler(this.EdittableKastra_KOP_UmRozCzMM_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmRozCzMM)).Validated += new System.EventHandler(this.EdittableKastra_KOP_UmRozCzMM_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezMM)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezMM)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_UmBiezMM.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezMM)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezMM)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBiezMM)).Location = new System.Drawing.Point(4119, 3);
            this.EdittableKastra_KOP_UmBiezMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_UmBiezMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBiezMM)).Name = "EdittableKastra_KOP_UmBiezMM";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezMM)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBiezMM)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBiezMM)).TabIndex = 47;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezMM)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmBiezMM)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_UmBiezMM.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBiezMM)).Enter += new System.EventHandler(this.EdittableKastra_KOP_UmBiezMM_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmBiezMM)).Validated += new System.EventHandler(this.EdittableKastra_KOP_UmBiezMM_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorMM)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorMM)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_UmKorMM.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorMM)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorMM)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmKorMM)).Location = new System.Drawing.Point(4222, 3);
            this.EdittableKastra_KOP_UmKorMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_UmKorMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmKorMM)).Name = "EdittableKastra_KOP_UmKorMM";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorMM)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmKorMM)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmKorMM)).TabIndex = 48;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorMM)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_UmKorMM)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_UmKorMM.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmKorMM)).Enter += new System.EventHandler(this.EdittableKastra_KOP_UmKorMM_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_UmKorMM)).Validated += new System.EventHandler(this.EdittableKastra_KOP_UmKorMM_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBORR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBORR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_AmBilBORR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBORR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBORR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilBORR)).Location = new System.Drawing.Point(4326, 3);
            this.EdittableKastra_KOP_AmBilBORR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_AmBilBORR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilBORR)).Name = "EdittableKastra_KOP_AmBilBORR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBORR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilBORR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilBORR)).TabIndex = 49;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBORR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBORR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_AmBilBORR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilBORR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_AmBilBORR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilBORR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_AmBilBORR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBiezRR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBiezRR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_AmBilBiezRR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBiezRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBiezRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilBiezRR)).Location = new System.Drawing.Point(4430, 3);
            this.EdittableKastra_KOP_AmBilBiezRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_AmBilBiezRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilBiezRR)).Name = "EdittableKastra_KOP_AmBilBiezRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBiezRR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilBiezRR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilBiezRR)).TabIndex = 50;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBiezRR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilBiezRR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_AmBilBiezRR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilBiezRR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_AmBilBiezRR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilBiezRR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_AmBilBiezRR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilKorRR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilKorRR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_AmBilKorRR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilKorRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilKorRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilKorRR)).Location = new System.Drawing.Point(4534, 3);
            this.EdittableKastra_KOP_AmBilKorRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_AmBilKorRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilKorRR)).Name = "EdittableKastra_KOP_AmBilKorRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilKorRR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilKorRR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilKorRR)).TabIndex = 51;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilKorRR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilKorRR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_AmBilKorRR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilKorRR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_AmBilKorRR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilKorRR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_AmBilKorRR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilRozCzRR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilRozCzRR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_AmBilRozCzRR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilRozCzRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilRozCzRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilRozCzRR)).Location = new System.Drawing.Point(4638, 3);
            this.EdittableKastra_KOP_AmBilRozCzRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_AmBilRozCzRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilRozCzRR)).Name = "EdittableKastra_KOP_AmBilRozCzRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilRozCzRR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilRozCzRR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilRozCzRR)).TabIndex = 52;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilRozCzRR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmBilRozCzRR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_AmBilRozCzRR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilRozCzRR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_AmBilRozCzRR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmBilRozCzRR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_AmBilRozCzRR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBORR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBORR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_AmPodBORR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBORR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBORR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodBORR)).Location = new System.Drawing.Point(4741, 3);
            this.EdittableKastra_KOP_AmPodBORR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_AmPodBORR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodBORR)).Name = "EdittableKastra_KOP_AmPodBORR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBORR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodBORR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodBORR)).TabIndex = 53;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBORR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBORR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_AmPodBORR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodBORR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_AmPodBORR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodBORR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_AmPodBORR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBiezRR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBiezRR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_AmPodBiezRR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBiezRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBiezRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodBiezRR)).Location = new System.Drawing.Point(4845, 3);
            this.EdittableKastra_KOP_AmPodBiezRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_AmPodBiezRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodBiezRR)).Name = "EdittableKastra_KOP_AmPodBiezRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBiezRR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodBiezRR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodBiezRR)).TabIndex = 54;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBiezRR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodBiezRR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_AmPodBiezRR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodBiezRR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_AmPodBiezRR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodBiezRR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_AmPodBiezRR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodKorRR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodKorRR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_AmPodKorRR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodKorRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodKorRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodKorRR)).Location = new System.Drawing.Point(4949, 3);
            this.EdittableKastra_KOP_AmPodKorRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_AmPodKorRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodKorRR)).Name = "EdittableKastra_KOP_AmPodKorRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodKorRR)).ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodKorRR)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodKorRR)).TabIndex = 55;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodKorRR)).TabStop = true;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodKorRR)).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_KOP_AmPodKorRR.ThousandsSeparator = true;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodKorRR)).Enter += new System.EventHandler(this.EdittableKastra_KOP_AmPodKorRR_Enter);
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodKorRR)).Validated += new System.EventHandler(this.EdittableKastra_KOP_AmPodKorRR_Validated);
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodRozCzRR)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodRozCzRR)).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_KOP_AmPodRozCzRR.DecimalPlaces = 2;
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodRozCzRR)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodRozCzRR)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodRozCzRR)).Location = new System.Drawing.Point(5052, 3);
            this.EdittableKastra_KOP_AmPodRozCzRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_KOP_AmPodRozCzRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            ((System.Windows.Forms.Control)(this.EdittableKastra_KOP_AmPodRozCzRR)).Name = "EdittableKastra_KOP_AmPodRozCzRR";
            ((KMPRuntime.UI.TextEditor)(this.EdittableKastra_KOP_AmPodRozCzRR)).ReadOnly = true;
        }
    }
}
