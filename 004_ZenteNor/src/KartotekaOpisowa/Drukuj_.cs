/*
 * Shows the print settings for the descriptive card and, unless the user leaves them with Esc,
 * writes the card as a fixed list of label and value lines, then passes the file to the output
 * procedure. Run drives the sequence: it resolves the settings procedure, copies back the file
 * name, density, destination and Esc flag, and uses them to call Wydruk. Wydruk opens a
 * TextOutputEngine on that file and adds one Report_Drukuj__Linia record per line through Linia.
 * The ExecutionControl added to FormStack at the start is removed only after Terminate has ended
 * both procedures.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.KartotekaOpisowa
{
	/// <summary>
	/// F6 on the descriptive card: takes the print settings (80 columns by default); unless they
	/// were left with Esc, prints the card in hand, one line a field under the card window's labels
	/// (asset, plant, cost centre, responsible person, the descriptions, surface, cubature, values
	/// before the revaluation, vehicle and insurance), and hands the printout to the output
	/// procedure.
	/// </summary>
	public class Drukuj_
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public KartotekaOpisowaObslugaWykazu parent;
		public TextOutputEngine IOWydruk;

		/// <summary>
		/// These values are the inputs to the settings procedure; Run copies the procedure's
		/// results back into some of them.
		/// </summary>
		private DataPelny_plik data_v_plik_wydr_ = new DataPelny_plik();
		private DataGestosc_wydruku data_v_gest_wydr = new DataGestosc_wydruku();
		private DataDL_strony_wydruku data_v_dl_str = new DataDL_strony_wydruku();
		private DataEkrPrnPlikView data_v_ekrdr_plik = new DataEkrPrnPlikView();
		private DataKody_ster_drukarki data_v_kody = new DataKody_ster_drukarki();
		private DataTak_Nie_P data_v_ESC = new DataTak_Nie_P();
		public int v_szer_wydr;

		public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
		public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

		public Drukuj_(KartotekaOpisowaObslugaWykazu parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
			// Only these two fields are registered in reflect, under the names given here.
			data_v_plik_wydr_.Register(reflect, "v-plik wydr.");
			data_v_ESC.Register(reflect, "v-ESC");
		}

		public virtual DataPelny_plik v_plik_wydr_ { get { return data_v_plik_wydr_; } }
		public virtual DataTak_Nie_P v_ESC { get { return data_v_ESC; } }

		public static Drukuj_ Provide(KartotekaOpisowaObslugaWykazu parentControl)
		{
			return new Drukuj_(parentControl);
		}

		public virtual void Run()
		{
			// Added to FormStack for the whole of Run and removed at the end, after Terminate has
			// run on both the print and the Esc path.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// These defaults go to the settings procedure: density "2" and an 80-column width,
			// which matches the 80-column Report_Drukuj__Linia form.
			data_v_gest_wydr.Gestosc_wydruku = "2";
			v_szer_wydr = 80;
			ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
			ProgiPobr_PAR_Wydr_WYDRUK.Run(v_plik_wydr_.Pelny_plik, data_v_gest_wydr.Gestosc_wydruku, data_v_dl_str.DL_strony_wydruku, data_v_ekrdr_plik.EkrPrnPlikView, data_v_kody.Kody_ster_drukarki, v_szer_wydr, v_ESC.Tak_Nie_P);
			// The file name is read back before Wydruk runs, because Wydruk opens the print file
			// under this name.
			v_plik_wydr_.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
			data_v_gest_wydr.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
			data_v_ekrdr_plik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
			v_ESC.Tak_Nie_P = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
			// When Esc was pressed nothing is printed and the output procedure is never resolved,
			// so ProgiObsluga_wydrukow_WYDRUK stays null.
			if (!v_ESC.Tak_Nie_P)
			{
				Wydruk();
				ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
				ProgiObsluga_wydrukow_WYDRUK.Run(v_plik_wydr_.Pelny_plik, data_v_ekrdr_plik.EkrPrnPlikView, data_v_gest_wydr.Gestosc_wydruku);
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>The card's lines written to the print file.</summary>
		private void Wydruk()
		{
			// parent.parent holds the card's key values (year, KRŚT, inventory number, name); the
			// parent's tables hold the description row and the linked plant, cost centre and
			// responsible-person names.
			KartotekaOpisowa card = parent.parent;
			TableKaOpis opis = parent.tableKaOpis;
			IOWydruk = new TextOutputEngine(this, v_plik_wydr_.Pelny_plik, false, true);
			// The year is formatted with a four-place mask.
			Linia("Kartoteka opisowa", "Rok " + Language.Str(card.PAR_Rok, "####"));
			Linia("KRŚT", Language.Str(card.PAR_KRST, "###"));
			Linia("Nr inwent.", Strings.STrim(card.PAR_NrInw) + " " + Strings.STrim(card.PAR_Nazwa));
			Linia("Zakład", Strings.STrim(parent.tableAMSZaklLink27.NaZak));
			Linia("Stanowisko kosztów", Strings.STrim(parent.tableAMStanKoszLink33.NaStan));
			Linia("Materialnie odpow.", Strings.STrim(parent.tableAMSMOdLink40.NaMOd));
			Linia("Opis", Strings.STrim(opis.Opis1.S_Opis));
			// An empty label prints a continuation line under the one above, here for the second
			// and third description lines.
			Linia("", Strings.STrim(opis.Opis2.S_Opis));
			Linia("", Strings.STrim(opis.Opis3.S_Opis));
			Linia("Wymiary", Strings.STrim(opis.Wymiar.S_Opis));
			Linia("Konstrukcja", Strings.STrim(opis.Konstrukcja.S_Opis));
			Linia("Uw.Kom.Inw.", Strings.STrim(opis.Inwent.S_Opis));
			Linia("Wyposażenie", Strings.STrim(opis.Wyposaz1.S_Opis));
			Linia("", Strings.STrim(opis.Wyposaz2.S_Opis));
			// Numbers are formatted through their masks and then passed through STrim, like the
			// text values.
			Linia("Powierzch. m2", Strings.STrim(Language.Str(opis.Pow, "#######.##")));
			Linia("Kubat. m3", Strings.STrim(Language.Str(opis.Kub, "#######.##")));
			Linia("W. przed przec.", Strings.STrim(Language.Str(opis.WPPrzedPrzec, "###########.##")));
			Linia("Um.przed przec.", Strings.STrim(Language.Str(opis.UDPrzedPrzec, "###########.##")));
			// The flags print as "Tak" or "Nie".
			Linia("Pojazd", opis.Pojazd.Tak_Nie_P ? "Tak" : "Nie");
			Linia("Obiekt ubezpieczony", opis.Ubezp.Tak_Nie_P ? "Tak" : "Nie");
			// Generate is called once, after every line has been appended.
			IOWydruk.Generate();
		}

		private void Linia(string etykieta, string wartosc)
		{
			// The label and value become Data[0] and Data[1] of the record that
			// Report_Drukuj__Linia.Generate reads.
			IOWydruk.Append(typeof(Report_Drukuj__Linia), new object[] { etykieta, wartosc });
		}

		public virtual void Terminate()
		{
			// Both procedures are checked for null, because after Esc only the settings procedure
			// exists.
			if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
			if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.Terminate();
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
			if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys go only to the output procedure, if it exists; the method returns false in
			// every case.
			if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.ProcessKeys(sendKeyBack);
			return false;
		}
	}

	/// <summary>A line of the card's print: the label in 20 columns, the value in 58.</summary>
	public class Report_Drukuj__Linia : TextOutputForm
	{
		protected override int[] GetSize()
		{
			// The form is 80 wide and 1 high, so each record prints one line.
			return new int[] { 80, 1 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 20, 1, (string)record.Data[0]);
			// The value starts at 22 and spans 58, so 22 + 58 = 80, exactly the width set in
			// GetSize.
			TextField(22, 0, 58, 1, (string)record.Data[1]);
		}

		public override void Read()
		{
		}
	}
}
