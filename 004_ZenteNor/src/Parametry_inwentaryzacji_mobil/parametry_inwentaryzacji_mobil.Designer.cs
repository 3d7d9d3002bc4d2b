using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;

namespace ZenteNor.Parametry_inwentaryzacji_mobil
{
	public partial class Parametry_inwentaryzacji_mobil : System.Windows.Forms.Form
	{
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.LabelPoczatkowe_znaki_dla_kodu_kreskowego = new KMPRuntime.UI.WideLabel();
			this.EdittableparamdodLink0_Alfa_S_Opis = new KMPRuntime.UI.TextEditor();
			this.Labeldotyczy_tylko_tej_instalcji = new KMPRuntime.UI.WideLabel();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			//
			//LabelPoczatkowe_znaki_dla_kodu_kreskowego
			//
			this.LabelPoczatkowe_znaki_dla_kodu_kreskowego.AllowBreak = true;
			this.LabelPoczatkowe_znaki_dla_kodu_kreskowego.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPoczatkowe_znaki_dla_kodu_kreskowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPoczatkowe_znaki_dla_kodu_kreskowego.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPoczatkowe_znaki_dla_kodu_kreskowego.Location = new System.Drawing.Point(20, 26);
			this.LabelPoczatkowe_znaki_dla_kodu_kreskowego.Name = "LabelPoczatkowe_znaki_dla_kodu_kreskowego";
			this.LabelPoczatkowe_znaki_dla_kodu_kreskowego.Size = new System.Drawing.Size(249, 16);
			this.LabelPoczatkowe_znaki_dla_kodu_kreskowego.TabIndex = 0;
			this.LabelPoczatkowe_znaki_dla_kodu_kreskowego.TabStop = false;
			this.LabelPoczatkowe_znaki_dla_kodu_kreskowego.Text = "Początkowe znaki dla kodu kreskowego:";
			//
			//EdittableparamdodLink0_Alfa_S_Opis
			//
			this.EdittableparamdodLink0_Alfa_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableparamdodLink0_Alfa_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableparamdodLink0_Alfa_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EdittableparamdodLink0_Alfa_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableparamdodLink0_Alfa_S_Opis.Location = new System.Drawing.Point(270, 26);
			this.EdittableparamdodLink0_Alfa_S_Opis.Mask = "UUU";
			this.EdittableparamdodLink0_Alfa_S_Opis.Name = "EdittableparamdodLink0_Alfa_S_Opis";
			this.EdittableparamdodLink0_Alfa_S_Opis.Size = new System.Drawing.Size(35, 20);
			this.EdittableparamdodLink0_Alfa_S_Opis.TabIndex = 6;
			this.EdittableparamdodLink0_Alfa_S_Opis.TabStop = true;
			this.EdittableparamdodLink0_Alfa_S_Opis.Enter += new System.EventHandler(this.EdittableparamdodLink0_Alfa_S_Opis_Enter);
			this.EdittableparamdodLink0_Alfa_S_Opis.Validated += new System.EventHandler(this.EdittableparamdodLink0_Alfa_S_Opis_Validated);
			//
			//Labeldotyczy_tylko_tej_instalcji
			//
			this.Labeldotyczy_tylko_tej_instalcji.AllowBreak = true;
			this.Labeldotyczy_tylko_tej_instalcji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labeldotyczy_tylko_tej_instalcji.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Labeldotyczy_tylko_tej_instalcji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labeldotyczy_tylko_tej_instalcji.Location = new System.Drawing.Point(20, 52);
			this.Labeldotyczy_tylko_tej_instalcji.Name = "Labeldotyczy_tylko_tej_instalcji";
			this.Labeldotyczy_tylko_tej_instalcji.Size = new System.Drawing.Size(156, 16);
			this.Labeldotyczy_tylko_tej_instalcji.TabIndex = 0;
			this.Labeldotyczy_tylko_tej_instalcji.TabStop = false;
			this.Labeldotyczy_tylko_tej_instalcji.Text = "(dotyczy tylko tej instalcji)";
			//
			//ButtonO_K_
			//
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(205, 91);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(54, 28);
			this.ButtonO_K_.TabIndex = 8;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			//
			//recordFinalizeControl
			//
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 10;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			//
			//recordInitControl
			//
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			//
			//Parametry_inwentaryzacji_mobil
			//
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(331, 128);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.Labeldotyczy_tylko_tej_instalcji);
			this.Controls.Add(this.EdittableparamdodLink0_Alfa_S_Opis);
			this.Controls.Add(this.LabelPoczatkowe_znaki_dla_kodu_kreskowego);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(314, 192);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Parametry_inwentaryzacji_mobil";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Param. inwentaryzacji mobilnej";
			this.Click += new System.EventHandler(this.Parametry_inwentaryzacji_mobil_Click);
			this.Shown += new System.EventHandler(this.Parametry_inwentaryzacji_mobil_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public KMPRuntime.UI.WideLabel LabelPoczatkowe_znaki_dla_kodu_kreskowego;
		public KMPRuntime.UI.TextEditor EdittableparamdodLink0_Alfa_S_Opis;
		public KMPRuntime.UI.WideLabel Labeldotyczy_tylko_tej_instalcji;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;



	}
}
