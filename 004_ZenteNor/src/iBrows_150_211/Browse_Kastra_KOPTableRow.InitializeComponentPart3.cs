/*
 * Lays out read-only row fields left to right at y=3, with tab order following position and Enter
 * and Validated handlers attached.
 */
namespace ZenteNor.iBrows_150_211
{
	using System;
	using System.Drawing;
	
	using System.Windows.Forms;

	using KMPRuntime;
	using KMPRuntime.UI;

	using ZenteNor;
	using ZenteNor.iBrows_150_211;

	public partial class Browse_Kastra_KOPTableRow : UserControl
	{
		private void InitializeComponentPart3()
		{
			this.EdittableKastra_KOP_AmPodRozCzRR.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_AmPodRozCzRR.TabIndex = 56;
			this.EdittableKastra_KOP_AmPodRozCzRR.TabStop = true;
			this.EdittableKastra_KOP_AmPodRozCzRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_AmPodRozCzRR.ThousandsSeparator = true;
			this.EdittableKastra_KOP_AmPodRozCzRR.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmPodRozCzRR_Enter);
			this.EdittableKastra_KOP_AmPodRozCzRR.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmPodRozCzRR_Validated);
			// 
			// EdittableKastra_KOP_AmBilBOMM
			// 
			this.EdittableKastra_KOP_AmBilBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_AmBilBOMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_AmBilBOMM.DecimalPlaces = 2;
			this.EdittableKastra_KOP_AmBilBOMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_AmBilBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_AmBilBOMM.Location = new System.Drawing.Point(5156, 3);
			this.EdittableKastra_KOP_AmBilBOMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_AmBilBOMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_AmBilBOMM.Name = "EdittableKastra_KOP_AmBilBOMM";
			this.EdittableKastra_KOP_AmBilBOMM.ReadOnly = true;
			this.EdittableKastra_KOP_AmBilBOMM.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_AmBilBOMM.TabIndex = 57;
			this.EdittableKastra_KOP_AmBilBOMM.TabStop = true;
			this.EdittableKastra_KOP_AmBilBOMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_AmBilBOMM.ThousandsSeparator = true;
			this.EdittableKastra_KOP_AmBilBOMM.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmBilBOMM_Enter);
			this.EdittableKastra_KOP_AmBilBOMM.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmBilBOMM_Validated);
			// 
			// EdittableKastra_KOP_AmBilBiezMM
			// 
			this.EdittableKastra_KOP_AmBilBiezMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_AmBilBiezMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_AmBilBiezMM.DecimalPlaces = 2;
			this.EdittableKastra_KOP_AmBilBiezMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_AmBilBiezMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_AmBilBiezMM.Location = new System.Drawing.Point(5260, 3);
			this.EdittableKastra_KOP_AmBilBiezMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_AmBilBiezMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_AmBilBiezMM.Name = "EdittableKastra_KOP_AmBilBiezMM";
			this.EdittableKastra_KOP_AmBilBiezMM.ReadOnly = true;
			this.EdittableKastra_KOP_AmBilBiezMM.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_AmBilBiezMM.TabIndex = 58;
			this.EdittableKastra_KOP_AmBilBiezMM.TabStop = true;
			this.EdittableKastra_KOP_AmBilBiezMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_AmBilBiezMM.ThousandsSeparator = true;
			this.EdittableKastra_KOP_AmBilBiezMM.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmBilBiezMM_Enter);
			this.EdittableKastra_KOP_AmBilBiezMM.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmBilBiezMM_Validated);
			// 
			// EdittableKastra_KOP_AmBilKorMM
			// 
			this.EdittableKastra_KOP_AmBilKorMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_AmBilKorMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_AmBilKorMM.DecimalPlaces = 2;
			this.EdittableKastra_KOP_AmBilKorMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_AmBilKorMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_AmBilKorMM.Location = new System.Drawing.Point(5364, 3);
			this.EdittableKastra_KOP_AmBilKorMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_AmBilKorMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_AmBilKorMM.Name = "EdittableKastra_KOP_AmBilKorMM";
			this.EdittableKastra_KOP_AmBilKorMM.ReadOnly = true;
			this.EdittableKastra_KOP_AmBilKorMM.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_AmBilKorMM.TabIndex = 59;
			this.EdittableKastra_KOP_AmBilKorMM.TabStop = true;
			this.EdittableKastra_KOP_AmBilKorMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_AmBilKorMM.ThousandsSeparator = true;
			this.EdittableKastra_KOP_AmBilKorMM.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmBilKorMM_Enter);
			this.EdittableKastra_KOP_AmBilKorMM.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmBilKorMM_Validated);
			// 
			// EdittableKastra_KOP_AmBilRozCzMM
			// 
			this.EdittableKastra_KOP_AmBilRozCzMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_AmBilRozCzMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_AmBilRozCzMM.DecimalPlaces = 2;
			this.EdittableKastra_KOP_AmBilRozCzMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_AmBilRozCzMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_AmBilRozCzMM.Location = new System.Drawing.Point(5468, 3);
			this.EdittableKastra_KOP_AmBilRozCzMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_AmBilRozCzMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_AmBilRozCzMM.Name = "EdittableKastra_KOP_AmBilRozCzMM";
			this.EdittableKastra_KOP_AmBilRozCzMM.ReadOnly = true;
			this.EdittableKastra_KOP_AmBilRozCzMM.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_AmBilRozCzMM.TabIndex = 60;
			this.EdittableKastra_KOP_AmBilRozCzMM.TabStop = true;
			this.EdittableKastra_KOP_AmBilRozCzMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_AmBilRozCzMM.ThousandsSeparator = true;
			this.EdittableKastra_KOP_AmBilRozCzMM.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmBilRozCzMM_Enter);
			this.EdittableKastra_KOP_AmBilRozCzMM.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmBilRozCzMM_Validated);
			// 
			// EdittableKastra_KOP_AmPodBOMM
			// 
			this.EdittableKastra_KOP_AmPodBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_AmPodBOMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_AmPodBOMM.DecimalPlaces = 2;
			this.EdittableKastra_KOP_AmPodBOMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_AmPodBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_AmPodBOMM.Location = new System.Drawing.Point(5571, 3);
			this.EdittableKastra_KOP_AmPodBOMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_AmPodBOMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_AmPodBOMM.Name = "EdittableKastra_KOP_AmPodBOMM";
			this.EdittableKastra_KOP_AmPodBOMM.ReadOnly = true;
			this.EdittableKastra_KOP_AmPodBOMM.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_AmPodBOMM.TabIndex = 61;
			this.EdittableKastra_KOP_AmPodBOMM.TabStop = true;
			this.EdittableKastra_KOP_AmPodBOMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_AmPodBOMM.ThousandsSeparator = true;
			this.EdittableKastra_KOP_AmPodBOMM.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmPodBOMM_Enter);
			this.EdittableKastra_KOP_AmPodBOMM.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmPodBOMM_Validated);
			// 
			// EdittableKastra_KOP_AmPodBiezMM
			// 
			this.EdittableKastra_KOP_AmPodBiezMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_AmPodBiezMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_AmPodBiezMM.DecimalPlaces = 2;
			this.EdittableKastra_KOP_AmPodBiezMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_AmPodBiezMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_AmPodBiezMM.Location = new System.Drawing.Point(5675, 3);
			this.EdittableKastra_KOP_AmPodBiezMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_AmPodBiezMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_AmPodBiezMM.Name = "EdittableKastra_KOP_AmPodBiezMM";
			this.EdittableKastra_KOP_AmPodBiezMM.ReadOnly = true;
			this.EdittableKastra_KOP_AmPodBiezMM.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_AmPodBiezMM.TabIndex = 62;
			this.EdittableKastra_KOP_AmPodBiezMM.TabStop = true;
			this.EdittableKastra_KOP_AmPodBiezMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_AmPodBiezMM.ThousandsSeparator = true;
			this.EdittableKastra_KOP_AmPodBiezMM.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmPodBiezMM_Enter);
			this.EdittableKastra_KOP_AmPodBiezMM.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmPodBiezMM_Validated);
			// 
			// EdittableKastra_KOP_AmPodKorMM
			// 
			this.EdittableKastra_KOP_AmPodKorMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_AmPodKorMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_AmPodKorMM.DecimalPlaces = 2;
			this.EdittableKastra_KOP_AmPodKorMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_AmPodKorMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_AmPodKorMM.Location = new System.Drawing.Point(5779, 3);
			this.EdittableKastra_KOP_AmPodKorMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_AmPodKorMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_AmPodKorMM.Name = "EdittableKastra_KOP_AmPodKorMM";
			this.EdittableKastra_KOP_AmPodKorMM.ReadOnly = true;
			this.EdittableKastra_KOP_AmPodKorMM.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_AmPodKorMM.TabIndex = 63;
			this.EdittableKastra_KOP_AmPodKorMM.TabStop = true;
			this.EdittableKastra_KOP_AmPodKorMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_AmPodKorMM.ThousandsSeparator = true;
			this.EdittableKastra_KOP_AmPodKorMM.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmPodKorMM_Enter);
			this.EdittableKastra_KOP_AmPodKorMM.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmPodKorMM_Validated);
			// 
			// EdittableKastra_KOP_AmPodRozCzMM
			// 
			this.EdittableKastra_KOP_AmPodRozCzMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_AmPodRozCzMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_AmPodRozCzMM.DecimalPlaces = 2;
			this.EdittableKastra_KOP_AmPodRozCzMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_AmPodRozCzMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_AmPodRozCzMM.Location = new System.Drawing.Point(5882, 3);
			this.EdittableKastra_KOP_AmPodRozCzMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_AmPodRozCzMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_AmPodRozCzMM.Name = "EdittableKastra_KOP_AmPodRozCzMM";
			this.EdittableKastra_KOP_AmPodRozCzMM.ReadOnly = true;
			this.EdittableKastra_KOP_AmPodRozCzMM.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_AmPodRozCzMM.TabIndex = 64;
			this.EdittableKastra_KOP_AmPodRozCzMM.TabStop = true;
			this.EdittableKastra_KOP_AmPodRozCzMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_AmPodRozCzMM.ThousandsSeparator = true;
			this.EdittableKastra_KOP_AmPodRozCzMM.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmPodRozCzMM_Enter);
			this.EdittableKastra_KOP_AmPodRozCzMM.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmPodRozCzMM_Validated);
			// 
			// EdittableKastra_KOP_AmNKUPRR
			// 
			this.EdittableKastra_KOP_AmNKUPRR.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_AmNKUPRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_AmNKUPRR.DecimalPlaces = 2;
			this.EdittableKastra_KOP_AmNKUPRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_AmNKUPRR.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_AmNKUPRR.Location = new System.Drawing.Point(5986, 3);
			this.EdittableKastra_KOP_AmNKUPRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_AmNKUPRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_AmNKUPRR.Name = "EdittableKastra_KOP_AmNKUPRR";
			this.EdittableKastra_KOP_AmNKUPRR.ReadOnly = true;
			this.EdittableKastra_KOP_AmNKUPRR.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_AmNKUPRR.TabIndex = 65;
			this.EdittableKastra_KOP_AmNKUPRR.TabStop = true;
			this.EdittableKastra_KOP_AmNKUPRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_AmNKUPRR.ThousandsSeparator = true;
			this.EdittableKastra_KOP_AmNKUPRR.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmNKUPRR_Enter);
			this.EdittableKastra_KOP_AmNKUPRR.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmNKUPRR_Validated);
			// 
			// EdittableKastra_KOP_AmNKUPMM
			// 
			this.EdittableKastra_KOP_AmNKUPMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_AmNKUPMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_AmNKUPMM.DecimalPlaces = 2;
			this.EdittableKastra_KOP_AmNKUPMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_AmNKUPMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_AmNKUPMM.Location = new System.Drawing.Point(6090, 3);
			this.EdittableKastra_KOP_AmNKUPMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_AmNKUPMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_AmNKUPMM.Name = "EdittableKastra_KOP_AmNKUPMM";
			this.EdittableKastra_KOP_AmNKUPMM.ReadOnly = true;
			this.EdittableKastra_KOP_AmNKUPMM.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_AmNKUPMM.TabIndex = 66;
			this.EdittableKastra_KOP_AmNKUPMM.TabStop = true;
			this.EdittableKastra_KOP_AmNKUPMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_AmNKUPMM.ThousandsSeparator = true;
			this.EdittableKastra_KOP_AmNKUPMM.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmNKUPMM_Enter);
			this.EdittableKastra_KOP_AmNKUPMM.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmNKUPMM_Validated);
			// 
			// EdittableKastra_KOP_AmBilNarast
			// 
			this.EdittableKastra_KOP_AmBilNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_AmBilNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_AmBilNarast.DecimalPlaces = 2;
			this.EdittableKastra_KOP_AmBilNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_AmBilNarast.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_AmBilNarast.Location = new System.Drawing.Point(6194, 3);
			this.EdittableKastra_KOP_AmBilNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_AmBilNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_AmBilNarast.Name = "EdittableKastra_KOP_AmBilNarast";
			this.EdittableKastra_KOP_AmBilNarast.ReadOnly = true;
			this.EdittableKastra_KOP_AmBilNarast.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_AmBilNarast.TabIndex = 67;
			this.EdittableKastra_KOP_AmBilNarast.TabStop = true;
			this.EdittableKastra_KOP_AmBilNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_AmBilNarast.ThousandsSeparator = true;
			this.EdittableKastra_KOP_AmBilNarast.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmBilNarast_Enter);
			this.EdittableKastra_KOP_AmBilNarast.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmBilNarast_Validated);
			// 
			// EdittableKastra_KOP_AmPodNarast
			// 
			this.EdittableKastra_KOP_AmPodNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_AmPodNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_AmPodNarast.DecimalPlaces = 2;
			this.EdittableKastra_KOP_AmPodNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_AmPodNarast.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_AmPodNarast.Location = new System.Drawing.Point(6298, 3);
			this.EdittableKastra_KOP_AmPodNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_AmPodNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_AmPodNarast.Name = "EdittableKastra_KOP_AmPodNarast";
			this.EdittableKastra_KOP_AmPodNarast.ReadOnly = true;
			this.EdittableKastra_KOP_AmPodNarast.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_AmPodNarast.TabIndex = 68;
			this.EdittableKastra_KOP_AmPodNarast.TabStop = true;
			this.EdittableKastra_KOP_AmPodNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_AmPodNarast.ThousandsSeparator = true;
			this.EdittableKastra_KOP_AmPodNarast.Enter += new System.EventHandler(this.EdittableKastra_KOP_AmPodNarast_Enter);
			this.EdittableKastra_KOP_AmPodNarast.Validated += new System.EventHandler(this.EdittableKastra_KOP_AmPodNarast_Validated);
			// 
			// EdittableKastra_KOP_DotacNKUPNarast
			// 
			this.EdittableKastra_KOP_DotacNKUPNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_DotacNKUPNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_DotacNKUPNarast.DecimalPlaces = 2;
			this.EdittableKastra_KOP_DotacNKUPNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_DotacNKUPNarast.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_DotacNKUPNarast.Location = new System.Drawing.Point(6401, 3);
			this.EdittableKastra_KOP_DotacNKUPNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_DotacNKUPNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_DotacNKUPNarast.Name = "EdittableKastra_KOP_DotacNKUPNarast";
			this.EdittableKastra_KOP_DotacNKUPNarast.ReadOnly = true;
			this.EdittableKastra_KOP_DotacNKUPNarast.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_DotacNKUPNarast.TabIndex = 69;
			this.EdittableKastra_KOP_DotacNKUPNarast.TabStop = true;
			this.EdittableKastra_KOP_DotacNKUPNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_DotacNKUPNarast.ThousandsSeparator = true;
			this.EdittableKastra_KOP_DotacNKUPNarast.Enter += new System.EventHandler(this.EdittableKastra_KOP_DotacNKUPNarast_Enter);
			this.EdittableKastra_KOP_DotacNKUPNarast.Validated += new System.EventHandler(this.EdittableKastra_KOP_DotacNKUPNarast_Validated);
			// 
			// EdittableKastra_KOP_DotacNKUPRR
			// 
			this.EdittableKastra_KOP_DotacNKUPRR.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_DotacNKUPRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_DotacNKUPRR.DecimalPlaces = 2;
			this.EdittableKastra_KOP_DotacNKUPRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_DotacNKUPRR.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_DotacNKUPRR.Location = new System.Drawing.Point(6506, 3);
			this.EdittableKastra_KOP_DotacNKUPRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_DotacNKUPRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_DotacNKUPRR.Name = "EdittableKastra_KOP_DotacNKUPRR";
			this.EdittableKastra_KOP_DotacNKUPRR.ReadOnly = true;
			this.EdittableKastra_KOP_DotacNKUPRR.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_DotacNKUPRR.TabIndex = 70;
			this.EdittableKastra_KOP_DotacNKUPRR.TabStop = true;
			this.EdittableKastra_KOP_DotacNKUPRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_DotacNKUPRR.ThousandsSeparator = true;
			this.EdittableKastra_KOP_DotacNKUPRR.Enter += new System.EventHandler(this.EdittableKastra_KOP_DotacNKUPRR_Enter);
			this.EdittableKastra_KOP_DotacNKUPRR.Validated += new System.EventHandler(this.EdittableKastra_KOP_DotacNKUPRR_Validated);
			// 
			// EdittableKastra_KOP_DotacNKUPMM
			// 
			this.EdittableKastra_KOP_DotacNKUPMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_DotacNKUPMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_DotacNKUPMM.DecimalPlaces = 2;
			this.EdittableKastra_KOP_DotacNKUPMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_DotacNKUPMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_DotacNKUPMM.Location = new System.Drawing.Point(6610, 3);
			this.EdittableKastra_KOP_DotacNKUPMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_DotacNKUPMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_DotacNKUPMM.Name = "EdittableKastra_KOP_DotacNKUPMM";
			this.EdittableKastra_KOP_DotacNKUPMM.ReadOnly = true;
			this.EdittableKastra_KOP_DotacNKUPMM.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_DotacNKUPMM.TabIndex = 71;
			this.EdittableKastra_KOP_DotacNKUPMM.TabStop = true;
			this.EdittableKastra_KOP_DotacNKUPMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_DotacNKUPMM.ThousandsSeparator = true;
			this.EdittableKastra_KOP_DotacNKUPMM.Enter += new System.EventHandler(this.EdittableKastra_KOP_DotacNKUPMM_Enter);
			this.EdittableKastra_KOP_DotacNKUPMM.Validated += new System.EventHandler(this.EdittableKastra_KOP_DotacNKUPMM_Validated);
			// 
			// EdittableKastra_KOP_DotacNRozCzRR
			// 
			this.EdittableKastra_KOP_DotacNRozCzRR.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_DotacNRozCzRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_DotacNRozCzRR.DecimalPlaces = 2;
			this.EdittableKastra_KOP_DotacNRozCzRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_DotacNRozCzRR.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_DotacNRozCzRR.Location = new System.Drawing.Point(6714, 3);
			this.EdittableKastra_KOP_DotacNRozCzRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_DotacNRozCzRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_DotacNRozCzRR.Name = "EdittableKastra_KOP_DotacNRozCzRR";
			this.EdittableKastra_KOP_DotacNRozCzRR.ReadOnly = true;
			this.EdittableKastra_KOP_DotacNRozCzRR.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_DotacNRozCzRR.TabIndex = 72;
			this.EdittableKastra_KOP_DotacNRozCzRR.TabStop = true;
			this.EdittableKastra_KOP_DotacNRozCzRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_DotacNRozCzRR.ThousandsSeparator = true;
			this.EdittableKastra_KOP_DotacNRozCzRR.Enter += new System.EventHandler(this.EdittableKastra_KOP_DotacNRozCzRR_Enter);
			this.EdittableKastra_KOP_DotacNRozCzRR.Validated += new System.EventHandler(this.EdittableKastra_KOP_DotacNRozCzRR_Validated);
			// 
			// EdittableKastra_KOP_DotacNRozCzMM
			// 
			this.EdittableKastra_KOP_DotacNRozCzMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_DotacNRozCzMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_DotacNRozCzMM.DecimalPlaces = 2;
			this.EdittableKastra_KOP_DotacNRozCzMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_DotacNRozCzMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_DotacNRozCzMM.Location = new System.Drawing.Point(6818, 3);
			this.EdittableKastra_KOP_DotacNRozCzMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_DotacNRozCzMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_DotacNRozCzMM.Name = "EdittableKastra_KOP_DotacNRozCzMM";
			this.EdittableKastra_KOP_DotacNRozCzMM.ReadOnly = true;
			this.EdittableKastra_KOP_DotacNRozCzMM.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_DotacNRozCzMM.TabIndex = 73;
			this.EdittableKastra_KOP_DotacNRozCzMM.TabStop = true;
			this.EdittableKastra_KOP_DotacNRozCzMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_DotacNRozCzMM.ThousandsSeparator = true;
			this.EdittableKastra_KOP_DotacNRozCzMM.Enter += new System.EventHandler(this.EdittableKastra_KOP_DotacNRozCzMM_Enter);
			this.EdittableKastra_KOP_DotacNRozCzMM.Validated += new System.EventHandler(this.EdittableKastra_KOP_DotacNRozCzMM_Validated);
			// 
			// EdittableKastra_KOP_UlgaInwNarast
			// 
			this.EdittableKastra_KOP_UlgaInwNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_UlgaInwNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_UlgaInwNarast.DecimalPlaces = 2;
			this.EdittableKastra_KOP_UlgaInwNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_UlgaInwNarast.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_UlgaInwNarast.Location = new System.Drawing.Point(6921, 3);
			this.EdittableKastra_KOP_UlgaInwNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_UlgaInwNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_UlgaInwNarast.Name = "EdittableKastra_KOP_UlgaInwNarast";
			this.EdittableKastra_KOP_UlgaInwNarast.ReadOnly = true;
			this.EdittableKastra_KOP_UlgaInwNarast.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_UlgaInwNarast.TabIndex = 74;
			this.EdittableKastra_KOP_UlgaInwNarast.TabStop = true;
			this.EdittableKastra_KOP_UlgaInwNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_UlgaInwNarast.ThousandsSeparator = true;
			this.EdittableKastra_KOP_UlgaInwNarast.Enter += new System.EventHandler(this.EdittableKastra_KOP_UlgaInwNarast_Enter);
			this.EdittableKastra_KOP_UlgaInwNarast.Validated += new System.EventHandler(this.EdittableKastra_KOP_UlgaInwNarast_Validated);
			// 
			// EdittableKastra_KOP_UlgaInwRR
			// 
			this.EdittableKastra_KOP_UlgaInwRR.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_UlgaInwRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_UlgaInwRR.DecimalPlaces = 2;
			this.EdittableKastra_KOP_UlgaInwRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_UlgaInwRR.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_UlgaInwRR.Location = new System.Drawing.Point(7025, 3);
			this.EdittableKastra_KOP_UlgaInwRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_UlgaInwRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_UlgaInwRR.Name = "EdittableKastra_KOP_UlgaInwRR";
			this.EdittableKastra_KOP_UlgaInwRR.ReadOnly = true;
			this.EdittableKastra_KOP_UlgaInwRR.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_UlgaInwRR.TabIndex = 75;
			this.EdittableKastra_KOP_UlgaInwRR.TabStop = true;
			this.EdittableKastra_KOP_UlgaInwRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_UlgaInwRR.ThousandsSeparator = true;
			this.EdittableKastra_KOP_UlgaInwRR.Enter += new System.EventHandler(this.EdittableKastra_KOP_UlgaInwRR_Enter);
			this.EdittableKastra_KOP_UlgaInwRR.Validated += new System.EventHandler(this.EdittableKastra_KOP_UlgaInwRR_Validated);
			// 
			// EdittableKastra_KOP_UlgaInwMM
			// 
			this.EdittableKastra_KOP_UlgaInwMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_UlgaInwMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_UlgaInwMM.DecimalPlaces = 2;
			this.EdittableKastra_KOP_UlgaInwMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_UlgaInwMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_UlgaInwMM.Location = new System.Drawing.Point(7129, 3);
			this.EdittableKastra_KOP_UlgaInwMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_UlgaInwMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_UlgaInwMM.Name = "EdittableKastra_KOP_UlgaInwMM";
			this.EdittableKastra_KOP_UlgaInwMM.ReadOnly = true;
			this.EdittableKastra_KOP_UlgaInwMM.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_UlgaInwMM.TabIndex = 76;
			this.EdittableKastra_KOP_UlgaInwMM.TabStop = true;
			this.EdittableKastra_KOP_UlgaInwMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_UlgaInwMM.ThousandsSeparator = true;
			this.EdittableKastra_KOP_UlgaInwMM.Enter += new System.EventHandler(this.EdittableKastra_KOP_UlgaInwMM_Enter);
			this.EdittableKastra_KOP_UlgaInwMM.Validated += new System.EventHandler(this.EdittableKastra_KOP_UlgaInwMM_Validated);
			// 
			// EdittableKastra_KOP_UlgaInwRozCzRR
			// 
			this.EdittableKastra_KOP_UlgaInwRozCzRR.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_UlgaInwRozCzRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_UlgaInwRozCzRR.DecimalPlaces = 2;
			this.EdittableKastra_KOP_UlgaInwRozCzRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_UlgaInwRozCzRR.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_UlgaInwRozCzRR.Location = new System.Drawing.Point(7232, 3);
			this.EdittableKastra_KOP_UlgaInwRozCzRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_UlgaInwRozCzRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_UlgaInwRozCzRR.Name = "EdittableKastra_KOP_UlgaInwRozCzRR";
			this.EdittableKastra_KOP_UlgaInwRozCzRR.ReadOnly = true;
			this.EdittableKastra_KOP_UlgaInwRozCzRR.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_UlgaInwRozCzRR.TabIndex = 77;
			this.EdittableKastra_KOP_UlgaInwRozCzRR.TabStop = true;
			this.EdittableKastra_KOP_UlgaInwRozCzRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_UlgaInwRozCzRR.ThousandsSeparator = true;
			this.EdittableKastra_KOP_UlgaInwRozCzRR.Enter += new System.EventHandler(this.EdittableKastra_KOP_UlgaInwRozCzRR_Enter);
			this.EdittableKastra_KOP_UlgaInwRozCzRR.Validated += new System.EventHandler(this.EdittableKastra_KOP_UlgaInwRozCzRR_Validated);
			// 
			// EdittableKastra_KOP_UlgaInwRozCzMM
			// 
			this.EdittableKastra_KOP_UlgaInwRozCzMM.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_UlgaInwRozCzMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_UlgaInwRozCzMM.DecimalPlaces = 2;
			this.EdittableKastra_KOP_UlgaInwRozCzMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_UlgaInwRozCzMM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_UlgaInwRozCzMM.Location = new System.Drawing.Point(7336, 3);
			this.EdittableKastra_KOP_UlgaInwRozCzMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			this.EdittableKastra_KOP_UlgaInwRozCzMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			this.EdittableKastra_KOP_UlgaInwRozCzMM.Name = "EdittableKastra_KOP_UlgaInwRozCzMM";
			this.EdittableKastra_KOP_UlgaInwRozCzMM.ReadOnly = true;
			this.EdittableKastra_KOP_UlgaInwRozCzMM.Size = new System.Drawing.Size(94, 13);
			this.EdittableKastra_KOP_UlgaInwRozCzMM.TabIndex = 78;
			this.EdittableKastra_KOP_UlgaInwRozCzMM.TabStop = true;
			this.EdittableKastra_KOP_UlgaInwRozCzMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_UlgaInwRozCzMM.ThousandsSeparator = true;
			this.EdittableKastra_KOP_UlgaInwRozCzMM.Enter += new System.EventHandler(this.EdittableKastra_KOP_UlgaInwRozCzMM_Enter);
			this.EdittableKastra_KOP_UlgaInwRozCzMM.Validated += new System.EventHandler(this.EdittableKastra_KOP_UlgaInwRozCzMM_Validated);
			// 
			// EdittableKastra_KOP_SyRoMaj
			// 
			this.EdittableKastra_KOP_SyRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_SyRoMaj.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_SyRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_SyRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_SyRoMaj.Location = new System.Drawing.Point(7440, 3);
			this.EdittableKastra_KOP_SyRoMaj.Mask = "UUUUUU";
			this.EdittableKastra_KOP_SyRoMaj.Name = "EdittableKastra_KOP_SyRoMaj";
			this.EdittableKastra_KOP_SyRoMaj.ReadOnly = true;
			this.EdittableKastra_KOP_SyRoMaj.Size = new System.Drawing.Size(52, 13);
			this.EdittableKastra_KOP_SyRoMaj.TabIndex = 79;
			this.EdittableKastra_KOP_SyRoMaj.TabStop = true;
			this.EdittableKastra_KOP_SyRoMaj.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyRoMaj_Enter);
			this.EdittableKastra_KOP_SyRoMaj.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyRoMaj_Validated);
			// 
			// EdittableKastra_KOP_SyGrRoMaj
			// 
			this.EdittableKastra_KOP_SyGrRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_SyGrRoMaj.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_SyGrRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_SyGrRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_SyGrRoMaj.Location = new System.Drawing.Point(7502, 3);
			this.EdittableKastra_KOP_SyGrRoMaj.Mask = "UUUUUU";
			this.EdittableKastra_KOP_SyGrRoMaj.Name = "EdittableKastra_KOP_SyGrRoMaj";
			this.EdittableKastra_KOP_SyGrRoMaj.ReadOnly = true;
			this.EdittableKastra_KOP_SyGrRoMaj.Size = new System.Drawing.Size(52, 13);
			this.EdittableKastra_KOP_SyGrRoMaj.TabIndex = 80;
			this.EdittableKastra_KOP_SyGrRoMaj.TabStop = true;
			this.EdittableKastra_KOP_SyGrRoMaj.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyGrRoMaj_Enter);
			this.EdittableKastra_KOP_SyGrRoMaj.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyGrRoMaj_Validated);
			// 
			// EdittableKastra_KOP_SyGoWy
			// 
			this.EdittableKastra_KOP_SyGoWy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_SyGoWy.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_SyGoWy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_SyGoWy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_SyGoWy.Location = new System.Drawing.Point(7571, 3);
			this.EdittableKastra_KOP_SyGoWy.Mask = "UUUUUU";
			this.EdittableKastra_KOP_SyGoWy.Name = "EdittableKastra_KOP_SyGoWy";
			this.EdittableKastra_KOP_SyGoWy.ReadOnly = true;
			this.EdittableKastra_KOP_SyGoWy.Size = new System.Drawing.Size(52, 13);
			this.EdittableKastra_KOP_SyGoWy.TabIndex = 81;
			this.EdittableKastra_KOP_SyGoWy.TabStop = true;
			this.EdittableKastra_KOP_SyGoWy.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyGoWy_Enter);
			this.EdittableKastra_KOP_SyGoWy.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyGoWy_Validated);
			// 
			// EdittableKastra_KOP_SyRodzDz
			// 
			this.EdittableKastra_KOP_SyRodzDz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_SyRodzDz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_SyRodzDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_SyRodzDz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_SyRodzDz.Location = new System.Drawing.Point(7634, 3);
			this.EdittableKastra_KOP_SyRodzDz.Mask = "UUUUUU";
			this.EdittableKastra_KOP_SyRodzDz.Name = "EdittableKastra_KOP_SyRodzDz";
			this.EdittableKastra_KOP_SyRodzDz.ReadOnly = true;
			this.EdittableKastra_KOP_SyRodzDz.Size = new System.Drawing.Size(52, 13);
			this.EdittableKastra_KOP_SyRodzDz.TabIndex = 82;
			this.EdittableKastra_KOP_SyRodzDz.TabStop = true;
			this.EdittableKastra_KOP_SyRodzDz.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyRodzDz_Enter);
			this.EdittableKastra_KOP_SyRodzDz.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyRodzDz_Validated);
			// 
			// EdittableKastra_KOP_SumaIloCzSkl
			// 
			this.EdittableKastra_KOP_SumaIloCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_SumaIloCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_SumaIloCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_SumaIloCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_SumaIloCzSkl.Location = new System.Drawing.Point(7699, 3);
			this.EdittableKastra_KOP_SumaIloCzSkl.Mask = "UUUUUU";
			this.EdittableKastra_KOP_SumaIloCzSkl.Name = "EdittableKastra_KOP_SumaIloCzSkl";
			this.EdittableKastra_KOP_SumaIloCzSkl.ReadOnly = true;
			this.EdittableKastra_KOP_SumaIloCzSkl.Size = new System.Drawing.Size(52, 13);
			this.EdittableKastra_KOP_SumaIloCzSkl.TabIndex = 83;
			this.EdittableKastra_KOP_SumaIloCzSkl.TabStop = true;
			this.EdittableKastra_KOP_SumaIloCzSkl.Enter += new System.EventHandler(this.EdittableKastra_KOP_SumaIloCzSkl_Enter);
			this.EdittableKastra_KOP_SumaIloCzSkl.Validated += new System.EventHandler(this.EdittableKastra_KOP_SumaIloCzSkl_Validated);
			// 
			// EdittableKastra_KOP_SyGrWNP
			// 
			this.EdittableKastra_KOP_SyGrWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_SyGrWNP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_SyGrWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_SyGrWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_SyGrWNP.Location = new System.Drawing.Point(7779, 3);
			this.EdittableKastra_KOP_SyGrWNP.Mask = "UUUUUU";
			this.EdittableKastra_KOP_SyGrWNP.Name = "EdittableKastra_KOP_SyGrWNP";
			this.EdittableKastra_KOP_SyGrWNP.ReadOnly = true;
			this.EdittableKastra_KOP_SyGrWNP.Size = new System.Drawing.Size(52, 13);
			this.EdittableKastra_KOP_SyGrWNP.TabIndex = 84;
			this.EdittableKastra_KOP_SyGrWNP.TabStop = true;
			this.EdittableKastra_KOP_SyGrWNP.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyGrWNP_Enter);
			this.EdittableKastra_KOP_SyGrWNP.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyGrWNP_Validated);
			// 
			// EdittableKastra_KOP_SyDost_Konto_anal_
			// 
			this.EdittableKastra_KOP_SyDost_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_SyDost_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_SyDost_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableKastra_KOP_SyDost_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKastra_KOP_SyDost_Konto_anal_.HasPadding = true;
			this.EdittableKastra_KOP_SyDost_Konto_anal_.Location = new System.Drawing.Point(7842, 3);
			this.EdittableKastra_KOP_SyDost_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.EdittableKastra_KOP_SyDost_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableKastra_KOP_SyDost_Konto_anal_.Name = "EdittableKastra_KOP_SyDost_Konto_anal_";
			this.EdittableKastra_KOP_SyDost_Konto_anal_.ReadOnly = true;
			this.EdittableKastra_KOP_SyDost_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableKastra_KOP_SyDost_Konto_anal_.TabIndex = 85;
			this.EdittableKastra_KOP_SyDost_Konto_anal_.TabStop = true;
			this.EdittableKastra_KOP_SyDost_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKastra_KOP_SyDost_Konto_anal_.Enter += new System.EventHandler(this.EdittableKastra_KOP_SyDost_Konto_anal__Enter);
			this.EdittableKastra_KOP_SyDost_Konto_anal_.Validated += new System.EventHandler(this.EdittableKastra_KOP_SyDost_Konto_anal__Validated);
			// 
			// EdittableKastra_KOP_SyDotacji
			// 
			this.EdittableKastra_KOP_SyDotacji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKastra_KOP_SyDotacji.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKastra_KOP_SyDotacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		}
	}
}
