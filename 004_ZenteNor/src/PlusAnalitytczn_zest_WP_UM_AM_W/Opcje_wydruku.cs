/*
 * Writes the report's header lines that describe the chosen parameters. RowInitialize builds each
 * line as text in the shared buffer v_linia.Linia_wydruku on parent.parent.parent. For each line
 * it creates and runs a new Linia_na_wydruk, which centres, prints and counts that line, and the
 * buffer is overwritten before the next line. The title line is printed first and on every run,
 * and so is the date-range line; filter lines appear only when a range differs from its default
 * bounds, and two more lines depend on flags. Month names come from IPlusiDaj_nazwe_miesiaca_nr
 * and the inventory-number display strings from IPlusiPicture_PROC, and Run executes RowInitialize
 * for a single row before Terminate.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;
using DateTime = System.DateTime;
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
	public class Opcje_wydruku
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Holds the month name used in the title; its own fields are registered in reflect, and
		/// ResetDirty clears its dirty flag.
		/// </summary>
		private RalsaDex.DataNazwa_miesiaca data_v_nazwa_miesiaca = new RalsaDex.DataNazwa_miesiaca();
		public bool isDirty_v_index_pic_1;
		public bool isDirty_v_index_pic_2;
		/// <summary>
		/// Both index strings start as Language.ZeroStr of an empty string with their format, the
		/// same normalisation every setter applies.
		/// </summary>
		public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		[ParentProgram( false,  true)]
		public Wydruk parent;
		private EventHandler handlerUpdate_v_index_pic_1;
		private EventHandler handlerUpdate_v_index_pic_2;
		/// <summary>
		/// Replaced by a new instance for every printed line, so Terminate, CloseForm and
		/// ProcessKeys reach only the last one.
		/// </summary>
		public Linia_na_wydruk TaskLinia_na_wydruk;
		public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr = null;
		/// <summary>
		/// Holds only the second of the two instances RowInitialize obtains, the one used for the
		/// upper inventory bound.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiPicture_PROC ProgPlusiPicture_PROC = null;
		public 
		Opcje_wydruku()
		{
			RegisterFields();
		}
		public 
		Opcje_wydruku(Wydruk parentControl)
		{
			// RowInitialize reads parent.parent.parent throughout, so it needs this set; Provide
			// calls this constructor.
			this.parent = parentControl;
			RegisterFields();
		}
		public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_miesiaca
		{
			get
			{
				return data_v_nazwa_miesiaca;
			}
		}public virtual string Formatv_index_pic_1
		{
			get
			{
				return "XXXXXXXXXXXXXXXXXXXX";
			}
		}public virtual string v_index_pic_1
		{
			get
			{
				return field_v_index_pic_1;
			}
			set
			{
				// The incoming value is normalised through ZeroStr before the comparison, so a
				// value that normalises to the stored one neither marks dirty nor raises the
				// event.
				if (field_v_index_pic_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
				{
					field_v_index_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
					isDirty_v_index_pic_1 = true;
					if (handlerUpdate_v_index_pic_1 != null)
					{
						handlerUpdate_v_index_pic_1(this, null);
					}
				}
			}
		}public virtual string Formatv_index_pic_2
		{
			get
			{
				return "XXXXXXXXXXXXXXXXXXXX";
			}
		}public virtual string v_index_pic_2
		{
			get
			{
				return field_v_index_pic_2;
			}
			set
			{
				if (field_v_index_pic_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
				{
					field_v_index_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
					isDirty_v_index_pic_2 = true;
					if (handlerUpdate_v_index_pic_2 != null)
					{
						handlerUpdate_v_index_pic_2(this, null);
					}
				}
			}
		}public event EventHandler eventUpdate_v_index_pic_1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.handlerUpdate_v_index_pic_1 = (EventHandler) System.Delegate.Combine(this.handlerUpdate_v_index_pic_1, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.handlerUpdate_v_index_pic_1 = (EventHandler) System.Delegate.Remove(this.handlerUpdate_v_index_pic_1, value);
			}
		}public event EventHandler eventUpdate_v_index_pic_2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.handlerUpdate_v_index_pic_2 = (EventHandler) System.Delegate.Combine(this.handlerUpdate_v_index_pic_2, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.handlerUpdate_v_index_pic_2 = (EventHandler) System.Delegate.Remove(this.handlerUpdate_v_index_pic_2, value);
			}
		}
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			// The month-name object registers its own fields into this FieldStack, so they are
			// reachable through reflect alongside the two strings registered below.
			this.data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
			reflect.Register("v-index pic 1", null, typeof(string), delegate() { return v_index_pic_1; }, (val) => { v_index_pic_1 = (string) val; }, (val) => { this.field_v_index_pic_1 = (string) val; }, delegate() { return isDirty_v_index_pic_1; });
			reflect.Register("v-index pic 2", null, typeof(string), delegate() { return v_index_pic_2; }, (val) => { v_index_pic_2 = (string) val; }, (val) => { this.field_v_index_pic_2 = (string) val; }, delegate() { return isDirty_v_index_pic_2; });
		}
		private void ResetDirty()
		{
			// Clears the nested month-name flag too, so all three flags are clean after each row
			// load.
			v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
			isDirty_v_index_pic_1 = false;
			isDirty_v_index_pic_2 = false;
		}
		public static Opcje_wydruku Provide(Wydruk parentControl)
		{
			return new Opcje_wydruku(parentControl);
		}
		private void RowInitialize()
		{
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			// Passes the month number from P_mc and the current month name; the name is then taken
			// from RET_nazwa, not from the argument.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
			v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			// The title line is the trimmed title, the month number, the trimmed month name in
			// parentheses, the year and the trimmed Nazwa of tableAMParAmorLink71, joined by fixed
			// text.
			parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " na koniec miesiąca " + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r. roku obrotowego " + Strings.STrim(parent.parent.parent.tableAMParAmorLink71.Nazwa);
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			// Only the title line is printed with P_Szeroki preset to true; later lines call
			// Run(), so each new instance keeps its default false.
			TaskLinia_na_wydruk.Run(true);
			// Linia_na_wydruk has replaced the buffer with the centring program's result, so the
			// stored title becomes that result.
			parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
			// For SY_zakladu_Z the bounds 0 and 999 count as unrestricted, and for Konto_anal_ the
			// bounds 0 and 9999999; the line is printed if any bound differs. For example, 0 to
			// 999 with 0 to 9999999 prints nothing here.
			if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				// The shared line buffer is cleared above and the plant text starts the line;
				// the cost-centre text is appended after it.
				if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
				{
					// Equal bounds give the single form, e.g. 5 and 5 give "Zakład " and one
					// formatted number; 1 and 20 give "Zakłady od", both numbers and " do "
					// between them.
					parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
				}
				if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
				{
					// When only the cost-centre range is set, the buffer was cleared above,
					// so this text starts the line.
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// Unrestricted here means a blank lower S_Indeks, an upper S_Indeks equal to MaxNrInw
			// after trimming, and KRST bounds 0 and 999.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink71.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
			{
				// Cleared first so the KRST text, when present, starts the line and the
				// inventory-number text is appended after it.
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
				{
					parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
				}
				// A fresh program instance is taken for each bound, and PAR_VAR and PAR_PIC are
				// copied back into the bound and the pattern. Because of this order, the second
				// call sees WzorNrInw as returned by the first.
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
				ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink71.WzorNrInw, v_index_pic_1);
				parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink71.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
				ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink71.WzorNrInw, v_index_pic_2);
				parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink71.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
				// The test is repeated after the program may have rewritten both S_Indeks values;
				// if only the KRST range was restricted, the line carries only the KRST text.
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink71.MaxNrInw)))
				{
					// Single or range form is decided on the untrimmed S_Indeks values, while the
					// printed text uses the trimmed display strings v_index_pic_1 and
					// v_index_pic_2.
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// For SySlownik bounds a blank lower value and an upper value of "ZZZZZZ" count as
			// unrestricted; every value is trimmed before the test.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))
				{
					// The asset-group text starts a new line; the asset-kind text is appended to
					// the group text, or to the buffer cleared at the start of the block.
					parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik);
				}
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// Three pairs share one line: the SSGW text assigns the buffer, and the RodzDz and Typ
			// texts are appended in that order after the trimmed buffer and one space.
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
			// Printed on every run, with both dates formatted through Dates.DateToString as
			// DD.MM.YYYY.
			parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
			// Printed only when the Tak_Nie_P flag of P_Tylko_calk_umorz_ is set.
			if (parent.parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "Tylko całkowicie umorzone";
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			if (parent.parent.parent.v_Czy_Opcja)
			{
				// The chosen option text is upper-cased, then trimmed, before it is appended.
				parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// RowInitialize runs at most once per Run: once RowLoadData has stored row 0 in
			// CurrentDataRow, the next call returns false.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber += 1)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{
			// Ends the last Linia_na_wydruk first, then the month-name program, then the picture
			// program, skipping any that is still null.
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
		}
		public virtual void CloseForm()
		{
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
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			bool result = default(bool);
			executionControl.DisableKeys = true;
			bool flag = true;
			// Any value other than -1 means a row is already stored; since flag is always true,
			// the call then returns false.
			if (executionControl.CurrentDataRow != - 1)
			{
				if (flag)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so a first load stores row 0, clears all three
			// dirty flags and returns true.
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result)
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
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		public virtual bool ProcessKeys( bool sendKeyBack)
		{
			// Forwards keys to every child that exists, in the same order as Terminate, and always
			// reports false to the caller.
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
			return false;
		}
	}
}
