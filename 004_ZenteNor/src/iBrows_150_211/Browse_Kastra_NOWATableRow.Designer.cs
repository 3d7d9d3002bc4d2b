#pragma warning disable 0108,1591


#region Użyj
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime;
using System.Data.SqlTypes;
using KMPRuntime.UI;
using StdListView = System.Windows.Forms.ListView;
using TreeNode = System.Windows.Forms.TreeNode;
using Button = System.Windows.Forms.Button;
using DateTimeEditor = System.Windows.Forms.DateTimePicker;
using MonthCalendar = System.Windows.Forms.MonthCalendar;
using FlagEditor = System.Windows.Forms.CheckBox;
using RepeatButton = System.Windows.Forms.Button;
using ZenteNor.iBrows_150_211;

#endregion Użyj

namespace ZenteNor.iBrows_150_211 {
	/// <summary>
	/// Opis klasy graficznej Browse_Kastra_NOWATableRow.
	/// </summary>
	public partial class Browse_Kastra_NOWATableRow : System.Windows.Forms.UserControl {
		/// <summary>
		/// Inicjalizuje elementy graficzne (Windows Forms) sterowania.
		/// </summary>
		private void InitializeComponentPart2() {
			this.EdittableAMNKaSTra_WPRozOgRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_WPRozOgRR.Location = new System.Drawing.Point(2251, 3);
            this.EdittableAMNKaSTra_WPRozOgRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_WPRozOgRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_WPRozOgRR.Name = "EdittableAMNKaSTra_WPRozOgRR";
            this.EdittableAMNKaSTra_WPRozOgRR.ReadOnly = true;
            this.EdittableAMNKaSTra_WPRozOgRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_WPRozOgRR.TabIndex = 29;
            this.EdittableAMNKaSTra_WPRozOgRR.TabStop = true;
            this.EdittableAMNKaSTra_WPRozOgRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_WPRozOgRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_WPRozOgRR.Enter+=EdittableAMNKaSTra_WPRozOgRR_Enter;
            this.EdittableAMNKaSTra_WPRozOgRR.Validated+=EdittableAMNKaSTra_WPRozOgRR_Validated;
			this.EdittableAMNKaSTra_WPRozCzRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_WPRozCzRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_WPRozCzRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_WPRozCzRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_WPRozCzRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_WPRozCzRR.Location = new System.Drawing.Point(2355, 3);
            this.EdittableAMNKaSTra_WPRozCzRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_WPRozCzRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_WPRozCzRR.Name = "EdittableAMNKaSTra_WPRozCzRR";
            this.EdittableAMNKaSTra_WPRozCzRR.ReadOnly = true;
            this.EdittableAMNKaSTra_WPRozCzRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_WPRozCzRR.TabIndex = 30;
            this.EdittableAMNKaSTra_WPRozCzRR.TabStop = true;
            this.EdittableAMNKaSTra_WPRozCzRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_WPRozCzRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_WPRozCzRR.Enter+=EdittableAMNKaSTra_WPRozCzRR_Enter;
            this.EdittableAMNKaSTra_WPRozCzRR.Validated+=EdittableAMNKaSTra_WPRozCzRR_Validated;
			this.EdittableAMNKaSTra_WPBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_WPBrutto.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_WPBrutto.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_WPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_WPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_WPBrutto.Location = new System.Drawing.Point(2459, 3);
            this.EdittableAMNKaSTra_WPBrutto.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_WPBrutto.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_WPBrutto.Name = "EdittableAMNKaSTra_WPBrutto";
            this.EdittableAMNKaSTra_WPBrutto.ReadOnly = true;
            this.EdittableAMNKaSTra_WPBrutto.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_WPBrutto.TabIndex = 31;
            this.EdittableAMNKaSTra_WPBrutto.TabStop = true;
            this.EdittableAMNKaSTra_WPBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_WPBrutto.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_WPBrutto.Enter+=EdittableAMNKaSTra_WPBrutto_Enter;
            this.EdittableAMNKaSTra_WPBrutto.Validated+=EdittableAMNKaSTra_WPBrutto_Validated;
			this.EdittableAMNKaSTra_UmBORR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_UmBORR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_UmBORR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_UmBORR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_UmBORR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_UmBORR.Location = new System.Drawing.Point(2562, 3);
            this.EdittableAMNKaSTra_UmBORR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_UmBORR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_UmBORR.Name = "EdittableAMNKaSTra_UmBORR";
            this.EdittableAMNKaSTra_UmBORR.ReadOnly = true;
            this.EdittableAMNKaSTra_UmBORR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_UmBORR.TabIndex = 32;
            this.EdittableAMNKaSTra_UmBORR.TabStop = true;
            this.EdittableAMNKaSTra_UmBORR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_UmBORR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_UmBORR.Enter+=EdittableAMNKaSTra_UmBORR_Enter;
            this.EdittableAMNKaSTra_UmBORR.Validated+=EdittableAMNKaSTra_UmBORR_Validated;
			this.EdittableAMNKaSTra_UmPrzychRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_UmPrzychRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_UmPrzychRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_UmPrzychRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_UmPrzychRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_UmPrzychRR.Location = new System.Drawing.Point(2666, 3);
            this.EdittableAMNKaSTra_UmPrzychRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_UmPrzychRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_UmPrzychRR.Name = "EdittableAMNKaSTra_UmPrzychRR";
            this.EdittableAMNKaSTra_UmPrzychRR.ReadOnly = true;
            this.EdittableAMNKaSTra_UmPrzychRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_UmPrzychRR.TabIndex = 33;
            this.EdittableAMNKaSTra_UmPrzychRR.TabStop = true;
            this.EdittableAMNKaSTra_UmPrzychRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_UmPrzychRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_UmPrzychRR.Enter+=EdittableAMNKaSTra_UmPrzychRR_Enter;
            this.EdittableAMNKaSTra_UmPrzychRR.Validated+=EdittableAMNKaSTra_UmPrzychRR_Validated;
			this.EdittableAMNKaSTra_UmRozOgRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_UmRozOgRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_UmRozOgRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_UmRozOgRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_UmRozOgRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_UmRozOgRR.Location = new System.Drawing.Point(2770, 3);
            this.EdittableAMNKaSTra_UmRozOgRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_UmRozOgRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_UmRozOgRR.Name = "EdittableAMNKaSTra_UmRozOgRR";
            this.EdittableAMNKaSTra_UmRozOgRR.ReadOnly = true;
            this.EdittableAMNKaSTra_UmRozOgRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_UmRozOgRR.TabIndex = 34;
            this.EdittableAMNKaSTra_UmRozOgRR.TabStop = true;
            this.EdittableAMNKaSTra_UmRozOgRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_UmRozOgRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_UmRozOgRR.Enter+=EdittableAMNKaSTra_UmRozOgRR_Enter;
            this.EdittableAMNKaSTra_UmRozOgRR.Validated+=EdittableAMNKaSTra_UmRozOgRR_Validated;
			this.EdittableAMNKaSTra_UmRozCzRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_UmRozCzRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_UmRozCzRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_UmRozCzRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_UmRozCzRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_UmRozCzRR.Location = new System.Drawing.Point(2874, 3);
            this.EdittableAMNKaSTra_UmRozCzRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_UmRozCzRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_UmRozCzRR.Name = "EdittableAMNKaSTra_UmRozCzRR";
            this.EdittableAMNKaSTra_UmRozCzRR.ReadOnly = true;
            this.EdittableAMNKaSTra_UmRozCzRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_UmRozCzRR.TabIndex = 35;
            this.EdittableAMNKaSTra_UmRozCzRR.TabStop = true;
            this.EdittableAMNKaSTra_UmRozCzRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_UmRozCzRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_UmRozCzRR.Enter+=EdittableAMNKaSTra_UmRozCzRR_Enter;
            this.EdittableAMNKaSTra_UmRozCzRR.Validated+=EdittableAMNKaSTra_UmRozCzRR_Validated;
			this.EdittableAMNKaSTra_UmBiezRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_UmBiezRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_UmBiezRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_UmBiezRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_UmBiezRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_UmBiezRR.Location = new System.Drawing.Point(2978, 3);
            this.EdittableAMNKaSTra_UmBiezRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_UmBiezRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_UmBiezRR.Name = "EdittableAMNKaSTra_UmBiezRR";
            this.EdittableAMNKaSTra_UmBiezRR.ReadOnly = true;
            this.EdittableAMNKaSTra_UmBiezRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_UmBiezRR.TabIndex = 36;
            this.EdittableAMNKaSTra_UmBiezRR.TabStop = true;
            this.EdittableAMNKaSTra_UmBiezRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_UmBiezRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_UmBiezRR.Enter+=EdittableAMNKaSTra_UmBiezRR_Enter;
            this.EdittableAMNKaSTra_UmBiezRR.Validated+=EdittableAMNKaSTra_UmBiezRR_Validated;
            this.EdittableAMNKaSTra_UmKorRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_UmKorRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_UmKorRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_UmKorRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_UmKorRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_UmKorRR.Location = new System.Drawing.Point(3081, 3);
            this.EdittableAMNKaSTra_UmKorRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_UmKorRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_UmKorRR.Name = "EdittableAMNKaSTra_UmKorRR";
            this.EdittableAMNKaSTra_UmKorRR.ReadOnly = true;
            this.EdittableAMNKaSTra_UmKorRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_UmKorRR.TabIndex = 37;
            this.EdittableAMNKaSTra_UmKorRR.TabStop = true;
            this.EdittableAMNKaSTra_UmKorRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_UmKorRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_UmKorRR.Enter+=EdittableAMNKaSTra_UmKorRR_Enter;
            this.EdittableAMNKaSTra_UmKorRR.Validated+=EdittableAMNKaSTra_UmKorRR_Validated;
            this.EdittableAMNKaSTra_UmNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_UmNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_UmNarast.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_UmNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_UmNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_UmNarast.Location = new System.Drawing.Point(3185, 3);
            this.EdittableAMNKaSTra_UmNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_UmNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_UmNarast.Name = "EdittableAMNKaSTra_UmNarast";
            this.EdittableAMNKaSTra_UmNarast.ReadOnly = true;
            this.EdittableAMNKaSTra_UmNarast.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_UmNarast.TabIndex = 38;
            this.EdittableAMNKaSTra_UmNarast.TabStop = true;
            this.EdittableAMNKaSTra_UmNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_UmNarast.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_UmNarast.Enter+=EdittableAMNKaSTra_UmNarast_Enter;
            this.EdittableAMNKaSTra_UmNarast.Validated+=EdittableAMNKaSTra_UmNarast_Validated;
            this.EdittableAMNKaSTra_WPBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_WPBOMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_WPBOMM.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_WPBOMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_WPBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_WPBOMM.Location = new System.Drawing.Point(3289, 3);
            this.EdittableAMNKaSTra_WPBOMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_WPBOMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_WPBOMM.Name = "EdittableAMNKaSTra_WPBOMM";
            this.EdittableAMNKaSTra_WPBOMM.ReadOnly = true;
            this.EdittableAMNKaSTra_WPBOMM.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_WPBOMM.TabIndex = 39;
            this.EdittableAMNKaSTra_WPBOMM.TabStop = true;
            this.EdittableAMNKaSTra_WPBOMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_WPBOMM.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_WPBOMM.Enter+=EdittableAMNKaSTra_WPBOMM_Enter;
            this.EdittableAMNKaSTra_WPBOMM.Validated+=EdittableAMNKaSTra_WPBOMM_Validated;
            this.EdittableAMNKaSTra_WPPrzychMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_WPPrzychMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_WPPrzychMM.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_WPPrzychMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_WPPrzychMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_WPPrzychMM.Location = new System.Drawing.Point(3392, 3);
            this.EdittableAMNKaSTra_WPPrzychMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_WPPrzychMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_WPPrzychMM.Name = "EdittableAMNKaSTra_WPPrzychMM";
            this.EdittableAMNKaSTra_WPPrzychMM.ReadOnly = true;
            this.EdittableAMNKaSTra_WPPrzychMM.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_WPPrzychMM.TabIndex = 40;
            this.EdittableAMNKaSTra_WPPrzychMM.TabStop = true;
            this.EdittableAMNKaSTra_WPPrzychMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_WPPrzychMM.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_WPPrzychMM.Enter+=EdittableAMNKaSTra_WPPrzychMM_Enter;
            this.EdittableAMNKaSTra_WPPrzychMM.Validated+=EdittableAMNKaSTra_WPPrzychMM_Validated;
            this.EdittableAMNKaSTra_WPRozOgMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_WPRozOgMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_WPRozOgMM.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_WPRozOgMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_WPRozOgMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_WPRozOgMM.Location = new System.Drawing.Point(3496, 3);
            this.EdittableAMNKaSTra_WPRozOgMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_WPRozOgMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_WPRozOgMM.Name = "EdittableAMNKaSTra_WPRozOgMM";
            this.EdittableAMNKaSTra_WPRozOgMM.ReadOnly = true;
            this.EdittableAMNKaSTra_WPRozOgMM.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_WPRozOgMM.TabIndex = 41;
            this.EdittableAMNKaSTra_WPRozOgMM.TabStop = true;
            this.EdittableAMNKaSTra_WPRozOgMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_WPRozOgMM.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_WPRozOgMM.Enter+=EdittableAMNKaSTra_WPRozOgMM_Enter;
            this.EdittableAMNKaSTra_WPRozOgMM.Validated+=EdittableAMNKaSTra_WPRozOgMM_Validated;
            this.EdittableAMNKaSTra_WPRozCzMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_WPRozCzMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_WPRozCzMM.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_WPRozCzMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_WPRozCzMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_WPRozCzMM.Location = new System.Drawing.Point(3600, 3);
            this.EdittableAMNKaSTra_WPRozCzMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_WPRozCzMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_WPRozCzMM.Name = "EdittableAMNKaSTra_WPRozCzMM";
            this.EdittableAMNKaSTra_WPRozCzMM.ReadOnly = true;
            this.EdittableAMNKaSTra_WPRozCzMM.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_WPRozCzMM.TabIndex = 42;
            this.EdittableAMNKaSTra_WPRozCzMM.TabStop = true;
            this.EdittableAMNKaSTra_WPRozCzMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_WPRozCzMM.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_WPRozCzMM.Enter+=EdittableAMNKaSTra_WPRozCzMM_Enter;
            this.EdittableAMNKaSTra_WPRozCzMM.Validated+=EdittableAMNKaSTra_WPRozCzMM_Validated;
            this.EdittableAMNKaSTra_UmBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_UmBOMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_UmBOMM.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_UmBOMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_UmBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_UmBOMM.Location = new System.Drawing.Point(3704, 3);
            this.EdittableAMNKaSTra_UmBOMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_UmBOMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_UmBOMM.Name = "EdittableAMNKaSTra_UmBOMM";
            this.EdittableAMNKaSTra_UmBOMM.ReadOnly = true;
            this.EdittableAMNKaSTra_UmBOMM.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_UmBOMM.TabIndex = 43;
            this.EdittableAMNKaSTra_UmBOMM.TabStop = true;
            this.EdittableAMNKaSTra_UmBOMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_UmBOMM.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_UmBOMM.Enter+=EdittableAMNKaSTra_UmBOMM_Enter;
            this.EdittableAMNKaSTra_UmBOMM.Validated+=EdittableAMNKaSTra_UmBOMM_Validated;
            this.EdittableAMNKaSTra_UmPrzychMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_UmPrzychMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_UmPrzychMM.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_UmPrzychMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_UmPrzychMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_UmPrzychMM.Location = new System.Drawing.Point(3808, 3);
            this.EdittableAMNKaSTra_UmPrzychMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_UmPrzychMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_UmPrzychMM.Name = "EdittableAMNKaSTra_UmPrzychMM";
            this.EdittableAMNKaSTra_UmPrzychMM.ReadOnly = true;
            this.EdittableAMNKaSTra_UmPrzychMM.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_UmPrzychMM.TabIndex = 44;
            this.EdittableAMNKaSTra_UmPrzychMM.TabStop = true;
            this.EdittableAMNKaSTra_UmPrzychMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_UmPrzychMM.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_UmPrzychMM.Enter+=EdittableAMNKaSTra_UmPrzychMM_Enter;
            this.EdittableAMNKaSTra_UmPrzychMM.Validated+=EdittableAMNKaSTra_UmPrzychMM_Validated;
            this.EdittableAMNKaSTra_UmRozOgMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_UmRozOgMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_UmRozOgMM.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_UmRozOgMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_UmRozOgMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_UmRozOgMM.Location = new System.Drawing.Point(3911, 3);
            this.EdittableAMNKaSTra_UmRozOgMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_UmRozOgMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_UmRozOgMM.Name = "EdittableAMNKaSTra_UmRozOgMM";
            this.EdittableAMNKaSTra_UmRozOgMM.ReadOnly = true;
            this.EdittableAMNKaSTra_UmRozOgMM.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_UmRozOgMM.TabIndex = 45;
            this.EdittableAMNKaSTra_UmRozOgMM.TabStop = true;
            this.EdittableAMNKaSTra_UmRozOgMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_UmRozOgMM.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_UmRozOgMM.Enter+=EdittableAMNKaSTra_UmRozOgMM_Enter;
            this.EdittableAMNKaSTra_UmRozOgMM.Validated+=EdittableAMNKaSTra_UmRozOgMM_Validated;
            this.EdittableAMNKaSTra_UmRozCzMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_UmRozCzMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_UmRozCzMM.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_UmRozCzMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_UmRozCzMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_UmRozCzMM.Location = new System.Drawing.Point(4015, 3);
            this.EdittableAMNKaSTra_UmRozCzMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_UmRozCzMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_UmRozCzMM.Name = "EdittableAMNKaSTra_UmRozCzMM";
            this.EdittableAMNKaSTra_UmRozCzMM.ReadOnly = true;
            this.EdittableAMNKaSTra_UmRozCzMM.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_UmRozCzMM.TabIndex = 46;
            this.EdittableAMNKaSTra_UmRozCzMM.TabStop = true;
            this.EdittableAMNKaSTra_UmRozCzMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_UmRozCzMM.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_UmRozCzMM.Enter+=EdittableAMNKaSTra_UmRozCzMM_Enter;
            this.EdittableAMNKaSTra_UmRozCzMM.Validated+=EdittableAMNKaSTra_UmRozCzMM_Validated;
            this.EdittableAMNKaSTra_UmBiezMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_UmBiezMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_UmBiezMM.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_UmBiezMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_UmBiezMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_UmBiezMM.Location = new System.Drawing.Point(4119, 3);
            this.EdittableAMNKaSTra_UmBiezMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_UmBiezMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_UmBiezMM.Name = "EdittableAMNKaSTra_UmBiezMM";
            this.EdittableAMNKaSTra_UmBiezMM.ReadOnly = true;
            this.EdittableAMNKaSTra_UmBiezMM.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_UmBiezMM.TabIndex = 47;
            this.EdittableAMNKaSTra_UmBiezMM.TabStop = true;
            this.EdittableAMNKaSTra_UmBiezMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_UmBiezMM.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_UmBiezMM.Enter+=EdittableAMNKaSTra_UmBiezMM_Enter;
            this.EdittableAMNKaSTra_UmBiezMM.Validated+=EdittableAMNKaSTra_UmBiezMM_Validated;
            this.EdittableAMNKaSTra_UmKorMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_UmKorMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_UmKorMM.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_UmKorMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_UmKorMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_UmKorMM.Location = new System.Drawing.Point(4222, 3);
            this.EdittableAMNKaSTra_UmKorMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_UmKorMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_UmKorMM.Name = "EdittableAMNKaSTra_UmKorMM";
            this.EdittableAMNKaSTra_UmKorMM.ReadOnly = true;
            this.EdittableAMNKaSTra_UmKorMM.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_UmKorMM.TabIndex = 48;
            this.EdittableAMNKaSTra_UmKorMM.TabStop = true;
            this.EdittableAMNKaSTra_UmKorMM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_UmKorMM.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_UmKorMM.Enter+=EdittableAMNKaSTra_UmKorMM_Enter;
            this.EdittableAMNKaSTra_UmKorMM.Validated+=EdittableAMNKaSTra_UmKorMM_Validated;
            this.EdittableAMNKaSTra_AmBilBORR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_AmBilBORR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_AmBilBORR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_AmBilBORR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_AmBilBORR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_AmBilBORR.Location = new System.Drawing.Point(4326, 3);
            this.EdittableAMNKaSTra_AmBilBORR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_AmBilBORR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_AmBilBORR.Name = "EdittableAMNKaSTra_AmBilBORR";
            this.EdittableAMNKaSTra_AmBilBORR.ReadOnly = true;
            this.EdittableAMNKaSTra_AmBilBORR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_AmBilBORR.TabIndex = 49;
            this.EdittableAMNKaSTra_AmBilBORR.TabStop = true;
            this.EdittableAMNKaSTra_AmBilBORR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_AmBilBORR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_AmBilBORR.Enter+=EdittableAMNKaSTra_AmBilBORR_Enter;
            this.EdittableAMNKaSTra_AmBilBORR.Validated+=EdittableAMNKaSTra_AmBilBORR_Validated;
            this.EdittableAMNKaSTra_AmBilBiezRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_AmBilBiezRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_AmBilBiezRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_AmBilBiezRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_AmBilBiezRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_AmBilBiezRR.Location = new System.Drawing.Point(4430, 3);
            this.EdittableAMNKaSTra_AmBilBiezRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_AmBilBiezRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_AmBilBiezRR.Name = "EdittableAMNKaSTra_AmBilBiezRR";
            this.EdittableAMNKaSTra_AmBilBiezRR.ReadOnly = true;
            this.EdittableAMNKaSTra_AmBilBiezRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_AmBilBiezRR.TabIndex = 50;
            this.EdittableAMNKaSTra_AmBilBiezRR.TabStop = true;
            this.EdittableAMNKaSTra_AmBilBiezRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_AmBilBiezRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_AmBilBiezRR.Enter+=EdittableAMNKaSTra_AmBilBiezRR_Enter;
            this.EdittableAMNKaSTra_AmBilBiezRR.Validated+=EdittableAMNKaSTra_AmBilBiezRR_Validated;
            this.EdittableAMNKaSTra_AmBilKorRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_AmBilKorRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_AmBilKorRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_AmBilKorRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_AmBilKorRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_AmBilKorRR.Location = new System.Drawing.Point(4534, 3);
            this.EdittableAMNKaSTra_AmBilKorRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_AmBilKorRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_AmBilKorRR.Name = "EdittableAMNKaSTra_AmBilKorRR";
            this.EdittableAMNKaSTra_AmBilKorRR.ReadOnly = true;
            this.EdittableAMNKaSTra_AmBilKorRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_AmBilKorRR.TabIndex = 51;
            this.EdittableAMNKaSTra_AmBilKorRR.TabStop = true;
            this.EdittableAMNKaSTra_AmBilKorRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_AmBilKorRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_AmBilKorRR.Enter+=EdittableAMNKaSTra_AmBilKorRR_Enter;
            this.EdittableAMNKaSTra_AmBilKorRR.Validated+=EdittableAMNKaSTra_AmBilKorRR_Validated;
            this.EdittableAMNKaSTra_AmBilRozCzRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_AmBilRozCzRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_AmBilRozCzRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_AmBilRozCzRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_AmBilRozCzRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_AmBilRozCzRR.Location = new System.Drawing.Point(4638, 3);
            this.EdittableAMNKaSTra_AmBilRozCzRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_AmBilRozCzRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_AmBilRozCzRR.Name = "EdittableAMNKaSTra_AmBilRozCzRR";
            this.EdittableAMNKaSTra_AmBilRozCzRR.ReadOnly = true;
            this.EdittableAMNKaSTra_AmBilRozCzRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_AmBilRozCzRR.TabIndex = 52;
            this.EdittableAMNKaSTra_AmBilRozCzRR.TabStop = true;
            this.EdittableAMNKaSTra_AmBilRozCzRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_AmBilRozCzRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_AmBilRozCzRR.Enter+=EdittableAMNKaSTra_AmBilRozCzRR_Enter;
            this.EdittableAMNKaSTra_AmBilRozCzRR.Validated+=EdittableAMNKaSTra_AmBilRozCzRR_Validated;
            this.EdittableAMNKaSTra_AmPodBORR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_AmPodBORR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_AmPodBORR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_AmPodBORR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_AmPodBORR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_AmPodBORR.Location = new System.Drawing.Point(4741, 3);
            this.EdittableAMNKaSTra_AmPodBORR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_AmPodBORR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_AmPodBORR.Name = "EdittableAMNKaSTra_AmPodBORR";
            this.EdittableAMNKaSTra_AmPodBORR.ReadOnly = true;
            this.EdittableAMNKaSTra_AmPodBORR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_AmPodBORR.TabIndex = 53;
            this.EdittableAMNKaSTra_AmPodBORR.TabStop = true;
            this.EdittableAMNKaSTra_AmPodBORR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_AmPodBORR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_AmPodBORR.Enter+=EdittableAMNKaSTra_AmPodBORR_Enter;
            this.EdittableAMNKaSTra_AmPodBORR.Validated+=EdittableAMNKaSTra_AmPodBORR_Validated;
            this.EdittableAMNKaSTra_AmPodBiezRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_AmPodBiezRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_AmPodBiezRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_AmPodBiezRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_AmPodBiezRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_AmPodBiezRR.Location = new System.Drawing.Point(4845, 3);
            this.EdittableAMNKaSTra_AmPodBiezRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_AmPodBiezRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_AmPodBiezRR.Name = "EdittableAMNKaSTra_AmPodBiezRR";
            this.EdittableAMNKaSTra_AmPodBiezRR.ReadOnly = true;
            this.EdittableAMNKaSTra_AmPodBiezRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_AmPodBiezRR.TabIndex = 54;
            this.EdittableAMNKaSTra_AmPodBiezRR.TabStop = true;
            this.EdittableAMNKaSTra_AmPodBiezRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_AmPodBiezRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_AmPodBiezRR.Enter+=EdittableAMNKaSTra_AmPodBiezRR_Enter;
            this.EdittableAMNKaSTra_AmPodBiezRR.Validated+=EdittableAMNKaSTra_AmPodBiezRR_Validated;
            this.EdittableAMNKaSTra_AmPodKorRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_AmPodKorRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_AmPodKorRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_AmPodKorRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_AmPodKorRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_AmPodKorRR.Location = new System.Drawing.Point(4949, 3);
            this.EdittableAMNKaSTra_AmPodKorRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_AmPodKorRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_AmPodKorRR.Name = "EdittableAMNKaSTra_AmPodKorRR";
            this.EdittableAMNKaSTra_AmPodKorRR.ReadOnly = true;
            this.EdittableAMNKaSTra_AmPodKorRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_AmPodKorRR.TabIndex = 55;
            this.EdittableAMNKaSTra_AmPodKorRR.TabStop = true;
            this.EdittableAMNKaSTra_AmPodKorRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_AmPodKorRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_AmPodKorRR.Enter+=EdittableAMNKaSTra_AmPodKorRR_Enter;
            this.EdittableAMNKaSTra_AmPodKorRR.Validated+=EdittableAMNKaSTra_AmPodKorRR_Validated;
            this.EdittableAMNKaSTra_AmPodRozCzRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_AmPodRozCzRR.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_AmPodRozCzRR.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_AmPodRozCzRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_AmPodRozCzRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_AmPodRozCzRR.Location = new System.Drawing.Point(5052, 3);
            this.EdittableAMNKaSTra_AmPodRozCzRR.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_AmPodRozCzRR.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_AmPodRozCzRR.Name = "EdittableAMNKaSTra_AmPodRozCzRR";
            this.EdittableAMNKaSTra_AmPodRozCzRR.ReadOnly = true;
            this.EdittableAMNKaSTra_AmPodRozCzRR.Size = new System.Drawing.Size(94, 13);
            this.EdittableAMNKaSTra_AmPodRozCzRR.TabIndex = 56;
            this.EdittableAMNKaSTra_AmPodRozCzRR.TabStop = true;
            this.EdittableAMNKaSTra_AmPodRozCzRR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_AmPodRozCzRR.ThousandsSeparator = true;
            this.EdittableAMNKaSTra_AmPodRozCzRR.Enter+=EdittableAMNKaSTra_AmPodRozCzRR_Enter;
            this.EdittableAMNKaSTra_AmPodRozCzRR.Validated+=EdittableAMNKaSTra_AmPodRozCzRR_Validated;
            this.EdittableAMNKaSTra_AmBilBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_AmBilBOMM.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittableAMNKaSTra_AmBilBOMM.DecimalPlaces = 2;
            this.EdittableAMNKaSTra_AmBilBOMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMNKaSTra_AmBilBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMNKaSTra_AmBilBOMM.Location = new System.Drawing.Point(5156, 3);
            this.EdittableAMNKaSTra_AmBilBOMM.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.EdittableAMNKaSTra_AmBilBOMM.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.EdittableAMNKaSTra_AmBilBOMM.Name = "EdittableAMNKaSTra_AmBilBOMM";
            this.EdittableAMNKaSTra_AmBilBOMM.ReadOnly = true;
            this.EdittableAMNKaSTra_AmBilBOMM.Size = new System.Drawing.Size(94, 13);
		}

	}
}
