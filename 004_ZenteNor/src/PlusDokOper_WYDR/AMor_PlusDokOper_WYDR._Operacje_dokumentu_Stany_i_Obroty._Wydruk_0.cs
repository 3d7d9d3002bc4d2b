/*
 * Lays out the Wydruk_ form and defines the 600-wide text bands used to print from it. Each band
 * has the same three steps: GetSize gives width and row count, Generate places record.Data strings
 * into cells, and Read takes chosen cells back into fields. The header bands and the footer write
 * into parent.parent.parent, while the other two bands write into the Wydruk_ parent itself. Read
 * needs the constructor that takes a parent.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Report;
using ZenteNor.PlusDokOper_WYDR;
using ZenteNor;
using amor=ZenteNor;
namespace ZenteNor.PlusDokOper_WYDR {
public partial class Wydruk_ : System.Windows.Forms.Form {
	/// <summary>
	/// All four editors are read-only and each hooks Enter and Validated handlers. The decimal
	/// arrays set the editor limits: {999,0,0,0} means 999 with scale 0. recordInitControl and
	/// recordFinalizeControl sit at (-500,-500), so they are off screen but can still take focus.
	/// The finalize control has the highest tab index here (149) and an Enter handler, so focus
	/// reaches it after the tab order of the editors.
	/// </summary>
	private void InitializeComponent() {
		this.Label_Zakl_ = new KMPRuntime.UI.WideLabel();
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
		this.Label_Stan_ = new KMPRuntime.UI.WideLabel();
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
		this.Label_KRST = new KMPRuntime.UI.WideLabel();
		this.EdittableROB_DokOper_Dzienik_KRST_KRST = new KMPRuntime.UI.NumberEditor();
		this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
		this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
		this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
		this.SuspendLayout();
		// Label_Zakl_
		this.Label_Zakl_.AllowBreak = true;
		this.Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Label_Zakl_.Location = new System.Drawing.Point(15, 13);
		this.Label_Zakl_.Name = "Label_Zakl_";
		this.Label_Zakl_.Size = new System.Drawing.Size(34, 13);
		this.Label_Zakl_.TabIndex = 0;
		this.Label_Zakl_.TabStop = false;
		this.Label_Zakl_.Text = " Zakł.";
		// EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.HasPadding = true;
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(50, 13);
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
		999,
		0,
		0,
		0});
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
		0,
		0,
		0,
		0});
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Name = "EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z";
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ReadOnly = true;
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.TabIndex = 13;
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.TabStop = true;
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Enter);
		this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_Validated);
		// Label_Stan_
		this.Label_Stan_.AllowBreak = true;
		this.Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Label_Stan_.Location = new System.Drawing.Point(90, 13);
		this.Label_Stan_.Name = "Label_Stan_";
		this.Label_Stan_.Size = new System.Drawing.Size(32, 13);
		this.Label_Stan_.TabIndex = 0;
		this.Label_Stan_.TabStop = false;
		this.Label_Stan_.Text = " Stan.";
		// EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.HasPadding = true;
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Location = new System.Drawing.Point(125, 13);
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
		9999999,
		0,
		0,
		0});
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
		0,
		0,
		0,
		0});
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Name = "EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_";
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ReadOnly = true;
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.TabIndex = 14;
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.TabStop = true;
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Enter);
		this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__Validated);
		// Label_KRST
		this.Label_KRST.AllowBreak = true;
		this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Label_KRST.Location = new System.Drawing.Point(200, 13);
		this.Label_KRST.Name = "Label_KRST";
		this.Label_KRST.Size = new System.Drawing.Size(38, 13);
		this.Label_KRST.TabIndex = 0;
		this.Label_KRST.TabStop = false;
		this.Label_KRST.Text = " KRŚT";
		// EdittableROB_DokOper_Dzienik_KRST_KRST
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.Location = new System.Drawing.Point(235, 13);
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.Maximum = new decimal(new int[] {
		999,
		0,
		0,
		0});
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.Minimum = new decimal(new int[] {
		0,
		0,
		0,
		0});
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.Name = "EdittableROB_DokOper_Dzienik_KRST_KRST";
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.ReadOnly = true;
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.Size = new System.Drawing.Size(26, 13);
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.TabIndex = 1;
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.TabStop = true;
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_KRST_KRST_Enter);
		this.EdittableROB_DokOper_Dzienik_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_KRST_KRST_Validated);
		// Label_Nr_inw_
		this.Label_Nr_inw_.AllowBreak = true;
		this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Label_Nr_inw_.Location = new System.Drawing.Point(290, 13);
		this.Label_Nr_inw_.Name = "Label_Nr_inw_";
		this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
		this.Label_Nr_inw_.TabIndex = 0;
		this.Label_Nr_inw_.TabStop = false;
		this.Label_Nr_inw_.Text = " Nr inw.";
		// EdittableROB_DokOper_Dzienik_NrInw_S_Indeks
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Location = new System.Drawing.Point(335, 13);
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Name = "EdittableROB_DokOper_Dzienik_NrInw_S_Indeks";
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ReadOnly = true;
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Size = new System.Drawing.Size(89, 13);
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.TabIndex = 2;
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.TabStop = true;
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Enter);
		this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_Validated);
		// recordFinalizeControl
		this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
		this.recordFinalizeControl.Name = "recordFinalizeControl";
		this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
		this.recordFinalizeControl.TabIndex = 149;
		this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
		// recordInitControl
		this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
		this.recordInitControl.Name = "recordInitControl";
		this.recordInitControl.Size = new System.Drawing.Size(10, 20);
		this.recordInitControl.TabIndex = 0;
		// Wydruk_
		this.AutoScroll = true;
		this.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.ClientSize = new System.Drawing.Size(439, 37);
		this.Controls.Add(this.EdittableROB_DokOper_Dzienik_NrInw_S_Indeks);
		this.Controls.Add(this.Label_Nr_inw_);
		this.Controls.Add(this.EdittableROB_DokOper_Dzienik_KRST_KRST);
		this.Controls.Add(this.Label_KRST);
		this.Controls.Add(this.EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_);
		this.Controls.Add(this.Label_Stan_);
		this.Controls.Add(this.EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z);
		this.Controls.Add(this.Label_Zakl_);
		this.Controls.Add(this.recordFinalizeControl);
		this.Controls.Add(this.recordInitControl);
		this.ForeColor = System.Drawing.SystemColors.WindowText;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		this.KeyPreview = true;
		this.Location = new System.Drawing.Point(125, 299);
		this.MinimumSize = new System.Drawing.Size(1, 1);
		this.Name = "Wydruk_";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Drukuję";
		this.Click += new System.EventHandler(this.Wydruk__Click);
		this.Shown += new System.EventHandler(this.Wydruk__Shown);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
/// <summary>
/// Full page header of 8 rows: a title row, then a 9-cell symbol and its text, a short pair at row
/// 2, and five frame lines.
/// </summary>
public class Report_Wydruk__Naglowek_STR_pelny : TextOutputForm {
	/// <summary>
	/// This stays null when the parameterless constructor is used.
	/// </summary>
	Wydruk_ parent;
	public Report_Wydruk__Naglowek_STR_pelny() { }
	public Report_Wydruk__Naglowek_STR_pelny(Wydruk_ parent) {
		this.parent = parent;
	}
	/// <summary>
	/// Element 0 matches the 600-cell rows filled in Generate, and element 1 is the row count, so
	/// rows 0 to 7.
	/// </summary>
	protected override int[] GetSize() {
		int[] f=new int[2];
		f[0] = 600;
		f[1] = 8;
		return f;
	}
	protected override void Generate(OutputRecord record) {
		TextField(0,0,599,1,(string)record.Data[0]);
		TextField(0,1,9,1,(string)record.Data[1]);
		TextField(10,1,589,1,(string)record.Data[2]);
		TextField(0,2,6,1,(string)record.Data[3]);
		TextField(10,2,30,1,(string)record.Data[4]);
		TextField(0,3,599,1,(string)record.Data[5]);
		TextField(0,4,599,1,(string)record.Data[6]);
		TextField(0,5,599,1,(string)record.Data[7]);
		TextField(0,6,599,1,(string)record.Data[8]);
		TextField(0,7,599,1,(string)record.Data[9]);
	}
	/// <summary>
	/// Only the symbol cell and frame rows 3 to 7 are read back; Data[0] and Data[2] to Data[4] are
	/// output only. Each value is converted with Language.ValStr using the target's own format.
	/// </summary>
	public override void Read() {
		parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0,1,9,1),parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
		parent.parent.parent.v_Ramka_Top.Linia_wydruku = Language.ValStr(TextRead(0,3,599,1),parent.parent.parent.v_Ramka_Top.FormatLinia_wydruku);
		parent.parent.parent.v_Ramka_Nazwy.Linia_wydruku = Language.ValStr(TextRead(0,4,599,1),parent.parent.parent.v_Ramka_Nazwy.FormatLinia_wydruku);
		parent.parent.parent.v_Ramka_Srodek.Linia_wydruku = Language.ValStr(TextRead(0,5,599,1),parent.parent.parent.v_Ramka_Srodek.FormatLinia_wydruku);
		parent.parent.parent.v_Ramka_Cyferki.Linia_wydruku = Language.ValStr(TextRead(0,6,599,1),parent.parent.parent.v_Ramka_Cyferki.FormatLinia_wydruku);
		parent.parent.parent.v_Ramka_Bottom.Linia_wydruku = Language.ValStr(TextRead(0,7,599,1),parent.parent.parent.v_Ramka_Bottom.FormatLinia_wydruku);
	}
}
/// <summary>
/// One-row continuation footer: the fixed text sits in cells 3 to 10, Data[0] is right-aligned in
/// cells 12 to 15, and Data[1] takes cell 17.
/// </summary>
public class Report_Wydruk__Koniec_STR : TextOutputForm {
	Wydruk_ parent;
	public Report_Wydruk__Koniec_STR() { }
	public Report_Wydruk__Koniec_STR(Wydruk_ parent) {
		this.parent = parent;
	}
	protected override int[] GetSize() {
		int[] f=new int[2];
		f[0] = 600;
		f[1] = 1;
		return f;
	}
	protected override void Generate(OutputRecord record) {
		TextField(3,0,8,1,"... c.d.");
		TextField(12,0,4,1,(string)record.Data[0],HorizontalAlign.Right);
		TextField(17,0,1,1,(string)record.Data[1]);
	}
	public override void Read() {
		// The page-number cells are stored as raw text, with no ValStr conversion.
		parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12,0,4,1);
	}
}
/// <summary>
/// Short header of 6 rows: the same layout as the full header without the two middle frame rows.
/// The frame lines with digits and the bottom line move to rows 4 and 5, and Data[4] starts at cell
/// 11 instead of 10.
/// </summary>
public class Report_Wydruk__Naglowek_STR_krot_ : TextOutputForm {
	Wydruk_ parent;
	public Report_Wydruk__Naglowek_STR_krot_() { }
	public Report_Wydruk__Naglowek_STR_krot_(Wydruk_ parent) {
		this.parent = parent;
	}
	protected override int[] GetSize() {
		int[] f=new int[2];
		f[0] = 600;
		f[1] = 6;
		return f;
	}
	protected override void Generate(OutputRecord record) {
		TextField(0,0,599,1,(string)record.Data[0]);
		TextField(0,1,9,1,(string)record.Data[1]);
		TextField(10,1,589,1,(string)record.Data[2]);
		TextField(0,2,6,1,(string)record.Data[3]);
		TextField(11,2,30,1,(string)record.Data[4]);
		TextField(0,3,599,1,(string)record.Data[5]);
		TextField(0,4,599,1,(string)record.Data[6]);
		TextField(0,5,599,1,(string)record.Data[7]);
	}
	public override void Read() {
		parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0,1,9,1),parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
		parent.parent.parent.v_Ramka_Top.Linia_wydruku = Language.ValStr(TextRead(0,3,599,1),parent.parent.parent.v_Ramka_Top.FormatLinia_wydruku);
		parent.parent.parent.v_Ramka_Cyferki.Linia_wydruku = Language.ValStr(TextRead(0,4,599,1),parent.parent.parent.v_Ramka_Cyferki.FormatLinia_wydruku);
		parent.parent.parent.v_Ramka_Bottom.Linia_wydruku = Language.ValStr(TextRead(0,5,599,1),parent.parent.parent.v_Ramka_Bottom.FormatLinia_wydruku);
	}
}
/// <summary>
/// Three full-width frame lines: top, middle and bottom.
/// </summary>
public class Report_Wydruk__StanKosz : TextOutputForm {
	Wydruk_ parent;
	public Report_Wydruk__StanKosz() { }
	public Report_Wydruk__StanKosz(Wydruk_ parent) {
		this.parent = parent;
	}
	protected override int[] GetSize() {
		int[] f=new int[2];
		f[0] = 600;
		f[1] = 3;
		return f;
	}
	protected override void Generate(OutputRecord record) {
		TextField(0,0,599,1,(string)record.Data[0]);
		TextField(0,1,599,1,(string)record.Data[1]);
		TextField(0,2,599,1,(string)record.Data[2]);
	}
	/// <summary>
	/// Unlike the headers, this band reads back into the direct parent's fields.
	/// </summary>
	public override void Read() {
		parent.v_linia_TOP_Ramka = Language.ValStr(TextRead(0,0,599,1),parent.Formatv_linia_TOP_Ramka);
		parent.v_linia_srodek_Ramka = Language.ValStr(TextRead(0,1,599,1),parent.Formatv_linia_srodek_Ramka);
		parent.v_linia_BOTTOM_Ramka = Language.ValStr(TextRead(0,2,599,1),parent.Formatv_linia_BOTTOM_Ramka);
	}
}
/// <summary>
/// One full-width line for each record, read back into parent.v_linia.
/// </summary>
public class Report_Wydruk__Rekordy : TextOutputForm {
	Wydruk_ parent;
	public Report_Wydruk__Rekordy() { }
	public Report_Wydruk__Rekordy(Wydruk_ parent) {
		this.parent = parent;
	}
	protected override int[] GetSize() {
		int[] f=new int[2];
		f[0] = 600;
		f[1] = 1;
		return f;
	}
	protected override void Generate(OutputRecord record) {
		TextField(0,0,599,1,(string)record.Data[0]);
	}
	public override void Read() {
		parent.v_linia = Language.ValStr(TextRead(0,0,599,1),parent.Formatv_linia);
	}
}
} // end of namespace AMor.PlusDokOper_WYDR
