/*
 * Reads one row of card print settings for the chosen operator and then hands control to Wydruk,
 * with an output engine open around that run. Run is the only entry point. It loads the row into
 * tableWydrKartLink0 before Wydruk.Provide(this) gives Wydruk this object, so the flags are
 * already in place. It then opens the engine on the parent's file and keeps its ExecutionControl
 * on FormStack while Wydruk runs and terminates. Only after that entry is removed does it call
 * Generate. Every filter value and the file name come from the parent, so Run needs an instance
 * built with one.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    /// <summary>
    /// Drives the print: reads the operator's card print settings (WydrKart: the row of the chosen
    /// print symbol, or the operator's default row when none is chosen), which say the parts of the
    /// card Wydruk prints for each object; opens the output in the file of the print settings, runs
    /// Wydruk and writes the output out.
    /// </summary>
    public class Selekcja
    {
        /// <summary>
        /// Created anew on every Run call; the same object is added to FormStack before Wydruk is
        /// made and removed once Terminate has returned.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields in both constructors; it holds the settings columns in the order
        /// they are registered there.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Opened in Run after the settings row is read, on the parent's P_plik_LOS file, and set
        /// back to null once Generate has run.
        /// </summary>
        public TextOutputEngine IODrukarkaEkranPlik;
        /// <summary>
        /// Set only by the constructor that takes it. Run reads v_Symbol_wydruku, v_Operator and
        /// P_plik_LOS from it, so with a null parent Run throws a NullReferenceException on its
        /// first read.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusInformacje_o_obiekcie_W parent;
        /// <summary>
        /// Null until Run makes it; Terminate and CloseForm test for null, so calling them before
        /// Run does not touch Wydruk.
        /// </summary>
        public Wydruk TaskWydruk;

        // Table 'WydrKart': the card print settings, one flag per part of the card.
        public TableWydrKart tableWydrKartLink0 = new TableWydrKart();
        /// <summary>
        /// Filled in LoadTableRow0tableWydrKart with the query source; its parameters are added
        /// there before InitSource starts it.
        /// </summary>
        private DataEngine DataSource0tableWydrKart;

        public Selekcja() { RegisterFields(); }

        public Selekcja(PlusInformacje_o_obiekcie_W parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>
        /// This is how the parent creates the task, and it always passes the parent, which Run
        /// depends on.
        /// </summary>
        public static Selekcja Provide(PlusInformacje_o_obiekcie_W parentControl) { return new Selekcja(parentControl); }

        /// <summary>
        /// Registers every settings column with the new FieldStack in the same order as the column
        /// list in LoadTableRow0tableWydrKart and the Read calls after it. RegisterKonstr_ matches
        /// the column written as [Konstr.] in that list, whose name contains a dot. Keeping the
        /// three lists in step keeps each column at the same position in all of them.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableWydrKartLink0.RegisterOperator(reflect);
            tableWydrKartLink0.RegisterSymbolWydr(reflect);
            tableWydrKartLink0.RegisterNazwa(reflect);
            tableWydrKartLink0.RegisterCzyDomyslny(reflect);
            tableWydrKartLink0.RegisterOpisKart(reflect);
            tableWydrKartLink0.RegisterWymiar(reflect);
            tableWydrKartLink0.RegisterKonstr_(reflect);
            tableWydrKartLink0.RegisterWyposaz(reflect);
            tableWydrKartLink0.RegisterInwentaryzacja(reflect);
            tableWydrKartLink0.RegisterPowierzchnia(reflect);
            tableWydrKartLink0.RegisterKubatura(reflect);
            tableWydrKartLink0.RegisterPojemnosc(reflect);
            tableWydrKartLink0.RegisterNazwaZakladu(reflect);
            tableWydrKartLink0.RegisterNazwaStankosz(reflect);
            tableWydrKartLink0.RegisterNazwaMatOdp(reflect);
            tableWydrKartLink0.RegisterDostawca(reflect);
            tableWydrKartLink0.RegisterRodzMaj(reflect);
            tableWydrKartLink0.RegisterGospWyk(reflect);
            tableWydrKartLink0.RegisterTyp(reflect);
            tableWydrKartLink0.RegisterRodzajIGrupaWNP(reflect);
            tableWydrKartLink0.RegisterSezonowosc(reflect);
            tableWydrKartLink0.RegisterIloscKontMPK(reflect);
            tableWydrKartLink0.RegisterDataZakupu(reflect);
            tableWydrKartLink0.RegisterDataPrzychodu(reflect);
            tableWydrKartLink0.RegisterDataRozchodu(reflect);
            tableWydrKartLink0.RegisterDataPrzyjDoEkspl(reflect);
            tableWydrKartLink0.RegisterDataInwent(reflect);
            tableWydrKartLink0.RegisterDataPrzeceny(reflect);
            tableWydrKartLink0.RegisterWartosciIUmorzenia(reflect);
            tableWydrKartLink0.RegisterOdpisyFaktOgolne(reflect);
            tableWydrKartLink0.RegisterOdpisyFaktMies(reflect);
            tableWydrKartLink0.RegisterParametryOdp(reflect);
            tableWydrKartLink0.RegisterPotencStawki(reflect);
            tableWydrKartLink0.RegisterDekretKontMPK(reflect);
            tableWydrKartLink0.RegisterCzSklad(reflect);
            tableWydrKartLink0.RegisterOpisCzSklad(reflect);
            tableWydrKartLink0.RegisterDatyCzSklad(reflect);
            tableWydrKartLink0.RegisterDokumentyArch(reflect);
            tableWydrKartLink0.RegisterDokumRokuUb(reflect);
            tableWydrKartLink0.RegisterDokumRokuBiez(reflect);
            tableWydrKartLink0.RegisterNotatnik(reflect);
            tableWydrKartLink0.RegisterOpisPojazdu(reflect);
            tableWydrKartLink0.RegisterOpisUbezp(reflect);
        }

        /// <summary>
        /// Builds a query for the operator's settings row and reads at most one matching row into
        /// tableWydrKartLink0.
        /// </summary>
        private void LoadTableRow0tableWydrKart()
        {
            tableWydrKartLink0.SetFields("Operator,SymbolWydr,Nazwa,CzyDomyslny,OpisKart,Wymiar,[Konstr.],Wyposaz,Inwentaryzacja,Powierzchnia,Kubatura,Pojemnosc,NazwaZakladu,NazwaStankosz,NazwaMatOdp,Dostawca,RodzMaj,GospWyk,Typ,RodzajIGrupaWNP,Sezonowosc,IloscKontMPK,DataZakupu,DataPrzychodu,DataRozchodu,DataPrzyjDoEkspl,DataInwent,DataPrzeceny,WartosciIUmorzenia,OdpisyFaktOgolne,OdpisyFaktMies,ParametryOdp,PotencStawki,DekretKontMPK,CzSklad,OpisCzSklad,DatyCzSklad,DokumentyArch,DokumRokuUb,DokumRokuBiez,Notatnik,OpisPojazdu,OpisUbezp");
            tableWydrKartLink0.CreateTable();
            // A symbol that is empty after STrim selects the operator's default row; any other
            // symbol selects the row with that symbol.
            bool bySymbol = !Strings.StrEquals(Strings.STrim(parent.v_Symbol_wydruku.Operator), "");
            // The @ names in each filter are the AddQuery names below without the @. Only the
            // parameters of the chosen filter are added, so each filter branch must stay paired
            // with its AddQuery branch.
            tableWydrKartLink0.SetWhereFilter(bySymbol ? "(Operator = @OperatorMin) AND (SymbolWydr = @SymbolWydrMin)" : "(Operator = @OperatorMin) AND (CzyDomyslny = @CzyDomyslnyMin)");
            // Ordering by the table's first key decides which row is read when several match, for
            // example two rows marked as default for the same operator.
            tableWydrKartLink0.SetOrder(tableWydrKartLink0.GetKey(1, false));
            DataSource0tableWydrKart = tableWydrKartLink0.GetSource();
            // The operator comes from the parent's v_Operator in both cases and goes through
            // PrepareOperator before it is bound.
            DataSource0tableWydrKart.AddQuery("OperatorMin", tableWydrKartLink0.PrepareOperator(parent.v_Operator.Operator));
            if (bySymbol)
                DataSource0tableWydrKart.AddQuery("SymbolWydrMin", tableWydrKartLink0.PrepareSymbolWydr(parent.v_Symbol_wydruku.Operator));
            else
                DataSource0tableWydrKart.AddQuery("CzyDomyslnyMin", tableWydrKartLink0.PrepareCzyDomyslny(true));
            // The source is started only after every parameter of the chosen filter has been
            // added.
            DataSource0tableWydrKart.InitSource();
            // ResetIdentity runs on both paths. When HasRow(0) is false, no Read call runs, and
            // the settings fields keep the values the table object was created with; those are the
            // values Wydruk then finds.
            tableWydrKartLink0.ResetIdentity();
            // Only row 0 is read; any further matching rows are ignored.
            if (DataSource0tableWydrKart.HasRow(0))
            {
                var row = DataSource0tableWydrKart.ReadRow(0);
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
            }
        }

        /// <summary>
        /// The order matters here. The settings row is read before Wydruk is created, the engine is
        /// opened before Wydruk runs, and Generate comes only after Terminate and the removal from
        /// FormStack.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            LoadTableRow0tableWydrKart();
            // The parent's file name is passed through STrim before the engine is opened on it.
            IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
            FormStack.Stack.Add(executionControl);
            TaskWydruk = Wydruk.Provide(this);
            TaskWydruk.Run();
            // Terminate ends Wydruk and then calls CloseForm, so Wydruk gets Terminate and then
            // CloseForm before any output is generated.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // Generate runs only while the field still holds the engine. Clearing the field
            // afterwards means a later Generate cannot reach the same engine through it.
            if (IODrukarkaEkranPlik != null) IODrukarkaEkranPlik.Generate();
            IODrukarkaEkranPlik = null;
        }

        /// <summary>
        /// Calls Wydruk.Terminate and then this CloseForm, which calls Wydruk.CloseForm in turn;
        /// both steps skip Wydruk when it was never created.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskWydruk != null) TaskWydruk.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskWydruk != null) TaskWydruk.CloseForm();
        }

        /// <summary>
        /// Keys are not passed on to Wydruk, sendKeyBack is not read, and the result is false for
        /// every key.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
