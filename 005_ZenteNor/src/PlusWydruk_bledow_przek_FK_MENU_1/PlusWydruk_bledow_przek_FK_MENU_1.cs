/*
 * Defines fixed-layout text forms on a 273-column grid: single data lines, a page header, a
 * page-continuation block, an interruption notice and a closing footer. Each form draws its fields
 * in Generate and copies them back into the owning program's variables in Read. Selekcja drives
 * one print run. It opens a TextOutputEngine on the file named by the parent, shows a wait
 * program, then runs a Wydruk task for each loaded row. It finishes with either the interruption
 * block or the footer and only then generates the output. The parent's fields are the shared state
 * between the forms, the row tasks and the finalisation step.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using ZenteNor;
using ZenteNor.AllPrograms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU_1
{
	/// <summary>
	/// One-row form that prints record.Data[0] left-aligned in a 272-column field, and whose Read
	/// parses that text back into parent.L1 using L1's own format.
	/// </summary>
	public class Report_PlusWydruk_bledow_przek_FK_MENU_L1_1: KMPRuntime.Report.TextOutputForm
    {
		/// <summary>
		/// Assigned only by the constructor that takes the parent, so Read needs an instance built
		/// that way.
		/// </summary>
		private PlusWydruk_bledow_przek_FK_MENU_1 parent;

		public Report_PlusWydruk_bledow_przek_FK_MENU_L1_1(): base()
		{
		}

		public Report_PlusWydruk_bledow_przek_FK_MENU_L1_1(PlusWydruk_bledow_przek_FK_MENU_1 parent): base()
		{
			this.parent = parent;
		}

		/// <summary>
		/// The second value matches the number of rows Generate draws on: one row here.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			// Read must use the same column, row and width as this call to get the printed text
			// back.
			TextField(0, 0, 272, 1, (String) (record.Data[0]), TextOutputForm.HorizontalAlign.LEFT);
		}

			public override void Read()
			{
				parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
			}
		}

	/// <summary>
	/// Same one-row layout as the L1 form, except that Read writes into parent.L2.
	/// </summary>
	public class Report_PlusWydruk_bledow_przek_FK_MENU_L2_1: KMPRuntime.Report.TextOutputForm
    {
		private PlusWydruk_bledow_przek_FK_MENU_1 parent;

		public Report_PlusWydruk_bledow_przek_FK_MENU_L2_1(): base()
		{
		}

		public Report_PlusWydruk_bledow_przek_FK_MENU_L2_1(PlusWydruk_bledow_przek_FK_MENU_1 parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (String) (record.Data[0]), TextOutputForm.HorizontalAlign.LEFT);
		}

			public override void Read()
			{
				parent.L2.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L2.FormatLinia_wydruku);
			}
		}

	/// <summary>
	/// Same one-row layout as the L1 form, except that Read writes into parent.L3.
	/// </summary>
	public class Report_PlusWydruk_bledow_przek_FK_MENU_L3_1: KMPRuntime.Report.TextOutputForm
    {
		private PlusWydruk_bledow_przek_FK_MENU_1 parent;

		public Report_PlusWydruk_bledow_przek_FK_MENU_L3_1(): base()
		{
		}

		public Report_PlusWydruk_bledow_przek_FK_MENU_L3_1(PlusWydruk_bledow_przek_FK_MENU_1 parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (String) (record.Data[0]), TextOutputForm.HorizontalAlign.LEFT);
		}

			public override void Read()
			{
				parent.L3.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
			}
		}

	/// <summary>
	/// Same one-row layout as the L1 form, except that Read writes into parent.L4.
	/// </summary>
	public class Report_PlusWydruk_bledow_przek_FK_MENU_L4_1: KMPRuntime.Report.TextOutputForm
    {
		private PlusWydruk_bledow_przek_FK_MENU_1 parent;

		public Report_PlusWydruk_bledow_przek_FK_MENU_L4_1(): base()
		{
		}

		public Report_PlusWydruk_bledow_przek_FK_MENU_L4_1(PlusWydruk_bledow_przek_FK_MENU_1 parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (String) (record.Data[0]), TextOutputForm.HorizontalAlign.LEFT);
		}

			public override void Read()
			{
				parent.L4.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L4.FormatLinia_wydruku);
			}
		}

	/// <summary>
	/// Same one-row layout as the L1 form, except that Read writes into parent.L5.
	/// </summary>
	public class Report_PlusWydruk_bledow_przek_FK_MENU_L5_1: KMPRuntime.Report.TextOutputForm
    {
		private PlusWydruk_bledow_przek_FK_MENU_1 parent;

		public Report_PlusWydruk_bledow_przek_FK_MENU_L5_1(): base()
		{
		}

		public Report_PlusWydruk_bledow_przek_FK_MENU_L5_1(PlusWydruk_bledow_przek_FK_MENU_1 parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (String) (record.Data[0]), TextOutputForm.HorizontalAlign.LEFT);
		}

			public override void Read()
			{
				parent.L5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L5.FormatLinia_wydruku);
			}
		}

	/// <summary>
	/// Same one-row layout as the L1 form, except that Read writes into parent.L6.
	/// </summary>
	public class Report_PlusWydruk_bledow_przek_FK_MENU_L6_1: KMPRuntime.Report.TextOutputForm
    {
		private PlusWydruk_bledow_przek_FK_MENU_1 parent;

		public Report_PlusWydruk_bledow_przek_FK_MENU_L6_1(): base()
		{
		}

		public Report_PlusWydruk_bledow_przek_FK_MENU_L6_1(PlusWydruk_bledow_przek_FK_MENU_1 parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (String) (record.Data[0]), TextOutputForm.HorizontalAlign.LEFT);
		}

			public override void Read()
			{
				parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
			}
		}

	/// <summary>
	/// Eight-row header: row 0 stays blank, rows 1–2 carry the three data values, and rows 3–7 draw
	/// the three-column table heading.
	/// </summary>
	public class Report_PlusWydruk_bledow_przek_FK_MENU_Naglowek_WYDRUKU_1: KMPRuntime.Report.TextOutputForm
    {
		private PlusWydruk_bledow_przek_FK_MENU_1 parent;

		public Report_PlusWydruk_bledow_przek_FK_MENU_Naglowek_WYDRUKU_1(): base()
		{
		}

		public Report_PlusWydruk_bledow_przek_FK_MENU_Naglowek_WYDRUKU_1(PlusWydruk_bledow_przek_FK_MENU_1 parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 8};
		}

		protected override void Generate(OutputRecord record)
		{
			// Data[0] fills row 1, and Read does not copy it back.
			TextField(0, 1, 90, 1, (String) (record.Data[0]), TextOutputForm.HorizontalAlign.LEFT);
			TextField(0, 2, 9, 1, (String) (record.Data[1]), TextOutputForm.HorizontalAlign.LEFT);
			TextField(42, 2, 55, 1, (String) (record.Data[2]), TextOutputForm.HorizontalAlign.LEFT);
			// Dividers in rows 4 and 6 sit at columns 0, 7, 32 and 96, so the table is 97 columns
			// wide, matching this rule line.
			TextField(0, 3, 97, 1, "|------|------------------------|---------------------------------------------------------------|", TextOutputForm.HorizontalAlign.LEFT);
			TextField(0, 4, 5, 1, "| Lp.", TextOutputForm.HorizontalAlign.LEFT);
			TextField(7, 4, 26, 1, "|Rok,Mc,Przedmiot,Strona |", TextOutputForm.HorizontalAlign.LEFT);
			TextField(52, 4, 19, 1, "Błąd - numer i opis", TextOutputForm.HorizontalAlign.LEFT);
			TextField(96, 4, 1, 1, "|", TextOutputForm.HorizontalAlign.LEFT);
			TextField(0, 5, 97, 1, "|-----------------------------------------------------------------------------------------------|", TextOutputForm.HorizontalAlign.LEFT);
			TextField(0, 6, 1, 1, "|", TextOutputForm.HorizontalAlign.LEFT);
			// The digits 1, 2 and 3 are centred under the three table columns.
			TextField(3, 6, 1, 1, "1", TextOutputForm.HorizontalAlign.LEFT);
			TextField(7, 6, 1, 1, "|", TextOutputForm.HorizontalAlign.LEFT);
			TextField(19, 6, 1, 1, "2", TextOutputForm.HorizontalAlign.LEFT);
			TextField(32, 6, 1, 1, "|", TextOutputForm.HorizontalAlign.LEFT);
			TextField(61, 6, 1, 1, "3", TextOutputForm.HorizontalAlign.LEFT);
			TextField(96, 6, 1, 1, "|", TextOutputForm.HorizontalAlign.LEFT);
			TextField(0, 7, 97, 1, "|------|------------------------|---------------------------------------------------------------|", TextOutputForm.HorizontalAlign.LEFT);
		}

			public override void Read()
			{
				// Only Data[1] and Data[2] are read back, into the parent's symbol and
				// operator-line variables.
				parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 2, 9, 1), parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
				parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(42, 2, 55, 1), parent.v_Linia_OPER.FormatLinia_wydruku);
			}
		}

	/// <summary>
	/// Six-row block for continuation pages: a marker with the page number, the symbol and date
	/// line, a full-width header line, then the same column-number rows as the main header.
	/// </summary>
	public class Report_PlusWydruk_bledow_przek_FK_MENU_Pocz_strony_1: KMPRuntime.Report.TextOutputForm
    {
		private PlusWydruk_bledow_przek_FK_MENU_1 parent;

		public Report_PlusWydruk_bledow_przek_FK_MENU_Pocz_strony_1(): base()
		{
		}

		public Report_PlusWydruk_bledow_przek_FK_MENU_Pocz_strony_1(PlusWydruk_bledow_przek_FK_MENU_1 parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 6};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(3, 0, 8, 1, "... c.d.", TextOutputForm.HorizontalAlign.LEFT);
			// The page number is right-aligned in four columns, so values up to four characters
			// fit.
			TextField(12, 0, 4, 1, (String) (record.Data[0]), TextOutputForm.HorizontalAlign.RIGHT);
			TextField(17, 0, 1, 1, (String) (record.Data[1]), TextOutputForm.HorizontalAlign.LEFT);
			TextField(0, 1, 9, 1, (String) (record.Data[2]), TextOutputForm.HorizontalAlign.LEFT);
			TextField(80, 1, 17, 1, (String) (record.Data[3]), TextOutputForm.HorizontalAlign.LEFT);
			TextField(0, 2, 272, 1, (String) (record.Data[4]), TextOutputForm.HorizontalAlign.LEFT);
			TextField(0, 3, 97, 1, "|------|------------------------|---------------------------------------------------------------|", TextOutputForm.HorizontalAlign.LEFT);
			TextField(0, 4, 1, 1, "|", TextOutputForm.HorizontalAlign.LEFT);
			TextField(3, 4, 1, 1, "1", TextOutputForm.HorizontalAlign.LEFT);
			TextField(7, 4, 1, 1, "|", TextOutputForm.HorizontalAlign.LEFT);
			TextField(19, 4, 1, 1, "2", TextOutputForm.HorizontalAlign.LEFT);
			TextField(32, 4, 1, 1, "|", TextOutputForm.HorizontalAlign.LEFT);
			TextField(61, 4, 1, 1, "3", TextOutputForm.HorizontalAlign.LEFT);
			TextField(96, 4, 1, 1, "|", TextOutputForm.HorizontalAlign.LEFT);
			TextField(0, 5, 97, 1, "|------|------------------------|---------------------------------------------------------------|", TextOutputForm.HorizontalAlign.LEFT);
		}

			public override void Read()
			{
				// The page number is kept as raw text, without ValStr formatting.
				parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
				parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
				parent.v_CzasData.CzasData_wydruk = Language.ValStr(TextRead(80, 1, 17, 1), parent.v_CzasData.FormatCzasData_wydruk);
				parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			}
		}

	/// <summary>
	/// Three full-width rows, which TaskFinalize fills with a row of '!', a centred message and
	/// another row of '!'.
	/// </summary>
	public class Report_PlusWydruk_bledow_przek_FK_MENU_Przerwanie_wydruku_1: KMPRuntime.Report.TextOutputForm
    {
		private PlusWydruk_bledow_przek_FK_MENU_1 parent;

		public Report_PlusWydruk_bledow_przek_FK_MENU_Przerwanie_wydruku_1(): base()
		{
		}

		public Report_PlusWydruk_bledow_przek_FK_MENU_Przerwanie_wydruku_1(PlusWydruk_bledow_przek_FK_MENU_1 parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 3};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (String) (record.Data[0]), TextOutputForm.HorizontalAlign.LEFT);
			TextField(0, 1, 272, 1, (String) (record.Data[1]), TextOutputForm.HorizontalAlign.LEFT);
			TextField(0, 2, 272, 1, (String) (record.Data[2]), TextOutputForm.HorizontalAlign.LEFT);
		}

			public override void Read()
			{
				parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
				parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
			}
		}

	/// <summary>
	/// Closing block: a 96-dash rule, then the footer text in columns 0–269 and one extra character
	/// at column 271.
	/// </summary>
	public class Report_PlusWydruk_bledow_przek_FK_MENU_KONIEC_1: KMPRuntime.Report.TextOutputForm
    {
		private PlusWydruk_bledow_przek_FK_MENU_1 parent;

		public Report_PlusWydruk_bledow_przek_FK_MENU_KONIEC_1(): base()
		{
		}

		public Report_PlusWydruk_bledow_przek_FK_MENU_KONIEC_1(PlusWydruk_bledow_przek_FK_MENU_1 parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 2};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 96, 1, "------------------------------------------------------------------------------------------------", TextOutputForm.HorizontalAlign.LEFT);
			TextField(0, 1, 270, 1, (String) (record.Data[0]), TextOutputForm.HorizontalAlign.LEFT);
			TextField(271, 1, 1, 1, (String) (record.Data[1]), TextOutputForm.HorizontalAlign.LEFT);
		}

			public override void Read()
			{
				// Only the footer text is read back, and the single character at column 271 is
				// not.
				parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			}
		}

		/// <summary>
		/// Runs the print pass: it sets up output, starts a wait program, runs a Wydruk task per
		/// loaded row, appends a trailer and generates the file.
		/// </summary>
		public class Selekcja
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Created in Run and set back to null when Run ends, so the Append calls in TaskFinalize
        /// only work during a run.
        /// </summary>
        public TextOutputEngine IODrukarkaEkranPlik;

		[ParentProgram(false, true)]
		public PlusWydruk_bledow_przek_FK_MENU_1 parent;

        /// <summary>
        /// The child tasks and programs are held in fields so that Terminate, CloseForm and
        /// ProcessKeys can reach the latest instance of each.
        /// </summary>
        public Wydruk TaskWydruk;

		public Pocz_STRONY TaskPocz_STRONY;

        public IPlusiCentr ProgPlusiCentr;

        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;

        public Selekcja(): base()
		{
			RegisterFields();
		}

		public Selekcja(PlusWydruk_bledow_przek_FK_MENU_1 parentControl): base()
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			// Built by both constructors, so every instance has a field stack whether or not a
			// parent was given.
			reflect = new FieldStack(this, false);
		}

		public static Selekcja Provide(PlusWydruk_bledow_przek_FK_MENU_1 parentControl)
		{
			return new Selekcja(parentControl);
		}

        private void TaskInitialize()
		{
			// An earlier instance is terminated before the field is replaced, so a repeated call
			// does not leave it running.
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			// Starts the wait program with the message shown while printing runs.
			ProgPlusiCentr.Run("Proszę czekać DRUKUJĘ !!!");
		}

		private void TaskFinalize()
		{
			// Interrupted run: L1 and L2 are reused as scratch lines for the three-row
			// interruption notice.
			if (parent.v_Czy_nacis_ESC)
			{
				parent.L1.Linia_wydruku = Strings.Repeat("!", parent.v_szerokosc_wydruku);
				parent.L2.Linia_wydruku = "Przerwano drukowanie";
				// The message is centred by prefixing div(width − trimmed length, 2) spaces; with
				// width 96 and the 20-character message that gives (96 − 20) / 2 = 38 spaces. L1
				// is passed twice so the message sits between two rows of '!'.
				IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_Przerwanie_wydruku_1), new Object[]{Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int) (Numbers.div(parent.v_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.L2.Linia_wydruku)), 2))) + Strings.STrim(parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new Object[0], new Object[0]);
			}

			// Normal completion: the footer program builds the closing line, and the block below
			// prints it.
			if (parent.v_Czy_nacis_ESC == false)
			{
				ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
				// The current width and header line go in, and the program's results are copied
				// back into the parent on the next two lines.
				ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szerokosc_wydruku, parent.v_Linia_nagl_strony.Linia_wydruku);
				parent.v_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
				parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
				// The closing block takes two rows, so a new page is started first when it would
				// pass the page length; for example, with 60 rows per page and v_NR_Lini at 59, 59
				// + 2 = 61 > 60 triggers Pocz_STRONY.
				if (parent.v_NR_Lini + 2 > parent.v_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
				}
				// The second value is the one character produced by Language.ToOldChar(12), placed
				// at column 271 of the closing block.
				IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_KONIEC_1), new Object[]{Language.Str(parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Language.ToOldChar(12), "X")}, new Object[0], new Object[0]);
			}
		}

        private void RowInitialize()
		{
			// A new Wydruk task is created for each row and replaces the field, so only the last
			// one is terminated and closed later.
			TaskWydruk = Wydruk.Provide(this);
			TaskWydruk.Run();
		}

		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('Q', true, true, true, true);
			// The output target is the parent's file name with surrounding blanks trimmed.
			this.IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.v_plik_LOS.Pelny_plik), false, true);
			// The execution control is pushed onto the form stack for the duration of the run and
			// removed after Terminate.
			FormStack.Stack.Add(this.executionControl);
			TaskInitialize();

			// The loop runs while RowLoadData reports a row, and each pass runs the row task and
			// then processes pending application events.
			for (int rowNumber = 0; RowLoadData(rowNumber) == true; rowNumber++)
			{
				RowInitialize();
				this.executionControl.ApplicationEvents();
			}
			// The trailer must be appended before Generate below, or it would be missing from the
			// output.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
			if (this.IODrukarkaEkranPlik != null)
			{
				// Output is produced only after all child tasks are terminated and closed, and
				// only if the engine exists.
				this.IODrukarkaEkranPlik.Generate();
			}

			this.IODrukarkaEkranPlik = null;
		}

		public virtual void Terminate()
		{
			// Each non-null child is terminated, then CloseForm closes the same set.
			if (TaskWydruk != null)
			{
				TaskWydruk.Terminate();
			}
			if (TaskPocz_STRONY != null)
			{
				TaskPocz_STRONY.Terminate();
			}
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			}
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (TaskWydruk != null)
			{
				TaskWydruk.CloseForm();
			}
			if (TaskPocz_STRONY != null)
			{
				TaskPocz_STRONY.CloseForm();
			}
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.CloseForm();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			}
		}

		/// <summary>
		/// Decides whether another row exists, keeping keys disabled while it checks and
		/// re-enabling them on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			bool dataLoaded;
			// Since isEscapePressed starts true, the test below returns false whenever a row has
			// already been recorded in CurrentDataRow.
			bool isEscapePressed = true;
			isEscapePressed = isEscapePressed || (Keyboard.PoolEscKey() == true);
			if (this.executionControl.CurrentDataRow != -1)
			{
				if (isEscapePressed)
				{
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			dataLoaded = DataInitialize(RowNumber);

			// The row is recorded before the result is returned, so the next call sees a non -1
			// CurrentDataRow.
			this.executionControl.CurrentDataRow = RowNumber;
			if (dataLoaded == true)
			{
				this.executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				this.executionControl.DisableKeys = false;
				return false;
			}
			
		}

		private bool DataInitialize(int RowNumber)
		{
			// No row data is loaded here, so RowLoadData alone decides how many rows are
			// processed.
			return true;
		}

		/// <summary>
		/// Key handling is passed to the row task, the page-start task and the footer program, but
		/// not to the wait program; their results are ignored and false is returned.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskWydruk != null)
			{
				TaskWydruk.ProcessKeys(sendKeyBack);
			}
			if (TaskPocz_STRONY != null)
			{
				TaskPocz_STRONY.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}

}
