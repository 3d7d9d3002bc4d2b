namespace ZenteNor.P_Rodzaje_dzialalnosci {
using System;
using Lang = KMPRuntime.Lang;
using Runtime = KMPRuntime.Lang.Runtime;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;


public partial class Obsluga_wykazuTable_5Row {
   public KMPRuntime.UI.TextEditor EdittableAMRodzDz_SyRoDz;
   public KMPRuntime.UI.TextEditor EdittableAMRodzDz_NaRoDz;
   /// <summary>
   /// Required method for Designer support - do not modify
   /// the contents of this method with the code editor.
   /// </summary>
   private void InitializeComponent()
   {
   this.EdittableAMRodzDz_SyRoDz = new KMPRuntime.UI.TextEditor();
   this.EdittableAMRodzDz_NaRoDz = new KMPRuntime.UI.TextEditor();
   this.SuspendLayout();
   // borderLabelTop
   // 
   borderLabelTop = new System.Windows.Forms.Label();
   borderLabelTop.Name = "borderLabelTop";
   borderLabelTop.Text = "";
   borderLabelTop.Location = new System.Drawing.Point(0, -1);
   borderLabelTop.Size = new System.Drawing.Size(302, 2);
   borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(borderLabelTop);
   // borderLabelBottom
   // 
   borderLabelBottom = new System.Windows.Forms.Label();
   borderLabelBottom.Name = "borderLabelBottom";
   borderLabelBottom.Text = "";
   borderLabelBottom.Location = new System.Drawing.Point(0, 22);
   borderLabelBottom.Size = new System.Drawing.Size(302, 2);
   borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(borderLabelBottom);
   // borderLabel18
   // 
   borderLabel18 = new System.Windows.Forms.Label();
   borderLabel18.Name = "borderLabel18";
   borderLabel18.AutoSize = false;
   borderLabel18.Text = "";
   borderLabel18.Location = new System.Drawing.Point(0, 0);
   borderLabel18.Size = new System.Drawing.Size(2, 23);
   borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(borderLabel18);
   // borderLabel19
   // 
   borderLabel19 = new System.Windows.Forms.Label();
   borderLabel19.Name = "borderLabel19";
   borderLabel19.AutoSize = false;
   borderLabel19.Text = "";
   borderLabel19.Location = new System.Drawing.Point(59, 0);
   borderLabel19.Size = new System.Drawing.Size(2, 23);
   borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(borderLabel19);
   // EdittableAMRodzDz_SyRoDz
   // 
   this.EdittableAMRodzDz_SyRoDz.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableAMRodzDz_SyRoDz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableAMRodzDz_SyRoDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(177));
   this.EdittableAMRodzDz_SyRoDz.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableAMRodzDz_SyRoDz.Location = new System.Drawing.Point(4, 3);
   this.EdittableAMRodzDz_SyRoDz.Mask = "UUUUUU";
   this.EdittableAMRodzDz_SyRoDz.Name = "EdittableAMRodzDz_SyRoDz";
   this.EdittableAMRodzDz_SyRoDz.ReadOnly = true;
   this.EdittableAMRodzDz_SyRoDz.Size = new System.Drawing.Size(51, 16);
   this.EdittableAMRodzDz_SyRoDz.TabIndex = 2;
   this.EdittableAMRodzDz_SyRoDz.TabStop = true;
   this.EdittableAMRodzDz_SyRoDz.Enter += new System.EventHandler(EdittableAMRodzDz_SyRoDz_Enter);
   this.EdittableAMRodzDz_SyRoDz.Validated += new System.EventHandler(EdittableAMRodzDz_SyRoDz_Validated);
    // EdittableAMRodzDz_NaRoDz
   // 
   this.EdittableAMRodzDz_NaRoDz.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableAMRodzDz_NaRoDz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMRodzDz_NaRoDz.Enabled = false;
   this.EdittableAMRodzDz_NaRoDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(177));
   this.EdittableAMRodzDz_NaRoDz.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableAMRodzDz_NaRoDz.Location = new System.Drawing.Point(62, 3);
   this.EdittableAMRodzDz_NaRoDz.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
   this.EdittableAMRodzDz_NaRoDz.Name = "EdittableAMRodzDz_NaRoDz";
   this.EdittableAMRodzDz_NaRoDz.ReadOnly = true;
   this.EdittableAMRodzDz_NaRoDz.Size = new System.Drawing.Size(219, 16);
   this.EdittableAMRodzDz_NaRoDz.TabIndex = 3;
   this.EdittableAMRodzDz_NaRoDz.TabStop = false;
   this.EdittableAMRodzDz_NaRoDz.Enter += new System.EventHandler(EdittableAMRodzDz_NaRoDz_Enter);
   this.EdittableAMRodzDz_NaRoDz.Validated += new System.EventHandler(EdittableAMRodzDz_NaRoDz_Validated);
   // Obsluga_wykazuTable_5Row
   // 
   this.Controls.Add(this.EdittableAMRodzDz_SyRoDz);
   this.Controls.Add(this.EdittableAMRodzDz_NaRoDz);
   this.Size = new System.Drawing.Size(302, 23);
   this.Enter += new System.EventHandler(Obsluga_wykazuTable_5Row_Enter);
   this.ResumeLayout(false);
   this.PerformLayout();
   }
   #pragma warning disable 34, 93
   private System.Windows.Forms.Label borderLabelTop;
   private System.Windows.Forms.Label borderLabelBottom;
   private System.Windows.Forms.Label borderLabel18;
   private System.Windows.Forms.Label borderLabel19;
   #pragma warning restore 34, 93
}
}
