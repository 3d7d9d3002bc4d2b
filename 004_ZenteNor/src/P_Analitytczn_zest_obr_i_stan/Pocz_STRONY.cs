/*
 * Writes the page-boundary block of a printed report: while Czy_byl_NAGL_wydruku is false it
 * prints a full header, and once that flag is true it closes the current page and opens the next
 * one. Run pushes an ExecutionControl onto FormStack, drives RowLoadData, then calls TaskFinalize,
 * where all printing happens, and finally Terminate. The shared print state lives on
 * parent.parent.parent: page and line counters, header lines, width and header options. Output
 * goes to parent.parent.IODrukarkaEkranPlik, and the plant number and name come from tables on
 * parent. The class's own parameter, PAR_Pelny_naglowek, forces a full header on a new page.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
	public class Pocz_STRONY
	{

		private const string format_PAR_Pelny_naglowek = "X";
		private const string format_Linia_nagl = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Symbol_wydruku = "UUUUUUUUU";
		private const string format_Linia_OPER = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_NrSY = "###P0Z0";
		private const string format_opis_do_formularzy = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Each nine-position column piece that depends on v_InfoPrzerz uses format_Krot9T, and the
		/// brutto or netto word uses format_Krot6T.
		/// </summary>
		private const string format_Krot9T = "XXXXXXXXX";
		private const string format_Krot6T = "XXXXXX";
		private const string format_Nr_strony = "####";
		private const string format_XL1 = "X";
        /// <summary>
        /// A new ExecutionControl is created on each Run. RowLoadData reads and writes it, so
        /// RowLoadData must not be called before Run.
        /// </summary>
        public ExecutionControl executionControl;
		public FieldStack reflect;


		/// <summary>
		/// Run(bool?) and the raw setter registered in reflect both write this backing field
		/// directly. Neither sets the dirty flag or raises eventUpdate_PAR_Pelny_naglowek.
		/// </summary>
		public bool field_PAR_Pelny_naglowek = false;
		/// <summary>
		/// Only the property setter sets this flag, and only on a real change. ResetDirty clears it
		/// after every row load.
		/// </summary>
		public bool isDirty_PAR_Pelny_naglowek;
		[ParentProgram(false, true)]
		public ZenteNor.P_Analitytczn_zest_obr_i_stan.Wydruk parent;
        /// <summary>
        /// Assigned only on the page-break path of TaskFinalize and null until then. That is why
        /// Terminate, CloseForm and ProcessKeys call it with the null-conditional operator.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

		/// <summary>
		/// parent stays null here, and TaskFinalize reads everything through parent, so a parent
		/// must be assigned before Run.
		/// </summary>
		public Pocz_STRONY()
		{
			RegisterFields(  );
		
		}
		/// <summary>
		/// Both constructors call RegisterFields, so reflect is ready as soon as the object exists.
		/// </summary>
		public Pocz_STRONY(ZenteNor.P_Analitytczn_zest_obr_i_stan.Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields(  );
		
		}

		public static Pocz_STRONY Provide(ZenteNor.P_Analitytczn_zest_obr_i_stan.Wydruk parentControl)
		{
			return new Pocz_STRONY(parentControl);
		}
		/// <summary>
		/// Prints through one of two independent tests on Czy_byl_NAGL_wydruku. The first prints
		/// the opening header and advances the line counter. The second prints the page end,
		/// rebuilds the page header line through the nested program, prints the next header and
		/// resets the line counter.
		/// </summary>
		private void TaskFinalize()
		{
			// Inside this branch the flag is false, so the first value of each header below is
			// always the empty string, because its ternary tests the same flag.
			if (!parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					// The wide full header takes 13 values. The narrow version below passes one
					// more, "|   |   |", so the two value lists must match their report types.
					parent.parent.IODrukarkaEkranPlik.Append ( typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_17), new object[]
					{
						( Language.Str ( ( ! parent.parent.parent.Czy_byl_NAGL_wydruku ? "" : parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku ) , format_Linia_nagl ) ),
						( Language.Str ( parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa , format_Symbol_wydruku ))
						,
						( Language.Str ( parent.parent.parent.v_Linia_OPER.Linia_wydruku , format_Linia_OPER ))
						,
						( Language.Str ( parent.tableROB_KASTRA.SyZak.SY_zakladu_Z , format_NrSY ))
						,
						( Language.Str ( parent.tableAMSZaklLink65.NaZak , format_opis_do_formularzy ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "- Zakład-" : "-" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "|" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.P_Stan_brutto.Tak_Nie_P ? "brutto" : "netto" ) , format_Krot6T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "-bo -akt|" : "|" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "|" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "|21 |22 |" : "|" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-" ) , format_Krot9T ))
					}, new object[]
					{ }, new object[]
					{ } );
				
				}
				// This is a negated test rather than an else, but it reads the same flag, so
				// exactly one of the two headers is printed.
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					parent.parent.IODrukarkaEkranPlik.Append ( typeof(Report_Wydruk_Naglowek_STR_pelny_waski_13), new object[]
					{
						( Language.Str ( ( ! parent.parent.parent.Czy_byl_NAGL_wydruku ? "" : parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku ) , format_Linia_nagl ) ),
						( Language.Str ( parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa , format_Symbol_wydruku ))
						,
						( Language.Str ( parent.parent.parent.v_Linia_OPER.Linia_wydruku , format_Linia_OPER ))
						,
						( Language.Str ( parent.tableROB_KASTRA.SyZak.SY_zakladu_Z , format_NrSY ))
						,
						( Language.Str ( parent.tableAMSZaklLink65.NaZak , format_opis_do_formularzy ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "- Zakład-" : "-" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "|" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.P_Stan_brutto.Tak_Nie_P ? "brutto" : "netto" ) , format_Krot6T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "-bo -akt|" : "|" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "|   |   |" : "|" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "|" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "|21 |22 |" : "|" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-" ) , format_Krot9T ))
					}, new object[]
					{ }, new object[]
					{ } );
				
				}
				// The full header length is added to the current count rather than replacing it.
				// For example, a count of 0 with v_dl_nagl_PELNEGO of 6 gives 6.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
			}
			// This is a separate test, not an else, so the flag is read again after the first
			// block.
			if (parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// The page number is incremented before the footer is printed, so the footer shows
				// the new value. For example, 2 becomes 3 and 3 is printed.
				parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
				// The footer gets the page number in the four-position format and the character
				// with code 12 in the one-position format.
				parent.parent.IODrukarkaEkranPlik.Append ( typeof(Report_Wydruk_Koniec_STR_22), new object[]
				{
					( Language.Str ( parent.parent.parent.v_NR_Strony_wydruku , format_Nr_strony ) ),
					( Language.Str ( Language.ToOldChar(  12 ), format_XL1 ))
				}, new object[]
				{ }, new object[]
				{ } );

				// A fresh instance is fetched on every page break and replaces the previous
				// reference, so Terminate reaches only the latest one.
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				// The four inputs are copied back from the nested program's outputs in the same
				// order, so they act as in-out parameters. The page number and the header line it
				// returns feed the header printed next.
				ProgPlusiNagl_strony_linia_2_PROC.Run(( parent.parent.parent.P_szerokosc_wydruku ), ( parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku ), ( parent.parent.parent.v_NR_Strony_wydruku ), ( parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku ));
				parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;


				// Two tests choose exactly one of four headers: width (P_Szeroki) and whether a
				// full header is needed (PAR_Pelny_naglowek or P_Nagl_na_stron_). For example,
				// wide with both full flags false selects
				// Report_Wydruk_Naglowek_STR_krot_szeroki_17.
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					if (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						// The flag is true on this path, so the first value is the header line
						// just returned by the nested program.
						parent.parent.IODrukarkaEkranPlik.Append ( typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_17), new object[]
						{
							( Language.Str ( ( ! parent.parent.parent.Czy_byl_NAGL_wydruku ? "" : parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku ) , format_Linia_nagl ) ),
							( Language.Str ( parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa , format_Symbol_wydruku ))
							,
							( Language.Str ( parent.parent.parent.v_Linia_OPER.Linia_wydruku , format_Linia_OPER ))
							,
							( Language.Str ( parent.tableROB_KASTRA.SyZak.SY_zakladu_Z , format_NrSY ))
							,
							( Language.Str ( parent.tableAMSZaklLink65.NaZak , format_opis_do_formularzy ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-" ) , format_Krot9T ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "- Zakład-" : "-" ) , format_Krot9T ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "|" ) , format_Krot9T ))
							,
							( Language.Str ( ( parent.parent.parent.P_Stan_brutto.Tak_Nie_P ? "brutto" : "netto" ) , format_Krot6T ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "-bo -akt|" : "|" ) , format_Krot9T ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "|" ) , format_Krot9T ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "|21 |22 |" : "|" ) , format_Krot9T ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-" ) , format_Krot9T ))
						}, new object[]
						{ }, new object[]
						{ } );
					
					}
				}
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P && ! PAR_Pelny_naglowek && ! parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					// The short header takes 8 values. It drops the plant heading pieces, the
					// brutto or netto word and the "-bo -akt|" piece.
					parent.parent.IODrukarkaEkranPlik.Append ( typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_17), new object[]
					{
						( Language.Str ( parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku , format_Linia_nagl ) ),
						( Language.Str ( parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa , format_Symbol_wydruku ))
						,
						( Language.Str ( parent.parent.parent.v_Linia_OPER.Linia_wydruku , format_Linia_OPER ))
						,
						( Language.Str ( parent.tableROB_KASTRA.SyZak.SY_zakladu_Z , format_NrSY ))
						,
						( Language.Str ( parent.tableAMSZaklLink65.NaZak , format_opis_do_formularzy ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "|21 |22 |" : "|" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-" ) , format_Krot9T ))
					}, new object[]
					{ }, new object[]
					{ } );
				
				}
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					if (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						// The narrow full header takes 14 values, one more than the wide one.
						parent.parent.IODrukarkaEkranPlik.Append ( typeof(Report_Wydruk_Naglowek_STR_pelny_waski_13), new object[]
						{
							( Language.Str ( ( ! parent.parent.parent.Czy_byl_NAGL_wydruku ? "" : parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku ) , format_Linia_nagl ) ),
							( Language.Str ( parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa , format_Symbol_wydruku ))
							,
							( Language.Str ( parent.parent.parent.v_Linia_OPER.Linia_wydruku , format_Linia_OPER ))
							,
							( Language.Str ( parent.tableROB_KASTRA.SyZak.SY_zakladu_Z , format_NrSY ))
							,
							( Language.Str ( parent.tableAMSZaklLink65.NaZak , format_opis_do_formularzy ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-" ) , format_Krot9T ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "- Zakład-" : "-" ) , format_Krot9T ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "|" ) , format_Krot9T ))
							,
							( Language.Str ( ( parent.parent.parent.P_Stan_brutto.Tak_Nie_P ? "brutto" : "netto" ) , format_Krot6T ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "-bo -akt|" : "|" ) , format_Krot9T ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "|   |   |" : "|" ) , format_Krot9T ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "|" ) , format_Krot9T ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "|21 |22 |" : "|" ) , format_Krot9T ))
							,
							( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-" ) , format_Krot9T ))
						}, new object[]
						{ }, new object[]
						{ } );
					
					}
				}
				// This is the narrow counterpart of the short wide header, with the same 8 values.
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P && ! PAR_Pelny_naglowek && ! parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					parent.parent.IODrukarkaEkranPlik.Append ( typeof(Report_Wydruk_Naglowek_STR_krot_waski_13), new object[]
					{
						( Language.Str ( parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku , format_Linia_nagl ) ),
						( Language.Str ( parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa , format_Symbol_wydruku ))
						,
						( Language.Str ( parent.parent.parent.v_Linia_OPER.Linia_wydruku , format_Linia_OPER ))
						,
						( Language.Str ( parent.tableROB_KASTRA.SyZak.SY_zakladu_Z , format_NrSY ))
						,
						( Language.Str ( parent.tableAMSZaklLink65.NaZak , format_opis_do_formularzy ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "|21 |22 |" : "|" ) , format_Krot9T ))
						,
						( Language.Str ( ( parent.parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-" ) , format_Krot9T ))
					}, new object[]
					{ }, new object[]
					{ } );
				
				}
				// The counter is reset, not incremented, because a new page starts counting from
				// its header. The length follows PAR_Pelny_naglowek or P_Nagl_na_stron_, the test
				// that chose the header above. For example, with both flags false the counter becomes
				// v_dl_nagl_KROTK_.
				parent.parent.parent.v_NR_Lini = ( PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_ );
			}
		}
 
        /// <summary>
        /// TaskFinalize runs once, after the row loop. Terminate follows it, so a nested program
        /// fetched during TaskFinalize is terminated before the control is removed from FormStack.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl(
                'M', true, true, true, true
            );
            FormStack.Stack.Add ( executionControl );
            // ApplicationEvents is called once for each row that RowLoadData accepts. If
            // CurrentDataRow is -1 on entry, the first call returns true and the second returns
            // false, so the body runs once.
            for ( int RowNumber = 0; RowLoadData ( RowNumber ); RowNumber++ )
            {
                executionControl.ApplicationEvents ( );
            }
            TaskFinalize();
            Terminate ( );

            FormStack.Stack.Remove ( executionControl );
        }

		/// <summary>
		/// A null argument keeps the current value. A value is written to the backing field, so it
		/// neither marks the field dirty nor raises the update event.
		/// </summary>
		public virtual void Run(bool? ParamPAR_Pelny_naglowek)
		{
			if ( ParamPAR_Pelny_naglowek.HasValue )
                field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value ;
			Run(  );
		}

		/// <summary>
		/// Terminate forwards to the nested program and then calls CloseForm, which forwards once
		/// more. Both calls do nothing when no page break occurred.
		/// </summary>
		public virtual void Terminate()
		{
			ProgPlusiNagl_strony_linia_2_PROC?.Terminate ( );

			CloseForm();

		}

		public virtual void CloseForm()
		{
			ProgPlusiNagl_strony_linia_2_PROC?.CloseForm();
		}
		
		/// <summary>
		/// Once a row has been recorded, meaning CurrentDataRow is not -1, this returns false and
		/// ends Run's loop. Otherwise it records RowNumber and returns true. DisableKeys is set for
		/// the duration and cleared on every exit.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;

			var dataInitialized = false;
			bool endWhile;
			
			endWhile  = true;

			endWhile = endWhile || Keyboard.PoolEscKey();

			if (executionControl.CurrentDataRow != -1)
			{
				if (endWhile)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			dataInitialized = DataInitialize(RowNumber);

			// CurrentDataRow is updated before the result is returned, so the next call sees a
			// loaded row and stops the loop.
			executionControl.CurrentDataRow = RowNumber;

			if (dataInitialized)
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
		/// There is no data to load, so every row number is reported as initialized.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
            return true;
		}
		/// <summary>
		/// The nested program's result is ignored, and false is returned in every case.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
            ProgPlusiNagl_strony_linia_2_PROC?.ProcessKeys(sendKeyBack);
			return false;
		}

		
		/// <summary>
		/// The registration supplies the display name, a getter, a setter through the property
		/// (which marks dirty and raises the event), a raw setter on the backing field (which does
		/// neither), and a reader for the dirty flag.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack ( this, false) ;
			reflect.Register ( "PAR -Pelny naglowek", null, typeof(bool), ( ) => PAR_Pelny_naglowek, val => PAR_Pelny_naglowek = (bool) val, val => field_PAR_Pelny_naglowek = (bool) val, ( ) => isDirty_PAR_Pelny_naglowek);
		}

		private void ResetDirty()
		{
			isDirty_PAR_Pelny_naglowek = false;
		}

		public virtual string FormatPAR_Pelny_naglowek { get { return format_PAR_Pelny_naglowek; } }
		/// <summary>
		/// Assigning the value the field already holds leaves the dirty flag and the event
		/// untouched.
		/// </summary>
		public virtual bool PAR_Pelny_naglowek
		{
			get { return field_PAR_Pelny_naglowek; }
			set
			{
				if (field_PAR_Pelny_naglowek != value)
				{
					field_PAR_Pelny_naglowek = value;
					isDirty_PAR_Pelny_naglowek = true;
					eventUpdate_PAR_Pelny_naglowek?.Invoke ( this, null );

				}
			}
		}

		/// <summary>
		/// This converts through the same one-position format in both directions.
		/// </summary>
		public virtual string PAR_Pelny_naglowek_String 
		{
			get { return Language.Str ( PAR_Pelny_naglowek , format_PAR_Pelny_naglowek ) ; }
			set { PAR_Pelny_naglowek = Language.ValBool ( value , format_PAR_Pelny_naglowek, null, false ) ; }
		}

		
		/// <summary>
		/// Raised with null event arguments, and only from the PAR_Pelny_naglowek setter when the
		/// value changes.
		/// </summary>
		public event EventHandler eventUpdate_PAR_Pelny_naglowek;
	}
}
