using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.Konwersja
{
	public partial class DefKontMPKTable
	{
		private System.Windows.Forms.Label borderLabel11;
		private System.Windows.Forms.Label borderLabel12;
		private System.Windows.Forms.Label borderLabel13;
		private System.Windows.Forms.Label borderLabel14;
		private System.Windows.Forms.Label borderLabel15;
		public KMPRuntime.UI.WideLabel LabelvJest1;
		public KMPRuntime.UI.WideLabel LabelvJest2;
		public KMPRuntime.UI.WideLabel LabelRok;
		public KMPRuntime.UI.WideLabel LabelMPKSKUP;
		public KMPRuntime.UI.WideLabel LabelMPKNSKUP;

		private void InitializeComponent()
		{
			this.LabelMPKNSKUP = new KMPRuntime.UI.WideLabel();
			this.LabelMPKSKUP = new KMPRuntime.UI.WideLabel();
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.LabelvJest2 = new KMPRuntime.UI.WideLabel();
			this.LabelvJest1 = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(0, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 18);
			this.borderLabel11.BorderStyle =  System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(46, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 18);
			this.borderLabel12.BorderStyle =  System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel12);
			this.borderLabel13 = new System.Windows.Forms.Label();
			this.borderLabel13.Name = "borderLabel13";
			this.borderLabel13.AutoSize = false;
			this.borderLabel13.Text = "";
			this.borderLabel13.Location = new System.Drawing.Point(92, 0);
			this.borderLabel13.Size = new System.Drawing.Size(2, 18);
			this.borderLabel13.BorderStyle =  System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel13);
			this.borderLabel14 = new System.Windows.Forms.Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Location = new System.Drawing.Point(135, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 18);
			this.borderLabel14.BorderStyle =  System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel14);
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(360, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 18);
			this.borderLabel15.BorderStyle =  System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);
			// 
			// LabelMPKNSKUP
			// 
			this.LabelMPKNSKUP.AllowBreak = true;
			this.LabelMPKNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPKNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMPKNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPKNSKUP.Location = new System.Drawing.Point(365, 3);
			this.LabelMPKNSKUP.Name = "LabelMPKNSKUP";
			this.LabelMPKNSKUP.Size = new System.Drawing.Size(65, 13);
			this.LabelMPKNSKUP.TabIndex = 0;
			this.LabelMPKNSKUP.TabStop = false;
			this.LabelMPKNSKUP.Text = "MPKNSKUP";
			// 
			// LabelMPKSKUP
			// 
			this.LabelMPKSKUP.AllowBreak = true;
			this.LabelMPKSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPKSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMPKSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPKSKUP.Location = new System.Drawing.Point(140, 3);
			this.LabelMPKSKUP.Name = "LabelMPKSKUP";
			this.LabelMPKSKUP.Size = new System.Drawing.Size(58, 13);
			this.LabelMPKSKUP.TabIndex = 0;
			this.LabelMPKSKUP.TabStop = false;
			this.LabelMPKSKUP.Text = "MPKSKUP";
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(98, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// LabelvJest2
			// 
			this.LabelvJest2.AllowBreak = true;
			this.LabelvJest2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelvJest2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelvJest2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelvJest2.Location = new System.Drawing.Point(51, 3);
			this.LabelvJest2.Name = "LabelvJest2";
			this.LabelvJest2.Size = new System.Drawing.Size(36, 13);
			this.LabelvJest2.TabIndex = 0;
			this.LabelvJest2.TabStop = false;
			this.LabelvJest2.Text = "vJest2";
			// 
			// LabelvJest1
			// 
			this.LabelvJest1.AllowBreak = true;
			this.LabelvJest1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelvJest1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelvJest1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelvJest1.Location = new System.Drawing.Point(5, 3);
			this.LabelvJest1.Name = "LabelvJest1";
			this.LabelvJest1.Size = new System.Drawing.Size(36, 13);
			this.LabelvJest1.TabIndex = 0;
			this.LabelvJest1.TabStop = false;
			this.LabelvJest1.Text = "vJest1";
			// 
			// DataPanel
			// 
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(598, 25);
			// 
			// DataScroll
			// 
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.Controls.Add(this.LabelvJest1);
			this.Controls.Add(this.LabelvJest2);
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelMPKSKUP);
			this.Controls.Add(this.LabelMPKNSKUP);
			this.Controls.Add(this.DataPanel);
			// 
			// DefKontMPKTable
			// 
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(602, 47);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(DefKontMPKTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
