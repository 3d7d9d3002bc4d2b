namespace ZenteNor.P_Rodzaje_dzialalnosci {
using Lang = KMPRuntime.Lang;
using Runtime = KMPRuntime.Lang.Runtime;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;



public partial class Obsluga_wykazuTable_5 {
	public KMPRuntime.UI.WideLabel LabelSymbol_1;
	public KMPRuntime.UI.WideLabel LabelNazwa_1;
	/// <summary>
	/// Metoda wymagana do obs³ugi projektanta — nie nale¿y modyfikowaæ 
	/// jej zawartoœci w edytorze kodu.
	/// </summary>
	private void InitializeComponent()
	{
	   this.LabelNazwa_1 = new KMPRuntime.UI.WideLabel();
	   this.LabelSymbol_1 = new KMPRuntime.UI.WideLabel();
	   this.DataPanel = new System.Windows.Forms.Panel();
	   this.DataScroll = new System.Windows.Forms.VScrollBar();
	   this.SuspendLayout();
	   // borderLabel18
	   // 
	   borderLabel18 = new System.Windows.Forms.Label();
	   borderLabel18.Name = "borderLabel18";
	   borderLabel18.AutoSize = false;
	   borderLabel18.Text = "";
	   borderLabel18.Location = new System.Drawing.Point(0, 0);
	   borderLabel18.Size = new System.Drawing.Size(2, 20);
	   borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	   this.Controls.Add(borderLabel18);
	   // borderLabel19
	   // 
	   borderLabel19 = new System.Windows.Forms.Label();
	   borderLabel19.Name = "borderLabel19";
	   borderLabel19.AutoSize = false;
	   borderLabel19.Text = "";
	   borderLabel19.Location = new System.Drawing.Point(59, 0);
	   borderLabel19.Size = new System.Drawing.Size(2, 20);
	   borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	   this.Controls.Add(borderLabel19);
	   // LabelNazwa_1
	   // 
	   this.LabelNazwa_1.AllowBreak = true;
	   this.LabelNazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
	   this.LabelNazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
	   this.LabelNazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
	   this.LabelNazwa_1.Location = new System.Drawing.Point(62, 3);
	   this.LabelNazwa_1.Name = "LabelNazwa_1";
	   this.LabelNazwa_1.Size = new System.Drawing.Size(46, 13);
	   this.LabelNazwa_1.TabIndex = 0;
	   this.LabelNazwa_1.TabStop = false;
	   this.LabelNazwa_1.Text = "Nazwa";
	   // 
	   // LabelSymbol_1
	   // 
	   this.LabelSymbol_1.AllowBreak = true;
	   this.LabelSymbol_1.BackColor = System.Drawing.SystemColors.ButtonFace;
	   this.LabelSymbol_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
	   this.LabelSymbol_1.ForeColor = System.Drawing.SystemColors.WindowText;
	   this.LabelSymbol_1.Location = new System.Drawing.Point(4, 3);
	   this.LabelSymbol_1.Name = "LabelSymbol_1";
	   this.LabelSymbol_1.Size = new System.Drawing.Size(44, 13);
	   this.LabelSymbol_1.TabIndex = 0;
	   this.LabelSymbol_1.TabStop = false;
	   this.LabelSymbol_1.Text = "Symbol";
	   // 
	   // DataPanel
	   // 
	   this.DataPanel.Name = "DataPanel";
	   this.DataPanel.Location = new System.Drawing.Point(0, 20);
	   this.DataPanel.Size = new System.Drawing.Size(298, 288);
	   // 
	   // DataScroll
	   // 
	   this.DataScroll.Name = "DataScroll";
	   this.DataScroll.Minimum = 0;
	   this.DataScroll.Maximum = 1;
	   this.DataScroll.Size = new System.Drawing.Size(20, 50);
	   this.DataScroll.LargeChange = 1;
	   this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
	   // 
	   // Obsluga_wykazuTable
	   // 
	   this.Controls.Add(this.LabelSymbol_1);
	   this.Controls.Add(this.LabelNazwa_1);
	   this.Controls.Add(this.DataPanel);
	   this.DataPanel.Controls.Add(DataScroll);
	   this.Location = new System.Drawing.Point(15, 13);
	   this.Size = new System.Drawing.Size(302, 312);
	   this.DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
	   this.MouseWheel += new MouseEventHandler(Obsluga_wykazuTable_5_Wheel);
	   this.ResumeLayout(false);
	   this.PerformLayout();
	}
   #pragma warning disable 34, 93
   private System.Windows.Forms.Label borderLabel18;
   private System.Windows.Forms.Label borderLabel19;
   #pragma warning restore 34, 93
}
}
