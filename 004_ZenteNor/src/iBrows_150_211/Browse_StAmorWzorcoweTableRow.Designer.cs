using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_StAmorWzorcoweTableRow
	{
		#region _componentInitialization_
		private void InitializeComponent()
		{
			EdittableStAmorWzorcowe_Rok_Rok=new NumberEditor();
			EdittableStAmorWzorcowe_KRST_KRST=new NumberEditor();
			EdittableStAmorWzorcowe_DSP_DSP=new TextEditor();
			EdittableStAmorWzorcowe_StopaOdd_Odsetek=new NumberEditor();
			EdittableStAmorWzorcowe_StopaDoo_Odsetek=new NumberEditor();
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw=new NumberEditor();
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw=new NumberEditor();
			this.SuspendLayout();
			//
			//EdittableStAmorWzorcowe_Rok_Rok
			//
			EdittableStAmorWzorcowe_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableStAmorWzorcowe_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableStAmorWzorcowe_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableStAmorWzorcowe_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableStAmorWzorcowe_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			EdittableStAmorWzorcowe_Rok_Rok.Maximum = new decimal(new int[] {
	    		9999,
	        		0,
	        		0,
	        		0});
			EdittableStAmorWzorcowe_Rok_Rok.Minimum = new decimal(new int[] {
	    		0,
	        		0,
	        		0,
	        		0});
			EdittableStAmorWzorcowe_Rok_Rok.Name = "EdittableStAmorWzorcowe_Rok_Rok";
			EdittableStAmorWzorcowe_Rok_Rok.ReadOnly = true;
			EdittableStAmorWzorcowe_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			EdittableStAmorWzorcowe_Rok_Rok.TabIndex = 1;
			EdittableStAmorWzorcowe_Rok_Rok.TabStop = true;
			EdittableStAmorWzorcowe_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableStAmorWzorcowe_Rok_Rok.Enter += new System.EventHandler(this.EdittableStAmorWzorcowe_Rok_Rok_Enter);
			EdittableStAmorWzorcowe_Rok_Rok.Validated += new System.EventHandler(this.EdittableStAmorWzorcowe_Rok_Rok_Validated);
			//
			//EdittableStAmorWzorcowe_KRST_KRST
			//
			EdittableStAmorWzorcowe_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableStAmorWzorcowe_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableStAmorWzorcowe_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableStAmorWzorcowe_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableStAmorWzorcowe_KRST_KRST.Location = new System.Drawing.Point(48, 3);
			EdittableStAmorWzorcowe_KRST_KRST.Maximum = new decimal(new int[] {
	    		999,
	        		0,
	        		0,
	        		0});
			EdittableStAmorWzorcowe_KRST_KRST.Minimum = new decimal(new int[] {
	    		0,
	        		0,
	        		0,
	        		0});
			EdittableStAmorWzorcowe_KRST_KRST.Name = "EdittableStAmorWzorcowe_KRST_KRST";
			EdittableStAmorWzorcowe_KRST_KRST.ReadOnly = true;
			EdittableStAmorWzorcowe_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			EdittableStAmorWzorcowe_KRST_KRST.TabIndex = 2;
			EdittableStAmorWzorcowe_KRST_KRST.TabStop = true;
			EdittableStAmorWzorcowe_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableStAmorWzorcowe_KRST_KRST.Enter += new System.EventHandler(this.EdittableStAmorWzorcowe_KRST_KRST_Enter);
			EdittableStAmorWzorcowe_KRST_KRST.Validated += new System.EventHandler(this.EdittableStAmorWzorcowe_KRST_KRST_Validated);
			//
			//EdittableStAmorWzorcowe_DSP_DSP
			//
			EdittableStAmorWzorcowe_DSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableStAmorWzorcowe_DSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableStAmorWzorcowe_DSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableStAmorWzorcowe_DSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableStAmorWzorcowe_DSP_DSP.Location = new System.Drawing.Point(91, 3);
			EdittableStAmorWzorcowe_DSP_DSP.Mask = "UUUU";
			EdittableStAmorWzorcowe_DSP_DSP.Name = "EdittableStAmorWzorcowe_DSP_DSP";
			EdittableStAmorWzorcowe_DSP_DSP.ReadOnly = true;
			EdittableStAmorWzorcowe_DSP_DSP.Size = new System.Drawing.Size(38, 13);
			EdittableStAmorWzorcowe_DSP_DSP.TabIndex = 3;
			EdittableStAmorWzorcowe_DSP_DSP.TabStop = true;
			EdittableStAmorWzorcowe_DSP_DSP.Enter += new System.EventHandler(this.EdittableStAmorWzorcowe_DSP_DSP_Enter);
			EdittableStAmorWzorcowe_DSP_DSP.Validated += new System.EventHandler(this.EdittableStAmorWzorcowe_DSP_DSP_Validated);
			//
			//EdittableStAmorWzorcowe_StopaOdd_Odsetek
			//
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.DecimalPlaces = 2;
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.Location = new System.Drawing.Point(139, 3);
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.Maximum = new decimal(new int[] {
	    		99999,
	        		0,
	        		0,
	        		131072});
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.Minimum = new decimal(new int[] {
	    		0,
	        		0,
	        		0,
	        		0});
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.Name = "EdittableStAmorWzorcowe_StopaOdd_Odsetek";
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.ReadOnly = true;
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.Size = new System.Drawing.Size(42, 13);
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.TabIndex = 4;
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.TabStop = true;
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.Enter += new System.EventHandler(this.EdittableStAmorWzorcowe_StopaOdd_Odsetek_Enter);
			EdittableStAmorWzorcowe_StopaOdd_Odsetek.Validated += new System.EventHandler(this.EdittableStAmorWzorcowe_StopaOdd_Odsetek_Validated);
			//
			//EdittableStAmorWzorcowe_StopaDoo_Odsetek
			//
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.DecimalPlaces = 2;
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.Location = new System.Drawing.Point(201, 3);
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.Maximum = new decimal(new int[] {
	    		99999,
	        		0,
	        		0,
	        		131072});
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.Minimum = new decimal(new int[] {
	    		0,
	        		0,
	        		0,
	        		0});
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.Name = "EdittableStAmorWzorcowe_StopaDoo_Odsetek";
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.ReadOnly = true;
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.Size = new System.Drawing.Size(42, 13);
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.TabIndex = 5;
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.TabStop = true;
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.Enter += new System.EventHandler(this.EdittableStAmorWzorcowe_StopaDoo_Odsetek_Enter);
			EdittableStAmorWzorcowe_StopaDoo_Odsetek.Validated += new System.EventHandler(this.EdittableStAmorWzorcowe_StopaDoo_Odsetek_Validated);
			//
			//EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw
			//
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.DecimalPlaces = 2;
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.Location = new System.Drawing.Point(264, 3);
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.Maximum = new decimal(new int[] {
	    		9999,
	        		0,
	        		0,
	        		131072});
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.Minimum = new decimal(new int[] {
	    		0,
	        		0,
	        		0,
	        		0});
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.Name = "EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw";
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.ReadOnly = true;
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.Size = new System.Drawing.Size(36, 13);
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.TabIndex = 6;
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.TabStop = true;
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.Enter += new System.EventHandler(this.EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw_Enter);
			EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw.Validated += new System.EventHandler(this.EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw_Validated);
			//
			//EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw
			//
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.DecimalPlaces = 2;
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.Location = new System.Drawing.Point(341, 3);
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.Maximum = new decimal(new int[] {
	    		9999,
	        		0,
	        		0,
	        		131072});
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.Minimum = new decimal(new int[] {
	    		0,
	        		0,
	        		0,
	        		0});
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.Name = "EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw";
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.ReadOnly = true;
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.Size = new System.Drawing.Size(36, 13);
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.TabIndex = 7;
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.TabStop = true;
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.Enter += new System.EventHandler(this.EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw_Enter);
			EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw.Validated += new System.EventHandler(this.EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw_Validated);
			//
			//borderLabelTop
			//
			borderLabelTop = new System.Windows.Forms.Label();
			borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Text = "";
			borderLabelTop.Location = new System.Drawing.Point(0, -1);
			borderLabelTop.Size = new System.Drawing.Size(441, 2);
			borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			//
			//borderLabelBottom
			//
			borderLabelBottom = new System.Windows.Forms.Label();
			borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Text = "";
			borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			borderLabelBottom.Size = new System.Drawing.Size(441, 2);
			borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			//
			//borderLabel15
			//
			borderLabel15 = new System.Windows.Forms.Label();
			borderLabel15.Name = "borderLabel15";
			borderLabel15.AutoSize = false;
			borderLabel15.Text = "";
			borderLabel15.Location = new System.Drawing.Point(0, 0);
			borderLabel15.Size = new System.Drawing.Size(2, 20);
			borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel15);
			//
			//borderLabel16
			//
			borderLabel16 = new System.Windows.Forms.Label();
			borderLabel16.Name = "borderLabel16";
			borderLabel16.AutoSize = false;
			borderLabel16.Text = "";
			borderLabel16.Location = new System.Drawing.Point(42, 0);
			borderLabel16.Size = new System.Drawing.Size(2, 20);
			borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel16);
			//
			//borderLabel17
			//
			borderLabel17 = new System.Windows.Forms.Label();
			borderLabel17.Name = "borderLabel17";
			borderLabel17.AutoSize = false;
			borderLabel17.Text = "";
			borderLabel17.Location = new System.Drawing.Point(86, 0);
			borderLabel17.Size = new System.Drawing.Size(2, 20);
			borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel17);
			//
			//borderLabel18
			//
			borderLabel18 = new System.Windows.Forms.Label();
			borderLabel18.Name = "borderLabel18";
			borderLabel18.AutoSize = false;
			borderLabel18.Text = "";
			borderLabel18.Location = new System.Drawing.Point(134, 0);
			borderLabel18.Size = new System.Drawing.Size(2, 20);
			borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel18);
			//
			//borderLabel19
			//
			borderLabel19 = new System.Windows.Forms.Label();
			borderLabel19.Name = "borderLabel19";
			borderLabel19.AutoSize = false;
			borderLabel19.Text = "";
			borderLabel19.Location = new System.Drawing.Point(196, 0);
			borderLabel19.Size = new System.Drawing.Size(2, 20);
			borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel19);
			//
			//borderLabel20
			//
			borderLabel20 = new System.Windows.Forms.Label();
			borderLabel20.Name = "borderLabel20";
			borderLabel20.AutoSize = false;
			borderLabel20.Text = "";
			borderLabel20.Location = new System.Drawing.Point(259, 0);
			borderLabel20.Size = new System.Drawing.Size(2, 20);
			borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel20);
			//
			//borderLabel21
			//
			borderLabel21 = new System.Windows.Forms.Label();
			borderLabel21.Name = "borderLabel21";
			borderLabel21.AutoSize = false;
			borderLabel21.Text = "";
			borderLabel21.Location = new System.Drawing.Point(336, 0);
			borderLabel21.Size = new System.Drawing.Size(2, 20);
			borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel21);
			//
			//Browse_StAmorWzorcoweTableRow
			//
			this.Controls.Add(EdittableStAmorWzorcowe_Rok_Rok);
			this.Controls.Add(EdittableStAmorWzorcowe_KRST_KRST);
			this.Controls.Add(EdittableStAmorWzorcowe_DSP_DSP);
			this.Controls.Add(EdittableStAmorWzorcowe_StopaOdd_Odsetek);
			this.Controls.Add(EdittableStAmorWzorcowe_StopaDoo_Odsetek);
			this.Controls.Add(EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw);
			this.Controls.Add(EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw);
			this.Size = new System.Drawing.Size(441, 20);
			this.Enter += new System.EventHandler(this.Browse_StAmorWzorcoweTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#region Controls Declaration
		public NumberEditor EdittableStAmorWzorcowe_Rok_Rok;
		public NumberEditor EdittableStAmorWzorcowe_KRST_KRST;
		public TextEditor EdittableStAmorWzorcowe_DSP_DSP;
		public NumberEditor EdittableStAmorWzorcowe_StopaOdd_Odsetek;
		public NumberEditor EdittableStAmorWzorcowe_StopaDoo_Odsetek;
		public NumberEditor EdittableStAmorWzorcowe_WspPodwLin_S_Wspolczynnik_podw;
		public NumberEditor EdittableStAmorWzorcowe_WspPodwDeg_S_Wspolczynnik_podw;
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel15;
		private System.Windows.Forms.Label borderLabel16;
		private System.Windows.Forms.Label borderLabel17;
		private System.Windows.Forms.Label borderLabel18;
		private System.Windows.Forms.Label borderLabel19;
		private System.Windows.Forms.Label borderLabel20;
		private System.Windows.Forms.Label borderLabel21;
		#endregion
	}
}
