/*
 * Configures several read-only numeric and masked fields in a row control and wires their Enter
 * and Validated handlers, then adds thin Fixed3D labels that draw the row's top and bottom borders
 * and its vertical column separators.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using RalsaDex;

namespace ZenteNor.iBrows_150_211 {
	/// <summary>
    /// Klasa Browse_DokOper_KOPTableRow - kontrolka do przegladania reki 'SPLWlas.MGlowna -> OperKOP -> static IterKOP()'
    /// </summary>
	public partial class Browse_DokOper_KOPTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Every handler named here must be a member of this partial class, or the event
		/// subscriptions will not compile.
		/// </summary>
		private void InitializeComponentPart4() {
			// 
			// EdittableDokOper_KOP_McDot_Miesiac
			//
            this.EdittableDokOper_KOP_McDot_Miesiac.Validated += new System.EventHandler(this.EdittableDokOper_KOP_McDot_Miesiac_Validated);
			// 
			// EdittableDokOper_KOP_AmPodRozch
			//
			this.EdittableDokOper_KOP_AmPodRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDokOper_KOP_AmPodRozch.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDokOper_KOP_AmPodRozch.DecimalPlaces = 2;
			this.EdittableDokOper_KOP_AmPodRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDokOper_KOP_AmPodRozch.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDokOper_KOP_AmPodRozch.Location = new System.Drawing.Point(7556, 3);
			this.EdittableDokOper_KOP_AmPodRozch.Maximum = new decimal(new int[] {
															  1215752191,
															  23,
															  0,
															  131072});
			this.EdittableDokOper_KOP_AmPodRozch.Minimum = new decimal(new int[] {
															  1215752191,
															  23,
															  0,
															 -2147352576});
			this.EdittableDokOper_KOP_AmPodRozch.Name = "EdittableDokOper_KOP_AmPodRozch";
			this.EdittableDokOper_KOP_AmPodRozch.ReadOnly = true;
			this.EdittableDokOper_KOP_AmPodRozch.Size = new System.Drawing.Size(94, 13);
			this.EdittableDokOper_KOP_AmPodRozch.TabIndex = 94;
			this.EdittableDokOper_KOP_AmPodRozch.TabStop = true;
			this.EdittableDokOper_KOP_AmPodRozch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDokOper_KOP_AmPodRozch.ThousandsSeparator = true;
            this.EdittableDokOper_KOP_AmPodRozch.Enter += new System.EventHandler(this.EdittableDokOper_KOP_AmPodRozch_Enter);
            this.EdittableDokOper_KOP_AmPodRozch.Validated += new System.EventHandler(this.EdittableDokOper_KOP_AmPodRozch_Validated);
			// 
			// EdittableDokOper_KOP_AmPodNarast
			//
			this.EdittableDokOper_KOP_AmPodNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDokOper_KOP_AmPodNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDokOper_KOP_AmPodNarast.DecimalPlaces = 2;
			this.EdittableDokOper_KOP_AmPodNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDokOper_KOP_AmPodNarast.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDokOper_KOP_AmPodNarast.Location = new System.Drawing.Point(7660, 3);
			this.EdittableDokOper_KOP_AmPodNarast.Maximum = new decimal(new int[] {
															  1215752191,
															  23,
															  0,
															  131072});
			this.EdittableDokOper_KOP_AmPodNarast.Minimum = new decimal(new int[] {
															  1215752191,
															  23,
															  0,
															 -2147352576});
			this.EdittableDokOper_KOP_AmPodNarast.Name = "EdittableDokOper_KOP_AmPodNarast";
			this.EdittableDokOper_KOP_AmPodNarast.ReadOnly = true;
			this.EdittableDokOper_KOP_AmPodNarast.Size = new System.Drawing.Size(94, 13);
			this.EdittableDokOper_KOP_AmPodNarast.TabIndex = 95;
			this.EdittableDokOper_KOP_AmPodNarast.TabStop = true;
			this.EdittableDokOper_KOP_AmPodNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDokOper_KOP_AmPodNarast.ThousandsSeparator = true;
            this.EdittableDokOper_KOP_AmPodNarast.Enter += new System.EventHandler(this.EdittableDokOper_KOP_AmPodNarast_Enter);
            this.EdittableDokOper_KOP_AmPodNarast.Validated += new System.EventHandler(this.EdittableDokOper_KOP_AmPodNarast_Validated);
			// 
			// EdittableDokOper_KOP_Puste96
			//
			this.EdittableDokOper_KOP_Puste96.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDokOper_KOP_Puste96.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDokOper_KOP_Puste96.DecimalPlaces = 2;
			this.EdittableDokOper_KOP_Puste96.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDokOper_KOP_Puste96.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDokOper_KOP_Puste96.Location = new System.Drawing.Point(7764, 3);
			this.EdittableDokOper_KOP_Puste96.Maximum = new decimal(new int[] {
															  1215752191,
															  23,
															  0,
															  131072});
			this.EdittableDokOper_KOP_Puste96.Minimum = new decimal(new int[] {
															  1215752191,
															  23,
															  0,
															 -2147352576});
			this.EdittableDokOper_KOP_Puste96.Name = "EdittableDokOper_KOP_Puste96";
			this.EdittableDokOper_KOP_Puste96.ReadOnly = true;
			this.EdittableDokOper_KOP_Puste96.Size = new System.Drawing.Size(94, 13);
			this.EdittableDokOper_KOP_Puste96.TabIndex = 96;
			this.EdittableDokOper_KOP_Puste96.TabStop = true;
			this.EdittableDokOper_KOP_Puste96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDokOper_KOP_Puste96.ThousandsSeparator = true;
            this.EdittableDokOper_KOP_Puste96.Enter += new System.EventHandler(this.EdittableDokOper_KOP_Puste96_Enter);
            this.EdittableDokOper_KOP_Puste96.Validated += new System.EventHandler(this.EdittableDokOper_KOP_Puste96_Validated);
			// 
			// EdittableDokOper_KOP_Puste97
			//
			this.EdittableDokOper_KOP_Puste97.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDokOper_KOP_Puste97.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDokOper_KOP_Puste97.DecimalPlaces = 2;
			this.EdittableDokOper_KOP_Puste97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDokOper_KOP_Puste97.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDokOper_KOP_Puste97.Location = new System.Drawing.Point(7868, 3);
			this.EdittableDokOper_KOP_Puste97.Maximum = new decimal(new int[] {
															  1215752191,
															  23,
															  0,
															  131072});
			this.EdittableDokOper_KOP_Puste97.Minimum = new decimal(new int[] {
															  1215752191,
															  23,
															  0,
															 -2147352576});
			this.EdittableDokOper_KOP_Puste97.Name = "EdittableDokOper_KOP_Puste97";
			this.EdittableDokOper_KOP_Puste97.ReadOnly = true;
			this.EdittableDokOper_KOP_Puste97.Size = new System.Drawing.Size(94, 13);
			this.EdittableDokOper_KOP_Puste97.TabIndex = 97;
			this.EdittableDokOper_KOP_Puste97.TabStop = true;
			this.EdittableDokOper_KOP_Puste97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableDokOper_KOP_Puste97.ThousandsSeparator = true;
            this.EdittableDokOper_KOP_Puste97.Enter += new System.EventHandler(this.EdittableDokOper_KOP_Puste97_Enter);
            this.EdittableDokOper_KOP_Puste97.Validated += new System.EventHandler(this.EdittableDokOper_KOP_Puste97_Validated);
			// 
			// EdittableDokOper_KOP_Puste98_Tak_Nie_P
			//
			this.EdittableDokOper_KOP_Puste98_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDokOper_KOP_Puste98_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDokOper_KOP_Puste98_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDokOper_KOP_Puste98_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDokOper_KOP_Puste98_Tak_Nie_P.Location = new System.Drawing.Point(7971, 3);
			this.EdittableDokOper_KOP_Puste98_Tak_Nie_P.Mask = "X";
			this.EdittableDokOper_KOP_Puste98_Tak_Nie_P.Name = "EdittableDokOper_KOP_Puste98_Tak_Nie_P";
			this.EdittableDokOper_KOP_Puste98_Tak_Nie_P.ReadOnly = true;
			this.EdittableDokOper_KOP_Puste98_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableDokOper_KOP_Puste98_Tak_Nie_P.TabIndex = 98;
			this.EdittableDokOper_KOP_Puste98_Tak_Nie_P.TabStop = true;
            this.EdittableDokOper_KOP_Puste98_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_Puste98_Tak_Nie_P_Enter);
            this.EdittableDokOper_KOP_Puste98_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_Puste98_Tak_Nie_P_Validated);
			// 
			// EdittableDokOper_KOP_Puste99_Tak_Nie_P
			//
			this.EdittableDokOper_KOP_Puste99_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDokOper_KOP_Puste99_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDokOper_KOP_Puste99_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDokOper_KOP_Puste99_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDokOper_KOP_Puste99_Tak_Nie_P.Location = new System.Drawing.Point(8025, 3);
			this.EdittableDokOper_KOP_Puste99_Tak_Nie_P.Mask = "X";
			this.EdittableDokOper_KOP_Puste99_Tak_Nie_P.Name = "EdittableDokOper_KOP_Puste99_Tak_Nie_P";
			this.EdittableDokOper_KOP_Puste99_Tak_Nie_P.ReadOnly = true;
			this.EdittableDokOper_KOP_Puste99_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableDokOper_KOP_Puste99_Tak_Nie_P.TabIndex = 99;
			this.EdittableDokOper_KOP_Puste99_Tak_Nie_P.TabStop = true;
            this.EdittableDokOper_KOP_Puste99_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableDokOper_KOP_Puste99_Tak_Nie_P_Enter);
            this.EdittableDokOper_KOP_Puste99_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableDokOper_KOP_Puste99_Tak_Nie_P_Validated);
			// 
			// EdittableDokOper_KOP_Puste100
			//
			this.EdittableDokOper_KOP_Puste100.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableDokOper_KOP_Puste100.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableDokOper_KOP_Puste100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableDokOper_KOP_Puste100.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableDokOper_KOP_Puste100.Location = new System.Drawing.Point(8079, 3);
			this.EdittableDokOper_KOP_Puste100.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableDokOper_KOP_Puste100.Name = "EdittableDokOper_KOP_Puste100";
			this.EdittableDokOper_KOP_Puste100.ReadOnly = true;
			this.EdittableDokOper_KOP_Puste100.Size = new System.Drawing.Size(215, 13);
			this.EdittableDokOper_KOP_Puste100.TabIndex = 100;
			this.EdittableDokOper_KOP_Puste100.TabStop = true;
            this.EdittableDokOper_KOP_Puste100.Enter += new System.EventHandler(this.EdittableDokOper_KOP_Puste100_Enter);
            this.EdittableDokOper_KOP_Puste100.Validated += new System.EventHandler(this.EdittableDokOper_KOP_Puste100_Validated);

            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(8320, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(8320, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);

            this.borderLabel201 = new System.Windows.Forms.Label();
            this.borderLabel201.Name = "borderLabel201";
            this.borderLabel201.AutoSize = false;
            this.borderLabel201.Text = "";
            this.borderLabel201.Location = new System.Drawing.Point(0, 0);
            this.borderLabel201.Size = new System.Drawing.Size(2, 20);
            this.borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel201);
            
            this.borderLabel202 = new System.Windows.Forms.Label();
            this.borderLabel202.Name = "borderLabel202";
            this.borderLabel202.AutoSize = false;
            this.borderLabel202.Text = "";
            this.borderLabel202.Location = new System.Drawing.Point(42, 0);
            this.borderLabel202.Size = new System.Drawing.Size(2, 20);
            this.borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel202);
            
            this.borderLabel203 = new System.Windows.Forms.Label();
            this.borderLabel203.Name = "borderLabel203";
            this.borderLabel203.AutoSize = false;
            this.borderLabel203.Text = "";
            this.borderLabel203.Location = new System.Drawing.Point(80, 0);
            this.borderLabel203.Size = new System.Drawing.Size(2, 20);
            this.borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel203);
            
            this.borderLabel204 = new System.Windows.Forms.Label();
            this.borderLabel204.Name = "borderLabel204";
            this.borderLabel204.AutoSize = false;
            this.borderLabel204.Text = "";
            this.borderLabel204.Location = new System.Drawing.Point(128, 0);
            this.borderLabel204.Size = new System.Drawing.Size(2, 20);
            this.borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel204);
            
            this.borderLabel205 = new System.Windows.Forms.Label();
            this.borderLabel205.Name = "borderLabel205";
            this.borderLabel205.AutoSize = false;
            this.borderLabel205.Text = "";
            this.borderLabel205.Location = new System.Drawing.Point(174, 0);
            this.borderLabel205.Size = new System.Drawing.Size(2, 20);
            this.borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel205);
            
            this.borderLabel206 = new System.Windows.Forms.Label();
            this.borderLabel206.Name = "borderLabel206";
            this.borderLabel206.AutoSize = false;
            this.borderLabel206.Text = "";
            this.borderLabel206.Location = new System.Drawing.Point(236, 0);
            this.borderLabel206.Size = new System.Drawing.Size(2, 20);
            this.borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel206);
            
            this.borderLabel207 = new System.Windows.Forms.Label();
            this.borderLabel207.Name = "borderLabel207";
            this.borderLabel207.AutoSize = false;
            this.borderLabel207.Text = "";
            this.borderLabel207.Location = new System.Drawing.Point(305, 0);
            this.borderLabel207.Size = new System.Drawing.Size(2, 20);
            this.borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel207);
            
            this.borderLabel208 = new System.Windows.Forms.Label();
            this.borderLabel208.Name = "borderLabel208";
            this.borderLabel208.AutoSize = false;
            this.borderLabel208.Text = "";
            this.borderLabel208.Location = new System.Drawing.Point(359, 0);
            this.borderLabel208.Size = new System.Drawing.Size(2, 20);
            this.borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel208);
            
            this.borderLabel209 = new System.Windows.Forms.Label();
            this.borderLabel209.Name = "borderLabel209";
            this.borderLabel209.AutoSize = false;
            this.borderLabel209.Text = "";
            this.borderLabel209.Location = new System.Drawing.Point(401, 0);
            this.borderLabel209.Size = new System.Drawing.Size(2, 20);
            this.borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel209);
            
            this.borderLabel210 = new System.Windows.Forms.Label();
            this.borderLabel210.Name = "borderLabel210";
            this.borderLabel210.AutoSize = false;
            this.borderLabel210.Text = "";
            this.borderLabel210.Location = new System.Drawing.Point(489, 0);
            this.borderLabel210.Size = new System.Drawing.Size(2, 20);
            this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel210);
            
            this.borderLabel211 = new System.Windows.Forms.Label();
            this.borderLabel211.Name = "borderLabel211";
            this.borderLabel211.AutoSize = false;
            this.borderLabel211.Text = "";
            this.borderLabel211.Location = new System.Drawing.Point(576, 0);
            this.borderLabel211.Size = new System.Drawing.Size(2, 20);
            this.borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel211);
            
            this.borderLabel212 = new System.Windows.Forms.Label();
            this.borderLabel212.Name = "borderLabel212";
            this.borderLabel212.AutoSize = false;
            this.borderLabel212.Text = "";
            this.borderLabel212.Location = new System.Drawing.Point(664, 0);
            this.borderLabel212.Size = new System.Drawing.Size(2, 20);
            this.borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel212);
            
            this.borderLabel213 = new System.Windows.Forms.Label();
            this.borderLabel213.Name = "borderLabel213";
            this.borderLabel213.AutoSize = false;
            this.borderLabel213.Text = "";
            this.borderLabel213.Location = new System.Drawing.Point(751, 0);
            this.borderLabel213.Size = new System.Drawing.Size(2, 20);
            this.borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel213);
            
            this.borderLabel214 = new System.Windows.Forms.Label();
            this.borderLabel214.Name = "borderLabel214";
            this.borderLabel214.AutoSize = false;
            this.borderLabel214.Text = "";
            this.borderLabel214.Location = new System.Drawing.Point(839, 0);
            this.borderLabel214.Size = new System.Drawing.Size(2, 20);
            this.borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel214);
            
            this.borderLabel215 = new System.Windows.Forms.Label();
            this.borderLabel215.Name = "borderLabel215";
            this.borderLabel215.AutoSize = false;
            this.borderLabel215.Text = "";
            this.borderLabel215.Location = new System.Drawing.Point(882, 0);
            this.borderLabel215.Size = new System.Drawing.Size(2, 20);
            this.borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel215);
            
            this.borderLabel216 = new System.Windows.Forms.Label();
            this.borderLabel216.Name = "borderLabel216";
            this.borderLabel216.AutoSize = false;
            this.borderLabel216.Text = "";
            this.borderLabel216.Location = new System.Drawing.Point(930, 0);
            this.borderLabel216.Size = new System.Drawing.Size(2, 20);
            this.borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel216);
            
            this.borderLabel217 = new System.Windows.Forms.Label();
            this.borderLabel217.Name = "borderLabel217";
            this.borderLabel217.AutoSize = false;
            this.borderLabel217.Text = "";
            this.borderLabel217.Location = new System.Drawing.Point(1025, 0);
            this.borderLabel217.Size = new System.Drawing.Size(2, 20);
            this.borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel217);
            
            this.borderLabel218 = new System.Windows.Forms.Label();
            this.borderLabel218.Name = "borderLabel218";
            this.borderLabel218.AutoSize = false;
            this.borderLabel218.Text = "";
            this.borderLabel218.Location = new System.Drawing.Point(1360, 0);
            this.borderLabel218.Size = new System.Drawing.Size(2, 20);
            this.borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel218);
            
            this.borderLabel219 = new System.Windows.Forms.Label();
            this.borderLabel219.Name = "borderLabel219";
            this.borderLabel219.AutoSize = false;
            this.borderLabel219.Text = "";
            this.borderLabel219.Location = new System.Drawing.Point(1406, 0);
            this.borderLabel219.Size = new System.Drawing.Size(2, 20);
            this.borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel219);
            
            this.borderLabel220 = new System.Windows.Forms.Label();
            this.borderLabel220.Name = "borderLabel220";
            this.borderLabel220.AutoSize = false;
            this.borderLabel220.Text = "";
            this.borderLabel220.Location = new System.Drawing.Point(1470, 0);
            this.borderLabel220.Size = new System.Drawing.Size(2, 20);
            this.borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel220);
            
            this.borderLabel221 = new System.Windows.Forms.Label();
            this.borderLabel221.Name = "borderLabel221";
            this.borderLabel221.AutoSize = false;
            this.borderLabel221.Text = "";
            this.borderLabel221.Location = new System.Drawing.Point(1534, 0);
            this.borderLabel221.Size = new System.Drawing.Size(2, 20);
            this.borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel221);
            
            this.borderLabel222 = new System.Windows.Forms.Label();
            this.borderLabel222.Name = "borderLabel222";
            this.borderLabel222.AutoSize = false;
            this.borderLabel222.Text = "";
            this.borderLabel222.Location = new System.Drawing.Point(1599, 0);
            this.borderLabel222.Size = new System.Drawing.Size(2, 20);
            this.borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel222);
            
            this.borderLabel223 = new System.Windows.Forms.Label();
            this.borderLabel223.Name = "borderLabel223";
            this.borderLabel223.AutoSize = false;
            this.borderLabel223.Text = "";
            this.borderLabel223.Location = new System.Drawing.Point(1670, 0);
            this.borderLabel223.Size = new System.Drawing.Size(2, 20);
            this.borderLabel223.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel223);
            
            this.borderLabel224 = new System.Windows.Forms.Label();
            this.borderLabel224.Name = "borderLabel224";
            this.borderLabel224.AutoSize = false;
            this.borderLabel224.Text = "";
            this.borderLabel224.Location = new System.Drawing.Point(1732, 0);
            this.borderLabel224.Size = new System.Drawing.Size(2, 20);
            this.borderLabel224.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel224);
            
            this.borderLabel225 = new System.Windows.Forms.Label();
            this.borderLabel225.Name = "borderLabel225";
            this.borderLabel225.AutoSize = false;
            this.borderLabel225.Text = "";
            this.borderLabel225.Location = new System.Drawing.Point(1802, 0);
            this.borderLabel225.Size = new System.Drawing.Size(2, 20);
            this.borderLabel225.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel225);
            
            this.borderLabel226 = new System.Windows.Forms.Label();
            this.borderLabel226.Name = "borderLabel226";
            this.borderLabel226.AutoSize = false;
            this.borderLabel226.Text = "";
            this.borderLabel226.Location = new System.Drawing.Point(1872, 0);
            this.borderLabel226.Size = new System.Drawing.Size(2, 20);
            this.borderLabel226.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel226);
            
            this.borderLabel227 = new System.Windows.Forms.Label();
            this.borderLabel227.Name = "borderLabel227";
            this.borderLabel227.AutoSize = false;
            this.borderLabel227.Text = "";
            this.borderLabel227.Location = new System.Drawing.Point(1950, 0);
            this.borderLabel227.Size = new System.Drawing.Size(2, 20);
            this.borderLabel227.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel227);
            
            this.borderLabel228 = new System.Windows.Forms.Label();
            this.borderLabel228.Name = "borderLabel228";
            this.borderLabel228.AutoSize = false;
            this.borderLabel228.Text = "";
            this.borderLabel228.Location = new System.Drawing.Point(2004, 0);
            this.borderLabel228.Size = new System.Drawing.Size(2, 20);
            this.borderLabel228.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel228);
            
            this.borderLabel229 = new System.Windows.Forms.Label();
            this.borderLabel229.Name = "borderLabel229";
            this.borderLabel229.AutoSize = false;
            this.borderLabel229.Text = "";
            this.borderLabel229.Location = new System.Drawing.Point(2066, 0);
            this.borderLabel229.Size = new System.Drawing.Size(2, 20);
            this.borderLabel229.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel229);
            
            this.borderLabel230 = new System.Windows.Forms.Label();
            this.borderLabel230.Name = "borderLabel230";
            this.borderLabel230.AutoSize = false;
            this.borderLabel230.Text = "";
            this.borderLabel230.Location = new System.Drawing.Point(2141, 0);
            this.borderLabel230.Size = new System.Drawing.Size(2, 20);
            this.borderLabel230.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel230);
            
            this.borderLabel231 = new System.Windows.Forms.Label();
            this.borderLabel231.Name = "borderLabel231";
            this.borderLabel231.AutoSize = false;
            this.borderLabel231.Text = "";
            this.borderLabel231.Location = new System.Drawing.Point(2224, 0);
            this.borderLabel231.Size = new System.Drawing.Size(2, 20);
            this.borderLabel231.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel231);
            
            this.borderLabel232 = new System.Windows.Forms.Label();
            this.borderLabel232.Name = "borderLabel232";
            this.borderLabel232.AutoSize = false;
            this.borderLabel232.Text = "";
            this.borderLabel232.Location = new System.Drawing.Point(2311, 0);
            this.borderLabel232.Size = new System.Drawing.Size(2, 20);
            this.borderLabel232.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel232);
            
            this.borderLabel233 = new System.Windows.Forms.Label();
            this.borderLabel233.Name = "borderLabel233";
            this.borderLabel233.AutoSize = false;
            this.borderLabel233.Text = "";
            this.borderLabel233.Location = new System.Drawing.Point(2385, 0);
            this.borderLabel233.Size = new System.Drawing.Size(2, 20);
            this.borderLabel233.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel233);
            
            this.borderLabel234 = new System.Windows.Forms.Label();
            this.borderLabel234.Name = "borderLabel234";
            this.borderLabel234.AutoSize = false;
            this.borderLabel234.Text = "";
            this.borderLabel234.Location = new System.Drawing.Point(2465, 0);
            this.borderLabel234.Size = new System.Drawing.Size(2, 20);
            this.borderLabel234.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel234);
            
            this.borderLabel235 = new System.Windows.Forms.Label();
            this.borderLabel235.Name = "borderLabel235";
            this.borderLabel235.AutoSize = false;
            this.borderLabel235.Text = "";
            this.borderLabel235.Location = new System.Drawing.Point(2530, 0);
            this.borderLabel235.Size = new System.Drawing.Size(2, 20);
            this.borderLabel235.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel235);
            
            this.borderLabel236 = new System.Windows.Forms.Label();
            this.borderLabel236.Name = "borderLabel236";
            this.borderLabel236.AutoSize = false;
            this.borderLabel236.Text = "";
            this.borderLabel236.Location = new System.Drawing.Point(2602, 0);
            this.borderLabel236.Size = new System.Drawing.Size(2, 20);
            this.borderLabel236.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel236);
            
            this.borderLabel237 = new System.Windows.Forms.Label();
            this.borderLabel237.Name = "borderLabel237";
            this.borderLabel237.AutoSize = false;
            this.borderLabel237.Text = "";
            this.borderLabel237.Location = new System.Drawing.Point(2648, 0);
            this.borderLabel237.Size = new System.Drawing.Size(2, 20);
            this.borderLabel237.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel237);
            
            this.borderLabel238 = new System.Windows.Forms.Label();
            this.borderLabel238.Name = "borderLabel238";
            this.borderLabel238.AutoSize = false;
            this.borderLabel238.Text = "";
            this.borderLabel238.Location = new System.Drawing.Point(2746, 0);
            this.borderLabel238.Size = new System.Drawing.Size(2, 20);
            this.borderLabel238.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel238);
            
            this.borderLabel239 = new System.Windows.Forms.Label();
            this.borderLabel239.Name = "borderLabel239";
            this.borderLabel239.AutoSize = false;
            this.borderLabel239.Text = "";
            this.borderLabel239.Location = new System.Drawing.Point(2850, 0);
            this.borderLabel239.Size = new System.Drawing.Size(2, 20);
            this.borderLabel239.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel239);
            
            this.borderLabel240 = new System.Windows.Forms.Label();
            this.borderLabel240.Name = "borderLabel240";
            this.borderLabel240.AutoSize = false;
            this.borderLabel240.Text = "";
            this.borderLabel240.Location = new System.Drawing.Point(2954, 0);
            this.borderLabel240.Size = new System.Drawing.Size(2, 20);
            this.borderLabel240.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel240);
            
            this.borderLabel241 = new System.Windows.Forms.Label();
            this.borderLabel241.Name = "borderLabel241";
            this.borderLabel241.AutoSize = false;
            this.borderLabel241.Text = "";
            this.borderLabel241.Location = new System.Drawing.Point(3058, 0);
            this.borderLabel241.Size = new System.Drawing.Size(2, 20);
            this.borderLabel241.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel241);
            
            this.borderLabel242 = new System.Windows.Forms.Label();
            this.borderLabel242.Name = "borderLabel242";
            this.borderLabel242.AutoSize = false;
            this.borderLabel242.Text = "";
            this.borderLabel242.Location = new System.Drawing.Point(3161, 0);
            this.borderLabel242.Size = new System.Drawing.Size(2, 20);
            this.borderLabel242.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel242);
            
            this.borderLabel243 = new System.Windows.Forms.Label();
            this.borderLabel243.Name = "borderLabel243";
            this.borderLabel243.AutoSize = false;
            this.borderLabel243.Text = "";
            this.borderLabel243.Location = new System.Drawing.Point(3265, 0);
            this.borderLabel243.Size = new System.Drawing.Size(2, 20);
            this.borderLabel243.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel243);
            
            this.borderLabel244 = new System.Windows.Forms.Label();
            this.borderLabel244.Name = "borderLabel244";
            this.borderLabel244.AutoSize = false;
            this.borderLabel244.Text = "";
            this.borderLabel244.Location = new System.Drawing.Point(3369, 0);
            this.borderLabel244.Size = new System.Drawing.Size(2, 20);
            this.borderLabel244.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel244);
            
            this.borderLabel245 = new System.Windows.Forms.Label();
            this.borderLabel245.Name = "borderLabel245";
            this.borderLabel245.AutoSize = false;
            this.borderLabel245.Text = "";
            this.borderLabel245.Location = new System.Drawing.Point(3472, 0);
            this.borderLabel245.Size = new System.Drawing.Size(2, 20);
            this.borderLabel245.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel245);
            
            this.borderLabel246 = new System.Windows.Forms.Label();
            this.borderLabel246.Name = "borderLabel246";
            this.borderLabel246.AutoSize = false;
            this.borderLabel246.Text = "";
            this.borderLabel246.Location = new System.Drawing.Point(3576, 0);
            this.borderLabel246.Size = new System.Drawing.Size(2, 20);
            this.borderLabel246.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel246);
            
            this.borderLabel247 = new System.Windows.Forms.Label();
            this.borderLabel247.Name = "borderLabel247";
            this.borderLabel247.AutoSize = false;
            this.borderLabel247.Text = "";
            this.borderLabel247.Location = new System.Drawing.Point(3680, 0);
            this.borderLabel247.Size = new System.Drawing.Size(2, 20);
            this.borderLabel247.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel247);
            
            this.borderLabel248 = new System.Windows.Forms.Label();
            this.borderLabel248.Name = "borderLabel248";
            this.borderLabel248.AutoSize = false;
            this.borderLabel248.Text = "";
            this.borderLabel248.Location = new System.Drawing.Point(3784, 0);
            this.borderLabel248.Size = new System.Drawing.Size(2, 20);
            this.borderLabel248.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel248);
            
            this.borderLabel249 = new System.Windows.Forms.Label();
            this.borderLabel249.Name = "borderLabel249";
            this.borderLabel249.AutoSize = false;
            this.borderLabel249.Text = "";
            this.borderLabel249.Location = new System.Drawing.Point(3888, 0);
            this.borderLabel249.Size = new System.Drawing.Size(2, 20);
            this.borderLabel249.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel249);
            
            this.borderLabel250 = new System.Windows.Forms.Label();
            this.borderLabel250.Name = "borderLabel250";
            this.borderLabel250.AutoSize = false;
            this.borderLabel250.Text = "";
            this.borderLabel250.Location = new System.Drawing.Point(3991, 0);
            this.borderLabel250.Size = new System.Drawing.Size(2, 20);
            this.borderLabel250.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel250);
            
            this.borderLabel251 = new System.Windows.Forms.Label();
            this.borderLabel251.Name = "borderLabel251";
            this.borderLabel251.AutoSize = false;
            this.borderLabel251.Text = "";
            this.borderLabel251.Location = new System.Drawing.Point(4095, 0);
            this.borderLabel251.Size = new System.Drawing.Size(2, 20);
            this.borderLabel251.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel251);
            
            this.borderLabel252 = new System.Windows.Forms.Label();
            this.borderLabel252.Name = "borderLabel252";
            this.borderLabel252.AutoSize = false;
            this.borderLabel252.Text = "";
            this.borderLabel252.Location = new System.Drawing.Point(4199, 0);
            this.borderLabel252.Size = new System.Drawing.Size(2, 20);
            this.borderLabel252.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel252);
            
            this.borderLabel253 = new System.Windows.Forms.Label();
            this.borderLabel253.Name = "borderLabel253";
            this.borderLabel253.AutoSize = false;
            this.borderLabel253.Text = "";
            this.borderLabel253.Location = new System.Drawing.Point(4302, 0);
            this.borderLabel253.Size = new System.Drawing.Size(2, 20);
            this.borderLabel253.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel253);
            
            this.borderLabel254 = new System.Windows.Forms.Label();
            this.borderLabel254.Name = "borderLabel254";
            this.borderLabel254.AutoSize = false;
            this.borderLabel254.Text = "";
            this.borderLabel254.Location = new System.Drawing.Point(4406, 0);
            this.borderLabel254.Size = new System.Drawing.Size(2, 20);
            this.borderLabel254.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel254);
            
            this.borderLabel255 = new System.Windows.Forms.Label();
            this.borderLabel255.Name = "borderLabel255";
            this.borderLabel255.AutoSize = false;
            this.borderLabel255.Text = "";
            this.borderLabel255.Location = new System.Drawing.Point(4469, 0);
            this.borderLabel255.Size = new System.Drawing.Size(2, 20);
            this.borderLabel255.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel255);
            
            this.borderLabel256 = new System.Windows.Forms.Label();
            this.borderLabel256.Name = "borderLabel256";
            this.borderLabel256.AutoSize = false;
            this.borderLabel256.Text = "";
            this.borderLabel256.Location = new System.Drawing.Point(4538, 0);
            this.borderLabel256.Size = new System.Drawing.Size(2, 20);
            this.borderLabel256.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel256);
            
            this.borderLabel257 = new System.Windows.Forms.Label();
            this.borderLabel257.Name = "borderLabel257";
            this.borderLabel257.AutoSize = false;
            this.borderLabel257.Text = "";
            this.borderLabel257.Location = new System.Drawing.Point(4600, 0);
            this.borderLabel257.Size = new System.Drawing.Size(2, 20);
            this.borderLabel257.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel257);
            
            this.borderLabel258 = new System.Windows.Forms.Label();
            this.borderLabel258.Name = "borderLabel258";
            this.borderLabel258.AutoSize = false;
            this.borderLabel258.Text = "";
            this.borderLabel258.Location = new System.Drawing.Point(4662, 0);
            this.borderLabel258.Size = new System.Drawing.Size(2, 20);
            this.borderLabel258.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel258);
            
            this.borderLabel259 = new System.Windows.Forms.Label();
            this.borderLabel259.Name = "borderLabel259";
            this.borderLabel259.AutoSize = false;
            this.borderLabel259.Text = "";
            this.borderLabel259.Location = new System.Drawing.Point(4728, 0);
            this.borderLabel259.Size = new System.Drawing.Size(2, 20);
            this.borderLabel259.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel259);
            
            this.borderLabel260 = new System.Windows.Forms.Label();
            this.borderLabel260.Name = "borderLabel260";
            this.borderLabel260.AutoSize = false;
            this.borderLabel260.Text = "";
            this.borderLabel260.Location = new System.Drawing.Point(4805, 0);
            this.borderLabel260.Size = new System.Drawing.Size(2, 20);
            this.borderLabel260.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel260);
            
            this.borderLabel261 = new System.Windows.Forms.Label();
            this.borderLabel261.Name = "borderLabel261";
            this.borderLabel261.AutoSize = false;
            this.borderLabel261.Text = "";
            this.borderLabel261.Location = new System.Drawing.Point(4869, 0);
            this.borderLabel261.Size = new System.Drawing.Size(2, 20);
            this.borderLabel261.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel261);
            
            this.borderLabel262 = new System.Windows.Forms.Label();
            this.borderLabel262.Name = "borderLabel262";
            this.borderLabel262.AutoSize = false;
            this.borderLabel262.Text = "";
            this.borderLabel262.Location = new System.Drawing.Point(4931, 0);
            this.borderLabel262.Size = new System.Drawing.Size(2, 20);
            this.borderLabel262.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel262);
            
            this.borderLabel263 = new System.Windows.Forms.Label();
            this.borderLabel263.Name = "borderLabel263";
            this.borderLabel263.AutoSize = false;
            this.borderLabel263.Text = "";
            this.borderLabel263.Location = new System.Drawing.Point(4995, 0);
            this.borderLabel263.Size = new System.Drawing.Size(2, 20);
            this.borderLabel263.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel263);
            
            this.borderLabel264 = new System.Windows.Forms.Label();
            this.borderLabel264.Name = "borderLabel264";
            this.borderLabel264.AutoSize = false;
            this.borderLabel264.Text = "";
            this.borderLabel264.Location = new System.Drawing.Point(5078, 0);
            this.borderLabel264.Size = new System.Drawing.Size(2, 20);
            this.borderLabel264.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel264);
            
            this.borderLabel265 = new System.Windows.Forms.Label();
            this.borderLabel265.Name = "borderLabel265";
            this.borderLabel265.AutoSize = false;
            this.borderLabel265.Text = "";
            this.borderLabel265.Location = new System.Drawing.Point(5159, 0);
            this.borderLabel265.Size = new System.Drawing.Size(2, 20);
            this.borderLabel265.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel265);
            
            this.borderLabel266 = new System.Windows.Forms.Label();
            this.borderLabel266.Name = "borderLabel266";
            this.borderLabel266.AutoSize = false;
            this.borderLabel266.Text = "";
            this.borderLabel266.Location = new System.Drawing.Point(5240, 0);
            this.borderLabel266.Size = new System.Drawing.Size(2, 20);
            this.borderLabel266.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel266);
            
            this.borderLabel267 = new System.Windows.Forms.Label();
            this.borderLabel267.Name = "borderLabel267";
            this.borderLabel267.AutoSize = false;
            this.borderLabel267.Text = "";
            this.borderLabel267.Location = new System.Drawing.Point(5320, 0);
            this.borderLabel267.Size = new System.Drawing.Size(2, 20);
            this.borderLabel267.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel267);
            
            this.borderLabel268 = new System.Windows.Forms.Label();
            this.borderLabel268.Name = "borderLabel268";
            this.borderLabel268.AutoSize = false;
            this.borderLabel268.Text = "";
            this.borderLabel268.Location = new System.Drawing.Point(5401, 0);
            this.borderLabel268.Size = new System.Drawing.Size(2, 20);
            this.borderLabel268.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel268);
            
            this.borderLabel269 = new System.Windows.Forms.Label();
            this.borderLabel269.Name = "borderLabel269";
            this.borderLabel269.AutoSize = false;
            this.borderLabel269.Text = "";
            this.borderLabel269.Location = new System.Drawing.Point(5481, 0);
            this.borderLabel269.Size = new System.Drawing.Size(2, 20);
            this.borderLabel269.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel269);
            
            this.borderLabel270 = new System.Windows.Forms.Label();
            this.borderLabel270.Name = "borderLabel270";
            this.borderLabel270.AutoSize = false;
            this.borderLabel270.Text = "";
            this.borderLabel270.Location = new System.Drawing.Point(5559, 0);
            this.borderLabel270.Size = new System.Drawing.Size(2, 20);
            this.borderLabel270.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel270);
            
            this.borderLabel271 = new System.Windows.Forms.Label();
            this.borderLabel271.Name = "borderLabel271";
            this.borderLabel271.AutoSize = false;
            this.borderLabel271.Text = "";
            this.borderLabel271.Location = new System.Drawing.Point(5654, 0);
            this.borderLabel271.Size = new System.Drawing.Size(2, 20);
            this.borderLabel271.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel271);
            
            this.borderLabel272 = new System.Windows.Forms.Label();
            this.borderLabel272.Name = "borderLabel272";
            this.borderLabel272.AutoSize = false;
            this.borderLabel272.Text = "";
            this.borderLabel272.Location = new System.Drawing.Point(5736, 0);
            this.borderLabel272.Size = new System.Drawing.Size(2, 20);
            this.borderLabel272.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel272);
            
            this.borderLabel273 = new System.Windows.Forms.Label();
            this.borderLabel273.Name = "borderLabel273";
            this.borderLabel273.AutoSize = false;
            this.borderLabel273.Text = "";
            this.borderLabel273.Location = new System.Drawing.Point(5825, 0);
            this.borderLabel273.Size = new System.Drawing.Size(2, 20);
            this.borderLabel273.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel273);
            
            this.borderLabel274 = new System.Windows.Forms.Label();
            this.borderLabel274.Name = "borderLabel274";
            this.borderLabel274.AutoSize = false;
            this.borderLabel274.Text = "";
            this.borderLabel274.Location = new System.Drawing.Point(5888, 0);
            this.borderLabel274.Size = new System.Drawing.Size(2, 20);
            this.borderLabel274.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel274);
            
            this.borderLabel275 = new System.Windows.Forms.Label();
            this.borderLabel275.Name = "borderLabel275";
            this.borderLabel275.AutoSize = false;
            this.borderLabel275.Text = "";
            this.borderLabel275.Location = new System.Drawing.Point(5979, 0);
            this.borderLabel275.Size = new System.Drawing.Size(2, 20);
            this.borderLabel275.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel275);
            
            this.borderLabel276 = new System.Windows.Forms.Label();
            this.borderLabel276.Name = "borderLabel276";
            this.borderLabel276.AutoSize = false;
            this.borderLabel276.Text = "";
            this.borderLabel276.Location = new System.Drawing.Point(6036, 0);
            this.borderLabel276.Size = new System.Drawing.Size(2, 20);
            this.borderLabel276.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel276);
            
            this.borderLabel277 = new System.Windows.Forms.Label();
            this.borderLabel277.Name = "borderLabel277";
            this.borderLabel277.AutoSize = false;
            this.borderLabel277.Text = "";
            this.borderLabel277.Location = new System.Drawing.Point(6095, 0);
            this.borderLabel277.Size = new System.Drawing.Size(2, 20);
            this.borderLabel277.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel277);
            
            this.borderLabel278 = new System.Windows.Forms.Label();
            this.borderLabel278.Name = "borderLabel278";
            this.borderLabel278.AutoSize = false;
            this.borderLabel278.Text = "";
            this.borderLabel278.Location = new System.Drawing.Point(6250, 0);
            this.borderLabel278.Size = new System.Drawing.Size(2, 20);
            this.borderLabel278.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel278);
            
            this.borderLabel279 = new System.Windows.Forms.Label();
            this.borderLabel279.Name = "borderLabel279";
            this.borderLabel279.AutoSize = false;
            this.borderLabel279.Text = "";
            this.borderLabel279.Location = new System.Drawing.Point(6405, 0);
            this.borderLabel279.Size = new System.Drawing.Size(2, 20);
            this.borderLabel279.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel279);
            
            this.borderLabel280 = new System.Windows.Forms.Label();
            this.borderLabel280.Name = "borderLabel280";
            this.borderLabel280.AutoSize = false;
            this.borderLabel280.Text = "";
            this.borderLabel280.Location = new System.Drawing.Point(6560, 0);
            this.borderLabel280.Size = new System.Drawing.Size(2, 20);
            this.borderLabel280.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel280);
            
            this.borderLabel281 = new System.Windows.Forms.Label();
            this.borderLabel281.Name = "borderLabel281";
            this.borderLabel281.AutoSize = false;
            this.borderLabel281.Text = "";
            this.borderLabel281.Location = new System.Drawing.Point(6602, 0);
            this.borderLabel281.Size = new System.Drawing.Size(2, 20);
            this.borderLabel281.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel281);
            
            this.borderLabel282 = new System.Windows.Forms.Label();
            this.borderLabel282.Name = "borderLabel282";
            this.borderLabel282.AutoSize = false;
            this.borderLabel282.Text = "";
            this.borderLabel282.Location = new System.Drawing.Point(6665, 0);
            this.borderLabel282.Size = new System.Drawing.Size(2, 20);
            this.borderLabel282.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel282);
            
            this.borderLabel283 = new System.Windows.Forms.Label();
            this.borderLabel283.Name = "borderLabel283";
            this.borderLabel283.AutoSize = false;
            this.borderLabel283.Text = "";
            this.borderLabel283.Location = new System.Drawing.Point(6721, 0);
            this.borderLabel283.Size = new System.Drawing.Size(2, 20);
            this.borderLabel283.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel283);
            
            this.borderLabel284 = new System.Windows.Forms.Label();
            this.borderLabel284.Name = "borderLabel284";
            this.borderLabel284.AutoSize = false;
            this.borderLabel284.Text = "";
            this.borderLabel284.Location = new System.Drawing.Point(6816, 0);
            this.borderLabel284.Size = new System.Drawing.Size(2, 20);
            this.borderLabel284.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel284);
            
            this.borderLabel285 = new System.Windows.Forms.Label();
            this.borderLabel285.Name = "borderLabel285";
            this.borderLabel285.AutoSize = false;
            this.borderLabel285.Text = "";
            this.borderLabel285.Location = new System.Drawing.Point(6881, 0);
            this.borderLabel285.Size = new System.Drawing.Size(2, 20);
            this.borderLabel285.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.Controls.Add(this.borderLabel285);
            
            this.borderLabel286 = new System.Windows.Forms.Label();
            this.borderLabel286.Name = "borderLabel286";
            this.borderLabel286.AutoSize = false;
		}
	}
}
