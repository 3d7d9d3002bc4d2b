/*
 * Lays out the Wydruk window and defines five text report bands that print on a 600-column
 * character grid. Each band's Generate writes the strings of an OutputRecord's Data array, in
 * order, into fixed cells given as column, row, width and height, along with fixed captions. Read
 * walks the same cells back and stores their text in fields of the owning Wydruk, or of the object
 * three parent steps up. Most values pass through Language.ValStr with the target field's format.
 * The two page headers share their first three rows and differ only in the frame lines that
 * follow.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.PlusKaOpis_WYDR
{
	/// <summary>
	/// Wydruk
	/// </summary>
	public partial class Wydruk:System.Windows.Forms.Form
	{
		/// <summary>
		/// Generator kodu formularza
		/// </summary>
		private void InitializeComponent() {
			this.Label_Zakl_ = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_SyZak = new KMPRuntime.UI.NumberEditor();
			this.Label_Stan_ = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_SyStan = new KMPRuntime.UI.NumberEditor();
			this.Label_KRST = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_KRST = new KMPRuntime.UI.NumberEditor();
			this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_NrInw = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();

			// Label_Zakl_
			this.Label_Zakl_.AllowBreak = true;
			this.Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Zakl_.Location = new System.Drawing.Point(20, 13);
			this.Label_Zakl_.Name = "Label_Zakl_";
			this.Label_Zakl_.Size = new System.Drawing.Size(34, 13);
			this.Label_Zakl_.TabIndex = 0;
			this.Label_Zakl_.TabStop = false;
			this.Label_Zakl_.Text = " Zakł.";

			// EdittableAMNKaSTra_SyZak
			this.EdittableAMNKaSTra_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMNKaSTra_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableAMNKaSTra_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_SyZak.HasPadding = true;
			this.EdittableAMNKaSTra_SyZak.Location = new System.Drawing.Point(55, 13);
			this.EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[] { 999,0,0,0});
			this.EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[] { 0,0,0,0});
			this.EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
			this.EdittableAMNKaSTra_SyZak.ReadOnly = true;
			this.EdittableAMNKaSTra_SyZak.Size = new System.Drawing.Size(30, 16);
			this.EdittableAMNKaSTra_SyZak.TabIndex = 37;
			this.EdittableAMNKaSTra_SyZak.TabStop = true;
			this.EdittableAMNKaSTra_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_SyZak.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Enter);
			this.EdittableAMNKaSTra_SyZak.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Validated);

			// Label_Stan_
			this.Label_Stan_.AllowBreak = true;
			this.Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Stan_.Location = new System.Drawing.Point(100, 13);
			this.Label_Stan_.Name = "Label_Stan_";
			this.Label_Stan_.Size = new System.Drawing.Size(32, 13);
			this.Label_Stan_.TabIndex = 0;
			this.Label_Stan_.TabStop = false;
			this.Label_Stan_.Text = " Stan.";

			// EdittableAMNKaSTra_SyStan
			this.EdittableAMNKaSTra_SyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_SyStan.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMNKaSTra_SyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableAMNKaSTra_SyStan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_SyStan.HasPadding = true;
			this.EdittableAMNKaSTra_SyStan.Location = new System.Drawing.Point(130, 13);
			this.EdittableAMNKaSTra_SyStan.Maximum = new decimal(new int[] { 9999999,0,0,0});
			this.EdittableAMNKaSTra_SyStan.Minimum = new decimal(new int[] { 0,0,0,0});
			this.EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
			this.EdittableAMNKaSTra_SyStan.ReadOnly = true;
			this.EdittableAMNKaSTra_SyStan.Size = new System.Drawing.Size(58, 16);
			this.EdittableAMNKaSTra_SyStan.TabIndex = 38;
			this.EdittableAMNKaSTra_SyStan.TabStop = true;
			this.EdittableAMNKaSTra_SyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_SyStan.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Enter);
			this.EdittableAMNKaSTra_SyStan.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Validated);

			// Label_KRST
			this.Label_KRST.AllowBreak = true;
			this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_KRST.Location = new System.Drawing.Point(210, 13);
			this.Label_KRST.Name = "Label_KRST";
			this.Label_KRST.Size = new System.Drawing.Size(38, 13);
			this.Label_KRST.TabIndex = 0;
			this.Label_KRST.TabStop = false;
			this.Label_KRST.Text = " KRŚT";

			// EdittableAMNKaSTra_KRST
			this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(245, 13);
			this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] { 999,0,0,0});
			this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] { 0,0,0,0});
			this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
			this.EdittableAMNKaSTra_KRST.ReadOnly = true;
			this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(30, 16);
			this.EdittableAMNKaSTra_KRST.TabIndex = 28;
			this.EdittableAMNKaSTra_KRST.TabStop = true;
			this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
			this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);

			// Label_Nr_inw_
			this.Label_Nr_inw_.AllowBreak = true;
			this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Nr_inw_.Location = new System.Drawing.Point(285, 13);
			this.Label_Nr_inw_.Name = "Label_Nr_inw_";
			this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
			this.Label_Nr_inw_.TabIndex = 0;
			this.Label_Nr_inw_.TabStop = false;
			this.Label_Nr_inw_.Text = " Nr inw.";

			// EdittableAMNKaSTra_NrInw
			this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(325, 13);
			this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
			this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
			this.EdittableAMNKaSTra_NrInw.ReadOnly = true;
			this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(92, 16);
			this.EdittableAMNKaSTra_NrInw.TabIndex = 29;
			this.EdittableAMNKaSTra_NrInw.TabStop = true;
			this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
			this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);

			// recordFinalizeControl
			this.recordFinalizeControl.Location = new System.Drawing.Point(- (500), - (500));
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 177;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);

			// recordInitControl
			this.recordInitControl.Location = new System.Drawing.Point(- (500), - (500));
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;

			// Wydruk
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(446, 50);
			this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
			this.Controls.Add(this.Label_Nr_inw_);
			this.Controls.Add(this.EdittableAMNKaSTra_KRST);
			this.Controls.Add(this.Label_KRST);
			this.Controls.Add(this.EdittableAMNKaSTra_SyStan);
			this.Controls.Add(this.Label_Stan_);
			this.Controls.Add(this.EdittableAMNKaSTra_SyZak);
			this.Controls.Add(this.Label_Zakl_);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(125, 299);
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

	/// <summary>
	/// Full page header of eight rows: a top line, the symbol and title row, the plant row, then
	/// five frame lines.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_pelny_1 : KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// Owning form whose tables, and through parent.parent.parent the shared print variables,
		/// Read writes into, so Read relies on the constructor that sets it.
		/// </summary>
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_pelny_1() :base()
		{
		}
		public Report_Wydruk_Naglowek_STR_pelny_1(Wydruk parent) :base()
		{
			this.parent=parent;
		}

		/// <summary>
		/// The first entry is the 600-column width that the full-width fields fill; the second is
		/// the row count, here eight for rows 0 to 7.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] resu = {600, 8};
			return resu;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			base.TextField(0, 0, 599, 1, (string)record.Data[0]);
			base.TextField(0, 1, 9, 1, (string)record.Data[1]);
			base.TextField(10, 1, 589, 1, (string)record.Data[2]);
			// Row 2 reads "Zakład" in columns 0 to 5, a blank at 6, the plant number right-aligned
			// in 7 to 9 (so 5 lands in column 9), a blank at 10 and the name in 11 to 40.
			base.TextField(0, 2, 6, 1, "Zakład");
			base.TextField(7, 2, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			base.TextField(11, 2, 30, 1, (string)record.Data[4]);
			base.TextField(0, 3, 599, 1, (string)record.Data[5]);
			base.TextField(0, 4, 599, 1, (string)record.Data[6]);
			base.TextField(0, 5, 599, 1, (string)record.Data[7]);
			base.TextField(0, 6, 599, 1, (string)record.Data[8]);
			base.TextField(0, 7, 599, 1, (string)record.Data[9]);
		}

		/// <summary>
		/// Reads back every data cell except row 0 and the title in row 1, at the same positions
		/// Generate wrote them.
		/// </summary>
		public override void Read()
		{	// 0
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(base.TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			// Stored as raw text in the table's string property, without ValStr conversion.
			parent.tableAMNKaSTra.SyZak_String = base.TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink143.NaZak = Language.ValStr(base.TextRead(11, 2, 30, 1), parent.tableAMSZaklLink143.FormatNaZak);
			parent.parent.parent.v_Ramka_Top.Linia_wydruku = Language.ValStr(base.TextRead(0, 3, 599, 1), parent.parent.parent.v_Ramka_Top.FormatLinia_wydruku);
			parent.parent.parent.v_Ramka_Nazwy.Linia_wydruku = Language.ValStr(base.TextRead(0, 4, 599, 1), parent.parent.parent.v_Ramka_Nazwy.FormatLinia_wydruku);
			parent.parent.parent.v_Ramka_Srodek.Linia_wydruku = Language.ValStr(base.TextRead(0, 5, 599, 1), parent.parent.parent.v_Ramka_Srodek.FormatLinia_wydruku);
			parent.parent.parent.v_Ramka_Cyferki.Linia_wydruku = Language.ValStr(base.TextRead(0, 6, 599, 1), parent.parent.parent.v_Ramka_Cyferki.FormatLinia_wydruku);
			parent.parent.parent.v_Ramka_Bottom.Linia_wydruku = Language.ValStr(base.TextRead(0, 7, 599, 1), parent.parent.parent.v_Ramka_Bottom.FormatLinia_wydruku);
		}
	}
	/// <summary>
	/// One-row page-end marker: "... c.d." in columns 3 to 10, the page number right-aligned in 12
	/// to 15, and a single character in column 17.
	/// </summary>
	public class Report_Wydruk_Koniec_STR_21 : KMPRuntime.Report.TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Koniec_STR_21() :base()
		{
		}
		public Report_Wydruk_Koniec_STR_21(Wydruk parent) :base()
		{
			this.parent=parent;
		}

		protected override int[] GetSize()
		{
			int[] resu = {600, 1};
			return resu;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			base.TextField(3, 0, 8, 1, "... c.d.");
			base.TextField(12, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			base.TextField(17, 0, 1, 1, (string)record.Data[1]);
		}

		public override void Read()
		{	// 0
			// Only the page number is read back, kept as a string.
			parent.parent.parent.v_NR_Strony_wydruku_String = base.TextRead(12, 0, 4, 1);
		}
	}
	/// <summary>
	/// Short header of six rows: the same first three rows as the full header, followed by three
	/// frame lines.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_krot__1 : KMPRuntime.Report.TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_krot__1() :base()
		{
		}
		public Report_Wydruk_Naglowek_STR_krot__1(Wydruk parent) :base()
		{
			this.parent=parent;
		}

		protected override int[] GetSize()
		{
			int[] resu = {600, 6};
			return resu;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			base.TextField(0, 0, 599, 1, (string)record.Data[0]);
			base.TextField(0, 1, 9, 1, (string)record.Data[1]);
			base.TextField(10, 1, 589, 1, (string)record.Data[2]);
			base.TextField(0, 2, 6, 1, "Zakład");
			base.TextField(7, 2, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			base.TextField(11, 2, 30, 1, (string)record.Data[4]);
			base.TextField(0, 3, 599, 1, (string)record.Data[5]);
			base.TextField(0, 4, 599, 1, (string)record.Data[6]);
			base.TextField(0, 5, 599, 1, (string)record.Data[7]);
		}

		public override void Read()
		{	// 0
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(base.TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.tableAMNKaSTra.SyZak_String = base.TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink143.NaZak = Language.ValStr(base.TextRead(11, 2, 30, 1), parent.tableAMSZaklLink143.FormatNaZak);
			parent.parent.parent.v_Ramka_Top.Linia_wydruku = Language.ValStr(base.TextRead(0, 3, 599, 1), parent.parent.parent.v_Ramka_Top.FormatLinia_wydruku);
			// Row 4 here holds the Cyferki frame line, where the full header reads the Nazwy line,
			// so frame row indices differ between the two headers.
			parent.parent.parent.v_Ramka_Cyferki.Linia_wydruku = Language.ValStr(base.TextRead(0, 4, 599, 1), parent.parent.parent.v_Ramka_Cyferki.FormatLinia_wydruku);
			parent.parent.parent.v_Ramka_Bottom.Linia_wydruku = Language.ValStr(base.TextRead(0, 5, 599, 1), parent.parent.parent.v_Ramka_Bottom.FormatLinia_wydruku);
		}
	}
	/// <summary>
	/// Three full-width frame lines, top, middle and bottom, read back into fields of the owning
	/// form.
	/// </summary>
	public class Report_Wydruk_StanKosz_1 : KMPRuntime.Report.TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_StanKosz_1() :base()
		{
		}
		public Report_Wydruk_StanKosz_1(Wydruk parent) :base()
		{
			this.parent=parent;
		}

		protected override int[] GetSize()
		{
			int[] resu = {600, 3};
			return resu;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			base.TextField(0, 0, 599, 1, (string)record.Data[0]);
			base.TextField(0, 1, 599, 1, (string)record.Data[1]);
			base.TextField(0, 2, 599, 1, (string)record.Data[2]);
		}

		public override void Read()
		{
			parent.v_linia_TOP_Ramka = Language.ValStr(base.TextRead(0, 0, 599, 1), parent.Formatv_linia_TOP_Ramka);
			parent.v_linia_srodek_Ramka = Language.ValStr(base.TextRead(0, 1, 599, 1), parent.Formatv_linia_srodek_Ramka);
			parent.v_linia_BOTTOM_Ramka = Language.ValStr(base.TextRead(0, 2, 599, 1), parent.Formatv_linia_BOTTOM_Ramka);
		}
	}
	/// <summary>
	/// One full-width line per record, read back into the form's v_linia.
	/// </summary>
	public class Report_Wydruk_Rekordy_2 : KMPRuntime.Report.TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Rekordy_2() :base()
		{
		}
		public Report_Wydruk_Rekordy_2(Wydruk parent) :base()
		{
			this.parent=parent;
		}

		protected override int[] GetSize()
		{
			int[] resu = {600, 1};
			return resu;
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			base.TextField(0, 0, 599, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
			parent.v_linia = Language.ValStr(base.TextRead(0, 0, 599, 1), parent.Formatv_linia);
		}
	}

}
