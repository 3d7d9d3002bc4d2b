using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
	/// <summary>
	/// The plan's first-page heading (in no file: written from Wydruk, which runs it once the
	/// header lines are in Przygotowanie, and from its report lines in Naglowki.cs): the header
	/// lines 1-4 (5 and 6 when the header is that long), the title lines and the column heads
	/// with the twelve month labels. The title is the one Nowa_Strona gives every next page
	/// ("Plan amortyzacji za okres od MM.RRRR do MM.RRRR"); the other three title lines and
	/// v_linia stay empty, no file says what they hold. The month columns run from the plan's
	/// first month on, each labelled with its name (PlusiDaj_nazwe_miesiaca_nr) and its year.
	/// </summary>
	public class Naglowki
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Wydruk parent;

		public DataLinia_wydruku v_Tytul_1 = new DataLinia_wydruku();
		public DataLinia_wydruku v_Tytul_2 = new DataLinia_wydruku();
		public DataLinia_wydruku v_Tytul_3 = new DataLinia_wydruku();
		public DataLinia_wydruku v_Tytul_4 = new DataLinia_wydruku();
		public DataNazwa_miesiaca v_mies_1 = new DataNazwa_miesiaca();
		public DataNazwa_miesiaca v_mies_2 = new DataNazwa_miesiaca();
		public DataNazwa_miesiaca v_mies_3 = new DataNazwa_miesiaca();
		public DataNazwa_miesiaca v_mies_4 = new DataNazwa_miesiaca();
		public DataNazwa_miesiaca v_mies_5 = new DataNazwa_miesiaca();
		public DataNazwa_miesiaca v_mies_6 = new DataNazwa_miesiaca();
		public DataNazwa_miesiaca v_mies_7 = new DataNazwa_miesiaca();
		public DataNazwa_miesiaca v_mies_8 = new DataNazwa_miesiaca();
		public DataNazwa_miesiaca v_mies_9 = new DataNazwa_miesiaca();
		public DataNazwa_miesiaca v_mies_10 = new DataNazwa_miesiaca();
		public DataNazwa_miesiaca v_mies_11 = new DataNazwa_miesiaca();
		public DataNazwa_miesiaca v_mies_12 = new DataNazwa_miesiaca();
		public DataLinia_wydruku v_linia = new DataLinia_wydruku();

		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;

		public Naglowki()
		{
			reflect = new FieldStack(this, false);
		}

		public Naglowki(Wydruk parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Naglowki Provide(Wydruk parentControl)
		{
			return new Naglowki(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', false, false, true, false);
			FormStack.Stack.Add(executionControl);
			Przygotowanie przygotowanie = parent.parent;
			PlusPlan_Amortyzacji_war_2_W plan = przygotowanie.parent;
			parent.IODrukraka.Append(typeof(Report_Naglowki_Naglowek_1_4), new object[] { przygotowanie.v_Linia_1.Linia_wydruku, przygotowanie.v_Linia_2.Linia_wydruku, przygotowanie.v_Linia_3.Linia_wydruku, przygotowanie.v_Linia_4.Linia_wydruku }, new object[0], new object[0]);
			if (przygotowanie.v_Dl_nagl_wydr > 4)
				parent.IODrukraka.Append(typeof(Report_Naglowki_Naglowek_5), new object[] { przygotowanie.v_Linia_5.Linia_wydruku }, new object[0], new object[0]);
			if (przygotowanie.v_Dl_nagl_wydr > 5)
				parent.IODrukraka.Append(typeof(Report_Naglowki_Naglowek_6), new object[] { przygotowanie.v_Linia_6.Linia_wydruku }, new object[0], new object[0]);
			v_Tytul_1.Linia_wydruku = "Plan amortyzacji za okres od " + Language.Str(plan.v_MiesOd.Miesiac, "##P0Z0") + "." + Language.Str(plan.v_Rok_Od.Rok, "####") + " do " + Language.Str(plan.v_MiesDo.Miesiac, "##P0Z0") + "." + Language.Str(plan.v_Rok_Do.Rok, "####");
			parent.IODrukraka.Append(typeof(Report_Naglowki_Tytul), new object[] { v_Tytul_1.Linia_wydruku, v_Tytul_2.Linia_wydruku, v_Tytul_3.Linia_wydruku, v_Tytul_4.Linia_wydruku }, new object[0], new object[0]);
			DataNazwa_miesiaca[] miesiace = { v_mies_1, v_mies_2, v_mies_3, v_mies_4, v_mies_5, v_mies_6, v_mies_7, v_mies_8, v_mies_9, v_mies_10, v_mies_11, v_mies_12 };
			object[] glowki = new object[24];
			int miesiac = plan.v_MiesOd.Miesiac;
			int rok = plan.v_Rok_Od.Rok;
			for (int k = 0; k < 12; k++)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
				ProgPlusiDaj_nazwe_miesiaca_nr.Run(miesiac, miesiace[k].Nazwa_miesiaca, true);
				miesiace[k].Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
				glowki[k] = miesiace[k].Nazwa_miesiaca;
				glowki[12 + k] = Language.Str(rok, "####");
				miesiac = miesiac + 1;
				if (miesiac > 12)
				{
					miesiac = 1;
					rok = rok + 1;
				}
			}
			parent.IODrukraka.Append(typeof(Report_Naglowki_Poczatek_1), glowki, new object[0], new object[0]);
			// The header lines, the four title lines and the eight of the column heads.
			przygotowanie.v_Numer_Linii = przygotowanie.v_Dl_nagl_wydr + 4 + 8;
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
		}

		public virtual void CloseForm()
		{
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
