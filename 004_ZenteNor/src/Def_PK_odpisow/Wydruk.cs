/*
 * Writes a text printout of PK_Odpis rows, one record line per row. Run opens the output engine on
 * the F6 parent's file path, builds the filtered query, and has TaskInitialize append the header
 * and title lines. It then loops RowLoadData and RowInitialize until the rows run out or the user
 * confirms a stop after Esc. TaskFinalize appends either the end line or the interrupted line, and
 * Terminate generates the output. All layout state (width, line and page counters, header lines,
 * the Esc answer) lives on the F6 parent and is passed through helper programs that hand back
 * updated values.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.Def_PK_odpisow
{
	/// <summary>
	/// The printout of the definitions (in no file: written from its report lines Report_Wydruk_*
	/// and from PlusParametry_odpisow_MENU's Wydruk, the same print of its sibling list): the
	/// header lines and the title page, then one line a definition of the rows the list shows
	/// (the same range as Browse.InitDatabase), with a new page when the page is full, and the
	/// end line, or the "interrupted" line when Esc stopped it. The columns are those of the
	/// title's legend: month, subject, side, the plant, cost centre and dictionary symbol cut
	/// from DodKlucz as Browse cuts them, then the SKUP account (AmPodWn for side "W", AmBilMa
	/// otherwise) and the NKUP account (AmNKUPWn, side "W" only), as F5 shows them, each with
	/// its event group and event.
	/// </summary>
	public class Wydruk
	{
		/// <summary>
		/// Created in Run and pushed onto FormStack only while the print runs. RowLoadData records
		/// the current row number in it.
		/// </summary>
		public ExecutionControl executionControl; // First member!
		/// <summary>
		/// Built in both constructors over this instance.
		/// </summary>
		public FieldStack reflect; // Second member!

		/// <summary>
		/// Every stage reads and writes layout state here. An instance made with the parameterless
		/// constructor needs parent assigned before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public F6 parent;

		/// <summary>
		/// Created in Run before any stage appends to it. Terminate generates it and then clears
		/// it, so it is only usable for one run.
		/// </summary>
		public TextOutputEngine IOWydruk;
		public TablePK_Odpis tablePK_Odpis = new TablePK_Odpis();
		public DataEngine DataSourcetablePK_Odpis;
		public ZenteNor.AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		/// <summary>
		/// Running row number, starting at 0 for each new instance. It is incremented before each
		/// record line, so the first line is numbered 1.
		/// </summary>
		private int v_lp;

		public Wydruk()
		{
			reflect = new FieldStack(this, false);
		}

		public Wydruk(F6 parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		/// <summary>
		/// Always a new instance, so no row count or query state carries over from an earlier
		/// print.
		/// </summary>
		public static Wydruk Provide(F6 parentControl)
		{
			return new Wydruk(parentControl);
		}

		private void TaskInitialize()
		{
			ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC>(this);
			// The returned line replaces parent.v_operator, and that is the text the title line
			// below prints.
			ProgPlusiNazwa_operatora_w_nagl_PROC.Run(parent.v_operator, 50);
			parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
			ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
			// Every value the header program hands back is written to the parent, because later
			// page headers and the footer read them from there.
			ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.v_szer_wydr, parent.v_kody.Kody_ster_drukarki, parent.v_dl_nagl, parent.v_czasdata.CzasData_wydruk, parent.v_N1.Linia_wydruku, parent.v_N2.Linia_wydruku, parent.v_N3.Linia_wydruku, parent.v_N4.Linia_wydruku, parent.v_N5.Linia_wydruku, parent.v_N6.Linia_wydruku);
			parent.v_szer_wydr = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			parent.v_kody.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			parent.v_dl_nagl = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			parent.v_czasdata.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			parent.v_N1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			parent.v_N2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			parent.v_N3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			parent.v_N4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			parent.v_N5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			// The title page is ten lines below the header lines.
			parent.v_nr_linii = parent.v_dl_nagl + 10;
			// Page 1 is the title page. RowInitialize increments this at each page break.
			parent.v_nr_str = 1;
			IOWydruk.Append(typeof(Report_Wydruk_Naglowek_1_4), new object[] { parent.v_N1.Linia_wydruku, parent.v_N2.Linia_wydruku, parent.v_N3.Linia_wydruku, parent.v_N4.Linia_wydruku }, new object[0], new object[0]);
			// The returned header length decides how many header lines are printed. The first four
			// always are, the fifth only above 4 and the sixth only above 5. For example, a length
			// of 5 prints N1 to N5.
			if (parent.v_dl_nagl > 4)
				IOWydruk.Append(typeof(Report_Wydruk_Naglowek_5_13), new object[] { parent.v_N5.Linia_wydruku }, new object[0], new object[0]);
			if (parent.v_dl_nagl > 5)
				IOWydruk.Append(typeof(Report_Wydruk_Naglowek_6_13), new object[] { parent.v_N6.Linia_wydruku }, new object[0], new object[0]);
			// The title is centred by padding it with (width minus trimmed title length) div 2
			// spaces. With width 80 and a 20-character title, that is 30 spaces.
			IOWydruk.Append(typeof(Report_Wydruk_Pocz_1), new object[] { Strings.Repeat(" ", (int)Numbers.div(parent.v_szer_wydr - Strings.SLength(Strings.STrim(parent.v_tytul.Linia_wydruku)), 2)) + Strings.STrim(parent.v_tytul.Linia_wydruku), "", Language.Str(parent.v_symbol.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.v_operator, parent.Formatv_operator) }, new object[0], new object[0]);
		}

		private void TaskFinalize()
		{
			ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
			// The footer program's first returned line goes into v_N6 and becomes the end line.
			ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szer_wydr, parent.v_N6.Linia_wydruku);
			parent.v_szer_wydr = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
			// Tak_Nie_P is true only after the user answered the Esc question with yes. In that
			// case a row of "!" as wide as the print replaces the end line.
			if (!parent.v_ESC.Tak_Nie_P)
				IOWydruk.Append(typeof(Report_Wydruk_Koniec_9), new object[] { parent.v_N6.Linia_wydruku }, new object[0], new object[0]);
			else
				IOWydruk.Append(typeof(Report_Wydruk_Przrwanie), new object[] { Strings.Repeat("!", parent.v_szer_wydr) }, new object[0], new object[0]);
		}

		private void RowInitialize()
		{
			// A break happens once the line counter plus 3 reaches the page length. With a length
			// of 60, a counter of 57 triggers it, since 57 + 3 = 60.
			if (parent.v_nr_linii + 3 >= parent.v_dl_str_.DL_strony_wydruku)
			{
				parent.v_nr_str = parent.v_nr_str + 1;
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr, parent.v_tytul.Linia_wydruku, parent.v_nr_str, parent.v_N6.Linia_wydruku);
				parent.v_szer_wydr = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.v_tytul.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.v_nr_str = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// Character 12 (form feed) starts the new page; its header is seven lines.
				IOWydruk.Append(typeof(Report_Wydruk_Pocz_2), new object[] { Language.Str(parent.v_nr_str, "###"), Language.Str(Language.ToOldChar(12), "X"), parent.v_czasdata.CzasData_wydruk, parent.v_N6.Linia_wydruku }, new object[0], new object[0]);
				// Counting restarts after the new page header, so the next break is measured from
				// here.
				parent.v_nr_linii = 7;
			}
			v_lp = v_lp + 1;
			// Only side "W" picks the Wn columns. Any other side, including "M" or an empty value,
			// falls to the AmBilMa set.
			bool winien = Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W");
			// Account, event group and event are joined with "|" into a single column.
			string skup = Language.Str(winien ? tablePK_Odpis.AmPodWn : tablePK_Odpis.AmBilMa, "XXXXXXXXXXXXXXXX") + "|" + Language.Str(winien ? tablePK_Odpis.GrZdAmPodWn.Symb_GRZ : tablePK_Odpis.GrZdAmBilMa.Symb_GRZ, "XXXX") + "|" + Language.Str(winien ? tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia : tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia, "XXXXXXXXXXXXXXX");
			// The NKUP column stays empty for every side but "W".
			string nkup = winien ? Language.Str(tablePK_Odpis.AmNKUPWn, "XXXXXXXXXXXXXXXX") + "|" + Language.Str(tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ, "XXXX") + "|" + Language.Str(tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia, "XXXXXXXXXXXXXXX") : "";
			// DodKlucz is cut into three consecutive slices: 3 characters from 1, 7 from 4 and 6
			// from 11.
			IOWydruk.Append(typeof(Report_Wydruk_Rekord_2), new object[] { Language.Str(v_lp, "#####"), Language.Str(tablePK_Odpis.Mies.Miesiac, "##"), tablePK_Odpis.Przedmiot, tablePK_Odpis.StrKonta.Strona_Ksiegowa, Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), Strings.SSubstring(tablePK_Odpis.DodKlucz, 11, 6), skup, nkup }, new object[0], new object[0]);
			parent.v_nr_linii = parent.v_nr_linii + 1;
			// Esc is checked after each printed line. The current answer is passed in and the
			// reply is stored back, so RowLoadData stops the loop before the next row if the user
			// said yes.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Przerwać wydruk?", parent.v_ESC.Tak_Nie_P, false, true);
				parent.v_ESC.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
			}
		}

		/// <summary>The rows of the list: the same filter and bounds as Browse.InitDatabase.</summary>
		private void InitDatabase()
		{
			// The range comes from two levels up: the F6 parent's Browse, then that Browse's own
			// parent.
			Browse browse = parent.parent;
			tablePK_Odpis.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow,NrInw,AmBil,AmPod,AmNKUP,SumKontr,AmBilMa,AmPodWn,AmNKUPWn,GrZdAmBilMa,SyZdAmBilMa,GrZdAmPodWn,SyZdAmPodWn,GrZdAmNKUPWn,SyZdAmNKUPWn,LiczFK,NrDowFK");
			tablePK_Odpis.CreateTable();
			tablePK_Odpis.SetWhereFilter("(Rok >= @RokMin) AND (Rok <= @RokMax) AND (Mies >= @MiesMin) AND (Mies <= @MiesMax) AND ((@PrzedmiotMinOption = 1) OR ((Przedmiot >= @PrzedmiotMin))) AND ((@PrzedmiotMaxOption = 1) OR ((Przedmiot <= @PrzedmiotMax))) AND ((@StrKontaMinOption = 1) OR ((StrKonta >= @StrKontaMin))) AND ((@StrKontaMaxOption = 1) OR ((StrKonta <= @StrKontaMax)))");
			// Unlike the list, no custom sort is applied here; the rows always come in first-key
			// order.
			tablePK_Odpis.SetOrder(tablePK_Odpis.GetKey(1, true));
			DataSourcetablePK_Odpis = tablePK_Odpis.GetSource();
			// When there is no source, no bounds are set and RowLoadData rejects row 0. The print
			// then holds only the header, title and end lines.
			if (DataSourcetablePK_Odpis != null)
			{
				Def_PK_odpisow p = browse.parent;
				DataSourcetablePK_Odpis.AddQuery("RokMin", tablePK_Odpis.PrepareRok(p.P_Range ? p.PAR_Rok.Rok : p.tableAMParAmorLink17.Data_BO.Year));
				DataSourcetablePK_Odpis.AddQuery("RokMax", tablePK_Odpis.PrepareRok(p.P_Range ? p.PAR_Rok.Rok : p.tableAMParAmorLink17.Data_BZ.Year));
				DataSourcetablePK_Odpis.AddQuery("MiesMin", tablePK_Odpis.PrepareMies(p.P_Range ? p.PAR_Mc.Miesiac : 1));
				DataSourcetablePK_Odpis.AddQuery("MiesMax", tablePK_Odpis.PrepareMies(p.P_Range ? p.PAR_Mc.Miesiac : 12));
				DataSourcetablePK_Odpis.AddOption("PrzedmiotMin", tablePK_Odpis.PreparePrzedmiot(p.P_Range ? p.PAR_Przedmiot : "S"));
				DataSourcetablePK_Odpis.AddOption("PrzedmiotMax", tablePK_Odpis.PreparePrzedmiot(p.P_Range ? p.PAR_Przedmiot : "W"));
				DataSourcetablePK_Odpis.AddOption("StrKontaMin", tablePK_Odpis.PrepareStrKonta(p.P_Range ? p.PAR_Strona.Strona_Ksiegowa : "M"));
				DataSourcetablePK_Odpis.AddOption("StrKontaMax", tablePK_Odpis.PrepareStrKonta(p.P_Range ? p.PAR_Strona.Strona_Ksiegowa : "W"));
				DataSourcetablePK_Odpis.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, true, false);
			// The control stays on the stack for the whole loop and is removed only after
			// Terminate.
			FormStack.Stack.Add(executionControl);
			// The target file is the parent's full file name with surrounding blanks trimmed.
			IOWydruk = new TextOutputEngine(this, Strings.STrim(parent.v_plik_wydr_.Pelny_plik), true, true);
			// The query must exist before the loop, and IOWydruk must exist before TaskInitialize
			// appends to it.
			InitDatabase();
			TaskInitialize();
			// The loop ends at the first row RowLoadData rejects. ApplicationEvents lets pending
			// input be processed, so the Esc check in RowInitialize can see a key pressed during
			// printing.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// The closing line is appended before Terminate generates the output, so it is
			// included.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
				ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
				ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			if (ProgPlusStopka_wydruku_ZENREREX != null)
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			if (ProgiTN_decyzja != null)
				ProgiTN_decyzja.Terminate();
			DataSourcetablePK_Odpis = null;
			// The table's identity is cleared so no row stays attached after the print.
			tablePK_Odpis.ResetIdentity();
			// The printout is written once, at the end.
			if (IOWydruk != null)
				IOWydruk.Generate();
			IOWydruk = null;
		}

		/// <summary>
		/// There is no form of its own to close; only the helper programs that were provided are
		/// closed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
				ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
				ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			if (ProgPlusStopka_wydruku_ZENREREX != null)
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			if (ProgiTN_decyzja != null)
				ProgiTN_decyzja.CloseForm();
		}

		/// <summary>The next row of the list, until the rows run out or Esc stopped the print.</summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// The Esc answer is checked first, so a confirmed stop ends the loop even when rows
			// remain.
			if (parent.v_ESC.Tak_Nie_P)
				return false;
			// Resetting the identity before the read means a row that is missing leaves no stale
			// identity from the previous one.
			tablePK_Odpis.ResetIdentity();
			if (DataSourcetablePK_Odpis == null || !DataSourcetablePK_Odpis.HasRow(RowNumber))
				return false;
			DataRowView row = DataSourcetablePK_Odpis.ReadRow(RowNumber);
			// Only the fields that RowInitialize prints or tests are read from the row.
			tablePK_Odpis.ReadIdentity(row);
			tablePK_Odpis.ReadRok(row);
			tablePK_Odpis.ReadMies(row);
			tablePK_Odpis.ReadPrzedmiot(row);
			tablePK_Odpis.ReadStrKonta(row);
			tablePK_Odpis.ReadDodKlucz(row);
			tablePK_Odpis.ReadAmBilMa(row);
			tablePK_Odpis.ReadAmPodWn(row);
			tablePK_Odpis.ReadAmNKUPWn(row);
			tablePK_Odpis.ReadGrZdAmBilMa(row);
			tablePK_Odpis.ReadSyZdAmBilMa(row);
			tablePK_Odpis.ReadGrZdAmPodWn(row);
			tablePK_Odpis.ReadSyZdAmPodWn(row);
			tablePK_Odpis.ReadGrZdAmNKUPWn(row);
			tablePK_Odpis.ReadSyZdAmNKUPWn(row);
			executionControl.CurrentDataRow = RowNumber;
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Always false; no key is handled during the print.
			return false;
		}
	}
}
