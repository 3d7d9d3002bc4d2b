/*
 * Copies a stored card layout back into the DopiszMod_ dialog. Run sets up the WydrKart query.
 * DataInitialize fetches the row keyed by the operator of the edited layout and the dialog's
 * VE_Opcja symbol. When it finds one, the default flag and every flag pair from Zapisz.Pary are
 * taken from it. Loading and saving share that one mapping. With no matching row, the dialog keeps
 * its current values.
 */
using System;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.PlusWydruk_kartotek_def_MENU
{
	/// <summary>
	/// Loads the layout being modified into DopiszMod_: the default flag and the 40 section flags
	/// of the row of the edited layout's operator and symbol.
	/// </summary>
	public class Wczytaj_40
	{
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(parentIsForm: false, parentInLauncher: true)]
		public DopiszMod_ parent;

		/// <summary>
		/// InitDatabase creates this, so DataInitialize must run after it.
		/// </summary>
		DataEngine DataSource0tableWydrKart;

		public TableWydrKart tableWydrKartLink0 = new TableWydrKart();

		public Wczytaj_40()
		{
			RegisterFields();
		}

		public Wczytaj_40(DopiszMod_ parentControl)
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

		public static Wczytaj_40 Provide(DopiszMod_ parentControl)
		{
			return new Wczytaj_40(parentControl);
		}

		/// <summary>
		/// Sets the 43 columns, the filter on operator and symbol, and the order by key 1. No query
		/// runs here.
		/// </summary>
		private void InitDatabase()
		{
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
			// The operator always comes from the parent's parent row, never from the signed-in
			// user. The symbol is taken from VE_Opcja.Operator.
			DataSource0tableWydrKart.AddQuery("OperatorMin", tableWydrKartLink0.PrepareOperator(Operator()));
			DataSource0tableWydrKart.AddQuery("SymbolWydrMin", tableWydrKartLink0.PrepareSymbolWydr(parent.VE_Opcja.Operator));
			// ReinitSource reruns the query with both parameters, and only row 0 is read.
			DataSource0tableWydrKart.ReinitSource();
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
			if (DataInitialize())
			{
				// Each pair is dialog field first and column second, so here index 0 takes the
				// value of index 1, the reverse of Zapisz. The first pair copies CzyDomyslny into
				// VE_Domyslny once more.
				parent.VE_Domyslny.Tak_Nie_P = tableWydrKartLink0.CzyDomyslny.Tak_Nie_P;
				foreach (DataTak_Nie_P[] para in Zapisz.Pary(parent, tableWydrKartLink0))
				{
					para[0].Tak_Nie_P = para[1].Tak_Nie_P;
				}
			}
			// This runs whether or not a row was found.
			executionControl.ApplicationEvents();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Nothing to release, because this program creates no helper or form.
		/// </summary>
		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}

		/// <summary>
		/// Reads through two parent levels. DopiszMod_'s own parent must provide tableWydrKart,
		/// holding the edited row's operator.
		/// </summary>
		private string Operator()
		{
			return parent.parent.tableWydrKart.Operator.Operator;
		}
	}
}
