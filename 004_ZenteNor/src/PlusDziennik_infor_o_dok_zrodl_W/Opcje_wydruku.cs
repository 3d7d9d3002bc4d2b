/*
 * Builds the heading lines of a printout that describe the chosen parameters. It prints a title
 * with the month range first, then one line for each group of filters that differ from their
 * defaults, then fixed lines for document kinds, dates and an optional option name. The parameters
 * and the shared line buffer v_linia are reached through parent.parent.parent, so each text is
 * written into v_linia before a freshly provided Linia_na_wydruk task prints it. Run pushes an
 * ExecutionControl onto FormStack and lets RowLoadData admit a single pass of RowInitialize, then
 * calls Terminate and pops the control. Two formatted inventory-number strings are kept as fields
 * with dirty flags and change events, and are exposed to the runtime through a FieldStack.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using System;
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
	public class Opcje_wydruku
	{
		
		/// <summary>
		/// Layout that Language.ZeroStr applies whenever v_index_pic_1 is stored;
		/// Formatv_index_pic_1 also returns it.
		/// </summary>
		private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
		
		private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Created by Run and pushed onto FormStack.Stack. RowLoadData dereferences it, so
		/// RowLoadData cannot be called before Run has set it.
		/// </summary>
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		/// <summary>
		/// Set by the v_index_pic_1 setter only when the normalized value changes, and cleared by
		/// ResetDirty. The FieldStack reads it through the dirty callback registered in
		/// RegisterFields.
		/// </summary>
		public bool isDirty_v_index_pic_1;
		
		public bool isDirty_v_index_pic_2;
		
		/// <summary>
		/// The Wydruk that owns this step. The filter parameters, v_linia and v_TYTUL_WYDRUKU are
		/// all read three parent links above it, on parent.parent.parent.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Wydruk parent;
		
		/// <summary>
		/// Holds only the print task from the most recent Provide call. RowInitialize replaces it
		/// before every line, and Terminate, CloseForm and ProcessKeys act on that last instance.
		/// </summary>
		public Linia_na_wydruk TaskLinia_na_wydruk;
		
		/// <summary>
		/// Provided in RowInitialize and run once to turn the start month into its name.
		/// </summary>
		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		
		/// <summary>
		/// Provided anew for each of the two inventory-number conversions. It stays null unless the
		/// inventory or KRST filter block runs.
		/// </summary>
		public IPlusiPicture_PROC ProgPlusiPicture_PROC;
		
		/// <summary>
		/// Backing delegate for eventUpdate_v_index_pic_1. The setter invokes it only after a real
		/// change.
		/// </summary>
		private EventHandler handlerUpdate_v_index_pic_1;
		
		private EventHandler handlerUpdate_v_index_pic_2;
		/// <summary>
		/// Receives the month name returned by the month-name program. Its own dirty flag is
		/// cleared by ResetDirty together with the two fields below.
		/// </summary>
		private RalsaDex.DataNazwa_miesiaca data_v_nazwa_miesiaca = new RalsaDex.DataNazwa_miesiaca();
		
		/// <summary>
		/// Starts as the empty string passed through ZeroStr with the same layout, so the initial
		/// value already has the form the setter would produce.
		/// </summary>
		public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		
		public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		/// <summary>
		/// Leaves parent null. RowInitialize dereferences parent, so only an instance built with a
		/// Wydruk can run its rows.
		/// </summary>
		public Opcje_wydruku()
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
			
			// Returns the fixed layout constant and has no setter.
			get { return format_v_index_pic_1; }
		}
		
		public virtual string v_index_pic_1
		{
			get
			{
				return field_v_index_pic_1;
			}
			set
			{
				// The incoming value is normalized with ZeroStr before the comparison. A value
				// that normalizes to the stored one changes nothing: no dirty flag is set and no
				// event is raised.
				if (field_v_index_pic_1 != Language.ZeroStr(value, format_v_index_pic_1)) 
				{
					field_v_index_pic_1 = Language.ZeroStr(value, format_v_index_pic_1);
					isDirty_v_index_pic_1 = true;
					if (handlerUpdate_v_index_pic_1 != null)
					{
						
						// Handlers receive this object as sender and null event arguments.
						handlerUpdate_v_index_pic_1(this, null);
						
					}
				}
			}
		}
		
		public virtual string Formatv_index_pic_2
		{
			
			get { return format_v_index_pic_2; }
		}
		
		public virtual string v_index_pic_2
		{
			get
			{
				return field_v_index_pic_2;
			}
			set
			{
				// Same rule as v_index_pic_1: compare after ZeroStr, then store, mark dirty and
				// notify only on a change.
				if (field_v_index_pic_2 != Language.ZeroStr(value, format_v_index_pic_2)) 
				{
					field_v_index_pic_2 = Language.ZeroStr(value, format_v_index_pic_2);
					isDirty_v_index_pic_2 = true;
					if (handlerUpdate_v_index_pic_2 != null)
					{
						
						handlerUpdate_v_index_pic_2(this, null);
						
					}
				}
			}
		}
		
		/// <summary>
		/// Custom accessors route subscriptions to the private delegate that the setter checks for
		/// null before invoking.
		/// </summary>
		public event EventHandler eventUpdate_v_index_pic_1
		{
			
			add
			{
				
				handlerUpdate_v_index_pic_1 += value;
				
			}
			
			remove
			{
				
				handlerUpdate_v_index_pic_1 -= value;
				
			}
		}
		
		public event EventHandler eventUpdate_v_index_pic_2
		{
			
			add
			{
				
				handlerUpdate_v_index_pic_2 += value;
				
			}
			
			remove
			{
				
				handlerUpdate_v_index_pic_2 -= value;
				
			}
		}
		private void RegisterFields()
		{
			// A new FieldStack replaces any earlier one, and all three entries are registered on
			// it under their runtime names.
			reflect = new FieldStack(this, false);
			data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
			// Each entry has a getter, a setter through the property, a raw setter and a
			// dirty-flag reader.
			reflect.Register("v-index pic 1", null, typeof(string), () => 
			{
				return v_index_pic_1;
			}, val => 
			{
				// Goes through the property, so ZeroStr normalization, the dirty flag and the
				// change event all apply.
				v_index_pic_1 = (string) val;
			}, val => 
			{
				// Writes the field directly: no normalization, no dirty flag and no event.
				field_v_index_pic_1 = (string) val;
			}, () => 
			{
				return isDirty_v_index_pic_1;
			});
			reflect.Register("v-index pic 2", null, typeof(string), () => 
			{
				return v_index_pic_2;
			}, val => 
			{
				v_index_pic_2 = (string) val;
			}, val => 
			{
				field_v_index_pic_2 = (string) val;
			}, () => 
			{
				return isDirty_v_index_pic_2;
			});
		}
		
		private void ResetDirty()
		{
			// Clears the flag inside the month-name record too, so every registered entry starts
			// clean after each row load.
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
			// The program receives the start month and the current name. The name it returns in
			// RET_nazwa is copied into v_nazwa_miesiaca on the next line.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc_od.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
			v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			// The text is the trimmed title, then "od", the start month and year, "do", the end
			// month and year, and "r.". Months use the "#2" layout and years the "#4" layout.
			parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " od " + Language.Str(parent.parent.parent.P_mc_od.Miesiac, "#2") + "." + Language.Str(parent.parent.parent.P_rok_od.Rok, "#4") + " do " + Language.Str(parent.parent.parent.P_mc_do.Miesiac, "#2") + "." + Language.Str(parent.parent.parent.P_rok_do.Rok, "#4") + " r.";
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			// This first print passes true, unlike every later one. The line after it copies
			// v_linia back into v_TYTUL_WYDRUKU, so the title now carries the period text.
			TaskLinia_na_wydruk.Run(true);
			parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
			// The plant defaults are 0 to 999 and the cost-centre defaults are 0 to 9999999. The
			// line is printed only if at least one bound differs from its default.
			if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999) 
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999) 
				{
					// The plant text replaces v_linia rather than appending to it. When only the
					// cost centre is narrowed, its text is appended to the line cleared above.
					parent.parent.parent.v_linia.Linia_wydruku = ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z)) ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
				}
				// The trimmed line and the cost-centre text are joined by a space. When the plant
				// part is empty, the printed line therefore begins with a space.
				if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999) 
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (((parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_)) ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// The inventory defaults are an empty lower bound and an upper bound equal to the
			// trimmed MaxNrInw of tableAMParAmorLink81. The KRST defaults are 0 to 999.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink81.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999) 
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999) 
				{
					// A single KRST value and a KRST range use different Language.Str layouts.
					parent.parent.parent.v_linia.Linia_wydruku = ((parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do)) ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
				}
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
				// The picture program returns its two inputs in PAR_VAR and PAR_PIC and the
				// formatted text in RET_STRING. All three are written back, so both the bound and
				// the pattern can change through this call.
				ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink81.WzorNrInw, v_index_pic_1);
				parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink81.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
				// A fresh program instance handles the upper bound, working on the pattern as it
				// was written back by the first call.
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
				ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink81.WzorNrInw, v_index_pic_2);
				parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink81.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
				// Rechecked because the bounds may have been rewritten by the conversions. A
				// single number is detected by comparing the untrimmed bounds, while this test
				// trims them.
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink81.MaxNrInw))) 
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (((Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks))) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));
				}
				// Printed whenever the outer test held. This covers a line with only KRST text, or
				// an empty line if the bounds returned to their defaults.
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// The asset-kind defaults are an empty lower bound and "ZZZZZZ" as the upper bound.
			// v_linia is not cleared here, but the inner branch tests the same condition and
			// always overwrites it.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ")) 
			{
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ")) 
				{
					parent.parent.parent.v_linia.Linia_wydruku = ((Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik))) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik);
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// One line combines the SSGW, activity-kind and type filters, each with defaults from
			// empty to "ZZZZZZ". Only the narrowed groups add text, joined by single spaces.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ")) 
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ")) 
				{
					parent.parent.parent.v_linia.Linia_wydruku = ((Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik))) ? "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik);
				}
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ")) 
				{
					// Appended after the trimmed line, so when SSGW is not narrowed the line
					// begins with a space.
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (((Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik))) ? "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik));
				}
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ")) 
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (((Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik))) ? "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// This line is always printed, even when every flag is off and the text is empty. Each
			// listed item keeps its trailing comma. For example, MilaroCal plus RozCz gives
			// "Przychody: całkowite, Rozchody: częściowe, ".
			parent.parent.parent.v_linia.Linia_wydruku = (((parent.parent.parent.P_MilaroCal.Tak_Nie_P || parent.parent.parent.P_MilaroCz.Tak_Nie_P)) ? "Przychody: " + (((parent.parent.parent.P_MilaroCal.Tak_Nie_P)) ? "całkowite, " : "") + (((parent.parent.parent.P_MilaroCz.Tak_Nie_P)) ? "częściowe, " : "") : "") + (((parent.parent.parent.P_RozCal.Tak_Nie_P || parent.parent.parent.P_RozCz.Tak_Nie_P)) ? "Rozchody: " + (((parent.parent.parent.P_RozCal.Tak_Nie_P)) ? "całkowite, " : "") + (((parent.parent.parent.P_RozCz.Tak_Nie_P)) ? "częściowe, " : "") : "") + (((parent.parent.parent.P_Przes.Tak_Nie_P)) ? "Przesunięcia" : "");
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
			// The second flag's text starts with a space, so with only P_PozostSpec set the line
			// begins with one. The trimmed test below skips printing when both flags are off.
			parent.parent.parent.v_linia.Linia_wydruku = (((parent.parent.parent.P_Odpisy.Tak_Nie_P)) ? "Zmiany odpisu" : "") + (((parent.parent.parent.P_PozostSpec.Tak_Nie_P)) ? " Pozostałe dokumenty specjalne" : "");
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku), "")) 
			{
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// The symbol defaults are empty to "ZZZ", with the upper bound compared untrimmed, and
			// the number defaults are 0 to 999999.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SyDok_Od.SY_dokumentu_Z), "") || !Strings.StrEquals(parent.parent.parent.P_SyDok_Do.SY_dokumentu_Z, "ZZZ") || parent.parent.parent.P_NrDok_Od.NR_dokumentu != 0 || parent.parent.parent.P_NrDok_Do.NR_dokumentu != 999999) 
			{
				// When only the numbers are narrowed, the symbol part is empty and the line begins
				// with a space. When only the symbols are narrowed, the line ends with a comma and
				// a space.
				parent.parent.parent.v_linia.Linia_wydruku = (((Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SyDok_Od.SY_dokumentu_Z), "") && Strings.StrEquals(parent.parent.parent.P_SyDok_Do.SY_dokumentu_Z, "ZZZ"))) ? "" : "Symbole dokumentów od " + parent.parent.parent.P_SyDok_Od.SY_dokumentu_Z + " do " + parent.parent.parent.P_SyDok_Do.SY_dokumentu_Z + ",") + " " + (((parent.parent.parent.P_NrDok_Od.NR_dokumentu != 0 || parent.parent.parent.P_NrDok_Do.NR_dokumentu != 999999)) ? "Numery dokumentów od " + Language.Str(parent.parent.parent.P_NrDok_Od.NR_dokumentu, "#6") + " do " + Language.Str(parent.parent.parent.P_NrDok_Do.NR_dokumentu, "#6") : "");
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// Printed unconditionally, with both dates in DD.MM.YYYY form whatever the range.
			parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
			if (parent.parent.parent.v_Czy_Opcja) 
			{
				// The option name is uppercased and then trimmed. It is printed only when
				// v_Czy_Opcja is set.
				parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
		}
		
		public virtual void Run()
		{
			
			// The control is pushed before the loop because RowLoadData reads and writes its
			// CurrentDataRow and DisableKeys. It is popped only after Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// RowLoadData admits row 0 and then stops, so RowInitialize runs at most once per Run.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) 
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Only helpers that were provided are terminated. Each field holds the instance from its
		/// last Provide call.
		/// </summary>
		public virtual void Terminate()
		{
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
		
		/// <summary>
		/// If a row is already current (CurrentDataRow not -1), this returns false at once and ends
		/// Run's loop. Otherwise it records RowNumber as current, clears dirty flags and returns
		/// DataInitialize's result. DisableKeys is true only while this method runs.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			bool process = true;
			if (executionControl.CurrentDataRow != -1) 
			{
				if (process) 
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			// CurrentDataRow is set before the result is checked, so every later call takes the
			// early return.
			executionControl.CurrentDataRow = RowNumber;
			if (result) 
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
		/// Always reports a row, so the first RowLoadData call always succeeds.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			
			return true;
			
		}
		
		/// <summary>
		/// Forwards the flag to each helper created so far and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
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
