/*
 * Prints the rows of tableRaport that belong to the current user as a paged text report.
 * Wydruk.Run reads the rows one at a time, and for each row RowFinalize appends a record line to
 * parent.IODrukarkaEkranPlik. On the first row it also prints the report header, and when the line
 * counter nears the page length it starts a new page through Pocz_STRONY_1. All paging state (line
 * counter, page number, width, header lines, Esc flag) lives on parent.parent; Wydruk and
 * Pocz_STRONY_1 both update it. Run must be called first, because it creates the ExecutionControl
 * and the data source that the other methods use.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Auth;

namespace ZenteNor.PlusWydruk_bledow_zamkniec_MENU
{
	public class Wydruk
	{
		/// <summary>
		/// Holds the current row's fields; DataInitialize fills it and RowFinalize and the report
		/// forms read or write it.
		/// </summary>
		public RalsaDex.TableRaport tableRaport = new RalsaDex.TableRaport();

		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Selekcja parent;

		public DataEngine DataSourcetableRaport;
		private Report_Wydruk_Rekordy_5 textDataWydruk_Rekordy_5;
		private Report_Wydruk_Linia_pusta_4 textDataWydruk_Linia_pusta_4;
		/// <summary>
		/// Child programs are kept in fields so Terminate, CloseForm and ProcessKeys can reach
		/// them; each stays null until first used.
		/// </summary>
		public ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Pocz_STRONY_1 TaskPocz_STRONY_1;
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

		public Wydruk()
		{
			RegisterFields();
		}

		public Wydruk(Selekcja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Registers the four table fields with the FieldStack; both constructors call this, so
		/// every instance has reflect set before Run.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableRaport.RegisterOperator(reflect);
			tableRaport.RegisterKlucz(reflect);
			tableRaport.RegisterSOpis(reflect);
			tableRaport.RegisterNrBledu(reflect);
		}

		private void ResetDirty()
		{
			tableRaport.ResetDirty();
		}

		public static Wydruk Provide(Selekcja parentControl)
		{
			return new Wydruk(parentControl);
		}

		/// <summary>
		/// Prints one data row, adding the report header before the first row and a page header
		/// when the page is full, then checks whether the user asked to stop.
		/// </summary>
		private void RowFinalize()
		{
			// The header is printed only once per report, because the flag on parent.parent is set
			// before anything else here.
			if(!(parent.parent.Czy_byl_NAGL_wydruku))
			{
				parent.parent.Czy_byl_NAGL_wydruku = true;
				ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
				// The header program gets the shared values and its results are copied back below,
				// so later rows and pages see what it changed.
				ProgPlusiNaglowek_wydruku_WYDRUK.Run((int?)parent.parent.v_szerokosc_wydruku, parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki, (int?)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
				parent.parent.v_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
				parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
				parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
				parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
				parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
				parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
				parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
				parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
				parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
				parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
				parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Report_PlusWydruk_bledow_zamkniec_MENU_L1), new object[]
				{
					Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				}, new object[0]{}, new object[0]{});
				parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Report_PlusWydruk_bledow_zamkniec_MENU_L2), new object[]
				{
					Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				}, new object[0]{}, new object[0]{});
				parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Report_PlusWydruk_bledow_zamkniec_MENU_L3), new object[]
				{
					Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				}, new object[0]{}, new object[0]{});
				parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Report_PlusWydruk_bledow_zamkniec_MENU_L4), new object[]
				{
					Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				}, new object[0]{}, new object[0]{});
				// v_NR_Lini now holds RET_ilosc_wierszy from the header program, so L5 prints only
				// when it is above 4 and L6 only when it is above 5.
				if(parent.parent.v_NR_Lini > (long)4)
				{
					parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Report_PlusWydruk_bledow_zamkniec_MENU_L5), new object[]
					{
						Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
					}, new object[0]{}, new object[0]{});
				}
				if(parent.parent.v_NR_Lini > (long)5)
				{
					parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Report_PlusWydruk_bledow_zamkniec_MENU_L6), new object[]
					{
						Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
					}, new object[0]{}, new object[0]{});
				}
				// The title is centred by leading spaces: width/4 minus trimmed title length/2,
				// both cast to int; for example, width 160 and a 20-character title give 40 - 10 =
				// 30 spaces.
				parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Report_PlusWydruk_bledow_zamkniec_MENU_Naglowek_WYDRUKU), new object[]
				{
					Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.v_szerokosc_wydruku, 4) - (int)Numbers.div(Strings.SLength(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku)), 2)) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(1) + Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(0), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
					Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				}, new object[0]{}, new object[0]{});
				// After the header, the line counter advances by the header length so the
				// page-break test counts those lines.
				parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_WYDRUKU;
			}
			parent.parent.v_LP = parent.parent.v_LP + 1;
			// A new page starts when the next line would reach the page length; for example, with
			// page length 60 and v_NR_Lini 59, 60 >= 60 runs Pocz_STRONY_1, which resets
			// v_NR_Lini.
			if(parent.parent.v_NR_Lini + 1 >= parent.parent.v_DL_strony.DL_strony_wydruku)
			{
				TaskPocz_STRONY_1 = ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Pocz_STRONY_1.Provide(this);
				TaskPocz_STRONY_1.Run();
			}
			// Komentarz is split by position: characters 1-4, 5-6 and 7-9 are turned into numbers,
			// and 10-19 are printed with the trimmed WzorNrInw as the format.
			parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Report_Wydruk_Rekordy_5), new object[]
			{
				Language.Str(parent.parent.v_LP, "#####"),
				Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 1, 4), "####"), "####"),
				Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 5, 2), "##"), "##"),
				Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 7, 3), "###Z0"), "###"),
				Language.Str(Strings.SSubstring(tableRaport.Klucz.Komentarz, 10, 10), Strings.STrim(parent.parent.tableAMParAmorLink29.WzorNrInw)),
				Language.Str(tableRaport.NrBledu, "##"),
				Language.Str(tableRaport.SOpis.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
			}, new object[0]{}, new object[0]{});
			// Counts the record line just printed so the next page-break test includes it.
			parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
			// On Esc the yes/no answer is stored in v_Czy_nacis_ESC; RowLoadData checks that flag
			// before the next row, so answering yes ends the loop.
			if(Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", (bool?)parent.parent.v_Czy_nacis_ESC, (bool?)false, (bool?)true);
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
			}
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableRaport.SetFields("Operator,Klucz,SOpis,NrBledu");
			tableRaport.CreateTable();
			tableRaport.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator = @OperatorMin)))");
			tableRaport.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRaport.GetKey(1, true));
			DataSourcetableRaport = tableRaport.GetSource();
			if((DataSourcetableRaport != null))
			{
				// Both bounds are the upper-cased current user name, so the filter selects only
				// that user's rows.
				DataSourcetableRaport.AddOption("OperatorMin", tableRaport.PrepareOperator(Users.User(0).ToUpper()));
				DataSourcetableRaport.AddOption("OperatorMax", tableRaport.PrepareOperator(Users.User(0).ToUpper()));
				DataSourcetableRaport.InitSource();
			}
		}

		/// <summary>
		/// Each loaded row is printed, then saved according to the current mode; the loop ends when
		/// RowLoadData returns false.
		/// </summary>
		public virtual void Run()
		{
			// The control is pushed on FormStack for the run and removed after Terminate, so key
			// handling can reach this program only while it runs.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			textDataWydruk_Rekordy_5 = new Report_Wydruk_Rekordy_5(this);
			textDataWydruk_Linia_pusta_4 = new Report_Wydruk_Linia_pusta_4(this);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for(int RowCounter = 0;RowLoadData(RowCounter);RowCounter++)
			{
				RowFinalize();
				if(executionControl.IsCreateMode)
				{
					tableRaport.Insert();
				}
				if(executionControl.IsUpdateMode)
				{
					tableRaport.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableRaport.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			textDataWydruk_Rekordy_5 = null;
			textDataWydruk_Linia_pusta_4 = null;
		}

		/// <summary>
		/// Ends any child programs created, then closes them through CloseForm and releases the
		/// data source.
		/// </summary>
		public virtual void Terminate()
		{
			if((TaskPocz_STRONY_1 != null))
			{
				TaskPocz_STRONY_1.Terminate();
			}
			if((ProgPlusiNaglowek_wydruku_WYDRUK != null))
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			}
			if((ProgiTN_decyzja != null))
			{
				ProgiTN_decyzja.Terminate();
			}
			CloseForm();
			DataSourcetableRaport = null;
			tableRaport.ResetIdentity();
		}

		public virtual void CloseForm()
		{
			if((TaskPocz_STRONY_1 != null))
			{
				TaskPocz_STRONY_1.CloseForm();
			}
			if((ProgPlusiNaglowek_wydruku_WYDRUK != null))
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			}
			if((ProgiTN_decyzja != null))
			{
				ProgiTN_decyzja.CloseForm();
			}
		}

		/// <summary>
		/// Loads row RowNumber and returns false when there is no row or Esc was requested; keys
		/// are disabled while loading and re-enabled on both paths.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// The stored answer from RowFinalize is checked first, and the keyboard is polled only
			// if it is false.
			bool PoolEscKey = parent.parent.v_Czy_nacis_ESC;
			PoolEscKey = PoolEscKey || Keyboard.PoolEscKey();
			if(result && !(PoolEscKey))
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Outside create mode, false is returned when the source is missing or has no row
		/// RowNumber. In create mode the fields are blanked and true is returned for every
		/// RowNumber.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			if(!executionControl.IsCreateMode)
				{
						tableRaport.ResetIdentity();
					// Wczytanie danych
						if((DataSourcetableRaport == null))											// jeżeli nie ma danych
						{
						return false;
						}
						if(!DataSourcetableRaport.HasRow(RowNumber))
						{
						return false;
						}
						DataRowView DataRow = DataSourcetableRaport.ReadRow(RowNumber);
						tableRaport.ReadIdentity(DataRow);
						tableRaport.ReadOperator(DataRow);
						tableRaport.ReadKlucz(DataRow);
						tableRaport.ReadSOpis(DataRow);
						tableRaport.ReadNrBledu(DataRow);
				}
				else
				{
						tableRaport.ResetIdentity();
						tableRaport.Operator.Operator = "";		// inicjalizacja pola
						tableRaport.Klucz.Komentarz = "";		// inicjalizacja pola
						tableRaport.SOpis.S_Opis = "";		// inicjalizacja pola
						tableRaport.NrBledu = 0;		// inicjalizacja pola
				}
			return true;
		}

		/// <summary>
		/// Forwards keys to each child program that exists and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if((TaskPocz_STRONY_1 != null))
			{
				TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
			}
			if((ProgPlusiNaglowek_wydruku_WYDRUK != null))
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
			}
			if((ProgiTN_decyzja != null))
			{
				ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}


	/// <summary>
	/// Lays out one record line: the seven values in record.Data, in the order RowFinalize builds
	/// them, at fixed columns with one-character gaps.
	/// </summary>
	public class Report_Wydruk_Rekordy_5 : TextOutputForm
	{
		private ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Wydruk parent;

		public Report_Wydruk_Rekordy_5()
		{
		}

		public Report_Wydruk_Rekordy_5(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Wydruk parent)
		{
			this.parent = parent;
		}


		/// <summary>
		/// Width and height of the output area, in characters and lines.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[]
			{
				273,
				1
			};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 5, 1, (string)(record.Data[0]), TextOutputForm.HorizontalAlign.Right);
			TextField(8, 0, 4, 1, (string)(record.Data[1]), TextOutputForm.HorizontalAlign.Right);
			TextField(13, 0, 2, 1, (string)(record.Data[2]), TextOutputForm.HorizontalAlign.Right);
			TextField(16, 0, 3, 1, (string)(record.Data[3]), TextOutputForm.HorizontalAlign.Right);
			TextField(20, 0, 12, 1, (string)(record.Data[4]));
			TextField(33, 0, 2, 1, (string)(record.Data[5]), TextOutputForm.HorizontalAlign.Right);
			TextField(36, 0, 60, 1, (string)(record.Data[6]));
		}

		/// <summary>
		/// Reads back only three fields (number, error number, description) from the same columns
		/// Generate writes.
		/// </summary>
		public override void Read()
		{
			parent.parent.parent.v_LP_String = TextRead(1, 0, 5, 1);
			parent.tableRaport.NrBledu_String = TextRead(33, 0, 2, 1);
			parent.tableRaport.SOpis.S_Opis = Language.ValStr(TextRead(36, 0, 60, 1), parent.tableRaport.SOpis.FormatS_Opis);
		}
	}

	/// <summary>
	/// Same size as the record line, but Generate writes no fields, so its area stays blank.
	/// </summary>
	public class Report_Wydruk_Linia_pusta_4 : TextOutputForm
	{
		private ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Wydruk parent;

		public Report_Wydruk_Linia_pusta_4()
		{
		}

		public Report_Wydruk_Linia_pusta_4(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Wydruk parent)
		{
			this.parent = parent;
		}


		protected override int[] GetSize()
		{
			return new int[]
			{
			273,
			1
			};
		}

		protected override void Generate(OutputRecord record)
		{
		}

		public override void Read()
		{
		}
	}


	/// <summary>
	/// Starts a new page: it bumps the page number, runs the page-header program, prints the page
	/// start and resets the line counter.
	/// </summary>
	public class Pocz_STRONY_1
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Wydruk parent;
		public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

		public Pocz_STRONY_1()
		{
			RegisterFields();
		}

		public Pocz_STRONY_1(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}

		public static ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Pocz_STRONY_1 Provide(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Wydruk parentControl)
		{
			return new ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Pocz_STRONY_1(parentControl);
		}

		/// <summary>
		/// Reads and writes the shared state through parent.parent.parent, which is the same object
		/// Wydruk reaches as parent.parent.
		/// </summary>
		private void TaskFinalize()
		{
			parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
			ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
			ProgPlusiNagl_strony_linia_2_PROC.Run((int?)parent.parent.parent.v_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int?)parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
			parent.parent.parent.v_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
			parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
			// The page number is copied back from the header program, so that program's result
			// replaces the number just incremented.
			parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
			parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
			parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_bledow_zamkniec_MENU.Report_PlusWydruk_bledow_zamkniec_MENU_Pocz_strony), new object[]
			{
				Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####"),
				Language.Str(Language.ToOldChar(12), "X"),
				Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
				Language.Str(parent.parent.parent.v_CzasData.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"),
				Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
			}, new object[0]{}, new object[0]{});
			// The line counter restarts at the page header length, not at zero, so header lines
			// count towards the page length.
			parent.parent.parent.v_NR_Lini = parent.parent.parent.v_dl_nagl_STRONY;
		}

		/// <summary>
		/// The loop does no data work; TaskFinalize runs once after it, whatever the loop did.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for(int RowCounter = 0;RowLoadData(RowCounter);RowCounter++)
			{
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if((ProgPlusiNagl_strony_linia_2_PROC != null))
			{
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if((ProgPlusiNagl_strony_linia_2_PROC != null))
			{
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			// PoolEscKey starts true, so the OR below short-circuits and the keyboard is never
			// polled.
			bool PoolEscKey = true;
			PoolEscKey = PoolEscKey || Keyboard.PoolEscKey();
			// Once CurrentDataRow has been set (0 after the first call), this returns false, so
			// the loop body runs at most once.
			if(executionControl.CurrentDataRow != -1)
			{
				if(PoolEscKey)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(result)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// No data is read, so every row is treated as present.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if((ProgPlusiNagl_strony_linia_2_PROC != null))
			{
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
