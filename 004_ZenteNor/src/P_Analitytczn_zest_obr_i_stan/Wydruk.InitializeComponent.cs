/*
 * Builds a read-only strip of four labelled editors, each with Enter and Validated handlers, plus
 * two CursorParkControl instances parked off-screen at (-500, -500); only recordFinalizeControl
 * has an Enter handler. A second class, a TextOutputForm, writes a 273-by-10 character header from
 * fixed heading text and the values in a record's Data array. Its Read takes four of those written
 * regions back into the parent form's objects. Generate and Read share coordinates, so moving a
 * field in one needs the same change in the other.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using KMPRuntime.Report;
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
	/// <summary>
	/// Summary description for P_Analitytczn_zest_obr_i_stan.
	/// </summary>
	public partial class Wydruk : Form
	{
		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		private void InitializeComponent() 
		{
			this.Label_Zakl_ = new KMPRuntime.UI.WideLabel();
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.Label_Stan_ = new KMPRuntime.UI.WideLabel();
			this.EdittableROB_KASTRA_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.Label_KRST = new KMPRuntime.UI.WideLabel();
			this.EdittableROB_KASTRA_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
			this.EdittableROB_KASTRA_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// Label_Zakl_
			// 
			this.Label_Zakl_.AllowBreak = true;
			this.Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Zakl_.Location = new System.Drawing.Point(0, 13);
			this.Label_Zakl_.Name = "Label_Zakl_";
			this.Label_Zakl_.Size = new System.Drawing.Size(30, 13);
			this.Label_Zakl_.TabIndex = 0;
			this.Label_Zakl_.TabStop = false;
			this.Label_Zakl_.Text = " Zakł.";
			// 
			// EdittableROB_KASTRA_SyZak_SY_zakladu_Z
			// 
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(35, 13);
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Maximum = new System.Decimal(new int[] {
999,
0,
0,
0});
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Name = "EdittableROB_KASTRA_SyZak_SY_zakladu_Z";
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = true;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TabIndex = 3;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter);
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated);
			// 
			// Label_Stan_
			// 
			this.Label_Stan_.AllowBreak = true;
			this.Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Stan_.Location = new System.Drawing.Point(75, 13);
			this.Label_Stan_.Name = "Label_Stan_";
			this.Label_Stan_.Size = new System.Drawing.Size(32, 13);
			this.Label_Stan_.TabIndex = 0;
			this.Label_Stan_.TabStop = false;
			this.Label_Stan_.Text = " Stan.";
			// 
			// EdittableROB_KASTRA_SyStan_Konto_anal_
			// 
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Location = new System.Drawing.Point(110, 13);
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Maximum = new System.Decimal(new int[] {
9999999,
0,
0,
0});
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Name = "EdittableROB_KASTRA_SyStan_Konto_anal_";
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = true;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Size = new System.Drawing.Size(56, 15);
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.TabIndex = 4;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.TabStop = true;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_KASTRA_SyStan_Konto_anal__Enter);
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_KASTRA_SyStan_Konto_anal__Validated);
			// 
			// Label_KRST
			// 
			this.Label_KRST.AllowBreak = true;
			this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_KRST.Location = new System.Drawing.Point(180, 13);
			this.Label_KRST.Name = "Label_KRST";
			this.Label_KRST.Size = new System.Drawing.Size(38, 13);
			this.Label_KRST.TabIndex = 0;
			this.Label_KRST.TabStop = false;
			this.Label_KRST.Text = " KRŚT";
			// 
			// EdittableROB_KASTRA_KRST_KRST
			// 
			this.EdittableROB_KASTRA_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KASTRA_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_KASTRA_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KASTRA_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KASTRA_KRST_KRST.Location = new System.Drawing.Point(215, 13);
			this.EdittableROB_KASTRA_KRST_KRST.Maximum = new System.Decimal(new int[] {
999,
0,
0,
0});
			this.EdittableROB_KASTRA_KRST_KRST.Minimum = new System.Decimal(new int[] {
0,
0,
0,
0});
			this.EdittableROB_KASTRA_KRST_KRST.Name = "EdittableROB_KASTRA_KRST_KRST";
			this.EdittableROB_KASTRA_KRST_KRST.ReadOnly = true;
			this.EdittableROB_KASTRA_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableROB_KASTRA_KRST_KRST.TabIndex = 5;
			this.EdittableROB_KASTRA_KRST_KRST.TabStop = true;
			this.EdittableROB_KASTRA_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KASTRA_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_KASTRA_KRST_KRST_Enter);
			this.EdittableROB_KASTRA_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_KASTRA_KRST_KRST_Validated);
			// 
			// Label_Nr_inw_
			// 
			this.Label_Nr_inw_.AllowBreak = true;
			this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Nr_inw_.Location = new System.Drawing.Point(255, 13);
			this.Label_Nr_inw_.Name = "Label_Nr_inw_";
			this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
			this.Label_Nr_inw_.TabIndex = 0;
			this.Label_Nr_inw_.TabStop = false;
			this.Label_Nr_inw_.Text = " Nr inw.";
			// 
			// EdittableROB_KASTRA_NrInw_S_Indeks
			// 
			this.EdittableROB_KASTRA_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KASTRA_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Location = new System.Drawing.Point(295, 13);
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Name = "EdittableROB_KASTRA_NrInw_S_Indeks";
			this.EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
			this.EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex = 8;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.TabStop = true;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_KASTRA_NrInw_S_Indeks_Enter);
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_KASTRA_NrInw_S_Indeks_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 161;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Wydruk
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(398, 39);
			this.Controls.Add(this.EdittableROB_KASTRA_NrInw_S_Indeks);
			this.Controls.Add(this.Label_Nr_inw_);
			this.Controls.Add(this.EdittableROB_KASTRA_KRST_KRST);
			this.Controls.Add(this.Label_KRST);
			this.Controls.Add(this.EdittableROB_KASTRA_SyStan_Konto_anal_);
			this.Controls.Add(this.Label_Stan_);
			this.Controls.Add(this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.Label_Zakl_);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(125, 299);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Wydruk";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "DRUKUJE";
			this.Click += new System.EventHandler(this.Wydruk_Click);
			this.Shown += new System.EventHandler(this.Wydruk_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
	public class Report_Wydruk_Naglowek_STR_pelny_szeroki_17: TextOutputForm
	{
		/// <summary>
		/// Stays null when the parameterless constructor is used; Read dereferences it, so only
		/// instances built with a Wydruk can be read back.
		/// </summary>
		Wydruk parent;
		public Report_Wydruk_Naglowek_STR_pelny_szeroki_17()
		{
		}
		public Report_Wydruk_Naglowek_STR_pelny_szeroki_17(Wydruk parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// 273 columns by 10 rows. The widest field, row 0 from column 0 with width 272, fits, and
		/// so do the width-9 fields at column 240, which end at column 248.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] { 273, 10 };
		}
		/// <summary>
		/// record.Data must hold at least 13 entries, indexes 0 to 12, each a string, since every
		/// one is cast with (string).
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			// Row 0 spans almost the full width with Data[0]; row 1 puts Data[1] at the left and
			// Data[2] at column 186.
			TextField(0, 0, 272, 1, (string)record.Data[0] );
			TextField(0, 1, 9, 1, (string)record.Data[1] );
			TextField(186, 1, 55, 1, (string)record.Data[2] );
			TextField(0, 2, 6, 1, @"Zakład" );
			// Right-aligned in three columns; Read stores these same columns back into
			// SY_zakladu_Z_String.
			TextField(7, 2, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right );
			TextField(11, 2, 30, 1, (string)record.Data[4] );
			TextField(0, 3, 240, 1, @"|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|-------------------------------|-------------------------------|-------------------------------|---------------|-------------------------------|-" );
			// Rows 3 to 9 each end with a Data value at column 240, right after the 240-wide ruled
			// or heading text: Data[5], 6, 7, 9, 10, 11 and 12. Data[8] sits in row 6 at column
			// 215, inside the value heading.
			TextField(240, 3, 9, 1, (string)record.Data[5] );
			TextField(0, 4, 14, 1, @"|L.p.|KR | DSP" );
			TextField(16, 4, 1, 1, @"|" );
			TextField(22, 4, 2, 1, @"Nr" );
			TextField(29, 4, 1, 1, @"|" );
			TextField(44, 4, 9, 1, @"N a z w a" );
			TextField(70, 4, 37, 1, @"|Stopa |Wsp.|Um|Me|Bl|Se| B I L A N S" );
			TextField(110, 4, 17, 1, @"O T W A R C I A |" );
			TextField(133, 4, 17, 1, @"P R Z Y C H O D Y" );
			TextField(158, 4, 1, 1, @"|" );
			TextField(167, 4, 15, 1, @"R O Z C H O D Y" );
			TextField(190, 4, 50, 1, @"|Umorzenie bie- |STAN NA KONIEC OKRESU OBLICZEN.|U" );
			TextField(240, 4, 9, 1, (string)record.Data[6] );
			TextField(0, 5, 1, 1, @"|" );
			TextField(5, 5, 9, 1, @"|ŚT | WNP" );
			TextField(16, 5, 14, 1, @"|inwentarzowy|" );
			TextField(41, 5, 15, 1, @"środka trwałego" );
			TextField(70, 5, 13, 1, @"|podsta|podw|" );
			TextField(85, 5, 155, 1, @"|to|ok|zo|---------------|-------------------------------|-------------------------------|---------------|-żące za wybra-|---------------|---------------|w" );
			TextField(240, 5, 9, 1, (string)record.Data[7] );
			TextField(0, 6, 1, 1, @"|" );
			TextField(5, 6, 1, 1, @"|" );
			TextField(9, 6, 1, 1, @"|" );
			TextField(16, 6, 1, 1, @"|" );
			TextField(29, 6, 1, 1, @"|" );
			TextField(45, 6, 7, 1, @"lub WNP" );
			TextField(70, 6, 130, 1, @"|-wowa |yższ|Am|da|ad|n |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie rozch|-ny okres" );
			TextField(206, 6, 8, 1, @"|Wartość" );
			TextField(215, 6, 6, 1, (string)record.Data[8] );
			TextField(222, 6, 18, 1, @"|Umorz.narastaj.|a" );
			TextField(240, 6, 9, 1, (string)record.Data[9] );
			TextField(0, 7, 240, 1, @"|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|g" );
			TextField(240, 7, 9, 1, (string)record.Data[10] );
			TextField(0, 8, 1, 1, @"|" );
			// Row 8 numbers the table's columns 1 to 20 beneath the headings of rows 4 to 6.
			TextField(3, 8, 7, 1, @"1 | 2 |" );
			TextField(12, 8, 1, 1, @"3" );
			TextField(16, 8, 1, 1, @"|" );
			TextField(22, 8, 1, 1, @"4" );
			TextField(29, 8, 1, 1, @"|" );
			TextField(48, 8, 1, 1, @"5" );
			TextField(70, 8, 1, 1, @"|" );
			TextField(73, 8, 1, 1, @"6" );
			TextField(77, 8, 1, 1, @"|" );
			TextField(80, 8, 15, 1, @"7 |8 |9 |10|11|" );
			TextField(102, 8, 2, 1, @"12" );
			TextField(110, 8, 1, 1, @"|" );
			TextField(118, 8, 2, 1, @"13" );
			TextField(126, 8, 1, 1, @"|" );
			TextField(134, 8, 2, 1, @"14" );
			TextField(142, 8, 1, 1, @"|" );
			TextField(150, 8, 2, 1, @"15" );
			TextField(158, 8, 1, 1, @"|" );
			TextField(166, 8, 2, 1, @"16" );
			TextField(174, 8, 1, 1, @"|" );
			TextField(181, 8, 2, 1, @"17" );
			TextField(190, 8, 1, 1, @"|" );
			TextField(197, 8, 2, 1, @"18" );
			TextField(206, 8, 1, 1, @"|" );
			TextField(214, 8, 2, 1, @"19" );
			TextField(222, 8, 1, 1, @"|" );
			TextField(229, 8, 2, 1, @"20" );
			TextField(238, 8, 2, 1, @"|i" );
			TextField(240, 8, 9, 1, (string)record.Data[11] );
			TextField(0, 9, 240, 1, @"|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-" );
			TextField(240, 9, 9, 1, (string)record.Data[12] );
		}
		/// <summary>
		/// Each read uses the column, row, width and height that Generate used for Data[1],
		/// Data[2], Data[3] and Data[4]. Three are parsed with Language.ValStr and the target's own
		/// format; the row 2, column 7 field is stored as raw text.
		/// </summary>
		public override void Read()
		{
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(186, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink65.NaZak = Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink65.FormatNaZak);
		}
	}
}
