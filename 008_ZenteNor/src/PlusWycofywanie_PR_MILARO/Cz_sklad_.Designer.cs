using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;

namespace ZenteNor.PlusWycofywanie_PR_MILARO
{
public partial class Cz_sklad_
{
	private System.ComponentModel.IContainer components;
	public WideLabel LabelPlus;
	public CursorParkControl recordInitControl;
	public CursorParkControl recordFinalizeControl;

	/*
	============================================================
	InitializeComponent - create form controls
	============================================================
	*/
	private void InitializeComponent()
	{
		LabelPlus = new WideLabel();
		recordFinalizeControl = new CursorParkControl();
		recordInitControl = new CursorParkControl();
		this.SuspendLayout();

		/* LabelPlus */
		LabelPlus.AllowBreak = true;
		LabelPlus.BackColor = Color.FromArgb(255, 255, 255);
		LabelPlus.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
		LabelPlus.ForeColor = Color.FromArgb(255, 0, 255);
		LabelPlus.Location = new Point(0, 0);
		LabelPlus.Name = "LabelPlus";
		LabelPlus.Size = new Size(5, 13);
		LabelPlus.TabIndex = 0;
		LabelPlus.TabStop = false;
		LabelPlus.Text = "+";

		/* recordFinalizeControl */
		recordFinalizeControl.Location = new Point(-500, -500);
		recordFinalizeControl.Name = "recordFinalizeControl";
		recordFinalizeControl.Size = new Size(10, 20);
		recordFinalizeControl.TabIndex = 28;
		recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);

		/* recordInitControl */
		recordInitControl.Location = new Point(-500, -500);
		recordInitControl.Name = "recordInitControl";
		recordInitControl.Size = new Size(10, 20);
		recordInitControl.TabIndex = 0;

		/* Cz_sklad_ */
		this.AutoScroll = true;
		this.BackColor = Color.FromArgb(255, 255, 255);
		this.ClientSize = new Size(5, 13);
		this.Controls.Add(LabelPlus);
		this.Controls.Add(recordFinalizeControl);
		this.Controls.Add(recordInitControl);
		this.ForeColor = Color.FromArgb(255, 0, 255);
		this.Location = new Point(10, 260);
		this.MinimumSize = new Size(1, 1);
		this.Name = "Cz_sklad_";
		this.Text = "Cz.sklad.";
		this.Click += new EventHandler(Cz_sklad__Click);
		this.Load += new EventHandler(Cz_sklad__Load);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
}
