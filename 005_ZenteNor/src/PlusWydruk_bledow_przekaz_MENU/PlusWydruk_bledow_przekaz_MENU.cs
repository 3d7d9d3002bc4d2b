/*
 * Prints a ruled, fixed-width text listing into an output file. Selekcja.Run opens a
 * TextOutputEngine on the parent's file path and shows a wait message through IPlusiCentr. It then
 * runs the Wydruk task for each row that RowLoadData accepts. At the end it appends either an
 * interruption block or a footer block, and then generates the output. Each Report_* form lays out
 * one block of lines: Generate writes record values and fixed rulings at column/row positions, and
 * Read parses the same positions back into fields of the shared PlusWydruk_bledow_przekaz_MENU
 * parent object.
 */
namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU
{

	using KMPRuntime.Lang;

	/// <summary>
	/// A one-row block 273 columns wide. Generate writes Data[0] into columns 0–271, and Read
	/// parses that same span back into parent.L1 using L1's format.
	/// </summary>
	public class Report_PlusWydruk_bledow_przekaz_MENU_L1 : KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// This is null when the form is built with the parameterless constructor, and Read
		/// dereferences it, so only forms built with a parent can be read back.
		/// </summary>
		private PlusWydruk_bledow_przekaz_MENU parent = null;
		public Report_PlusWydruk_bledow_przekaz_MENU_L1()
		{
		}
		public Report_PlusWydruk_bledow_przekaz_MENU_L1(PlusWydruk_bledow_przekaz_MENU parent)
			: base()
		{
			this.parent = parent;
		}
		/// <summary>
		/// The form size as {width, height}: 273 columns by 1 row. The 272-wide field leaves column
		/// 272 unused.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[]
			{
				273, 1
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			// Data[0] is cast to string, so the first slot of the record must hold a string or
			// null.
			this.TextField(0, 0, 272, 1, (string)(record.Data[0]));
		}
		public override void Read()
		{
			// Reads the same rectangle that Generate wrote, so positions in both methods must
			// change together.
			parent.L1.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
		}
	}
}

namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU
{

	using KMPRuntime.Lang;

	/// <summary>
	/// Same layout as L1, but Read restores parent.L2.
	/// </summary>
	public class Report_PlusWydruk_bledow_przekaz_MENU_L2 : KMPRuntime.Report.TextOutputForm
	{
		private PlusWydruk_bledow_przekaz_MENU parent = null;
		public Report_PlusWydruk_bledow_przekaz_MENU_L2()
		{
		}
		public Report_PlusWydruk_bledow_przekaz_MENU_L2(PlusWydruk_bledow_przekaz_MENU parent)
			: base()
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[]
			{
				273, 1
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			this.TextField(0, 0, 272, 1, (string)(record.Data[0]));
		}
		public override void Read()
		{
			parent.L2.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 272, 1), parent.L2.FormatLinia_wydruku);
		}
	}
}

namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU
{

	using KMPRuntime.Lang;

	/// <summary>
	/// Same layout as L1, but Read restores parent.L3.
	/// </summary>
	public class Report_PlusWydruk_bledow_przekaz_MENU_L3 : KMPRuntime.Report.TextOutputForm
	{
		private PlusWydruk_bledow_przekaz_MENU parent = null;
		public Report_PlusWydruk_bledow_przekaz_MENU_L3()
		{
		}
		public Report_PlusWydruk_bledow_przekaz_MENU_L3(PlusWydruk_bledow_przekaz_MENU parent)
			: base()
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[]
			{
				273, 1
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			this.TextField(0, 0, 272, 1, (string)(record.Data[0]));
		}
		public override void Read()
		{
			parent.L3.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
		}
	}
}

namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU
{

	using KMPRuntime.Lang;

	/// <summary>
	/// Same layout as L1, but Read restores parent.L4.
	/// </summary>
	public class Report_PlusWydruk_bledow_przekaz_MENU_L4 : KMPRuntime.Report.TextOutputForm
	{
		private PlusWydruk_bledow_przekaz_MENU parent = null;
		public Report_PlusWydruk_bledow_przekaz_MENU_L4()
		{
		}
		public Report_PlusWydruk_bledow_przekaz_MENU_L4(PlusWydruk_bledow_przekaz_MENU parent)
			: base()
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[]
			{
				273, 1
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			this.TextField(0, 0, 272, 1, (string)(record.Data[0]));
		}
		public override void Read()
		{
			parent.L4.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 272, 1), parent.L4.FormatLinia_wydruku);
		}
	}
}

namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU
{

	using KMPRuntime.Lang;

	/// <summary>
	/// Same layout as L1, but Read restores parent.L5.
	/// </summary>
	public class Report_PlusWydruk_bledow_przekaz_MENU_L5 : KMPRuntime.Report.TextOutputForm
	{
		private PlusWydruk_bledow_przekaz_MENU parent = null;
		public Report_PlusWydruk_bledow_przekaz_MENU_L5()
		{
		}
		public Report_PlusWydruk_bledow_przekaz_MENU_L5(PlusWydruk_bledow_przekaz_MENU parent)
			: base()
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[]
			{
				273, 1
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			this.TextField(0, 0, 272, 1, (string)(record.Data[0]));
		}
		public override void Read()
		{
			parent.L5.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 272, 1), parent.L5.FormatLinia_wydruku);
		}
	}
}

namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU
{

	using KMPRuntime.Lang;

	/// <summary>
	/// Same layout as L1, but Read restores parent.L6.
	/// </summary>
	public class Report_PlusWydruk_bledow_przekaz_MENU_L6 : KMPRuntime.Report.TextOutputForm
	{
		private PlusWydruk_bledow_przekaz_MENU parent = null;
		public Report_PlusWydruk_bledow_przekaz_MENU_L6()
		{
		}
		public Report_PlusWydruk_bledow_przekaz_MENU_L6(PlusWydruk_bledow_przekaz_MENU parent)
			: base()
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[]
			{
				273, 1
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			this.TextField(0, 0, 272, 1, (string)(record.Data[0]));
		}
		public override void Read()
		{
			parent.L6.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
		}
	}
}

namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU
{

	using KMPRuntime.Lang;

	/// <summary>
	/// An eight-row heading block. Row 0 stays blank, Data[0] fills a 90-wide field on row 1, and
	/// row 2 carries a 9-column symbol plus a 55-column line starting at column 57. The rows below
	/// form a ruled three-column table head with column numbers 1–3 on row 6.
	/// </summary>
	public class Report_PlusWydruk_bledow_przekaz_MENU_Naglowek_WYDRUKU : KMPRuntime.Report.TextOutputForm
	{
		private PlusWydruk_bledow_przekaz_MENU parent = null;
		public Report_PlusWydruk_bledow_przekaz_MENU_Naglowek_WYDRUKU()
		{
		}
		public Report_PlusWydruk_bledow_przekaz_MENU_Naglowek_WYDRUKU(PlusWydruk_bledow_przekaz_MENU parent)
			: base()
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[]
			{
				273, 8
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			this.TextField(0, 1, 90, 1, (string)(record.Data[0]));
			this.TextField(0, 2, 9, 1, (string)(record.Data[1]));
			this.TextField(57, 2, 55, 1, (string)(record.Data[2]));
			// The '|' marks at columns 0, 7, 47 and 111 in rows 4 and 6 line up with the
			// separators inside these 112-character ruling strings, so widths must change
			// together.
			this.TextField(0, 3, 112, 1, "|------|---------------------------------------|---------------------------------------------------------------|");
			this.TextField(0, 4, 5, 1, "| Lp.");
			this.TextField(7, 4, 35, 1, "|Rok,mc,gr num,nr,symb,KRST,Nr inw.");
			this.TextField(47, 4, 1, 1, "|");
			this.TextField(67, 4, 19, 1, "Błąd - numer i opis");
			this.TextField(111, 4, 1, 1, "|");
			this.TextField(0, 5, 112, 1, "|--------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 6, 1, 1, "|");
			this.TextField(3, 6, 1, 1, "1");
			this.TextField(7, 6, 1, 1, "|");
			this.TextField(24, 6, 1, 1, "2");
			this.TextField(47, 6, 1, 1, "|");
			this.TextField(76, 6, 1, 1, "3");
			this.TextField(111, 6, 1, 1, "|");
			this.TextField(0, 7, 112, 1, "|------|---------------------------------------|---------------------------------------------------------------|");
		}
		public override void Read()
		{
			// Only the row-2 symbol and line are restored; the row-1 field is not read back.
			parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(this.TextRead(0, 2, 9, 1), parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(this.TextRead(57, 2, 55, 1), parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
}

namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU
{

	using KMPRuntime.Lang;

	/// <summary>
	/// A six-row continuation heading for a new page. Row 0 holds "... c.d.", the page number
	/// right-aligned in 4 columns at column 12, and a one-character field at column 17. Row 1 holds
	/// the symbol and a 17-column date/time at column 95, and row 2 a full-width line, followed by
	/// the same column-number table head as the main heading.
	/// </summary>
	public class Report_PlusWydruk_bledow_przekaz_MENU_Pocz_strony : KMPRuntime.Report.TextOutputForm
	{
		private PlusWydruk_bledow_przekaz_MENU parent = null;
		public Report_PlusWydruk_bledow_przekaz_MENU_Pocz_strony()
		{
		}
		public Report_PlusWydruk_bledow_przekaz_MENU_Pocz_strony(PlusWydruk_bledow_przekaz_MENU parent)
			: base()
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[]
			{
				273, 6
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			this.TextField(3, 0, 8, 1, "... c.d.");
			this.TextField(12, 0, 4, 1, (string)(record.Data[0]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(17, 0, 1, 1, (string)(record.Data[1]));
			this.TextField(0, 1, 9, 1, (string)(record.Data[2]));
			this.TextField(95, 1, 17, 1, (string)(record.Data[3]));
			this.TextField(0, 2, 272, 1, (string)(record.Data[4]));
			this.TextField(0, 3, 112, 1, "|------|---------------------------------------|---------------------------------------------------------------|");
			this.TextField(0, 4, 1, 1, "|");
			this.TextField(3, 4, 1, 1, "1");
			this.TextField(7, 4, 1, 1, "|");
			this.TextField(24, 4, 1, 1, "2");
			this.TextField(47, 4, 1, 1, "|");
			this.TextField(76, 4, 1, 1, "3");
			this.TextField(111, 4, 1, 1, "|");
			this.TextField(0, 5, 112, 1, "|------|---------------------------------------|---------------------------------------------------------------|");
		}
		public override void Read()
		{
			// The page number is stored as the raw text read back, without a ValStr format, unlike
			// the other fields.
			parent.v_NR_Strony_wydruku_String = this.TextRead(12, 0, 4, 1);
			parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(this.TextRead(0, 1, 9, 1), parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.v_CzasData.CzasData_wydruk = Language.ValStr(this.TextRead(95, 1, 17, 1), parent.v_CzasData.FormatCzasData_wydruk);
			parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(this.TextRead(0, 2, 272, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
		}
	}
}

namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU
{

	using KMPRuntime.Lang;

	/// <summary>
	/// Three full-width rows. TaskFinalize fills rows 0 and 2 with the same row of '!' and row 1
	/// with the centred message.
	/// </summary>
	public class Report_PlusWydruk_bledow_przekaz_MENU_Przerwanie_wydruku : KMPRuntime.Report.TextOutputForm
	{
		private PlusWydruk_bledow_przekaz_MENU parent = null;
		public Report_PlusWydruk_bledow_przekaz_MENU_Przerwanie_wydruku()
		{
		}
		public Report_PlusWydruk_bledow_przekaz_MENU_Przerwanie_wydruku(PlusWydruk_bledow_przekaz_MENU parent)
			: base()
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[]
			{
				273, 3
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			this.TextField(0, 0, 272, 1, (string)(record.Data[0]));
			this.TextField(0, 1, 272, 1, (string)(record.Data[1]));
			this.TextField(0, 2, 272, 1, (string)(record.Data[2]));
		}
		public override void Read()
		{
			parent.L1.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
			parent.L1.Linia_wydruku = Language.ValStr(this.TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
		}
	}
}

namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU
{

	using KMPRuntime.Lang;

	/// <summary>
	/// A two-row closing block: a 111-dash rule, then the footer line in columns 0–269 and a single
	/// character at column 271.
	/// </summary>
	public class Report_PlusWydruk_bledow_przekaz_MENU_KONIEC : KMPRuntime.Report.TextOutputForm
	{
		private PlusWydruk_bledow_przekaz_MENU parent = null;
		public Report_PlusWydruk_bledow_przekaz_MENU_KONIEC()
		{
		}
		public Report_PlusWydruk_bledow_przekaz_MENU_KONIEC(PlusWydruk_bledow_przekaz_MENU parent)
			: base()
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[]
			{
				273, 2
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			this.TextField(0, 0, 111, 1, "---------------------------------------------------------------------------------------------------------------");
			this.TextField(0, 1, 270, 1, (string)(record.Data[0]));
			this.TextField(271, 1, 1, 1, (string)(record.Data[1]));
		}
		public override void Read()
		{
			parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(this.TextRead(0, 1, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
		}
	}
}

namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU
{

	using KMPRuntime.Report;

	using KMPRuntime.Attribute;

	using KMPRuntime.Lang;

	using KMPRuntime.Flow;

	/// <summary>
	/// Drives one print run. Its fields hold the output engine, the per-row Wydruk task, the
	/// page-start task and the two helper programs, which Terminate and CloseForm release.
	/// </summary>
	public class Selekcja
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusWydruk_bledow_przekaz_MENU parent;


		public TextOutputEngine IODrukarkaEkranPlik;
		public ZenteNor.PlusWydruk_bledow_przekaz_MENU.Wydruk TaskWydruk;
		public ZenteNor.PlusWydruk_bledow_przekaz_MENU.Pocz_STRONY TaskPocz_STRONY;
		public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		/// <summary>
		/// Leaves parent null, and Run reads parent fields immediately, so runs go through Provide
		/// or the parent constructor.
		/// </summary>
		public Selekcja()
		{
			RegisterFields();
		}
		public Selekcja(PlusWydruk_bledow_przekaz_MENU parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}
		public static Selekcja Provide(PlusWydruk_bledow_przekaz_MENU parentControl)
		{
			Selekcja selekcja = new Selekcja(parentControl);
			return selekcja;
		}
		/// <summary>
		/// Any IPlusiCentr left from an earlier run is terminated before a new one is provided and
		/// started with the wait message, so repeated runs do not stack instances.
		/// </summary>
		private void TaskInitialize()
		{

			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
			ProgPlusiCentr.Run("Proszę czekać - DRUKUJĘ!");
		}
		/// <summary>
		/// Chooses between two endings on the parent's ESC flag: an interruption banner, or the
		/// footer block.
		/// </summary>
		private void TaskFinalize()
		{
			if (parent.v_Czy_nacis_ESC)
			{
				// A row of '!' as wide as the print width, e.g. 112 marks for width 112. It frames
				// the message above and below.
				parent.L1.Linia_wydruku = Strings.Repeat("!", parent.v_szerokosc_wydruku);
				parent.L2.Linia_wydruku = "Przerwano drukowanie";
				// The message is centred by left padding of (width − trimmed length) / 2 spaces:
				// width 112 and the 20-character message give 46 spaces. The long X strings are
				// the output masks passed to Language.Str.
				IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_Przerwanie_wydruku), new object[] { Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.v_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			}
			if (!parent.v_Czy_nacis_ESC)
			{
				// wydruk stopki
				ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
				// The footer program receives the width and the current line and hands both back;
				// they overwrite the parent's values used for the closing block.
				ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szerokosc_wydruku, parent.v_Linia_nagl_strony.Linia_wydruku);
				parent.v_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
				parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
				if (parent.v_NR_Lini + 2 > parent.v_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = ZenteNor.PlusWydruk_bledow_przekaz_MENU.Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
				}
				// The second slot carries character code 12 in a one-character mask, which the
				// KONIEC form places at column 271.
				IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_KONIEC), new object[] { Language.Str(parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Language.ToOldChar(12), "X") }, new object[0], new object[0]);
			}
		}
		/// <summary>
		/// Each loaded row gets a new Wydruk task from Provide. TaskWydruk is replaced each time,
		/// so Terminate and CloseForm reach only the last one.
		/// </summary>
		private void RowInitialize()
		{
			TaskWydruk = ZenteNor.PlusWydruk_bledow_przekaz_MENU.Wydruk.Provide(this);
			TaskWydruk.Run();
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			// The parent's file path is trimmed of surrounding blanks. Output collected here is
			// generated only after all tasks are terminated.
			IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.v_plik_LOS.Pelny_plik), false, true);
			// Pushed for the length of the run and removed after Terminate.
			FormStack.Stack.Add(executionControl);
			this.TaskInitialize();
			// The loop continues while RowLoadData returns true, and ApplicationEvents runs after
			// each row.
			for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
			{
				this.RowInitialize();
				executionControl.ApplicationEvents();
			}
			this.TaskFinalize();
			// Sub-tasks and helper programs are terminated and closed before the output is
			// generated.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IODrukarkaEkranPlik != null)
			{
				IODrukarkaEkranPlik.Generate();
			}
			// Cleared after generating, so the field no longer refers to the finished engine.
			IODrukarkaEkranPlik = null;
		}
		/// <summary>
		/// Terminates each sub-task and helper program that was created, then closes their forms.
		/// The null checks cover members never created, e.g. Pocz_STRONY when no page break was
		/// needed.
		/// </summary>
		public virtual void Terminate()
		{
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
		/// <summary>
		/// Closes the forms of the same four members, in the same order as Terminate.
		/// </summary>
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
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while a row is loaded and are re-enabled on each return path.
			executionControl.DisableKeys = true;
			bool Result;
			
			bool tmp01_NUM = true;
			// Because tmp01_NUM starts true, the || short-circuits, so Keyboard.PoolEscKey is not
			// called and tmp01_NUM stays true.
			tmp01_NUM = tmp01_NUM || Keyboard.PoolEscKey(); // ESC w Selekcji
			// Loading stops once CurrentDataRow holds a row. If it starts at -1, call 0 loads row
			// 0 and call 1 returns false, so Wydruk runs once.
			if (executionControl.CurrentDataRow != -1)
			{
				if (tmp01_NUM)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
    		// DataInitialize returns true, so a call that reaches here succeeds and records
    		// RowNumber as the current row.
    		Result = DataInitialize(RowNumber);
    		executionControl.CurrentDataRow = RowNumber;
			if (Result)
			{
				executionControl.DisableKeys = false;
				return true;
			}

			executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		/// <summary>
		/// Forwards the key flag to the row task, the page-start task and the footer program when
		/// they exist, but not to IPlusiCentr, and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskWydruk != null){TaskWydruk.ProcessKeys(sendKeyBack);}
			if (TaskPocz_STRONY != null){TaskPocz_STRONY.ProcessKeys(sendKeyBack);}
			if (ProgPlusStopka_wydruku_ZENREREX != null){ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);}
			return false;
		}
	}
}
