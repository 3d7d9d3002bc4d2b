/*
 * Sets up a row of read-only, right-aligned amount fields with two decimals and thousands
 * separators, each wired to Enter and Validated handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;
using System.Data.Sql;
using System.Data.SqlTypes;
using RalsaDex;
using KMPRuntime;

namespace ZenteNor.iImport_1_79
{
	/// <summary>
	/// Description of Browse_Kastra_USBOTableRow.
	/// </summary>
	public partial class Browse_Kastra_USBOTableRow : UserControl
	{

        /// <summary>
        /// Each field sits 3 pixels down and about 104 pixels right of the one before, with
        /// consecutive tab indexes.
        /// </summary>
        private void InitializeComponentPart3()
        {

            // 
            // EdittableKastra_USBO_AmBilBiezRR_S_Kwota
            // 
            this.EdittableKastra_USBO_AmBilBiezRR_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmBilBiezRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmBilBiezRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmBilBiezRR_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmBilBiezRR_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmBilBiezRR_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmBilBiezRR_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmBilKorRR_S_Kwota
            // 
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.Location = new System.Drawing.Point(4534, 3);
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.Name = "EdittableKastra_USBO_AmBilKorRR_S_Kwota";
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.TabIndex = 51;
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmBilKorRR_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmBilKorRR_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmBilKorRR_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmBilRozCzRR_S_Kwota
            // 
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.Location = new System.Drawing.Point(4638, 3);
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.Name = "EdittableKastra_USBO_AmBilRozCzRR_S_Kwota";
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.TabIndex = 52;
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmBilRozCzRR_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmPodBORR_S_Kwota
            // 
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.Location = new System.Drawing.Point(4741, 3);
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.Name = "EdittableKastra_USBO_AmPodBORR_S_Kwota";
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.TabIndex = 53;
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmPodBORR_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmPodBORR_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmPodBORR_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmPodBiezRR_S_Kwota
            // 
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.Location = new System.Drawing.Point(4845, 3);
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.Name = "EdittableKastra_USBO_AmPodBiezRR_S_Kwota";
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.TabIndex = 54;
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmPodBiezRR_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmPodKorRR_S_Kwota
            // 
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.Location = new System.Drawing.Point(4949, 3);
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.Name = "EdittableKastra_USBO_AmPodKorRR_S_Kwota";
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.TabIndex = 55;
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmPodKorRR_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmPodKorRR_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmPodKorRR_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmPodRozCzRR_S_Kwota
            // 
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.Location = new System.Drawing.Point(5052, 3);
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.Name = "EdittableKastra_USBO_AmPodRozCzRR_S_Kwota";
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.TabIndex = 56;
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmPodRozCzRR_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmBilBOMM_S_Kwota
            // 
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.Location = new System.Drawing.Point(5156, 3);
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.Name = "EdittableKastra_USBO_AmBilBOMM_S_Kwota";
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.TabIndex = 57;
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmBilBOMM_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmBilBOMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmBilBOMM_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmBilBiezMM_S_Kwota
            // 
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.Location = new System.Drawing.Point(5260, 3);
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.Name = "EdittableKastra_USBO_AmBilBiezMM_S_Kwota";
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.TabIndex = 58;
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmBilBiezMM_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmBilKorMM_S_Kwota
            // 
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.Location = new System.Drawing.Point(5364, 3);
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.Name = "EdittableKastra_USBO_AmBilKorMM_S_Kwota";
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.TabIndex = 59;
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmBilKorMM_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmBilKorMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmBilKorMM_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmBilRozCzMM_S_Kwota
            // 
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.Location = new System.Drawing.Point(5468, 3);
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.Name = "EdittableKastra_USBO_AmBilRozCzMM_S_Kwota";
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.TabIndex = 60;
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmBilRozCzMM_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmPodBOMM_S_Kwota
            // 
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.Location = new System.Drawing.Point(5571, 3);
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.Name = "EdittableKastra_USBO_AmPodBOMM_S_Kwota";
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.TabIndex = 61;
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmPodBOMM_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmPodBOMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmPodBOMM_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmPodBiezMM_S_Kwota
            // 
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.Location = new System.Drawing.Point(5675, 3);
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.Name = "EdittableKastra_USBO_AmPodBiezMM_S_Kwota";
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.TabIndex = 62;
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmPodBiezMM_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmPodKorMM_S_Kwota
            // 
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.Location = new System.Drawing.Point(5779, 3);
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.Name = "EdittableKastra_USBO_AmPodKorMM_S_Kwota";
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.TabIndex = 63;
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmPodKorMM_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmPodKorMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmPodKorMM_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmPodRozCzMM_S_Kwota
            // 
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.Location = new System.Drawing.Point(5882, 3);
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.Name = "EdittableKastra_USBO_AmPodRozCzMM_S_Kwota";
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.TabIndex = 64;
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmPodRozCzMM_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmNKUPRR_S_Kwota
            // 
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.Location = new System.Drawing.Point(5986, 3);
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.Name = "EdittableKastra_USBO_AmNKUPRR_S_Kwota";
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.TabIndex = 65;
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmNKUPRR_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmNKUPRR_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmNKUPRR_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmNKUPMM_S_Kwota
            // 
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.Location = new System.Drawing.Point(6090, 3);
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.Name = "EdittableKastra_USBO_AmNKUPMM_S_Kwota";
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.TabIndex = 66;
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmNKUPMM_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmNKUPMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmNKUPMM_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmBilNarast_S_Kwota
            // 
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.Location = new System.Drawing.Point(6194, 3);
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.Name = "EdittableKastra_USBO_AmBilNarast_S_Kwota";
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.TabIndex = 67;
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmBilNarast_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmBilNarast_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmBilNarast_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_AmPodNarast_S_Kwota
            // 
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.Location = new System.Drawing.Point(6298, 3);
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.Name = "EdittableKastra_USBO_AmPodNarast_S_Kwota";
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.TabIndex = 68;
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_AmPodNarast_S_Kwota_Enter);
            this.EdittableKastra_USBO_AmPodNarast_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_AmPodNarast_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_DotacNKUPNarast_S_Kwota
            // 
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.Location = new System.Drawing.Point(6401, 3);
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.Name = "EdittableKastra_USBO_DotacNKUPNarast_S_Kwota";
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.TabIndex = 69;
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota_Enter);
            this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_DotacNKUPNarast_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_DotacNKUPRR_S_Kwota
            // 
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.Location = new System.Drawing.Point(6506, 3);
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.Name = "EdittableKastra_USBO_DotacNKUPRR_S_Kwota";
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.TabIndex = 70;
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota_Enter);
            this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_DotacNKUPRR_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_DotacNKUPMM_S_Kwota
            // 
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.Location = new System.Drawing.Point(6610, 3);
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.Name = "EdittableKastra_USBO_DotacNKUPMM_S_Kwota";
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.TabIndex = 71;
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota_Enter);
            this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_DotacNKUPMM_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_DotacNRozCzRR_S_Kwota
            // 
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.Location = new System.Drawing.Point(6714, 3);
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.Name = "EdittableKastra_USBO_DotacNRozCzRR_S_Kwota";
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.TabIndex = 72;
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota_Enter);
            this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_DotacNRozCzRR_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_DotacNRozCzMM_S_Kwota
            // 
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.Location = new System.Drawing.Point(6818, 3);
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.Name = "EdittableKastra_USBO_DotacNRozCzMM_S_Kwota";
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.TabIndex = 73;
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota_Enter);
            this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_DotacNRozCzMM_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_UlgaInwNarast_S_Kwota
            // 
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.Location = new System.Drawing.Point(6921, 3);
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.Name = "EdittableKastra_USBO_UlgaInwNarast_S_Kwota";
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.TabIndex = 74;
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.TabStop = true;
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.ThousandsSeparator = true;
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.Enter += new System.EventHandler(this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota_Enter);
            this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota.Validated += new System.EventHandler(this.EdittableKastra_USBO_UlgaInwNarast_S_Kwota_Validated);
            // 
            // EdittableKastra_USBO_UlgaInwRR_S_Kwota
            // 
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.DecimalPlaces = 2;
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.Location = new System.Drawing.Point(7025, 3);
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.Name = "EdittableKastra_USBO_UlgaInwRR_S_Kwota";
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.ReadOnly = true;
            this.EdittableKastra_USBO_UlgaInwRR_S_Kwota.Size = new System.Drawing.Size(94, 13);

        }
    }
}
