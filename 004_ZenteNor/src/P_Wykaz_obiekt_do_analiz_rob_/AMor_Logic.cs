/*
 * Lays out the fixed-width text blocks of a printed listing and drives one print run that fills
 * them. Each form class gives its size in GetSize and places record.Data strings and fixed heading
 * text at column and row positions in Generate. Its Read copies text from those positions back
 * into fields of the shared parent program. Selekcja.Run opens a TextOutputEngine on the parent's
 * trimmed file path, shows a wait message, runs the Wydruk task for each loaded row, then appends
 * either an interruption block or the closing totals block. Appended blocks are rendered only when
 * Generate is called at the end of Run.
 */
#pragma warning disable CS0109, CS0162

namespace ZenteNor.P_Wykaz_obiekt_do_analiz_rob_ {


/// <summary>
/// One-row form, 273 columns wide, that prints a single pre-built line passed as record.Data[0].
/// The L2 to L6 forms below repeat this layout and differ only in which parent line object Read
/// fills.
/// </summary>
public class Report_P_Wykaz_obiekt_do_analiz_rob__L1: KMPRuntime.Report.TextOutputForm {
	private P_Wykaz_obiekt_do_analiz_rob_ parent;

	/// <summary>
	/// The parameterless constructor leaves parent null, so Read can only be used on instances
	/// built with the constructor that takes the parent.
	/// </summary>
	public Report_P_Wykaz_obiekt_do_analiz_rob__L1() {
	}

	public Report_P_Wykaz_obiekt_do_analiz_rob__L1(P_Wykaz_obiekt_do_analiz_rob_ parent) {
		this.parent = parent;
	}

	/// <summary>
	/// Width 273 and height 1; Generate keeps its field to columns 0 through 271.
	/// </summary>
	protected override int[] GetSize() {
			return new int[] {273, 1};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 272, 1, ((string)record.Data[0]));
	}

	public override void Read() {
				// Parses the 272 printed characters through ValStr with the parent's line format
				// and stores them in parent.L1, the reverse of Generate.
				parent.L1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
	}

} // end of Report_P_Wykaz_obiekt_do_analiz_rob__L1


/// <summary>
/// Same single-line layout as the L1 form; Read writes into parent.L2.
/// </summary>
public class Report_P_Wykaz_obiekt_do_analiz_rob__L2: KMPRuntime.Report.TextOutputForm {
	private P_Wykaz_obiekt_do_analiz_rob_ parent;

	public Report_P_Wykaz_obiekt_do_analiz_rob__L2() {
	}

	public Report_P_Wykaz_obiekt_do_analiz_rob__L2(P_Wykaz_obiekt_do_analiz_rob_ parent) {
		this.parent = parent;
	}

	protected override int[] GetSize() {
			return new int[] {273, 1};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 272, 1, ((string)record.Data[0]));
	}

	public override void Read() {
				parent.L2.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.L2.FormatLinia_wydruku);
	}

} // end of Report_P_Wykaz_obiekt_do_analiz_rob__L2


/// <summary>
/// Same single-line layout as the L1 form; Read writes into parent.L3.
/// </summary>
public class Report_P_Wykaz_obiekt_do_analiz_rob__L3: KMPRuntime.Report.TextOutputForm {
	private P_Wykaz_obiekt_do_analiz_rob_ parent;

	public Report_P_Wykaz_obiekt_do_analiz_rob__L3() {
	}

	public Report_P_Wykaz_obiekt_do_analiz_rob__L3(P_Wykaz_obiekt_do_analiz_rob_ parent) {
		this.parent = parent;
	}

	protected override int[] GetSize() {
			return new int[] {273, 1};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 272, 1, ((string)record.Data[0]));
	}

	public override void Read() {
				parent.L3.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
	}

} // end of Report_P_Wykaz_obiekt_do_analiz_rob__L3


/// <summary>
/// Same single-line layout as the L1 form; Read writes into parent.L4.
/// </summary>
public class Report_P_Wykaz_obiekt_do_analiz_rob__L4: KMPRuntime.Report.TextOutputForm {
	private P_Wykaz_obiekt_do_analiz_rob_ parent;

	public Report_P_Wykaz_obiekt_do_analiz_rob__L4() {
	}

	public Report_P_Wykaz_obiekt_do_analiz_rob__L4(P_Wykaz_obiekt_do_analiz_rob_ parent) {
		this.parent = parent;
	}

	protected override int[] GetSize() {
			return new int[] {273, 1};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 272, 1, ((string)record.Data[0]));
	}

	public override void Read() {
				parent.L4.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.L4.FormatLinia_wydruku);
	}

} // end of Report_P_Wykaz_obiekt_do_analiz_rob__L4


/// <summary>
/// Same single-line layout as the L1 form; Read writes into parent.L5.
/// </summary>
public class Report_P_Wykaz_obiekt_do_analiz_rob__L5: KMPRuntime.Report.TextOutputForm {
	private P_Wykaz_obiekt_do_analiz_rob_ parent;

	public Report_P_Wykaz_obiekt_do_analiz_rob__L5() {
	}

	public Report_P_Wykaz_obiekt_do_analiz_rob__L5(P_Wykaz_obiekt_do_analiz_rob_ parent) {
		this.parent = parent;
	}

	protected override int[] GetSize() {
			return new int[] {273, 1};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 272, 1, ((string)record.Data[0]));
	}

	public override void Read() {
				parent.L5.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.L5.FormatLinia_wydruku);
	}

} // end of Report_P_Wykaz_obiekt_do_analiz_rob__L5


/// <summary>
/// Same single-line layout as the L1 form; Read writes into parent.L6.
/// </summary>
public class Report_P_Wykaz_obiekt_do_analiz_rob__L6: KMPRuntime.Report.TextOutputForm {
	private P_Wykaz_obiekt_do_analiz_rob_ parent;

	public Report_P_Wykaz_obiekt_do_analiz_rob__L6() {
	}

	public Report_P_Wykaz_obiekt_do_analiz_rob__L6(P_Wykaz_obiekt_do_analiz_rob_ parent) {
		this.parent = parent;
	}

	protected override int[] GetSize() {
			return new int[] {273, 1};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 272, 1, ((string)record.Data[0]));
	}

	public override void Read() {
				parent.L6.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
	}

} // end of Report_P_Wykaz_obiekt_do_analiz_rob__L6


/// <summary>
/// Eleven-row first-page header. Row 0 stays empty, and rows 1 and 2 carry the title lines from
/// record.Data[0] and [1]. Row 3 holds the report symbol at column 0 and an operator line at column
/// 106. Rows 4 to 10 hold a fixed 161-column table heading, with column numbers 1 to 14 between
/// rule lines.
/// </summary>
public class Report_P_Wykaz_obiekt_do_analiz_rob__Naglowek_WYDRUKU: KMPRuntime.Report.TextOutputForm {
	private P_Wykaz_obiekt_do_analiz_rob_ parent;

	public Report_P_Wykaz_obiekt_do_analiz_rob__Naglowek_WYDRUKU() {
	}

	public Report_P_Wykaz_obiekt_do_analiz_rob__Naglowek_WYDRUKU(P_Wykaz_obiekt_do_analiz_rob_ parent) {
		this.parent = parent;
	}

	protected override int[] GetSize() {
			return new int[] {273, 11};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 1, 90, 1, ((string)record.Data[0]));
			TextField(0, 2, 250, 1, ((string)record.Data[1]));
			TextField(0, 3, 11, 1, ((string)record.Data[2]));
			TextField(106, 3, 55, 1, ((string)record.Data[3]));
			// The bar positions in this rule (0, 7, 11, 18, 31, 72 and onward) match the
			// separators placed in rows 5 to 10 and in the continuation header. Moving one column
			// therefore means moving it in every row and in Pocz_strony as well.
			TextField(0, 4, 161, 1, "|------|---|------|------------|----------------------------------------|------|---|--"
				+ "|-----------------------------------------------|----------|------|-------|");
			TextField(0, 5, 1, 1, "|");
			TextField(7, 5, 1, 1, "|");
			TextField(11, 5, 1, 1, "|");
			TextField(18, 5, 1, 1, "|");
			TextField(31, 5, 1, 1, "|");
			TextField(49, 5, 5, 1, "Nazwa");
			TextField(72, 5, 15, 1, "|Stopa |Wsp|Me|");
			TextField(99, 5, 23, 1, "Stan na początek okresu");
			TextField(134, 5, 1, 1, "|");
			TextField(138, 5, 4, 1, "Data");
			TextField(145, 5, 16, 1, "|Stopa | Stopa |");
			TextField(0, 6, 5, 1, "| Lp.");
			TextField(7, 6, 9, 1, "|KR | DSP");
			TextField(18, 6, 1, 1, "|");
			TextField(24, 6, 2, 1, "Nr");
			TextField(31, 6, 1, 1, "|");
			TextField(44, 6, 15, 1, "środka trwałego");
			TextField(72, 6, 89, 1, "|podat-|pod|to|---------------|---------------|---------------|przyjęcia |umorz"
				+ ".|bilan- |");
			TextField(0, 7, 1, 1, "|");
			TextField(7, 7, 9, 1, "|ST | WNP");
			TextField(18, 7, 14, 1, "|inwentarzowy|");
			TextField(48, 7, 7, 1, "lub WNP");
			TextField(72, 7, 5, 1, "|kowa");
			TextField(79, 7, 40, 1, "|wyż|da|Wartość począt | Umorzenie dot.|");
			TextField(124, 7, 5, 1, "Netto");
			TextField(134, 7, 23, 1, "|do ekspl. |aktual|sowa");
			TextField(160, 7, 1, 1, "|");
			TextField(0, 8, 161, 1, "|---------------------------------------------------------------------------------"
				+ "------------------------------------------------------------------|");
			TextField(0, 9, 1, 1, "|");
			TextField(3, 9, 1, 1, "1");
			TextField(7, 9, 5, 1, "| 2 |");
			TextField(14, 9, 1, 1, "3");
			TextField(18, 9, 1, 1, "|");
			TextField(24, 9, 1, 1, "4");
			TextField(31, 9, 1, 1, "|");
			TextField(51, 9, 1, 1, "5");
			TextField(72, 9, 1, 1, "|");
			TextField(75, 9, 1, 1, "6");
			TextField(79, 9, 8, 1, "| 7 |8 |");
			TextField(93, 9, 1, 1, "9");
			TextField(102, 9, 1, 1, "|");
			TextField(110, 9, 2, 1, "10");
			TextField(118, 9, 1, 1, "|");
			TextField(126, 9, 2, 1, "11");
			TextField(134, 9, 1, 1, "|");
			TextField(139, 9, 2, 1, "12");
			TextField(145, 9, 1, 1, "|");
			TextField(148, 9, 2, 1, "13");
			TextField(152, 9, 1, 1, "|");
			TextField(155, 9, 2, 1, "14");
			TextField(160, 9, 1, 1, "|");
			TextField(0, 10, 161, 1, "|------|---|------|------------|----------------------------------------|------|---|--"
				+ "|---------------|---------------|---------------|----------|------|-------|");
	}

	public override void Read() {
				// Only the two data fields of row 3 are read back; the title rows 1 and 2 are not
				// copied into the parent.
				parent.v_Symbol_WYDRUKU = KMPRuntime.Lang.Language.ValStr(TextRead(0, 3, 11, 1), parent.Formatv_Symbol_WYDRUKU);
				parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(106, 3, 55, 1), parent.v_Linia_OPER.FormatLinia_wydruku);
	}

} // end of Report_P_Wykaz_obiekt_do_analiz_rob__Naglowek_WYDRUKU


/// <summary>
/// Six-row header printed at the top of each following page. Row 0 shows '... c.d.' with the page
/// number right-aligned in four columns at column 12 and a one-character field at 17. Row 1 holds
/// the symbol and a 17-character date-time at column 144, row 2 a header line, and rows 3 to 5 the
/// numbered column row between two rules.
/// </summary>
public class Report_P_Wykaz_obiekt_do_analiz_rob__Pocz_strony: KMPRuntime.Report.TextOutputForm {
	private P_Wykaz_obiekt_do_analiz_rob_ parent;

	public Report_P_Wykaz_obiekt_do_analiz_rob__Pocz_strony() {
	}

	public Report_P_Wykaz_obiekt_do_analiz_rob__Pocz_strony(P_Wykaz_obiekt_do_analiz_rob_ parent) {
		this.parent = parent;
	}

	protected override int[] GetSize() {
			return new int[] {273, 6};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(3, 0, 8, 1, "... c.d.");
			TextField(12, 0, 4, 1, ((string)record.Data[0]), HorizontalAlign.Right);
			TextField(17, 0, 1, 1, ((string)record.Data[1]));
			TextField(0, 1, 9, 1, ((string)record.Data[2]));
			TextField(144, 1, 17, 1, ((string)record.Data[3]));
			TextField(0, 2, 272, 1, ((string)record.Data[4]));
			TextField(0, 3, 161, 1, "|------|---|------|------------|----------------------------------------|------|---|--"
				+ "|---------------|---------------|---------------|----------|------|-------|");
			TextField(0, 4, 1, 1, "|");
			TextField(3, 4, 1, 1, "1");
			TextField(7, 4, 5, 1, "| 2 |");
			TextField(14, 4, 1, 1, "3");
			TextField(18, 4, 1, 1, "|");
			TextField(24, 4, 1, 1, "4");
			TextField(31, 4, 1, 1, "|");
			TextField(51, 4, 1, 1, "5");
			TextField(72, 4, 1, 1, "|");
			TextField(75, 4, 1, 1, "6");
			TextField(79, 4, 8, 1, "| 7 |8 |");
			TextField(94, 4, 1, 1, "9");
			TextField(102, 4, 1, 1, "|");
			TextField(109, 4, 2, 1, "10");
			TextField(118, 4, 1, 1, "|");
			TextField(126, 4, 2, 1, "11");
			TextField(134, 4, 1, 1, "|");
			TextField(139, 4, 2, 1, "12");
			TextField(145, 4, 1, 1, "|");
			TextField(148, 4, 2, 1, "13");
			TextField(152, 4, 1, 1, "|");
			TextField(155, 4, 2, 1, "14");
			TextField(160, 4, 1, 1, "|");
			TextField(0, 5, 161, 1, "|------|---|------|------------|----------------------------------------|------|---|--"
				+ "|---------------|---------------|---------------|----------|------|-------|");
	}

	public override void Read() {
				// The page number is copied as its raw four-character text, without ValStr, into
				// the string form of the page number.
				parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
				parent.v_Symbol_WYDRUKU = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 9, 1), parent.Formatv_Symbol_WYDRUKU);
				parent.v_CzasData.CzasData_wydruk = KMPRuntime.Lang.Language.ValStr(TextRead(144, 1, 17, 1), parent.v_CzasData.FormatCzasData_wydruk);
				parent.v_Linia_nagl_strony.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 2, 272, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
	}

} // end of Report_P_Wykaz_obiekt_do_analiz_rob__Pocz_strony


/// <summary>
/// Three-row block used when printing is interrupted; TaskFinalize fills it with an
/// exclamation-mark rule, a centred message and the same rule again.
/// </summary>
public class Report_P_Wykaz_obiekt_do_analiz_rob__Przerwanie_wydruku: KMPRuntime.Report.TextOutputForm {
	private P_Wykaz_obiekt_do_analiz_rob_ parent;

	public Report_P_Wykaz_obiekt_do_analiz_rob__Przerwanie_wydruku() {
	}

	public Report_P_Wykaz_obiekt_do_analiz_rob__Przerwanie_wydruku(P_Wykaz_obiekt_do_analiz_rob_ parent) {
		this.parent = parent;
	}

	protected override int[] GetSize() {
			return new int[] {273, 3};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 272, 1, ((string)record.Data[0]));
			TextField(0, 1, 272, 1, ((string)record.Data[1]));
			TextField(0, 2, 272, 1, ((string)record.Data[2]));
	}

	public override void Read() {
				parent.L1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
				parent.L1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
	}

} // end of Report_P_Wykaz_obiekt_do_analiz_rob__Przerwanie_wydruku


/// <summary>
/// One-row underline form whose field is 250 columns wide; its Read copies nothing back to the
/// parent.
/// </summary>
public class Report_P_Wykaz_obiekt_do_analiz_rob__Podkreslenie: KMPRuntime.Report.TextOutputForm {
	private P_Wykaz_obiekt_do_analiz_rob_ parent;

	public Report_P_Wykaz_obiekt_do_analiz_rob__Podkreslenie() {
	}

	public Report_P_Wykaz_obiekt_do_analiz_rob__Podkreslenie(P_Wykaz_obiekt_do_analiz_rob_ parent) {
		this.parent = parent;
	}

	protected override int[] GetSize() {
			return new int[] {273, 1};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 250, 1, ((string)record.Data[0]));
	}

	public override void Read() {
	}

} // end of Report_P_Wykaz_obiekt_do_analiz_rob__Podkreslenie


/// <summary>
/// Five-row closing block: a rule, then the 'Ogółem na wydruku' totals row with three right-aligned
/// 15-column amounts at columns 87, 103 and 119. A second rule follows, then a footer line in row 3
/// and a legend row with one extra character at column 48.
/// </summary>
public class Report_P_Wykaz_obiekt_do_analiz_rob__KONIEC: KMPRuntime.Report.TextOutputForm {
	private P_Wykaz_obiekt_do_analiz_rob_ parent;

	public Report_P_Wykaz_obiekt_do_analiz_rob__KONIEC() {
	}

	public Report_P_Wykaz_obiekt_do_analiz_rob__KONIEC(P_Wykaz_obiekt_do_analiz_rob_ parent) {
		this.parent = parent;
	}

	protected override int[] GetSize() {
			return new int[] {273, 5};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 161, 1, "|------------------------------------------------------------------------------"
				+ "-------|---------------|---------------|---------------|-------------------------|");
			TextField(0, 1, 19, 1, "| Ogółem na wydruku");
			TextField(86, 1, 1, 1, "|");
			TextField(87, 1, 15, 1, ((string)record.Data[0]), HorizontalAlign.Right);
			TextField(102, 1, 1, 1, "|");
			TextField(103, 1, 15, 1, ((string)record.Data[1]), HorizontalAlign.Right);
			TextField(118, 1, 1, 1, "|");
			TextField(119, 1, 15, 1, ((string)record.Data[2]), HorizontalAlign.Right);
			TextField(134, 1, 1, 1, "|");
			TextField(160, 1, 1, 1, "|");
			TextField(0, 2, 161, 1, "|------------------------------------------------------------------------------"
				+ "-------|---------------|---------------|---------------|-------------------------|");
			TextField(0, 3, 270, 1, ((string)record.Data[3]));
			TextField(0, 4, 43, 1, "Legenda: R - obiekt rozchodowany całkowicie");
			TextField(48, 4, 1, 1, ((string)record.Data[4]));
	}

	public override void Read() {
				// Only the first two amounts are read back, as strings, into the Obroty_String
				// fields; the third amount and the legend character are not read.
				parent.v_S9.Obroty_String = TextRead(87, 1, 15, 1);
				parent.v_S10.Obroty_String = TextRead(103, 1, 15, 1);
				parent.v_Linia_nagl_strony.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 3, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
	}

} // end of Report_P_Wykaz_obiekt_do_analiz_rob__KONIEC

} // end of namespace AMor.P_Wykaz_obiekt_do_analiz_rob_

namespace ZenteNor.P_Wykaz_obiekt_do_analiz_rob_ {


/// <summary>
/// Runs the print pass for the parent program. It owns the output engine, starts the per-row Wydruk
/// task and, when needed, the Pocz_STRONY page-break task, and calls the shared wait-message and
/// page-footer programs.
/// </summary>
public class Selekcja {

		/// <summary>
		/// Created fresh in each Run and pushed on FormStack for the length of the pass;
		/// RowLoadData uses its CurrentDataRow and DisableKeys.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Output engine for the pass. It is created in Run and set back to null after Generate, so
		/// it is only valid while Run is executing.
		/// </summary>
		public KMPRuntime.Report.TextOutputEngine IODrukarkaEkranPlik;

		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public P_Wykaz_obiekt_do_analiz_rob_ parent;

		public Wydruk TaskWydruk;
		public Pocz_STRONY TaskPocz_STRONY;
		/// <summary>
		/// Program references obtained from ClassRepository on demand. They stay null until first
		/// provided, which is why every use below checks for null.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;
		public ZenteNor.AllPrograms.IPlusiStopka_wydruku_WYDRUK ProgPlusiStopka_wydruku_WYDRUK;

	public Selekcja() {
			RegisterFields();
	}

	public Selekcja(P_Wykaz_obiekt_do_analiz_rob_ parentControl) {
			this.parent = parentControl;
			RegisterFields();
	}

		/// <summary>
		/// Builds the reflect FieldStack over this instance; both constructors call this.
		/// </summary>
		private void RegisterFields() {
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
		}

		public static Selekcja Provide(P_Wykaz_obiekt_do_analiz_rob_ parentControl) {
			return new Selekcja(parentControl);
		}

		/// <summary>
		/// Ends a wait-message program left from an earlier call before providing a new one, so
		/// only one is live. It then shows the 'please wait, printing' message.
		/// </summary>
		private void TaskInitialize() {
			if (((object)ProgPlusiCentr) != null) {
				ProgPlusiCentr.Terminate();
			}
			ProgPlusiCentr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
			ProgPlusiCentr.Run("Proszę czekać DRUKUJĘ !!!");
		}

		/// <summary>
		/// Chooses the ending from parent.v_Czy_nacis_ESC. When it is set, an interruption block is
		/// appended and no totals are printed; otherwise the footer program runs and the totals
		/// block follows. The two ifs test opposite conditions, so exactly one branch runs.
		/// </summary>
		private void TaskFinalize() {
			if (parent.v_Czy_nacis_ESC) {
				// L1 becomes a rule of '!' as wide as the report and L2 the message; both are then
				// reused as the rows of the block.
				parent.L1.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("!", parent.v_szerokosc_wydruku);
				parent.L2.Linia_wydruku = "Przerwano drukowanie";
				// The middle row centres the trimmed message by prepending, as spaces, half of the
				// width minus the message length. For example, width 161 and the 20-character
				// 'Przerwano drukowanie' leave 141, so about 70 spaces precede it.
				IODrukarkaEkranPlik.Append(typeof(Report_P_Wykaz_obiekt_do_analiz_rob__Przerwanie_wydruku), new object[] {
					KMPRuntime.Lang.Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", (int)KMPRuntime.Lang.Numbers.div(parent.v_szerokosc_wydruku - KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(parent.L2.Linia_wydruku)), 2)) + KMPRuntime.Lang.Strings.STrim(parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					KMPRuntime.Lang.Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				}, new object[0], new object[0]);
			}
			if (!parent.v_Czy_nacis_ESC) {
				// The footer program receives the current width and header line. It returns values
				// in P_szer_wydruku and RET_Linia_1, which replace the parent's fields before the
				// totals are built.
				ProgPlusiStopka_wydruku_WYDRUK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiStopka_wydruku_WYDRUK>(this);
				ProgPlusiStopka_wydruku_WYDRUK.Run(parent.v_szerokosc_wydruku, parent.v_Linia_nagl_strony.Linia_wydruku);
				parent.v_szerokosc_wydruku = ProgPlusiStopka_wydruku_WYDRUK.P_szer_wydruku;
				parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiStopka_wydruku_WYDRUK.RET_Linia_1;
				if (((double)(parent.v_NR_Lini + 2)) > parent.v_DL_strony.DL_strony_wydruku) {
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
				}
				// Data[0] and [1] are the running totals v_S9 and v_S10, and Data[2] is their
				// difference, S9 minus S10. Data[3] is the footer line just returned, and Data[4]
				// the character from ToOldChar(12).
				IODrukarkaEkranPlik.Append(typeof(Report_P_Wykaz_obiekt_do_analiz_rob__KONIEC), new object[] {
					KMPRuntime.Lang.Language.Str(parent.v_S9.Obroty, "N#########.##C"),
					KMPRuntime.Lang.Language.Str(parent.v_S10.Obroty, "N#########.##C"),
					KMPRuntime.Lang.Language.Str(parent.v_S9.Obroty - (parent.v_S10.Obroty), "N#########.##C"),
					KMPRuntime.Lang.Language.Str(parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Language.ToOldChar(12), "X")
				}, new object[0], new object[0]);
			}
		}

		/// <summary>
		/// Called once per loaded row. It terminates the previous row's Wydruk task before
		/// providing and running a new one, so tasks do not pile up.
		/// </summary>
		private void RowInitialize() {
			if (((object)TaskWydruk) != null) {
				TaskWydruk.Terminate();
			}
			TaskWydruk = Wydruk.Provide(this);
			TaskWydruk.Run();
		}

	/// <summary>
	/// Order matters: the control is pushed before any child task runs and removed only after
	/// Terminate. Generate renders every appended block only after the closing block has been
	/// added.
	/// </summary>
	public virtual void Run() {
			executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
			IODrukarkaEkranPlik = new KMPRuntime.Report.TextOutputEngine(this, KMPRuntime.Lang.Strings.STrim(parent.v_plik_LOS.Pelny_plik), false, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// RowLoadData decides both whether a row exists and whether to stop; ApplicationEvents
			// is given a turn after each row.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			// Terminate also calls CloseForm, so all child tasks and programs are ended and closed
			// before the output is generated.
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
			if (IODrukarkaEkranPlik != null) {
				IODrukarkaEkranPlik.Generate();
			}
			IODrukarkaEkranPlik = null;
	}

	/// <summary>
	/// Ends each child that has been created, in a fixed order, then closes them all through
	/// CloseForm.
	/// </summary>
	public virtual void Terminate() {
			if (((object)TaskWydruk) != null) {
				TaskWydruk.Terminate();
			}
			if (((object)TaskPocz_STRONY) != null) {
				TaskPocz_STRONY.Terminate();
			}
			if (((object)ProgPlusiCentr) != null) {
				ProgPlusiCentr.Terminate();
			}
			if (((object)ProgPlusiStopka_wydruku_WYDRUK) != null) {
				ProgPlusiStopka_wydruku_WYDRUK.Terminate();
			}
			CloseForm();
	}

	public virtual void CloseForm() {
			if (((object)TaskWydruk) != null) {
				TaskWydruk.CloseForm();
			}
			if (((object)TaskPocz_STRONY) != null) {
				TaskPocz_STRONY.CloseForm();
			}
			if (((object)ProgPlusiCentr) != null) {
				ProgPlusiCentr.CloseForm();
			}
			if (((object)ProgPlusiStopka_wydruku_WYDRUK) != null) {
				ProgPlusiStopka_wydruku_WYDRUK.CloseForm();
			}
	}

		/// <summary>
		/// Keys are disabled while the row is prepared and re-enabled on every return path.
		/// DataProcessBreak starts true, so once CurrentDataRow is no longer -1 the method returns
		/// false. After the first row sets CurrentDataRow to 0, the next call ends the loop, so the
		/// row body runs at most once per pass.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool DataInitializeResult;
			bool DataProcessBreak = true;
			DataProcessBreak = DataProcessBreak || KMPRuntime.Lang.Keyboard.PoolEscKey();
			if (!(executionControl.CurrentDataRow == -1)) {
				if (DataProcessBreak) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			DataInitializeResult = DataInitialize(RowNumber);
			// Recorded before the result is checked, so the next call sees a row already processed
			// and takes the break path above.
			executionControl.CurrentDataRow = RowNumber;
			if (DataInitializeResult) {
				executionControl.DisableKeys = false;
				return true;
			} else {
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Always reports that row data is available, so ending the loop is left entirely to the
		/// break check in RowLoadData.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			return true;
		}

	/// <summary>
	/// Forwards the key flag only to Pocz_STRONY and the footer program when they exist; the result
	/// is false whatever they do.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) {
			if (((object)TaskPocz_STRONY) != null) {
				TaskPocz_STRONY.ProcessKeys(sendKeyBack);
			}
			if (((object)ProgPlusiStopka_wydruku_WYDRUK) != null) {
				ProgPlusiStopka_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
			}
			return false;
	}

} // end of Selekcja

} // end of namespace AMor.P_Wykaz_obiekt_do_analiz_rob_

#pragma warning restore CS0109, CS0162
