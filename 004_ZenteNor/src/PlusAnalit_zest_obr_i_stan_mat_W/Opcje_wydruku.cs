/*
 * Builds the parameter header lines of a printout and defines a fixed two-row text layout for one
 * record line. Opcje_wydruku.Run loads one row and calls RowInitialize. RowInitialize writes each
 * header text into the v_linia line held three parent levels up and then runs a fresh
 * Linia_na_wydruk to print it. The report title is built first and copied back into
 * v_TYTUL_WYDRUKU. Each filter block prints only when one of its ranges differs from its default
 * bounds, and shows a single value instead of a range when both ends are equal.
 * Report_Wydruk_Rekordy_waski_2 places 22 record values at fixed positions, and its Read copies
 * the text at most of those positions back into fields of its Wydruk parent.
 */
namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
   	using ZenteNor;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	
	/// <summary>
	/// Generate and Read use the same coordinates, so a value written at a position is read back
	/// from that same rectangle.
	/// </summary>
	public class Report_Wydruk_Rekordy_waski_2 : TextOutputForm
	{		
		/// <summary>
		/// Only the second constructor sets this field, and Read dereferences it on every call.
		/// </summary>
		Wydruk parent;
		
		public Report_Wydruk_Rekordy_waski_2()
		{
		} // Report_Wydruk_Rekordy_waski_2
		
		public Report_Wydruk_Rekordy_waski_2(Wydruk parent)
		{
			this.parent = parent;
		} // Report_Wydruk_Rekordy_waski_2
		
		/// <summary>
		/// Element 0 is 273 and element 1 is 2. This matches the field grid below, where rows 0 and
		/// 1 are used and the rightmost field starts at column 156.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 2;
			return( size );
		} // GetSize
		
		/// <summary>
		/// Each record.Data element is cast to string, so the record needs at least 22 entries that
		/// are strings or null. Any other type makes the cast throw InvalidCastException. The
		/// second argument only takes 0 or 1, which fits the two rows from GetSize.
		/// </summary>
		protected override void Generate( OutputRecord record )
		{
			TextField(0, 0, 5, 1, (string)(record.Data[0]), HorizontalAlign.alignRight);
			TextField(6, 0, 3, 1, (string)(record.Data[1]), HorizontalAlign.alignRight);
			TextField(10, 0, 6, 1, (string)(record.Data[2]));
			TextField(17, 0, 12, 1, (string)(record.Data[3]));
			// This field is the only one with a fourth argument of 2, so it covers both rows at
			// columns 30–49.
			TextField(30, 0, 20, 2, (string)(record.Data[4]));
			TextField(51, 0, 5, 1, (string)(record.Data[5]), HorizontalAlign.alignRight);
			TextField(58, 0, 4, 1, (string)(record.Data[6]), HorizontalAlign.alignRight);
			TextField(63, 0, 2, 1, (string)(record.Data[7]));
			TextField(66, 0, 2, 1, (string)(record.Data[8]));
			TextField(69, 0, 1, 1, (string)(record.Data[9]));
			TextField(72, 0, 2, 1, (string)(record.Data[10]));
			// The amount columns sit at 75, 91, 107, 123 and 139, each 15 wide and right-aligned.
			// Row 1 reuses the same starts, so Data[18] prints directly under Data[11].
			TextField(75, 0, 15, 1, (string)(record.Data[11]), HorizontalAlign.alignRight);
			TextField(91, 0, 15, 1, (string)(record.Data[12]), HorizontalAlign.alignRight);
			TextField(107, 0, 15, 1, (string)(record.Data[13]), HorizontalAlign.alignRight);
			TextField(123, 0, 15, 1, (string)(record.Data[14]), HorizontalAlign.alignRight);
			TextField(139, 0, 15, 1, (string)(record.Data[15]), HorizontalAlign.alignRight);
			TextField(155, 0, 1, 1, (string)(record.Data[16]));
			TextField(156, 0, 1, 1, (string)(record.Data[17]));
			TextField(75, 1, 15, 1, (string)(record.Data[18]), HorizontalAlign.alignRight);
			TextField(91, 1, 15, 1, (string)(record.Data[19]), HorizontalAlign.alignRight);
			TextField(107, 1, 15, 1, (string)(record.Data[20]), HorizontalAlign.alignRight);
			TextField(139, 1, 15, 1, (string)(record.Data[21]), HorizontalAlign.alignRight);
		} // Generate

		/// <summary>
		/// Seventeen of the 22 positions are read back. The text fields pass through
		/// Language.ValStr with the target's format, while the numeric fields go to *_String
		/// properties that take the raw text. The positions at columns 10, 69, 72, 155 and 156 have
		/// no TextRead here.
		/// </summary>
		public override void Read()
		{
			parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
			parent.tableROB_KASTRA.KRST.KRST_String = TextRead(6, 0, 3, 1);
			// ValStr normalizes the raw screen text to the picture given by the target field's
			// format property before it is stored.
			parent.tableROB_KASTRA.NrInw.S_Indeks = Language.ValStr(TextRead(17, 0, 12, 1), parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
			parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(30, 0, 20, 2), parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
			parent.tableROB_KASTRA.StopaBil.S_Procent_String = TextRead(51, 0, 5, 1);
			parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String = TextRead(58, 0, 4, 1);
			parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(TextRead(63, 0, 2, 1), parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
			parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(TextRead(66, 0, 2, 1), parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
			parent.v_WP_BO.S_Kwota_String = TextRead(75, 0, 15, 1);
			parent.v_WP_Przych.S_Kwota_String = TextRead(91, 0, 15, 1);
			parent.v_WP_Rozch.S_Kwota_String = TextRead(107, 0, 15, 1);
			parent.v_UmBiezZaOkres.S_Kwota_String = TextRead(123, 0, 15, 1);
			parent.v_Wartosc_na_wydr.S_Kwota_String = TextRead(139, 0, 15, 1);
			parent.v_Um_BO.S_Kwota_String = TextRead(75, 1, 15, 1);
			parent.v_Um_Przych.S_Kwota_String = TextRead(91, 1, 15, 1);
			parent.v_Um_Rozch.S_Kwota_String = TextRead(107, 1, 15, 1);
			parent.v_Um_BZ.S_Kwota_String = TextRead(139, 1, 15, 1);
		} // Read
	} // Report_Wydruk_Rekordy_waski_2
	
	/// <summary>
	/// This class holds a month-name record and two 20-character index strings, and registers all
	/// three in the reflect FieldStack so they can be reached by name.
	/// </summary>
	public class Opcje_wydruku
    {

       	/// <summary>
       	/// A new instance is created in every Run and stays on FormStack only until that Run ends.
       	/// </summary>
       	public ExecutionControl executionControl;

			/// <summary>
			/// RegisterFields builds this stack in both constructors, so it exists as soon as an
			/// instance does.
			/// </summary>
			public FieldStack reflect;
		private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
		/// <summary>
		/// The initial value is ZeroStr of an empty string against the 20-character picture. This
		/// is the same normalization the setter applies, so the first assignment of an empty value
		/// is seen as no change.
		/// </summary>
		public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		/// <summary>
		/// The property setter sets this flag on a real change, and ResetDirty clears it after
		/// every row load.
		/// </summary>
		public bool isDirty_v_index_pic_1;
		private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
		public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_v_index_pic_2;
		private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
	
      [ParentProgram(false, true)]
      public Wydruk parent;
		/// <summary>
		/// RowInitialize replaces this with a freshly provided instance before every printed line.
		/// Terminate, CloseForm and ProcessKeys therefore reach only the most recent instance.
		/// </summary>
		public Linia_na_wydruk TaskLinia_na_wydruk;
		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		public IPlusiPicture_PROC ProgPlusiPicture_PROC;
		public event System.EventHandler eventUpdate_v_index_pic_1;
		public event System.EventHandler eventUpdate_v_index_pic_2;
		/// <summary>
		/// RowInitialize dereferences parent, so an instance built here needs parent assigned
		/// before Run.
		/// </summary>
		public Opcje_wydruku()
		{
			// FUNC
			RegisterFields();
		}
		public Opcje_wydruku(Wydruk parentControl)
		{
			parent = parentControl;
			// FUNC
			RegisterFields();
		}
		
		public virtual DataNazwa_miesiaca v_nazwa_miesiaca
		{
			get
			{
				return data_v_nazwa_miesiaca;
			}

		}
		public virtual string Formatv_index_pic_1
		{
			get
			{
				return format_v_index_pic_1;
			}

		}
		public virtual string v_index_pic_1
		{
			get
			{
				return field_v_index_pic_1;
			}

			// The incoming value is normalized with ZeroStr and compared with the stored one. Only
			// a real change stores it, sets the dirty flag and raises the update event with null
			// event args. Assigning a value that normalizes to the current one does nothing.
			set
			{
				// CODE
				if (field_v_index_pic_1 != Language.ZeroStr(value, Formatv_index_pic_1))
				{
					field_v_index_pic_1 = Language.ZeroStr(value, Formatv_index_pic_1);
					isDirty_v_index_pic_1 = true;
					if (this.eventUpdate_v_index_pic_1 != null)
					{
						this.eventUpdate_v_index_pic_1(this, null);
					}
				}
				// CODE END
			}
		}
		public virtual string Formatv_index_pic_2
		{
			get
			{
				return format_v_index_pic_2;
			}

		}
		public virtual string v_index_pic_2
		{
			get
			{
				return field_v_index_pic_2;
			}

			// This works the same way as the v_index_pic_1 setter, using the second field, flag
			// and event.
			set
			{
				// CODE
				if (field_v_index_pic_2 != Language.ZeroStr(value, Formatv_index_pic_2))
				{
					field_v_index_pic_2 = Language.ZeroStr(value, Formatv_index_pic_2);
					isDirty_v_index_pic_2 = true;
					if (this.eventUpdate_v_index_pic_2 != null)
					{
						this.eventUpdate_v_index_pic_2(this, null);
					}
				}
				// CODE END
			}
		}
		
		/// <summary>
		/// The names registered here are the keys other code uses to reach these values through
		/// reflect.
		/// </summary>
		private void RegisterFields()
		{
			// CODE
			reflect = new FieldStack(this, false);
			data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
			// Each registration supplies four delegates: a getter, a setter through the property
			// (which normalizes and raises the event), a raw setter that writes the field directly
			// without touching the dirty flag or the event, and a dirty-flag reader.
			reflect.Register("v-index pic 1", null, typeof(string), () => { return v_index_pic_1; }, (object val) => { v_index_pic_1 = (string)val; }, (object val) => { field_v_index_pic_1 = (string)val; }, () => { return isDirty_v_index_pic_1; });
			reflect.Register("v-index pic 2", null, typeof(string), () => { return v_index_pic_2; }, (object val) => { v_index_pic_2 = (string)val; }, (object val) => { field_v_index_pic_2 = (string)val; }, () => { return isDirty_v_index_pic_2; });
			// CODE END
		} // RegisterFields

		/// <summary>
		/// RowLoadData calls this on both load outcomes, so each freshly loaded row starts with
		/// every flag cleared.
		/// </summary>
		private void ResetDirty()
		{
			// CODE
			v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
			isDirty_v_index_pic_1 = false;
			isDirty_v_index_pic_2 = false;
			// CODE END
		} // ResetDirty

	     public static Opcje_wydruku Provide(Wydruk parentControl)
	     {
	         return new Opcje_wydruku(parentControl);
	     }

        /// <summary>
        /// Runs once per loaded row and prints the header lines in a fixed order: title, plant/cost
        /// centre, KRST/inventory number, asset group/kind, the three remaining dictionaries, the
        /// disposal note, the date range and the option. Every line goes through the shared v_linia
        /// field, so each step overwrites the previous text before printing.
        /// </summary>
        private void RowInitialize()
        {
			// FUNC
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			// The month number and the current month name are passed in with a true flag. The
			// resolved name is then taken from RET_nazwa, not from the argument.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run((int?)parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
			v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;       
			// The title is assembled as: trimmed current title, then a monthly or year-to-date
			// phrase chosen by P_miesiecznie, then the month number, the month name in
			// parentheses, the year and the trimmed name from tableAMParAmorLink75.
			parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + (parent.parent.parent.P_miesiecznie.Tak_Nie_P  ? " za miesiąc " : " od początku roku do końca miesiąca ") + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r. roku obrotowego " + Strings.STrim(parent.parent.parent.tableAMParAmorLink75.Nazwa) ;
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			// The title line is run with true, unlike the later lines. Whatever Linia_na_wydruk
			// leaves in v_linia is then stored as the new report title.
			TaskLinia_na_wydruk.Run(true);
			parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;

			// The default bounds are 0–999 for plants and 0–9999999 for cost centres. The block
			// prints only when at least one bound differs. For example, plants 0–999 with cost
			// centres 120–120 skip the plant text and print only the single cost-centre number.
			if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
			{
				// The line is cleared first so text from the title step cannot leak into this
				// line.
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
				{
					// For example, a plant range of 5 to 5 gives "Zakład" followed by the
					// formatted 5, while 1 to 20 gives the "Zakłady od … do …" form.
					parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
				}
				if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
				{
					// The cost-centre text is appended to the plant text (or to the line
					// cleared above), separated by a space. When the two ends are equal, a single number is shown
					// instead of a range.
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			
			// The defaults here are an empty start index, an end index equal to the trimmed
			// MaxNrInw, and a KRST range of 0–999. Changing any one of them enters the block.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink75.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
				{
					// The equal-ends case uses a different format string from the range case.
					parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
				}
				// The picture procedure returns the possibly changed index, the pattern and a
				// formatted string. All three are copied back before the next call, so the call
				// for P_NrInw_do receives the pattern returned by this one.
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
				ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink75.WzorNrInw, v_index_pic_1);			      
				parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink75.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;  
				v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
				ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink75.WzorNrInw, v_index_pic_2);			      
				parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink75.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;  
				v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
				// The outer block may have been entered only because of KRST, so the index range
				// is checked again here. That check uses the values returned by the picture calls.
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink75.MaxNrInw)))
				{
					// The equality test compares the untrimmed indices, but the printed text uses
					// the formatted strings v_index_pic_1 and v_index_pic_2.
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			
			// Dictionary ranges default to an empty start and "ZZZZZZ" as the end, after trimming.
			// The block prints when either the group range or the kind range leaves those
			// defaults.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik);
				}
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
				{
					// This text is appended after the group text with a single space. If only the
					// kind range differs, it is appended to the line cleared above.
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			
			// The three ranges are handled the same way as the group/kind pair. Each one is
			// appended in the order SSGW, activity kind, type, separated by spaces.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik);
				}
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik));
				}
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			
			// A fixed note is printed only when P_Rozchodow_ is false.
			if (!parent.parent.parent.P_Rozchodow_.Tak_Nie_P)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "Bez obiektów rozchodowanych w ub. miesiącach";
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			
			// This line is printed for every run, with both dates formatted as DD.MM.YYYY.
			parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
			
			// The option name is upper-cased and then trimmed before it is printed.
			if (parent.parent.parent.v_Czy_Opcja)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// FUNC END
        } // RowInitialize
        
        /// <summary>
        /// The control is pushed on FormStack before rows load and removed only after Terminate, so
        /// the sub-programs are shut down while it is still registered.
        /// </summary>
        public virtual void Run()
        {
	      executionControl = new ExecutionControl('M', true, true, true, true);
	      FormStack.Stack.Add(executionControl);
	      // The first RowLoadData call sets CurrentDataRow to 0. The next call sees a value other
	      // than -1 and returns false, so the body runs at most once per Run.
	      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
	      {
	        RowInitialize();
	        // Pending application events are processed after each row's header lines are printed.
	        executionControl.ApplicationEvents();
	      }
	      Terminate();
	      FormStack.Stack.Remove(executionControl);
        } // Run
        
        /// <summary>
        /// Each sub-program field is checked because a run may end before that sub-program was ever
        /// provided.
        /// </summary>
        public virtual void Terminate()
        {
			// FUNC
			if (TaskLinia_na_wydruk != null)
			{
				TaskLinia_na_wydruk.Terminate();
			}
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			}
			if (ProgPlusiPicture_PROC != null)
			{
				ProgPlusiPicture_PROC.Terminate();
			}
			// FUNC END
        } // Terminate
        
        /// <summary>
        /// Forwards to the same three sub-programs as Terminate, with the same null checks.
        /// </summary>
        public virtual void CloseForm()
        {
			// FUNC
			if (TaskLinia_na_wydruk != null)
			{
				TaskLinia_na_wydruk.CloseForm();
			}
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			}
			if (ProgPlusiPicture_PROC != null)
			{
				ProgPlusiPicture_PROC.CloseForm();
			}
			// FUNC END
        } // CloseForm
        
        /// <summary>
        /// Keys stay disabled while a row loads, and every return path enables them again. The
        /// result is false once a row has already been loaded or when DataInitialize fails.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
          executionControl.DisableKeys = true;
          bool DataLoaded;
          bool displayMessage = true;

          // DISPLAY MESSAGE ON END OF DATA
          if (executionControl.CurrentDataRow != -1)
          {
            if (displayMessage)
            {
              executionControl.DisableKeys = false;
              return( false );
            }
          }

          // ACTUAL LOADING
          DataLoaded = DataInitialize(RowNumber);
          // The row number is recorded even when loading fails, so the next call also reports the
          // end of data.
          executionControl.CurrentDataRow = RowNumber;

          if (DataLoaded)
          {
            ResetDirty();
            executionControl.DisableKeys = false;
            return( true );
          }
          else
          {
            ResetDirty();
            executionControl.DisableKeys = false;
            return( false );
          }
          // DATA LOADED DONE
        } // RowLoadData

        /// <summary>
        /// There is no data source, so row 0 always counts as loaded.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
          return( true );
        } // DataInitialize

        /// <summary>
        /// The key is passed to every sub-program that exists, and the method itself always returns
        /// false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
			// FUNC
			if (TaskLinia_na_wydruk != null)
			{
				TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiPicture_PROC != null)
			{
				ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
			}
			// FUNC END
          return( false );
        } // ProcessKeys
	}
}
