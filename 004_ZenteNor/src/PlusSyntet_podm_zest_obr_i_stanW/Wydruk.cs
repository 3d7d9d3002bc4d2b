/*
 * Lays out fixed-width text forms for a report printer class named Wydruk, plus a one-row lookup
 * over table AMSZakl. The header forms write a title, a symbol and a line of text taken from
 * record.Data, then static ruled column headings numbered 1 to 14. Wide variants use 220-character
 * rules and narrow variants 156-character rules. Each header's Read takes the symbol and line text
 * back off the grid and stores them in fields of the object reached through parent three levels
 * up. The Kreska forms print one caller-supplied line, and Koniec prints a continuation marker
 * with a page number. LQ_SZakl filters by year and SyZak, loads at most the first matching row,
 * and copies its columns into fields of its parent.
 */
using System.Data;
using System.Collections;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
	/// <summary>
	/// Wide short header of five rows. Data[0] spans 272 columns from column 0. Data[1] sits in a
	/// 9-character box at column 0. Data[2] sits in a 55-character box at column 165, so it ends at
	/// 220, the same width as the rule rows.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_krot_szeroki_20 : TextOutputForm
	{
		/// <summary>
		/// Set only by the second constructor. The parameterless constructor leaves it null, and
		/// Read dereferences it, so Read needs an instance built with a parent.
		/// </summary>
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_krot_szeroki_20()
		{
		}
		public Report_Wydruk_Naglowek_STR_krot_szeroki_20(Wydruk parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The first element, 273, covers the widest field (272 at column 0). The second is the
		/// number of rows Generate fills, 0 through 4.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 5;
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			// Each Data element is cast to string, so a non-string value there throws
			// InvalidCastException.
			TextField(0, 0, 272, 1, (string)(record.Data[0]));
			TextField(0, 1, 9, 1, (string)(record.Data[1]));
			TextField(165, 1, 55, 1, (string)(record.Data[2]));
			TextField(0, 2, 220, 1,
				"|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
			// Each column number sits between '|' marks at the same offsets as the '|' in the rule
			// above. For example, the rule has bars at 48 and 64, and "3" is centred at 56.
			TextField(0, 3, 1, 1, "|");
			TextField(4, 3, 1, 1, "1");
			TextField(7, 3, 1, 1, "|");
			TextField(27, 3, 1, 1, "2");
			TextField(48, 3, 1, 1, "|");
			TextField(56, 3, 1, 1, "3");
			TextField(64, 3, 1, 1, "|");
			TextField(73, 3, 1, 1, "4");
			TextField(80, 3, 1, 1, "|");
			TextField(88, 3, 1, 1, "5");
			TextField(96, 3, 1, 1, "|");
			TextField(104, 3, 1, 1, "6");
			TextField(112, 3, 1, 1, "|");
			TextField(120, 3, 1, 1, "7");
			TextField(128, 3, 1, 1, "|");
			TextField(136, 3, 1, 1, "8");
			TextField(144, 3, 1, 1, "|");
			TextField(151, 3, 1, 1, "9");
			TextField(160, 3, 1, 1, "|");
			TextField(168, 3, 2, 1, "10");
			TextField(176, 3, 1, 1, "|");
			TextField(184, 3, 2, 1, "11");
			TextField(192, 3, 1, 1, "|");
			TextField(199, 3, 2, 1, "12");
			TextField(208, 3, 1, 1, "|");
			TextField(211, 3, 2, 1, "13");
			// "|14|" occupies columns 216 to 219, closing the two-wide last column and the table
			// at the rule's length of 220.
			TextField(216, 3, 4, 1, "|14|");
			TextField(0, 4, 220, 1,
				"|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
		}

		public override void Read()
		{
			// Reads back the same rectangles Generate wrote Data[1] and Data[2] into, so moving
			// either field in Generate requires the same change here. Each value goes through
			// Language.ValStr with the target field's own format. The title and static rows are
			// not read.
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(165, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}

	}

	/// <summary>
	/// Narrow short header, 156 wide. Columns 3–8, 10, 11 and 13 shrink to 7 characters between
	/// bars, while 9 and 12 keep 15. The line text moves to column 101 so it still ends at the last
	/// rule column (101 + 55 = 156).
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_krot_waski_16 : TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_krot_waski_16()
		{
		}
		public Report_Wydruk_Naglowek_STR_krot_waski_16(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 5;
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)(record.Data[0]));
			TextField(0, 1, 9, 1, (string)(record.Data[1]));
			TextField(101, 1, 55, 1, (string)(record.Data[2]));
			TextField(0, 2, 156, 1,
				"|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
			TextField(0, 3, 1, 1, "|");
			TextField(4, 3, 1, 1, "1");
			TextField(7, 3, 1, 1, "|");
			TextField(27, 3, 1, 1, "2");
			TextField(48, 3, 1, 1, "|");
			TextField(52, 3, 1, 1, "3");
			TextField(56, 3, 1, 1, "|");
			TextField(60, 3, 1, 1, "4");
			TextField(64, 3, 1, 1, "|");
			TextField(69, 3, 1, 1, "5");
			TextField(72, 3, 1, 1, "|");
			TextField(76, 3, 1, 1, "6");
			TextField(80, 3, 1, 1, "|");
			TextField(85, 3, 1, 1, "7");
			TextField(88, 3, 1, 1, "|");
			TextField(92, 3, 1, 1, "8");
			TextField(96, 3, 1, 1, "|");
			TextField(104, 3, 1, 1, "9");
			TextField(112, 3, 1, 1, "|");
			TextField(116, 3, 2, 1, "10");
			TextField(120, 3, 1, 1, "|");
			TextField(123, 3, 2, 1, "11");
			TextField(128, 3, 1, 1, "|");
			TextField(136, 3, 2, 1, "12");
			TextField(144, 3, 1, 1, "|");
			TextField(148, 3, 2, 1, "13");
			TextField(152, 3, 4, 1, "|14|");
			TextField(0, 4, 156, 1,
				"|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
		}

		public override void Read()
		{
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(101, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}

	}

	/// <summary>
	/// One row that prints Data[0] across 272 columns. Read is empty, so nothing from this row is
	/// read back.
	/// </summary>
	public class Report_Wydruk_Kreska__4 : TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Kreska__4()
		{
		}
		public Report_Wydruk_Kreska__4(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 1;
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)(record.Data[0]));
		}

		public override void Read()
		{
		}

	}

	/// <summary>
	/// Same single-line layout as Report_Wydruk_Kreska__4, with an empty Read.
	/// </summary>
	public class Report_Wydruk_Kreska__5 : TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Kreska__5()
		{
		}
		public Report_Wydruk_Kreska__5(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 1;
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)(record.Data[0]));
		}

		public override void Read()
		{
		}

	}

	/// <summary>
	/// Full wide header of nine rows. It repeats the short header's first three rows, adds three
	/// rows of column titles, puts a full-width rule at row 6, then the numbered row at 7 and a
	/// closing rule at 8.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_pelny_szeroki_20 : TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_pelny_szeroki_20()
		{
		}
		public Report_Wydruk_Naglowek_STR_pelny_szeroki_20(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 9;
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)(record.Data[0]));
			TextField(0, 1, 9, 1, (string)(record.Data[1]));
			TextField(165, 1, 55, 1, (string)(record.Data[2]));
			TextField(0, 2, 220, 1,
				"|------|----------------------------------------|-------------------------------|-------------------------------|-------------------------------|---------------|-----------------------------------------------|-------|--|");
			TextField(0, 3, 8, 1, "|Symbol|");
			TextField(23, 3, 9, 1, "N a z w a");
			TextField(48, 3, 13, 1, "| B I L A N S");
			TextField(64, 3, 17, 1, "O T W A R C I A |");
			TextField(87, 3, 17, 1, "P R Z Y C H O D Y");
			TextField(112, 3, 1, 1, "|");
			TextField(121, 3, 15, 1, "R O Z C H O D Y");
			TextField(144, 3, 17, 1, "|Umorzenie bie- |");
			TextField(167, 3, 36, 1, "STAN NA KONIEC OKRESU OBLICZENIOWEGO");
			TextField(208, 3, 12, 1, "|Stopień|Uw|");
			TextField(0, 4, 8, 1, "|zakła-|");
			TextField(21, 4, 13, 1, "z a k ł a d u");
			// The dashed spans in this row group the columns under the titles of row 3. For
			// example, the 31-dash run from 64 to 96 groups columns 4 and 5.
			TextField(48, 4, 172, 1,
				"|---------------|-------------------------------|-------------------------------|---------------|-żące za wybra-|---------------|---------------|---------------|umorze-|ag|");
			TextField(0, 5, 5, 1, "| -du");
			TextField(7, 5, 1, 1, "|");
			TextField(48, 5, 106, 1,
				"|Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie rozch|-ny okres");
			TextField(160, 5, 60, 1, "|Wartość brutto |Umorz.narastaj.| Wartość netto |nia w %|i |");
			TextField(0, 6, 220, 1,
				"|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 7, 1, 1, "|");
			TextField(4, 7, 1, 1, "1");
			TextField(7, 7, 1, 1, "|");
			TextField(27, 7, 1, 1, "2");
			TextField(48, 7, 1, 1, "|");
			TextField(56, 7, 1, 1, "3");
			TextField(64, 7, 1, 1, "|");
			TextField(73, 7, 1, 1, "4");
			TextField(80, 7, 1, 1, "|");
			TextField(88, 7, 1, 1, "5");
			TextField(96, 7, 1, 1, "|");
			TextField(104, 7, 1, 1, "6");
			TextField(112, 7, 1, 1, "|");
			TextField(120, 7, 1, 1, "7");
			TextField(128, 7, 1, 1, "|");
			TextField(136, 7, 1, 1, "8");
			TextField(144, 7, 1, 1, "|");
			TextField(151, 7, 1, 1, "9");
			TextField(160, 7, 1, 1, "|");
			TextField(168, 7, 2, 1, "10");
			TextField(176, 7, 1, 1, "|");
			TextField(184, 7, 2, 1, "11");
			TextField(192, 7, 1, 1, "|");
			TextField(199, 7, 2, 1, "12");
			TextField(208, 7, 1, 1, "|");
			TextField(211, 7, 2, 1, "13");
			TextField(216, 7, 4, 1, "|14|");
			TextField(0, 8, 220, 1,
				"|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
		}

		public override void Read()
		{
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(165, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}

	}

	/// <summary>
	/// Full narrow header of ten rows, one more than the wide variant. Its titles and sub-titles
	/// are split over rows 5 and 6 to fit 156 columns, which moves the numbered row to 8 and the
	/// closing rule to 9.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_pelny_waski_16 : TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_pelny_waski_16()
		{
		}
		public Report_Wydruk_Naglowek_STR_pelny_waski_16(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 10;
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)(record.Data[0]));
			TextField(0, 1, 9, 1, (string)(record.Data[1]));
			TextField(101, 1, 55, 1, (string)(record.Data[2]));
			TextField(0, 2, 156, 1,
				"|------|----------------------------------------|---------------|---------------|---------------|---------------|-------------------------------|-------|--|");
			TextField(0, 3, 8, 1, "|Symbol|");
			TextField(23, 3, 9, 1, "N a z w a");
			TextField(48, 3, 17, 1, "|BILANS OTWARCIA|");
			TextField(68, 3, 9, 1, "PRZYCHODY");
			TextField(80, 3, 1, 1, "|");
			TextField(84, 3, 8, 1, "ROZCHODY");
			TextField(96, 3, 60, 1, "|Umorzenie bie- |STAN NA KONIEC OKRESU OBLICZEN.|Stopień|Uw|");
			TextField(0, 4, 8, 1, "|zakła-|");
			TextField(21, 4, 13, 1, "z a k ł a d u");
			TextField(48, 4, 108, 1,
				"|-----------------------------------------------|-żące za wybra-|---------------|---------------|umorze-|ag|");
			TextField(0, 5, 5, 1, "| -du");
			TextField(7, 5, 1, 1, "|");
			TextField(48, 5, 49, 1, "|Wartość początk|Wartość początk|Wartość początk|");
			TextField(100, 5, 9, 1, "-ny okres");
			TextField(112, 5, 44, 1, "|Wartość brutto | Wartośc netto |nia w %|i |");
			TextField(0, 6, 1, 1, "|");
			TextField(7, 6, 1, 1, "|");
			TextField(48, 6, 49, 1, "|Umorzenie dot. |Umorzenie dot. |Umorzenie dot. |");
			TextField(112, 6, 17, 1, "|Umorz.narastaj.|");
			TextField(144, 6, 1, 1, "|");
			TextField(152, 6, 1, 1, "|");
			TextField(155, 6, 1, 1, "|");
			// The bars in this rule follow the grouped headings above rather than the 14 columns.
			// The column-by-column rule comes after the numbered row.
			TextField(0, 7, 156, 1,
				"|-------------------------------------------------------|---------------|---------------|-------------------------------|----------------------------------|");
			TextField(0, 8, 1, 1, "|");
			TextField(4, 8, 1, 1, "1");
			TextField(7, 8, 1, 1, "|");
			TextField(27, 8, 1, 1, "2");
			TextField(48, 8, 1, 1, "|");
			TextField(52, 8, 1, 1, "3");
			TextField(56, 8, 1, 1, "|");
			TextField(60, 8, 1, 1, "4");
			TextField(64, 8, 1, 1, "|");
			TextField(69, 8, 1, 1, "5");
			TextField(72, 8, 1, 1, "|");
			TextField(76, 8, 1, 1, "6");
			TextField(80, 8, 1, 1, "|");
			TextField(85, 8, 1, 1, "7");
			TextField(88, 8, 1, 1, "|");
			TextField(92, 8, 1, 1, "8");
			TextField(96, 8, 1, 1, "|");
			TextField(104, 8, 1, 1, "9");
			TextField(112, 8, 1, 1, "|");
			TextField(116, 8, 2, 1, "10");
			TextField(120, 8, 1, 1, "|");
			TextField(123, 8, 2, 1, "11");
			TextField(128, 8, 1, 1, "|");
			TextField(136, 8, 2, 1, "12");
			TextField(144, 8, 1, 1, "|");
			TextField(148, 8, 2, 1, "13");
			TextField(152, 8, 4, 1, "|14|");
			TextField(0, 9, 156, 1,
				"|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
		}

		public override void Read()
		{
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(101, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}

	}

	/// <summary>
	/// One-line continuation footer.
	/// </summary>
	public class Report_Wydruk_Koniec_STR_25 : TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Koniec_STR_25()
		{
		}
		public Report_Wydruk_Koniec_STR_25(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 1;
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			// The marker occupies columns 3–10. The page number is right-aligned in columns 12–15,
			// and Data[1] is one character at column 17.
			TextField(3, 0, 8, 1, "... c.d.");
			TextField(12, 0, 4, 1, (string)(record.Data[0]), HorizontalAlign.Right);
			TextField(17, 0, 1, 1, (string)(record.Data[1]));
		}

		public override void Read()
		{
			// Stores the raw text of the page-number box, without ValStr or a format, so it may
			// carry the padding added by right alignment.
			parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
		}

	}

	public class LQ_SZakl
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Wydruk parent;
		/// <summary>
		/// Holds both the query definition and the column values of the current row. DataInitialize
		/// fills it, and RowInitialize copies it out.
		/// </summary>
		public RalsaDex.TableAMSZakl tableAMSZaklLink0 = new RalsaDex.TableAMSZakl();
		private DataEngine DataSource0tableAMSZakl;

		public LQ_SZakl()
		{
			RegisterFields();
		}
		public LQ_SZakl(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Both constructors call this, so reflect is set after any construction. It registers all
		/// four columns named in SetFields.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMSZaklLink0.RegisterRok(reflect);
			tableAMSZaklLink0.RegisterSyZak(reflect);
			tableAMSZaklLink0.RegisterNaZak(reflect);
			tableAMSZaklLink0.RegisterGrZak(reflect);
		}

		private void ResetDirty()
		{
			tableAMSZaklLink0.ResetDirty();
		}

		public static LQ_SZakl Provide(Wydruk parentControl)
		{
			return new LQ_SZakl(parentControl);
		}

		/// <summary>
		/// Rok is loaded but not copied. SyZak is a long narrowed to int here.
		/// </summary>
		private void RowInitialize()
		{
			parent.v_SyZak.SY_zakladu_Z = (int) tableAMSZaklLink0.SyZak;
			parent.v_NaZak.nazwa_1 = tableAMSZaklLink0.NaZak;
			parent.v_GrZak.GrZakl = tableAMSZaklLink0.GrZak;
		}

		private void InitDatabase()
		{
			tableAMSZaklLink0.SetFields("Rok,SyZak,NaZak,GrZak");
			tableAMSZaklLink0.CreateTable();
			tableAMSZaklLink0.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink0.SetOrder(tableAMSZaklLink0.GetKey(1, true));
			DataSource0tableAMSZakl = tableAMSZaklLink0.GetSource();
		}

		/// <summary>
		/// Registers executionControl on FormStack for the duration of the run. RowLoadData(0) sets
		/// CurrentDataRow to 0, so the call for row 1 returns false at once. The loop body
		/// therefore runs at most once per Run.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int i_pick_Row = 0; RowLoadData(i_pick_Row); i_pick_Row++)
			{
				RowInitialize();
				// Each mode flag that is true triggers its own Update call, so several true flags
				// update the same row several times.
				if (executionControl.IsCreateMode)
				{
					tableAMSZaklLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSZaklLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSZaklLink0.Update();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// DisableKeys is raised while loading and lowered again on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool output;
			// atomic is fixed at true, so the check below reduces to "a row was already loaded".
			// Once CurrentDataRow holds any value other than -1, later calls return false without
			// querying.
			bool atomic = true;
			
			if (executionControl.CurrentDataRow != -1)
			{
				if (atomic)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize as shown always returns true, so this method's result depends only on
			// the CurrentDataRow check above.
			output = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (output)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Binds the year from the object three parents up and SyZak from the parent's
		/// tableAMNKaSTra. It then reinitialises the source and reads only row 0, so any further
		/// matches are ignored.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Clears the previous identity before the query, so a row with no match does not keep
			// the previous row's identity.
			tableAMSZaklLink0.ResetIdentity();
			if (DataSource0tableAMSZakl != null)
			{
				DataSource0tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink0.PrepareRok(parent.parent.parent.v0_rok.Rok));
				DataSource0tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink0.PrepareRok(parent.parent.parent.v0_rok.Rok));
				DataSource0tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink0.PrepareSyZak(parent.tableAMNKaSTra.SyZak));
				DataSource0tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink0.PrepareSyZak(parent.tableAMNKaSTra.SyZak));
				DataSource0tableAMSZakl.ReinitSource();
			}
			// When the source is null, nothing below runs and the table fields keep earlier
			// values, but the method still returns true.
			if (DataSource0tableAMSZakl != null)
			{
				if (DataSource0tableAMSZakl.HasRow(0))
				{
					DataRowView row = DataSource0tableAMSZakl.ReadRow(0);
					tableAMSZaklLink0.ReadIdentity(row);
					tableAMSZaklLink0.ReadRok(row);
					tableAMSZaklLink0.ReadSyZak(row);
					tableAMSZaklLink0.ReadNaZak(row);
					tableAMSZaklLink0.ReadGrZak(row);
				}
				else
				{
					// With no match, the columns are zeroed and blanked, so RowInitialize copies 0
					// and empty names instead of stale data. For example, an unknown SyZak gives
					// parent.v_SyZak.SY_zakladu_Z = 0.
					tableAMSZaklLink0.ResetIdentity();
					tableAMSZaklLink0.Rok = (long) 0;
					tableAMSZaklLink0.SyZak = (long) 0;
					tableAMSZaklLink0.NaZak = "";
					tableAMSZaklLink0.GrZak = "";
				}
			}
			return true;
		}

		/// <summary>
		/// Always returns false, so no key is reported as handled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
