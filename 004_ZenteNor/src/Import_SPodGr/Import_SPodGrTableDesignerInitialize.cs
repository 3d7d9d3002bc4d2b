/*
 * Lays out the data panel, hidden scroll bar and column separators, and hooks events.
 */
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.Lang;
using KMPRuntime.Flow;

namespace ZenteNor.Import_SPodGr
{
	public partial class Import_SPodGrTable: System.Windows.Forms.UserControl
	{
		private void InitializeComponent()
		{
			//base
			DataPanel = new System.Windows.Forms.Panel();
			DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			
			//vertical lines
			borderLabel4 = new System.Windows.Forms.Label();
			borderLabel4.Name = "borderLabel4";
			borderLabel4.AutoSize = false;
			borderLabel4.Text = "";
			borderLabel4.Location = new System.Drawing.Point(0,0);
			borderLabel4.Size = new System.Drawing.Size(2,0);
			borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel4);
			borderLabel5 = new System.Windows.Forms.Label();
			borderLabel5.Name = "borderLabel5";
			borderLabel5.AutoSize = false;
			borderLabel5.Text = "";
			borderLabel5.Location = new System.Drawing.Point(25,0);
			borderLabel5.Size = new System.Drawing.Size(2,0);
			borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel5);
			borderLabel6 = new System.Windows.Forms.Label();
			borderLabel6.Name = "borderLabel6";
			borderLabel6.AutoSize = false;
			borderLabel6.Text = "";
			borderLabel6.Location = new System.Drawing.Point(55,0);
			borderLabel6.Size = new System.Drawing.Size(2,0);
			borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel6);
			
			//DataPanel
			DataPanel.Name = "DataPanel";
			DataPanel.Location = new System.Drawing.Point(0, 0);
			DataPanel.Size = new System.Drawing.Size(386, 230);
			
			//DataScroll
			DataScroll.Name = "DataScroll";
			DataScroll.Minimum = 0;
			DataScroll.Maximum = 1;
			DataScroll.Size = new System.Drawing.Size(20, 50);
			DataScroll.LargeChange = 1;
			DataScroll.Visible = false;
			DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			
			//Base
			this.Controls.Add(DataPanel);
			DataPanel.Controls.Add(DataScroll);
			this.Location = new System.Drawing.Point(0, 37);
			this.Size = new System.Drawing.Size(390, 234);
			
			DataScroll.Scroll +=new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Import_SPodGrTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
	}
}
