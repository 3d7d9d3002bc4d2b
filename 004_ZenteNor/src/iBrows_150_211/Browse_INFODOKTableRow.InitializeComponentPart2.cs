/*
 * Configures the row's read-only cells, setting styling, masks, decimal ranges, tab order and
 * Enter/Validated handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_INFODOKTableRow : UserControl
	{

        #region Component events

        /// <summary>
        /// Every control referenced here must already be constructed, or the first assignment
        /// throws a NullReferenceException.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.EdittableINFODOK_WspPodwPod.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_WspPodwPod.Enter += new EventHandler(this.EdittableINFODOK_WspPodwPod_Enter);
            this.EdittableINFODOK_WspPodwPod.Validated += new EventHandler(this.EdittableINFODOK_WspPodwPod_Validated);

            this.EdittableINFODOK_WspSkupNkup.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_WspSkupNkup.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_WspSkupNkup.DecimalPlaces = 4;
            this.EdittableINFODOK_WspSkupNkup.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_WspSkupNkup.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_WspSkupNkup.Location = new Point(2241, 3);
            this.EdittableINFODOK_WspSkupNkup.Maximum = new decimal(new int[] {
99999,
0,
0,
262144});
            this.EdittableINFODOK_WspSkupNkup.Minimum = new decimal(new int[] {
0,
0,
0,
0});
            this.EdittableINFODOK_WspSkupNkup.Name = "EdittableINFODOK_WspSkupNkup";
            this.EdittableINFODOK_WspSkupNkup.ReadOnly = true;
            this.EdittableINFODOK_WspSkupNkup.Size = new Size(0x2a, 13);
            this.EdittableINFODOK_WspSkupNkup.TabIndex = 0x1f;
            this.EdittableINFODOK_WspSkupNkup.TabStop = true;
            this.EdittableINFODOK_WspSkupNkup.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_WspSkupNkup.Enter += new EventHandler(this.EdittableINFODOK_WspSkupNkup_Enter);
            this.EdittableINFODOK_WspSkupNkup.Validated += new EventHandler(this.EdittableINFODOK_WspSkupNkup_Validated);

            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.Location = new Point(2329, 3);
            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.Mask = "X";
            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.Name = "EdittableINFODOK_OdpisBmcBil_Tak_Nie_P";
            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.ReadOnly = true;
            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.Size = new Size(12, 13);
            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.TabIndex = 0x20;
            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.TabStop = true;
            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.Enter += new EventHandler(this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P_Enter);
            this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.Validated += new EventHandler(this.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P_Validated);

            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.Location = new Point(0x962, 3);
            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.Mask = "X";
            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.Name = "EdittableINFODOK_OdpisBpcPod_Tak_Nie_P";
            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.ReadOnly = true;
            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.Size = new Size(12, 13);
            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.TabIndex = 0x21;
            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.TabStop = true;
            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.Enter += new EventHandler(this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P_Enter);
            this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.Validated += new EventHandler(this.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P_Validated);

            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P.Location = new Point(2482, 3);
            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P.Mask = "X";
            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P.Name = "EdittableINFODOK_BlokadaBil_Tak_Nie_P";
            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P.ReadOnly = true;
            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P.Size = new Size(12, 13);
            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P.TabIndex = 0x22;
            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P.TabStop = true;
            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P.Enter += new EventHandler(this.EdittableINFODOK_BlokadaBil_Tak_Nie_P_Enter);
            this.EdittableINFODOK_BlokadaBil_Tak_Nie_P.Validated += new EventHandler(this.EdittableINFODOK_BlokadaBil_Tak_Nie_P_Validated);

            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P.Location = new Point(2548, 3);
            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P.Mask = "X";
            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P.Name = "EdittableINFODOK_BlokadaPod_Tak_Nie_P";
            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P.ReadOnly = true;
            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P.Size = new Size(12, 13);
            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P.TabIndex = 0x23;
            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P.TabStop = true;
            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P.Enter += new EventHandler(this.EdittableINFODOK_BlokadaPod_Tak_Nie_P_Enter);
            this.EdittableINFODOK_BlokadaPod_Tak_Nie_P.Validated += new EventHandler(this.EdittableINFODOK_BlokadaPod_Tak_Nie_P_Validated);

            this.EdittableINFODOK_Sezon_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_Sezon_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_Sezon_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_Sezon_Tak_Nie_P.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_Sezon_Tak_Nie_P.Location = new Point(2620, 3);
            this.EdittableINFODOK_Sezon_Tak_Nie_P.Mask = "X";
            this.EdittableINFODOK_Sezon_Tak_Nie_P.Name = "EdittableINFODOK_Sezon_Tak_Nie_P";
            this.EdittableINFODOK_Sezon_Tak_Nie_P.ReadOnly = true;
            this.EdittableINFODOK_Sezon_Tak_Nie_P.Size = new Size(12, 13);
            this.EdittableINFODOK_Sezon_Tak_Nie_P.TabIndex = 0x24;
            this.EdittableINFODOK_Sezon_Tak_Nie_P.TabStop = true;
            this.EdittableINFODOK_Sezon_Tak_Nie_P.Enter += new EventHandler(this.EdittableINFODOK_Sezon_Tak_Nie_P_Enter);
            this.EdittableINFODOK_Sezon_Tak_Nie_P.Validated += new EventHandler(this.EdittableINFODOK_Sezon_Tak_Nie_P_Validated);

            this.EdittableINFODOK_MiesSezon.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_MiesSezon.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_MiesSezon.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_MiesSezon.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_MiesSezon.Location = new Point(2665, 3);
            this.EdittableINFODOK_MiesSezon.Mask = "XXXXXXXXXXXX";
            this.EdittableINFODOK_MiesSezon.Name = "EdittableINFODOK_MiesSezon";
            this.EdittableINFODOK_MiesSezon.ReadOnly = true;
            this.EdittableINFODOK_MiesSezon.Size = new Size(0x59, 13);
            this.EdittableINFODOK_MiesSezon.TabIndex = 0x25;
            this.EdittableINFODOK_MiesSezon.TabStop = true;
            this.EdittableINFODOK_MiesSezon.Enter += new EventHandler(this.EdittableINFODOK_MiesSezon_Enter);
            this.EdittableINFODOK_MiesSezon.Validated += new EventHandler(this.EdittableINFODOK_MiesSezon_Validated);

            this.EdittableINFODOK_OdpisBil.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_OdpisBil.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_OdpisBil.DecimalPlaces = 2;
            this.EdittableINFODOK_OdpisBil.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_OdpisBil.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_OdpisBil.Location = new Point(2764, 3);
            this.EdittableINFODOK_OdpisBil.Maximum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               131072});
            this.EdittableINFODOK_OdpisBil.Minimum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               -2147352576});
            this.EdittableINFODOK_OdpisBil.Name = "EdittableINFODOK_OdpisBil";
            this.EdittableINFODOK_OdpisBil.ReadOnly = true;
            this.EdittableINFODOK_OdpisBil.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_OdpisBil.TabIndex = 0x26;
            this.EdittableINFODOK_OdpisBil.TabStop = true;
            this.EdittableINFODOK_OdpisBil.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_OdpisBil.ThousandsSeparator = true;
            this.EdittableINFODOK_OdpisBil.Enter += new EventHandler(this.EdittableINFODOK_OdpisBil_Enter);
            this.EdittableINFODOK_OdpisBil.Validated += new EventHandler(this.EdittableINFODOK_OdpisBil_Validated);

            this.EdittableINFODOK_OdpisPod.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_OdpisPod.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_OdpisPod.DecimalPlaces = 2;
            this.EdittableINFODOK_OdpisPod.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_OdpisPod.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_OdpisPod.Location = new Point(2868, 3);
            this.EdittableINFODOK_OdpisPod.Maximum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              131072});
            this.EdittableINFODOK_OdpisPod.Minimum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              -2147352576});
            this.EdittableINFODOK_OdpisPod.Name = "EdittableINFODOK_OdpisPod";
            this.EdittableINFODOK_OdpisPod.ReadOnly = true;
            this.EdittableINFODOK_OdpisPod.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_OdpisPod.TabIndex = 0x27;
            this.EdittableINFODOK_OdpisPod.TabStop = true;
            this.EdittableINFODOK_OdpisPod.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_OdpisPod.ThousandsSeparator = true;
            this.EdittableINFODOK_OdpisPod.Enter += new EventHandler(this.EdittableINFODOK_OdpisPod_Enter);
            this.EdittableINFODOK_OdpisPod.Validated += new EventHandler(this.EdittableINFODOK_OdpisPod_Validated);

            this.EdittableINFODOK_AmBilKor.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_AmBilKor.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_AmBilKor.DecimalPlaces = 2;
            this.EdittableINFODOK_AmBilKor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_AmBilKor.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_AmBilKor.Location = new Point(2971, 3);
            this.EdittableINFODOK_AmBilKor.Maximum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              131072});
            this.EdittableINFODOK_AmBilKor.Minimum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              -2147352576});
            this.EdittableINFODOK_AmBilKor.Name = "EdittableINFODOK_AmBilKor";
            this.EdittableINFODOK_AmBilKor.ReadOnly = true;
            this.EdittableINFODOK_AmBilKor.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_AmBilKor.TabIndex = 40;
            this.EdittableINFODOK_AmBilKor.TabStop = true;
            this.EdittableINFODOK_AmBilKor.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_AmBilKor.ThousandsSeparator = true;
            this.EdittableINFODOK_AmBilKor.Enter += new EventHandler(this.EdittableINFODOK_AmBilKor_Enter);
            this.EdittableINFODOK_AmBilKor.Validated += new EventHandler(this.EdittableINFODOK_AmBilKor_Validated);

            this.EdittableINFODOK_AmPodKor.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_AmPodKor.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_AmPodKor.DecimalPlaces = 2;
            this.EdittableINFODOK_AmPodKor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_AmPodKor.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_AmPodKor.Location = new Point(3075, 3);
            this.EdittableINFODOK_AmPodKor.Maximum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              131072});
            this.EdittableINFODOK_AmPodKor.Minimum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              -2147352576});
            this.EdittableINFODOK_AmPodKor.Name = "EdittableINFODOK_AmPodKor";
            this.EdittableINFODOK_AmPodKor.ReadOnly = true;
            this.EdittableINFODOK_AmPodKor.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_AmPodKor.TabIndex = 0x29;
            this.EdittableINFODOK_AmPodKor.TabStop = true;
            this.EdittableINFODOK_AmPodKor.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_AmPodKor.ThousandsSeparator = true;
            this.EdittableINFODOK_AmPodKor.Enter += new EventHandler(this.EdittableINFODOK_AmPodKor_Enter);
            this.EdittableINFODOK_AmPodKor.Validated += new EventHandler(this.EdittableINFODOK_AmPodKor_Validated);

            this.EdittableINFODOK_WPBrutto.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_WPBrutto.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_WPBrutto.DecimalPlaces = 2;
            this.EdittableINFODOK_WPBrutto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_WPBrutto.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_WPBrutto.Location = new Point(3179, 3);
            this.EdittableINFODOK_WPBrutto.Maximum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              131072});
            this.EdittableINFODOK_WPBrutto.Minimum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              -2147352576});
            this.EdittableINFODOK_WPBrutto.Name = "EdittableINFODOK_WPBrutto";
            this.EdittableINFODOK_WPBrutto.ReadOnly = true;
            this.EdittableINFODOK_WPBrutto.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_WPBrutto.TabIndex = 0x2a;
            this.EdittableINFODOK_WPBrutto.TabStop = true;
            this.EdittableINFODOK_WPBrutto.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_WPBrutto.ThousandsSeparator = true;
            this.EdittableINFODOK_WPBrutto.Enter += new EventHandler(this.EdittableINFODOK_WPBrutto_Enter);
            this.EdittableINFODOK_WPBrutto.Validated += new EventHandler(this.EdittableINFODOK_WPBrutto_Validated);

            this.EdittableINFODOK_UmNarast.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_UmNarast.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_UmNarast.DecimalPlaces = 2;
            this.EdittableINFODOK_UmNarast.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_UmNarast.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_UmNarast.Location = new Point(3282, 3);
            this.EdittableINFODOK_UmNarast.Maximum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              131072});
            this.EdittableINFODOK_UmNarast.Minimum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              -2147352576});
            this.EdittableINFODOK_UmNarast.Name = "EdittableINFODOK_UmNarast";
            this.EdittableINFODOK_UmNarast.ReadOnly = true;
            this.EdittableINFODOK_UmNarast.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_UmNarast.TabIndex = 0x2b;
            this.EdittableINFODOK_UmNarast.TabStop = true;
            this.EdittableINFODOK_UmNarast.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_UmNarast.ThousandsSeparator = true;
            this.EdittableINFODOK_UmNarast.Enter += new EventHandler(this.EdittableINFODOK_UmNarast_Enter);
            this.EdittableINFODOK_UmNarast.Validated += new EventHandler(this.EdittableINFODOK_UmNarast_Validated);

            this.EdittableINFODOK_AmBilNarast.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_AmBilNarast.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_AmBilNarast.DecimalPlaces = 2;
            this.EdittableINFODOK_AmBilNarast.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_AmBilNarast.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_AmBilNarast.Location = new Point(3386, 3);
            this.EdittableINFODOK_AmBilNarast.Maximum = new decimal(new int[] {
                                                                                 1215752191,
                                                                                 23,
                                                                                 0,
                                                                                 131072});
            this.EdittableINFODOK_AmBilNarast.Minimum = new decimal(new int[] {
                                                                                 1215752191,
                                                                                 23,
                                                                                 0,
                                                                                 -2147352576});
            this.EdittableINFODOK_AmBilNarast.Name = "EdittableINFODOK_AmBilNarast";
            this.EdittableINFODOK_AmBilNarast.ReadOnly = true;
            this.EdittableINFODOK_AmBilNarast.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_AmBilNarast.TabIndex = 0x2c;
            this.EdittableINFODOK_AmBilNarast.TabStop = true;
            this.EdittableINFODOK_AmBilNarast.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_AmBilNarast.ThousandsSeparator = true;
            this.EdittableINFODOK_AmBilNarast.Enter += new EventHandler(this.EdittableINFODOK_AmBilNarast_Enter);
            this.EdittableINFODOK_AmBilNarast.Validated += new EventHandler(this.EdittableINFODOK_AmBilNarast_Validated);

            this.EdittableINFODOK_AmPodNarast.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_AmPodNarast.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_AmPodNarast.DecimalPlaces = 2;
            this.EdittableINFODOK_AmPodNarast.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_AmPodNarast.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_AmPodNarast.Location = new Point(3490, 3);
            this.EdittableINFODOK_AmPodNarast.Maximum = new decimal(new int[] {
                                                                                 1215752191,
                                                                                 23,
                                                                                 0,
                                                                                 131072});
            this.EdittableINFODOK_AmPodNarast.Minimum = new decimal(new int[] {
                                                                                 1215752191,
                                                                                 23,
                                                                                 0,
                                                                                 -2147352576});
            this.EdittableINFODOK_AmPodNarast.Name = "EdittableINFODOK_AmPodNarast";
            this.EdittableINFODOK_AmPodNarast.ReadOnly = true;
            this.EdittableINFODOK_AmPodNarast.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_AmPodNarast.TabIndex = 0x2d;
            this.EdittableINFODOK_AmPodNarast.TabStop = true;
            this.EdittableINFODOK_AmPodNarast.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_AmPodNarast.ThousandsSeparator = true;
            this.EdittableINFODOK_AmPodNarast.Enter += new EventHandler(this.EdittableINFODOK_AmPodNarast_Enter);
            this.EdittableINFODOK_AmPodNarast.Validated += new EventHandler(this.EdittableINFODOK_AmPodNarast_Validated);

            this.EdittableINFODOK_AmNkup.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_AmNkup.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_AmNkup.DecimalPlaces = 2;
            this.EdittableINFODOK_AmNkup.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_AmNkup.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_AmNkup.Location = new Point(3594, 3);
            this.EdittableINFODOK_AmNkup.Maximum = new decimal(new int[] {
                                                                            1215752191,
                                                                            23,
                                                                            0,
                                                                            131072});
            this.EdittableINFODOK_AmNkup.Minimum = new decimal(new int[] {
                                                                            1215752191,
                                                                            23,
                                                                            0,
                                                                            -2147352576});
            this.EdittableINFODOK_AmNkup.Name = "EdittableINFODOK_AmNkup";
            this.EdittableINFODOK_AmNkup.ReadOnly = true;
            this.EdittableINFODOK_AmNkup.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_AmNkup.TabIndex = 0x2e;
            this.EdittableINFODOK_AmNkup.TabStop = true;
            this.EdittableINFODOK_AmNkup.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_AmNkup.ThousandsSeparator = true;
            this.EdittableINFODOK_AmNkup.Enter += new EventHandler(this.EdittableINFODOK_AmNkup_Enter);
            this.EdittableINFODOK_AmNkup.Validated += new EventHandler(this.EdittableINFODOK_AmNkup_Validated);

            this.EdittableINFODOK_Dotacja_NKUP.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_Dotacja_NKUP.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_Dotacja_NKUP.DecimalPlaces = 2;
            this.EdittableINFODOK_Dotacja_NKUP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_Dotacja_NKUP.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_Dotacja_NKUP.Location = new Point(3698, 3);
            this.EdittableINFODOK_Dotacja_NKUP.Maximum = new decimal(new int[] {
                                                                                  1215752191,
                                                                                  23,
                                                                                  0,
                                                                                  131072});
            this.EdittableINFODOK_Dotacja_NKUP.Minimum = new decimal(new int[] {
                                                                                  1215752191,
                                                                                  23,
                                                                                  0,
                                                                                  -2147352576});
            this.EdittableINFODOK_Dotacja_NKUP.Name = "EdittableINFODOK_Dotacja_NKUP";
            this.EdittableINFODOK_Dotacja_NKUP.ReadOnly = true;
            this.EdittableINFODOK_Dotacja_NKUP.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_Dotacja_NKUP.TabIndex = 0x2f;
            this.EdittableINFODOK_Dotacja_NKUP.TabStop = true;
            this.EdittableINFODOK_Dotacja_NKUP.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_Dotacja_NKUP.ThousandsSeparator = true;
            this.EdittableINFODOK_Dotacja_NKUP.Enter += new EventHandler(this.EdittableINFODOK_Dotacja_NKUP_Enter);
            this.EdittableINFODOK_Dotacja_NKUP.Validated += new EventHandler(this.EdittableINFODOK_Dotacja_NKUP_Validated);

            this.EdittableINFODOK_UlgaInw.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_UlgaInw.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_UlgaInw.DecimalPlaces = 2;
            this.EdittableINFODOK_UlgaInw.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_UlgaInw.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_UlgaInw.Location = new Point(3801, 3);
            this.EdittableINFODOK_UlgaInw.Maximum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              131072});
            this.EdittableINFODOK_UlgaInw.Minimum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              -2147352576});
            this.EdittableINFODOK_UlgaInw.Name = "EdittableINFODOK_UlgaInw";
            this.EdittableINFODOK_UlgaInw.ReadOnly = true;
            this.EdittableINFODOK_UlgaInw.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_UlgaInw.TabIndex = 0x30;
            this.EdittableINFODOK_UlgaInw.TabStop = true;
            this.EdittableINFODOK_UlgaInw.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_UlgaInw.ThousandsSeparator = true;
            this.EdittableINFODOK_UlgaInw.Enter += new EventHandler(this.EdittableINFODOK_UlgaInw_Enter);
            this.EdittableINFODOK_UlgaInw.Validated += new EventHandler(this.EdittableINFODOK_UlgaInw_Validated);

            this.EdittableINFODOK_WarUlepsz.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_WarUlepsz.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_WarUlepsz.DecimalPlaces = 2;
            this.EdittableINFODOK_WarUlepsz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_WarUlepsz.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_WarUlepsz.Location = new Point(3905, 3);
            this.EdittableINFODOK_WarUlepsz.Maximum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               131072});
            this.EdittableINFODOK_WarUlepsz.Minimum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               -2147352576});
            this.EdittableINFODOK_WarUlepsz.Name = "EdittableINFODOK_WarUlepsz";
            this.EdittableINFODOK_WarUlepsz.ReadOnly = true;
            this.EdittableINFODOK_WarUlepsz.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_WarUlepsz.TabIndex = 0x31;
            this.EdittableINFODOK_WarUlepsz.TabStop = true;
            this.EdittableINFODOK_WarUlepsz.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_WarUlepsz.ThousandsSeparator = true;
            this.EdittableINFODOK_WarUlepsz.Enter += new EventHandler(this.EdittableINFODOK_WarUlepsz_Enter);
            this.EdittableINFODOK_WarUlepsz.Validated += new EventHandler(this.EdittableINFODOK_WarUlepsz_Validated);
            this.EdittableINFODOK_WPBORR1.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_WPBORR1.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_WPBORR1.DecimalPlaces = 2;
            this.EdittableINFODOK_WPBORR1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_WPBORR1.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_WPBORR1.Location = new Point(4009, 3);
            this.EdittableINFODOK_WPBORR1.Maximum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              131072});
            this.EdittableINFODOK_WPBORR1.Minimum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              -2147352576});
            this.EdittableINFODOK_WPBORR1.Name = "EdittableINFODOK_WPBORR1";
            this.EdittableINFODOK_WPBORR1.ReadOnly = true;
            this.EdittableINFODOK_WPBORR1.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_WPBORR1.TabIndex = 50;
            this.EdittableINFODOK_WPBORR1.TabStop = true;
            this.EdittableINFODOK_WPBORR1.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_WPBORR1.ThousandsSeparator = true;
            this.EdittableINFODOK_WPBORR1.Enter += new EventHandler(this.EdittableINFODOK_WPBORR1_Enter);
            this.EdittableINFODOK_WPBORR1.Validated += new EventHandler(this.EdittableINFODOK_WPBORR1_Validated);
            this.EdittableINFODOK_WPBORR2.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_WPBORR2.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_WPBORR2.DecimalPlaces = 2;
            this.EdittableINFODOK_WPBORR2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_WPBORR2.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_WPBORR2.Location = new Point(4112, 3);
            this.EdittableINFODOK_WPBORR2.Maximum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              131072});
            this.EdittableINFODOK_WPBORR2.Minimum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              -2147352576});
            this.EdittableINFODOK_WPBORR2.Name = "EdittableINFODOK_WPBORR2";
            this.EdittableINFODOK_WPBORR2.ReadOnly = true;
            this.EdittableINFODOK_WPBORR2.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_WPBORR2.TabIndex = 0x33;
            this.EdittableINFODOK_WPBORR2.TabStop = true;
            this.EdittableINFODOK_WPBORR2.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_WPBORR2.ThousandsSeparator = true;
            this.EdittableINFODOK_WPBORR2.Enter += new EventHandler(this.EdittableINFODOK_WPBORR2_Enter);
            this.EdittableINFODOK_WPBORR2.Validated += new EventHandler(this.EdittableINFODOK_WPBORR2_Validated);
            this.EdittableINFODOK_WPBrutto1.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_WPBrutto1.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_WPBrutto1.DecimalPlaces = 2;
            this.EdittableINFODOK_WPBrutto1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_WPBrutto1.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_WPBrutto1.Location = new Point(4216, 3);
            this.EdittableINFODOK_WPBrutto1.Maximum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               131072});
            this.EdittableINFODOK_WPBrutto1.Minimum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               -2147352576});
            this.EdittableINFODOK_WPBrutto1.Name = "EdittableINFODOK_WPBrutto1";
            this.EdittableINFODOK_WPBrutto1.ReadOnly = true;
            this.EdittableINFODOK_WPBrutto1.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_WPBrutto1.TabIndex = 0x34;
            this.EdittableINFODOK_WPBrutto1.TabStop = true;
            this.EdittableINFODOK_WPBrutto1.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_WPBrutto1.ThousandsSeparator = true;
            this.EdittableINFODOK_WPBrutto1.Enter += new EventHandler(this.EdittableINFODOK_WPBrutto1_Enter);
            this.EdittableINFODOK_WPBrutto1.Validated += new EventHandler(this.EdittableINFODOK_WPBrutto1_Validated);
            this.EdittableINFODOK_WpBrutto2.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_WpBrutto2.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_WpBrutto2.DecimalPlaces = 2;
            this.EdittableINFODOK_WpBrutto2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_WpBrutto2.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_WpBrutto2.Location = new Point(4320, 3);
            this.EdittableINFODOK_WpBrutto2.Maximum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               131072});
            this.EdittableINFODOK_WpBrutto2.Minimum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               -2147352576});
            this.EdittableINFODOK_WpBrutto2.Name = "EdittableINFODOK_WpBrutto2";
            this.EdittableINFODOK_WpBrutto2.ReadOnly = true;
            this.EdittableINFODOK_WpBrutto2.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_WpBrutto2.TabIndex = 0x35;
            this.EdittableINFODOK_WpBrutto2.TabStop = true;
            this.EdittableINFODOK_WpBrutto2.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_WpBrutto2.ThousandsSeparator = true;
            this.EdittableINFODOK_WpBrutto2.Enter += new EventHandler(this.EdittableINFODOK_WpBrutto2_Enter);
            this.EdittableINFODOK_WpBrutto2.Validated += new EventHandler(this.EdittableINFODOK_WpBrutto2_Validated);
            this.EdittableINFODOK_UmBORR1.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_UmBORR1.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_UmBORR1.DecimalPlaces = 2;
            this.EdittableINFODOK_UmBORR1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_UmBORR1.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_UmBORR1.Location = new Point(4424, 3);
            this.EdittableINFODOK_UmBORR1.Maximum = new decimal(new int[] {
                                                                             1215752191,
                                                                             23,
                                                                             0,
                                                                             131072});
            this.EdittableINFODOK_UmBORR1.Minimum = new decimal(new int[] {
                                                                             1215752191,
                                                                             23,
                                                                             0,
                                                                             -2147352576});
            this.EdittableINFODOK_UmBORR1.Name = "EdittableINFODOK_UmBORR1";
            this.EdittableINFODOK_UmBORR1.ReadOnly = true;
            this.EdittableINFODOK_UmBORR1.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_UmBORR1.TabIndex = 0x36;
            this.EdittableINFODOK_UmBORR1.TabStop = true;
            this.EdittableINFODOK_UmBORR1.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_UmBORR1.ThousandsSeparator = true;
            this.EdittableINFODOK_UmBORR1.Enter += new EventHandler(this.EdittableINFODOK_UmBORR1_Enter);
            this.EdittableINFODOK_UmBORR1.Validated += new EventHandler(this.EdittableINFODOK_UmBORR1_Validated);
            this.EdittableINFODOK_UmBORR2.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_UmBORR2.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_UmBORR2.DecimalPlaces = 2;
            this.EdittableINFODOK_UmBORR2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_UmBORR2.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_UmBORR2.Location = new Point(4528, 3);
            this.EdittableINFODOK_UmBORR2.Maximum = new decimal(new int[] {
                                                                             1215752191,
                                                                             23,
                                                                             0,
                                                                             131072});
            this.EdittableINFODOK_UmBORR2.Minimum = new decimal(new int[] {
                                                                             1215752191,
                                                                             23,
                                                                             0,
                                                                             -2147352576});
            this.EdittableINFODOK_UmBORR2.Name = "EdittableINFODOK_UmBORR2";
            this.EdittableINFODOK_UmBORR2.ReadOnly = true;
            this.EdittableINFODOK_UmBORR2.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_UmBORR2.TabIndex = 0x37;
            this.EdittableINFODOK_UmBORR2.TabStop = true;
            this.EdittableINFODOK_UmBORR2.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_UmBORR2.ThousandsSeparator = true;
            this.EdittableINFODOK_UmBORR2.Enter += new EventHandler(this.EdittableINFODOK_UmBORR2_Enter);
            this.EdittableINFODOK_UmBORR2.Validated += new EventHandler(this.EdittableINFODOK_UmBORR2_Validated);
            this.EdittableINFODOK_UmBiezRR1.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_UmBiezRR1.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_UmBiezRR1.DecimalPlaces = 2;
            this.EdittableINFODOK_UmBiezRR1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_UmBiezRR1.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_UmBiezRR1.Location = new Point(4631, 3);
            this.EdittableINFODOK_UmBiezRR1.Maximum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               131072});
            this.EdittableINFODOK_UmBiezRR1.Minimum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               -2147352576});
            this.EdittableINFODOK_UmBiezRR1.Name = "EdittableINFODOK_UmBiezRR1";
            this.EdittableINFODOK_UmBiezRR1.ReadOnly = true;
            this.EdittableINFODOK_UmBiezRR1.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_UmBiezRR1.TabIndex = 0x38;
            this.EdittableINFODOK_UmBiezRR1.TabStop = true;
            this.EdittableINFODOK_UmBiezRR1.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_UmBiezRR1.ThousandsSeparator = true;
            this.EdittableINFODOK_UmBiezRR1.Enter += new EventHandler(this.EdittableINFODOK_UmBiezRR1_Enter);
            this.EdittableINFODOK_UmBiezRR1.Validated += new EventHandler(this.EdittableINFODOK_UmBiezRR1_Validated);
            this.EdittableINFODOK_UmBiezRR2.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_UmBiezRR2.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_UmBiezRR2.DecimalPlaces = 2;
            this.EdittableINFODOK_UmBiezRR2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_UmBiezRR2.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_UmBiezRR2.Location = new Point(4735, 3);
            this.EdittableINFODOK_UmBiezRR2.Maximum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               131072});
            this.EdittableINFODOK_UmBiezRR2.Minimum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               -2147352576});
            this.EdittableINFODOK_UmBiezRR2.Name = "EdittableINFODOK_UmBiezRR2";
            this.EdittableINFODOK_UmBiezRR2.ReadOnly = true;
            this.EdittableINFODOK_UmBiezRR2.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_UmBiezRR2.TabIndex = 0x39;
            this.EdittableINFODOK_UmBiezRR2.TabStop = true;
            this.EdittableINFODOK_UmBiezRR2.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_UmBiezRR2.ThousandsSeparator = true;
            this.EdittableINFODOK_UmBiezRR2.Enter += new EventHandler(this.EdittableINFODOK_UmBiezRR2_Enter);
            this.EdittableINFODOK_UmBiezRR2.Validated += new EventHandler(this.EdittableINFODOK_UmBiezRR2_Validated);
            this.EdittableINFODOK_UmKorRR1.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_UmKorRR1.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_UmKorRR1.DecimalPlaces = 2;
            this.EdittableINFODOK_UmKorRR1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_UmKorRR1.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_UmKorRR1.Location = new Point(4839, 3);
            this.EdittableINFODOK_UmKorRR1.Maximum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              131072});
            this.EdittableINFODOK_UmKorRR1.Minimum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              -2147352576});
            this.EdittableINFODOK_UmKorRR1.Name = "EdittableINFODOK_UmKorRR1";
            this.EdittableINFODOK_UmKorRR1.ReadOnly = true;
            this.EdittableINFODOK_UmKorRR1.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_UmKorRR1.TabIndex = 0x3a;
            this.EdittableINFODOK_UmKorRR1.TabStop = true;
            this.EdittableINFODOK_UmKorRR1.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_UmKorRR1.ThousandsSeparator = true;
            this.EdittableINFODOK_UmKorRR1.Enter += new EventHandler(this.EdittableINFODOK_UmKorRR1_Enter);
            this.EdittableINFODOK_UmKorRR1.Validated += new EventHandler(this.EdittableINFODOK_UmKorRR1_Validated);
            this.EdittableINFODOK_UmKorRR2.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_UmKorRR2.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_UmKorRR2.DecimalPlaces = 2;
            this.EdittableINFODOK_UmKorRR2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_UmKorRR2.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_UmKorRR2.Location = new Point(4942, 3);
            this.EdittableINFODOK_UmKorRR2.Maximum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              131072});
            this.EdittableINFODOK_UmKorRR2.Minimum = new decimal(new int[] {
                                                                              1215752191,
                                                                              23,
                                                                              0,
                                                                              -2147352576});
            this.EdittableINFODOK_UmKorRR2.Name = "EdittableINFODOK_UmKorRR2";
            this.EdittableINFODOK_UmKorRR2.ReadOnly = true;
            this.EdittableINFODOK_UmKorRR2.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_UmKorRR2.TabIndex = 0x3b;
            this.EdittableINFODOK_UmKorRR2.TabStop = true;
            this.EdittableINFODOK_UmKorRR2.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_UmKorRR2.ThousandsSeparator = true;
            this.EdittableINFODOK_UmKorRR2.Enter += new EventHandler(this.EdittableINFODOK_UmKorRR2_Enter);
            this.EdittableINFODOK_UmKorRR2.Validated += new EventHandler(this.EdittableINFODOK_UmKorRR2_Validated);
            this.EdittableINFODOK_UmNarast1.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_UmNarast1.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_UmNarast1.DecimalPlaces = 2;
            this.EdittableINFODOK_UmNarast1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_UmNarast1.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_UmNarast1.Location = new Point(5046, 3);
            this.EdittableINFODOK_UmNarast1.Maximum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               131072});
            this.EdittableINFODOK_UmNarast1.Minimum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               -2147352576});
            this.EdittableINFODOK_UmNarast1.Name = "EdittableINFODOK_UmNarast1";
            this.EdittableINFODOK_UmNarast1.ReadOnly = true;
            this.EdittableINFODOK_UmNarast1.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_UmNarast1.TabIndex = 60;
            this.EdittableINFODOK_UmNarast1.TabStop = true;
            this.EdittableINFODOK_UmNarast1.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableINFODOK_UmNarast1.ThousandsSeparator = true;
            this.EdittableINFODOK_UmNarast1.Enter += new EventHandler(this.EdittableINFODOK_UmNarast1_Enter);
            this.EdittableINFODOK_UmNarast1.Validated += new EventHandler(this.EdittableINFODOK_UmNarast1_Validated);
            this.EdittableINFODOK_UmNarast2.BackColor = SystemColors.ButtonFace;
            this.EdittableINFODOK_UmNarast2.Border3DStyle = Border3DStyle.Flat;
            this.EdittableINFODOK_UmNarast2.DecimalPlaces = 2;
            this.EdittableINFODOK_UmNarast2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableINFODOK_UmNarast2.ForeColor = SystemColors.WindowText;
            this.EdittableINFODOK_UmNarast2.Location = new Point(5150, 3);
            this.EdittableINFODOK_UmNarast2.Maximum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               131072});
            this.EdittableINFODOK_UmNarast2.Minimum = new decimal(new int[] {
                                                                               1215752191,
                                                                               23,
                                                                               0,
                                                                               -2147352576});
            this.EdittableINFODOK_UmNarast2.Name = "EdittableINFODOK_UmNarast2";
            this.EdittableINFODOK_UmNarast2.ReadOnly = true;
            this.EdittableINFODOK_UmNarast2.Size = new Size(0x5e, 13);
            this.EdittableINFODOK_UmNarast2.TabIndex = 0x3d;
            this.EdittableINFODOK_UmNarast2.TabStop = true;
        }

        #endregion

    }
}
