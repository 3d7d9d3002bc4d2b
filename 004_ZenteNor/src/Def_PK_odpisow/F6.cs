/*
 * Runs the print settings procedure obtained from ClassRepository with the current field values as
 * starting values, then copies its seven results back into the fields: file, density, page length,
 * destination, printer codes, width and the Esc flag. Only when the Esc flag is false does it set
 * the title, run Wydruk with this object as owner and pass the file, destination and density to
 * the output procedure. The executionControl is pushed on FormStack before any child starts and
 * popped only after Terminate has ended them all.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Def_PK_odpisow
{
	/// <summary>
	/// F6 Drukuj of the definitions list (in no file: written from Browse's F6 key and from the
	/// values its Wydruk's report lines read through their parent, as PlusParametry_odpisow_MENU's
	/// F6_Wydruk prints its list): takes the print settings (iPobr_PAR_Wydr_WYDRUK), prints the
	/// definitions the list shows through Wydruk, which keeps its page and header state in the
	/// fields below, and hands the printout on (iObsluga_wydrukow_WYDRUK). Esc prints nothing.
	/// </summary>
	public class F6
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Browse parent;

		public DataPelny_plik v_plik_wydr_ = new DataPelny_plik();
		public DataGestosc_wydruku v_gest_wydr = new DataGestosc_wydruku();
		public DataDL_strony_wydruku v_dl_str_ = new DataDL_strony_wydruku();
		public DataEkrPrnPlikView v_gdzie_wydr = new DataEkrPrnPlikView();
		public DataKody_ster_drukarki v_kody = new DataKody_ster_drukarki();
		public DataTak_Nie_P v_ESC = new DataTak_Nie_P();
		public DataSymbol_wydawnictwa v_symbol = new DataSymbol_wydawnictwa();
		public DataCzasData_wydruk v_czasdata = new DataCzasData_wydruk();
		public DataLinia_wydruku v_tytul = new DataLinia_wydruku();
		public DataLinia_wydruku v_N1 = new DataLinia_wydruku();
		public DataLinia_wydruku v_N2 = new DataLinia_wydruku();
		public DataLinia_wydruku v_N3 = new DataLinia_wydruku();
		public DataLinia_wydruku v_N4 = new DataLinia_wydruku();
		public DataLinia_wydruku v_N5 = new DataLinia_wydruku();
		public DataLinia_wydruku v_N6 = new DataLinia_wydruku();
		/// <summary>
		/// Starts at 120 and goes to the settings procedure as the suggested width; Run then
		/// replaces it with the width that procedure returns.
		/// </summary>
		public int v_szer_wydr = 120;
		/// <summary>
		/// This class never assigns v_dl_nagl, v_nr_linii or v_nr_str, so they stay at zero unless
		/// other code writes them through these public fields.
		/// </summary>
		public int v_dl_nagl;
		public int v_nr_linii;
		public int v_nr_str;
		public string v_operator = "";

		public virtual string Formatv_operator
		{
			get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
		}

		/// <summary>
		/// Shows the page number through the mask "###", and the setter parses text back through
		/// the same mask into v_nr_str.
		/// </summary>
		public virtual string v_nr_str_String
		{
			get { return Language.Str(v_nr_str, "###"); }
			set { v_nr_str = Language.ValInt(value, "###", null, 0); }
		}

		public Wydruk TaskWydruk;
		public ZenteNor.AllPrograms.IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
		public ZenteNor.AllPrograms.IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

		public F6()
		{
			reflect = new FieldStack(this, false);
		}

		public F6(Browse parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static F6 Provide(Browse parentControl)
		{
			return new F6(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', false, false, true, false);
			FormStack.Stack.Add(executionControl);
			ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiPobr_PAR_Wydr_WYDRUK>(this);
			// The arguments only carry starting values; the results are read afterwards from the
			// procedure's RET_ and R_ members.
			ProgiPobr_PAR_Wydr_WYDRUK.Run(v_plik_wydr_.Pelny_plik, v_gest_wydr.Gestosc_wydruku, v_dl_str_.DL_strony_wydruku, v_gdzie_wydr.EkrPrnPlikView, v_kody.Kody_ster_drukarki, v_szer_wydr, v_ESC.Tak_Nie_P);
			v_plik_wydr_.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
			v_gest_wydr.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
			v_dl_str_.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
			v_gdzie_wydr.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
			v_kody.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
			v_szer_wydr = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
			v_ESC.Tak_Nie_P = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
			// Terminate runs on both paths, and its null checks cover Wydruk and the output
			// procedure, which stay null when Esc was chosen.
			if (!v_ESC.Tak_Nie_P)
			{
				v_tytul.Linia_wydruku = "Definiowanie kont dla polecenia księgowania odpisów";
				TaskWydruk = Wydruk.Provide(this);
				TaskWydruk.Run();
				// The output procedure is created only after Wydruk.Run has returned, so it is
				// handed the file once the print step has ended.
				ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiObsluga_wydrukow_WYDRUK>(this);
				ProgiObsluga_wydrukow_WYDRUK.Run(v_plik_wydr_.Pelny_plik, v_gdzie_wydr.EkrPrnPlikView, v_gest_wydr.Gestosc_wydruku);
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// Ends only the children that were created; unlike Terminate in DokumentyZrodlowe's
			// Drukuj, it does not go on to call CloseForm.
			if (TaskWydruk != null)
				TaskWydruk.Terminate();
			if (ProgiPobr_PAR_Wydr_WYDRUK != null)
				ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
			if (ProgiObsluga_wydrukow_WYDRUK != null)
				ProgiObsluga_wydrukow_WYDRUK.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskWydruk != null)
				TaskWydruk.CloseForm();
			if (ProgiPobr_PAR_Wydr_WYDRUK != null)
				ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
			if (ProgiObsluga_wydrukow_WYDRUK != null)
				ProgiObsluga_wydrukow_WYDRUK.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Returns false and passes no keys on to the children.
			return false;
		}
	}
}
