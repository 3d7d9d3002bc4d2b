/*
 * Writes the layout from the DopiszMod_ dialog to the WydrKart table. Run sets up the query, and
 * DataInitialize looks for the row of the operator and the VE_Opcja symbol. When none exists, the
 * link is reset and given that key. In either case the name, the default flag and the flag pairs
 * from Pary are copied from the dialog into the link, and then one Write stores them. Pary is
 * shared with Wczytaj_40, so a new dialog flag needs only one pair here to be both loaded and
 * saved.
 */
using System;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.PlusWydruk_kartotek_def_MENU
{
	/// <summary>
	/// Saves the card printout layout edited in DopiszMod_: the row of the operator (the edited
	/// layout's operator when modifying, else the signed-in user) and the symbol VE_Opcja gets the
	/// name, the default flag and the 40 section flags; a new symbol is inserted.
	/// </summary>
	public class Zapisz
	{
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(parentIsForm: false, parentInLauncher: true)]
		public DopiszMod_ parent;

		/// <summary>
		/// InitDatabase builds this before DataInitialize uses it, and Run keeps that order.
		/// </summary>
		DataEngine DataSource0tableWydrKart;

		public TableWydrKart tableWydrKartLink0 = new TableWydrKart();

		public Zapisz()
		{
			RegisterFields();
		}

		public Zapisz(DopiszMod_ parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Both constructors call this to register the link's Operator and SymbolWydr in this
		/// object's FieldStack.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableWydrKartLink0.RegisterOperator(reflect);
			tableWydrKartLink0.RegisterSymbolWydr(reflect);
		}

		public static Zapisz Provide(DopiszMod_ parentControl)
		{
			return new Zapisz(parentControl);
		}

		private void InitDatabase()
		{
			// The columns, filter and order match Wczytaj_40, so both programs find the same row
			// for one operator and symbol.
			tableWydrKartLink0.SetFields("Operator,SymbolWydr,Nazwa,CzyDomyslny,OpisKart,Wymiar,[Konstr.],Wyposaz,Inwentaryzacja,Powierzchnia,Kubatura,Pojemnosc,NazwaZakladu,NazwaStankosz,NazwaMatOdp,Dostawca,RodzMaj,GospWyk,Typ,RodzajIGrupaWNP,Sezonowosc,IloscKontMPK,DataZakupu,DataPrzychodu,DataRozchodu,DataPrzyjDoEkspl,DataInwent,DataPrzeceny,WartosciIUmorzenia,OdpisyFaktOgolne,OdpisyFaktMies,ParametryOdp,PotencStawki,DekretKontMPK,CzSklad,OpisCzSklad,DatyCzSklad,DokumentyArch,DokumRokuUb,DokumRokuBiez,Notatnik,OpisPojazdu,OpisUbezp");
			tableWydrKartLink0.CreateTable();
			tableWydrKartLink0.SetWhereFilter("(Operator = @OperatorMin) AND (SymbolWydr = @SymbolWydrMin)");
			tableWydrKartLink0.SetOrder(tableWydrKartLink0.GetKey(1, true));
			DataSource0tableWydrKart = tableWydrKartLink0.GetSource();
		}

		/// <summary>
		/// Reads the layout of the operator and symbol into the table link; false when there is none.
		/// </summary>
		private bool DataInitialize()
		{
			tableWydrKartLink0.ResetIdentity();
			// Operator() depends on PAR_Modyfikacja. A new layout is keyed by the signed-in user,
			// and a modified one keeps the operator of the edited row.
			DataSource0tableWydrKart.AddQuery("OperatorMin", tableWydrKartLink0.PrepareOperator(Operator()));
			DataSource0tableWydrKart.AddQuery("SymbolWydrMin", tableWydrKartLink0.PrepareSymbolWydr(parent.VE_Opcja.Operator));
			DataSource0tableWydrKart.ReinitSource();
			// When a row is found, the identity read below stays in the link for the later Write,
			// and the name and flags are overwritten.
			if (!DataSource0tableWydrKart.HasRow(0))
			{
				return false;
			}
			DataRowView row = DataSource0tableWydrKart.ReadRow(0);
			tableWydrKartLink0.ReadIdentity(row);
			tableWydrKartLink0.ReadOperator(row);
			tableWydrKartLink0.ReadSymbolWydr(row);
			tableWydrKartLink0.ReadNazwa(row);
			tableWydrKartLink0.ReadCzyDomyslny(row);
			tableWydrKartLink0.ReadOpisKart(row);
			tableWydrKartLink0.ReadWymiar(row);
			tableWydrKartLink0.ReadKonstr_(row);
			tableWydrKartLink0.ReadWyposaz(row);
			tableWydrKartLink0.ReadInwentaryzacja(row);
			tableWydrKartLink0.ReadPowierzchnia(row);
			tableWydrKartLink0.ReadKubatura(row);
			tableWydrKartLink0.ReadPojemnosc(row);
			tableWydrKartLink0.ReadNazwaZakladu(row);
			tableWydrKartLink0.ReadNazwaStankosz(row);
			tableWydrKartLink0.ReadNazwaMatOdp(row);
			tableWydrKartLink0.ReadDostawca(row);
			tableWydrKartLink0.ReadRodzMaj(row);
			tableWydrKartLink0.ReadGospWyk(row);
			tableWydrKartLink0.ReadTyp(row);
			tableWydrKartLink0.ReadRodzajIGrupaWNP(row);
			tableWydrKartLink0.ReadSezonowosc(row);
			tableWydrKartLink0.ReadIloscKontMPK(row);
			tableWydrKartLink0.ReadDataZakupu(row);
			tableWydrKartLink0.ReadDataPrzychodu(row);
			tableWydrKartLink0.ReadDataRozchodu(row);
			tableWydrKartLink0.ReadDataPrzyjDoEkspl(row);
			tableWydrKartLink0.ReadDataInwent(row);
			tableWydrKartLink0.ReadDataPrzeceny(row);
			tableWydrKartLink0.ReadWartosciIUmorzenia(row);
			tableWydrKartLink0.ReadOdpisyFaktOgolne(row);
			tableWydrKartLink0.ReadOdpisyFaktMies(row);
			tableWydrKartLink0.ReadParametryOdp(row);
			tableWydrKartLink0.ReadPotencStawki(row);
			tableWydrKartLink0.ReadDekretKontMPK(row);
			tableWydrKartLink0.ReadCzSklad(row);
			tableWydrKartLink0.ReadOpisCzSklad(row);
			tableWydrKartLink0.ReadDatyCzSklad(row);
			tableWydrKartLink0.ReadDokumentyArch(row);
			tableWydrKartLink0.ReadDokumRokuUb(row);
			tableWydrKartLink0.ReadDokumRokuBiez(row);
			tableWydrKartLink0.ReadNotatnik(row);
			tableWydrKartLink0.ReadOpisPojazdu(row);
			tableWydrKartLink0.ReadOpisUbezp(row);
			return true;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			if (!DataInitialize())
			{
				// With no row, the reset clears the identity and any earlier values. The two key
				// columns are then filled, so Write stores a row for this operator and symbol.
				tableWydrKartLink0.ResetIdentity();
				tableWydrKartLink0.Operator.Operator = Operator();
				tableWydrKartLink0.SymbolWydr.Operator = parent.VE_Opcja.Operator;
			}
			// CzyDomyslny is set here and again by the first pair of Pary, both times from
			// VE_Domyslny.
			tableWydrKartLink0.Nazwa.Nazwa = parent.VE_Nazwa.Nazwa;
			tableWydrKartLink0.CzyDomyslny.Tak_Nie_P = parent.VE_Domyslny.Tak_Nie_P;
			foreach (DataTak_Nie_P[] para in Pary(parent, tableWydrKartLink0))
			{
				// Index 0 is the dialog field and index 1 the column, so the column takes the
				// dialog's value.
				para[1].Tak_Nie_P = para[0].Tak_Nie_P;
			}
			// This single Write stores the key, the name and every flag, and it is this program's
			// only write to the table.
			tableWydrKartLink0.Write();
			executionControl.ApplicationEvents();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// No keys are handled, so the result is always false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}

		/// <summary>
		/// The operator whose layouts are edited: the edited row's when modifying, else the
		/// signed-in user in upper case (as the list shows them).
		/// </summary>
		private string Operator()
		{
			// ToUpper follows the current culture, so a user name abc becomes the key ABC.
			return parent.PAR_Modyfikacja ? parent.parent.tableWydrKart.Operator.Operator : KMPRuntime.Auth.Users.User(0).ToUpper();
		}

		/// <summary>
		/// The 40 section flags of the dialog, each with the column of the layout that keeps it.
		/// </summary>
		public static DataTak_Nie_P[][] Pary(DopiszMod_ f, TableWydrKart t)
		{
			// Each call builds a new array of 40 pairs, with the default flag first and the
			// columns then following the order of the field list. Run here and Run in Wczytaj_40
			// assign Tak_Nie_P through these pairs to move the flags between the dialog and the
			// link.
			return new DataTak_Nie_P[][] {
				new DataTak_Nie_P[] { f.VE_Domyslny, t.CzyDomyslny },
				new DataTak_Nie_P[] { f.VE_Opis, t.OpisKart },
				new DataTak_Nie_P[] { f.VE_Wymiar, t.Wymiar },
				new DataTak_Nie_P[] { f.VE_Konstr_, t.Konstr_ },
				new DataTak_Nie_P[] { f.VE_Wyposazenie, t.Wyposaz },
				new DataTak_Nie_P[] { f.VE_Inwenatr, t.Inwentaryzacja },
				new DataTak_Nie_P[] { f.VE_Powierchnia, t.Powierzchnia },
				new DataTak_Nie_P[] { f.VE_Kubatura, t.Kubatura },
				new DataTak_Nie_P[] { f.VE_Pojemnosc, t.Pojemnosc },
				new DataTak_Nie_P[] { f.VE_Nazwa_zakladu, t.NazwaZakladu },
				new DataTak_Nie_P[] { f.VE_Nazwa_stanowiska, t.NazwaStankosz },
				new DataTak_Nie_P[] { f.VE_Nazwa_mater_odp, t.NazwaMatOdp },
				new DataTak_Nie_P[] { f.VE_Dostawca, t.Dostawca },
				new DataTak_Nie_P[] { f.VE_Rodzaj_maj_, t.RodzMaj },
				new DataTak_Nie_P[] { f.VE_Gosp_wykorz, t.GospWyk },
				new DataTak_Nie_P[] { f.VE_Typ, t.Typ },
				new DataTak_Nie_P[] { f.VE_Rodzaj_i_grp_WNP, t.RodzajIGrupaWNP },
				new DataTak_Nie_P[] { f.VE_Zezonowosc, t.Sezonowosc },
				new DataTak_Nie_P[] { f.VE_Ilosc_kont_MPK, t.IloscKontMPK },
				new DataTak_Nie_P[] { f.VE_Data_zakupu, t.DataZakupu },
				new DataTak_Nie_P[] { f.VE_Data_przychodu, t.DataPrzychodu },
				new DataTak_Nie_P[] { f.VE_Data_rozchodu, t.DataRozchodu },
				new DataTak_Nie_P[] { f.VE_Data_przyj_do_ekp, t.DataPrzyjDoEkspl },
				new DataTak_Nie_P[] { f.VE_Data_inwent, t.DataInwent },
				new DataTak_Nie_P[] { f.VE_Data_przeceny, t.DataPrzeceny },
				new DataTak_Nie_P[] { f.VE_Wartosci_i_umorze, t.WartosciIUmorzenia },
				new DataTak_Nie_P[] { f.VE_Odpisy_fak_ogolne, t.OdpisyFaktOgolne },
				new DataTak_Nie_P[] { f.VE_Odpisy_fakt_mies, t.OdpisyFaktMies },
				new DataTak_Nie_P[] { f.VE_Parametry_odpis_, t.ParametryOdp },
				new DataTak_Nie_P[] { f.VE_Potencjalne_stawk, t.PotencStawki },
				new DataTak_Nie_P[] { f.VE_Dekretacja_kont, t.DekretKontMPK },
				new DataTak_Nie_P[] { f.VE_Czesci_skladowe, t.CzSklad },
				new DataTak_Nie_P[] { f.VE_Opis_cz_sklad, t.OpisCzSklad },
				new DataTak_Nie_P[] { f.VE_Daty_cz_sklad, t.DatyCzSklad },
				new DataTak_Nie_P[] { f.VE_Dokumenty_arch, t.DokumentyArch },
				new DataTak_Nie_P[] { f.VE_Dokum_roku_ubiegl, t.DokumRokuUb },
				new DataTak_Nie_P[] { f.VE_Dokum_roku_biez, t.DokumRokuBiez },
				new DataTak_Nie_P[] { f.VE_Notatnik, t.Notatnik },
				new DataTak_Nie_P[] { f.VE_Opis_pojazdu, t.OpisPojazdu },
				new DataTak_Nie_P[] { f.VE_Opis_ubezpiecz_, t.OpisUbezp }
			};
		}
	}
}
