/*
 * Lays out a small read-only window with four labelled fields, and defines a fixed-width text
 * header of 273 columns by 10 rows for the printout. Generate fills the header from ten record
 * values and fixed captions. Read takes some of those cells back, at the same coordinates, into
 * tables and variables reached through the parent form.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
using System;
using System.Drawing;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
	public partial class Wydruk : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each editor's Enter and Validated events are wired to handlers in the other part of this
		/// partial class. recordFinalizeControl sits off-screen at -500,-500 with TabIndex 170, so
		/// it comes after the editors (3, 4, 6 and 9) in tab order, and focus reaching it fires its
		/// Enter handler.
		/// </summary>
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
			this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Zakl_.Location = new System.Drawing.Point(15, 13);
			this.Label_Zakl_.Name = "Label_Zakl_";
			this.Label_Zakl_.Size = new System.Drawing.Size(34, 13);
			this.Label_Zakl_.TabIndex = 0;
			this.Label_Zakl_.TabStop = false;
			this.Label_Zakl_.Text = " Zakł.";
			// 
			// EdittableROB_KASTRA_SyZak_SY_zakladu_Z
			// 
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(50, 13);
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[]
			{
				999,
				0,
				0,
				0
			});
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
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
			this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Stan_.Location = new System.Drawing.Point(95, 13);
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
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Location = new System.Drawing.Point(125, 13);
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Maximum = new decimal(new int[]
			{
				9999999,
				0,
				0,
				0
			});
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Minimum = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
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
			this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_KRST.Location = new System.Drawing.Point(200, 13);
			this.Label_KRST.Name = "Label_KRST";
			this.Label_KRST.Size = new System.Drawing.Size(32, 13);
			this.Label_KRST.TabIndex = 0;
			this.Label_KRST.TabStop = false;
			this.Label_KRST.Text = " KRŚT";
			// 
			// EdittableROB_KASTRA_KRST_KRST
			// 
			this.EdittableROB_KASTRA_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KASTRA_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_KASTRA_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KASTRA_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KASTRA_KRST_KRST.Location = new System.Drawing.Point(235, 13);
			this.EdittableROB_KASTRA_KRST_KRST.Maximum = new decimal(new int[]
			{
				999,
				0,
				0,
				0
			});
			this.EdittableROB_KASTRA_KRST_KRST.Minimum = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.EdittableROB_KASTRA_KRST_KRST.Name = "EdittableROB_KASTRA_KRST_KRST";
			this.EdittableROB_KASTRA_KRST_KRST.ReadOnly = true;
			this.EdittableROB_KASTRA_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableROB_KASTRA_KRST_KRST.TabIndex = 6;
			this.EdittableROB_KASTRA_KRST_KRST.TabStop = true;
			this.EdittableROB_KASTRA_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KASTRA_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_KASTRA_KRST_KRST_Enter);
			this.EdittableROB_KASTRA_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_KASTRA_KRST_KRST_Validated);
			// 
			// Label_Nr_inw_
			// 
			this.Label_Nr_inw_.AllowBreak = true;
			this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Nr_inw_.Location = new System.Drawing.Point(275, 13);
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
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_KASTRA_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Location = new System.Drawing.Point(315, 13);
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Name = "EdittableROB_KASTRA_NrInw_S_Indeks";
			this.EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
			this.EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex = 9;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.TabStop = true;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_KASTRA_NrInw_S_Indeks_Enter);
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_KASTRA_NrInw_S_Indeks_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 170;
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
			this.ClientSize = new System.Drawing.Size(421, 37);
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
			this.Text = "Drukuję";
			this.Click += new System.EventHandler(this.Wydruk_Click);
			this.Shown += new System.EventHandler(this.Wydruk_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	/// <summary>
	/// Header section of the printout, sized by GetSize and drawn by Generate; the field-to-column
	/// mapping is shared with Read.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_pelny_szeroki_14 : TextOutputForm
	{
		public Report_Wydruk_Naglowek_STR_pelny_szeroki_14(){}
		/// <summary>
		/// Read dereferences parent, so only an instance made through this constructor can be read
		/// back; the parameterless one leaves parent null.
		/// </summary>
		public Report_Wydruk_Naglowek_STR_pelny_szeroki_14(Wydruk parent)
		{
			this.parent = parent;
		}
		private Wydruk parent;

		/// <summary>
		/// Width 273 and height 10 cover the widest field, which starts at column 0 with width 272,
		/// and rows 0 to 9 written by Generate.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[2] { 273, 10 };
		}

		/// <summary>
		/// Each call places text at a column and row with a width and height; Data[0] to Data[9]
		/// are cast to string, so a non-string entry throws InvalidCastException.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			base.TextField(0, 0, 272, 1, (string)record.Data[0]);
			base.TextField(0, 1, 9, 1, (string)record.Data[1]);
			base.TextField(186, 1, 55, 1, (string)record.Data[2]);
			base.TextField(0, 2, 6, 1, "Zakład");
			// The three-wide centred cell matches TextRead(7, 2, 3, 1) in Read, so the code
			// round-trips through the same span.
			base.TextField(7, 2, 3, 1, (string)record.Data[3], HorizontalAlign.HorizontalAlignCenter);
			base.TextField(11, 2, 30, 1, (string)record.Data[4]);
			base.TextField(42, 2, 18, 1, "Stanowisko kosztów");
			base.TextField(61, 2, 7, 1, (string)record.Data[5], HorizontalAlign.HorizontalAlignCenter);
			base.TextField(69, 2, 30, 1, (string)record.Data[6]);
			base.TextField(100, 2, 26, 1, "Materialnie odpowiedzialny");
			base.TextField(127, 2, 7, 1, (string)record.Data[7], HorizontalAlign.HorizontalAlignCenter);
			base.TextField(135, 2, 30, 1, (string)record.Data[8]);
			// Rows 3, 7 and 9 are 241-wide rules that frame the column captions; column boundaries
			// in the caption rows must line up with their bars.
			base.TextField(0, 3, 241, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|-------------------------------|-------------------------------|-------------------------------|---------------|-------------------------------|-|");
			base.TextField(0, 4, 14, 1, "|L.p.|KR | DSP");
			base.TextField(16, 4, 1, 1, "|");
			base.TextField(22, 4, 2, 1, "Nr");
			base.TextField(29, 4, 1, 1, "|");
			base.TextField(44, 4, 9, 1, "N a z w a");
			base.TextField(70, 4, 37, 1, "|Stopa |Wsp.|Um|Me|Bl|Se| B I L A N S");
			base.TextField(110, 4, 17, 1, "O T W A R C I A |");
			base.TextField(133, 4, 17, 1, "P R Z Y C H O D Y");
			base.TextField(158, 4, 1, 1, "|");
			base.TextField(167, 4, 15, 1, "R O Z C H O D Y");
			base.TextField(190, 4, 51, 1, "|Umorzenie bie- |STAN NA KONIEC OKRESU OBLICZEN.|U|");
			base.TextField(0, 5, 1, 1, "|");
			base.TextField(5, 5, 9, 1, "|ŚT | WNP");
			base.TextField(16, 5, 14, 1, "|inwentarzowy|");
			base.TextField(41, 5, 15, 1, "środka trwałego");
			base.TextField(70, 5, 13, 1, "|podsta|podw|");
			base.TextField(85, 5, 156, 1, "|to|ok|zo|---------------|-------------------------------|-------------------------------|---------------|-żące za wybra-|---------------|---------------|w|");
			base.TextField(0, 6, 1, 1, "|");
			base.TextField(5, 6, 1, 1, "|");
			base.TextField(9, 6, 1, 1, "|");
			base.TextField(16, 6, 1, 1, "|");
			base.TextField(29, 6, 1, 1, "|");
			base.TextField(45, 6, 7, 1, "lub WNP");
			base.TextField(70, 6, 130, 1, "|-wowa |yższ|Am|da|ad|n |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie rozch|-ny okres");
			base.TextField(206, 6, 8, 1, "|Wartość");
			// Data[9] is set into the caption of the closing-value column, between "|Wartość" and
			// "|Umorz.narastaj.".
			base.TextField(215, 6, 6, 1, (string)record.Data[9]);
			base.TextField(222, 6, 19, 1, "|Umorz.narastaj.|a|");
			base.TextField(0, 7, 241, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|g|");
			base.TextField(0, 8, 1, 1, "|");
			base.TextField(3, 8, 7, 1, "1 | 2 |");
			base.TextField(12, 8, 1, 1, "3");
			base.TextField(16, 8, 1, 1, "|");
			base.TextField(22, 8, 1, 1, "4");
			base.TextField(29, 8, 1, 1, "|");
			base.TextField(48, 8, 1, 1, "5");
			base.TextField(70, 8, 1, 1, "|");
			base.TextField(73, 8, 1, 1, "6");
			base.TextField(77, 8, 1, 1, "|");
			base.TextField(80, 8, 15, 1, "7 |8 |9 |10|11|");
			base.TextField(102, 8, 2, 1, "12");
			base.TextField(110, 8, 1, 1, "|");
			base.TextField(118, 8, 2, 1, "13");
			base.TextField(126, 8, 1, 1, "|");
			base.TextField(134, 8, 2, 1, "14");
			base.TextField(142, 8, 1, 1, "|");
			base.TextField(150, 8, 2, 1, "15");
			base.TextField(158, 8, 1, 1, "|");
			base.TextField(166, 8, 2, 1, "16");
			base.TextField(174, 8, 1, 1, "|");
			base.TextField(181, 8, 2, 1, "17");
			base.TextField(190, 8, 1, 1, "|");
			base.TextField(197, 8, 2, 1, "18");
			base.TextField(206, 8, 1, 1, "|");
			base.TextField(214, 8, 2, 1, "19");
			base.TextField(222, 8, 1, 1, "|");
			base.TextField(229, 8, 2, 1, "20");
			base.TextField(238, 8, 3, 1, "|i|");
			base.TextField(0, 9, 241, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-|");
		}

		/// <summary>
		/// Restores only the values, not the fixed captions, using Generate's coordinates; Data[0]
		/// and Data[9] are not read back. Code cells go raw into the _String properties, while
		/// names and symbols pass through Language.ValStr with each target's format.
		/// </summary>
		public override void Read()
		{
			this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(base.TextRead(0, 1, 9, 1), this.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			this.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(base.TextRead(186, 1, 55, 1), this.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
			this.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = base.TextRead(7, 2, 3, 1);
			this.parent.tableAMSZaklLink67.NaZak = Language.ValStr(base.TextRead(11, 2, 30, 1), this.parent.tableAMSZaklLink67.FormatNaZak);
			this.parent.tableROB_KASTRA.SyStan.Konto_anal__String = base.TextRead(61, 2, 7, 1);
			this.parent.tableAMStanKoszLink73.NaStan = Language.ValStr(base.TextRead(69, 2, 30, 1), this.parent.tableAMStanKoszLink73.FormatNaStan);
			// Reads the cell Generate filled from Data[7] at column 127 into SyMod.
			this.parent.tableROB_KASTRA.SyMod.Konto_anal__String = base.TextRead(127, 2, 7, 1);
			this.parent.tableAMSMOdLink81.NaMOd = Language.ValStr(base.TextRead(135, 2, 30, 1), this.parent.tableAMSMOdLink81.FormatNaMOd);
		}
	}
}
