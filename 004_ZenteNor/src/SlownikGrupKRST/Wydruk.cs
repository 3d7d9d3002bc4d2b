/*
 * Writes the year's group list to a text report file. Run opens the output on the file named in
 * the parent's v_plik, and TaskInitialize writes the header lines and the first page. InitDatabase
 * then selects the year's groups, and the loop loads each row, prints it in RowInitialize and
 * checks for Esc in RowFinalize. TaskFinalize adds the end or break lines, and Generate runs only
 * after Terminate has released the helper programs. Page and line counters, the header lines and
 * the cancel flag all live on the parent Drukuj, so each step reads and updates them there.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.SlownikGrupKRST
{
	/// <summary>
	/// The printout of the year's groups (Drukuj's task), as the subgroups' Wydruk: the header lines
	/// and the first page, one line a group (number, symbol, name) with a new page when the page is
	/// full, Esc asks whether to stop, and the end or the break notice. Drukuj keeps the header
	/// lines, the counters and the output file.
	/// </summary>
	public class Wydruk
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Drukuj parent;

		public TableSGrup tableSGrup = new TableSGrup();
		public DataEngine DataSourcetableSGrup;
		public TextOutputEngine IODrukarka;

		public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
		public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		public IiTN_decyzja ProgiTN_decyzja;

		/// <summary>
		/// This 80-character mask is the format for every header, new-page and footer line passed
		/// to Language.Str.
		/// </summary>
		private const string linia80 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		public Wydruk()
		{
			RegisterFields();
		}

		public Wydruk(Drukuj parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public static Wydruk Provide(Drukuj parentControl)
		{
			return new Wydruk(parentControl);
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableSGrup.RegisterRok(reflect);
			tableSGrup.RegisterSyGrupy(reflect);
			tableSGrup.RegisterNazwa(reflect);
		}

		private void TaskInitialize()
		{
			ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
			// The operator's name is fitted to 50, the width of the v_operator format, and written
			// back into the parent.
			ProgPlusiNazwa_operatora_w_nagl_PROC.Run(parent.v_operator, 50);
			parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
			ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
			// The header program gets the current width, control codes, header count, time and six
			// lines, and each of them is then replaced by what it returns.
			ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.v_szer_wydr_, parent.v_kody_druk.Kody_ster_drukarki, parent.v_dl_nagl, parent.v_czasdata.CzasData_wydruk, parent.v_N1.Linia_wydruku, parent.v_N2.Linia_wydruku, parent.v_N3.Linia_wydruku, parent.v_N4.Linia_wydruku, parent.v_N5.Linia_wydruku, parent.v_N6.Linia_wydruku);
			parent.v_szer_wydr_ = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			parent.v_kody_druk.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			parent.v_dl_nagl = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			parent.v_czasdata.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			parent.v_N1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			parent.v_N2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			parent.v_N3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			parent.v_N4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			parent.v_N5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			IODrukarka.Append(typeof(Report_Wydruk_Naglowki_1_4_1), new object[] {
				Language.Str(parent.v_N1.Linia_wydruku, linia80), Language.Str(parent.v_N2.Linia_wydruku, linia80),
				Language.Str(parent.v_N3.Linia_wydruku, linia80), Language.Str(parent.v_N4.Linia_wydruku, linia80) }, new object[] {}, new object[] {});
			if (parent.v_dl_nagl >= 5)
			{
				IODrukarka.Append(typeof(Report_Wydruk_Naglowki_5_1), new object[] { Language.Str(parent.v_N5.Linia_wydruku, linia80) }, new object[] {}, new object[] {});
			}
			if (parent.v_dl_nagl >= 6)
			{
				IODrukarka.Append(typeof(Report_Wydruk_Naglowki_6_1), new object[] { Language.Str(parent.v_N6.Linia_wydruku, linia80) }, new object[] {}, new object[] {});
			}
			IODrukarka.Append(typeof(Report_Wydruk_Pierwsza_strona_1), new object[] {
				Language.Str(parent.v_Symb_wydruku, "XXXXXXXXXX"),
				Language.Str(parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {}, new object[] {});
			parent.v_nr_linii = parent.v_dl_nagl + 10;
			parent.v_nr_strony = 1;
		}

		private void TaskFinalize()
		{
			ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
			ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szer_wydr_, parent.v_N6.Linia_wydruku);
			parent.v_szer_wydr_ = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
			// The v_esc flag set by RowFinalize chooses the ending. A normal run gets a dash rule
			// v_szer_wydr_ wide and the footer line, and a stopped run gets only the break notice.
			if (!parent.v_esc.Tak_Nie_P)
			{
				IODrukarka.Append(typeof(Report_Wydruk_Koniec_1), new object[] {
					Language.Str(Strings.Repeat("-", parent.v_szer_wydr_), linia80), Language.Str(parent.v_N6.Linia_wydruku, linia80) }, new object[] {}, new object[] {});
			}
			else
			{
				IODrukarka.Append(typeof(Report_Wydruk_Przerwanie_1), new object[] {}, new object[] {}, new object[] {});
			}
		}

		private void RowInitialize()
		{
			// The page-break check runs before each line. With a page length of 66, the break
			// comes when the counter reaches 64 (64 + 2 >= 66). That gives 48 group lines on a
			// first page starting at 16, and 57 lines (7..63) on each later page.
			if (parent.v_nr_linii + 2 >= parent.v_dl_str_.DL_strony_wydruku)
			{
				// The counter restarts at 7 on every new page, and the page number is raised
				// before the page-header program may adjust it.
				parent.v_nr_linii = 7;
				parent.v_nr_strony = parent.v_nr_strony + 1;
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr_, "Słownik grup śr.trw. wg KRŚT GUS", parent.v_nr_strony, parent.v_N6.Linia_wydruku);
				parent.v_szer_wydr_ = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				IODrukarka.Append(typeof(Report_Wydruk_Nowa_strona_1), new object[] {
					Language.Str(parent.v_nr_strony, "###"), Language.Str(Language.ToOldChar(12), "X"),
					Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N6.Linia_wydruku, linia80) }, new object[] {}, new object[] {});
			}
			// The line's ordinal comes from Runtime.IterCount, not from the row index. The symbol
			// and name come from the row that RowLoadData has just read.
			IODrukarka.Append(typeof(Report_Wydruk_Linia_13), new object[] {
				Language.Str(Runtime.IterCount(this, 0), "####"),
				Language.Str(tableSGrup.SyGrupy.SyGrupy, "#"),
				Language.Str(tableSGrup.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {}, new object[] {});
			parent.v_nr_linii = parent.v_nr_linii + 1;
		}

		/// <summary>Esc after a line asks whether to stop; a yes ends the printout before the next group.</summary>
		private void RowFinalize()
		{
			// The last key only changes while ApplicationEvents runs between rows in Run. The
			// answer is stored in v_esc, and the next RowLoadData then stops the loop.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				// The question starts from the current v_esc value, so a "no" answer keeps the
				// printout going.
				ProgiTN_decyzja.Run("Naciśnięto Escape.&Przerwać wydruk?", parent.v_esc.Tak_Nie_P, false, true);
				parent.v_esc.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
			}
		}

		private void InitDatabase()
		{
			tableSGrup.SetFields("Rok,SyGrupy,Nazwa");
			tableSGrup.CreateTable();
			tableSGrup.SetWhereFilter("(Rok = @RokMin)");
			tableSGrup.SetOrder(tableSGrup.GetKey(1, true));
			DataSourcetableSGrup = tableSGrup.GetSource();
			// When there is no source, no query is added and RowLoadData fails on row 0. The
			// output then has only the headers and the ending.
			if (DataSourcetableSGrup != null)
			{
				// The year filter's value comes from v0_Rok, three parent links up.
				DataSourcetableSGrup.AddQuery("RokMin", tableSGrup.PrepareRok(parent.parent.parent.v0_Rok));
				DataSourcetableSGrup.InitSource();
			}
		}

		private bool RowLoadData(int RowNumber)
		{
			tableSGrup.ResetIdentity();
			executionControl.CurrentDataRow = RowNumber;
			// The cancel flag is tested first, so once it is set, no further row is read even when
			// rows remain.
			if (parent.v_esc.Tak_Nie_P || DataSourcetableSGrup == null || !DataSourcetableSGrup.HasRow(RowNumber))
			{
				return false;
			}
			DataRowView row = DataSourcetableSGrup.ReadRow(RowNumber);
			tableSGrup.ReadIdentity(row);
			tableSGrup.ReadRok(row);
			tableSGrup.ReadSyGrupy(row);
			tableSGrup.ReadNazwa(row);
			return true;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// The output engine has to exist before TaskInitialize, because the headers are
			// appended to it there.
			IODrukarka = new TextOutputEngine(this, Strings.STrim(parent.v_plik.Pelny_plik), false, true);
			TaskInitialize();
			InitDatabase();
			// Each pass prints one group, checks for Esc, and then lets pending events run so that
			// a key press can be seen.
			for (int row = 0; RowLoadData(row); row++)
			{
				RowInitialize();
				RowFinalize();
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			// Terminate releases the helper programs and the data source, but it leaves IODrukarka
			// alone, so Generate can still write everything appended so far.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IODrukarka != null)
			{
				IODrukarka.Generate();
			}
			IODrukarka = null;
		}

		/// <summary>
		/// Only the helpers that were actually provided are terminated. The Esc question program,
		/// for example, exists only if Esc was pressed.
		/// </summary>
		public virtual void Terminate()
		{
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
			CloseForm();
			DataSourcetableSGrup = null;
			tableSGrup.ResetIdentity();
		}

		public virtual void CloseForm()
		{
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
		}

		/// <summary>
		/// No key is forwarded to the helper programs, and the result is always false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
