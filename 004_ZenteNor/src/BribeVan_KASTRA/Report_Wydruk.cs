/*
 * Five fixed-size text report forms lay out the bands of the Wydruk printout: headers, a
 * continuation footer, a frame block and single record lines. Generate writes the strings from an
 * output record's Data array into fixed column and row cells, and Read pulls text back from the
 * same cells into fields, converting through Lang.ValStr with each field's format. Read targets
 * either the Wydruk form or the object three parent levels above it. The Data index order in
 * Generate must match how the caller fills the record, and Read's coordinates must match
 * Generate's cells. Read needs the one-argument constructor, because the parameterless one leaves
 * parent null.
 */
namespace BribeVan_KASTRA {
	using Report = KMPRuntime.Report;
	using Lang = KMPRuntime.Lang.Language;

	#region Generated
	public class Report_Wydruk_Naglowek_STR_pelny : Report.TextOutputForm {
		Wydruk parent;
		public Report_Wydruk_Naglowek_STR_pelny(){
		}

		public Report_Wydruk_Naglowek_STR_pelny(Wydruk parent){
			this.parent = parent;
		}

		/// <summary>
		/// Width 600 columns by 8 rows, matching rows 0 to 7 that Generate fills.
		/// </summary>
		protected override int[] GetSize(){
			return new int[] {600, 8};
		}

		/// <summary>
		/// Takes ten strings, Data[0] to Data[9]; row 1 is split into a 10-cell symbol and a
		/// 589-cell number, and row 2 holds a fixed label followed by a right-aligned 3-cell code
		/// and a 30-cell description.
		/// </summary>
		protected override void Generate( Report.OutputRecord record ){
			TextField(0, 0, 599, 1, (string)record.Data[0]);//LINIA_TOP_RAMKA
			TextField(0, 1, 9, 1, (string)record.Data[1]);//SYMBOL
			TextField(10, 1, 589, 1, (string)record.Data[2]);//NR
			TextField(0, 2, 6, 1, "Zakład");
			TextField(7, 2, 3, 1, (string)record.Data[3], Report.TextOutputForm.HorizontalAlign.RIGHT);//NS_ZAK
			TextField(11, 2, 30, 1, (string)record.Data[4]);//ZAK_INFO
			TextField(0, 3, 599, 1, (string)record.Data[5]);//LINIA_TOP_RAMKA
			TextField(0, 4, 599, 1, (string)record.Data[6]);//LINIA_NAZW_RAMKA
			TextField(0, 5, 599, 1, (string)record.Data[7]);//LINIA_SRODEK_RAMKA
			TextField(0, 6, 599, 1, (string)record.Data[8]);//LINIA_SRODEK2_RAMKA
			TextField(0, 7, 599, 1, (string)record.Data[9]);//LINIA_BOTTOM_RAMKA
		}

		/// <summary>
		/// Row 0 and the NR cell are not read back. The 3-cell code is stored through a _String
		/// property without Lang.ValStr, while the other cells are converted with their target's
		/// format.
		/// </summary>
		public override void Read() {
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Lang.ValStr( TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);//SYMBOL
			parent.tableAMNKaSTra.SyZak_String = TextRead(7, 2, 3, 1);//NS_ZAK
			parent.tableAMSZaklLink125.NaZak = Lang.ValStr( TextRead(11, 2, 30, 1), parent.tableAMSZaklLink125.FormatNaZak);//ZAK_INFO
			parent.parent.parent.v_Ramka_Top.Linia_wydruku = Lang.ValStr( TextRead(0, 3, 599, 1), parent.parent.parent.v_Ramka_Top.FormatLinia_wydruku);//LINIA_TOP_RAMKA
			parent.parent.parent.v_Ramka_Nazwy.Linia_wydruku = Lang.ValStr( TextRead(0, 4, 599, 1), parent.parent.parent.v_Ramka_Nazwy.FormatLinia_wydruku);//LINIA_NAZW_RAMKA
			parent.parent.parent.v_Ramka_Srodek.Linia_wydruku = Lang.ValStr( TextRead(0, 5, 599, 1), parent.parent.parent.v_Ramka_Srodek.FormatLinia_wydruku);//LINIA_SRODEK_RAMKA
			parent.parent.parent.v_Ramka_Cyferki.Linia_wydruku = Lang.ValStr( TextRead(0, 6, 599, 1), parent.parent.parent.v_Ramka_Cyferki.FormatLinia_wydruku);//LINIA_SRODEK2_RAMKA
			parent.parent.parent.v_Ramka_Bottom.Linia_wydruku = Lang.ValStr( TextRead(0, 7, 599, 1), parent.parent.parent.v_Ramka_Bottom.FormatLinia_wydruku);//LINIA_BOTTOM_RAMKA
		}
	}

	/// <summary>
	/// One-row footer band of 600 columns.
	/// </summary>
	public class Report_Wydruk_Koniec_STR_20 : Report.TextOutputForm {
		Wydruk parent;
		public Report_Wydruk_Koniec_STR_20(){
		}

		public Report_Wydruk_Koniec_STR_20(Wydruk parent){
			this.parent = parent;
		}

		protected override int[] GetSize(){
			return new int[] {600, 1};
		}

		/// <summary>
		/// Places the page number right-aligned in 4 cells at column 12, after a literal
		/// continuation text in columns 3 to 10.
		/// </summary>
		protected override void Generate( Report.OutputRecord record ){
			TextField(3, 0, 8, 1, "... c.d.");
			TextField(12, 0, 4, 1, (string)record.Data[0], Report.TextOutputForm.HorizontalAlign.RIGHT);//NR_STRONY_WYDRUKU
			TextField(17, 0, 1, 1, (string)record.Data[1]);//STR
		}

		/// <summary>
		/// Only the page number cell is read back; the literal and the Data[1] cell are ignored.
		/// </summary>
		public override void Read() {
			parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);//NR_STRONY_WYDRUKU
		}
	}

	/// <summary>
	/// Six-row header whose first three rows match the eight-row header, with a single frame line
	/// between its top and bottom lines.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_krot_ : Report.TextOutputForm {
		Wydruk parent;
		public Report_Wydruk_Naglowek_STR_krot_(){
		}

		public Report_Wydruk_Naglowek_STR_krot_(Wydruk parent){
			this.parent = parent;
		}

		protected override int[] GetSize(){
			return new int[] {600, 6};
		}

		protected override void Generate( Report.OutputRecord record ){
			TextField(0, 0, 599, 1, (string)record.Data[0]);//LINIA_TOP_RAMKA
			TextField(0, 1, 9, 1, (string)record.Data[1]);//SYMBOL
			TextField(10, 1, 589, 1, (string)record.Data[2]);//NR
			TextField(0, 2, 6, 1, "Zakład");
			TextField(7, 2, 3, 1, (string)record.Data[3], Report.TextOutputForm.HorizontalAlign.RIGHT);//NS_ZAK
			TextField(11, 2, 30, 1, (string)record.Data[4]);//ZAK_INFO
			TextField(0, 3, 599, 1, (string)record.Data[5]);//LINIA_TOP_RAMKA
			TextField(0, 4, 599, 1, (string)record.Data[6]);//LINIA_CYF_RAMKA
			TextField(0, 5, 599, 1, (string)record.Data[7]);//LINIA_BOTTOM_RAMKA
		}

		/// <summary>
		/// Row 4 fills v_Ramka_Cyferki, the same field the eight-row header fills from row 6, so
		/// both variants share one target for that line.
		/// </summary>
		public override void Read() {
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Lang.ValStr( TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);//SYMBOL
			parent.tableAMNKaSTra.SyZak_String = TextRead(7, 2, 3, 1);//NS_ZAK
			parent.tableAMSZaklLink125.NaZak = Lang.ValStr( TextRead(11, 2, 30, 1), parent.tableAMSZaklLink125.FormatNaZak);//ZAK_INFO
			parent.parent.parent.v_Ramka_Top.Linia_wydruku = Lang.ValStr( TextRead(0, 3, 599, 1), parent.parent.parent.v_Ramka_Top.FormatLinia_wydruku);//LINIA_TOP_RAMKA
			parent.parent.parent.v_Ramka_Cyferki.Linia_wydruku = Lang.ValStr( TextRead(0, 4, 599, 1), parent.parent.parent.v_Ramka_Cyferki.FormatLinia_wydruku);//LINIA_CYF_RAMKA
			parent.parent.parent.v_Ramka_Bottom.Linia_wydruku = Lang.ValStr( TextRead(0, 5, 599, 1), parent.parent.parent.v_Ramka_Bottom.FormatLinia_wydruku);//LINIA_BOTTOM_RAMKA
		}
	}

	/// <summary>
	/// Three full-width frame lines, top, middle and bottom.
	/// </summary>
	public class Report_Wydruk_StanKosz : Report.TextOutputForm {
		Wydruk parent;
		public Report_Wydruk_StanKosz(){
		}

		public Report_Wydruk_StanKosz(Wydruk parent){
			this.parent = parent;
		}

		protected override int[] GetSize(){
			return new int[] {600, 3};
		}

		protected override void Generate( Report.OutputRecord record ){
			TextField(0, 0, 599, 1, (string)record.Data[0]);//LINIA_TOP_RAMKA
			TextField(0, 1, 599, 1, (string)record.Data[1]);//LINIA_SROD_RAMKA
			TextField(0, 2, 599, 1, (string)record.Data[2]);//LINIA_BOTTOM_RAMKA
		}

		/// <summary>
		/// Unlike the headers, this form reads into fields of the Wydruk form itself, not the
		/// grandparent object.
		/// </summary>
		public override void Read() {
			parent.v_linia_TOP_Ramka = Lang.ValStr( TextRead(0, 0, 599, 1), parent.Formatv_linia_TOP_Ramka);//LINIA_TOP_RAMKA
			parent.v_linia_srodek_Ramka = Lang.ValStr( TextRead(0, 1, 599, 1), parent.Formatv_linia_srodek_Ramka);//LINIA_SROD_RAMKA
			parent.v_linia_BOTTOM_Ramka = Lang.ValStr( TextRead(0, 2, 599, 1), parent.Formatv_linia_BOTTOM_Ramka);//LINIA_BOTTOM_RAMKA
		}
	}

	/// <summary>
	/// One 600-column line per output record.
	/// </summary>
	public class Report_Wydruk_Rekordy_1 : Report.TextOutputForm {
		Wydruk parent;
		public Report_Wydruk_Rekordy_1(){
		}

		public Report_Wydruk_Rekordy_1(Wydruk parent){
			this.parent = parent;
		}

		protected override int[] GetSize(){
			return new int[] {600, 1};
		}

		protected override void Generate( Report.OutputRecord record ){
			TextField(0, 0, 599, 1, (string)record.Data[0]);//LINIA
		}

		/// <summary>
		/// Stores the whole line into parent.v_linia, converted with parent.Formatv_linia.
		/// </summary>
		public override void Read() {
			parent.v_linia = Lang.ValStr( TextRead(0, 0, 599, 1), parent.Formatv_linia);//LINIA
		}
	}
	#endregion
}
