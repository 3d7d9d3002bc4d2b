/*
 * Prints a paged text report of tableAMStanKosz rows for one year and for inclusive ranges of
 * SyZak and SyStan, grouped under a heading for each plant looked up in tableAMSZakl. Run opens
 * the output file and prints the page header through TaskInitialize, then builds the queries in
 * InitDatabase. It then loops over rows: RowLoadData and DataInitialize load a row,
 * ChangeInitialize_field_SyZakPREFIX prints a heading when SyZak changes, RowInitialize prints the
 * row and its descriptions, and RowFinalize offers to stop on Esc. The running line counter, page
 * length, header lines and Esc flag all live on parent and are shared with the helper programs.
 * After the loop, TaskFinalize prints the footer or the interrupted marker, and the output is
 * generated last.
 */
using System;
using System.Data;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Report;

namespace ZenteNor.P_Stanowiska_kosztow
{
	public class Drukuj
	{
		/// <summary>
		/// One mask serves two uses: the string form of Ile_linii_do_druku, and the running row
		/// number printed at the start of each report line in RowInitialize.
		/// </summary>
		private String format_Ile_linii_do_druku = "####";

		public ExecutionControl executionControl;

		public FieldStack reflect;

		public TextOutputEngine IOEkrDrukPlik;

		/// <summary>
		/// Number of printed rows the current record needs: 1 for the main line plus 1 for each
		/// non-blank Opis field, so the value is always between 1 and 4.
		/// </summary>
		public int field_Ile_linii_do_druku = 0;
		/// <summary>
		/// Raised only by the property setter when the value actually changes; ResetDirty clears
		/// it, and the reflect registration reports it.
		/// </summary>
		public bool isDirty_Ile_linii_do_druku;

        /// <summary>
        /// Owning Wydruk program. It holds the shared print state (line counter, page length,
        /// widths, header lines, Esc flag), and parent.parent.parent supplies the report year.
        /// </summary>
        [ParentProgram(false, true)]
		public Wydruk parent;

		public DataEngine DataSourcetableAMStanKosz;

		/// <summary>
		/// Lookup source for the plant row. InitDatabase creates it, and it is re-queried with the
		/// current SyZak for every record; every use checks it for null.
		/// </summary>
		private DataEngine DataSource9tableAMSZakl;

		public TableAMStanKosz  tableAMStanKosz = new TableAMStanKosz();
		/// <summary>
		/// Holds the tableAMSZakl row whose year and SyZak match the current tableAMStanKosz
		/// record, or zero and empty values when no row matches.
		/// </summary>
		public TableAMSZakl  tableAMSZaklLink9 = new TableAMSZakl();

		private Report_Drukuj_Naglowki textDataDrukuj_Naglowki;

		private Report_Drukuj_Naglowek_5 textDataDrukuj_Naglowek_5;

		private Report_Drukuj_Naglowek_6 textDataDrukuj_Naglowek_6;

		private Report_Drukuj_Pocz_str_1 textDataDrukuj_Pocz_str_1;

		private Report_Drukuj_Pocz_str_2 textDataDrukuj_Pocz_str_2;

		private Report_Drukuj_Linia textDataDrukuj_Linia;

		private Report_Drukuj_Opis_1 textDataDrukuj_Opis_1;

		private Report_Drukuj_Opis_2 textDataDrukuj_Opis_2;

		private Report_Drukuj_Opis_3 textDataDrukuj_Opis_3;

		private Report_Drukuj_Zaklad textDataDrukuj_Zaklad;

		private Report_Drukuj_Koniec textDataDrukuj_Koniec;

		private Report_Drukuj_Przerwany textDataDrukuj_Przerwany;

		/// <summary>
		/// Created only when a record would overflow the page, and kept so that Terminate,
		/// CloseForm and ProcessKeys can forward to it.
		/// </summary>
		public Nowa_Strona TaskNowa_Strona;

		public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;

		public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;

		public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;

		public IiTN_decyzja ProgiTN_decyzja;
		public virtual String FormatIle_linii_do_druku 
		{ 
			get
			{
				return format_Ile_linii_do_druku;
			}
		}

		public virtual int Ile_linii_do_druku 
		{ 
			get
			{
				return field_Ile_linii_do_druku;
			}
			set
			{
				// Assigning the current value again sets no dirty flag and raises no event; for
				// example, setting 2 when the count is already 2 does nothing.
				if (field_Ile_linii_do_druku != value)
				{
					field_Ile_linii_do_druku = value;
					isDirty_Ile_linii_do_druku = true;
					if (handlerUpdate_Ile_linii_do_druku != null) handlerUpdate_Ile_linii_do_druku.Invoke(this, null);
				}
			}
		}
		public virtual String Ile_linii_do_druku_String 
		{ 
			get
			{
				return Language.Str(this.Ile_linii_do_druku, format_Ile_linii_do_druku);
			}
			set
			{
				// Parses the text back through the same mask and stores the result through the
				// property, so dirty tracking and the update event still apply.
				this.Ile_linii_do_druku = Language.ValInt(value, this.format_Ile_linii_do_druku, null, 0);
			}
		}
		/// <summary>
		/// Leaves parent null, yet Run, the Task methods and DataInitialize all dereference parent,
		/// so parent must be assigned before Run is called.
		/// </summary>
		public Drukuj()
		{
			RegisterFields();
		}

		public Drukuj(Wydruk parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Private backing delegate; the event below exposes only add and remove, and the
		/// Ile_linii_do_druku setter is what invokes it.
		/// </summary>
		event EventHandler handlerUpdate_Ile_linii_do_druku;
		public event EventHandler eventUpdate_Ile_linii_do_druku
		{
			add { handlerUpdate_Ile_linii_do_druku += value; }
			remove { handlerUpdate_Ile_linii_do_druku -= value; }
		}
		/// <summary>
		/// Bound to SyZak changes on tableAMStanKosz, so the plant name and address follow the
		/// plant code whenever that code changes outside DataInitialize.
		/// </summary>
		private void Update_SyZakTableAMStanKosz(Object sender, EventArgs e)
		{
			LoadTableRow9tableAMSZakl();
		}

		/// <summary>
		/// The query matches on year and on SyZak, with the same code passed as both minimum and
		/// maximum, and only row 0 of the result is read.
		/// </summary>
		private void LoadTableRow9tableAMSZakl()
		{
			if (DataSource9tableAMSZakl != null)
			{
				DataSource9tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink9.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSource9tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink9.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSource9tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink9.PrepareSyZak(tableAMStanKosz.SyZak));
				DataSource9tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink9.PrepareSyZak(tableAMStanKosz.SyZak));
				DataSource9tableAMSZakl.ReinitSource();
			}
			if (DataSource9tableAMSZakl != null)
			{
				if (DataSource9tableAMSZakl.HasRow(0))
				{
					DataRowView data = DataSource9tableAMSZakl.ReadRow(0);
					tableAMSZaklLink9.ReadIdentity(data);
					tableAMSZaklLink9.ReadRok(data);
					tableAMSZaklLink9.ReadSyZak(data);
					tableAMSZaklLink9.ReadNaZak(data);
					tableAMSZaklLink9.ReadAdZakUlica(data);
				}
				else
				{
					// With no matching plant, the fields are zeroed and blanked so the heading
					// prints empty text instead of the previous plant's name and address.
					tableAMSZaklLink9.ResetIdentity();
					tableAMSZaklLink9.Rok = 0;
					tableAMSZaklLink9.SyZak = 0;
					tableAMSZaklLink9.NaZak = "";
					tableAMSZaklLink9.AdZakUlica = "";
				}
			}
		}
		/// <summary>
		/// DataInitialize unregisters this handler before reading a row and registers it again
		/// afterwards, so reading SyZak does not start a lookup halfway through the field reads;
		/// DataInitialize runs the lookup itself once all fields are loaded.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMStanKosz.eventUpdate_SyZak += Update_SyZakTableAMStanKosz;
		}

		private void UnregisterUpdateHandlers()
		{
			tableAMStanKosz.eventUpdate_SyZak -= Update_SyZakTableAMStanKosz;
		}

		private void RegisterFields()
		{
			// The FieldStack gathers every table field plus the line count, so that the Undo, Redo
			// and Memorize calls in the Run loop act on all of them together.
			this.reflect = new FieldStack(this, false);
			tableAMStanKosz.RegisterRok(reflect);
			tableAMStanKosz.RegisterSyZak(reflect);
			tableAMStanKosz.RegisterSyStan(reflect);
			tableAMStanKosz.RegisterNaStan(reflect);
			tableAMStanKosz.RegisterAdStan(reflect);
			tableAMStanKosz.RegisterOpis1(reflect);
			tableAMStanKosz.RegisterOpis2(reflect);
			tableAMStanKosz.RegisterOpis3(reflect);
			tableAMSZaklLink9.RegisterRok(reflect);
			tableAMSZaklLink9.RegisterSyZak(reflect);
			tableAMSZaklLink9.RegisterNaZak(reflect);
			tableAMSZaklLink9.RegisterAdZakUlica(reflect);
			// The four delegates are: a getter, a setter through the property (dirty flag and
			// event), a raw setter that skips both, and a dirty-flag query.
			reflect.Register("Ile linii do druku", null, typeof(int), delegate
			{
				return Ile_linii_do_druku;
			}, delegate(Object val)
			{
				Ile_linii_do_druku = (int)val;
			}, delegate(Object val)
			{
				field_Ile_linii_do_druku = (int)val;
			}, delegate
			{
				return isDirty_Ile_linii_do_druku;
			});
		}

		/// <summary>
		/// Run calls this after the plant-change test, because isDirty_SyZak is what signals the
		/// group break and must reflect only the change made by the newest row.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_Ile_linii_do_druku = false;
			tableAMStanKosz.ResetDirty();
			tableAMSZaklLink9.ResetDirty();
		}

		public static Drukuj Provide(Wydruk parentControl)
		{
			return new Drukuj(parentControl);
		}

		/// <summary>
		/// Each helper program receives parent values and writes its results back into parent, so
		/// the header helper sees the operator text already rewritten by the first helper.
		/// </summary>
		private void TaskInitialize()
		{
			this.ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
			ProgPlusiNazwa_operatora_w_nagl_PROC.Run(parent.v_operator);
			parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
			this.ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
			ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.v_szer_wydruku, parent.v_kody_druk_.Kody_ster_drukarki, parent.v_dl_nagl_, parent.v_czasdata.CzasData_wydruk, parent.v_N1.Linia_wydruku, parent.v_N2.Linia_wydruku, parent.v_N3.Linia_wydruku, parent.v_N4.Linia_wydruku, parent.v_N5.Linia_wydruku, parent.v_N6.Linia_wydruku);
			parent.v_szer_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			parent.v_kody_druk_.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			parent.v_dl_nagl_ = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			parent.v_czasdata.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			parent.v_N1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			parent.v_N2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			parent.v_N3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			parent.v_N4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			parent.v_N5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			IOEkrDrukPlik.Append(typeof(Report_Drukuj_Naglowki), new object[]
			{
				Language.Str(parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(parent.v_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
			}, new object[0], new object[0]);
			// Example: when v_dl_nagl_ is 5, N5 is printed and N6 is skipped; when it is 4 or
			// less, only N1 to N4 appear.
			if (parent.v_dl_nagl_ > 4)
			{
				IOEkrDrukPlik.Append(typeof(Report_Drukuj_Naglowek_5), new object[]
				{
					Language.Str(parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				}, new object[0], new object[0]);
			}
			if (parent.v_dl_nagl_ > 5)
			{
				IOEkrDrukPlik.Append(typeof(Report_Drukuj_Naglowek_6), new object[]
				{
					Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				}, new object[0], new object[0]);
			}
			IOEkrDrukPlik.Append(typeof(Report_Drukuj_Pocz_str_1), new object[]
			{
				Language.Str(parent.v_tytul.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(parent.v_tytul_2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(parent.v_Sumbol_wydr, "XXXXXXXXXX"),
				Language.Str(parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
			}, new object[0], new object[0]);
			// The line counter starts below the header and title block; for example, 6 header rows
			// give v_nr_linii = 16.
			parent.v_nr_linii = parent.v_dl_nagl_ + 10;
			parent.v_nr_strony = 1;
		}

		/// <summary>
		/// Prints exactly one of two endings, chosen by parent.v_esc.Tak_Nie_P: the normal footer,
		/// or the interrupted marker when the user stopped the run.
		/// </summary>
		private void TaskFinalize()
		{
			this.ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
			ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szer_wydruku, parent.v_N6.Linia_wydruku);
			parent.v_szer_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
			if (!parent.v_esc.Tak_Nie_P)
			{
				// The dash rule is as wide as the print width the footer helper returns; a width
				// of 80 gives 80 dashes above the footer line.
				IOEkrDrukPlik.Append(typeof(Report_Drukuj_Koniec), new object[]
				{
					Language.Str(Strings.Repeat("-", parent.v_szer_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				}, new object[0], new object[0]);
			}
			if (parent.v_esc.Tak_Nie_P)
			{
				IOEkrDrukPlik.Append(typeof(Report_Drukuj_Przerwany), new object[0], new object[0], new object[0]);
			}
		}

		/// <summary>
		/// Prints the plant heading, which Run requests for the first record and whenever SyZak
		/// changes between consecutive rows.
		/// </summary>
		private void ChangeInitialize_field_SyZakPREFIX()
		{
			// A description counts only if it is non-empty after trimming; for example, Opis1
			// "abc", Opis2 "   " and Opis3 "" give 1 + 1 = 2.
			this.Ile_linii_do_druku = 1 + (Strings.StrEquals(Strings.STrim(tableAMStanKosz.Opis1), "") ? 0 : 1) + (Strings.StrEquals(Strings.STrim(tableAMStanKosz.Opis2), "") ? 0 : 1) + (Strings.StrEquals(Strings.STrim(tableAMStanKosz.Opis3), "") ? 0 : 1);
			// The 4 extra rows cover the heading block plus a margin, so that the heading and the
			// record after it fit together. Example: counter 55, 3 record rows, page length 60
			// gives 62 > 60, so a new page starts first.
			if (parent.v_nr_linii + 4 + Ile_linii_do_druku > parent.v_dl_strony.DL_strony_wydruku)
			{
				TaskNowa_Strona = Nowa_Strona.Provide(this);
				TaskNowa_Strona.Run();
			}
			IOEkrDrukPlik.Append(typeof(Report_Drukuj_Zaklad), new object[]
			{
				Language.Str(tableAMStanKosz.SyZak, "###P0Z0"),
				Language.Str(tableAMSZaklLink9.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableAMSZaklLink9.AdZakUlica, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")
			}, new object[0], new object[0]);
			// The plant heading block is 3 rows high (frame, plant line, frame).
			parent.v_nr_linii = parent.v_nr_linii + 3;
		}

		/// <summary>
		/// Prints one record: the main line with its running row number, code, name and address,
		/// then one row for each non-blank description, and finally moves the line counter down by
		/// the same count.
		/// </summary>
		private void RowInitialize()
		{
			this.Ile_linii_do_druku = 1 + (Strings.StrEquals(Strings.STrim(tableAMStanKosz.Opis1), "") ? 0 : 1) + (Strings.StrEquals(Strings.STrim(tableAMStanKosz.Opis2), "") ? 0 : 1) + (Strings.StrEquals(Strings.STrim(tableAMStanKosz.Opis3), "") ? 0 : 1);
			// There is no heading allowance here; for example, counter 58 with 3 rows against page
			// length 60 gives 61 > 60, so a new page starts.
			if (parent.v_nr_linii + Ile_linii_do_druku > parent.v_dl_strony.DL_strony_wydruku)
			{
				TaskNowa_Strona = Nowa_Strona.Provide(this);
				TaskNowa_Strona.Run();
			}
			// Runtime.IterCount supplies the running number shown in the first column, formatted
			// through the same mask as the line count.
			IOEkrDrukPlik.Append(typeof(Report_Drukuj_Linia), new object[]
			{
				Language.Str(Runtime.IterCount(this, 0), format_Ile_linii_do_druku),
				Language.Str(tableAMStanKosz.SyStan, "#######P0Z0"),
				Language.Str(tableAMStanKosz.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableAMStanKosz.AdStan, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")
			}, new object[0], new object[0]);
			// These three blank tests repeat the ones used to compute Ile_linii_do_druku, so the
			// rows printed always equal the rows added to the counter.
			if (!Strings.StrEquals(Strings.STrim(tableAMStanKosz.Opis1), ""))
			{
				IOEkrDrukPlik.Append(typeof(Report_Drukuj_Opis_1), new object[]
				{
					Language.Str(tableAMStanKosz.Opis1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				}, new object[0], new object[0]);
			}
			if (!Strings.StrEquals(Strings.STrim(tableAMStanKosz.Opis2), ""))
			{
				IOEkrDrukPlik.Append(typeof(Report_Drukuj_Opis_2), new object[]
				{
					Language.Str(tableAMStanKosz.Opis2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				}, new object[0], new object[0]);
			}
			if (!Strings.StrEquals(Strings.STrim(tableAMStanKosz.Opis3), ""))
			{
				IOEkrDrukPlik.Append(typeof(Report_Drukuj_Opis_3), new object[]
				{
					Language.Str(tableAMStanKosz.Opis3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				}, new object[0], new object[0]);
			}
			parent.v_nr_linii = parent.v_nr_linii + Ile_linii_do_druku;
		}

		private void RowFinalize()
		{
			// Checked after every record: Esc opens a yes/no question, and the answer is stored in
			// the shared Esc flag that RowLoadData and TaskFinalize read.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				this.ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Przerwać wydruk?", parent.v_esc.Tak_Nie_P);
				parent.v_esc.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
			}
		}

		/// <summary>
		/// The main query keeps rows of the grandparent's year whose SyZak and SyStan fall inside
		/// the inclusive ranges taken from parent. The plant lookup is only prepared here; it is
		/// queried per record in DataInitialize.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMStanKosz.SetFields("Rok,SyZak,SyStan,NaStan,AdStan,Opis1,Opis2,Opis3");
			tableAMStanKosz.CreateTable();
			tableAMStanKosz.SetWhereFilter("(Rok = @RokMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax)");
			// Headings print on each change of SyZak between consecutive rows, so this sort order
			// decides whether each plant gets one heading block or several.
			tableAMStanKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMStanKosz.GetKey(1, true));
			DataSourcetableAMStanKosz = tableAMStanKosz.GetSource();
			if (DataSourcetableAMStanKosz != null)
			{
				DataSourcetableAMStanKosz.AddQuery("RokMin", tableAMStanKosz.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSourcetableAMStanKosz.AddQuery("RokMax", tableAMStanKosz.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSourcetableAMStanKosz.AddQuery("SyZakMin", tableAMStanKosz.PrepareSyZak(parent.v_SyZak_od.SY_zakladu_Z));
				DataSourcetableAMStanKosz.AddQuery("SyZakMax", tableAMStanKosz.PrepareSyZak(parent.v_SyZak_do.SY_zakladu_Z));
				DataSourcetableAMStanKosz.AddQuery("SyStanMin", tableAMStanKosz.PrepareSyStan(parent.v_SyStan_od.Konto_anal_));
				DataSourcetableAMStanKosz.AddQuery("SyStanMax", tableAMStanKosz.PrepareSyStan(parent.v_SyStan_do.Konto_anal_));
				DataSourcetableAMStanKosz.InitSource();
			}
			tableAMSZaklLink9.SetFields("Rok,SyZak,NaZak,AdZakUlica");
			tableAMSZaklLink9.CreateTable();
			tableAMSZaklLink9.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink9.SetOrder(tableAMSZaklLink9.GetKey(1, true));
			DataSource9tableAMSZakl = tableAMSZaklLink9.GetSource();
		}

		/// <summary>
		/// Order matters: the output engine and report templates must exist before TaskInitialize
		/// prints, and InitDatabase must run before the first RowLoadData reads a row.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			IOEkrDrukPlik = new TextOutputEngine(this, Strings.STrim(parent.v_plik.Pelny_plik), false, true);
			textDataDrukuj_Naglowki = new Report_Drukuj_Naglowki(this);
			textDataDrukuj_Naglowek_5 = new Report_Drukuj_Naglowek_5(this);
			textDataDrukuj_Naglowek_6 = new Report_Drukuj_Naglowek_6(this);
			textDataDrukuj_Pocz_str_1 = new Report_Drukuj_Pocz_str_1(this);
			textDataDrukuj_Pocz_str_2 = new Report_Drukuj_Pocz_str_2(this);
			textDataDrukuj_Linia = new Report_Drukuj_Linia(this);
			textDataDrukuj_Opis_1 = new Report_Drukuj_Opis_1(this);
			textDataDrukuj_Opis_2 = new Report_Drukuj_Opis_2(this);
			textDataDrukuj_Opis_3 = new Report_Drukuj_Opis_3(this);
			textDataDrukuj_Zaklad = new Report_Drukuj_Zaklad(this);
			textDataDrukuj_Koniec = new Report_Drukuj_Koniec(this);
			textDataDrukuj_Przerwany = new Report_Drukuj_Przerwany(this);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			int __rowControl;
			// The loop ends when RowLoadData returns false, either because no row is left or
			// because the user chose to stop after pressing Esc.
			for (__rowControl = 0; RowLoadData(__rowControl); __rowControl++)
			{
				this.reflect.UndoRecordData();
				this.reflect.RedoRecordData();
				// The row-0 test guarantees a heading for the first record whatever the dirty flag
				// says; later headings depend only on isDirty_SyZak.
				if (__rowControl == 0 || tableAMStanKosz.isDirty_SyZak)
				{
					ChangeInitialize_field_SyZakPREFIX();
				}
				ResetDirty();
				RowInitialize();
				RowFinalize();
				reflect.MemorizeRecordData();
				// Records are written back only when executionControl reports create, update or
				// delete mode; in every mode the plant row receives Update.
				if (executionControl.IsCreateMode)
				{
					tableAMStanKosz.Insert();
					tableAMSZaklLink9.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMStanKosz.Update();
					tableAMSZaklLink9.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMStanKosz.Delete();
					tableAMSZaklLink9.Update();
				}
				executionControl.ApplicationEvents();
			}
			// TaskFinalize must run before Terminate, because Terminate ends the helper programs,
			// including the footer helper that TaskFinalize creates.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IOEkrDrukPlik != null)
			{
				// The output file is produced only here, after all appends; the engine and the
				// templates are then released.
				IOEkrDrukPlik.Generate();
			}
			IOEkrDrukPlik = null;
			textDataDrukuj_Naglowki = null;
			textDataDrukuj_Naglowek_5 = null;
			textDataDrukuj_Naglowek_6 = null;
			textDataDrukuj_Pocz_str_1 = null;
			textDataDrukuj_Pocz_str_2 = null;
			textDataDrukuj_Linia = null;
			textDataDrukuj_Opis_1 = null;
			textDataDrukuj_Opis_2 = null;
			textDataDrukuj_Opis_3 = null;
			textDataDrukuj_Zaklad = null;
			textDataDrukuj_Koniec = null;
			textDataDrukuj_Przerwany = null;
		}

		/// <summary>
		/// Forwards to each helper program that was created. A helper stays null when it was never
		/// needed, such as the page-break task when no page overflowed or the question when Esc was
		/// never pressed. It then removes the SyZak handler.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskNowa_Strona != null)
			{
				TaskNowa_Strona.Terminate();
			}
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
			{
				ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Same forwarding as Terminate, but the update handler stays registered.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskNowa_Strona != null)
			{
				TaskNowa_Strona.CloseForm();
			}
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
			{
				ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
		}

		/// <summary>
		/// Keys are disabled while a row loads and enabled again on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool __resultLoadData;
			bool __escapeEvent = parent.v_esc.Tak_Nie_P;
			// The Esc stop applies only after a row has been loaded; while CurrentDataRow is -1,
			// loading proceeds whatever the flag says.
			if (executionControl.CurrentDataRow != -1)
			{
				if (__escapeEvent)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// CurrentDataRow is updated even when loading fails, so it records the last row
			// attempted, not the last row that succeeded.
			__resultLoadData = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (__resultLoadData)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Outside create mode, this reads row RowNumber and returns false when the source is
		/// missing or the row does not exist, which ends the Run loop. Update handlers are
		/// re-registered on every exit path.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableAMStanKosz.ResetIdentity();
				tableAMSZaklLink9.ResetIdentity();
				if (DataSourcetableAMStanKosz == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableAMStanKosz.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView tableAMStanKosz_Row1 = DataSourcetableAMStanKosz.ReadRow(RowNumber);
				tableAMStanKosz.ReadIdentity(tableAMStanKosz_Row1);
				tableAMStanKosz.ReadRok(tableAMStanKosz_Row1);
				tableAMStanKosz.ReadSyZak(tableAMStanKosz_Row1);
				tableAMStanKosz.ReadSyStan(tableAMStanKosz_Row1);
				tableAMStanKosz.ReadNaStan(tableAMStanKosz_Row1);
				tableAMStanKosz.ReadAdStan(tableAMStanKosz_Row1);
				tableAMStanKosz.ReadOpis1(tableAMStanKosz_Row1);
				tableAMStanKosz.ReadOpis2(tableAMStanKosz_Row1);
				tableAMStanKosz.ReadOpis3(tableAMStanKosz_Row1);
				// The plant lookup uses the SyZak just read from the row, so tableAMSZaklLink9
				// always matches the record about to be printed.
				if (DataSource9tableAMSZakl != null)
				{
					DataSource9tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink9.PrepareRok(parent.parent.parent.v0_Rok.Rok));
					DataSource9tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink9.PrepareRok(parent.parent.parent.v0_Rok.Rok));
					DataSource9tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink9.PrepareSyZak(tableAMStanKosz.SyZak));
					DataSource9tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink9.PrepareSyZak(tableAMStanKosz.SyZak));
					DataSource9tableAMSZakl.ReinitSource();
				}
				if (DataSource9tableAMSZakl != null)
				{
					if (DataSource9tableAMSZakl.HasRow(0))
					{
						DataRowView tableAMSZakl_Row2 = DataSource9tableAMSZakl.ReadRow(0);
						tableAMSZaklLink9.ReadIdentity(tableAMSZakl_Row2);
						tableAMSZaklLink9.ReadRok(tableAMSZakl_Row2);
						tableAMSZaklLink9.ReadSyZak(tableAMSZakl_Row2);
						tableAMSZaklLink9.ReadNaZak(tableAMSZakl_Row2);
						tableAMSZaklLink9.ReadAdZakUlica(tableAMSZakl_Row2);
					}
					else
					{
						tableAMSZaklLink9.ResetIdentity();
						tableAMSZaklLink9.Rok = 0;
						tableAMSZaklLink9.SyZak = 0;
						tableAMSZaklLink9.NaZak = "";
						tableAMSZaklLink9.AdZakUlica = "";
					}
				}
			}
			else
			{
				// In create mode no row is read: all fields are blanked, and the plant lookup runs
				// with SyZak 0.
				tableAMStanKosz.ResetIdentity();
				tableAMSZaklLink9.ResetIdentity();
				tableAMStanKosz.Rok = 0;
				tableAMStanKosz.SyZak = 0;
				tableAMStanKosz.SyStan = 0;
				tableAMStanKosz.NaStan = "";
				tableAMStanKosz.AdStan = "";
				tableAMStanKosz.Opis1 = "";
				tableAMStanKosz.Opis2 = "";
				tableAMStanKosz.Opis3 = "";
				if (DataSource9tableAMSZakl != null)
				{
					DataSource9tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink9.PrepareRok(parent.parent.parent.v0_Rok.Rok));
					DataSource9tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink9.PrepareRok(parent.parent.parent.v0_Rok.Rok));
					DataSource9tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink9.PrepareSyZak(tableAMStanKosz.SyZak));
					DataSource9tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink9.PrepareSyZak(tableAMStanKosz.SyZak));
					DataSource9tableAMSZakl.ReinitSource();
				}
				if (DataSource9tableAMSZakl != null)
				{
					if (DataSource9tableAMSZakl.HasRow(0))
					{
						DataRowView tableAMSZakl_Row2 = DataSource9tableAMSZakl.ReadRow(0);
						tableAMSZaklLink9.ReadIdentity(tableAMSZakl_Row2);
						tableAMSZaklLink9.ReadRok(tableAMSZakl_Row2);
						tableAMSZaklLink9.ReadSyZak(tableAMSZakl_Row2);
						tableAMSZaklLink9.ReadNaZak(tableAMSZakl_Row2);
						tableAMSZaklLink9.ReadAdZakUlica(tableAMSZakl_Row2);
					}
					else
					{
						tableAMSZaklLink9.ResetIdentity();
						tableAMSZaklLink9.Rok = 0;
						tableAMSZaklLink9.SyZak = 0;
						tableAMSZaklLink9.NaZak = "";
						tableAMSZaklLink9.AdZakUlica = "";
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Passes the key flag to each helper program that exists, ignores their results, and
		/// always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskNowa_Strona != null)
			{
				TaskNowa_Strona.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
			{
				ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
