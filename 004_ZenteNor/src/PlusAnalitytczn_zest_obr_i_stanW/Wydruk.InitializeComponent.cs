/*
 * Builds the Wydruk window and a 10-row report header. InitializeComponent places four read-only
 * but tab-stopping editors for ROB_KASTRA's SyZak, SyStan, KRST and NrInw, each with Enter and
 * Validated handlers. Two off-screen parking controls bracket those editors in tab order.
 * Report_Wydruk_Naglowek_STR_pelny_szeroki_18 prints a fixed grid of column headings with values
 * from record.Data. Its Read sends v_Symbol_WYDRUKU and v_Linia_OPER up to the top-level program
 * and puts SyZak and NaZak into Wydruk's own tables.
 */
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using System.Drawing;
using KMPRuntime.UI;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW {
	public partial class Wydruk : Form {
		/// <summary>
		/// Label for the plant editor, which accepts 0 to 999 in 28 pixels. Like the other three
		/// editors it is read-only but keeps TabStop, so tabbing still passes through it.
		/// </summary>
		public WideLabel Label_Zakl_;
		public NumberEditor EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
		public WideLabel Label_Stan_;
		/// <summary>
		/// Label for the SyStan editor, which takes 0 to 9999999, seven digits. At 56 wide it is
		/// twice the width of the three-digit editors.
		/// </summary>
		public NumberEditor EdittableROB_KASTRA_SyStan_Konto_anal_;
		public WideLabel Label_KRST;
		/// <summary>
		/// Like SyZak, KRST takes 0 to 999, but it is the only numeric editor that leaves
		/// HasPadding unset.
		/// </summary>
		public NumberEditor EdittableROB_KASTRA_KRST_KRST;
		public WideLabel Label_Nr_inw_;
		/// <summary>
		/// The only text editor: it has a 12-character Mask and no numeric range, and unlike the
		/// numeric editors it is not right-aligned.
		/// </summary>
		public TextEditor EdittableROB_KASTRA_NrInw_S_Indeks;
		/// <summary>
		/// It is also off-screen. With TabIndex 0 it comes first in the tab order, before the
		/// visible editors.
		/// </summary>
		public CursorParkControl recordInitControl;
		/// <summary>
		/// It sits off-screen at -500,-500 and has TabIndex 161, so tabbing reaches it after the
		/// visible editors. Its Enter handler then runs at the end of the record.
		/// </summary>
		public CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Controls are configured between SuspendLayout and ResumeLayout(false), with
		/// PerformLayout once at the end. Labels all have TabIndex 0 and TabStop false, so the
		/// editors are tabbed in the order 3, 4, 5, 8: SyZak, SyStan, KRST, NrInw. Only
		/// recordFinalizeControl gets an Enter handler; recordInitControl gets none.
		/// </summary>
		private void InitializeComponent() {
			Label_Zakl_ = new WideLabel();
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z = new NumberEditor();
			Label_Stan_ = new WideLabel();
			EdittableROB_KASTRA_SyStan_Konto_anal_ = new NumberEditor();
			Label_KRST = new WideLabel();
			EdittableROB_KASTRA_KRST_KRST = new NumberEditor();
			Label_Nr_inw_ = new WideLabel();
			EdittableROB_KASTRA_NrInw_S_Indeks = new TextEditor();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			SuspendLayout();
			// 
			// Label_Zakl_
			// 
			Label_Zakl_.AllowBreak = true;
			Label_Zakl_.BackColor = SystemColors.ButtonFace;
			Label_Zakl_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			Label_Zakl_.ForeColor = SystemColors.WindowText;
			Label_Zakl_.Location = new Point(5, 13);
			Label_Zakl_.Name = "Label_Zakl_";
			Label_Zakl_.Size = new Size(34, 13);
			Label_Zakl_.TabIndex = 0;
			Label_Zakl_.TabStop = false;
			Label_Zakl_.Text = " Zakł.";
			// 
			// EdittableROB_KASTRA_SyZak_SY_zakladu_Z
			// 
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.HasPadding = true;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Location = new Point(40, 13);
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Name = "EdittableROB_KASTRA_SyZak_SY_zakladu_Z";
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = true;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Size = new Size(28, 15);
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TabIndex = 3;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TabStop = true;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enter += EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Validated += EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated;
			// 
			// Label_Stan_
			// 
			Label_Stan_.AllowBreak = true;
			Label_Stan_.BackColor = SystemColors.ButtonFace;
			Label_Stan_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			Label_Stan_.ForeColor = SystemColors.WindowText;
			Label_Stan_.Location = new Point(80, 13);
			Label_Stan_.Name = "Label_Stan_";
			Label_Stan_.Size = new Size(32, 13);
			Label_Stan_.TabIndex = 0;
			Label_Stan_.TabStop = false;
			Label_Stan_.Text = " Stan.";
			// 
			// EdittableROB_KASTRA_SyStan_Konto_anal_
			// 
			EdittableROB_KASTRA_SyStan_Konto_anal_.BackColor = SystemColors.ButtonFace;
			EdittableROB_KASTRA_SyStan_Konto_anal_.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_KASTRA_SyStan_Konto_anal_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableROB_KASTRA_SyStan_Konto_anal_.ForeColor = SystemColors.WindowText;
			EdittableROB_KASTRA_SyStan_Konto_anal_.HasPadding = true;
			EdittableROB_KASTRA_SyStan_Konto_anal_.Location = new Point(115, 13);
			EdittableROB_KASTRA_SyStan_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
			EdittableROB_KASTRA_SyStan_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EdittableROB_KASTRA_SyStan_Konto_anal_.Name = "EdittableROB_KASTRA_SyStan_Konto_anal_";
			EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = true;
			EdittableROB_KASTRA_SyStan_Konto_anal_.Size = new Size(56, 15);
			EdittableROB_KASTRA_SyStan_Konto_anal_.TabIndex = 4;
			EdittableROB_KASTRA_SyStan_Konto_anal_.TabStop = true;
			EdittableROB_KASTRA_SyStan_Konto_anal_.TextAlign = ContentAlignment.MiddleRight;
			EdittableROB_KASTRA_SyStan_Konto_anal_.Enter += EdittableROB_KASTRA_SyStan_Konto_anal__Enter;
			EdittableROB_KASTRA_SyStan_Konto_anal_.Validated += EdittableROB_KASTRA_SyStan_Konto_anal__Validated;
			// 
			// Label_KRST
			// 
			Label_KRST.AllowBreak = true;
			Label_KRST.BackColor = SystemColors.ButtonFace;
			Label_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			Label_KRST.ForeColor = SystemColors.WindowText;
			Label_KRST.Location = new Point(180, 13);
			Label_KRST.Name = "Label_KRST";
			Label_KRST.Size = new Size(38, 13);
			Label_KRST.TabIndex = 0;
			Label_KRST.TabStop = false;
			Label_KRST.Text = " KRŚT";
			// 
			// EdittableROB_KASTRA_KRST_KRST
			// 
			EdittableROB_KASTRA_KRST_KRST.BackColor = SystemColors.ButtonFace;
			EdittableROB_KASTRA_KRST_KRST.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_KASTRA_KRST_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableROB_KASTRA_KRST_KRST.ForeColor = SystemColors.WindowText;
			EdittableROB_KASTRA_KRST_KRST.Location = new Point(215, 13);
			EdittableROB_KASTRA_KRST_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EdittableROB_KASTRA_KRST_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EdittableROB_KASTRA_KRST_KRST.Name = "EdittableROB_KASTRA_KRST_KRST";
			EdittableROB_KASTRA_KRST_KRST.ReadOnly = true;
			EdittableROB_KASTRA_KRST_KRST.Size = new Size(28, 15);
			EdittableROB_KASTRA_KRST_KRST.TabIndex = 5;
			EdittableROB_KASTRA_KRST_KRST.TabStop = true;
			EdittableROB_KASTRA_KRST_KRST.TextAlign = ContentAlignment.MiddleRight;
			EdittableROB_KASTRA_KRST_KRST.Enter += EdittableROB_KASTRA_KRST_KRST_Enter;
			EdittableROB_KASTRA_KRST_KRST.Validated += EdittableROB_KASTRA_KRST_KRST_Validated;
			// 
			// Label_Nr_inw_
			// 
			Label_Nr_inw_.AllowBreak = true;
			Label_Nr_inw_.BackColor = SystemColors.ButtonFace;
			Label_Nr_inw_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			Label_Nr_inw_.ForeColor = SystemColors.WindowText;
			Label_Nr_inw_.Location = new Point(255, 13);
			Label_Nr_inw_.Name = "Label_Nr_inw_";
			Label_Nr_inw_.Size = new Size(41, 13);
			Label_Nr_inw_.TabIndex = 0;
			Label_Nr_inw_.TabStop = false;
			Label_Nr_inw_.Text = " Nr inw.";
			// 
			// EdittableROB_KASTRA_NrInw_S_Indeks
			// 
			EdittableROB_KASTRA_NrInw_S_Indeks.BackColor = SystemColors.ButtonFace;
			EdittableROB_KASTRA_NrInw_S_Indeks.Border3DStyle = Border3DStyle.Flat;
			EdittableROB_KASTRA_NrInw_S_Indeks.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableROB_KASTRA_NrInw_S_Indeks.ForeColor = SystemColors.WindowText;
			EdittableROB_KASTRA_NrInw_S_Indeks.Location = new Point(310, 13);
			EdittableROB_KASTRA_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
			EdittableROB_KASTRA_NrInw_S_Indeks.Name = "EdittableROB_KASTRA_NrInw_S_Indeks";
			EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = true;
			EdittableROB_KASTRA_NrInw_S_Indeks.Size = new Size(91, 15);
			EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex = 8;
			EdittableROB_KASTRA_NrInw_S_Indeks.TabStop = true;
			EdittableROB_KASTRA_NrInw_S_Indeks.Enter += EdittableROB_KASTRA_NrInw_S_Indeks_Enter;
			EdittableROB_KASTRA_NrInw_S_Indeks.Validated += EdittableROB_KASTRA_NrInw_S_Indeks_Validated;
			// 
			// recordFinalizeControl
			// 
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new Size(10, 20);
			recordFinalizeControl.TabIndex = 161;
			recordFinalizeControl.Enter += recordFinalizeControl_Enter;
			// 
			// recordInitControl
			// 
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new Size(10, 20);
			recordInitControl.TabIndex = 0;
			// 
			// Wydruk
			// 
			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(412, 49);
			Controls.Add(EdittableROB_KASTRA_NrInw_S_Indeks);
			Controls.Add(Label_Nr_inw_);
			Controls.Add(EdittableROB_KASTRA_KRST_KRST);
			Controls.Add(Label_KRST);
			Controls.Add(EdittableROB_KASTRA_SyStan_Konto_anal_);
			Controls.Add(Label_Stan_);
			Controls.Add(EdittableROB_KASTRA_SyZak_SY_zakladu_Z);
			Controls.Add(Label_Zakl_);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new Point(131, 322);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(1, 1);
			Name = "Wydruk";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "Proszę czekać";
			Click += Wydruk_Click;
			Shown += Wydruk_Shown;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW {
	/// <summary>
	/// Lays out the 10-row wide page header for the Wydruk report and fills it from a record.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_pelny_szeroki_18 : TextOutputForm {
		/// <summary>
		/// Read dereferences this field, so Read needs an instance made with the Wydruk
		/// constructor.
		/// </summary>
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_pelny_szeroki_18() {}
		public Report_Wydruk_Naglowek_STR_pelny_szeroki_18(Wydruk parent){
			this.parent = parent;
		}
		/// <summary>
		/// The page is 273 columns by 10 rows. Every TextField below must fit inside this, with
		/// rows 0 to 9 and the widest field at column 0 being 272 wide.
		/// </summary>
		protected override int[] GetSize(){
			return new int[]{273, 10};
		}
		/// <summary>
		/// Expects record.Data to be an object[] with at least 13 entries. Entries 0 to 12 are cast
		/// to string, so a shorter array throws on indexing and a non-string entry fails the cast.
		/// </summary>
		protected override void Generate(OutputRecord record){
			object[] data = record.Data;
			// Row 0 is one full-width line from data[0]. Row 1 pairs data[1], 9 wide at column 0,
			// with data[2], 55 wide at column 186; these are the same positions Read uses.
			TextField(   0,  0,  272,    1, (string) data[0]);
			TextField(   0,  1,  9,    1, (string) data[1]);
			TextField( 186,  1,  55,    1, (string) data[2]);
			TextField(   0,  2,  6,    1, "Zakład");
			// Right-aligned in 3 characters after the 6-character "Zakład" label, so a plant
			// number of 7 prints as two spaces and then 7; data[4] follows at column 11.
			TextField(   7,  2,  3,    1, (string) data[3], HorizontalAlign.Right);
			TextField(  11,  2,  30,    1, (string) data[4]);
			// The ruler is 240 wide so it ends where the side strip begins. Its separators line up
			// with the "|" fields on rows 4 to 8.
			TextField(   0,  3,  240,    1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|-------------------------------|-------------------------------|-------------------------------|---------------|-------------------------------|-");
			// Columns 240 to 255 form a side strip beside the column grid. It holds data[5] on row
			// 3 through data[12] on row 9, one value per row.
			TextField( 240,  3,  16,    1, (string) data[5]);
			// Bars on rows 4 to 8 sit at columns 0, 5, 9, 16, 29 and 70, matching the ruler on row
			// 3. For example, "|L.p.|KR | DSP" puts bars at 0, 5 and 9.
			TextField(   0,  4,  14,    1, "|L.p.|KR | DSP");
			TextField(  16,  4,  1,    1, "|");
			TextField(  22,  4,  2,    1, "Nr");
			TextField(  29,  4,  1,    1, "|");
			TextField(  44,  4,  9,    1, "N a z w a");
			TextField(  70,  4,  37,    1, "|Stopa |Wsp.|Um|Me|Bl|Se| B I L A N S");
			TextField( 110,  4,  17,    1, "O T W A R C I A |");
			TextField( 133,  4,  17,    1, "P R Z Y C H O D Y");
			TextField( 158,  4,  1,    1, "|");
			TextField( 167,  4,  15,    1, "R O Z C H O D Y");
			// Headings that end at column 240 each leave one letter in column 239: U, w, a, g and
			// i on rows 4 to 8, which read downward as "Uwagi".
			TextField( 190,  4,  50,    1, "|Umorzenie bie- |STAN NA KONIEC OKRESU OBLICZEN.|U");
			TextField( 240,  4,  16,    1, (string) data[6]);
			TextField(   0,  5,  1,    1, "|");
			TextField(   5,  5,  9,    1, "|ŚT | WNP");
			TextField(  16,  5,  14,    1, "|inwentarzowy|");
			TextField(  41,  5,  15,    1, "środka trwałego");
			TextField(  70,  5,  13,    1, "|podsta|podw|");
			TextField(  85,  5,  155,    1, "|to|ok|zo|---------------|-------------------------------|-------------------------------|---------------|-żące za wybra-|---------------|---------------|w");
			TextField( 240,  5,  16,    1, (string) data[7]);
			TextField(   0,  6,  1,    1, "|");
			TextField(   5,  6,  1,    1, "|");
			TextField(   9,  6,  1,    1, "|");
			TextField(  16,  6,  1,    1, "|");
			TextField(  29,  6,  1,    1, "|");
			TextField(  45,  6,  7,    1, "lub WNP");
			TextField(  70,  6,  130,    1, "|-wowa |yższ|Am|da|ad|n |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie rozch|-ny okres");
			TextField( 206,  6,  8,    1, "|Wartość");
			TextField( 215,  6,  6,    1, (string) data[8]);
			TextField( 222,  6,  18,    1, "|Umorz.narastaj.|a");
			TextField( 240,  6,  16,    1, (string) data[9]);
			TextField(   0,  7,  240,    1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|g");
			TextField( 240,  7,  16,    1, (string) data[10]);
			TextField(   0,  8,  1,    1, "|");
			// Column numbers sit between the bars: "1 | 2 |" placed at column 3 puts 1 at 3, bars
			// at 5 and 9, and 2 at 7.
			TextField(   3,  8,  7,    1, "1 | 2 |");
			TextField(  12,  8,  1,    1, "3");
			TextField(  16,  8,  1,    1, "|");
			TextField(  22,  8,  1,    1, "4");
			TextField(  29,  8,  1,    1, "|");
			TextField(  48,  8,  1,    1, "5");
			TextField(  70,  8,  1,    1, "|");
			TextField(  73,  8,  1,    1, "6");
			TextField(  77,  8,  1,    1, "|");
			TextField(  80,  8,  15,    1, "7 |8 |9 |10|11|");
			// From the bar at 94, the last character of "7 |8 |9 |10|11|", each of columns 12 to
			// 20 is 15 characters wide with a bar every 16: 110, 126 and so on up to 238.
			TextField( 102,  8,  2,    1, "12");
			TextField( 110,  8,  1,    1, "|");
			TextField( 118,  8,  2,    1, "13");
			TextField( 126,  8,  1,    1, "|");
			TextField( 134,  8,  2,    1, "14");
			TextField( 142,  8,  1,    1, "|");
			TextField( 150,  8,  2,    1, "15");
			TextField( 158,  8,  1,    1, "|");
			TextField( 166,  8,  2,    1, "16");
			TextField( 174,  8,  1,    1, "|");
			TextField( 181,  8,  2,    1, "17");
			TextField( 190,  8,  1,    1, "|");
			TextField( 197,  8,  2,    1, "18");
			TextField( 206,  8,  1,    1, "|");
			TextField( 214,  8,  2,    1, "19");
			TextField( 222,  8,  1,    1, "|");
			TextField( 229,  8,  2,    1, "20");
			TextField( 238,  8,  2,    1, "|i");
			TextField( 240,  8,  16,    1, (string) data[11]);
			// Uses the same outer bars as the row 3 ruler, but splits the wide 31-character groups
			// into 15-character cells that match the numbered columns on row 8.
			TextField(   0,  9,  240,    1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-");
			TextField( 240,  9,  16,    1, (string) data[12]);
		}
		/// <summary>
		/// Reads back only the plant and print-line fields. Each call uses the same column, row,
		/// width and height as the matching TextField in Generate, so moving a field in one method
		/// without the other makes it read the wrong text.
		/// </summary>
		public override void Read(){
			// parent.parent.parent goes three form levels up. The symbol is parsed with that
			// owner's own format, so the text read must fit FormatSymbol_wydawnictwa.
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(   0,  1,  9,    1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			// Read from the spot where Generate put data[2], and parsed with v_Linia_OPER's own
			// format.
			parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead( 186,  1,  55,    1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
			// The plant number is stored as raw text through the _String setter, with no ValStr
			// formatting like the other three fields. The field is 3 wide, matching the editor's 0
			// to 999 range.
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(   7,  2,  3,    1);
			// NaZak comes from the 30-character field where Generate put data[4], parsed with
			// tableAMSZaklLink65's own FormatNaZak.
			parent.tableAMSZaklLink65.NaZak = Language.ValStr(TextRead(  11,  2,  30,    1), parent.tableAMSZaklLink65.FormatNaZak);
		}
	}
}
