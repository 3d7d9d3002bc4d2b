/*
 * Builds the header lines that describe a report's print options and sends each one to output
 * through Linia_na_wydruk. Run puts an ExecutionControl on the form stack and loads at most one
 * row through RowLoadData. RowInitialize then reads the selection parameters held three parent
 * levels up. It writes each finished text into that ancestor's v_linia before starting a new
 * Linia_na_wydruk to emit it. A month-name program supplies the month name and a picture program
 * formats the inventory-number bounds, which are kept in two picture fields exposed through a
 * FieldStack with dirty flags and change events.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
	public  class Opcje_wydruku
	{
		/// <summary>
		/// Created anew by each Run and kept on FormStack while it lasts; RowLoadData reads and
		/// writes CurrentDataRow and DisableKeys on it, so it must not be called before Run has set
		/// this.
		/// </summary>
		public  KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Name-based access to the fields, built by RegisterFields from both constructors.
		/// </summary>
		public  KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Picture that ZeroStr uses to normalise every value stored in field_v_index_pic_1;
		/// Formatv_index_pic_1 also returns it.
		/// </summary>
		private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
         /// <summary>
         /// Set only by the constructor taking a Wydruk; RowInitialize reads every parameter and
         /// the shared output line through parent.parent.parent, so an instance built without a
         /// parent cannot run it.
         /// </summary>
         [ParentProgram(false, true)]
		public  Wydruk parent;
		 /// <summary>
		 /// Taken from ClassRepository inside RowInitialize; stays null until then, which is why
		 /// Terminate, CloseForm and ProcessKeys test it.
		 /// </summary>
		 public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
         /// <summary>
         /// Replaced by a new instance for every line printed, so after RowInitialize it holds only
         /// the one for the last line.
         /// </summary>
         public Linia_na_wydruk TaskLinia_na_wydruk;
        /// <summary>
        /// Provided afresh for each inventory-number bound, so after RowInitialize it holds the
        /// instance used for the upper bound.
        /// </summary>
        public IPlusiPicture_PROC ProgPlusiPicture_PROC;
		/// <summary>
		/// Delegates behind the change events; a setter calls them only when the normalised value
		/// really changes.
		/// </summary>
		private System.EventHandler handlerUpdate_v_index_pic_1;
		private System.EventHandler handlerUpdate_v_index_pic_2;
		/// <summary>
		/// Month-name record filled in RowInitialize from the month program's result and registered
		/// in the FieldStack; ResetDirty clears its dirty flag.
		/// </summary>
		private RalsaDex.DataNazwa_miesiaca data_v_nazwa_miesiaca = new RalsaDex.DataNazwa_miesiaca();
		 /// <summary>
		 /// Set by the property setter on a real change, cleared by ResetDirty and read through the
		 /// FieldStack; the raw setter registered in RegisterFields leaves it unchanged.
		 /// </summary>
		 public bool isDirty_v_index_pic_1;
		 public bool isDirty_v_index_pic_2;
		/// <summary>
		/// Starts as ZeroStr's normalisation of an empty input, the same normalisation the setter
		/// applies, so later assigning an empty string compares equal and raises neither the flag
		/// nor the event.
		/// </summary>
		public  string field_v_index_pic_1 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		public  string field_v_index_pic_2 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		/// <summary>
		/// Leaves parent null; only field registration happens here.
		/// </summary>
		public  Opcje_wydruku()
		{
			RegisterFields();
		}
        public Opcje_wydruku(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
		}
		public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_miesiaca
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
		/// <summary>
		/// The setter normalises the value with ZeroStr and compares it with the stored field; if
		/// they are equal nothing happens, otherwise it stores the normalised value, sets the dirty
		/// flag and calls the handlers with this and null arguments. RowInitialize writes the
		/// picture program's RET_STRING through here.
		/// </summary>
		public virtual string v_index_pic_1
		{
			set
			{
				if (field_v_index_pic_1 != KMPRuntime.Lang.Language.ZeroStr(value, format_v_index_pic_1))
				{
					field_v_index_pic_1 = KMPRuntime.Lang.Language.ZeroStr(value, format_v_index_pic_1);
					isDirty_v_index_pic_1 = true;
					if (handlerUpdate_v_index_pic_1 != null)
					{
						handlerUpdate_v_index_pic_1(this, null);
					}
				}
			}
			get
			{
				return field_v_index_pic_1;
			}
		}
		/// <summary>
		/// Adding and removing lock on the instance, but the setter reads the delegate field
		/// without taking that lock.
		/// </summary>
		public  event System.EventHandler eventUpdate_v_index_pic_1
		{
			add
			{
				lock(this)
				{
					handlerUpdate_v_index_pic_1 += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_v_index_pic_1 -= value;
				}
			}
		}
		public virtual string Formatv_index_pic_2
		{
			get
			{
				return format_v_index_pic_2;
			}
		}
		/// <summary>
		/// Works like v_index_pic_1 with its own picture, flag and handler; it holds the formatted
		/// upper inventory-number bound.
		/// </summary>
		public virtual string v_index_pic_2
		{
			set
			{
				if (field_v_index_pic_2 != KMPRuntime.Lang.Language.ZeroStr(value, format_v_index_pic_2))
				{
					field_v_index_pic_2 = KMPRuntime.Lang.Language.ZeroStr(value, format_v_index_pic_2);
					isDirty_v_index_pic_2 = true;
					if (handlerUpdate_v_index_pic_2 != null)
					{
						handlerUpdate_v_index_pic_2(this, null);
					}
				}
			}
			get
			{
				return field_v_index_pic_2;
			}
		}
		public  event System.EventHandler eventUpdate_v_index_pic_2
		{
			add
			{
				lock(this)
				{
					handlerUpdate_v_index_pic_2 += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_v_index_pic_2 -= value;
				}
			}
		}
		 /// <summary>
		 /// Registers the month record under "v-nazwa miesiaca" and each index field under its name
		 /// with four delegates: a getter, a setter through the property (normalisation, dirty
		 /// flag, event), a raw setter that stores the value as given, and a dirty query. The "as
		 /// string" cast turns a non-string value into null.
		 /// </summary>
		 private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
			reflect.Register("v-index pic 1", null, typeof(string),()
				=>
			{
				return (v_index_pic_1);
			},(val)
				=>
			{
				v_index_pic_1 = ((val as string));
			},(val)
				=>
			{
				field_v_index_pic_1 = ((val as string));
			},()
				=>
			{
				return isDirty_v_index_pic_1;
			});
			reflect.Register("v-index pic 2", null, typeof(string),()
				=>
			{
				return (v_index_pic_2);
			},(val)
				=>
			{
				v_index_pic_2 = ((val as string));
			},(val)
				=>
			{
				field_v_index_pic_2 = ((val as string));
			},()
				=>
			{
				return isDirty_v_index_pic_2;
			});
		}
		 /// <summary>
		 /// Clears all three dirty flags, including the nested month-name flag; RowLoadData calls
		 /// it after every load attempt, so values set while loading count as clean.
		 /// </summary>
		 private void ResetDirty()
		{
			v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
			isDirty_v_index_pic_1 = false;
			isDirty_v_index_pic_2 = false;
		}
		/// <summary>
		/// Factory used instead of the constructor; it always supplies the parent that
		/// RowInitialize needs.
		/// </summary>
		public static  Opcje_wydruku Provide(Wydruk parentControl)
		{
			return new ZenteNor.P_Analit_zest_obr_i_stBELNOREX.Opcje_wydruku(parentControl);
		}
        /// <summary>
        /// Prints the lines in this order: title, plant and cost centre, KRST and inventory
        /// numbers, asset group and kind, SSGW, activity kind and type, two yes/no flags,
        /// commissioning dates, option. A filter section is printed only when a bound differs from
        /// its full default range. Each part shows one value when both bounds are equal and an "od
        /// … do …" range otherwise. Later parts are appended to the trimmed line after one space.
        /// </summary>
        private void RowInitialize()
        {
            {
                ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
                // The month number, the current name and true are passed in; the name is then
                // taken from RET_nazwa, not from the argument.
                ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
                v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
                // With P_miesiecznie true the title gets " za miesiąc ", otherwise " od początku
                // roku do końca miesiąca ", followed by the month in "##" format, the month name
                // in parentheses, the year in "####" format and " r.".
                parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + (parent.parent.parent.P_miesiecznie.Tak_Nie_P ? " za miesiąc " : " od początku roku do końca miesiąca ") + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r.";
                {
                    TaskLinia_na_wydruk = ZenteNor.P_Analit_zest_obr_i_stBELNOREX.Linia_na_wydruk.Provide(this);
                    // Only this first line is run with the argument true; later lines use Run().
                    TaskLinia_na_wydruk.Run(true);
                }
                // The composed title is copied back only after Linia_na_wydruk has run, so during
                // that run v_TYTUL_WYDRUKU still holds the original title and v_linia holds the
                // composed one.
                parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
                // Defaults are plants 0–999 and cost centres 0–9999999. For example, plants 5 to 5
                // with default cost centres enter here and give "Zakład " plus 5 in "#3P0Z0"
                // format, and the cost-centre part is skipped.
                if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
                {
                    parent.parent.parent.v_linia.Linia_wydruku = "";
                    if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
                    {
                        parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
                    }
                    if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
                    {
                        // This appends to whatever v_linia already holds, after trimming it,
                        // joined by one space. The line is cleared at the start of the block,
                        // so with only the cost-centre range narrowed it holds just this text.
                        parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
                    }
                    TaskLinia_na_wydruk = ZenteNor.P_Analit_zest_obr_i_stBELNOREX.Linia_na_wydruk.Provide(this);
                    TaskLinia_na_wydruk.Run();
                }
                // Also entered when only the KRST range is narrowed; both inventory bounds then
                // still go through the picture program.
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink75.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
                {
                    parent.parent.parent.v_linia.Linia_wydruku = "";
                    if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
                    {
                        parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
                    }
                    // Passes the raw lower bound, the shared pattern WzorNrInw and the current
                    // picture value. All three are then written back from PAR_VAR, PAR_PIC and
                    // RET_STRING, so the call can rewrite the stored bound and the pattern.
                    ProgPlusiPicture_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
                    ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink75.WzorNrInw, v_index_pic_1);
                    parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                    parent.parent.parent.tableAMParAmorLink75.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                    v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
                    ProgPlusiPicture_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
                    // Uses WzorNrInw as the first call left it.
                    ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink75.WzorNrInw, v_index_pic_2);
                    parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                    parent.parent.parent.tableAMParAmorLink75.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                    v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
                    // Tested again on bounds the picture program may have rewritten; when only
                    // KRST was narrowed, no inventory text is added.
                    if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink75.MaxNrInw)))
                    {
                        // Equal bounds are checked on the untrimmed stored indexes, while the
                        // printed text uses the trimmed picture-formatted strings.
                        parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));
                    }
                    TaskLinia_na_wydruk = ZenteNor.P_Analit_zest_obr_i_stBELNOREX.Linia_na_wydruk.Provide(this);
                    TaskLinia_na_wydruk.Run();
                }
                // Here the default range is an empty lower bound and "ZZZZZZ" as the upper bound,
                // both compared after trimming; the test for a single value compares the untrimmed
                // values.
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = "";
                    if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))
                    {
                        parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik);
                    }
                    if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
                    {
                        parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
                    }
                    TaskLinia_na_wydruk = ZenteNor.P_Analit_zest_obr_i_stBELNOREX.Linia_na_wydruk.Provide(this);
                    TaskLinia_na_wydruk.Run();
                }
                // The same defaults apply to the three dictionaries SSGW, activity kind and type;
                // each narrowed one adds its own part.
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
                    TaskLinia_na_wydruk = ZenteNor.P_Analit_zest_obr_i_stBELNOREX.Linia_na_wydruk.Provide(this);
                    TaskLinia_na_wydruk.Run();
                }
                // The note is printed when P_Rozchodow_ is false.
                if (!parent.parent.parent.P_Rozchodow_.Tak_Nie_P)
                {
                    parent.parent.parent.v_linia.Linia_wydruku = "Bez obiektów rozchodowanych w ub. miesiącach";
                    TaskLinia_na_wydruk = ZenteNor.P_Analit_zest_obr_i_stBELNOREX.Linia_na_wydruk.Provide(this);
                    TaskLinia_na_wydruk.Run();
                }
                if (parent.parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P)
                {
                    parent.parent.parent.v_linia.Linia_wydruku = "Tylko całkowicie umorzone";
                    TaskLinia_na_wydruk = ZenteNor.P_Analit_zest_obr_i_stBELNOREX.Linia_na_wydruk.Provide(this);
                    TaskLinia_na_wydruk.Run();
                }
                // Always printed, even when the commissioning-date range is left at its defaults.
                parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
                TaskLinia_na_wydruk = ZenteNor.P_Analit_zest_obr_i_stBELNOREX.Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
                // The option text is upper-cased, then trimmed.
                if (parent.parent.parent.v_czy_opcja)
                {
                    parent.parent.parent.v_linia.Linia_wydruku = "z uwzględnieniem opcji " + Strings.STrim(parent.parent.parent.v_opcja.ToUpper());
                    TaskLinia_na_wydruk = ZenteNor.P_Analit_zest_obr_i_stBELNOREX.Linia_na_wydruk.Provide(this);
                    TaskLinia_na_wydruk.Run();
                }
            }
        }
		/// <summary>
		/// Runs RowInitialize and then ApplicationEvents for each row RowLoadData accepts, then
		/// calls Terminate before removing the control from the form stack.
		/// </summary>
		public virtual  void Run()
		{
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			{
				for (int Row = 0;RowLoadData(Row);Row++)
				{
					RowInitialize();
					executionControl.ApplicationEvents();
				}
			}
			Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Passes the call to whichever sub-program instance each field holds, skipping any field
		/// still null.
		/// </summary>
		public virtual  void Terminate()
		{
			if (TaskLinia_na_wydruk != null)
				TaskLinia_na_wydruk.Terminate();
			if (ProgPlusiDaj_nazwe_miesiaca_nr!= null)
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			if (ProgPlusiPicture_PROC != null)
				ProgPlusiPicture_PROC.Terminate();
		}
		/// <summary>
		/// Same pattern as Terminate: it reaches only the instances the fields currently hold.
		/// </summary>
		public virtual  void CloseForm()
		{
			if (TaskLinia_na_wydruk != null)
				TaskLinia_na_wydruk.CloseForm();
			if (ProgPlusiDaj_nazwe_miesiaca_nr!= null)
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			if (ProgPlusiPicture_PROC != null)
				ProgPlusiPicture_PROC.CloseForm();
		}
		/// <summary>
		/// EndOfSet is always true, so once CurrentDataRow holds anything but -1 the call returns
		/// false without loading. For example, if it starts at -1, row 0 loads, CurrentDataRow
		/// becomes 0 and the call returns true; row 1 then returns false. DisableKeys is set to
		/// true for the call and back to false on every return path.
		/// </summary>
		public virtual  bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			bool DataLoaded = false;
			bool EndOfSet = true;
			if (this.executionControl.CurrentDataRow != -1)
			{
				if (EndOfSet)
				{
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			DataLoaded = DataInitialize(RowNumber);
			// Recorded even if DataInitialize returned false, which also ends any later load.
			this.executionControl.CurrentDataRow = RowNumber;
			if (DataLoaded)
			{
				ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				this.executionControl.DisableKeys = false;
				return false;
			}
		}
		 /// <summary>
		 /// No data source is read here; every row number reports as loaded.
		 /// </summary>
		 private bool DataInitialize(int RowNumber)
		{
			{
				return true;
			}
		}
		/// <summary>
		/// Passes sendKeyBack to each existing sub-program, ignores what they return and always
		/// returns false.
		/// </summary>
		public virtual  bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskLinia_na_wydruk != null)
				TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
			if (ProgPlusiDaj_nazwe_miesiaca_nr!= null)
				ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
			if (ProgPlusiPicture_PROC != null)
				ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
