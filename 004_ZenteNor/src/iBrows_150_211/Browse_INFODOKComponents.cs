/*
 * Builds the form layout: the browse grid and two off-screen cursor-park controls at tab indexes 0
 * and 163.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RalsaDex;

using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_INFODOK : Form
	{
		private void InitializeComponent()
		{
			this.TableBrowse_INFODOK = new Browse_INFODOKTable();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			this.TableBrowse_INFODOK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.TableBrowse_INFODOK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TableBrowse_INFODOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TableBrowse_INFODOK.Location = new System.Drawing.Point(5, 13);
			this.TableBrowse_INFODOK.Name = "TableBrowse_INFODOK";
			this.TableBrowse_INFODOK.Size = new System.Drawing.Size(9319, 294);
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 163;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(1050, 307);
			this.Controls.Add(this.TableBrowse_INFODOK);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Browse_INFODOK";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Browse - INFODOK";
			this.Click += new System.EventHandler(this.Browse_INFODOK_Click);
			this.Shown += new System.EventHandler(this.Browse_INFODOK_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
